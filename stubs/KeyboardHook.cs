// Stand-in for the Windows global keyboard hook (SetWindowsHookEx WH_KEYBOARD_LL) behind
// KeyboardHook.GlobalKeyDown, which Mono does not offer. An application message filter raises
// GlobalKeyDown for the key presses of this program's own windows (WM_KEYDOWN/WM_SYSKEYDOWN),
// and reports the Alt key as Keys.LMenu, the key code the hook gives for the left Alt key.
using System;
using System.Windows.Forms;

namespace Scan_Utility
{
    public static class KeyboardHook
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;

        public static event KeyEventHandler GlobalKeyDown;

        // The filter is added on the thread that first subscribes (the UI thread).
        static KeyboardHook()
        {
            Application.AddMessageFilter(new KeyDownFilter());
        }

        private class KeyDownFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if ((m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN) && GlobalKeyDown != null)
                {
                    Keys keyCode = (Keys)(int)m.WParam;
                    // A window message names both Alt keys Menu, and under Mono its lParam does not
                    // tell left from right, so either is reported as the left one.
                    if (keyCode == Keys.Menu)
                        keyCode = Keys.LMenu;
                    GlobalKeyDown(null, new KeyEventArgs(keyCode));
                }
                // The key press still goes on to its window.
                return false;
            }
        }
    }
}
