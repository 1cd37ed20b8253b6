// Stand-in for the Win32 SendMessage of User32.dll. Mono binds that P/Invoke to a stub that never
// reaches a window, so the program's SendMessage declarations forward here. The message is
// delivered to the WndProc of the window that owns the handle, on that window's UI thread, and
// SendMessage waits for it like Win32.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Scan_Utility
{
    public static class User32
    {
        private static readonly MethodInfo miWndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        public static int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam)
        {
            Control ctlTarget = Control.FromHandle(hWnd);
            if (ctlTarget == null)
                return 0;
            return (int)(IntPtr)ctlTarget.Invoke(new Func<IntPtr>(() => CallWndProc(ctlTarget, hWnd, wMsg, (IntPtr)wParam, (IntPtr)lParam)));
        }

        private static IntPtr CallWndProc(Control ctlTarget, IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam)
        {
            object[] aryArgs = { Message.Create(hWnd, wMsg, wParam, lParam) };
            miWndProc.Invoke(ctlTarget, aryArgs);
            return ((Message)aryArgs[0]).Result;
        }
    }
}
