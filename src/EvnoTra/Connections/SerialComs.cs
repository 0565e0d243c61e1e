using System;
using System.IO.Ports;
using System.Threading;

using EvnoTra.Utils;
using WelroTo;

namespace EvnoTra.Connections
{
    /// <summary>
    /// The serial (USB, modem or update) link, 8N1 at Defaults.BaudRate. A modem connection uses
    /// Defaults.ModemComPort; the others use Defaults.ComPort.
    /// Every failure is thrown as MasterException with the cause inside.
    /// </summary>
    class SerialComs : SessionComs, IComs
    {
        private int timeout;
        private SerialPort port;

        public SerialComs(int timeout)
        {
            this.timeout = timeout;
        }

        public void Open()
        {
            Do("SerialComs.Open", delegate
            {
                string name = Defaults.Instance.Connection == Connection.Modem ? Defaults.Instance.ModemComPort : Defaults.Instance.ComPort;
                port = new SerialPort(name, Defaults.Instance.BaudRate, Parity.None, 8, StopBits.One);
                port.ReadTimeout = timeout;
                port.WriteTimeout = timeout;
                port.Open();
            });
            ResetTimer();
        }

        public bool StopConnect()
        {
            Close();
            return true;
        }

        public void SetTimeout(int time)
        {
            port.ReadTimeout = time;
        }

        public void ResetTimeout()
        {
            port.ReadTimeout = timeout;
        }

        public char ReadChar()
        {
            return Read("SerialComs.ReadChar", delegate { return (char)port.ReadChar(); });
        }

        public string ReadExisting()
        {
            return Read("SerialComs.ReadExisting", delegate { return port.ReadExisting(); });
        }

        public string ReadLine()
        {
            return Read("SerialComs.ReadLine", delegate { return port.ReadLine(); });
        }

        /// <summary>
        /// Returns the text before pattern and drops the pattern.
        /// </summary>
        public string ReadTo(string pattern)
        {
            return Read("SerialComs.ReadTo", delegate { return port.ReadTo(pattern); });
        }

        /// <summary>
        /// Writes the message and the device's end of line, a carriage return.
        /// </summary>
        public void WriteLine(string message)
        {
            WriteString(message + "\r");
        }

        public void WriteString(string message)
        {
            Do("SerialComs.Write", delegate { port.Write(message); });
            ResetTimer();
        }

        public void Close()
        {
            StopTimer();
            if (port != null)
            {
                port.Close();
            }
        }

        public void Dispose()
        {
            Close();
            DisposeTimer();
        }
    }
}
