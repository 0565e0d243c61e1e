/*
 * Points an IOStream at the presets folder under the user's Personal folder and sends every file
 * name given to Open to WriteFileInPath. The constructor must run before Open.
 */
using System;

namespace EvnoTra.FileIO
{
    class CustomExpertModeStream : IOStreamController
    {
        public CustomExpertModeStream()
        {
            iostream = new IOStream();
            try
            {
                iostream.OpenCreateFolder(Environment.GetFolderPath(Environment.SpecialFolder.Personal), @"\Veltafen-3 Controller\Presets");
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
                // This uses the iostream that the constructor assigned, and file_name reaches it
                // unchanged.
                iostream.WriteFileInPath(file_name);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
