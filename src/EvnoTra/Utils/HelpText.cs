/*
 * Holds the help text shown for each setting or action of the main form as one RTF string per
 * topic, loaded once from the .rtf files in a help folder. Construction first gives every topic a
 * built-in error message, then overwrites the topics whose file is found, so a topic whose file is
 * missing or never read still returns that message. Each topic has a text property and a matching
 * ID property. Reading the text property records that topic's ID in LastID; reading the ID
 * property does not. Load failures are sent to the main form's error report instead of being
 * thrown to the caller.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WelroTo;
using EvnoTra.FileIO;

namespace EvnoTra.Utils
{
    /// <summary>
    /// Store Help text
    /// </summary>
    class HelpText
    {
        /// <summary>
        /// Main form used only to report load errors. It is set before loading starts, because the
        /// catch in LoadStartupFiles calls it.
        /// </summary>
        private MainForm form;

        //Use getter properities to update id
        private int last = -1;

        //Display ID
        private const int i_limmode = 1;
        private const int i_inputSource = 2;
        private const int i_digitalRate = 3;
        private const int i_link = 4;
        private const int i_inputGainTrim = 5;
        private const int i_halfout = 6;
        private const int i_t50usLabel = 7;
        private const int i_t50us = 8;
        private const int i_t75us = 9;
        private const int i_alogout = 10;
        private const int i_aesout = 11;
        private const int i_audioCorrection = 12;
        private const int i_correctionAmount = 13;
        private const int i_correctionSpeed = 14;
        private const int i_captureRange = 15;
        private const int i_loudness = 16;
        private const int i_updatedsp = 17;
        private const int i_easymode = 18;
        private const int i_expertmode = 19;
        private const int i_savecpu = 20;
        private const int i_applyskin = 21;
        private const int i_removeskin = 22;
        private const int i_logintimeout = 23;
        private const int i_saveerror = 24;
        private const int i_changepassword = 25;
        private const int i_preemp = 26;

        //Help text display strings
        private string e_limmode = String.Empty;
        private string e_inputSource = String.Empty;
        private string e_digitalRate = String.Empty;
        private string e_link = String.Empty;
        private string e_inputGainTrim = String.Empty;
        private string e_halfout = String.Empty;
        private string e_t50usLabel = String.Empty;
        private string e_t50us = String.Empty;
        private string e_t75us = String.Empty;
        private string e_alogout = String.Empty;
        private string e_aesout = String.Empty;
        private string e_audioCorrection = String.Empty;
        private string e_correctionAmount = String.Empty;
        private string e_correctionSpeed = String.Empty;
        private string e_captureRange = String.Empty;
        private string e_loudness = String.Empty;
        private string e_updatedsp = String.Empty;
        private string e_easymode = String.Empty;
        private string e_expertmode = String.Empty;
        private string e_savecpu = String.Empty;
        private string e_applyskin = String.Empty;
        private string e_removeskin = String.Empty;
        private string e_logintimeout = String.Empty;
        private string e_saveerror = String.Empty;
        private string e_changepassword = String.Empty;
        private string e_preemp = String.Empty;

        /// <summary>
        /// Init
        /// </summary>
        /// <param name="form"></param>
        public HelpText(MainForm form)
        {
            // Set before loading so that errors raised while loading can be reported through the
            // form.
            this.form = form;
            // Must run before LoadStartupFiles. Loading only overwrites topics whose file is
            // found, so this step supplies the text for every other topic.
            InitHelpStrings();
            LoadStartupFiles();
        }

        /// <summary>
        /// Set all Strings to the error text
        /// </summary>
        private void InitHelpStrings()
        {
            // One RTF document shared by all topics, telling the user the help text failed to
            // load. It is the text a topic keeps when its file is not loaded.
            string error = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033\\deflangfe1033{\\fonttbl{\\f0\\fswiss\\fprq2\\fcharset0 Microsoft Sans Serif;}}" +
                @"\r\n{\*\generator Msftedit 5.41.15.1507;}\viewkind4\uc1\pard\lang2057\f0\fs18 Error loading help text. Please contact Selrolio at www.selrolio.example.\par" +
                "\\r\\n}";
            e_aesout = error;
            e_alogout = error;
            e_audioCorrection = error;
            e_captureRange = error;
            e_correctionAmount = error;
            e_correctionSpeed = error;
            e_digitalRate = error;
            e_halfout = error;
            e_inputGainTrim = error;
            e_inputSource = error;
            e_limmode = error;
            e_link = error;
            e_loudness = error;
            e_t50usLabel = error;
            e_t50us = error;
            e_t75us = error;
            e_updatedsp = error;
            e_expertmode = error;
            e_easymode = error;
            e_savecpu = error;
            e_applyskin = error;
            e_removeskin = error;
            e_saveerror = error;
            e_logintimeout = error;
            e_changepassword = error;
            e_preemp = error;
        }

        /// <summary>
        /// Load RTF files for instruction text
        /// </summary>
        private void LoadStartupFiles()
        {
            // The stream object is created outside the try, so only failures after this point are
            // caught. The finally block disposes it whether loading succeeds or not.
            IOStreamController fio = new HelpTextStream();

            try
            {
                string filePath = fio.FolderPath();
                DirectoryInfo d = new DirectoryInfo(filePath);
                // Only files ending in .rtf are read. If the folder does not exist, GetFiles
                // throws, and the catch below reports it.
                FileInfo[] infos = d.GetFiles("*.rtf");

                // An empty folder is treated as an error, which leaves every topic on the error
                // text.
                if (infos.Length > 0)
                {
                    string fileName;
                    string fileContents;

                    foreach (FileInfo f in infos)
                    {
                        // Open comes before Read, so each Read returns the contents of the file
                        // just opened.
                        fio.Open(f.Name);
                        // The topic key is the file name with .rtf removed. For example,
                        // InputSource.rtf gives InputSource.
                        fileName = f.Name.Replace(".rtf", String.Empty);
                        fileContents = fio.Read();

                        // Matching is exact and case sensitive. A file named inputsource.rtf would
                        // reach default and be skipped, and that topic would keep the error text.
                        // Each file name maps to at most one topic, and files with other names are
                        // ignored.
                        switch(fileName)
                        {
                            case "Aesout":
                                e_aesout = fileContents;
                                break;
                            case "Alogout":
                                e_alogout = fileContents;
                                break;
                            case "AudioCorrection":
                                e_audioCorrection = fileContents;
                                break;
                            case "CaptureRange":
                                e_captureRange = fileContents;
                                break;
                            case "CorrectionAmount":
                                e_correctionAmount = fileContents;
                                break;
                            case "CorrectionSpeed":
                                e_correctionSpeed = fileContents;
                                break;
                            case "DigitalRate":
                                e_digitalRate = fileContents;
                                break;
                            case "Halfout":
                                e_halfout = fileContents;
                                break;
                            case "InputGainTrim":
                                e_inputGainTrim = fileContents;
                                break;
                            case "InputSource":
                                e_inputSource = fileContents;
                                break;
                            case "Limmode":
                                e_limmode = fileContents;
                                break;
                            case "Link":
                                e_link = fileContents;
                                break;
                            case "Loudness":
                                e_loudness = fileContents;
                                break;
                            case "T50usLabel":
                                e_t50usLabel = fileContents;
                                break;
                            case "T50us":
                                e_t50us = fileContents;
                                break;
                            case "T75us":
                                e_t75us = fileContents;
                                break;
                            // The file name differs from the property name here:
                            // UpdateDspOverNet.rtf supplies the text returned by the UpdateDsp
                            // property.
                            case "UpdateDspOverNet":
                                e_updatedsp = fileContents;
                                break;
                            case "EasyMode":
                                e_easymode = fileContents;
                                break;
                            case "ExpertMode":
                                e_expertmode = fileContents;
                                break;
                            case "SaveCpu":
                                e_savecpu = fileContents;
                                break;
                            case "ApplySkin":
                                e_applyskin = fileContents;
                                break;
                            case "RemoveSkin":
                                e_removeskin = fileContents;
                                break;
                            case "SaveError":
                                e_saveerror = fileContents;
                                break;
                            case "LoginTimeout":
                                e_logintimeout = fileContents;
                                break;
                            case "ChangePassword":
                                e_changepassword = fileContents;
                                break;
                            case "Preemp":
                                e_preemp = fileContents;
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    // Thrown only to reach the shared catch, so an empty folder is reported the
                    // same way as any other load failure.
                    throw new FileNotFoundException("Error loading .rtf files. Files not found");
                }
            }
            catch (Exception ex)
            {
                // An exception from any single file partway through the loop stops the remaining
                // files. Topics already read keep their loaded text, and the rest keep the error
                // text. The error goes to the status log and is not rethrown, so construction
                // still completes.
                form.blanketErrorReport("HelpText.LoadStartupFiles [" + ex.GetType().Name +
                        "][" + ex.Message + "] Error loading help files", ErrorType.StatusLog);
            }
            finally
            {
                fio.Dispose();
            }
        }

        /// <summary>
        /// ID of last invoked string member
        /// </summary>
        public int LastID
        {
            // Returns the ID set by the most recently read text property, or -1 if none has been
            // read. Compare it with the ...ID properties to tell which topic was shown last.
            get { return last; }
        }

        /// <summary>
        /// Limiter Mode m_switch help text
        /// </summary>
        public string Limmode
        {
            // Every text getter changes last as a side effect, so even a read whose result is
            // discarded changes LastID.
            get { last = i_limmode; return e_limmode; }
        }
        /// <summary>
        /// ID properties return the constant without touching last, so they can be compared with
        /// LastID without changing it.
        /// </summary>
        public int LimmodeID
        {
            get { return i_limmode; }
        }

        /// <summary>
        /// Input source help text
        /// </summary>
        public string InputSource
        {
            get { last = i_inputSource; return e_inputSource; }
        }
        public int InputSourceID
        {
            get { return i_inputSource; }
        }

        /// <summary>
        /// Rate m_Switch help text
        /// </summary>
        public string DigitalRate
        {
            get { last = i_digitalRate; return e_digitalRate; }
        }
        public int DigitalRateID
        {
            get { return i_digitalRate; }
        }

        /// <summary>
        /// Link m_switch help text
        /// </summary>
        public string Link
        {
            get { last = i_link; return e_link; }
        }
        public int LinkID
        {
            get { return i_link; }
        }

        /// <summary>
        /// Adjust Input Level m_switch help text
        /// </summary>
        public string InputGainTrim
        {
            get { last = i_inputGainTrim; return e_inputGainTrim; }
        }
        public int InputGainTrimID
        {
            get { return i_inputGainTrim; }
        }

        /// <summary>
        /// HALF left and right output m_switch help text
        /// </summary>
        public string Halfout
        {
            get { last = i_halfout; return e_halfout; }
        }
        public int HalfoutID
        {
            get { return i_halfout; }
        }

        /// <summary>
        /// 50 us label help text
        /// </summary>
        public string T50usLabel
        {
            // T50usLabel and T50us are separate topics with separate files, T50usLabel.rtf and
            // T50us.rtf. The exact-match switch keeps one file from loading into the other topic.
            get { last = i_t50usLabel; return e_t50usLabel; }
        }
        public int T50usLabelID
        {
            get { return i_t50usLabel; }
        }

        /// <summary>
        /// 50 us limitting m_switch help text
        /// </summary>
        public string T50us
        {
            get { last = i_t50us; return e_t50us; }
        }
        public int T50usID
        {
            get { return i_t50us; }
        }

        /// <summary>
        /// 75 us limitting m_switch help text
        /// </summary>
        public string T75us
        {
            get { last = i_t75us; return e_t75us; }
        }
        public int T75usID
        {
            get { return i_t75us; }
        }

        /// <summary>
        /// Analog output help text
        /// </summary>
        public string Alogout
        {
            get { last = i_alogout; return e_alogout; }
        }
        public int AlogoutID
        {
            get { return i_alogout; }
        }

        /// <summary>
        /// AES output help text
        /// </summary>
        public string Aesout
        {
            get { last = i_aesout; return e_aesout; }
        }
        public int AesoutID
        {
            get { return i_aesout; }
        }

        /// <summary>
        /// Audio correction help text
        /// </summary>
        public string AudioCorrection
        {
            get { last = i_audioCorrection; return e_audioCorrection; }
        }
        public int AudioCorrectionID
        {
            get { return i_audioCorrection; }
        }

        /// <summary>
        /// Correction amount help text
        /// </summary>
        public string CorrectionAmount
        {
            get { last = i_correctionAmount; return e_correctionAmount; }
        }
        public int CorrectionAmountID
        {
            get { return i_correctionAmount; }
        }

        /// <summary>
        /// Correction speed help text
        /// </summary>
        public string CorrectionSpeed
        {
            get { last = i_correctionSpeed; return e_correctionSpeed; }
        }
        public int CorrectionSpeedID
        {
            get { return i_correctionSpeed; }
        }

        /// <summary>
        /// Capture range help text
        /// </summary>
        public string CaptureRange
        {
            get { last = i_captureRange; return e_captureRange; }
        }
        public int CaptureRangeID
        {
            get { return i_captureRange; }
        }

        /// <summary>
        /// Loudness m_switch help text
        /// </summary>
        public string Loudness
        {
            get { last = i_loudness; return e_loudness; }
        }
        public int LoudnessID
        {
            get { return i_loudness; }
        }

        /// <summary>
        /// Update DSP flash over network help text
        /// </summary>
        public string UpdateDsp
        {
            get { last = i_updatedsp; return e_updatedsp; }
        }
        public int UpdateDspID
        {
            get { return i_updatedsp; }
        }

        /// <summary>
        /// The remaining topics, IDs 18 to 26, follow the same pattern: the text getter records its
        /// ID in last, and the ID getter only returns the constant.
        /// </summary>
        public string EasyMode
        {
            get { last = i_easymode; return e_easymode; }
        }
        public int EasyModeID
        {
            get { return i_easymode; }
        }

        public string ExpertMode
        {
            get { last = i_expertmode; return e_expertmode; }
        }
        public int ExpertModeID
        {
            get { return i_expertmode; }
        }

        public string SaveCpu
        {
            get { last = i_savecpu; return e_savecpu; }
        }
        public int SaveCpuID
        {
            get { return i_savecpu; }
        }

        public string ApplySkin
        {
            get { last = i_applyskin; return e_applyskin; }
        }
        public int ApplySkinID
        {
            get { return i_applyskin; }
        }

        public string RemoveSkin
        {
            get { last = i_removeskin; return e_removeskin; }
        }
        public int RemoveSkinID
        {
            get { return i_removeskin; }
        }

        public string LoginTimeout
        {
            get { last = i_logintimeout; return e_logintimeout; }
        }
        public int LoginTimeoutID
        {
            get { return i_logintimeout; }
        }

        public string SaveError
        {
            // SaveError is declared after LoginTimeout but its ID is 24, and LoginTimeout's is 23.
            // Every getter uses its own constant, so the order of declaration has no effect.
            get { last = i_saveerror; return e_saveerror; }
        }
        public int SaveErrorID
        {
            get { return i_saveerror; }
        }

        public string ChangePassword
        {
            get { last = i_changepassword; return e_changepassword; }
        }
        public int ChangePasswordID
        {
            get { return i_changepassword; }
        }

        public string Preemp
        {
            // Preemp carries the highest ID, 26.
            get { last = i_preemp; return e_preemp; }
        }
        public int PreempID
        {
            get { return i_preemp; }
        }
    }
}
