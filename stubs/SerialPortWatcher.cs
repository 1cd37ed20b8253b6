// Stand-in for the receive-event thread of a Windows serial port. Mono never raises
// SerialPort.DataReceived, so each place that opens a port with a DataReceived handler calls
// SerialPortWatcher.vWatch after Open(). A background thread then raises the port's own
// DataReceived (through Mono's SerialPort.OnDataReceived, so every handler added or removed with
// += / -= is the one called) whenever the count of waiting bytes changes, and again every 100 ms
// while unread bytes wait, until the port is closed.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace Scan_Utility
{
    public static class SerialPortWatcher
    {
        private static readonly MethodInfo miOnDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(SerialDataReceivedEventArgs) }, null);
        private static readonly ConstructorInfo ciEventArgs = typeof(SerialDataReceivedEventArgs).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(SerialData) }, null);

        public static void vWatch(SerialPort spt)
        {
            Stream stmPort = spt.BaseStream;
            Thread thrWatch = new Thread(() => vWatchLoop(spt, stmPort));
            thrWatch.IsBackground = true;
            thrWatch.Start();
        }

        private static void vWatchLoop(SerialPort spt, Stream stmPort)
        {
            object[] aryArgs = { ciEventArgs.Invoke(new object[] { SerialData.Chars }) };
            int iLastCount = 0;
            Stopwatch swLastRaise = Stopwatch.StartNew();

            // The loop ends when the port is closed, or closed and opened again (a new stream,
            // watched by its own thread).
            while (true)
            {
                int iCount;
                try
                {
                    if (!spt.IsOpen || spt.BaseStream != stmPort)
                        return;
                    iCount = spt.BytesToRead;
                }
                catch (InvalidOperationException)
                {
                    return;
                }
                catch (IOException)
                {
                    return;
                }

                if (iCount > 0 && (iCount != iLastCount || swLastRaise.ElapsedMilliseconds >= 100))
                {
                    miOnDataReceived.Invoke(spt, aryArgs);
                    swLastRaise.Restart();
                }
                iLastCount = iCount;
                Thread.Sleep(10);
            }
        }
    }
}
