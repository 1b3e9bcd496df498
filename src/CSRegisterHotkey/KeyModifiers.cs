using System;

namespace CSRegisterHotkey
{
	// http://pinvoke.net/default.aspx/user32/RegisterHotKey.html

	/// <summary>
	/// Modifiers for hotkeys to avoid clashes with existing key combinatiosn
	/// </summary>
	[Flags]
    public enum KeyModifiers
    {
		/// <summary>
		/// None specified
		/// </summary>
		None = 0, 
		/// <summary>
		/// Alt key specified
		/// </summary>
		Alt = 1, 
		/// <summary>
		/// Control key specified
		/// </summary>
		Control = 2, 
		/// <summary>
		/// Hold shift key specified
		/// </summary>
		Shift = 4, 
		/// <summary>
		/// Windows key specified
		/// </summary>
		Windows = 8
	};

}
