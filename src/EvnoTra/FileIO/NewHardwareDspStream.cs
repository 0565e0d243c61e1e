/*
 * Reads DSP update files by name from the Lib\DspUpdate\New folder beside the executable, through
 * an IOStream that the constructor opens there.
 */
using System;

namespace EvnoTra.FileIO
{
    class NewHardwareDspStream : IOStreamController
    {
        public NewHardwareDspStream()
        {
            iostream = new IOStream();
            try
            {
                // For example, C:\App plus \Lib\DspUpdate\New gives C:\App\Lib\DspUpdate\New.
                iostream.OpenLibFolder(System.Windows.Forms.Application.StartupPath + @"\Lib\DspUpdate\New");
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
                iostream.ReadFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
