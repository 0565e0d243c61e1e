using System;
using System.IO;
using System.Text;

namespace EvnoTra.FileIO
{
    /// <summary>
    /// A folder and one file in it. A folder under the user's folders is created on demand, a
    /// folder beside the executable must exist. A file opened for reading can only be read; a
    /// file opened for writing is created if it is missing, and can be read and written.
    /// </summary>
    class IOStream : IDisposable
    {
        private string folder_path = string.Empty;
        private FileStream stream;

        public string FolderPath
        {
            get { return folder_path; }
        }

        public void OpenCreateFolder(string root, string sub)
        {
            folder_path = root + sub;
            Directory.CreateDirectory(folder_path);
        }

        public void OpenLibFolder(string path)
        {
            if (!Directory.Exists(path))
            {
                throw new DirectoryNotFoundException("The folder " + path + " could not be found.");
            }
            folder_path = path;
        }

        public void ReadFileInPath(string name)
        {
            OpenFile(name, FileMode.Open, FileAccess.Read);
        }

        public void WriteFileInPath(string name)
        {
            OpenFile(name, FileMode.OpenOrCreate, FileAccess.ReadWrite);
        }

        /// <summary>
        /// The name is taken with or without a leading backslash.
        /// </summary>
        private void OpenFile(string name, FileMode mode, FileAccess access)
        {
            Dispose();
            stream = new FileStream(folder_path + "\\" + name.TrimStart('\\'), mode, access, FileShare.ReadWrite);
        }

        /// <summary>
        /// The whole file last opened.
        /// </summary>
        public string Read()
        {
            stream.Seek(0, SeekOrigin.Begin);
            byte[] bytes = new byte[stream.Length];
            int read = 0;
            while (read < bytes.Length)
            {
                read += stream.Read(bytes, read, bytes.Length - read);
            }
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Replaces the contents of the file.
        /// </summary>
        public void Write(string s)
        {
            stream.SetLength(0);
            Append(s, string.Empty);
        }

        public void Append(string s, string end)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(s + end);
            stream.Seek(0, SeekOrigin.End);
            stream.Write(bytes, 0, bytes.Length);
        }

        public void Flush()
        {
            stream.Flush(true);
        }

        public int LineCount()
        {
            string text = Read();
            return text.Length == 0 ? 0 : text.TrimEnd('\r', '\n').Split('\n').Length;
        }

        public void Dispose()
        {
            if (stream != null)
            {
                stream.Dispose();
                stream = null;
            }
        }
    }
}
