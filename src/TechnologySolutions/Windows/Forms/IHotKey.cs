using System.Windows.Forms;

namespace TechnologySolutions.Windows.Forms
{
	/// <summary>
	/// Interface for a <see cref="HotKeyRegistrar">hotkey</see>
	/// </summary>
    public interface IHotKey
    {
        /// <summary>
        /// Gets the identifier string for this hot key.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        string Identifier { get; }

		/// <summary>
		/// Gets the key combination of this hotkey.
		/// </summary>
		/// <value>
		/// The key combination.
		/// </value>
        Keys KeyCombination { get; }
    }
}
