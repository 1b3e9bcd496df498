using System;

namespace TechnologySolutions.ModelViewViewModel
{
    /// <summary>
    /// Relays what is announced to every listener.
    /// </summary>
    /// <typeparam name="TEventArgs">The type of the event arguments.</typeparam>
    public class MessageRelay<TEventArgs> : IAnnounce<TEventArgs>, IListenFor<TEventArgs> where TEventArgs : EventArgs
    {
        public event EventHandler<TEventArgs> Announced;

        public void Announce(object sender, TEventArgs e)
        {
            Announced?.Invoke(sender, e);
        }
    }
}
