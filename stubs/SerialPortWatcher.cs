// Stand-in for the receive-event thread of a Windows serial port. Mono never raises
// SerialPort.DataReceived, so each place that opens a port with a DataReceived handler calls
// SerialPortWatcher.vWatch after Open(). A background thread then raises the port's own
// DataReceived (through Mono's SerialPort.OnDataReceived, so every handler added or removed with
// += / -= is the one called) whenever bytes wait, checking every 10 ms, until the port is closed.
// The program's handlers read all that waits, so bytes waiting after a raise are new ones, even
// when a full buffer has refilled to the same count.
using System;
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

                if (iCount > 0)
                    miOnDataReceived.Invoke(spt, aryArgs);
                Thread.Sleep(10);
            }
        }
    }
}
