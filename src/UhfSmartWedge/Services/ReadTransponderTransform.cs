using TechnologySolutions.AsciiProtocol.Services;
using TechnologySolutions.Rfid.AsciiProtocol.Commands;
using TechnologySolutions.Rfid.AsciiProtocol;

namespace UhfSmartWedge.Services
{
    /// <summary>
    /// Transform data to keyboard output
    /// </summary>
    public class ReadTransponderTransform : TransponderTransformBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="duplicateCheck"></param>
        /// <param name="transponderResponder"></param>
        /// <param name="switchResponder"></param>
        /// <param name="wedge"></param>
        public ReadTransponderTransform(IDuplicateCheck duplicateCheck, ReadTransponderCommand transponderResponder, ISwitchState switchResponder, IKeyboardWedge wedge)
            : base(duplicateCheck, transponderResponder, switchResponder, wedge)
        {
        }
    }
}
