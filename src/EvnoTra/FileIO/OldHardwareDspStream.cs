/*
 * Reads DSP update files by name from the Lib\DspUpdate\Old folder beside the executable, using an
 * IOStream that the constructor binds to it.
 */
using System;

namespace EvnoTra.FileIO
{
    class OldHardwareDspStream : IOStreamController
    {
        public OldHardwareDspStream()
        {
            iostream = new IOStream();
            try
            {
                iostream.OpenLibFolder(System.Windows.Forms.Application.StartupPath + @"\Lib\DspUpdate\Old");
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
                // The read uses the folder fixed in the constructor, and exceptions propagate to
                // the caller unchanged.
                iostream.ReadFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
