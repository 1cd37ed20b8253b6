using System;
using System.IO;
using System.IO.Ports;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Scan_Utility.Tests
{
    /// <summary>
    /// One scanner stand-in (a Z-5652 Ultra, firmware 200207, aiming set to "always on", 320x240
    /// image) for the whole class: Mono's registry keeps keys the program left open, so the port
    /// name it announces must stay the same.
    /// </summary>
    public class ScannerFixture : IDisposable
    {
        public ScannerStandInProcess scanner = new ScannerStandInProcess("--model \"Z-5652 Ultra\" --fw 200207 --set 365=1 --image 320x240");

        public void Dispose()
        {
            scanner.Dispose();
        }
    }

    /// <summary>
    /// Connect (USB, RS232, EZ Command), Apply, firmware update, command sets and image against
    /// the scanner stand-in, through the program's own classes. The run needs LD_PRELOAD
    /// (libptyioctl.so) and MONO_REGISTRY_PATH as in tests/run.sh.
    /// </summary>
    public class ScannerTests : IClassFixture<ScannerFixture>
    {
        private ScannerStandInProcess scanner;

        public ScannerTests(ScannerFixture fixture)
        {
            scanner = fixture.scanner;
        }

        private static string strText(byte[] ary)
        {
            return Encoding.ASCII.GetString(ary).TrimEnd('\0');
        }

        [Fact]
        public void UsbConnect_ReadsTheScannersConfiguration()
        {
            bool bDevDiff;
            frmMainMenu main = ScannerStandInProcess.frmConnect("Z-5652 Ultra", m => { }, out bDevDiff);

            Assert.False(bDevDiff);
            Assert.Equal("Z-5652 Ultra", strText(main.DecoderConfig.config_ModelName));
            Assert.Equal((byte)1, main.DecoderConfig.AIMING);       // the stand-in's --set 365=1
            Assert.Equal(576, main.DecoderConfig.config_All.Length);
        }

        /// <summary>
        /// Answers the RS232 connect's boxes: the firmware-version prompt takes the scanner's 6
        /// digits, the RS232 box strPort.
        /// </summary>
        private static Timer tmrRs232Answer(string strPort)
        {
            return clsTestForms.tmrAnswer(f =>
            {
                if (f.Text == "Z-8082 Firmware Version")
                    f.Controls.OfType<TextBox>().First().Text = "200207";
                else if (f.Text == "RS232 Setting")
                    f.Controls.OfType<ComboBox>().First().SelectedItem = strPort;
                else
                    return false;
                f.DialogResult = DialogResult.OK;
                return true;
            });
        }

        /// <summary>
        /// RS232 connect to scannerRs232's port.
        /// </summary>
        private static frmMainMenu frmRs232Connect(ScannerStandInProcess scannerRs232, Action<frmMainMenu> actOnMain)
        {
            frmStartMenu frm = ScannerStandInProcess.frmStartWith("Z-8082");
            bool bDevDiff;
            frmMainMenu main;
            using (Timer tmr = tmrRs232Answer(scannerRs232.strPortPath))
                main = ScannerStandInProcess.frmRunMain(frm, () => frmStartMenu.SendMessage(frm.Handle, ScannerStandInProcess.MSG_CONNECT, ScannerStandInProcess.WP_CONNECT_RS232, 0), actOnMain, out bDevDiff);
            Assert.False(bDevDiff);
            return main;
        }

        [Fact]
        public void Rs232Connect_ReadsTheScannersConfiguration()
        {
            using (ScannerStandInProcess scannerRs232 = new ScannerStandInProcess("--mode rs232 --model Z8082 --fw 200207 --set 367=0"))
            {
                // OK in a box with no port to choose (a PC without serial ports) connects nothing.
                frmStartMenu frmNoPort = ScannerStandInProcess.frmStartWith("Z-8082");
                using (Timer tmr = tmrRs232Answer(null))
                    frmStartMenu.SendMessage(frmNoPort.Handle, ScannerStandInProcess.MSG_CONNECT, ScannerStandInProcess.WP_CONNECT_RS232, 0);
                Assert.False(clsTestForms.Get<System.IO.Ports.SerialPort>(frmNoPort, "spt1").IsOpen);
                frmNoPort.Dispose();

                frmMainMenu main = frmRs232Connect(scannerRs232, m => { });

                Assert.Equal((int)clsDefine.CONNECT_MODE.RS232, main.iConnectMode);
                Assert.Equal("Z8082", strText(main.DecoderConfig.config_ModelName));
                Assert.Equal((byte)0, main.DecoderConfig.BEEPER_ON);    // the stand-in's --set 367=0
            }
        }

        [Fact]
        public void UsbConnect_AnotherModelSetsDevDiff()
        {
            bool bDevDiff;
            ScannerStandInProcess.frmConnect("Z-8082", m => { }, out bDevDiff);

            Assert.True(bDevDiff);
        }

        [Fact]
        public void Apply_ScannerHoldsTheSentConfiguration()
        {
            byte[] arySent = null;
            bool bDevDiff;
            ScannerStandInProcess.frmConnect("Z-5652 Ultra", m =>
            {
                clsTestForms.Get<RadioButton>(m, "rdoTermiCharTab").Checked = true;
                using (Timer tmr = ScannerStandInProcess.tmrCloseBoxes())
                    clsTestForms.objCall(m, "btnApply_Click", m, EventArgs.Empty);
                arySent = (byte[])m.DecoderConfig.config_All.Clone();
                ScannerStandInProcess.vPumpUntil(() => m.Enabled, "the main window was not enabled again");
            }, out bDevDiff);
            scanner.strWaitLine("APPLY done");

            // A second connect reads back what was applied (packed the way Apply packs it).
            byte[] aryRead = null;
            frmMainMenu main = ScannerStandInProcess.frmConnect("Z-5652 Ultra", m =>
            {
                m.DecoderConfig.Items2ALL();
                aryRead = (byte[])m.DecoderConfig.config_All.Clone();
            }, out bDevDiff);
            Assert.Equal((byte)3, main.DecoderConfig.TERM_CHAR);    // Tab
            Assert.Equal(arySent, aryRead);
        }

        /// <summary>
        /// Acts once on the update window, as the user does, once it shows the first block sent.
        /// </summary>
        private static Timer tmrWhileSending(Action<frmFWUpdate> actOnUpdate)
        {
            bool bActed = false;
            return clsTestForms.tmrAnswer(f =>
            {
                if (bActed || !(f is frmFWUpdate) || !clsTestForms.Get<Label>(f, "lblUpdateMsg").Text.StartsWith(English.SendBytes))
                    return false;
                bActed = true;
                actOnUpdate((frmFWUpdate)f);
                return true;
            });
        }

        /// <summary>
        /// A Z-5652 Ultra firmware file (version "V 200301") with iDataBytes bytes after its header.
        /// </summary>
        private static string strFirmwareFile(int iDataBytes)
        {
            string strFile = Path.Combine(Path.GetTempPath(), "scanner_" + Guid.NewGuid().ToString("N") + ".fw");
            using (BinaryWriter bw = new BinaryWriter(File.Create(strFile)))
            {
                bw.Write(frmFWUpdate.KERNEL_IMG_MAGIC_NUMBER);
                bw.Write(0x12345678u);
                bw.Write(Encoding.ASCII.GetBytes("Z-5652 Ultra".PadRight(16, '\0')));
                bw.Write(Encoding.ASCII.GetBytes("V 200301".PadRight(16, '\0')));
                bw.Write(new byte[iDataBytes]);
            }
            return strFile;
        }

        [Fact]
        public void FirmwareUpdate_ScannerReportsTheFilesVersion()
        {
            string strFile = strFirmwareFile(2500);
            List<string> lstShown = new List<string>();
            bool bDevDiff;
            ScannerStandInProcess.frmConnect("Z-5652 Ultra", m =>
            {
                TextBox tbFwUpdatePath = clsTestForms.Get<TextBox>(m, "tbFwUpdatePath");
                using (Timer tmr = ScannerStandInProcess.tmrCloseBoxes(lstShown))
                {
                    // A file moved away since it was browsed gets the wrong-path box.
                    tbFwUpdatePath.Text = strFile + ".moved";
                    clsTestForms.objCall(m, "btUpdate_Click", m, EventArgs.Empty);

                    // Esc while the file is sent leaves the update running to its end.
                    tbFwUpdatePath.Text = strFile;
                    using (Timer tmrEsc = tmrWhileSending(f =>
                    {
                        clsTestForms.objCall(f, "OnKeyDown", new KeyEventArgs(Keys.Escape));
                        clsTestForms.objCall(f, "OnKeyPress", new KeyPressEventArgs((char)27));
                    }))
                        clsTestForms.objCall(m, "btUpdate_Click", m, EventArgs.Empty);
                }
            }, out bDevDiff);

            // Over RS232, each time with a scanner of its own: the update window closes and
            // releases its port when actWhileSending acts while the file is sent.
            string strShownAtEnd(Action<frmFWUpdate, ScannerStandInProcess> actWhileSending)
            {
                string strShown = null;
                using (ScannerStandInProcess scannerRs232 = new ScannerStandInProcess("--mode rs232 --model Z8082 --fw 200207"))
                    frmRs232Connect(scannerRs232, m =>
                    {
                        clsTestForms.Get<TextBox>(m, "tbFwUpdatePath").Text = strFile;
                        using (Timer tmrAct = tmrWhileSending(f => actWhileSending(f, scannerRs232)))
                        using (Timer tmr = ScannerStandInProcess.tmrCloseBoxes(lstShown))
                            clsTestForms.objCall(m, "btUpdate_Click", m, EventArgs.Empty);
                        frmFWUpdate update = clsTestForms.Get<frmFWUpdate>(m, "update");
                        ScannerStandInProcess.vPumpUntil(() => !clsTestForms.Get<SerialPort>(update, "serialPort1").IsOpen, "the update window kept its port open");
                        strShown = clsTestForms.Get<Label>(update, "lblUpdateMsg").Text;
                    });
                return strShown;
            }
            // The user closes the window (after its wait for the update to end), or unplugs the
            // scanner, which shows the failure.
            strShownAtEnd((f, s) => User32.SendMessage(f.Handle, 0x112, 0xF060, 0));   // WM_SYSCOMMAND, SC_CLOSE
            string strUnplugged = strShownAtEnd((f, s) => s.Dispose());
            File.Delete(strFile);

            Assert.Equal(new[] { English.WrongFilePath, English.FwUpdateCompleted }, lstShown);
            Assert.Equal(English.SendFail, strUnplugged);
            Assert.Contains("2500 bytes in 3 blocks", scanner.strWaitLine("FIRMWARE done"));
            frmMainMenu main = ScannerStandInProcess.frmConnect("Z-5652 Ultra", m => { }, out bDevDiff);
            Assert.Equal("V 200301", strText(main.DecoderConfig.config_FWVersion));
        }

        /// <summary>
        /// EZ Command's connect: the start window lists the stand-in's port, the user picks it and
        /// clicks Connect.
        /// </summary>
        private frmMainMenu frmEZCommandConnect(Action<frmMainMenu> actOnMain)
        {
            frmMainMenu main = null;
            clsTestForms.vAsEZCommand(() =>
            {
                frmStartMenu frm = ScannerStandInProcess.frmStartWith("Z-5652 Ultra");
                bool bDevDiff;
                main = ScannerStandInProcess.frmRunMain(frm, () =>
                {
                    frmStartMenu.SendMessage(frm.Handle, ScannerStandInProcess.MSG_CONNECT, ScannerStandInProcess.WP_CONNECT_USB, 0);
                    clsTestForms.Get<ComboBox>(frm, "cmbCOM").SelectedItem = scanner.strPortPath;
                    clsTestForms.objCall(frm, "btnConnect_Click", frm, EventArgs.Empty);
                }, m =>
                {
                    actOnMain(m);
                    // The port stays open in EZ Command until the program ends: here it ends with the window.
                    m.EZCommand.spt.Close();
                }, out bDevDiff);
                Assert.False(bDevDiff);
            });
            return main;
        }

        [Fact]
        public void EZCommandConnect_ReadsVersionAndModelByCommandFrames_CloseAndOpenThePort()
        {
            List<bool> lstOpenAndSend = new List<bool>();
            frmMainMenu main = frmEZCommandConnect(m =>
            {
                Button btnSend = clsTestForms.Get<Button>(m, "btnSend");
                for (int i = 0; i < 2; i++)
                {
                    clsTestForms.objCall(m, "btnOpenClose_Click", m, EventArgs.Empty);
                    lstOpenAndSend.Add(m.EZCommand.spt.IsOpen);
                    lstOpenAndSend.Add(btnSend.Enabled);
                    System.Threading.Thread.Sleep(500);
                }
                // Open on a port that is not there shows a message and leaves the port closed.
                clsTestForms.objCall(m, "btnOpenClose_Click", m, EventArgs.Empty);
                clsTestForms.Get<ComboBox>(m, "cmbComPort").Text = scanner.strPortPath + "_gone";
                using (Timer tmr = ScannerStandInProcess.tmrCloseBoxes())
                    clsTestForms.objCall(m, "btnOpenClose_Click", m, EventArgs.Empty);
                lstOpenAndSend.Add(m.EZCommand.spt.IsOpen);
                lstOpenAndSend.Add(btnSend.Enabled);
            });

            Assert.Equal("Z-5652 Ultra", strText(main.DecoderConfig.config_ModelName));
            Assert.Matches("^V [0-9]{6}$", strText(main.DecoderConfig.config_FWVersion));
            // Close closes the port and disables Send; Open opens it again.
            Assert.Equal(new[] { false, false, true, true, false, false }, lstOpenAndSend);
        }

        [Fact]
        public void EZCommandSets_SendTheChosenFrame_ShowTheDecodedReply_AndClear()
        {
            List<string> lstShown = new List<string>();
            // A firmware file whose 3000 data bytes end in a short block.
            string strFile = strFirmwareFile(3000);
            frmEZCommandConnect(m =>
            {
                ListBox lstMsg = clsTestForms.Get<ListBox>(m, "lstMsg");
                Action<string, string, string> vChoose = (strID, strCMD, strData) =>
                {
                    clsTestForms.Get<ComboBox>(m, "cmbID").SelectedItem = strID;
                    clsTestForms.Get<ComboBox>(m, "cmbCMD").SelectedItem = strCMD;
                    clsTestForms.Get<ComboBox>(m, "cmbData").SelectedItem = strData;
                };
                Action<string, string, string> vSend = (strID, strCMD, strData) =>
                {
                    vChoose(strID, strCMD, strData);
                    int iItems = lstMsg.Items.Count;
                    clsTestForms.objCall(m, "btnSend_Click", m, EventArgs.Empty);
                    ScannerStandInProcess.vPumpUntil(() => lstMsg.Items.Count > iItems, "no reply shown in lstMsg");
                    lstShown.Add(clsTestForms.Get<TextBox>(m, "tbSendStream").Text.Substring(0, 10) + " " + lstMsg.Items[lstMsg.Items.Count - 1]);
                };
                // "Setting" is the 0xA1 group under its descriptive name.
                vSend("Setting", "Scan Mode", "Trigger Mode");
                vSend(" 0x0E", " 0x0D", "Read Scan Mode");
                clsTestForms.objCall(m, "btnClear_Click", m, EventArgs.Empty);
                lstShown.Add(lstMsg.Items.Count.ToString());

                // Update: a file name that does not exist is refused; the file is sent whole.
                TextBox tbFileName = clsTestForms.Get<TextBox>(m, "tbFileName");
                vChoose(" 0x0C", "Update", "Disable Factory Default");
                tbFileName.Text = strFile + ".gone";
                using (Timer tmr = clsTestForms.tmrAnswer(frm =>
                {
                    if (frm.GetType().Name != "MessageBoxForm")
                        return false;
                    lstShown.Add((string)frm.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(frm));
                    frm.Close();
                    return true;
                }))
                    clsTestForms.objCall(m, "btnSend_Click", m, EventArgs.Empty);
                tbFileName.Text = strFile;
                vSend(" 0x0C", "Update", "Disable Factory Default");
                lstShown.Add(scanner.strWaitLine("FIRMWARE done: 3000 "));
                // "Complete" closes the file and clears the list.
                ScannerStandInProcess.vPumpUntil(() => lstMsg.Items.Count == 0, "the update did not complete");
            });
            File.Delete(strFile);

            Assert.Equal(new[] { "0x0557A102 ACK", "0x05570E0D Trigger Mode", "0", "The update file is not exist !",
                                 "0x05570C01 Start Update", "FIRMWARE done: 3000 bytes in 3 blocks, version now \"V 200301\"" }, lstShown);
        }

        [Fact]
        public void ImageRequest_ShowsAPictureOfTheScannersSize()
        {
            bool bDevDiff;
            int iWidth = 0, iHeight = 0;
            System.Drawing.Graphics gDrawn = null;
            ScannerStandInProcess.frmConnect("Z-5652 Ultra", m =>
            {
                TabControl tabOutline = clsTestForms.Get<TabControl>(m, "tabOutline");
                TabPage tabShowImage = clsTestForms.Get<TabPage>(m, "tabShowImage");
                tabOutline.SelectedTab = tabShowImage;
                System.Threading.Thread.Sleep(500);
                Application.DoEvents();
                clsTestForms.objCall(m, "vGetImageCmd");
                ScannerStandInProcess.vPumpUntil(() => clsTestForms.Get<Button>(m, "btnSaveImage").Enabled, "no picture shown");
                iWidth = clsTestForms.Get<int>(m, "iWidth");
                iHeight = clsTestForms.Get<int>(m, "iHeight");
                gDrawn = clsTestForms.Get<PaintEventArgs>(m, "paintEvent").Graphics;
                tabOutline.SelectedIndex = 0;
            }, out bDevDiff);

            Assert.Equal(320, iWidth);
            Assert.Equal(240, iHeight);
            // The picture was drawn through a Graphics that is released (a released one throws).
            Assert.Throws<ArgumentException>(() => gDrawn.DpiX);
        }
    }
}
