using System;

namespace TechnologySolutions.ModelViewViewModel
{
    /// <summary>
    /// Announces event arguments to whoever listens for them.
    /// </summary>
    /// <typeparam name="TEventArgs">The type of the event arguments.</typeparam>
    public interface IAnnounce<TEventArgs> where TEventArgs : EventArgs
    {
        void Announce(object sender, TEventArgs e);
    }
}
