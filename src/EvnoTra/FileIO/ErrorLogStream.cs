/*
 * Binds an IOStream to an ErrorLogs subfolder of the user's Personal folder. Open passes each file
 * name straight to WriteFileInPath on that stream.
 */
using System;

namespace EvnoTra.FileIO
{
    class ErrorLogStream : IOStreamController
    {
        public ErrorLogStream()
        {
            iostream = new IOStream();
            try
            {
                iostream.OpenCreateFolder(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"\Veltafen-3 Controller\ErrorLogs");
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
                // This depends on the constructor having assigned iostream, and any exception
                // propagates unchanged.
                iostream.WriteFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
