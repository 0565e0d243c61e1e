/*
 * Reads skin files by name from the Lib\Skins folder beside the executable, through an IOStream
 * that the constructor opens on that folder.
 */
using System;

namespace EvnoTra.FileIO
{
    class SkinStream : IOStreamController
    {
        public SkinStream()
        {
            iostream = new IOStream();
            try
            {
                // Because the suffix starts with a backslash, it joins StartupPath with a single
                // separator.
                iostream.OpenLibFolder(System.Windows.Forms.Application.StartupPath + @"\Lib\Skins");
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
