using System;

namespace TechnologySolutions.Windows.Forms
{
	/// <summary>
	/// Event arguments for hotkeys
	/// </summary>
	public class HotKeyEventArgs : EventArgs
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="HotKeyEventArgs"/> class.
		/// </summary>
		/// <param name="key">The key.</param>
		public HotKeyEventArgs(IHotKey key)
		{
			// The key is stored as passed, with no null check, and cannot be changed afterwards.
			Key = key;
		}

		/// <summary>
		/// Gets the name of the key
		/// </summary>
		/// <value>
		/// The key.
		/// </value>
		public IHotKey Key { get; private set; }
    }
}
