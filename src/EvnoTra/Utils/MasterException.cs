using System;
using EvnoTra.FileIO;

namespace EvnoTra.Utils
{
    /// <summary>
    /// Wraps an exception with the place where it was caught; its Message is the inner
    /// exception's. WriteToFile records it in the error log folder.
    /// </summary>
    class MasterException : Exception
    {
        private string location;

        public MasterException(string location, Exception inner)
            : base(inner.Message, inner)
        {
            this.location = location;
        }

        /// <summary>
        /// Adds the time, the message, the location and the inner exception to ErrorLog.txt.
        /// </summary>
        public void WriteToFile(string message)
        {
            using (IOStreamController stream = new ErrorLogStream())
            {
                stream.Open("\\ErrorLog.txt");
                stream.Append(DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " " + message + "\r\n"
                    + location + " " + InnerException.ToString());
                stream.Lock();
            }
        }
    }
}
