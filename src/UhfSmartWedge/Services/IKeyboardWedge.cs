/*
 * Keyboard wedge contract with two string-append methods, a parameterless Send and a read-write
 * HoldOff flag.
 */
namespace UhfSmartWedge.Services
{
    public interface IKeyboardWedge
    {
        bool HoldOff { get; set; }

        void Append(string text);
        void AppendAsIs(string text);
        void Send();
    }
}
