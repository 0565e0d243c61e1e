/*
 * Reads manual files by name from the Lib\Manuals folder beside the executable, using an IOStream
 * that the constructor opens there.
 */
using System;

namespace EvnoTra.FileIO
{
    class ManualFilesStream : IOStreamController
    {
        public ManualFilesStream()
        {
            iostream = new IOStream();

            try
            {
                iostream.OpenLibFolder(System.Windows.Forms.Application.StartupPath + @"\Lib\Manuals");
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
                // The name is passed through unchanged to the folder set in the constructor, so
                // the constructor must run first.
                iostream.ReadFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
