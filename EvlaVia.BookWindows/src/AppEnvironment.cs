using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace EvlaVia.BookWindows
{
    public static class AppEnvironment
    {
        #region Virtual Key codes
        const int VK_CONTROL = 0x11; // 17
        const int VK_SHIFT = 0x10; // 16
        const int VK_MENU = 0x12; // 18
        #endregion

        #region static public methods
        #region Query
        static public bool IsAltDown
        {
            get { return Keyboard.IsKeyDown(Keys.Alt); }
        }

        static public bool IsControlDown
        {
            get { return Keyboard.IsKeyDown(Keys.Control); }
        }

        static public bool IsShiftDown
        {
            get { return Keyboard.IsKeyDown(Keys.Shift); }
        }
        #endregion
        #endregion

        #region Keyboard Class
        abstract public class Keyboard
        {
            #region Native
            #region DLL Function Imports
            [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
            static extern private short GetKeyState(int keyCode);
            #endregion
            #endregion

            #region private methods
            /// <summary>
            /// Only the high-order bit (down) and the low-order bit (toggled) are read; both flags
            /// can be set at once.
            /// </summary>
            static private KeyStates GetKeyStateDownToggled(int key)
            {
                KeyStates keyState = KeyStates.None;

                // GetKeyState gives the state as of the last message this thread read from its
                // queue, not the live hardware state.
                short iKeyState = GetKeyState(key);

                // Is the high-order bit set to 1 which means the key
                // is currently pressed.
                if ((iKeyState & 0x8000) == 0x8000) keyState |= KeyStates.Down;

                // If 1, the key is toggled.
                if ((iKeyState & 0x01) == 0x01) keyState |= KeyStates.Toggled;

                return keyState;
            }
            #endregion

            #region public methods
            #region Query
            /// <summary>
            /// Tests if the currently pressed Key is currently down.
            /// </summary>
            /// <param name="key">
            /// Required. the keys to test for.
            /// </param>
            /// <returns>
            /// True. if the key is currently pressed down.
            /// </returns>
            static public bool IsKeyDown(Keys key)
            {
                int iKey = (int)key;
                // Keys.Control, Keys.Alt and Keys.Shift are modifier flags in the high bits, not
                // virtual key codes, so they are mapped before calling GetKeyState; Alt maps to
                // VK_MENU.
                if (key == Keys.Control) iKey = VK_CONTROL;
                if (key == Keys.Alt) iKey = VK_MENU;
                if (key == Keys.Shift) iKey = VK_SHIFT;

                // Toggled is masked out, so a key that is toggled on but not held reads false.
                return (KeyStates.Down == (GetKeyStateDownToggled(iKey) & KeyStates.Down));
            }

            /// <summary>
            /// Tests if the current key has been toggled on
            /// (Such as Caps Lock - NumLock - Scroll Lock).
            /// </summary>
            /// <param name="key">
            /// Required. the key to test for.
            /// </param>
            /// <returns>
            /// True. if the key is toggled on.
            /// </returns>
            static public bool IsKeyToggled(Keys key)
            {
                int iKey = (int)key;

                return (KeyStates.Toggled == (GetKeyStateDownToggled(iKey) & KeyStates.Toggled));
            }
            #endregion
            #endregion

            #region helper classes
            /// <summary>
            /// Flags, because Caps Lock held while on is Down | Toggled = 3.
            /// </summary>
            [Flags]
            enum KeyStates
            {
                None = 0,
                Down = 1,
                Toggled = 2
            }
            #endregion
        }
        #endregion
    }
}
