using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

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

        /// <summary>
        /// Runs actTest as the EZ Command program (clsUI.UIType 1).
        /// </summary>
        public static void vAsEZCommand(Action actTest)
        {
            clsUI.UIType = 1;
            try
            {
                actTest();
            }
            finally
            {
                clsUI.UIType = 0;
            }
        }

        public static object objCall(object obj, string strMethod, params object[] aryArgs)
        {
            Type type = obj as Type ?? obj.GetType();
            return type.GetMethod(strMethod, ALL).Invoke(obj is Type ? null : obj, aryArgs);
        }

        /// <summary>
        /// Answers the program's dialogs the way the user does, from within their modal loops:
        /// each tick hands every visible form to fnAnswer until it takes one.
        /// </summary>
        public static Timer tmrAnswer(Func<Form, bool> fnAnswer)
        {
            Timer tmr = new Timer { Interval = 50 };
            tmr.Tick += (s, e) =>
            {
                foreach (Form frm in Application.OpenForms.Cast<Form>().ToArray())
                    if (frm.Visible && fnAnswer(frm))
                        break;
            };
            tmr.Start();
            return tmr;
        }

        public static T Get<T>(object obj, string strField)
        {
            return (T)obj.GetType().GetField(strField, ALL).GetValue(obj);
        }
    }

    /// <summary>
    /// USB virtual-COM devices as Windows lists them, the way the scanner stand-in announces
    /// itself: the usbser Enum entries in the given order, each with its PortName. Dispose
    /// removes them again.
    /// </summary>
    internal class UsbSerDevices : IDisposable
    {
        private const string ENUM = @"SYSTEM\CurrentControlSet\Services\usbser\Enum";
        private string[] aryInstances;

        public UsbSerDevices(string[] aryInstances, string[] aryPorts)
        {
            this.aryInstances = aryInstances;
            using (RegistryKey keyEnum = Registry.LocalMachine.CreateSubKey(ENUM))
            {
                for (int i = 0; i < aryInstances.Length; i++)
                {
                    keyEnum.SetValue(i.ToString(), aryInstances[i]);
                    using (RegistryKey keyParam = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Enum\" + aryInstances[i] + @"\Device Parameters"))
                        keyParam.SetValue("PortName", aryPorts[i]);
                }
                keyEnum.SetValue("Count", aryInstances.Length);
            }
        }

        public void Dispose()
        {
            using (RegistryKey keyEnum = Registry.LocalMachine.CreateSubKey(ENUM))
            {
                keyEnum.SetValue("Count", 0);
                for (int i = 0; i < aryInstances.Length; i++)
                {
                    keyEnum.DeleteValue(i.ToString(), false);
                    Registry.LocalMachine.DeleteSubKeyTree(@"SYSTEM\CurrentControlSet\Enum\" + aryInstances[i], false);
                }
            }
        }
    }
}
