/*
 * Sets up an IOStream on a Daypart subfolder under the user's Personal folder, then forwards each
 * file name from Open to the stream's write routine.
 */
using System;

namespace EvnoTra.FileIO
{
    class DaypartStream : IOStreamController
    {
        public DaypartStream()
        {

            iostream = new IOStream();
            try
            {
                iostream.OpenCreateFolder(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"\Veltafen-3 Controller\Daypart");
            }
            catch (Exception)
            {
                // Rethrowing with a bare throw keeps the original exception and stack trace for
                // the caller.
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
