using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Scan_Utility.Tests
{
    /// <summary>
    /// One scanner stand-in (a Z-8072 Ultra, firmware 200207, aiming set to "always on", 320x240
    /// image) for the whole class: Mono's registry keeps keys the program left open, so the port
    /// name it announces must stay the same.
    /// </summary>
    public class ScannerFixture : IDisposable
    {
        public ScannerStandInProcess scanner = new ScannerStandInProcess("--model \"Z-8072 Ultra\" --fw 200207 --set 365=1 --image 320x240");

        public void Dispose()
        {
            scanner.Dispose();
        }
    }

    /// <summary>
    /// Connect, Apply, firmware update, command sets and image against the scanner stand-in,
    /// through the program's own classes. The run needs LD_PRELOAD (libptyioctl.so) and
    /// MONO_REGISTRY_PATH as in tests/run.sh.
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
            frmMainMenu main = ScannerStandInProcess.frmConnect("Z-8072 Ultra", m => { }, out bDevDiff);

            Assert.False(bDevDiff);
            Assert.Equal("Z-8072 Ultra", strText(main.DecoderConfig.config_ModelName));
            Assert.Equal((byte)1, main.DecoderConfig.AIMING);       // the stand-in's --set 365=1
            Assert.Equal(576, main.DecoderConfig.config_All.Length);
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
            ScannerStandInProcess.frmConnect("Z-8072 Ultra", m =>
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
            frmMainMenu main = ScannerStandInProcess.frmConnect("Z-8072 Ultra", m =>
            {
                m.DecoderConfig.Items2ALL();
                aryRead = (byte[])m.DecoderConfig.config_All.Clone();
            }, out bDevDiff);
            Assert.Equal((byte)3, main.DecoderConfig.TERM_CHAR);    // Tab
            Assert.Equal(arySent, aryRead);
        }

        [Fact]
        public void FirmwareUpdate_ScannerReportsTheFilesVersion()
        {
            string strFile = Path.Combine(Path.GetTempPath(), "scanner_" + Guid.NewGuid().ToString("N") + ".fw");
            using (BinaryWriter bw = new BinaryWriter(File.Create(strFile)))
            {
                bw.Write(frmFWUpdate.KERNEL_IMG_MAGIC_NUMBER);
                bw.Write(0x12345678u);
                bw.Write(Encoding.ASCII.GetBytes("Z-8072 Ultra".PadRight(16, '\0')));
                bw.Write(Encoding.ASCII.GetBytes("V 200301".PadRight(16, '\0')));
                bw.Write(new byte[2500]);
            }
            bool bDevDiff;
            ScannerStandInProcess.frmConnect("Z-8072 Ultra", m =>
            {
                clsTestForms.Get<TextBox>(m, "tbFwUpdatePath").Text = strFile;
                using (Timer tmr = ScannerStandInProcess.tmrCloseBoxes())
                    clsTestForms.objCall(m, "btUpdate_Click", m, EventArgs.Empty);
            }, out bDevDiff);
            File.Delete(strFile);

            Assert.Contains("in 3 blocks", scanner.strWaitLine("FIRMWARE done"));
            frmMainMenu main = ScannerStandInProcess.frmConnect("Z-8072 Ultra", m => { }, out bDevDiff);
            Assert.Equal("V 200301", strText(main.DecoderConfig.config_FWVersion));
        }

        [Fact]
        public void CommandSets_ReadAndWriteRoundTrip()
        {
            frmMainMenu main = clsTestForms.frmOpenOffline("Z-5652 Ultra");
            ListBox lstMsg = clsTestForms.Get<ListBox>(main, "lstMsg");
            IntPtr hList = lstMsg.Handle;   // the command-sets tab is EZ Command's: give its list a window here
            using (SerialPort spt = new SerialPort(scanner.strPortPath))
            using (ProgressBar pgb = new ProgressBar())
            {
                // As EZ Command's connect: open, read the version by a command frame, then take
                // the replies in DataReceived.
                spt.Open();
                main.EZCommand = new clsCommand(spt, pgb);
                Assert.Matches("^V [0-9]{6}$", Encoding.ASCII.GetString(main.EZCommand.aryGetVersion()));
                spt.DataReceived += main.DataReceived;
                SerialPortWatcher.vWatch(spt);

                Func<byte, byte, byte[], string> strSend = (bID, bCMD, aryData) =>
                {
                    typeof(frmMainMenu).GetField("g_iID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, bID);
                    typeof(frmMainMenu).GetField("g_iCMD", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, bCMD);
                    typeof(frmMainMenu).GetField("g_iData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, aryData);
                    int iItems = lstMsg.Items.Count;
                    clsTestForms.objCall(main, "btnSend_Click", main, EventArgs.Empty);
                    ScannerStandInProcess.vPumpUntil(() => lstMsg.Items.Count > iItems, "no reply shown in lstMsg");
                    return (string)lstMsg.Items[lstMsg.Items.Count - 1];
                };
                Assert.Equal("Auto Scan Mode", strSend(0x0E, 0x0D, new byte[] { 0x03 }));
                Assert.Equal("ACK", strSend(0xA1, 0x02, new byte[] { 0x01 }));
                Assert.Equal("Trigger Mode", strSend(0x0E, 0x0D, new byte[] { 0x03 }));
                spt.DataReceived -= main.DataReceived;
            }
            main.Close();
            main.Dispose();
        }

        [Fact]
        public void ImageRequest_ShowsAPictureOfTheScannersSize()
        {
            bool bDevDiff;
            int iWidth = 0, iHeight = 0;
            ScannerStandInProcess.frmConnect("Z-8072 Ultra", m =>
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
                tabOutline.SelectedIndex = 0;
            }, out bDevDiff);

            Assert.Equal(320, iWidth);
            Assert.Equal(240, iHeight);
        }
    }
}
