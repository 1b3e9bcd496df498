using System;
using System.Windows.Forms;

namespace CSRegisterHotkey
{
    /// <summary>
    /// A hidden window that receives the WM_HOTKEY messages of the registered hot keys.
    /// </summary>
    public class NativeWindowHelper : NativeWindow
    {
        private const int WM_HOTKEY = 0x0312;
        private readonly Action<int> hotKeyPressed;

        /// <param name="hotKeyPressed">Takes the identifier of the hot key pressed.</param>
        public NativeWindowHelper(Action<int> hotKeyPressed)
        {
            this.hotKeyPressed = hotKeyPressed;
            CreateHandle(new CreateParams { Caption = string.Empty });
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_HOTKEY)
            {
                hotKeyPressed(m.WParam.ToInt32());
            }

            base.WndProc(ref m);
        }
    }
}
