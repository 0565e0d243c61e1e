/*
 * Holds the rich-text help strings shown by the setup, update and daypart wizards, each starting
 * as a shared RTF error message. LoadFiles reads every .rtf file in the help-text stream's folder.
 * Depending on the wizard type passed, it copies the contents of files whose base names match
 * known keys into the matching fields. The read-only properties then hand these strings out. Any
 * key without a matching file, or any property read before LoadFiles runs, keeps returning the
 * fallback text.
 */
using System;
using System.Windows.Forms;
using System.IO;
using EvnoTra.FileIO;
using EvnoTra.Utils;

namespace WelroTo
{
    class WizardHelpText
    {
        /// <summary>
        /// Every help string starts as the fallback RTF, so a missing or unmatched file leaves a
        /// displayable message rather than null.
        /// </summary>
        private string e_setupintro = error;
        private string e_setupeasy = error;
        private string e_setupexpert = error;

        private string e_updatesame = error;
        private string e_updateolder = error;
        private string e_updatecompleted = error;
        private string e_updateintro = error;
        private string e_updateerror = error;
        private string e_updatethreaderror = error;
        private string e_updatethreadexiting = error;
        private string e_updatestartuperror = error;
        private string e_updatecancelled = error;
        private string e_updatecantstop = error;
        private string e_updatenewerhardware = error;
        private string e_updateolderhardware = error;

        private string e_daypartstartup = error;
        private string e_daypartadd = error;
        private string e_daypartsynch = error;
        private string e_daypartclear = error;
        private string e_daypartrestore = error;
        private string e_daypartopen = error;
        private string e_daypartsave = error;
        private string e_daypartdelete = error;

        /// <summary>
        /// Fallback RTF document shown in place of any help text that was not loaded. As a static
        /// field it is initialized before any instance exists, so the instance field initializers
        /// above already see its value even though they appear earlier in the source.
        /// </summary>
        private static string error = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033\\deflangfe1033{\\fonttbl{\\f0\\fswiss\\fprq2\\fcharset0 Microsoft Sans Serif;}}\\r\\n{\\*\\generator Msftedit 5.41.15.1507;}\\viewkind4\\uc1\\pard\\lang2057\\f0\\fs18 Error loading help text. Please contact Selrolio at www.selrolio.com.\\par\\r\\n}";

        public WizardHelpText()
        {

        }
       
        /// <summary>
        /// Fills only the fields belonging to the given wizard type, and fields for the other types
        /// keep whatever they held. Calling it again overwrites the matched fields with fresh file
        /// contents. A type other than the three handled here still reads every file but assigns
        /// nothing.
        /// </summary>
        public void LoadFiles(WizardType type)
        {
            // The stream is disposed in the finally block whether loading succeeds or throws.
            IOStreamController HTStream = new HelpTextStream();
            
            try
            {
                string s_folderPath = HTStream.FolderPath();
                DirectoryInfo dirInfo = new DirectoryInfo(s_folderPath);
                // If the folder does not exist, GetFiles throws DirectoryNotFoundException, which
                // propagates after the stream is disposed.
                FileInfo[] filesArray = dirInfo.GetFiles("*.rtf");
                if (filesArray.Length > 0)
                {
                    string name, data;
                    foreach (FileInfo file in filesArray)
                    {
                        // The same stream object opens each file in turn, passing only the file
                        // name rather than the full path.
                        HTStream.Open(file.Name);
                        // Strips the extension to get the lookup key, e.g. "UpdateWizardIntro.rtf"
                        // becomes "UpdateWizardIntro". Replace removes every ".rtf" occurrence in
                        // the name. Both Replace and the switches below are case-sensitive, so a
                        // name that differs only in letter case matches no key.
                        name = file.Name.Replace(".rtf", string.Empty);
                        data = HTStream.Read();
                        
                        if (type.Equals(WizardType.Setup))
                        {
                            // Files whose names match no case are still read but are then ignored.
                            switch (name)
                            {
                                case "WizardIntro": e_setupintro = data; break;
                                case "WizardEasy": e_setupeasy = data; break;
                                case "WizardExpert": e_setupexpert = data; break;
                            }
                        }
                        else if (type.Equals(WizardType.DspUpdate))
                        {
                            switch (name)
                            {
                                case "UpdateWizardSame": e_updatesame = data; break;
                                case "UpdateWizardOlder": e_updateolder = data; break;
                                case "UpdateWizardNewerHardware": e_updatenewerhardware = data; break;
                                case "UpdateWizardOlderHardware": e_updateolderhardware = data; break;
                                case "UpdateWizardCompleted": e_updatecompleted = data; break;
                                case "UpdateWizardIntro": e_updateintro = data; break;
                                case "UpdateWizardError": e_updateerror = data; break;
                                case "UpdateWizardThreadError": e_updatethreaderror = data; break;
                                case "UpdateWizardThreadExiting": e_updatethreadexiting = data; break;
                                case "UpdateWizardStartupError": e_updatestartuperror = data; break;
                                case "UpdateWizardCancelled": e_updatecancelled = data; break;
                                case "UpdateWizardCantStop": e_updatecantstop = data; break;
                            }
                        }
                        else if (type.Equals(WizardType.Daypart))
                        {
                            switch (name)
                            {
                                case "DaypartWizardStartup": e_daypartstartup = data; break;
                                case "DaypartWizardAdd": e_daypartadd = data; break;
                                case "DaypartWizardSynch": e_daypartsynch = data; break;
                                case "DaypartWizardClear": e_daypartclear = data; break;
                                case "DaypartWizardRestore": e_daypartrestore = data; break;
                                case "DaypartWizardOpen": e_daypartopen = data; break;
                                case "DaypartWizardSave": e_daypartsave = data; break;
                                case "DaypartWizardDelete": e_daypartdelete = data; break;
                            }
                        }
                    }
                }
                else
                    throw new FileNotFoundException("Error loading .rtf files. Files not found");
            }
            catch
            {
                // The exception reaches the caller unchanged, and the finally block below still
                // disposes the stream.
                throw;
            }
            finally
            {
                HTStream.Dispose();
            }
        }

        /// <summary>
        /// Setup wizard texts are filled only by LoadFiles(WizardType.Setup). Like all properties
        /// here, they return the loaded RTF or the fallback and never trigger loading themselves.
        /// </summary>
        public string SetupIntro
        {
            get { return e_setupintro; }
        }
        public string SetupEasy
        {
            get { return e_setupeasy; }
        }
        public string SetupExpert
        {
            get { return e_setupexpert; }
        }

        /// <summary>
        /// Update wizard texts are filled only by LoadFiles(WizardType.DspUpdate).
        /// </summary>
        public string UpdateSame
        {
            get { return e_updatesame; }
        }
        public string UpdateOlder
        {
            get { return e_updateolder; }
        }
        public string UpdateCompleted
        {
            get { return e_updatecompleted; }
        }
        public string UpdateIntro
        {
            get { return e_updateintro; }
        }
        public string UpdateError
        {
            get { return e_updateerror; }
        }
        public string UpdateThreadError
        {
            get { return e_updatethreaderror; }
        }
        public string UpdateThreadExiting
        {
            get { return e_updatethreadexiting; }
        }
        public string UpdateStartupError
        {
            get { return e_updatestartuperror; }
        }
        public string UpdateCancelled
        {
            get { return e_updatecancelled; }
        }
        public string UpdateCantStop
        {
            get { return e_updatecantstop; }
        }
        public string UpdateNewerHardware
        {
            get { return e_updatenewerhardware; }
        }
        public string UpdateOlderHardware
        {
            get { return e_updateolderhardware; }
        }

        /// <summary>
        /// Daypart wizard texts are filled only by LoadFiles(WizardType.Daypart).
        /// </summary>
        public string DaypartStartup
        {
            get { return e_daypartstartup; }
        }
        public string DaypartAdd
        {
            get { return e_daypartadd; }
        }
        public string DaypartSynch
        {
            get { return e_daypartsynch; }
        }
        public string DaypartClear
        {
            get { return e_daypartclear; }
        }
        public string DaypartRestore
        {
            get { return e_daypartrestore; }
        }
        public string DaypartOpen
        {
            get { return e_daypartopen; }
        }
        public string DaypartSave
        {
            get { return e_daypartsave; }
        }
        public string DaypartDelete
        {
            get { return e_daypartdelete; }
        }
    }
}
