using TechnologySolutions.Rfid.AsciiProtocol;
using TechnologySolutions.Rfid.AsciiProtocol.Commands;
using UhfSmartWedge.Entities;

namespace UhfSmartWedge.Services 
{
    /// <summary>
    /// Reader asynchronous barcode response to keyboard wedge.
    /// </summary>
	public class BarcodeTransform : CommandTransformBase 
    {
        /// <summary>
        /// Initializes asynchronous barcode response to keyboard wedge.
        /// </summary>
        /// <param name="barcodeResponder">Barcode response.</param>
        /// <param name="switchResponder">State of the reader switch.</param>
        /// <param name="wedge">Keyboard emulation of a keypad.</param>
        public BarcodeTransform(BarcodeCommand barcodeResponder, ISwitchState switchResponder, IKeyboardWedge wedge )
            : base(barcodeResponder, switchResponder, wedge )
		{
			// The base constructor has already thrown on a null command, so this replacement is
			// never reached with null.
			if ( barcodeResponder == null )
				barcodeResponder = new BarcodeCommand();

			barcodeResponder.BarcodeReceived += Responder_BarcodeReceived;

			// Chooses the header and terminator for the single-press or double-press case.
			Barcode = new Switch<HeaderTerminator>();
        }

		public Switch<HeaderTerminator> Barcode { get; private set; }

        /// <summary>
        /// Handles response of a barcode command.
        /// </summary>
        /// <param name="sender">Barcode command.</param>
        /// <param name="e">Barcode identification.</param>
		void Responder_BarcodeReceived( object sender, BarcodeEventArgs e )
		{
			// The switch state is read when each barcode arrives, not when the scan started.
			Output( e.Barcode, Barcode.For( IsSwitchDoublePressed ) );
		}
	}
}
