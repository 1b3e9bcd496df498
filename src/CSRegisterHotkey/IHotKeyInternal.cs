using System;
using TechnologySolutions.Windows.Forms;

namespace CSRegisterHotkey
{
    /// <summary>
    /// Hot key that is used internally between the <see cref="HotKeyRegistrar"/> and the <see cref="NativeWindowHelper"/>
    /// </summary>
    public interface IHotKeyInternal:IHotKey, IDisposable
    {
        /// <summary>
        /// Gets the ID identifier to refer to the key
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        int ID { get; }

    }
}
