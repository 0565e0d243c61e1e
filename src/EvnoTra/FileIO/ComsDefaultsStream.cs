/*
 * Binds the inherited iostream field to a defaults subfolder under the roaming application data
 * folder. Open then passes each file name to that stream's write routine, so the constructor must
 * run first.
 */
using System;

namespace EvnoTra.FileIO
{
    class ComsDefaultsStream : IOStreamController
    {
        public ComsDefaultsStream()
        {
            iostream = new IOStream();
            try
            {
                iostream.OpenCreateFolder(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"\Selrolio\VELTAFEN3\Defaults");
            }
            catch (Exception)
            {
                // A bare throw rethrows the original exception with its stack trace intact.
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
