using CommonServiceLocator;

namespace GalaSoft.MvvmLight.Views
{
    /// <summary>
    /// Finds the view model for a view from the service locator.
    /// </summary>
    public static class ViewModelLocator
    {
        /// <summary>
        /// Gets the view model, or null when no locator is set (as in a designer).
        /// </summary>
        public static T ViewModel<T>() where T : class
        {
            return ServiceLocator.IsLocationProviderSet ? ServiceLocator.Current.GetInstance<T>() : null;
        }
    }
}
