using System;

namespace TechnologySolutions.ModelViewViewModel
{
    /// <summary>
    /// Raises Announced for every announcement of the event arguments.
    /// </summary>
    /// <typeparam name="TEventArgs">The type of the event arguments.</typeparam>
    public interface IListenFor<TEventArgs> where TEventArgs : EventArgs
    {
        event EventHandler<TEventArgs> Announced;
    }
}
