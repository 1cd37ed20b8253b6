using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Scan_Utility.Tests
{
    /// <summary>
    /// Tests of the Mono stand-ins in stubs/ (User32, SerialPortWatcher, libptyioctl.so), driven
    /// through the program's own code over a pty pair made by socat. The run needs LD_PRELOAD set
    /// to bin/Debug/net48/libptyioctl.so and MONO_REGISTRY_PATH set to a folder of the run.
    /// </summary>
    public class MonoStandInTests
    {
        #region Helpers
        private const int TIMEOUT_MS = 10000;

        /// <summary>
        /// A pty pair made by socat: the program opens strHostPath, the test plays the device on
        /// strDevicePath.
        /// </summary>
        private class MonoPtyPair : IDisposable
        {
            public string strHostPath;
            public string strDevicePath;
            private string strDir;
            private Process prcSocat;

            public MonoPtyPair()
            {
                strDir = Path.Combine(Path.GetTempPath(), "ezu_pty_" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(strDir);
                strHostPath = Path.Combine(strDir, "host");
                strDevicePath = Path.Combine(strDir, "device");
                ProcessStartInfo psi = new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + strHostPath + " pty,raw,echo=0,link=" + strDevicePath);
                psi.UseShellExecute = false;
                prcSocat = Process.Start(psi);
                vWaitFor(() => File.Exists(strHostPath) && File.Exists(strDevicePath), "socat made no pty pair");
            }

            public void Dispose()
            {
                prcSocat.Kill();
                prcSocat.WaitForExit();
                Directory.Delete(strDir, true);
            }
        }

        private static void vWaitFor(Func<bool> bDone, string strWhat)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!bDone())
            {
                if (sw.ElapsedMilliseconds > TIMEOUT_MS)
                    throw new TimeoutException(strWhat);
                Thread.Sleep(10);
            }
        }

        private static byte[] aryReadDevice(SerialPort sptDevice, int iCount)
        {
            vWaitFor(() => sptDevice.BytesToRead >= iCount, "the device got fewer than " + iCount + " bytes");
            byte[] aryRead = new byte[iCount];
            sptDevice.Read(aryRead, 0, iCount);
            return aryRead;
        }

        private static readonly byte[] aryGetVersionFrame = { 0x05, 0x57, 0x0E, 0x0D, 0x02, 0xFF, 0x87 };

        // Version reply of spec/protocol.md §6.2: data "V 200207" and 8 NULs.
        private static byte[] aryVersionReply()
        {
            return new byte[] { 0x14, 0x52, 0x0E, 0x0D, 0x56, 0x20, 0x32, 0x30, 0x30, 0x32, 0x30, 0x37,
                                0, 0, 0, 0, 0, 0, 0, 0, 0xFD, 0xDE };
        }

        /// <summary>
        /// Sends a version request through clsCommand with the device's reply already queued
        /// (clsCommand reads the reply 30 ms after its write and does not empty the input buffer
        /// first, so a queued reply takes no timing luck). Message boxes shown meanwhile are
        /// closed and their texts returned in lstBoxes.
        /// </summary>
        private static byte[] aryGetVersionWithReply(byte[] aryReply, System.Collections.Generic.List<string> lstBoxes)
        {
            using (MonoPtyPair pair = new MonoPtyPair())
            using (SerialPort sptHost = new SerialPort(pair.strHostPath))
            using (SerialPort sptDevice = new SerialPort(pair.strDevicePath))
            using (ProgressBar pgb = new ProgressBar())
            using (System.Windows.Forms.Timer tmrBoxes = new System.Windows.Forms.Timer())
            {
                sptHost.Open();
                sptDevice.Open();
                clsCommand cmd = new clsCommand(sptHost, pgb);

                // clsCommand's failure messages show a modal MessageBox on this thread; the timer
                // runs inside its message loop, keeps the text (Mono's MessageBoxForm field) and
                // closes it.
                tmrBoxes.Interval = 100;
                tmrBoxes.Tick += (s, e) =>
                {
                    foreach (Form frm in Application.OpenForms)
                        if (frm.GetType().Name == "MessageBoxForm")
                        {
                            lstBoxes.Add((string)frm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm));
                            frm.Close();
                            break;
                        }
                };
                tmrBoxes.Start();

                sptDevice.Write(aryReply, 0, aryReply.Length);
                vWaitFor(() => sptHost.BytesToRead == aryReply.Length, "the reply did not reach the host end");

                byte[] aryData = cmd.aryGetVersion();

                Assert.Equal(aryGetVersionFrame, aryReadDevice(sptDevice, aryGetVersionFrame.Length));
                if (aryData != null)
                    Assert.Equal(pgb.Maximum, pgb.Value);  // MSG_PROGESS reached clsCommand.WndProc
                cmd.Dispose();
                return aryData;
            }
        }
        #endregion

        [Fact]
        public void clsCommand_aryGetVersion_SendsFrameAndReturnsReplyData()
        {
            System.Collections.Generic.List<string> lstBoxes = new System.Collections.Generic.List<string>();

            byte[] aryData = aryGetVersionWithReply(aryVersionReply(), lstBoxes);

            byte[] aryExpected = new byte[16];
            Array.Copy(aryVersionReply(), 4, aryExpected, 0, 16);
            Assert.Equal(aryExpected, aryData);
            Assert.Empty(lstBoxes);
        }

        [Fact]
        public void clsCommand_aryGetVersion_WrongChecksumGivesNullAndFailMessage()
        {
            System.Collections.Generic.List<string> lstBoxes = new System.Collections.Generic.List<string>();
            byte[] aryReply = aryVersionReply();
            aryReply[aryReply.Length - 1] ^= 0x01;

            byte[] aryData = aryGetVersionWithReply(aryReply, lstBoxes);

            Assert.Null(aryData);
            // The MSG_CHECKSUM_FAIL message reached clsCommand.WndProc, which showed this box.
            Assert.Equal(new[] { "Send Comamnd ==> ID:0x0E, CMD:0x0D, Data:0x02 return checksum fail !" }, lstBoxes);
        }

        [Fact]
        public void frmStartMenu_SendMessageConnect_OpensRegistryPort()
        {
            Assert.False(string.IsNullOrEmpty(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH")), "MONO_REGISTRY_PATH must name a folder of the test run");
            const string strInstance = @"USB\VID_24EA&PID_0187\MONOSTANDIN1";
            BindingFlags bf = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic;
            using (MonoPtyPair pair = new MonoPtyPair())
            {
                // One USB virtual-COM scanner and no HID one (spec/protocol.md §2.4).
                Registry.LocalMachine.DeleteSubKeyTree(@"SYSTEM\CurrentControlSet\Services\HidUsb", false);
                using (RegistryKey keyEnum = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\usbser\Enum"))
                {
                    keyEnum.SetValue("Count", 1, RegistryValueKind.DWord);
                    keyEnum.SetValue("0", strInstance);
                }
                using (RegistryKey keyDevice = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Enum\" + strInstance + @"\Device Parameters"))
                    keyDevice.SetValue("PortName", pair.strHostPath);

                frmStartMenu frm = new frmStartMenu();
                try
                {
                    int MSG_CONNECT = (int)typeof(frmStartMenu).GetField("MSG_CONNECT", bf).GetValue(null);
                    int WP_CONNECT_USB = (int)typeof(frmStartMenu).GetField("WP_CONNECT_USB", bf).GetValue(null);
                    SerialPort spt1 = (SerialPort)typeof(frmStartMenu).GetField("spt1", bf).GetValue(frm);

                    // The start window's own route into the connect (frmStartMenu_Load).
                    frmStartMenu.SendMessage(frm.Handle, MSG_CONNECT, WP_CONNECT_USB, 0);

                    Assert.True(spt1.IsOpen);
                    Assert.Equal(pair.strHostPath, spt1.PortName);
                    Assert.Equal(pair.strHostPath, frm.g_strPortName);
                    Assert.True(((Thread)typeof(frmStartMenu).GetField("ThreadReceive", bf).GetValue(frm)).IsAlive);
                }
                finally
                {
                    // Stops the SendFW reader before the form and its port are disposed: it leaves
                    // its loop once isSendFW is false, and a byte from the device wakes its
                    // ReadExisting (which waits for data under Mono).
                    Thread thrReceive = (Thread)typeof(frmStartMenu).GetField("ThreadReceive", bf).GetValue(frm);
                    typeof(frmStartMenu).GetField("isSendFW", bf).SetValue(frm, false);
                    if (thrReceive != null)
                        using (SerialPort sptDevice = new SerialPort(pair.strDevicePath))
                        {
                            sptDevice.Open();
                            sptDevice.Write("x");
                            Assert.True(thrReceive.Join(TIMEOUT_MS));
                        }
                    frm.Dispose();
                    Registry.LocalMachine.DeleteSubKeyTree(@"SYSTEM\CurrentControlSet\Services\usbser");
                    Registry.LocalMachine.DeleteSubKeyTree(@"SYSTEM\CurrentControlSet\Enum\" + strInstance);
                }
            }
        }
    }
}
