/*
 * Binds an IOStream directly to the top-level folder under the user's Personal folder, with no
 * further subfolder, and sends each file name from Open to its write routine.
 */
using System;

namespace EvnoTra.FileIO
{
    class LogFileStream : IOStreamController
    {
        public LogFileStream()
        {
            iostream = new IOStream();
            try
            {
                iostream.OpenCreateFolder(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"\Veltafen-3 Controller");
            }
            catch (Exception)
            {
                // A bare throw propagates the original exception and its stack trace.
                throw;
            }
        }

        public override void Open(string file_name)
        {
            try
            {
                iostream.WriteFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
