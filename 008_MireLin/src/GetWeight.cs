/*
 * Reads a weight from a serial-attached scale by writing a fixed command and expecting a
 * 13-character reply. GetW is the main path: it reuses a port name cached in a static field shared
 * by every instance, or calls FindScalePort to probe each port with TryReadWeight until one
 * answers with a parseable number. GetProductWeight is a separate probe that opens ports on its
 * own, busy-waits for the reply and parses it byte by byte. Both paths give each port about 300 ms
 * to answer.
 */
using System;
using System.Text;
using System.Threading;
using System.IO.Ports;
using PriviTra;

namespace MireLin
{
    public class GetWeight
    {
        /// <summary>
        /// Name of the port that last answered; static, so every instance shares it, and null means
        /// FindScalePort must scan again.
        /// </summary>
        private static string scalePortName = null;

        /// <summary>
        /// Serializes the parse step in TryReadWeight across all instances and threads.
        /// </summary>
        private static object weightLock = new object();

        /// <summary>
        /// Loop flag for the reply wait in GetProductWeight; set true once 300 ms pass.
        /// </summary>
        private bool stopWaiting;

        /// <summary>
        /// Probes ports in the order GetPortNames returns them and stops at the first that yields a
        /// weight, caching that name in scalePortName. With no ports, or no port that answers, it
        /// clears the cache and returns false. An exception from a probe, such as a port that
        /// cannot be opened, counts as no answer.
        /// </summary>
        private bool FindScalePort()
        {
            string[] portNames = SerialPort.GetPortNames();
            bool result;
            if (portNames.Length == 0)
            {
                result = false;
            }
            else
            {
                string[] candidates = portNames;
                foreach (string portName in candidates)
                {
                    Console.WriteLine(gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(12) + portName + gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(48));
                    // The weight read while probing is discarded; GetW reads again on the chosen
                    // port.
                    float weight = 0f;
                    bool found;
                    try
                    {
                        found = this.TryReadWeight(portName, out weight);
                    }
                    catch (Exception)
                    {
                        found = false;
                    }
                    if (found)
                    {
                        Console.WriteLine(gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(64) + portName);
                        GetWeight.scalePortName = portName;
                        result = true;
                        return result;
                    }
                    Console.WriteLine(gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(106));
                }
                GetWeight.scalePortName = null;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Opens the port with SerialPort's default line settings, raises RTS, writes the fixed
        /// command and, after a 300 ms sleep, accepts the reply only if exactly 13 characters are
        /// waiting. On success w holds the parsed value; on any other outcome the port is closed
        /// and w is -100000. Exceptions from Open or Write are not caught here and reach the
        /// caller.
        /// </summary>
        private bool TryReadWeight(string portName, out float w)
        {
            SerialPort serialPort = new SerialPort(portName);
            if (serialPort.IsOpen)
            {
                serialPort.Close();
            }
            serialPort.Open();
            serialPort.RtsEnable = true;
            serialPort.DtrEnable = false;
            serialPort.Write(gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(146));
            Thread.Sleep(300);
            Console.WriteLine(gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(152) + serialPort.BytesToRead);
            // A partial or oversize reply after the sleep counts as failure; nothing is read and
            // the port is closed below.
            if (serialPort.BytesToRead == 13)
            {
                char[] buffer = new char[serialPort.BytesToRead];
                serialPort.Read(buffer, 0, serialPort.BytesToRead);
                string response = new string(buffer);
                if (!string.IsNullOrWhiteSpace(response))
                {
                    Console.WriteLine(gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(180) + response);
                    object syncRoot = GetWeight.weightLock;
                    bool lockTaken = false;
                    try
                    {
                        Monitor.Enter(syncRoot, ref lockTaken);
                        float parsed;
                        // Each 'g' becomes a space, and TryParse's default style accepts
                        // surrounding whitespace in the current culture's number format; any other
                        // non-numeric character fails and falls through to the failure path after
                        // the lock is released.
                        if (float.TryParse(response.Replace('g', ' '), out parsed))
                        {
                            w = parsed;
                            serialPort.Close();
                            return true;
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            Monitor.Exit(syncRoot);
                        }
                    }
                }
                else
                {
                    Console.WriteLine(gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(208));
                }
            }
            serialPort.Close();
            w = -100000f;
            return false;
        }

        /// <summary>
        /// Uses the cached port when one is known, otherwise scans first. A cached port that fails
        /// is not rescanned: the call returns false and the cache stays, so the next call tries the
        /// same port again. On failure weight is set to 0, replacing TryReadWeight's -100000.
        /// </summary>
        public bool GetW(ref float weight)
        {
            if (GetWeight.scalePortName != null)
            {
                if (this.TryReadWeight(GetWeight.scalePortName, out weight))
                {
                    return true;
                }
            }
            else if (this.FindScalePort() && this.TryReadWeight(GetWeight.scalePortName, out weight))
            {
                return true;
            }
            weight = 0f;
            return false;
        }

        /// <summary>
        /// Builds one unopened port per name, in the same order, each at 9600 baud, 8 data bits, no
        /// parity, one stop bit and ASCII encoding; empty input gives an empty array.
        /// </summary>
        private SerialPort[] CreateSerialPorts(string[] portNames)
        {
            SerialPort[] ports = new SerialPort[portNames.Length];
            int index = 0;
            string[] names = portNames;
            foreach (string portName in names)
            {
                SerialPort serialPort = new SerialPort();
                serialPort.PortName = portName;
                serialPort.BaudRate = 9600;
                serialPort.DataBits = 8;
                serialPort.Parity = Parity.None;
                serialPort.StopBits = StopBits.One;
                serialPort.Encoding = Encoding.ASCII;
                ports[index++] = serialPort;
            }
            return ports;
        }

        /// <summary>
        /// Returns -1 when there are no ports, when the only port is the excluded one, or when no
        /// port answers with exactly 13 bytes; otherwise it returns the number parsed from the
        /// first port that answers. A port is excluded when its name from the fourth character on
        /// equals a fixed string.
        /// </summary>
        public float GetProductWeight()
        {
            string[] portNames = SerialPort.GetPortNames();
            if (portNames.Length == 0)
            {
                return -1f;
            }
            if (portNames.Length == 1 && portNames[0].Substring(3) == gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(250))
            {
                return -1f;
            }
            // One SerialPort object is reused for every candidate; portNames[0] is only its
            // starting name and is replaced inside the loop.
            SerialPort serialPort = new SerialPort();
            serialPort.PortName = portNames[0];
            serialPort.BaudRate = 9600;
            serialPort.DataBits = 8;
            serialPort.Parity = Parity.None;
            serialPort.StopBits = StopBits.One;
            serialPort.Encoding = Encoding.ASCII;
            int[] buffer = new int[13];
            for (int j = 0; j < portNames.Length; j++)
            {
                if (portNames[j].Substring(3) != gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(250))
                {
                    // PortName cannot be changed on an open port, so the previous candidate is
                    // closed first; this also releases a port left open by the continue below.
                    serialPort.Close();
                    serialPort.PortName = portNames[j];
                    if (serialPort.IsOpen)
                    {
                        serialPort.Close();
                    }
                    serialPort.Open();
                    serialPort.RtsEnable = false;
                    serialPort.DtrEnable = false;
                    try
                    {
                        serialPort.Write(gF0d2NqePwxguOkjqm.mfwYCMxxD6rpjhscxg.PTqQeFi3t(146));
                        this.stopWaiting = false;
                        int waitStart = Environment.TickCount;
                        // Busy-waits up to the same 300 ms window used by TryReadWeight; stopWaiting
                        // is set true when that window passes without a full reply.
                        while (!this.stopWaiting)
                        {
                            if (serialPort.BytesToRead == 13)
                            {
                                break;
                            }
                            if (Environment.TickCount - waitStart >= 300)
                            {
                                this.stopWaiting = true;
                            }
                        }
                        // A timed-out or oversize reply moves on to the next port.
                        if (serialPort.BytesToRead != 13)
                        {
                            continue;
                        }
                        int count = 0;
                        // Reads whatever has arrived into the 13-slot buffer; ReadByte returns
                        // each byte as an int.
                        while (Convert.ToInt32(serialPort.BytesToRead) > 0)
                        {
                            buffer[count] = serialPort.ReadByte();
                            count++;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged and rethrown, so a failing port ends the whole scan
                        // instead of being skipped.
                        LogHelper.WriteLog(typeof(GetWeight), ex);
                        throw ex;
                    }
                    serialPort.Close();
                    StringBuilder stringBuilder = new StringBuilder();
                    // The 13th byte is left out and spaces (32) are dropped: bytes for "  1.25
                    // " plus a final byte give "1.25" and 1.25f. float.Parse throws on any other
                    // non-numeric content.
                    for (int k = 0; k < buffer.Length - 1; k++)
                    {
                        if (buffer[k] != 32)
                        {
                            stringBuilder.Append((char)buffer[k]);
                        }
                    }
                    return float.Parse(stringBuilder.ToString());
                }
            }
            return -1f;
        }
    }
}
