using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TechnologySolutions.Windows.Forms
{
	/// <summary>
	/// Interface for a <see cref="HotKeyRegistrar">hotkey registrar</see>.
	/// </summary>
    public interface IHotKeyRegistrar : IEnumerable<IHotKey>, IDisposable
    {
		/// <summary>
		/// Occurs when a hotkey is pressed allowing the event target to be set.
		/// </summary>
		/// <remarks>
		/// The target needs to be marked as the active control of the form to take
		/// advantage of this opportunity.
		/// </remarks>
        event EventHandler<HotKeyEventArgs> Pressed;

		/// <summary>
		/// Gets the <see cref="IHotKey" /> with the specified identifier.
		/// </summary>
		/// <value>
		/// The identifier.
		/// </value>
        IHotKey this[string identifier] { get; }

        /// <summary>
        /// Determines whether the key combinatio is valid as a hotkey.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>
        /// 	<c>true</c> if [is valid key combination] [the specified key]; otherwise, <c>false</c>.
        /// </returns>
        /// <remarks>
        /// The hotkey needs to include one of the <see cref="KeyModifiers" /> Windows, Control or Alt.
        /// Otherwise Keys.None is considered a valid key combination.
        /// </remarks>
        /// Uses
        /// <see href="http://stackoverflow.com/questions/100174/c-sharp-global-hotkeys-with-no-key-modifiers/103382#103382">Global Hotkeys with no Key Modifiers</see>
        /// for guidance.
        bool IsValidKeyCombination(Keys key);

        /// <summary>
        /// Registers the specified identifier.
        /// </summary>
        /// <param name="identifier">The identifier.</param>
        /// <param name="key">The key.</param>
        /// <remarks>
        /// The hotkey needs to include one of the <see cref="KeyModifiers" /> Windows, Control or Alt.
        /// Otherwise Keys.None is considered a valid key combination.
        /// </remarks>
        void Register(string identifier, Keys key);

		/// <summary>
		/// Unregisters the specified identifier.
		/// </summary>
		/// <param name="identifier">The identifier.</param>
		void Unregister(string identifier);

	}

}
