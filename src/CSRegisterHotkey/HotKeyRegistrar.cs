/*
 * Registers global hot keys under string identifiers with user32 RegisterHotKey, all against the
 * handle of one hidden NativeWindowHelper, and raises Pressed when that window receives WM_HOTKEY
 * for one of them. Register turns the Alt, Control and Shift bits of a Keys value into
 * KeyModifiers, takes a fresh ID from a counter and stores a HotKey holding that ID and the
 * handle. The window passes the pressed ID back to OnHotKey, which finds the matching HotKey for
 * the event. Disposing a HotKey unregisters it, and the registrar's Dispose does so for every key
 * before getting rid of the window handle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TechnologySolutions.Windows.Forms;

namespace CSRegisterHotkey
{
    /// <summary>
    /// Registers global hot keys with Windows and raises <see cref="Pressed"/> when one is pressed.
    /// </summary>
    public class HotKeyRegistrar : IHotKeyRegistrar
    {
        /// <summary>
        /// Maps each identifier to its registered key; an identifier holds at most one key, since
        /// Register replaces by identifier.
        /// </summary>
        private readonly Dictionary<string, HotKey> keys = new Dictionary<string, HotKey>();
        private readonly NativeWindowHelper window;
        /// <summary>
        /// Last ID handed to Windows; each Register that gets past Keys.None takes the next one,
        /// even when Windows then refuses, so IDs are not reused within one registrar.
        /// </summary>
        private int lastId;

        public HotKeyRegistrar()
        {
            window = new NativeWindowHelper(OnHotKey);
        }

        public event EventHandler<HotKeyEventArgs> Pressed;

        public IHotKey this[string identifier]
        {
            get
            {
                HotKey key;
                return keys.TryGetValue(identifier, out key) ? key : null;
            }
        }

        public bool IsValidKeyCombination(Keys key)
        {
            // Keys.None passes so that clearing a key is allowed; otherwise Control or Alt must be
            // held, e.g. Control+F5 passes and Shift+A fails.
            return key == Keys.None || (key & (Keys.Control | Keys.Alt)) != Keys.None;
        }

        /// <summary>
        /// Registers the key for the identifier, in place of the one it held; Keys.None registers none.
        /// </summary>
        /// <exception cref="Win32Exception">Windows refused the key combination.</exception>
        public void Register(string identifier, Keys key)
        {
            // The old key is unregistered first, so if Windows refuses the new one the identifier
            // is left with no key at all.
            Unregister(identifier);
            if (key == Keys.None)
            {
                return;
            }

            KeyModifiers modifiers = KeyModifiers.None;
            if ((key & Keys.Alt) == Keys.Alt) modifiers |= KeyModifiers.Alt;
            if ((key & Keys.Control) == Keys.Control) modifiers |= KeyModifiers.Control;
            if ((key & Keys.Shift) == Keys.Shift) modifiers |= KeyModifiers.Shift;

            int id = ++lastId;
            // Keys.KeyCode masks off the modifier bits, e.g. Control|Alt|K sends modifiers
            // Alt|Control and key K.
            if (!RegisterHotKey(window.Handle, id, modifiers, key & Keys.KeyCode))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }

            keys[identifier] = new HotKey(identifier, key, id, window.Handle);
        }

        public void Unregister(string identifier)
        {
            HotKey key;
            if (keys.TryGetValue(identifier, out key))
            {
                keys.Remove(identifier);
                key.Dispose();
            }
        }

        public IEnumerator<IHotKey> GetEnumerator()
        {
            return keys.Values.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
            foreach (HotKey key in keys.Values)
            {
                key.Dispose();
            }

            keys.Clear();
            // Mono cannot destroy the handle of a window that is no control's, so there it is let go.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                window.DestroyHandle();
            }
            else
            {
                window.ReleaseHandle();
            }
        }

        private void OnHotKey(int id)
        {
            foreach (HotKey key in keys.Values)
            {
                if (key.ID == id)
                {
                    // Stops at the first key with the ID; an ID that matches none, such as one
                    // already unregistered, raises nothing.
                    Pressed?.Invoke(this, new HotKeyEventArgs(key));
                    return;
                }
            }
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// A registered key; disposing it unregisters it.
        /// </summary>
        private class HotKey : IHotKeyInternal
        {
            private readonly IntPtr handle;

            public HotKey(string identifier, Keys keyCombination, int id, IntPtr handle)
            {
                Identifier = identifier;
                KeyCombination = keyCombination;
                ID = id;
                this.handle = handle;
            }

            public string Identifier { get; private set; }

            public Keys KeyCombination { get; private set; }

            public int ID { get; private set; }

            public void Dispose()
            {
                if (!UnregisterHotKey(handle, ID))
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }
            }
        }
    }
}
