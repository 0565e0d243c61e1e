using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

using WelroTo;
using EvnoTra.FileIO;
using EvnoTra.Utils;

namespace EvnoTra.Preset
{
    /// <summary>
    /// Preset files. The easy-mode default (Default.chk) and factory presets (every other .chk)
    /// ship in Lib\EasyMode; a factory preset is named after its file. User presets are opened
    /// and saved through file dialogs that start in the custom preset folders: expert presets
    /// as .chr, easy-mode presets as .chk, in the text of IPreset.FormatFile().
    /// </summary>
    internal class PresetFileIO
    {
        private const string DEFAULT_FILE = "Default.chk";
        private const string EXPERT_FILTER = "Preset files (*.chr)|*.chr|All files (*.*)|*.*";
        private const string EASY_FILTER = "Easy mode preset files (*.chk)|*.chk|All files (*.*)|*.*";

        private MainForm form;

        public PresetFileIO(MainForm form)
        {
            this.form = form;
        }

        /// <summary>
        /// The text of the default file, or an empty string if it cannot be read.
        /// </summary>
        public string LoadEasyModeDefaultFile()
        {
            try
            {
                using (IOStreamController stream = new EasyModeAppStream())
                {
                    stream.Open(DEFAULT_FILE);
                    return stream.Read();
                }
            }
            catch (Exception ex)
            {
                form.blanketErrorReport("PresetFileIO.LoadEasyModeDefaultFile Exception [" + ex.GetType().Name + "][" + ex.Message + "]", ErrorType.Preset);
                return string.Empty;
            }
        }

        /// <summary>
        /// The factory presets in file name order; an unreadable file gives an empty preset.
        /// </summary>
        public ArrayList LoadEasyModeFactoryFiles()
        {
            ArrayList list = new ArrayList();
            try
            {
                using (IOStreamController stream = new EasyModeAppStream())
                {
                    string[] files = Directory.GetFiles(stream.FolderPath(), "*.chk");
                    Array.Sort(files, StringComparer.OrdinalIgnoreCase);
                    foreach (string file in files)
                    {
                        string name = Path.GetFileName(file);
                        if (name.Equals(DEFAULT_FILE, StringComparison.OrdinalIgnoreCase))
                            continue;
                        EasyModePreset p;
                        try
                        {
                            stream.Open(name);
                            p = new EasyModePreset(stream.Read());
                        }
                        catch (Exception ex)
                        {
                            form.blanketErrorReport("PresetFileIO.LoadEasyModeFactoryFiles Exception [" + ex.GetType().Name + "][" + ex.Message + "] " + name, ErrorType.Preset);
                            p = new EasyModePreset();
                        }
                        p.Name = Path.GetFileNameWithoutExtension(name);
                        list.Add(p);
                    }
                }
            }
            catch (Exception ex)
            {
                form.blanketErrorReport("PresetFileIO.LoadEasyModeFactoryFiles Exception [" + ex.GetType().Name + "][" + ex.Message + "]", ErrorType.Preset);
            }
            return list;
        }

        /// <summary>
        /// Asks for a file name and writes the preset to it.
        /// </summary>
        public void SavePresetToFile(IPreset p)
        {
            bool easy = p is EasyModePreset;
            try
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = easy ? EASY_FILTER : EXPERT_FILTER;
                    dialog.InitialDirectory = CustomFolder(easy);
                    dialog.FileName = p.Name;
                    if (dialog.ShowDialog(form) == DialogResult.OK)
                    {
                        File.WriteAllText(dialog.FileName, p.FormatFile());
                    }
                }
            }
            catch (Exception ex)
            {
                form.blanketErrorReport("PresetFileIO.SavePresetToFile Exception [" + ex.GetType().Name + "][" + ex.Message + "] Preset not saved", ErrorType.Preset);
            }
        }

        /// <summary>
        /// Asks for a preset file of the current mode and reads it. A cancelled or failed open
        /// gives an empty preset.
        /// </summary>
        public IPreset OpenPresetFile()
        {
            bool easy = Defaults.Instance.IsModeEasy;
            try
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = easy ? EASY_FILTER : EXPERT_FILTER;
                    dialog.InitialDirectory = CustomFolder(easy);
                    if (dialog.ShowDialog(form) == DialogResult.OK)
                    {
                        string text = File.ReadAllText(dialog.FileName);
                        IPreset p = easy ? (IPreset)new EasyModePreset(text) : new ExpertModePreset(text);
                        p.Name = Path.GetFileNameWithoutExtension(dialog.FileName);
                        if (p.Empty)
                        {
                            form.blanketErrorReport("PresetFileIO.OpenPresetFile Error: " + dialog.FileName + " is not a preset file", ErrorType.Preset);
                        }
                        return p;
                    }
                }
            }
            catch (Exception ex)
            {
                form.blanketErrorReport("PresetFileIO.OpenPresetFile Exception [" + ex.GetType().Name + "][" + ex.Message + "] Preset not opened", ErrorType.Preset);
            }
            return easy ? (IPreset)new EasyModePreset() : new ExpertModePreset();
        }

        private static string CustomFolder(bool easy)
        {
            using (IOStreamController stream = easy ? (IOStreamController)new CustomEasyModeStream() : new CustomExpertModeStream())
            {
                return stream.FolderPath();
            }
        }
    }
}
