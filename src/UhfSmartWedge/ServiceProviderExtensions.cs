using GalaSoft.MvvmLight.Ioc;
using System;
using TechnologySolutions.ModelViewViewModel;

namespace UhfSmartWedge
{
    /// <summary>
    /// Extension methods for registering services with the container
    /// </summary>
    public static class ServiceProviderExtensions
    {
        /// <summary>
        /// Registers a single <see cref="MessageRelay{TEventArgs}"/> as both the announcer and the listener for the given event arguments.
        /// </summary>
        /// <typeparam name="TEventArgs">The type of the event arguments.</typeparam>
        /// <param name="container">The container.</param>
        public static void RegisterMessageRelay<TEventArgs>(this ISimpleIoc container) where TEventArgs : EventArgs
        {
            // The concrete relay is registered once, and both interface registrations resolve that
            // same instance. Anything announced therefore reaches every listener.
            container.Register<MessageRelay<TEventArgs>>();
            container.Register<IAnnounce<TEventArgs>>(() => container.GetInstance<MessageRelay<TEventArgs>>());
            container.Register<IListenFor<TEventArgs>>(() => container.GetInstance<MessageRelay<TEventArgs>>());
        }
    }
}
