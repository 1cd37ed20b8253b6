using System;
using System.Reflection;
using System.Windows.Forms;

namespace Scan_Utility.Tests
{
    /// <summary>
    /// Opens the main window the way frmStartMenu.vRunMainMenu does for offline mode, and reaches
    /// the form's private members by name.
    /// </summary>
    internal static class clsTestForms
    {
        private const BindingFlags ALL = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static frmMainMenu frmOpenOffline(string strModel)
        {
            clsModelFactory.vCreateModel(strModel);
            frmStartMenu fStart = new frmStartMenu();
            frmMainMenu main = new frmMainMenu(fStart, false);
            main.fStartMenu = fStart;
            main.DecoderConfig = new config(main.iConnectMode, main.iVersionCheck);
            main.preSetUI();
            main.OfflineModeSettings();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static object objCall(object obj, string strMethod, params object[] aryArgs)
        {
            Type type = obj as Type ?? obj.GetType();
            return type.GetMethod(strMethod, ALL).Invoke(obj is Type ? null : obj, aryArgs);
        }

        public static T Get<T>(object obj, string strField)
        {
            return (T)obj.GetType().GetField(strField, ALL).GetValue(obj);
        }
    }
}
