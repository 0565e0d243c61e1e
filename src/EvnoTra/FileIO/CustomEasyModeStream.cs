/*
 * Sets up an IOStream on an EasyMode presets subfolder under the user's Personal (Documents)
 * folder, then forwards each opened file name to its write routine.
 */
using System;

namespace EvnoTra.FileIO
{
    class CustomEasyModeStream : IOStreamController
    {
        public CustomEasyModeStream()
        {
            iostream = new IOStream();

            try
            {
                // The base folder and the relative suffix are passed separately, and the suffix
                // begins with a backslash.
                iostream.OpenCreateFolder(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"\Veltafen-3 Controller\Presets\EasyMode");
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
                iostream.WriteFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
