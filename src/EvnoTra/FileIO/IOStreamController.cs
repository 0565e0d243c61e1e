using System;

namespace EvnoTra.FileIO
{
    /// <summary>
    /// Base of the stream classes: each fixes a folder in its constructor and how its files are
    /// opened; reading and writing go to the file opened last.
    /// </summary>
    abstract class IOStreamController : IDisposable
    {
        protected IOStream iostream;

        public abstract void Open(string file_name);

        public string FolderPath()
        {
            return iostream.FolderPath;
        }

        public string Read()
        {
            return iostream.Read();
        }

        public void Write(string s)
        {
            iostream.Write(s);
        }

        /// <summary>
        /// Adds the text as a line at the end of the file.
        /// </summary>
        public void Append(string s)
        {
            iostream.Append(s, "\r\n");
        }

        /// <summary>
        /// Commits what was written to the disk.
        /// </summary>
        public void Lock()
        {
            iostream.Flush();
        }

        public int LineCount()
        {
            return iostream.LineCount();
        }

        public void Dispose()
        {
            iostream.Dispose();
        }
    }
}
