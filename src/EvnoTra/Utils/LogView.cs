/*
 * Keeps the controller log: construction opens the log file, passes its earlier contents through
 * LogAudit, writes the result back and fills the form's combobox with stored log labels. WriteLog
 * sends lines to the file, the form and an in-memory session log, and ShowLog switches the view
 * between that session log (entry 0) and stored logs. Close writes a close line and disposes the
 * stream; failures go through WriteLogError, which never throws.
 */
using System;
using System.Collections;
using WelroTo;
using EvnoTra.FileIO;

namespace EvnoTra.Utils
{
    internal class LogView
    {
        private LogAudit auditLog = new LogAudit();
        private string sessionLog = string.Empty;
        private string SessionLog
        {
            get { return sessionLog; }
            // The setter appends rather than replaces, so each assignment adds to the session
            // text.
            set { sessionLog += value; }
        }
        private string startLine = string.Empty;
        private MainForm form;
        IOStreamController io_stream;
        private string dt_format = "dd/MM/yyyy HH:mm:ss";
        /// <summary>
        /// Combobox entry on display; 0 is this session, whose text WriteLog extends live.
        /// </summary>
        private int index;
        public int Index
        {
            get { return index; }
            set { index = value; }
        }
        /// <summary>
        /// Set once startLine has been appended; CloseStream does not reset it, so the header is
        /// written at most once per LogView.
        /// </summary>
        private bool firstWrite;

        /// <summary>
        /// LogView constructor
        /// </summary>
        public LogView(MainForm form)
        {
            this.form = form;

            startLine = "LOG START: " + DateTime.Now.ToString(dt_format);
            InitLogs();
        }

        /// <summary>
        /// Open a log file stream, writes the audited log back to the log file, then initialises the log combobox.
        /// </summary>
        public void InitLogs()
        {
            try
            {
                io_stream = new LogFileStream();
                io_stream.Open("\\ControllerLog.txt");
                string oldLog = io_stream.Read();
                auditLog.Audit(oldLog);
                // The audited text goes back with a trailing line break before any of this
                // session's lines are appended.
                io_stream.Write(auditLog.LogText + "\r\n");
                io_stream.Lock();
            }
            catch (Exception ex)
            {
                // Closing first leaves io_stream null, so WriteLogError reaches only the form and
                // session log, and later writes skip the file.
                CloseStream();
                WriteLogError("ViewLogs.InitLogs Exception [" + (ex.InnerException ?? ex).GetType().Name + "][" + ex.Message + "]", "Can't Write Log to File");
            }
            // Runs whether or not the file steps succeeded.
            InitComboBox();
        }

        /// <summary>
        /// Initialise the logs comboBox
        /// </summary>
        private void InitComboBox()
        {
            ArrayList list = new ArrayList();

            if (!string.IsNullOrEmpty(auditLog.LogText))
            {
                int count = auditLog.GetCount;
                if (count > 0)
                {
                    // Labels are added newest first; combobox entry 0 is this session, so entry k
                    // holds stored log GetCount - k, as ShowLog reads it.
                    for (int i = count - 1; i >= 0; i--)
                    {
                        try
                        {
                            list.Add(auditLog.GetLabelAtIndex(i));
                        }
                        catch (Exception ex)
                        {
                            WriteLogError("ViewLogs.InitComboBox Exception [" + (ex.InnerException ?? ex).GetType().Name + "][Label Index" + i + "]", "Error initialising Log ComboBox");
                        }
                    }
                }
            }
            form.updateLogComboBox(list);
        }

        /// <summary>
        /// Takes log text and writes it to log file.
        /// </summary>
        public void WriteLog(string text)
        {
            bool error = false;
            if (io_stream != null)
            {
                try
                {
                    if (!firstWrite)
                    {
                        io_stream.Append(startLine);
                        firstWrite = true;
                    }
                    io_stream.Append(text);
                    io_stream.Lock();
                }
                catch (Exception ex)
                {
                    // WriteLogError reports the failure to the form and session log itself; the
                    // flag then keeps the failed text out of both.
                    WriteLogError("ViewLogs.WriteLog Exception: [" + (ex.InnerException ?? ex).GetType().Name + "][" + ex.Message + "]", "Error writing to Log file");
                    error = true;
                }
            }

            if (!error)
            {
                form.updateLogLabel(text);

                // Only while the session log is on display does new text go straight into the
                // view.
                if (Index == 0)
                {
                    form.updateLogText(" " + text);
                }

                SessionLog = text + "\r\n";
            }
        }

        /// <summary>
        /// Mirrors WriteLog for failures: the combined status and label go to the file if possible,
        /// the status bar, the log label and the session log.
        /// </summary>
        private void WriteLogError(string status, string label)
        {
            string text = status + " " + label;
            if (io_stream != null)
            {
                // Write failures are dropped, since reporting them would call back into this
                // method.
                try
                {
                    if (!firstWrite)
                    {
                        io_stream.Append(startLine);
                        firstWrite = true;
                    }
                    io_stream.Append(text);
                    io_stream.Lock();
                }
                catch (Exception)
                {
                }
            }
            form.updateStatus(text);
            form.updateLogLabel(label);
            if (Index == 0)
            {
                form.updateLogText(" " + text);
            }
            SessionLog = text + "\r\n";
        }

        /// <summary>
        /// Show the log corresponding to the selected index in the logs comboBox
        /// </summary>
        public void ShowLog(int i)
        {
            if (i != Index)
            {
                if (i == 0)
                {
                    form.updateLogLabel("Displaying log for this session");
                    // The view is rebuilt from SessionLog, which holds every line WriteLog or
                    // WriteLogError has added since construction.
                    form.rewriteLogText(SessionLog);
                }
                else
                {
                    string label = string.Empty;
                    string log = string.Empty;
                    bool error = false;
                    // Entry 0 is this session and the stored logs follow newest first, so entry i
                    // holds stored log GetCount - i.
                    int stored_index = auditLog.GetCount - i;

                    // Example: with GetCount 3, entry 1 maps to stored log 2, the newest, and
                    // entry 3 to stored log 0; entry 4 gives -1 and is ignored, leaving the
                    // display unchanged.
                    if (stored_index > -1 && stored_index < auditLog.GetCount)
                    {
                        try
                        {
                            label = auditLog.GetLabelAtIndex(stored_index);
                            log = auditLog.GetLogAtIndex(stored_index);
                        }
                        catch (Exception ex)
                        {
                            WriteLogError("ViewLogs.WriteLog Exception: [ " + (ex.InnerException ?? ex).GetType().Name + "][" + ex.Message + "]", "Error displaying Log");
                            error = true;
                        }

                        if (!error)
                        {
                            form.updateLogLabel(label);
                            form.rewriteLogText(log);
                        }
                        else
                        {
                            // On a read failure the view is cleared rather than left showing the
                            // previous log.
                            form.rewriteLogText(string.Empty);
                        }
                    }
                }
                // Index is updated even when the stored index was out of range.
                Index = i;
            }
        }

        /// <summary>
        /// Close the current log
        /// </summary>
        public void Close()
        {
            // The close line is written only if this session already wrote something, so an unused
            // session adds nothing to the file.
            if (io_stream != null && firstWrite)
            {
               WriteLog("LOG CLOSE: " + DateTime.Now.ToString(dt_format));
            }
            CloseStream();
        }

        /// <summary>
        /// disposes of the io_stream
        /// </summary>
        private void CloseStream()
        {
            if (io_stream != null)
            {
                io_stream.Dispose();
                // Nulling the field makes repeated calls harmless and makes the write methods skip
                // the file.
                io_stream = null;
            }
        }
    }
}
