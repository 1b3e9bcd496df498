/*
 * Checks the hot key registrar against Windows' hot key service: a combination held by one
 * registrar is refused by another, entries follow registration and unregistration, and a hot key
 * message raises Pressed. SendHotKey drives that last path by handing a message straight to the
 * registrar's private window, and ProgramTests reuses it.
 */
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using CSRegisterHotkey;
using TechnologySolutions.Windows.Forms;
using Xunit;

namespace UhfSmartWedge.Tests
{
    /// <summary>
    /// The global hot key registrar, with Windows' hot key service from stubs/user32.
    /// </summary>
    public class HotKeyRegistrarTests
    {
        private const Keys Key = Keys.Control | Keys.Alt | Keys.F7;

        [Fact]
        public void ARegisteredCombinationIsRefusedElsewhereUntilUnregistered()
        {
            using (HotKeyRegistrar first = new HotKeyRegistrar())
            using (HotKeyRegistrar second = new HotKeyRegistrar())
            {
                first.Register("SinglePress", Key);
                Assert.Equal(Key, first["SinglePress"].KeyCombination);

                // The refusal surfaces as a Win32Exception, and the indexer then gives null, so a
                // failed Register leaves no entry behind.
                Assert.Throws<Win32Exception>(() => second.Register("DoublePress", Key));
                Assert.Null(second["DoublePress"]);

                first.Unregister("SinglePress");
                Assert.Null(first["SinglePress"]);
                second.Register("DoublePress", Key);
                // Only once first has let go of the combination can second take it, ending with
                // that one entry.
                Assert.Single(second);
            }
        }

        [Fact]
        public void ReRegisteringAnIdentifierGivesUpItsKey()
        {
            using (HotKeyRegistrar registrar = new HotKeyRegistrar())
            {
                registrar.Register("ResetCache", Key);
                // Registering an identifier again replaces its entry and frees Ctrl+Alt+F7, which
                // is why SinglePress can take it next and the count is two, not three.
                registrar.Register("ResetCache", Keys.Control | Keys.F8);
                registrar.Register("SinglePress", Key);

                Assert.Equal(2, System.Linq.Enumerable.Count(registrar));
                Assert.False(registrar.IsValidKeyCombination(Keys.Shift | Keys.F8));
                Assert.True(registrar.IsValidKeyCombination(Keys.None));
            }
        }

        [Fact]
        public void AHotKeyMessageRaisesPressedWithItsIdentifier()
        {
            using (HotKeyRegistrar registrar = new HotKeyRegistrar())
            {
                registrar.Register("SinglePress", Keys.Control | Keys.F9);
                registrar.Register("DoublePress", Key);
                IHotKey pressed = null;
                registrar.Pressed += (sender, e) => pressed = e.Key;

                SendHotKey(registrar, "DoublePress");

                Assert.Equal("DoublePress", pressed.Identifier);
                Assert.Equal(Key, pressed.KeyCombination);
            }
        }

        /// <summary>
        /// Delivers the WM_HOTKEY that Windows posts for the key to the registrar's window.
        /// </summary>
        public static void SendHotKey(IHotKeyRegistrar registrar, string identifier)
        {
            NativeWindow window = (NativeWindow)typeof(HotKeyRegistrar).GetField("window", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(registrar);
            // The message carries the hot key's ID as wParam and nothing in lParam, so the
            // registrar must find the key from the ID alone; here that ID picks DoublePress over
            // SinglePress.
            object[] message = { Message.Create(window.Handle, 0x0312, (System.IntPtr)((IHotKeyInternal)registrar[identifier]).ID, System.IntPtr.Zero) };
            // WndProc is invoked directly rather than posted, so Pressed has run before SendHotKey
            // returns and callers need not pump messages.
            typeof(NativeWindowHelper).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, message);
        }
    }
}
