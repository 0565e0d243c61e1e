/*
 * Points an IOStream at the Lib\EasyMode folder beside the executable and reads files from it by
 * name. Open relies on the folder the constructor set.
 */
using System;

namespace EvnoTra.FileIO
{
    class EasyModeAppStream : IOStreamController
    {
        public EasyModeAppStream()
        {
            iostream = new IOStream();

            try
            {
                // The plain concatenation works because the suffix starts with a backslash: C:\App
                // plus \Lib\EasyMode gives C:\App\Lib\EasyMode.
                iostream.OpenLibFolder(System.Windows.Forms.Application.StartupPath + @"\Lib\EasyMode");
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
