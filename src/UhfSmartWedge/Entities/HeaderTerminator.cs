/*
 * Stores a header and a terminator string pair, with each value assigned through the base class
 * SetProperty along with its property name.
 */
namespace UhfSmartWedge.Entities
{
    public class HeaderTerminator : EntityBase
    {
        private string header;
        private string terminator;

        public string Header
        {
            get { return header; }
            set { SetProperty(ref header, value, "Header"); }
        }

        public string Terminator
        {
            get { return terminator; }
            set { SetProperty(ref terminator, value, "Terminator"); }
        }
    }
}
