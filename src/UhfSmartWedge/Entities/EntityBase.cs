/*
 * Gives entity classes change notification: setters pass their backing field to SetProperty, which
 * stores the value and raises PropertyChanged only when it differs.
 */
namespace UhfSmartWedge.Entities
{
    using System.ComponentModel;

    public abstract class EntityBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual bool SetProperty<TField>(ref TField field, TField value, string propertyName)
        {
            bool retVal = false;
            // object.Equals treats two nulls as equal, so setting an unchanged value returns false
            // and raises nothing.
            if (!object.Equals(field, value))
            {
                field = value;
                this.OnPropertyChanged(propertyName);
                retVal = true;
            }

            return retVal;
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local keeps the null check and the call on the same
            // handler if a subscriber detaches in between.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
