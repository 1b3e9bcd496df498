using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalaSoft.MvvmLight.Views;

namespace TechnologySolutions.Windows.Forms
{
    /// <summary>
    /// Navigates to the form registered for a view model, keyed by the view model's full name.
    /// </summary>
    public class FormsNavigator : INavigationService
    {
        private readonly Dictionary<string, Func<Form>> views = new Dictionary<string, Func<Form>>();

        /// <summary>
        /// Gets the form navigated to last.
        /// </summary>
        public Form ActiveView { get; private set; }

        public string CurrentPageKey { get; private set; }

        public void RegisterView<TViewModel, TView>() where TView : Form, new()
        {
            views[typeof(TViewModel).FullName] = () => new TView();
        }

        public void GoBack()
        {
            ActiveView?.Close();
        }

        public void NavigateTo(string pageKey)
        {
            NavigateTo(pageKey, null);
        }

        /// <summary>
        /// Creates the view; once the application runs, it is also shown.
        /// </summary>
        public void NavigateTo(string pageKey, object parameter)
        {
            ActiveView = views[pageKey]();
            CurrentPageKey = pageKey;
            if (Application.MessageLoop)
            {
                ActiveView.Show();
            }
        }
    }
}
