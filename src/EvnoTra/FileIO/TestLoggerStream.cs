/*
 * Binds an IOStream to a TestLogger subfolder under the user's Personal folder. Open then forwards
 * each file name to that stream's write routine.
 */
using System;

namespace EvnoTra.FileIO
{
    class TestLoggerStream : IOStreamController
    {
        public TestLoggerStream()
        {

            iostream = new IOStream();
            try
            {
                iostream.OpenCreateFolder(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"\Veltafen-3 Controller\TestLogger");
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void Open(string file_name)
        {
            try
            {
                // iostream must already be set by the constructor, and the file name is passed
                // through unchanged.
                iostream.WriteFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
