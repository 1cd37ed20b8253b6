using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Scan_Utility.Tests
{
    /// <summary>
    /// clsCommand's replies: a late reply of an earlier command, a reply whose checksum is wrong
    /// and a short frame, played over a pty pair made by socat. The run needs LD_PRELOAD set to
    /// bin/Debug/net48/libptyioctl.so.
    /// </summary>
    public class CommandTests
    {
        /// <summary>
        /// A pty pair made by socat: the program opens strHostPath, the test plays the device on
        /// strDevicePath.
        /// </summary>
        internal class MonoPtyPair : IDisposable
        {
            public string strHostPath;
            public string strDevicePath;
            public string strDir;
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
        public void clsCommand_aryGetVersion_ReadsItsOwnReply_WrongChecksumOrShortFrameGivesNullAndFailMessage()
        {
            // The version reply (data "V 200207" and 8 NULs), the same with its last checksum byte
            // wrong, and a frame of 3 bytes.
            byte[] aryReply = { 0x14, 0x52, 0x0E, 0x0D, 0x56, 0x20, 0x32, 0x30, 0x30, 0x32, 0x30, 0x37,
                                0, 0, 0, 0, 0, 0, 0, 0, 0xFD, 0xDE };
            byte[] aryWrongChecksum = (byte[])aryReply.Clone();
            aryWrongChecksum[21] ^= 0x01;
            byte[] aryShort = { 0x01, 0x52, 0x0E };
            List<string> lstBoxes = new List<string>();
            List<byte[]> lstData = new List<byte[]>();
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
                // The device answers the 7-byte command frame as soon as it has read it.
                Action<byte[]> vAsk = aryAnswer =>
                {
                    Thread thrDevice = new Thread(() =>
                    {
                        byte[] aryCmd = new byte[7];
                        for (int n = 0; n < aryCmd.Length; )
                            n += sptDevice.Read(aryCmd, n, aryCmd.Length - n);
                        sptDevice.Write(aryAnswer, 0, aryAnswer.Length);
                    });
                    thrDevice.Start();
                    lstData.Add(cmd.aryGetVersion());
                    thrDevice.Join();
                };
                // A reply of an earlier command that came after that command's wait.
                sptDevice.Write(aryWrongChecksum, 0, aryWrongChecksum.Length);
                ScannerStandInProcess.vPumpUntil(() => sptHost.BytesToRead == aryWrongChecksum.Length, "the late reply did not reach the host end");
                vAsk(aryReply);
                vAsk(aryWrongChecksum);
                vAsk(aryShort);
                cmd.Dispose();
            }

            Assert.Equal("V 200207\0\0\0\0\0\0\0\0", Encoding.ASCII.GetString(lstData[0]));
            Assert.Null(lstData[1]);
            Assert.Null(lstData[2]);
            // The MSG_CHECKSUM_FAIL messages reached clsCommand.WndProc, which showed these boxes.
            string strFail = "Send Comamnd ==> ID:0x0E, CMD:0x0D, Data:0x02 return checksum fail !";
            Assert.Equal(new[] { strFail, strFail }, lstBoxes);
        }
    }
}
