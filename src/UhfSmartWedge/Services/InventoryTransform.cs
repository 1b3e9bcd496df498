using TechnologySolutions.AsciiProtocol.Services;
using TechnologySolutions.Rfid.AsciiProtocol.Commands;
using TechnologySolutions.Rfid.AsciiProtocol;


namespace UhfSmartWedge.Services
{
    /// <summary>
    /// Transform inventory transponders to keyboard output
    /// </summary>
    public class InventoryTransform : TransponderTransformBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="duplicateCheck"></param>
        /// <param name="transponderResponder"></param>
        /// <param name="switchResponder"></param>
        /// <param name="wedge"></param>
        public InventoryTransform(IDuplicateCheck duplicateCheck, InventoryCommand transponderResponder, ISwitchState switchResponder, IKeyboardWedge wedge)
            : base(duplicateCheck, transponderResponder, switchResponder, wedge)
        {
        }
    }
}
