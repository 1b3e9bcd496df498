using System;
using System.ComponentModel;

namespace GalaSoft.MvvmLight.Command
{
    /// <summary>
    /// A named command that can show as selected, such as a checked menu item.
    /// </summary>
    public class SelectableCommand : RelayCommand, INotifyPropertyChanged
    {
        private bool isSelected;

        public SelectableCommand(Action execute)
            : base(execute, true)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets or sets the name shown for the command.
        /// </summary>
        public string Name { get; set; }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsSelected"));
                }
            }
        }
    }
}
