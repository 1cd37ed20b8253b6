/*
 * Drives the start window through its dialogs. tmrAnswer answers each box as it appears, private
 * members are reached through clsTestForms.Get and objCall, and a pseudo-terminal pair serves as
 * the serial link to the scanner side. The tests cover picking and cancelling a model, closing the
 * window while a connect waits, which ports are listed, failed connects and offline mode.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Scan_Utility.Tests
{
    /// <summary>
    /// The start window: the model box (OK, Cancel, "Choose model type."), closing it during a
    /// connect, and EZ Command's port list, Connect and offline mode.
    /// </summary>
    public class StartMenuTests
    {
        /// <summary>
        /// Runs actAsk and answers the model box it shows: strPick chosen, then drAnswer.
        /// </summary>
        private static void vAnswerModelBox(Action actAsk, string strPick, DialogResult drAnswer)
        {
            // The predicate returns false for any window not titled Model Type, so only the model
            // box is answered: strPick is selected in its first combo box and the box is closed
            // with drAnswer.
            using (Timer tmr = clsTestForms.tmrAnswer(frm =>
            {
                if (frm.Text != "Model Type")
                    return false;
                frm.Controls.OfType<ComboBox>().First().SelectedItem = strPick;
                frm.DialogResult = drAnswer;
                return true;
            }))
                actAsk();
        }

        [Fact]
        public void ModelBox_OkTitlesTheStartWindow_ACancelledChangeKeepsTheModel_CancelAtStartCloses()
        {
            frmStartMenu frm = new frmStartMenu();
            vAnswerModelBox(frm.Show, "Z-8082", DialogResult.OK);
            frmAboutBox about = new frmAboutBox();
            // After OK the title is the product name, the version and the chosen model, and
            // clsDeviceData holds that model.
            string strTitle = about.AssemblyProduct + " " + about.AssemblyVersion + " Z-8082";
            Assert.Equal(strTitle, frm.Text);
            Assert.Equal("Z-8082", clsDeviceData.strModelName);

            // "Choose model type.", another model, then Cancel.
            vAnswerModelBox(() => clsTestForms.objCall(frm, "lblModelType_Click", frm, EventArgs.Empty), "Z-8182", DialogResult.Cancel);
            // A cancelled change must leave the title, the form's strModelName and clsDeviceData
            // all on the first model.
            Assert.Equal(strTitle, frm.Text);
            Assert.Equal("Z-8082", clsTestForms.Get<string>(frm, "strModelName"));
            Assert.Equal("Z-8082", clsDeviceData.strModelName);
            frm.Dispose();

            frmStartMenu frmCancelled = new frmStartMenu();
            vAnswerModelBox(frmCancelled.Show, "Z-8082", DialogResult.Cancel);
            // Cancel at start closes the window; DoEvents lets the close finish before IsDisposed
            // is checked.
            Application.DoEvents();
            Assert.True(frmCancelled.IsDisposed);
        }

        [Fact]
        public void Connect_ScannerNeverAnswersHostSync_ClosingTheWindowEndsTheReader()
        {
            frmStartMenu frm = ScannerStandInProcess.frmStartWith("Z-8082");
            bool bReaderEnded;
            using (CommandTests.MonoPtyPair pair = new CommandTests.MonoPtyPair())
            using (SerialPort sptDevice = new SerialPort(pair.strDevicePath))
            {
                // The test holds the device end of the pair, and the form connects on the host
                // end.
                sptDevice.Open();
                // An RS232 connect on the pty (which the port list does not show, so it is added).
                using (System.Windows.Forms.Timer tmr = clsTestForms.tmrAnswer(f =>
                {
                    // The firmware box gets a version string and the RS232 box gets the host path;
                    // both are closed with OK.
                    if (f.Text == "Z-8082 Firmware Version")
                        f.Controls.OfType<TextBox>().First().Text = "200207";
                    else if (f.Text == "RS232 Setting")
                    {
                        ComboBox cbPortName = f.Controls.OfType<ComboBox>().First();
                        cbPortName.Items.Add(pair.strHostPath);
                        cbPortName.SelectedItem = pair.strHostPath;
                    }
                    else
                        return false;
                    f.DialogResult = DialogResult.OK;
                    return true;
                }))
                    frmStartMenu.SendMessage(frm.Handle, ScannerStandInProcess.MSG_CONNECT, ScannerStandInProcess.WP_CONNECT_RS232, 0);
                sptDevice.Write("DevSync");
                // The device end sends DevSync and waits until HostSync\r has come back, then
                // sends nothing more, so the form's reader thread is left waiting.
                ScannerStandInProcess.vPumpUntil(() => sptDevice.BytesToRead >= "HostSync\r".Length, "no HostSync");

                System.Threading.Thread thrReader = clsTestForms.Get<System.Threading.Thread>(frm, "ThreadReceive");
                // The title-bar close, as the window manager sends it.
                User32.SendMessage(frm.Handle, 0x0112, 0xF060, 0);
                // The close above is WM_SYSCOMMAND (0x0112) with SC_CLOSE (0xF060). The reader
                // thread, fetched before the close, must end within 3000 ms.
                bReaderEnded = thrReader.Join(3000);
            }
            // The result is checked only after the ports and the form have been released.
            frm.Dispose();

            Assert.True(bReaderEnded);
        }

        [Fact]
        public void EZCommandStart_ListsEveryScannerAfterOtherSerialDevices()
        {
            List<string> lstPorts = null;
            // Two serial devices of other makers come first in the usbser Enum key.
            using (new UsbSerDevices(new[] { @"USB\VID_1234&PID_5678\OTHER&1", @"USB\VID_1234&PID_5678\OTHER&2",
                                             @"USB\VID_24EA&PID_0187\6&TEST&0&1", @"USB\VID_24EA&PID_0187\6&TEST&0&2" },
                                     new[] { "COM3", "COM4", "COM5", "COM6" }))
                clsTestForms.vAsEZCommand(() =>
                {
                    frmStartMenu frm = ScannerStandInProcess.frmStartWith("Z-5652 Ultra");
                    frmStartMenu.SendMessage(frm.Handle, ScannerStandInProcess.MSG_CONNECT, ScannerStandInProcess.WP_CONNECT_USB, 0);
                    lstPorts = clsTestForms.Get<ComboBox>(frm, "cmbCOM").Items.Cast<string>().ToList();
                    frm.Dispose();
                });

            // Only the ports of the last two entries, whose hardware ID differs from the first
            // two, may be listed, in their order.
            Assert.Equal(new[] { "COM5", "COM6" }, lstPorts);
        }

        [Fact]
        public void EZCommandConnect_GonePortShowsPortUnavailable_NoVersionReplyBuildsNoMainWindow()
        {
            List<string> lstBoxes = new List<string>();
            bool bMainShown = false;
            clsTestForms.vAsEZCommand(() =>
            {
                using (CommandTests.MonoPtyPair pair = new CommandTests.MonoPtyPair())
                using (System.Windows.Forms.Timer tmr = clsTestForms.tmrAnswer(f =>
                {
                    // Each message box is recorded through its private msgbox_text field and then
                    // closed; any main window that opens is noted, so the test can fail on it.
                    if (f is frmMainMenu)
                        bMainShown = true;
                    else if (f.GetType().Name == "MessageBoxForm")
                        lstBoxes.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    else
                        return false;
                    f.Close();
                    return true;
                }))
                {
                    frmStartMenu frm = ScannerStandInProcess.frmStartWith("Z-5652 Ultra");
                    ComboBox cmbCOM = clsTestForms.Get<ComboBox>(frm, "cmbCOM");
                    // The listed port is gone (its device was unplugged), then a scanner that
                    // does not answer the version command.
                    foreach (string strPort in new[] { pair.strDir + "/gone", pair.strHostPath })
                    {
                        cmbCOM.Items.Clear();
                        cmbCOM.Items.Add(strPort);
                        cmbCOM.SelectedIndex = 0;
                        // Each port is tried by calling btnConnect_Click directly, with a list
                        // that holds only that port.
                        clsTestForms.objCall(frm, "btnConnect_Click", frm, EventArgs.Empty);
                    }
                    frm.Dispose();
                }
            });

            // One box per attempt, in order: port unavailable for the missing path, then Get
            // version fail for the silent scanner.
            Assert.Equal(new[] { English.COMPortUnavalibleMSG, "Get version fail" }, lstBoxes);
            Assert.False(bMainShown);
        }

        [Fact]
        public void EZCommandOffline_OpensTheMainWindowTitledOffline()
        {
            string strTitle = null;
            clsTestForms.vAsEZCommand(() =>
            {
                frmStartMenu frm = ScannerStandInProcess.frmStartWith("Z-5652 Ultra");
                bool bDevDiff;
                // lblSkip_Click takes the offline path; frmRunMain captures the main window's
                // title.
                ScannerStandInProcess.frmRunMain(frm, () => clsTestForms.objCall(frm, "lblSkip_Click", frm, EventArgs.Empty), m => strTitle = m.Text, out bDevDiff);
            });

            // The title must start with the product name, the version, a tab and the offline-mode
            // text in brackets.
            Assert.StartsWith("EZ Command " + new frmAboutBox().AssemblyVersion + " \t(" + English.OfflineMode + ")", strTitle);
        }
    }
}
