/*
 * Carries the command link over a TCP socket. Received bytes are kept as ASCII text in buffer, and
 * the read methods take from its front. Fill waits up to read_timeout ms for data, then appends
 * one receive of at most 4096 bytes. Open must run before any read or write, because it creates
 * the socket. Each write restarts the session timer that SessionComs provides.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;

using EvnoTra.Utils;
using WelroTo;

namespace EvnoTra.Connections
{
    /// <summary>
    /// The TCP/IP link to Defaults.IpAddress:IpPort. Reads wait up to the read timeout for more data;
    /// every failure is thrown as MasterException with the cause inside.
    /// </summary>
    class TcpComs : SessionComs, IComs
    {
        private int timeout;
        /// <summary>
        /// Fill waits this long; SetTimeout changes it, and ResetTimeout restores the value given
        /// to the constructor.
        /// </summary>
        private int read_timeout;
        private Socket socket;
        /// <summary>
        /// Holds text received but not yet returned, so the tail of one reply stays for the next
        /// read.
        /// </summary>
        private StringBuilder buffer = new StringBuilder();

        public TcpComs(int timeout)
        {
            this.timeout = timeout;
            this.read_timeout = timeout;
        }

        public void Open()
        {
            Do("TcpComs.Open", delegate
            {
                socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.Connect(Defaults.Instance.IpAddress, Defaults.Instance.IpPort);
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
            read_timeout = time;
        }

        public void ResetTimeout()
        {
            read_timeout = timeout;
        }

        public char ReadChar()
        {
            return Read("TcpComs.ReadChar", delegate
            {
                while (buffer.Length == 0) Fill();
                return Take(1, 0)[0];
            });
        }

        public string ReadExisting()
        {
            return Read("TcpComs.ReadExisting", delegate
            {
                // Only what has already arrived is read, so this never waits; with nothing pending
                // it returns an empty string.
                if (socket.Available > 0) Fill();
                return Take(buffer.Length, 0);
            });
        }

        public string ReadLine()
        {
            return ReadTo("\n");
        }

        /// <summary>
        /// Returns the text before pattern and drops the pattern.
        /// </summary>
        public string ReadTo(string pattern)
        {
            return Read("TcpComs.ReadTo", delegate
            {
                // After each Fill the whole buffer is searched again; e.g. buffer "OK\r\n>" with
                // pattern "\n" gives i = 3, so it returns "OK\r", removes four characters and
                // leaves ">".
                int i;
                while ((i = buffer.ToString().IndexOf(pattern, StringComparison.Ordinal)) < 0) Fill();
                return Take(i, pattern.Length);
            });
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
            Do("TcpComs.Write", delegate { socket.Send(Encoding.ASCII.GetBytes(message)); });
            ResetTimer();
        }

        public void Close()
        {
            StopTimer();
            if (socket != null)
            {
                socket.Close();
            }
        }

        public void Dispose()
        {
            Close();
            DisposeTimer();
        }

        private void Fill()
        {
            // Poll takes microseconds, hence the factor 1000 (2000 ms waits 2,000,000 µs); the
            // TimeoutException is wrapped as MasterException by Read.
            if (!socket.Poll(read_timeout * 1000, SelectMode.SelectRead))
            {
                throw new TimeoutException("No reply within " + read_timeout + " ms");
            }
            byte[] bytes = new byte[4096];
            socket.ReceiveTimeout = read_timeout;
            int n = socket.Receive(bytes);
            // A zero-byte receive after Poll reported readable means the peer closed the
            // connection; throwing stops the read loops, which would otherwise call Fill
            // endlessly.
            if (n == 0)
            {
                throw new SocketException((int)SocketError.ConnectionReset);
            }
            buffer.Append(Encoding.ASCII.GetString(bytes, 0, n));
        }

        /// <summary>
        /// Returns the first length characters and removes them plus skip more, which in ReadTo is
        /// the matched pattern.
        /// </summary>
        private string Take(int length, int skip)
        {
            string s = buffer.ToString(0, length);
            buffer.Remove(0, length + skip);
            return s;
        }
    }
}
