using System;
using TechnologySolutions.Rfid.AsciiProtocol.Commands;
using TechnologySolutions.Rfid.AsciiProtocol;
using UhfSmartWedge.Entities;

namespace UhfSmartWedge.Services 
{
    /// <summary>
    /// Reader asynchornous response to keyboard wedge.
    /// </summary>
    public abstract class CommandTransformBase
    {
		ISwitchState	switchResponder;
        IKeyboardWedge wedge;

        /// <summary>
        /// Initializes the asynchronous response to keypad.
        /// </summary>
        /// <param name="command">Command transform to keypad.</param>
        /// <param name="switchResponder">State of the reader switch.</param>
        /// <param name="wedge">Keypad emulator.</param>
        protected CommandTransformBase(AsciiCommandBase command, ISwitchState switchResponder, IKeyboardWedge wedge)
        {
			if (command == null)
				throw new ArgumentNullException("command");

			if (switchResponder == null)
				throw new ArgumentNullException("switchResponder");

			if (wedge == null)
				throw new ArgumentNullException("wedge");

			// Only the command's responder is kept; the command itself is not stored.
			this.Responder = command.Responder;
			this.switchResponder = switchResponder;
			this.wedge = wedge;
        }

		/// <summary>
		/// Gets the responder to a command.
		/// </summary>
		public IAsciiCommandResponder Responder { get; private set; }

		/// <summary>
		/// Gets an indication that switch was double pressed.
		/// </summary>
		protected bool IsSwitchDoublePressed
		{
			// Reads the switch state at the moment of the call, so callers that need a stable
			// answer across a whole command must capture it once.
			get { return switchResponder.State == SwitchState.Double; }
		}

		/// <summary>
		/// Outputs a string to the keyboard.
		/// </summary>
		/// <param name="data">String to be sent to the keyboard.</param>
		/// <param name="headerTerminator">Header and/or terminator text to be sent to the keyboard.</param>
        protected void Output(string data, HeaderTerminator headerTerminator)
        {
            // Header and terminator go through Append while the tag or barcode data goes through
            // AppendAsIs, so only the configured header and terminator text is interpreted.
            wedge.Append( headerTerminator.Header );
            wedge.AppendAsIs( data );
            wedge.Append( headerTerminator.Terminator );
            wedge.Send();
        }

		/// <summary>
		/// Outputs to the keyboard.
		/// </summary>
		/// <param name="value">Characters sent to the keyboard.</param>
		protected void Output( string value )
		{
			// Used for a header or terminator alone, which goes through the same Append path.
			wedge.Append( value );
			wedge.Send();
		}
    }
}
