using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Scan_Utility.Tests
{
    /// <summary>
    /// clsCommand's error path: a reply whose checksum is wrong, played over a pty pair made by
    /// socat. The run needs LD_PRELOAD set to bin/Debug/net48/libptyioctl.so.
    /// </summary>
    public class CommandTests
    {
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
                ScannerStandInProcess.vPumpUntil(() => File.Exists(strHostPath) && File.Exists(strDevicePath), "socat made no pty pair");
            }

            public void Dispose()
            {
                prcSocat.Kill();
                prcSocat.WaitForExit();
                Directory.Delete(strDir, true);
            }
        }

        [Fact]
        public void clsCommand_aryGetVersion_WrongChecksumGivesNullAndFailMessage()
        {
            // The version reply (data "V 200207" and 8 NULs) with its last checksum byte wrong.
            byte[] aryReply = { 0x14, 0x52, 0x0E, 0x0D, 0x56, 0x20, 0x32, 0x30, 0x30, 0x32, 0x30, 0x37,
                                0, 0, 0, 0, 0, 0, 0, 0, 0xFD, 0xDE ^ 0x01 };
            List<string> lstBoxes = new List<string>();
            byte[] aryData;
            using (MonoPtyPair pair = new MonoPtyPair())
            using (SerialPort sptHost = new SerialPort(pair.strHostPath))
            using (SerialPort sptDevice = new SerialPort(pair.strDevicePath))
            using (ProgressBar pgb = new ProgressBar())
            // clsCommand's failure messages show a modal MessageBox on this thread: its text
            // (Mono's MessageBoxForm field) is kept and the box closed.
            using (System.Windows.Forms.Timer tmrBoxes = clsTestForms.tmrAnswer(frm =>
            {
                if (frm.GetType().Name != "MessageBoxForm")
                    return false;
                lstBoxes.Add((string)frm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm));
                frm.Close();
                return true;
            }))
            {
                sptHost.Open();
                sptDevice.Open();
                clsCommand cmd = new clsCommand(sptHost, pgb);
                // clsCommand reads the reply 30 ms after its write and does not empty the input
                // buffer first, so a reply queued beforehand takes no timing luck.
                sptDevice.Write(aryReply, 0, aryReply.Length);
                ScannerStandInProcess.vPumpUntil(() => sptHost.BytesToRead == aryReply.Length, "the reply did not reach the host end");

                aryData = cmd.aryGetVersion();
                cmd.Dispose();
            }

            Assert.Null(aryData);
            // The MSG_CHECKSUM_FAIL message reached clsCommand.WndProc, which showed this box.
            Assert.Equal(new[] { "Send Comamnd ==> ID:0x0E, CMD:0x0D, Data:0x02 return checksum fail !" }, lstBoxes);
        }
    }
}
