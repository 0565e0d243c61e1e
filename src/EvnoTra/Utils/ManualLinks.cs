/*
 * Finds the PDF manuals in the manuals folder and exposes them as ManualData entries, each holding
 * the file's full path and a name for display. loadPaths fills the list and must be called before
 * enumerating; until then, enumeration yields nothing. Errors are reported through the main form
 * and signalled by a false return.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using WelroTo;
using System.IO;
using System.Text.RegularExpressions;
using EvnoTra.FileIO;

namespace EvnoTra.Utils
{
    /// <summary>
    /// Collection of pdf manuals
    /// </summary>
    class ManualLinks : IEnumerable
    {
        private MainForm form;
        /// <summary>
        /// Holds ManualData objects in the order GetFiles returned them. loadPaths only appends, so
        /// calling it a second time adds a second copy of each entry.
        /// </summary>
        private ArrayList list = new ArrayList();

        /// <summary>
        /// Init
        /// </summary>
        /// <param name="form"></param>
        public ManualLinks(MainForm form)
        {
            this.form = form;
        }

        /// <summary>
        /// Load paths for pdf files in Manuals folder
        /// </summary>
        /// <returns></returns>
        public bool loadPaths()
        {
            try
            {
                IOStreamController fio = new ManualFilesStream();
                string filePath = fio.FolderPath();

                DirectoryInfo d = new DirectoryInfo(filePath);
                FileInfo[] infos = d.GetFiles("*.pdf");

                if (infos.Length > 0)
                {
                    foreach (FileInfo f in infos)
                    {
                        ManualData data = new ManualData();

                        // The full path is the folder path and file name joined with a backslash.
                        data.FullName = filePath + @"\" + f.Name;

                        //No file extensions/revision number
                        data.DisplayName = getDisplayName(f.Name);

                        list.Add(data);
                    }
                }
                else
                {
                    // An empty folder counts as failure, so the method reports it and returns
                    // false.
                    throw new Exception("Missing pdf files in Manuals folder");
                }
            }
            catch (Exception ex)
            {
                // Entries added before an exception stay in the list even though the method
                // returns false.
                form.blanketErrorReport("ManualLinks.loadPaths [" + ex.GetType().Name + "][" +
                    ex.Message + "] error loading pdf files", ErrorType.StatusLog);

                return false;
            }
            return true;
        }

        /// <summary>
        /// Return display names for a given path
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string getDisplayName(string name)
        {
            try
            {
                // Removes a trailing run that starts with a digit, continues with digits and dots,
                // and ends with pdf. For example, Setup1.2.pdf becomes Setup. A name with no digit
                // before its extension, such as Guide.pdf, is returned unchanged.
                Regex rx = new Regex("[0-9][0-9.]*pdf$");
                return rx.Replace(name, String.Empty);
            }
            catch
            {
                throw;
            }
        }

        #region IEnumerable Members

        /// <summary>
        /// IEnumerable
        /// </summary>
        /// <returns></returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            // Yields the list items as object, so callers cast each one to ManualData.
            for (int i = 0; i < list.Count; i++)
            {
                yield return list[i];
            }
        }

        #endregion
    }
}
