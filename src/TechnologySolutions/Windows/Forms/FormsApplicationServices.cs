using System;
using CommonServiceLocator;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Views;

namespace TechnologySolutions.Windows.Forms
{
    /// <summary>
    /// Registers the services of a forms application in the default container.
    /// </summary>
    public class FormsApplicationServices : IDisposable
    {
        public FormsApplicationServices()
        {
            FormsNavigator = new FormsNavigator();
        }

        public FormsNavigator FormsNavigator { get; private set; }

        public void RegisterServices()
        {
            RegisterServices(SimpleIoc.Default);
        }

        /// <summary>
        /// Sets the container as the service locator and registers the navigator.
        /// </summary>
        protected virtual void RegisterServices(ISimpleIoc container)
        {
            ServiceLocator.SetLocatorProvider(() => container);
            container.Register<INavigationService>(() => FormsNavigator);
        }

        /// <summary>
        /// Empties the default container.
        /// </summary>
        public void Dispose()
        {
            SimpleIoc.Default.Reset();
        }
    }
}
