using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Scan_Utility.Tests
{
    /// <summary>
    /// Runs the scanner stand-in (stubs/scanner, built to stubs/scanner/bin/Debug/net48) as a
    /// child process with the program assembly under test, and keeps the lines it prints. It
    /// inherits MONO_REGISTRY_PATH, so its registry entries are the ones this process reads.
    /// </summary>
    public class ScannerStandInProcess : IDisposable
    {
        public const int TIMEOUT_MS = 15000;
        public const BindingFlags BF = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        public static readonly int MSG_CONNECT = (int)typeof(frmStartMenu).GetField("MSG_CONNECT", BF).GetValue(null);
        public static readonly int WP_CONNECT_USB = (int)typeof(frmStartMenu).GetField("WP_CONNECT_USB", BF).GetValue(null);
        public static readonly int WP_CONNECT_RS232 = (int)typeof(frmStartMenu).GetField("WP_CONNECT_RS232", BF).GetValue(null);
        public string strPortPath;
        private Process prcStandIn;
        private List<string> lstLines = new List<string>();

        public ScannerStandInProcess(string strArgs)
        {
            string strRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            string strExe = Path.Combine(strRoot, "stubs/scanner/bin/Debug/net48/ScannerStandIn.exe");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + strExe + "\" --stdin --exe \"" + typeof(frmStartMenu).Assembly.Location + "\" " + strArgs);
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            prcStandIn = Process.Start(psi);
            prcStandIn.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lstLines) lstLines.Add(e.Data); };
            prcStandIn.BeginOutputReadLine();
            strPortPath = strWaitLine("READY ").Substring(6);
        }

        /// <summary>
        /// The first printed line (from the start) that begins with strStart.
        /// </summary>
        public string strWaitLine(string strStart)
        {
            string strFound = null;
            vPumpUntil(() =>
            {
                lock (lstLines)
                    strFound = lstLines.Find(s => s.StartsWith(strStart));
                return strFound != null;
            }, "the stand-in printed no line \"" + strStart + "\"");
            return strFound;
        }

        public void Dispose()
        {
            prcStandIn.StandardInput.Close();
            prcStandIn.WaitForExit(TIMEOUT_MS);
        }

        /// <summary>
        /// Runs this thread's messages until bDone (the program's worker threads deliver their
        /// window messages and BeginInvoke calls to it).
        /// </summary>
        public static void vPumpUntil(Func<bool> bDone, string strWhat)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!bDone())
            {
                if (sw.ElapsedMilliseconds > TIMEOUT_MS)
                    throw new TimeoutException(strWhat);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Connects as a user does who chooses strModel in the start window (USB): frmStartMenu
        /// finds the stand-in through the registry, reads its configuration and opens the main
        /// window. actOnMain runs once the main window shows; the window is then closed.
        /// </summary>
        public static frmMainMenu frmConnect(string strModel, Action<frmMainMenu> actOnMain, out bool bDevDiff)
        {
            frmStartMenu frm = frmStartWith(strModel);
            return frmRunMain(frm, () =>
            {
                // As frmStartMenu_Load: the connect-mode box starts a connect before the model box
                // shows, and the model's OK starts it again (the port is closed and reopened).
                frmStartMenu.SendMessage(frm.Handle, MSG_CONNECT, WP_CONNECT_USB, 0);
                Stopwatch swModelBox = Stopwatch.StartNew();
                vPumpUntil(() => swModelBox.ElapsedMilliseconds > 500, "");
                frmStartMenu.SendMessage(frm.Handle, MSG_CONNECT, WP_CONNECT_USB, 0);
            }, actOnMain, out bDevDiff);
        }

        /// <summary>
        /// The start window once strModel was chosen in its model box.
        /// </summary>
        public static frmStartMenu frmStartWith(string strModel)
        {
            clsModelFactory.vCreateModel(strModel);
            frmStartMenu frm = new frmStartMenu();
            typeof(frmStartMenu).GetField("strModelName", BF).SetValue(frm, strModel);
            return frm;
        }

        /// <summary>
        /// Runs actStart, which makes the start window open the main window; actOnMain runs once
        /// the main window shows, and the window is then closed. The mismatch flag is read when
        /// the start window is about to show the main window, and cleared there, so its warning
        /// does not restart the test run.
        /// </summary>
        public static frmMainMenu frmRunMain(frmStartMenu frm, Action actStart, Action<frmMainMenu> actOnMain, out bool bDevDiff)
        {
            frmMainMenu main = null;
            bool bDiff = false;
            bool bActed = false;

            // ShowDialog disables the other open forms before the main window loads (and before
            // the start window's own dialogs show).
            Form frmWatch = new Form();
            frmWatch.ShowInTaskbar = false;
            frmWatch.Show();
            frmWatch.EnabledChanged += (s, e) =>
            {
                frmMainMenu mainShown = (frmMainMenu)typeof(frmStartMenu).GetField("main", BF).GetValue(frm);
                if (!frmWatch.Enabled && main == null && mainShown != null)
                {
                    main = mainShown;
                    bDiff = main.bDevDiff;
                    main.bDevDiff = false;
                }
            };
            System.Windows.Forms.Timer tmrMain = new System.Windows.Forms.Timer();
            tmrMain.Interval = 100;
            tmrMain.Tick += (s, e) =>
            {
                if (main != null && main.Visible && !bActed)
                {
                    bActed = true;
                    actOnMain(main);
                    main.Close();
                }
            };
            tmrMain.Start();

            actStart();
            vPumpUntil(() => bActed && main.IsDisposed, "the main window did not open and close");

            tmrMain.Dispose();
            frmWatch.Dispose();
            frm.Dispose();
            bDevDiff = bDiff;
            return main;
        }

        /// <summary>
        /// Closes the program's message boxes (frmCustomMessageBox, MessageBox) while they show;
        /// lstShown, if given, keeps the text of each frmCustomMessageBox.
        /// </summary>
        public static System.Windows.Forms.Timer tmrCloseBoxes(List<string> lstShown = null)
        {
            return clsTestForms.tmrAnswer(frm =>
            {
                if (frm.GetType().Name != "MessageBoxForm" && !(frm is frmCustomMessageBox))
                    return false;
                if (lstShown != null && frm is frmCustomMessageBox)
                    lstShown.Add(clsTestForms.Get<Label>(frm, "lblMessage").Text);
                frm.Close();
                return true;
            });
        }
    }
}
