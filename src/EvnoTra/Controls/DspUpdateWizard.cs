/*
 * A Windows Forms wizard that uploads DSP software to connected hardware from files listed in a
 * manifest. Setup chooses an old- or new-hardware file stream by comparing the current DSP version
 * with a threshold, reads the manifest into four UploadFiles entries and loads the help text. The
 * Next button works as a small state machine keyed on its own text: "Next" checks line counts and
 * versions, "Upload" starts a worker thread that sends an init file and then two brick files line
 * by line, and "Close" closes the form. The worker reports to the UI thread only through delegates
 * passed to Invoke. Stopping relies on lock-guarded Cancel and Pause flags and on two
 * ManualResetEvents that Kill uses to wait for the worker.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;

using EvnoTra;
using EvnoTra.Connections;
using EvnoTra.FileIO;
using EvnoTra.Utils;

using WelroTo;

#endregion

namespace EvnoTra.Controls
{
    internal class DspUpdateWizard : Form
    {
        #region Start Event Handlers

        /// <summary>
        /// These delegates are created only after setup succeeds. The worker thread passes them to
        /// Invoke so that every control update runs on the UI thread.
        /// </summary>
        private IncrementProgressBarDelegate incrementProgressBar;
        private UpdateStatusFieldDelegate updateStatus;
        private UpdateThreadDelegate updateThreadError;
        private UpdateExitDelegate updateThreadExit;

        #endregion

        #region Start Member Objects

        /// <summary>
        /// Two events coordinate stopping. Kill sets stop_update_thread, and DoUpload polls it
        /// before each line. update_thread_stopped lets Kill end its wait early. StartUpdate resets
        /// both events before each run.
        /// </summary>
        private Thread update_thread = null;
        private ManualResetEvent stop_update_thread = new ManualResetEvent(false);
        private ManualResetEvent update_thread_stopped = new ManualResetEvent(false);

        /// <summary>
        /// This stream is shared by the UI thread, which reads the manifest and line counts, and by
        /// the worker, which reads the upload files. KillStream sets it to null, so code that runs
        /// after a kill must expect null.
        /// </summary>
        private EvnoTra.FileIO.IOStreamController io_stream = null;

        /// <summary>
        /// Makes sure only one Kill runs at a time, because several UI paths can end the update.
        /// </summary>
        private object close_lock = new object();

        /// <summary>
        /// progressbar_step is the number of sent lines per progress tick and is set by
        /// SetNumLines. progressbar_count is the running total of sent lines across all three
        /// files. It is never reset, so ticks carry on from one file to the next.
        /// </summary>
        private int progressbar_step;
        private int progressbar_count;

        private Double dspVersion;

        /// <summary>
        /// The worker reads this flag between files and the UI thread writes it, so every access
        /// goes through cancel_lock.
        /// </summary>
        private bool cancel = false;
        private object cancel_lock = new object();
        private bool Cancel
        {
            get
            {
                bool ret_val;
                lock (cancel_lock)
                {
                    ret_val = cancel;
                }
                return ret_val;
            }
            set
            {
                lock (cancel_lock)
                {
                    cancel = value;
                }
            }
        }

        private bool pause = false;
        private object pause_lock = new object();
        /// <summary>
        /// This flag is set while the cancel confirmation is open. As long as it is true, DoUpload
        /// sleeps 100 ms per line instead of writing to the hardware.
        /// </summary>
        private bool Pause
        {
            get
            {
                bool ret_val;
                lock (pause_lock)
                {
                    ret_val = pause;
                }
                return ret_val;
            }
            set
            {
                lock (pause_lock)
                {
                    pause = value;
                }
            }
        }

        private WizardHelpText help = new WizardHelpText();

        /// <summary>
        /// Entry 0 holds the version details used for display and comparison. Entry 1 is the init
        /// upload file, and entries 2 and 3 are the "_a.s" and "_b.s" brick files. Manifest tokens
        /// are matched to entries by the keys in content.
        /// </summary>
        private UploadFiles[] upload_files = new UploadFiles[4];

        private readonly string manifest = "manifest.txt";
        /// <summary>
        /// "version" and "upload" are matched as token prefixes, while "_a.s" and "_b.s" are
        /// matched anywhere in a token.
        /// </summary>
        private readonly string[] content = {"version", "upload", "_a.s", "_b.s" };

         private WelroTo.MainForm form;
        private Coms coms;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox progressGroupBox;
        private System.Windows.Forms.Label updateStatusLabel;
        private System.Windows.Forms.ProgressBar updateProgressBar;
        private System.Windows.Forms.GroupBox warningGroupBox;
        private System.Windows.Forms.Button updateNextButton;
        private System.Windows.Forms.PictureBox updateFormPictureBox;
        private System.Windows.Forms.Button updateCancelButton;
        private System.Windows.Forms.Label progressLabel;
        private ReadOnlyRichTextBox warningRichTextBox;

        #endregion

        #region Form

        /// <summary>
        /// If setup fails, ReportInitError has already logged the error and shown it to the user,
        /// so the constructor only closes the form.
        /// </summary>
        public DspUpdateWizard(MainForm form, Coms coms)
        {
            this.form = form;
            this.coms = coms;

            if (!InitialiseUpdate())
            {
                Close();
            }
        }

        /// <summary>
        /// The order of steps matters. Designer controls must exist before they are written to, and
        /// the stream must exist before LoadManifest, which reads through it. Any failure is
        /// reported and returns false before the delegates are created, so a failed wizard never
        /// starts the worker.
        /// </summary>
        private bool InitialiseUpdate()
        {
            InitializeComponent();

            try
            {
                io_stream = GetHardwareStream();
            }
            catch (Exception ex)
            {
                ReportInitError(ex, "UpdateWizard.InitialiseUpdate", "Error initialising IO Stream", MessageType.Text);
                return false;
            }

            upload_files[0] = new UploadFiles();
            upload_files[1] = new UploadFiles();
            upload_files[2] = new UploadFiles();
            upload_files[3] = new UploadFiles();

            try
            {
                help.LoadFiles(WizardType.DspUpdate);
            }
            catch (Exception ex)
            {
                ReportInitError(ex, "UpdateWizard.InitialiseUpdate", "Error initialising help files", MessageType.Text);
                return false;
            }

            warningRichTextBox.Rtf = help.UpdateIntro;

            updateFormPictureBox.Image = SystemIcons.Information.ToBitmap();

            try
            {
                LoadManifest();
            }
            catch (Exception ex)
            {
                ReportInitError(ex, "UpdateWizard.InitialiseUpdate", help.UpdateStartupError, MessageType.RichText);
                return false;
            }

            incrementProgressBar = new IncrementProgressBarDelegate(IncrementProgressBar);
            updateStatus = new UpdateStatusFieldDelegate(UpdateStatus);
            updateThreadError = new UpdateThreadDelegate(ReportErrorOnThread);
            updateThreadExit = new UpdateExitDelegate(FinishAndExit);

            // Applies the skin colours only when the original skin is on. Otherwise the designer
            // colours stay.
            if (Defaults.Instance.OriginalSkin)
            {
                warningRichTextBox.BackColor = Defaults.Instance.SkinBackColor;
                warningRichTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            }

            return true;
        }

        /// <summary>
        /// Parsing uses the invariant culture, and a parse failure goes up to InitialiseUpdate,
        /// which reports it. Versions strictly below HardwareChangeDspVersion get the old-hardware
        /// stream. A version equal to the threshold gets the new one.
        /// </summary>
        private IOStreamController GetHardwareStream()
        {
            try
            {
                dspVersion = DoubleParse(Defaults.Instance.DspVersion);
            }
            catch
            {
                throw;
            }

            if (dspVersion < Defaults.Instance.HardwareChangeDspVersion)
            {
                return new OldHardwareDspStream();
            }
            else
            {
                return new NewHardwareDspStream();
            }
        }

        /// <summary>
        /// Writes the method, the exception type and the message to the status log. It then shows a
        /// modal error box, or logs a second line if the MessageForm is already being disposed.
        /// </summary>
        private void ReportInitError(Exception ex, string method, string message, MessageType type)
        {
            form.blanketErrorReport(method + " Exception [" + ex.GetType().Name + "][" + ex.Message + "] Dsp Update Aborted", ErrorType.StatusLog);

            using (MessageForm mf = new MessageForm(type, message, "Update Initialisation Error", ButtonType.Close, IconType.Warning))
            {
                if (!mf.Disposing && !mf.IsDisposed)
                {
                    mf.ShowDialog();
                }
                else
                {
                    form.blanketErrorReport(method + " Exception: Error loading MessageForm", ErrorType.StatusLog);
                }
            }
        }

        /// <summary>
        /// Acts on the button's current text. When coms is null, "Next" and "Upload" do nothing. An
        /// exception raised while the worker is alive goes through the thread-error path, which
        /// also closes coms. Otherwise ReportError closes only the stream.
        /// </summary>
        private void updateNextButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (updateNextButton.Text.Equals("Next"))
                {
                    if (coms != null)
                    {
                        // SetNumLines must run before the upload because it sets progressbar_step.
                        // It throws if a manifest line count exceeds the real count, which stops
                        // the wizard through the catch below.
                        SetNumLines();

                        VersionType version = CheckVersions();

                        if (version.Equals(VersionType.Older))
                        {
                            SetForContinue(HelpText(VersionType.Older));
                        }
                        else if (version.Equals(VersionType.Same))
                        {
                            SetForContinue(HelpText(VersionType.Same));
                        }
                        else
                        {
                            SetForContinue(HelpText(VersionType.Newer));
                        }
                    }
                }
                else if (updateNextButton.Text.Equals("Upload"))
                {
                    if (coms != null)
                    {
                        StartUpdate();
                    }
                }
                else if (updateNextButton.Text.Equals("Close"))
                {
                    Close();
                }
                else if (updateNextButton.Text.Equals("Cancel"))
                {
                    // Kill blocks until the worker signals or ends, and only then releases the
                    // stream and coms.
                    if (update_thread != null && update_thread.IsAlive)
                    {
                        if (UpdateCancelled())// dialog
                        {
                            Kill(KillType.StreamAndComs);

                            Shutdown("Shutdown", "Close", help.UpdateCancelled, IconType.Warning);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (update_thread != null && update_thread.IsAlive)
                {
                    this.Invoke(updateThreadError, new object[] { "UpdateWizard.updateNextButton_Click Exception [" + ex.GetType().Name + "][" + ex.Message + "] Dsp Update Aborted" });
                }
                else
                {
                    ReportError("UpdateWizard.updateNextButton_Click Exception [" + ex.GetType().Name + "][" + ex.Message + "] Dsp Update Aborted");
                }
            }
        }

        /// <summary>
        /// Uses plain Text with an explicit font because HelpText returns plain strings, not RTF.
        /// </summary>
        private void SetForContinue(string text)
        {
            warningRichTextBox.Font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular);
            warningRichTextBox.Text = text;
            updateFormPictureBox.Image = SystemIcons.Warning.ToBitmap();
            updateNextButton.Text = "Upload";
        }

        private void SetForCancel(string text)
        {
            warningRichTextBox.Rtf = text;
            updateFormPictureBox.Image = SystemIcons.Warning.ToBitmap();
            updateCancelButton.Visible = false;
            updateNextButton.Text = "Close";
        }

        /// <summary>
        /// The Older and Newer messages show the version string from manifest entry 0 next to the
        /// installed version. The Same message shows only the installed version.
        /// </summary>
        private string HelpText(VersionType type)
        {
            if (type.Equals(VersionType.Older))
            {
                return "The current DSP software version is " + Defaults.Instance.DspVersion +
                ". The version you wish to upload [" + upload_files[0].NumberAsString +
                "] is older.\n\n" + "Press the Upload button if you wish to continue.";
            }
            else if (type.Equals(VersionType.Same))
            {
                return "The latest version of the DSP software for your system [" + Defaults.Instance.DspVersion + "] is already installed.\n\n" + "Press the Upload button if you want to re-install.";
            }
            else
            {
                return "The current DSP software version is " + Defaults.Instance.DspVersion +
                ". The version you wish to upload is " + upload_files[0].NumberAsString +
                ".\n\n" + "Press the Upload button to continue.";
            }
        }

        /// <summary>
        /// StartUpdate hides this button, so it is reachable only before an upload starts. The
        /// stream is released here, which leaves nothing for Dispose to release.
        /// </summary>
        private void updateCancelButton_Click(object sender, EventArgs e)
        {
            KillStream();
            Close();
        }

        /// <summary>
        /// Pause is set first so the worker stops writing while the dialog is open. If the user
        /// declines, Pause is cleared and the assignment returns false. If the dialog cannot be
        /// shown, the method goes on as though the user had confirmed. Setting Cancel makes Run
        /// skip the remaining files.
        /// </summary>
        private bool UpdateCancelled()
        {
            Pause = true;

            using (MessageForm mf = new MessageForm(MessageType.RichText, help.UpdateThreadExiting, "Exit Update", ButtonType.OKCancel, IconType.Warning))
            {
                if (!mf.Disposing && !mf.IsDisposed)
                {
                    if (mf.ShowDialog() != DialogResult.OK)
                    {
                        return Pause = false;
                    }
                }
            }

            form.Invoke(form.updateStatus, new object[] { "Update Cancelled [re-start processor before re-connecting controller]" });
            form.Invoke(form.updateStatus, new object[] { "Update Cancelled [re-start processor before re-connecting controller]" });

            return Cancel = true;
        }

        /// <summary>
        /// Cancels any close attempt while the worker is alive, so the form cannot be closed during
        /// an upload.
        /// </summary>
        private void DspUpdateWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (update_thread != null && update_thread.IsAlive)
            {
                e.Cancel = true;

                using (MessageForm mf = new MessageForm(MessageType.RichText, help.UpdateCantStop, "Oooops!", ButtonType.OK, IconType.Warning))
                {
                    if (!mf.Disposing && !mf.IsDisposed)
                    {
                        mf.ShowDialog();
                    }
                    else
                    {
                        form.blanketErrorReport("DspUpdateWizard.UpdateWizard_FormClosing Exception: Error loading MessageForm", ErrorType.StatusLog);
                    }
                }
            }
        }

        /// <summary>
        /// This runs on the UI thread through Invoke while the worker is blocked waiting for it.
        /// The worker therefore stays alive, and without the Set below, Kill's wait loop would
        /// never end.
        /// </summary>
        private void ReportErrorOnThread(string error)
        {
            form.Invoke(form.blanketErrorReport, new object[] { error, ErrorType.StatusLog });
            update_thread_stopped.Set();

            Kill(KillType.StreamAndComs);

            Shutdown("Update Error", "Close", help.UpdateThreadError, IconType.Warning);
        }

        /// <summary>
        /// This is the error path used when no worker is running, so only the stream is released
        /// and coms is left open.
        /// </summary>
        private void ReportError(string ex_error)
        {
            form.blanketErrorReport(ex_error, ErrorType.StatusLog);

            Kill(KillType.Stream);

            Shutdown("Update Error", "Close", help.UpdateError, IconType.Warning);

            form.Invoke(form.updateStatus, new object[] { "Update Halted [re-start processor before re-connecting controller]" });
        }

        /// <summary>
        /// This is called through Invoke at the end of Run. As in ReportErrorOnThread, the stopped
        /// event is set before Kill because the calling worker is still alive and blocked.
        /// </summary>
        private void FinishAndExit()
        {
            update_thread_stopped.Set();

            Kill(KillType.StreamAndComs);

            Shutdown("Update Complete", "Close", help.UpdateCompleted, IconType.Exclamation);

            form.Invoke(form.updateStatus, new object[] { "Update Complete [re-start processor before re-connecting controller]" });
        }

        /// <summary>
        /// Puts the form into its final state: the message panel is shown, the progress panel is
        /// hidden, Cancel is hidden and the enabled button reads button_text. An icon type other
        /// than the three handled leaves the current picture in place. The main form's version text
        /// is cleared.
        /// </summary>
        private void Shutdown(string form_title, string button_text, string form_text, IconType icon_type)
        {
            warningGroupBox.Text = form_title;
            updateNextButton.Text = button_text;
            warningRichTextBox.Rtf = form_text;

            switch (icon_type)
            {
                case IconType.Question:
                    updateFormPictureBox.Image = SystemIcons.Question.ToBitmap();
                    break;
                case IconType.Warning:
                    updateFormPictureBox.Image = SystemIcons.Warning.ToBitmap();
                    break;
                case IconType.Exclamation:
                    updateFormPictureBox.Image = SystemIcons.Exclamation.ToBitmap();
                    break;
            }

            if (!updateNextButton.Visible)
            {
                updateNextButton.Show();
            }
            if (!updateNextButton.Enabled)
            {
                updateNextButton.Enabled = true;
            }

            if (!warningGroupBox.Visible)
            {
                warningGroupBox.Show();
                progressGroupBox.Hide();
            }
            if (updateCancelButton.Visible)
            {
                updateCancelButton.Hide();
            }

            form.Invoke(form.updateVersionText, new object[] { string.Empty });
        }

        #endregion

        #region Kill Methods

        /// <summary>
        /// Can be called more than once. After the first call io_stream is null, so later calls do
        /// nothing.
        /// </summary>
        private void KillStream()
        {
            if (io_stream != null)
            {
                io_stream.Dispose();
                io_stream = null;
            }
        }

        /// <summary>
        /// coms is cleared after UpdateExit, so later "Next" or "Upload" clicks skip their work
        /// because of the null check.
        /// </summary>
        private void KillComs()
        {
            if (coms != null)
            {
                coms.UpdateExit();
                coms = null;
            }
        }

        /// <summary>
        /// When the worker is alive, stop is signalled and the method waits in 100 ms slices.
        /// Application.DoEvents keeps UI messages flowing, so the worker's Invoke calls can finish
        /// while Kill waits. The wait ends when the thread exits or update_thread_stopped is set.
        /// In the default case, coms is closed only if a worker was running.
        /// </summary>
        private void Kill(KillType kill_type)
        {
            lock (close_lock)
            {
                bool have_started = false;

                if (update_thread != null && update_thread.IsAlive)
                {
                    stop_update_thread.Set();

                    while (update_thread.IsAlive)
                    {
                        if (ManualResetEvent.WaitAll(new ManualResetEvent[] { update_thread_stopped }, 100, true))
                        {
                            break;
                        }
                        Application.DoEvents();
                    }

                    have_started = true;
                }

                switch (kill_type)
                {
                    case KillType.Coms:
                        KillComs();
                        break;
                    case KillType.Stream:
                        KillStream();
                        break;
                    case KillType.StreamAndComs:
                        KillStream();
                        KillComs();
                        break;
                    default:
                        KillStream();
                        if (have_started)
                        {
                            KillComs();
                        }
                        break;
                }
            }
        }

        #endregion

        #region Update

        /// <summary>
        /// The button reads "Close" but stays disabled until Shutdown enables it, so it cannot be
        /// clicked during the upload. The events are reset before the thread starts so that a
        /// signal left over from an earlier run cannot stop the new one.
        /// </summary>
        public void StartUpdate()
        {
            updateNextButton.Text = "Close";
            updateNextButton.Enabled = false;
            updateCancelButton.Visible = false;

            progressGroupBox.Show();
            warningGroupBox.Hide();

            updateStatus("Initialising. Please Wait...");

            try
            {
                stop_update_thread.Reset();
                update_thread_stopped.Reset();                
                update_thread = new Thread(new ThreadStart(this.Run));
                update_thread.Start();
            }
            catch (Exception ex)
            {
                this.Invoke(updateThreadError, new object[] { "UpdateDsp.UploadToDsp [" + ex.GetType().Name + "][" + ex.Message + "] Dsp Update Aborted" });
            }
        }

        /// <summary>
        /// This method is the worker thread. It closes the normal coms session, enters update mode,
        /// then sends the init file followed by the two brick files. Cancel is checked before each
        /// step, and after a cancel no exit call is made because the UI-thread Kill handles
        /// shutdown. Any exception thrown by DoUpload is sent to the UI through updateThreadError.
        /// </summary>
        private void Run()
        {
            coms.Close();

            if (coms.UpdateInit())
            {
                try
                {
                    if (!Cancel)
                    {
                        DoUpload(upload_files[1], UploadType.Init);
                    }

                    if (!Cancel)
                    {
                        DoUpload(upload_files[2], UploadType.Brick); // _a.s
                    }

                    if (!Cancel)
                    {
                        DoUpload(upload_files[3], UploadType.Brick); //_b.s
                    }

                    if (!Cancel)
                    {
                        this.Invoke(updateThreadExit);
                    }
                }
                catch (Exception ex)
                {
                    this.Invoke(updateThreadError, new object[] { "UpdateDsp.Run [" + ex.GetType().Name + "][" + ex.Message + "] Dsp Update Aborted" });
                }
            }
            else
            {
                this.Invoke(updateThreadError, new object[] { "UpdateDsp.Run" + " [Coms.UpdateInit Error] Dsp Update Aborted" });
            }
        }

        /// <summary>
        /// Clamps at Maximum because the tick count can exceed the bar's maximum. For example, 2688
        /// lines give a step of 6.4, which rounds to 6, and 448 ticks, so the bar stops at 420.
        /// </summary>
        private void IncrementProgressBar()
        {
            if (updateProgressBar.Value < updateProgressBar.Maximum)
            {
                updateProgressBar.Value += 1;
            }
        }

        /// <summary>
        /// Returns at once if a stop has been requested. The file is read whole and split on CR and
        /// LF with empty entries removed, so blank lines are never sent. A failed write throws, and
        /// Run reports the error.
        /// </summary>
        private void DoUpload(UploadFiles upload, UploadType u_type)
        {
            if (!stop_update_thread.WaitOne(0, true))
            {
                string path = io_stream.FolderPath() + "\\" + upload.FileName;
                if (File.Exists(path) && io_stream != null)
                {
                    this.Invoke(updateStatus, new object[] { "Uploading " + upload.FileName });

                    io_stream.Open(upload.FileName);

                    string text = io_stream.Read();
                    string[] lines = text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    foreach (string line in lines)
                    {
                        // A stop request is checked before every line, so Kill needs to wait for
                        // at most one write.
                        if (stop_update_thread.WaitOne(0, true))
                        {
                            break;
                        }
                        else if (!Pause)
                        {
                            // Init files are written with UpdateUpload and brick files with
                            // UpdateBrick.
                            if (u_type.Equals(UploadType.Init))
                            {
                                if (!coms.UpdateUpload(line))
                                {
                                    throw new ArgumentException("UpdateDsp.DoUpload: Write error");
                                }
                            }
                            else
                            {
                                if (!coms.UpdateBrick(line))
                                {
                                    throw new ArgumentException("UpdateDsp.DoUpload: Write error");
                                }
                            }

                            progressbar_count++;

                            if (progressbar_count % progressbar_step == 0)
                            {
                                this.Invoke(incrementProgressBar);
                            }
                        }
                        else
                        {
                            Thread.Sleep(100);
                        }
                    }

                    // After an early stop, the worker signals update_thread_stopped so Kill can
                    // end its wait.
                    if (stop_update_thread.WaitOne(0, true))
                    {
                        update_thread_stopped.Set();
                    }
                    else
                    {
                        this.Invoke(updateStatus, new object[] { "Authenticating " + upload.FileName + ". Please Wait..." });

                        // Brick files need a handshake. The code waits for "Zgood", then "OK",
                        // then sends "y", with one second between steps. Every file type then
                        // waits for the "v3" prompt before the next file is sent.
                        if (u_type.Equals(UploadType.Brick))
                        {
                            if (!coms.UpdateHaveZgood()) // get Zgood
                            {
                                throw new ArgumentException("UpdateDsp.DoUpload: String \"Zgood\" not found");
                            }

                            Thread.Sleep(1000);
                            if (!coms.UpdateHaveOK()) // get OK
                            {
                                throw new ArgumentException("UpdateDsp.DoUpload: String \"OK\" not found");
                            }

                            Thread.Sleep(1000);
                            if (!coms.UpdateBrickAndClear("y")) // reboot (authenticate) brick
                            {
                                throw new ArgumentException("UpdateDsp.DoUpload: Write \"y\" error");
                            }
                        }

                        if (!coms.UpdateHaveV3()) // get V3 terminal command prompt
                        {
                            throw new ArgumentException("UpdateDsp.DoUpload: String \"v3\" not found");
                        }
                    }
                }
                else
                {
                    if (io_stream != null)
                    {
                        throw new FileNotFoundException("UpdateDsp.DoUpload: The file ~" + upload.FileName + " does not exist");
                    }
                    else
                    {
                        throw new FileNotFoundException("UpdateDsp.DoUpload: The I/O stream has closed");
                    }
                }
            }
        }
        
        #endregion

        #region Utility

        /// <summary>
        /// Compares the manifest version with the installed version using exact double equality.
        /// For example, "2.30" and "2.3" both parse to 2.3 and give Same.
        /// </summary>
        private VersionType CheckVersions()
        {
            if (upload_files[0].NumberAsDouble < dspVersion)
            {
                return VersionType.Older;
            }
            else if (upload_files[0].NumberAsDouble == dspVersion)
            {
                return VersionType.Same;
            }
            else
            {
                return VersionType.Newer;
            }
        }

        private void UpdateStatus(string text)
        {
            updateStatusLabel.Text = "Status: " + text;
        }

        /// <summary>
        /// The manifest is split on CR, LF and spaces, so names and numbers become separate tokens.
        /// A token that matches a key sets that entry's FileName, and the next token, if present,
        /// is parsed as its number and skipped. For example, "version.txt 2.30" gives FileName
        /// "version.txt", NumberAsString "2.30" and 2.3. Only entry 0 keeps the string form. A name
        /// followed by another name makes the parse throw.
        /// </summary>
        private void LoadManifest()
        {
            try
            {
                string path = io_stream.FolderPath() + "\\" + manifest;
                if (!File.Exists(path))
                {
                    throw new FileNotFoundException("The file " + manifest + " Does not exist");
                }

                io_stream.Open(manifest);

                string text = io_stream.Read();
                string[] lines = text.Split(new char[] { '\r', '\n', ' ' }, StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < lines.Length; i++)
                {
                    // The checks run in order, so a token such as one starting with "upload" and
                    // containing "_a.s" goes to entry 1.
                    if (lines[i].StartsWith(content[0]))
                    {
                        upload_files[0].FileName = lines[i].Trim();
                        if (i + 1 < lines.Length && !string.IsNullOrEmpty(lines[i + 1]))
                        {
                            upload_files[0].NumberAsString = lines[i + 1];
                            upload_files[0].NumberAsDouble = DoubleParse(lines[i + 1]);
                            i++;
                        }
                    }
                    else if (lines[i].StartsWith(content[1]))
                    {
                        upload_files[1].FileName = lines[i].Trim();
                        if (i + 1 < lines.Length && !string.IsNullOrEmpty(lines[i + 1]))
                        {
                            upload_files[1].NumberAsDouble = DoubleParse(lines[i + 1]);
                            i++;
                        }
                    }
                    else if (lines[i].Contains(content[2]))
                    {
                        upload_files[2].FileName = lines[i].Trim();
                        if (i + 1 < lines.Length && !string.IsNullOrEmpty(lines[i + 1]))
                        {
                            upload_files[2].NumberAsDouble = DoubleParse(lines[i + 1]);
                            i++;
                        }
                    }
                    else if (lines[i].Contains(content[3]))
                    {
                        upload_files[3].FileName = lines[i].Trim();
                        if (i + 1 < lines.Length && !string.IsNullOrEmpty(lines[i + 1]))
                        {
                            upload_files[3].NumberAsDouble = DoubleParse(lines[i + 1]);
                            i++;
                        }
                    }
                }

                // Every entry needs a FileName, and a negative number counts as not loaded.
                for (int i = 0; i < 4; i++)
                {
                    if (string.IsNullOrEmpty(upload_files[i].FileName))
                    {
                        throw new ArgumentException("The manifest file element [" + i + "].FileName was not loaded");
                    }

                    if (upload_files[i].NumberAsDouble < 0)
                    {
                        throw new ArgumentException("The manifest file element [" + i + "].Number was not loaded");
                    }
                }

                // Only the three upload files have to exist in the folder. The entry 0 file is not
                // checked.
                for (int i = 1; i < 4; i++)
                {
                    if (!File.Exists(io_stream.FolderPath() + "\\" + upload_files[i].FileName))
                    {
                        throw new FileNotFoundException("The file " + upload_files[i].FileName + " does not exist");
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// For entries 1 to 3, the number from the manifest is treated as a stated line count. It
        /// is compared with the count the stream reports, and a stated count that is higher throws.
        /// The real counts are added up to size the progress step.
        /// </summary>
        private void SetNumLines()
        {
            try
            {
                Double numLinesFromFiles = 0D;

                for (int i = 1; i < upload_files.Length; i++)
                {
                    Double specified = upload_files[i].NumberAsDouble;
                    Double actual = Convert.ToDouble(GetNumLines(upload_files[i].FileName));

                    if (specified > actual)
                    {
                        throw new Exception("Stated line count is > actual for: " +upload_files[i].FileName);
                    }

                    numLinesFromFiles += actual;
                }

                // Number of lines per progress-bar tick. With the bar's maximum of 420, 8400 lines
                // give a step of 20, and 2730 lines give 6.5, which rounds away from zero to 7.
                // Fewer than 210 lines would round to 0, so the step is at least one line.
                Double step = numLinesFromFiles / updateProgressBar.Maximum;
                progressbar_step = Math.Max(1, (int)Math.Round(step, MidpointRounding.AwayFromZero));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Checks that the file exists in the stream's folder, opens it and returns the stream's
        /// line count.
        /// </summary>
        private int GetNumLines(string file_name)
        {
            try
            {
                string path = io_stream.FolderPath() + "\\" + file_name;

                if (!File.Exists(path))
                {
                    throw new FileNotFoundException("The file " + file_name + " Does not exist");
                }

                io_stream.Open("\\" + file_name);

                return io_stream.LineCount();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Uses the invariant culture, so a period is the decimal separator whatever the user's
        /// locale. Parse errors go up to the caller.
        /// </summary>
        private Double DoubleParse(string s)
        {
            try
            {
                return Double.Parse(s, NumberFormatInfo.InvariantInfo);
            }
            catch
            {
                throw;
            }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Frees the designer components. Coms is not touched here, so it is released only
            // through Kill.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Closing the window, or a failed start, leaves the stream open; it is released here.
            if (disposing)
            {
                KillStream();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DspUpdateWizard));
            this.progressGroupBox = new System.Windows.Forms.GroupBox();
            this.progressLabel = new System.Windows.Forms.Label();
            this.updateStatusLabel = new System.Windows.Forms.Label();
            this.updateProgressBar = new System.Windows.Forms.ProgressBar();
            this.warningGroupBox = new System.Windows.Forms.GroupBox();
            this.warningRichTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            this.updateFormPictureBox = new System.Windows.Forms.PictureBox();
            this.updateNextButton = new System.Windows.Forms.Button();
            this.updateCancelButton = new System.Windows.Forms.Button();
            this.progressGroupBox.SuspendLayout();
            this.warningGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updateFormPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // progressGroupBox
            // 
            this.progressGroupBox.Controls.Add(this.progressLabel);
            this.progressGroupBox.Controls.Add(this.updateStatusLabel);
            this.progressGroupBox.Controls.Add(this.updateProgressBar);
            this.progressGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.progressGroupBox.Location = new System.Drawing.Point(20, 10);
            this.progressGroupBox.Name = "progressGroupBox";
            this.progressGroupBox.Size = new System.Drawing.Size(505, 105);
            this.progressGroupBox.TabIndex = 0;
            this.progressGroupBox.TabStop = false;
            this.progressGroupBox.Text = "Progress";
            this.progressGroupBox.Visible = false;
            // 
            // progressLabel
            // 
            this.progressLabel.AutoSize = true;
            this.progressLabel.Location = new System.Drawing.Point(65, 18);
            this.progressLabel.MaximumSize = new System.Drawing.Size(468, 0);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new System.Drawing.Size(375, 26);
            this.progressLabel.TabIndex = 1;
            this.progressLabel.Text = "Please do not disturb the data connection or power supply to the\r\nprocessor whil" +
                "e the update is in progress.";
            this.progressLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // updateStatusLabel
            // 
            this.updateStatusLabel.AutoEllipsis = true;
            this.updateStatusLabel.AutoSize = true;
            this.updateStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updateStatusLabel.Location = new System.Drawing.Point(17, 80);
            this.updateStatusLabel.MaximumSize = new System.Drawing.Size(468, 15);
            this.updateStatusLabel.MinimumSize = new System.Drawing.Size(468, 13);
            this.updateStatusLabel.Name = "updateStatusLabel";
            this.updateStatusLabel.Size = new System.Drawing.Size(468, 13);
            this.updateStatusLabel.TabIndex = 0;
            this.updateStatusLabel.Text = "Status:";
            // 
            // updateProgressBar
            // 
            this.updateProgressBar.Location = new System.Drawing.Point(17, 55);
            this.updateProgressBar.Margin = new System.Windows.Forms.Padding(0);
            this.updateProgressBar.Maximum = 420;
            this.updateProgressBar.Name = "updateProgressBar";
            this.updateProgressBar.Size = new System.Drawing.Size(470, 18);
            this.updateProgressBar.Step = 1;
            this.updateProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.updateProgressBar.TabIndex = 0;
            this.updateProgressBar.Tag = "";
            // 
            // warningGroupBox
            // 
            this.warningGroupBox.Controls.Add(this.warningRichTextBox);
            this.warningGroupBox.Controls.Add(this.updateFormPictureBox);
            this.warningGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.warningGroupBox.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.warningGroupBox.Location = new System.Drawing.Point(20, 10);
            this.warningGroupBox.Name = "warningGroupBox";
            this.warningGroupBox.Size = new System.Drawing.Size(505, 105);
            this.warningGroupBox.TabIndex = 0;
            this.warningGroupBox.TabStop = false;
            this.warningGroupBox.Text = "Instructions";
            // 
            // warningRichTextBox
            // 
            this.warningRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.warningRichTextBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.warningRichTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.warningRichTextBox.Location = new System.Drawing.Point(60, 18);
            this.warningRichTextBox.Name = "warningRichTextBox";
            this.warningRichTextBox.Size = new System.Drawing.Size(435, 80);
            this.warningRichTextBox.TabIndex = 0;
            this.warningRichTextBox.Text = "";
            // 
            // updateFormPictureBox
            // 
            this.updateFormPictureBox.Location = new System.Drawing.Point(10, 18);
            this.updateFormPictureBox.Name = "updateFormPictureBox";
            this.updateFormPictureBox.Size = new System.Drawing.Size(40, 40);
            this.updateFormPictureBox.TabIndex = 3;
            this.updateFormPictureBox.TabStop = false;
            // 
            // updateNextButton
            // 
            this.updateNextButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updateNextButton.Location = new System.Drawing.Point(450, 125);
            this.updateNextButton.Name = "updateNextButton";
            this.updateNextButton.Size = new System.Drawing.Size(75, 23);
            this.updateNextButton.TabIndex = 0;
            this.updateNextButton.TabStop = false;
            this.updateNextButton.Text = "Next";
            this.updateNextButton.UseVisualStyleBackColor = true;
            this.updateNextButton.Click += new System.EventHandler(this.updateNextButton_Click);
            // 
            // updateCancelButton
            // 
            this.updateCancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updateCancelButton.Location = new System.Drawing.Point(365, 125);
            this.updateCancelButton.Name = "updateCancelButton";
            this.updateCancelButton.Size = new System.Drawing.Size(75, 23);
            this.updateCancelButton.TabIndex = 0;
            this.updateCancelButton.TabStop = false;
            this.updateCancelButton.Text = "Cancel";
            this.updateCancelButton.UseVisualStyleBackColor = true;
            this.updateCancelButton.Click += new System.EventHandler(this.updateCancelButton_Click);
            // 
            // DspUpdateWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 158);
            this.Controls.Add(this.updateCancelButton);
            this.Controls.Add(this.updateNextButton);
            this.Controls.Add(this.progressGroupBox);
            this.Controls.Add(this.warningGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DspUpdateWizard";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update DSP Wizard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DspUpdateWizard_FormClosing);
            this.progressGroupBox.ResumeLayout(false);
            this.progressGroupBox.PerformLayout();
            this.warningGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.updateFormPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Delegates

        /// <summary>
        /// The signatures match IncrementProgressBar, FinishAndExit, UpdateStatus and
        /// ReportErrorOnThread, so the worker can pass these delegates to Invoke.
        /// </summary>
        private delegate void IncrementProgressBarDelegate();
        private delegate void UpdateExitDelegate();
        private delegate void UpdateStatusFieldDelegate(string text);
        private delegate void UpdateThreadDelegate(string error);

        #endregion
    }
}
