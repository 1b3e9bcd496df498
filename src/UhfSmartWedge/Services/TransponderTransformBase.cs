using System;
using TechnologySolutions.AsciiProtocol.Services;
using TechnologySolutions.Rfid.AsciiProtocol;
using TechnologySolutions.Rfid.AsciiProtocol.Commands;
using UhfSmartWedge.Entities;

namespace UhfSmartWedge.Services
{
    /// <summary>
    /// Represents transformation from a Asynchronous rfid reader to the Keyboard Wedge.
    /// </summary>
    public class TransponderTransformBase : CommandTransformBase
    {
        IDuplicateCheck duplicateCheck;

        /// <summary>
        /// Configures an instance of the transformation from a Asynchronous rfid reader to the Keyboard Wedge.
        /// </summary>
        /// <param name="duplicateCheck">Check if tag has already been sent to wedge.</param>
        /// <param name="transponderResponder">Rfid inventory and read commands.</param>
        /// <param name="switchResponder">Switch response from the Asynchronous rfid reader.</param>
        /// <param name="wedge">Keyboard wedge to send keyboard characters to.</param>
        public TransponderTransformBase(IDuplicateCheck duplicateCheck, TranspondersCommandBase transponderResponder, ISwitchState switchResponder, IKeyboardWedge wedge)
            : base(transponderResponder, switchResponder, wedge)
        {
            if (duplicateCheck == null) throw new ArgumentNullException("duplicateCheck");
            if (transponderResponder == null) throw new ArgumentNullException("transponderResponder");

            this.duplicateCheck = duplicateCheck;

            transponderResponder.Response.CommandStarted += Responder_CommandStarted;
            transponderResponder.Response.CommandComplete += Responder_CommandComplete;
            transponderResponder.TransponderReceived += Responder_TransponderReceived;

            Command = new Switch<HeaderTerminator>();
            TransponderAscii = new Switch<bool>();
            TransponderData = new Switch<HeaderTerminator>();
            TransponderEpc = new Switch<HeaderTerminator>();
        }

        /// <summary>
        /// A command header and terminatior.
        /// </summary>
        public Switch<HeaderTerminator> Command { get; private set; }

        /// <summary>
        /// Transponder data header and terminator.
        /// </summary>
        public Switch<HeaderTerminator> TransponderData { get; private set; }

        /// <summary>
        /// Transponder EPC header and terminator.
        /// </summary>
        public Switch<HeaderTerminator> TransponderEpc { get; private set; }

        /// <summary>
        /// Indicates if a transponder's memory bank is converted from hex bytes to text characters.
        /// </summary>
        public Switch<bool> TransponderAscii { get; set; }

        bool WasSwitchDoublePressed { get; set; }

        /// <summary>
        /// A command is starting to be processed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Responder_CommandStarted(object sender, EventArgs e)
        {
            // The double-press state is captured once per command so every tag in one inventory or
            // read uses the same header, terminator and hex conversion, even if the switch changes
            // during the command.
            WasSwitchDoublePressed = IsSwitchDoublePressed;
            Output(Command.For(WasSwitchDoublePressed).Header);
        }

        /// <summary>
        /// A command has completed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Responder_CommandComplete(object sender, EventArgs e)
        {
            Output(Command.For(WasSwitchDoublePressed).Terminator);
        }

        /// <summary>
        /// A transponder response from Aynchronous rfid reader.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Responder_TransponderReceived(object sender, TransponderDataEventArgs e)
        {
            // A tag with an EPC is checked for duplicates by EPC; without an EPC it is never
            // treated as a duplicate.
            bool hasEpc = !string.IsNullOrEmpty(e.Transponder.Epc);
            bool isDuplicate = (hasEpc) ? duplicateCheck.IsDuplicate(e.Transponder.Epc) : false;

            if (hasEpc && !isDuplicate)
            {
                Output(TransformAscii(e.Transponder.Epc), TransponderEpc.For(WasSwitchDoublePressed));
            }

            // The transponder identifier is sent only when no EPC was sent, so one tag never
            // outputs both.
            if (!string.IsNullOrEmpty(e.Transponder.TransponderIdentifier) && !hasEpc && !isDuplicate)
            {
                Output(TransformAscii(e.Transponder.TransponderIdentifier), TransponderData.For(WasSwitchDoublePressed));
            }

            if (!string.IsNullOrEmpty(e.Transponder.ReadData))
            {
                // Read data follows the same duplicate rule: sent for tags without an EPC, and for
                // tags with an EPC only the first time that EPC is seen.
                if (!hasEpc || (hasEpc && !isDuplicate))
                {
                    Output(TransformAscii(e.Transponder.ReadData), TransponderData.For(WasSwitchDoublePressed));
                }
            } 
        }

        private string TransformAscii(string value)
        {
            string result;

            // Conversion from hex applies only when the setting for the captured press type is
            // true; otherwise the value passes through unchanged.
            if ((TransponderAscii.DoublePress == true) && WasSwitchDoublePressed)
            {
                result = Text.AsciiFromHex(value);
            }
            else if ((TransponderAscii.SinglePress == true) && !WasSwitchDoublePressed)
            {
                result = Text.AsciiFromHex(value);
            }
            else
            {
                result = value;
            }

            return result;
        }
    }
}
