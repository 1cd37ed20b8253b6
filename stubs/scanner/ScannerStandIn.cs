// A stand-in for the barcode scanner device (a USB virtual-COM or RS232 scanner), run with mono.
// It makes a pty pair, announces the program's end of it (USB: the registry entries frmStartMenu
// reads; RS232: a /dev/ttyUSB* link that SerialPort.GetPortNames lists) and answers the program's
// serial protocol from its own state: the DevSync connect handshake, Apply and firmware update,
// command frames and the image request. Its configuration is the chosen model's factory default,
// made by the program's own classes (clsModelFactory, config.SetDefault, config.Items2ALL) loaded
// from "EZ Utility.exe".
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using Mono.Unix;
using Mono.Unix.Native;

namespace ScannerStandIn
{
    class clsScannerStandIn
    {
        #region const
        private const int O_RDWR = 0x2;
        private const int O_NOCTTY = 0x100;
        private const int O_NONBLOCK = 0x800;
        private const int F_SETFL = 4;
        private const short POLLIN = 0x1;
        private const short POLLOUT = 0x4;
        private const short POLLHUP = 0x10;
        private const int TCSANOW = 0;
        private const uint B50 = 0x1;               // speed_t code of 50 baud: the stand-in's mark, no program port uses it
        private const uint B921600 = 0x1007;        // speed_t code of 921600 baud (Linux)

        private const string strUsbSerEnum = @"SYSTEM\CurrentControlSet\Services\usbser\Enum";
        private const string strInstance = @"USB\VID_24EA&PID_0187\6&STANDIN&0&1";
        private const string strDeviceParameters = @"SYSTEM\CurrentControlSet\Enum\" + strInstance + @"\Device Parameters";

        private const uint KERNEL_IMG_MAGIC_NUMBER = 0x99280AAA;
        private const uint DECODE_IMG_MAGIC_NUMBER = 0x0AAA9928;
        private const uint DEV_CONFIG_MAGIC_NUMBER = 0x19771002;
        private const uint MDC_FW_MAGIC_NUMBER = 0x0ABC6688;
        private const uint ENCRYPT_MAGIC_NUMBER = 0x22183779;

        private const byte SOURCE_HOST = 0x57;      // 'W'
        private const byte SOURCE_DEVICE = 0x52;    // 'R'
        private const byte ACK = 0xEC;
        private const byte NAK = 0xE0;
        #endregion

        #region libc
        [StructLayout(LayoutKind.Sequential)]
        private struct stPollFd { public int fd; public short events; public short revents; }

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int ptsname_r(int fd, byte[] buf, IntPtr buflen);
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int fcntl(int fd, int cmd, int arg);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int poll([In, Out] stPollFd[] fds, uint nfds, int timeout);
        [DllImport("libc", SetLastError = true)] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int tcsetattr(int fd, int act, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] private static extern uint cfgetospeed(byte[] termios);
        [DllImport("libc")] private static extern int cfsetspeed(byte[] termios, uint speed);
        [DllImport("libc", SetLastError = true)] private static extern int symlink(string target, string linkpath);
        [DllImport("libc", SetLastError = true)] private static extern int unlink(string path);
        #endregion

        #region Variables
        // Start options
        private string strModel = "Z-8072 Ultra";
        private string strFwVersion = "200207";
        private string strMode = "usb";                 // usb | rs232
        private string strRs232Link = "/dev/ttyUSB9";
        private string strExe = null;
        private bool bEzCommand = false;                // the program is EZ Command: no DevSync when it opens the port
        private bool bStopOnStdinClose = false;
        private int iImgWidth = 640;
        private int iImgHeight = 480;
        private List<KeyValuePair<int, byte>> lstSet = new List<KeyValuePair<int, byte>>();

        // Device state
        private byte[] aryConfig;                       // what a connect reads (model, version, settings)
        private byte[] aryFactoryConfig;                // the model's factory default, for A1/01 Factory_Default
        private string strModelNameUpdate;              // the name the program puts in Apply headers
        private Dictionary<int, byte[]> dicCmdValue = new Dictionary<int, byte[]>();   // command-set values, key ID<<8|CMD
        private int iImageCount = 0;

        // pty and session
        private int iMaster = -1;
        private string strSlave;
        private string strPortPath;
        private volatile bool bRunning = true;
        private bool bOpen = false;
        private Stopwatch swOpen = new Stopwatch();
        private Stopwatch swIdle = new Stopwatch();
        private Stopwatch swHostSync = new Stopwatch();
        private Stopwatch swClosed = new Stopwatch();
        private bool bReopened = false;
        private uint iSpeed;                            // the speed the program opened the port with
        private List<byte> lstRx = new List<byte>();
        private enum Phase { Idle, WaitHostSync, HostSyncSeen, ConfigSent, UpdHeader, UpdBlocks }
        private Phase enPhase = Phase.Idle;
        private bool bDevSyncDue = false;
        private bool bForceUpdate = false;              // set by the 0x0C Update command
        private uint iUpdMagic = 0;
        private uint iUpdChecksum = 0;
        private byte[] aryUpdHeader;
        private List<byte[]> lstUpdBlocks = new List<byte[]>();
        #endregion

        static int Main(string[] args)
        {
            clsScannerStandIn fStandIn = new clsScannerStandIn();
            return fStandIn.iRun(args);
        }

        #region Start and stop
        private int iRun(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                if (a == "--model") strModel = args[++i];
                else if (a == "--fw") strFwVersion = args[++i];
                else if (a == "--mode") strMode = args[++i];
                else if (a == "--port") strRs232Link = args[++i];
                else if (a == "--exe") strExe = args[++i];
                else if (a == "--ezcommand") bEzCommand = true;
                else if (a == "--stdin") bStopOnStdinClose = true;
                else if (a == "--image")
                {
                    string[] aryWH = args[++i].Split('x');
                    iImgWidth = int.Parse(aryWH[0]);
                    iImgHeight = int.Parse(aryWH[1]);
                }
                else if (a == "--set")
                {
                    string[] aryKV = args[++i].Split('=');
                    lstSet.Add(new KeyValuePair<int, byte>(iParse(aryKV[0]), (byte)iParse(aryKV[1])));
                }
                else
                {
                    Console.Error.WriteLine("usage: ScannerStandIn.exe [--model NAME] [--fw yymmdd] [--mode usb|rs232] [--port /dev/ttyUSBn]"
                        + " [--ezcommand] [--set OFFSET=VALUE]... [--image WxH] [--exe \"EZ Utility.exe\"] [--stdin]");
                    return 2;
                }
            }
            if (strExe == null)
                strExe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../bin/Debug/net48/EZ Utility.exe"));

            vMakeConfig();
            vOpenPty();
            vAnnounce();

            UnixSignal[] arySignal = new UnixSignal[] { new UnixSignal(Signum.SIGTERM), new UnixSignal(Signum.SIGINT) };
            Thread thSignal = new Thread(() => { UnixSignal.WaitAny(arySignal); bRunning = false; });
            thSignal.IsBackground = true;
            thSignal.Start();
            if (bStopOnStdinClose)
            {
                Thread thStdin = new Thread(() => { while (Console.In.Read() >= 0) { } bRunning = false; });
                thStdin.IsBackground = true;
                thStdin.Start();
            }

            Console.WriteLine("READY " + strPortPath);
            Console.Out.Flush();
            try
            {
                vLoop();
            }
            catch (IOException)
            {
                // The output pipe of the process that started it is gone: stop as on SIGTERM.
            }
            finally
            {
                vRemove();
            }
            return 0;
        }

        private static int iParse(string s)
        {
            if (s.StartsWith("0x"))
                return Convert.ToInt32(s.Substring(2), 16);
            return int.Parse(s);
        }

        /// <summary>
        /// The program's own profile and config classes give the model's factory default layout.
        /// </summary>
        private void vMakeConfig()
        {
            Assembly asmProgram = Assembly.LoadFrom(strExe);
            Type tUI = asmProgram.GetType("Scan_Utility.clsUI");
            Type tDeviceData = asmProgram.GetType("Scan_Utility.clsDeviceData");
            Type tFactory = asmProgram.GetType("Scan_Utility.clsModelFactory");
            Type tConfig = asmProgram.GetType("Scan_Utility.config");
            Type tStartMenu = asmProgram.GetType("Scan_Utility.frmStartMenu");
            MethodInfo miCreateModel = tFactory.GetMethod("vCreateModel", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);

            // The model is given as a ModelNameDevice name (or as the name the model box shows).
            string strModelText = null;
            foreach (string strText in (string[])oGetStatic(tUI, "ModelNameText"))
            {
                miCreateModel.Invoke(null, new object[] { strText });
                if (strText == strModel || (string)oGetStatic(tDeviceData, "strModelNameDevice") == strModel)
                {
                    strModelText = strText;
                    break;
                }
            }
            if (strModelText == null)
                throw new ArgumentException("unknown model " + strModel);
            string strModelNameDevice = (string)oGetStatic(tDeviceData, "strModelNameDevice");
            strModelNameUpdate = (string)oGetStatic(tDeviceData, "strModelNameUpdate");

            // SetDefault takes the connect mode (1 = RS232) and the version bits; bit value 2 is
            // set from the firmware version frmStartMenu starts defaulting to 9600 baud.
            int iConnectMode = (strMode == "rs232") ? 1 : 2;
            int iBaud9600Ver = (int)tStartMenu.GetField("constRS232BaudRateDefault9600Ver", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            byte iVerCheck = (byte)(int.Parse(strFwVersion) >= iBaud9600Ver ? 2 : 0);
            object oConfig = Activator.CreateInstance(tConfig, new object[] { iConnectMode, iVerCheck });
            tConfig.GetMethod("SetDefault").Invoke(oConfig, null);
            byte[] aryModelName = new byte[16];
            Encoding.ASCII.GetBytes(strModelNameDevice, 0, strModelNameDevice.Length, aryModelName, 0);
            byte[] aryFwVersion = new byte[16];
            Encoding.ASCII.GetBytes("V " + strFwVersion, 0, 2 + strFwVersion.Length, aryFwVersion, 0);
            Array.Copy(aryModelName, (byte[])tConfig.GetField("config_ModelName").GetValue(oConfig), 16);
            Array.Copy(aryFwVersion, (byte[])tConfig.GetField("config_FWVersion").GetValue(oConfig), 16);
            // A scanner on the USB virtual COM port outputs over it (OUTPUT_MODE 2 = USB VCOM).
            if (strMode == "usb")
                tConfig.GetProperty("OUTPUT_MODE").SetValue(oConfig, (byte)2, null);
            tConfig.GetMethod("Items2ALL").Invoke(oConfig, null);
            aryFactoryConfig = (byte[])((byte[])tConfig.GetField("config_All").GetValue(oConfig)).Clone();

            aryConfig = (byte[])aryFactoryConfig.Clone();
            foreach (KeyValuePair<int, byte> kv in lstSet)
                aryConfig[kv.Key] = kv.Value;
            Console.WriteLine("MODEL " + strModelNameDevice + " (" + strModelText + "), firmware V " + strFwVersion + ", config " + aryConfig.Length + " bytes");
        }

        private static object oGetStatic(Type t, string strName)
        {
            BindingFlags bf = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo fi = t.GetField(strName, bf);
            if (fi != null)
                return fi.GetValue(null);
            return t.GetProperty(strName, bf).GetValue(null, null);
        }

        /// <summary>
        /// Master end for the stand-in; the slave end is the program's port, raw from the start.
        /// The stand-in keeps no slave fd open, so POLLHUP on the master tells that the program
        /// has closed its port.
        /// </summary>
        private void vOpenPty()
        {
            iMaster = posix_openpt(O_RDWR | O_NOCTTY);
            if (iMaster < 0 || grantpt(iMaster) != 0 || unlockpt(iMaster) != 0)
                throw new IOException("posix_openpt failed, errno " + Marshal.GetLastWin32Error());
            byte[] aryName = new byte[128];
            ptsname_r(iMaster, aryName, (IntPtr)aryName.Length);
            strSlave = Encoding.ASCII.GetString(aryName, 0, Array.IndexOf(aryName, (byte)0));
            fcntl(iMaster, F_SETFL, O_RDWR | O_NONBLOCK);

            int iSlave = open(strSlave, O_RDWR | O_NOCTTY);
            byte[] aryTermios = new byte[128];
            tcgetattr(iSlave, aryTermios);
            cfmakeraw(aryTermios);
            cfsetspeed(aryTermios, B50);
            tcsetattr(iSlave, TCSANOW, aryTermios);
            close(iSlave);
        }

        /// <summary>
        /// USB: the usbser Enum entry and its PortName, as frmStartMenu.FindDevice/bGetName read
        /// them. RS232: a /dev/ttyUSB* link to the slave, which Mono's GetPortNames lists.
        /// </summary>
        private void vAnnounce()
        {
            if (strMode == "rs232")
            {
                unlink(strRs232Link);
                if (symlink(strSlave, strRs232Link) != 0)
                    throw new IOException("symlink " + strRs232Link + " failed, errno " + Marshal.GetLastWin32Error());
                strPortPath = strRs232Link;
            }
            else
            {
                RegistryKey keyEnum = Registry.LocalMachine.CreateSubKey(strUsbSerEnum);
                keyEnum.SetValue("0", strInstance);
                keyEnum.SetValue("Count", 1);
                keyEnum.Close();
                RegistryKey keyParam = Registry.LocalMachine.CreateSubKey(strDeviceParameters);
                keyParam.SetValue("PortName", strSlave);
                keyParam.Close();
                strPortPath = strSlave;
            }
        }

        private void vRemove()
        {
            if (strMode == "rs232")
                unlink(strRs232Link);
            else
            {
                // As when a device is unplugged, the usbser Enum key stays with Count 0, so a
                // process that holds the key open keeps its folder.
                RegistryKey keyEnum = Registry.LocalMachine.CreateSubKey(strUsbSerEnum);
                keyEnum.SetValue("Count", 0);
                keyEnum.DeleteValue("0", false);
                keyEnum.Close();
            }
            close(iMaster);
        }
        #endregion

        #region Session loop
        private void vLoop()
        {
            stPollFd[] aryFd = new stPollFd[1];
            byte[] aryBuf = new byte[65536];
            while (bRunning)
            {
                aryFd[0].fd = iMaster;
                aryFd[0].events = POLLIN;
                aryFd[0].revents = 0;
                poll(aryFd, 1, 10);
                bool bHangUp = (aryFd[0].revents & POLLHUP) != 0;

                // Every SerialPort.Open sets the line speed, so a speed other than the stand-in's
                // mark tells that the program has opened the port (also when it closed and
                // reopened it between two polls); the mark is then set again.
                if (!bHangUp && iGetSpeed() != B50)
                {
                    vSessionStart();
                    vSetSpeed(B50);
                }
                if (!bOpen)
                {
                    Thread.Sleep(20);
                    continue;
                }

                // What the program wrote just before closing its port still comes first.
                if ((aryFd[0].revents & POLLIN) != 0)
                {
                    long n = (long)read(iMaster, aryBuf, (IntPtr)aryBuf.Length);
                    if (n > 0)
                    {
                        for (int i = 0; i < n; i++)
                            lstRx.Add(aryBuf[i]);
                        swIdle.Restart();
                        bDevSyncDue = false;
                    }
                }
                vStep();
                if (bHangUp)
                    vSessionEnd();
            }
        }

        private void vSessionStart()
        {
            bReopened = bOpen || (swClosed.IsRunning && swClosed.ElapsedMilliseconds < 300);
            bOpen = true;
            iSpeed = iGetSpeed();
            swOpen.Restart();
            lstRx.Clear();
            enPhase = Phase.Idle;
            bForceUpdate = false;
            bDevSyncDue = true;
            Console.WriteLine("OPEN");
        }

        private void vSessionEnd()
        {
            bOpen = false;
            lstRx.Clear();
            enPhase = Phase.Idle;
            swClosed.Restart();
            Console.WriteLine("CLOSE");
        }

        /// <summary>
        /// Acts on what has arrived and on the session's timers.
        /// </summary>
        private void vStep()
        {
            // The program never speaks first for a connect or an update, so DevSync is sent once,
            // shortly after it opens the port: at once for an update (921600 baud) and for an
            // RS232 connect. A USB scanner starts only when the user scans the setting barcode of
            // the start window, after choosing the model; the start window then closes and at once
            // reopens the port, which the stand-in takes as that moment. EZ Command speaks first
            // with command frames.
            if (bDevSyncDue && swOpen.ElapsedMilliseconds >= 300)
            {
                bDevSyncDue = false;
                if (iSpeed == B921600 || (!bEzCommand && (strMode == "rs232" || bReopened)))
                    vDevSync();
            }

            // Connect (frmStartMenu.SendFW) repeats HostSync every 500 ms until it gets bytes;
            // an update (frmFWUpdate) sends it once. At 921600 baud it is always an update.
            if (enPhase == Phase.HostSyncSeen && swHostSync.ElapsedMilliseconds >= 800)
                vStartUpdate();

            if (enPhase == Phase.UpdHeader)
            {
                if (lstRx.Count >= 40)
                    vUpdateHeader();
                return;
            }
            if (enPhase == Phase.UpdBlocks)
            {
                vUpdateBlocks();
                return;
            }

            while (lstRx.Count > 0)
            {
                if (lstRx.Count >= 2 && lstRx[1] == SOURCE_HOST)
                {
                    if (lstRx.Count < lstRx[0] + 2)
                        return;
                    byte[] aryFrame = lstRx.GetRange(0, lstRx[0] + 2).ToArray();
                    lstRx.RemoveRange(0, aryFrame.Length);
                    vCommand(aryFrame);
                }
                else if (bStartsWith("HostSync\r"))
                {
                    lstRx.RemoveRange(0, 9);
                    vHostSync();
                }
                else if (bStartsWith("Echo"))
                {
                    lstRx.RemoveRange(0, 4);
                    if (enPhase == Phase.ConfigSent)
                    {
                        enPhase = Phase.Idle;
                        Console.WriteLine("CONNECTED");
                    }
                }
                else if (bIsPrefix("HostSync\r") || bIsPrefix("Echo") || lstRx.Count < 2)
                    return;
                else
                    lstRx.RemoveAt(0);
            }
        }

        private bool bStartsWith(string s)
        {
            if (lstRx.Count < s.Length)
                return false;
            for (int i = 0; i < s.Length; i++)
                if (lstRx[i] != (byte)s[i])
                    return false;
            return true;
        }

        private bool bIsPrefix(string s)
        {
            if (lstRx.Count >= s.Length)
                return false;
            for (int i = 0; i < lstRx.Count; i++)
                if (lstRx[i] != (byte)s[i])
                    return false;
            return true;
        }

        private uint iGetSpeed()
        {
            byte[] aryTermios = new byte[128];
            tcgetattr(iMaster, aryTermios);     // a pty master reports and sets the slave's settings
            return cfgetospeed(aryTermios);
        }

        private void vSetSpeed(uint iCode)
        {
            byte[] aryTermios = new byte[128];
            tcgetattr(iMaster, aryTermios);
            cfsetspeed(aryTermios, iCode);
            tcsetattr(iMaster, TCSANOW, aryTermios);
        }

        /// <summary>
        /// Writes one message in one piece; gives up if the program closes the port meanwhile.
        /// </summary>
        private void vSend(byte[] aryData)
        {
            int iDone = 0;
            stPollFd[] aryFd = new stPollFd[1];
            while (iDone < aryData.Length)
            {
                byte[] aryPart = aryData;
                if (iDone > 0)
                {
                    aryPart = new byte[aryData.Length - iDone];
                    Array.Copy(aryData, iDone, aryPart, 0, aryPart.Length);
                }
                long n = (long)write(iMaster, aryPart, (IntPtr)aryPart.Length);
                if (n > 0)
                {
                    iDone += (int)n;
                    continue;
                }
                aryFd[0].fd = iMaster;
                aryFd[0].events = POLLOUT;
                aryFd[0].revents = 0;
                poll(aryFd, 1, 100);
                if ((aryFd[0].revents & POLLHUP) != 0)
                    return;
            }
        }

        private void vSendText(string s)
        {
            vSend(Encoding.ASCII.GetBytes(s));
        }
        #endregion

        #region Connect handshake, Apply and firmware update
        private void vDevSync()
        {
            vSendText("DevSync");
            enPhase = Phase.WaitHostSync;
            Console.WriteLine("DevSync sent");
        }

        private void vHostSync()
        {
            if (enPhase == Phase.WaitHostSync)
            {
                if (bForceUpdate || iSpeed == B921600)
                    vStartUpdate();
                else
                {
                    enPhase = Phase.HostSyncSeen;
                    swHostSync.Restart();
                }
            }
            else if (enPhase == Phase.HostSyncSeen)
            {
                // The second HostSync: this is a connect, which waits for the configuration.
                vSend(aryConfig);
                enPhase = Phase.ConfigSent;
                Console.WriteLine("CONFIG sent " + aryConfig.Length + " bytes");
            }
        }

        private void vStartUpdate()
        {
            enPhase = Phase.UpdHeader;
            lstUpdBlocks.Clear();
            vSendText("Echo");
        }

        /// <summary>
        /// 40-byte header: magic and checksum (LE), model name, version. frmFWUpdate sends an
        /// encrypted image's magic decoded; the 0x0C command path sends the file's header as is.
        /// </summary>
        private void vUpdateHeader()
        {
            aryUpdHeader = lstRx.GetRange(0, 40).ToArray();
            lstRx.RemoveRange(0, 40);
            iUpdMagic = BitConverter.ToUInt32(aryUpdHeader, 0);
            iUpdChecksum = BitConverter.ToUInt32(aryUpdHeader, 4);
            uint iPlain = iUpdMagic ^ ENCRYPT_MAGIC_NUMBER;
            if (iPlain == DECODE_IMG_MAGIC_NUMBER || iPlain == KERNEL_IMG_MAGIC_NUMBER || iPlain == MDC_FW_MAGIC_NUMBER)
                iUpdMagic = iPlain;
            if (iUpdMagic != DEV_CONFIG_MAGIC_NUMBER && iUpdMagic != DECODE_IMG_MAGIC_NUMBER
                && iUpdMagic != KERNEL_IMG_MAGIC_NUMBER && iUpdMagic != MDC_FW_MAGIC_NUMBER)
            {
                Console.WriteLine("UPDATE refused: magic 0x" + iUpdMagic.ToString("X8"));
                enPhase = Phase.Idle;
                vSendText("Error");
                return;
            }
            Console.WriteLine("UPDATE header: magic 0x" + iUpdMagic.ToString("X8") + ", model \"" + strText(aryUpdHeader, 8) + "\", version \"" + strText(aryUpdHeader, 24) + "\"");
            enPhase = Phase.UpdBlocks;
            swIdle.Restart();
            vSendText("Echo");
        }

        /// <summary>
        /// Blocks are 1024 bytes (the last firmware block may be shorter); "End\r" alone after a
        /// quiet line ends the transfer.
        /// </summary>
        private void vUpdateBlocks()
        {
            if (lstRx.Count >= 1024)
            {
                lstUpdBlocks.Add(lstRx.GetRange(0, 1024).ToArray());
                lstRx.RemoveRange(0, 1024);
                vSendText("Echo");
                return;
            }
            if (lstRx.Count == 0 || swIdle.ElapsedMilliseconds < 200)
                return;
            if (bStartsWith("End\r") && lstRx.Count == 4)
            {
                lstRx.Clear();
                vUpdateEnd();
                return;
            }
            lstUpdBlocks.Add(lstRx.ToArray());
            lstRx.Clear();
            vSendText("Echo");
        }

        private void vUpdateEnd()
        {
            enPhase = Phase.Idle;
            if (iUpdMagic == DEV_CONFIG_MAGIC_NUMBER)
            {
                byte[] aryBlock = lstUpdBlocks.Count > 0 ? lstUpdBlocks[0] : new byte[0];
                uint iSum = 0;
                foreach (byte b in aryBlock)
                    iSum += b;
                if (aryBlock.Length < aryConfig.Length || iSum != iUpdChecksum)
                {
                    Console.WriteLine("APPLY refused: checksum 0x" + iSum.ToString("X") + " != 0x" + iUpdChecksum.ToString("X"));
                    vSendText("Error");
                    return;
                }
                // The settings are taken; the model name and firmware version (0..31) stay the device's own.
                Array.Copy(aryBlock, 32, aryConfig, 32, aryConfig.Length - 32);
                Console.WriteLine("APPLY done: " + aryConfig.Length + " config bytes taken");
            }
            else
            {
                int iBytes = 0;
                foreach (byte[] ary in lstUpdBlocks)
                    iBytes += ary.Length;
                Array.Copy(aryUpdHeader, 24, aryConfig, 16, 16);
                Console.WriteLine("FIRMWARE done: " + iBytes + " bytes in " + lstUpdBlocks.Count + " blocks, version now \"" + strText(aryConfig, 16) + "\"");
            }
            vSendText("Complete");
        }

        private static string strText(byte[] ary, int iOffset)
        {
            return Encoding.ASCII.GetString(ary, iOffset, 16).TrimEnd('\0');
        }
        #endregion

        #region Command frames
        /// <summary>
        /// [L][0x57][ID][CMD][data][CKhi][CKlo]; every byte including the checksum word sums to 0
        /// mod 0x10000. Replies use 0x52 and the same checksum; writes are acknowledged.
        /// </summary>
        private void vCommand(byte[] aryFrame)
        {
            int L = aryFrame[0];
            byte bID = aryFrame[2];
            byte bCMD = aryFrame[3];
            int iSum = 0;
            for (int i = 0; i < L; i++)
                iSum += aryFrame[i];
            int iCheck = (aryFrame[L] << 8) | aryFrame[L + 1];
            if (L < 5 || ((iSum + iCheck) & 0xFFFF) != 0)
            {
                Console.WriteLine("CMD checksum fail -> NAK");
                vSend(new byte[] { SOURCE_DEVICE, bID, NAK });
                return;
            }
            byte[] aryData = new byte[L - 4];
            Array.Copy(aryFrame, 4, aryData, 0, aryData.Length);
            string strLog = "CMD " + bID.ToString("X2") + "/" + bCMD.ToString("X2") + " " + BitConverter.ToString(aryData);

            if (bID == 0x0D && bCMD == 0x01)
            {
                vSendImage();
                Console.WriteLine(strLog + " -> image " + iImgWidth + "x" + iImgHeight);
                return;
            }
            if (bID == 0x0C && bCMD == 0x01)
            {
                // Update: the device starts the update handshake.
                Console.WriteLine(strLog + " -> update");
                bForceUpdate = true;
                vDevSync();
                return;
            }
            if (bID == 0x0E && bCMD == 0x0D)
            {
                byte[] aryValue = null;
                if (aryData[0] == 0x01)
                    aryValue = new byte[] { aryConfig[352] };          // output mode
                else if (aryData[0] == 0x02)
                    aryValue = aryTrim(aryConfig, 16);                 // firmware version text
                else if (aryData[0] == 0x03)
                    aryValue = aryGetValue(0xA1, 0x02);                // scan mode
                else if (aryData[0] == 0x06)
                    aryValue = aryTrim(aryConfig, 0);                  // model name
                if (aryValue == null)
                {
                    Console.WriteLine(strLog + " -> NAK");
                    vSend(new byte[] { SOURCE_DEVICE, bID, NAK });
                }
                else
                {
                    Console.WriteLine(strLog + " -> " + BitConverter.ToString(aryValue));
                    vSend(aryReply(bID, bCMD, aryValue));
                }
                return;
            }
            if (bID == 0xA1 && bCMD == 0x01)
            {
                // Factory default: the model's defaults and no command-set changes.
                aryConfig = (byte[])aryFactoryConfig.Clone();
                dicCmdValue.Clear();
                Console.WriteLine(strLog + " -> factory default, ACK");
                vSend(new byte[] { SOURCE_DEVICE, bID, ACK });
                return;
            }

            if (bIsGet(bID, bCMD, aryData))
            {
                byte[] aryValue = aryGetValue(bID, bCMD);
                Console.WriteLine(strLog + " get -> " + BitConverter.ToString(aryValue));
                vSend(aryReply(bID, bCMD, aryValue));
            }
            else
            {
                vSetValue(bID, bCMD, aryData);
                Console.WriteLine(strLog + " set -> ACK");
                vSend(new byte[] { SOURCE_DEVICE, bID, ACK });
            }
        }

        private static byte[] aryTrim(byte[] ary, int iOffset)
        {
            int n = 16;
            while (n > 2 && ary[iOffset + n - 1] == 0)
                n--;
            byte[] aryText = new byte[n];
            Array.Copy(ary, iOffset, aryText, 0, n);
            return aryText;
        }

        private static byte[] aryReply(byte bID, byte bCMD, byte[] aryValue)
        {
            int L = aryValue.Length + 4;
            byte[] aryFrame = new byte[L + 2];
            aryFrame[0] = (byte)L;
            aryFrame[1] = SOURCE_DEVICE;
            aryFrame[2] = bID;
            aryFrame[3] = bCMD;
            Array.Copy(aryValue, 0, aryFrame, 4, aryValue.Length);
            int iSum = 0;
            for (int i = 0; i < L; i++)
                iSum += aryFrame[i];
            int iCheck = (0x10000 - iSum) & 0xFFFF;
            aryFrame[L] = (byte)(iCheck >> 8);
            aryFrame[L + 1] = (byte)(iCheck & 0xFF);
            return aryFrame;
        }

        /// <summary>
        /// Data [0x00] reads; commands that have no read entry always write.
        /// </summary>
        private static bool bIsGet(byte bID, byte bCMD, byte[] aryData)
        {
            if (bID == 0xA0 || (bID == 0xA1 && bCMD == 0x02) || (bID == 0xA2 && bCMD == 0x01))
                return false;
            if (bID >= 0xB0 && ((bCMD >= 0x12 && bCMD <= 0x13) || (bCMD >= 0x21 && bCMD <= 0x27) || (bCMD >= 0x31 && bCMD <= 0x34)))
                return false;
            return aryData.Length == 1 && aryData[0] == 0x00;
        }

        private byte[] aryGetValue(byte bID, byte bCMD)
        {
            byte[] aryValue;
            if (dicCmdValue.TryGetValue((bID << 8) | bCMD, out aryValue))
                return aryValue;
            return aryDefaultValue(bID, bCMD);
        }

        /// <summary>
        /// Prefix/suffix, truncate and length writes are kept under their read command.
        /// </summary>
        private void vSetValue(byte bID, byte bCMD, byte[] aryData)
        {
            byte[] aryValue = aryData;
            if (bID >= 0xB0 && (bCMD == 0x12 || bCMD == 0x13))
                bCMD = (byte)(bCMD - 2);
            else if (bID >= 0xB0 && bCMD >= 0x21 && bCMD <= 0x27)
            {
                int iMode = bCMD - 0x21;
                aryValue = new byte[iMode == 0 ? 1 : (iMode <= 4 ? 2 : 3)];
                aryValue[0] = (byte)iMode;
                for (int i = 1; i < aryValue.Length && i - 1 < aryData.Length; i++)
                    aryValue[i] = aryData[i - 1];
                bCMD = 0x20;
            }
            else if (bID >= 0xB0 && bCMD >= 0x31 && bCMD <= 0x34)
            {
                aryValue = new byte[4];
                if (bCMD == 0x31)
                    aryValue[0] = aryData[0];
                else if (bCMD == 0x32)
                    Array.Copy(aryData, 0, aryValue, 0, Math.Min(2, aryData.Length));
                else if (bCMD == 0x33)
                    Array.Copy(aryData, 0, aryValue, 2, Math.Min(2, aryData.Length));
                bCMD = 0x30;
            }
            dicCmdValue[(bID << 8) | bCMD] = aryValue;
        }

        /// <summary>
        /// Values before any write: each within the set the command's reply decoder shows.
        /// </summary>
        private static byte[] aryDefaultValue(byte bID, byte bCMD)
        {
            const byte DISABLE = 0x0D, ENABLE = 0x0E;
            if (bID >= 0xB0 && (bCMD == 0x10 || bCMD == 0x11 || bCMD == 0x30))
                return new byte[4];
            if (bID == 0xA1)
            {
                switch (bCMD)
                {
                    case 0x02: return new byte[] { 2 };                     // Auto scan mode
                    case 0x03: case 0x04: return new byte[] { 1 };          // Auto
                    case 0x05: return new byte[] { ENABLE };
                    case 0x08: return new byte[] { 10 };                    // 500 msec
                    case 0x0A: case 0x0C: return new byte[] { 2 };          // level 3
                    case 0x0E: return new byte[] { 1 };                     // medium
                    case 0x0F: return new byte[] { 0x01, 0xC2, 0x00 };      // 115200
                    default: return new byte[] { 0 };
                }
            }
            if (bID == 0xA2)
            {
                switch (bCMD)
                {
                    case 0x03: return new byte[] { 1 };                     // CR/LF
                    case 0x08: case 0x09: case 0x0A: case 0x0E: case 0x0F: case 0x10: case 0x14: case 0x15:
                        return new byte[] { DISABLE };
                    case 0x0B: case 0x0C: case 0x0D: case 0x11: case 0x12: case 0x13:
                        return new byte[2];
                    default: return new byte[] { 0 };
                }
            }
            if (bID == 0xB0)
                return new byte[] { bCMD == 0x01 ? ENABLE : DISABLE };
            if (bCMD == 0x01)
                return new byte[] { ENABLE };                               // readable
            // Checksum, quiet-zone and UTF-8 options start at 1; enable/disable options at Disable.
            int iKey = (bID << 8) | bCMD;
            foreach (int iOne in new int[] { 0xB604, 0xB903, 0xBA02, 0xBC02, 0xBD02, 0xBD03, 0xBF02, 0xD002, 0xDB03 })
                if (iKey == iOne)
                    return new byte[] { 1 };
            foreach (int iED in new int[] { 0xB102, 0xB103, 0xB104, 0xB202, 0xB203, 0xB204, 0xB302, 0xB303, 0xB402, 0xB403, 0xB404,
                0xB602, 0xB603, 0xB802, 0xB902, 0xBA03, 0xBC03, 0xD202, 0xD302, 0xDA02, 0xDA03, 0xDB02, 0xDD02 })
                if (iKey == iED)
                    return new byte[] { DISABLE };
            return new byte[] { 0 };                                        // data redundant OFF, truncate off
        }
        #endregion

        #region Image
        /// <summary>
        /// Header 08 52 0D 01 W H (big-endian) and checksum, then width*height grey bytes, in one
        /// write. The pattern shifts with every request.
        /// </summary>
        private void vSendImage()
        {
            byte[] aryHeader = aryReply(0x0D, 0x01, new byte[] { (byte)(iImgWidth >> 8), (byte)iImgWidth, (byte)(iImgHeight >> 8), (byte)iImgHeight });
            int iOffset = aryHeader.Length;
            byte[] aryImage = new byte[iOffset + iImgWidth * iImgHeight];
            Array.Copy(aryHeader, aryImage, iOffset);
            for (int y = 0; y < iImgHeight; y++)
                for (int x = 0; x < iImgWidth; x++)
                    aryImage[iOffset + x + y * iImgWidth] = (byte)((x + y) / 4 + 16 * iImageCount);
            iImageCount++;
            vSend(aryImage);
        }
        #endregion
    }
}
