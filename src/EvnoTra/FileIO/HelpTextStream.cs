/*
 * Reads files by name from the Lib\Help folder beside the executable, through an IOStream that the
 * constructor opens on that folder.
 */
using System;

namespace EvnoTra.FileIO
{
    class HelpTextStream : IOStreamController
    {
        public HelpTextStream()
        {
            iostream = new IOStream();
            try
            {
                // StartupPath has no trailing separator, so the leading backslash in the suffix
                // supplies the join.
                iostream.OpenLibFolder(System.Windows.Forms.Application.StartupPath + @"\Lib\Help");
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
