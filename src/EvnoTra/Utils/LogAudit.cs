using System;
using System.Collections.Generic;

namespace EvnoTra.Utils
{
    /// <summary>
    /// Splits the stored controller log into its sessions: each runs from a "LOG START" line to
    /// its "LOG CLOSE" line, or to the next start or the end of the log when the close is missing.
    /// Text outside a session is dropped from LogText. Index 0 is the oldest session.
    /// </summary>
    class LogAudit
    {
        private const string START = "LOG START: ";
        private const string CLOSE = "LOG CLOSE: ";
        private string log_text = string.Empty;
        private List<LogFilePointer> sessions = new List<LogFilePointer>();

        public string LogText
        {
            get { return log_text; }
        }

        public int GetCount
        {
            get { return sessions.Count; }
        }

        public void Audit(string log)
        {
            sessions.Clear();
            log_text = string.Empty;
            LogFilePointer session = null;
            foreach (string line in (log ?? string.Empty).Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (line.StartsWith(START))
                {
                    session = new LogFilePointer();
                    session.Start = log_text.Length;
                    sessions.Add(session);
                }
                if (session != null)
                {
                    log_text += line + "\r\n";
                    session.Close = log_text.Length;
                    if (line.StartsWith(CLOSE)) {session = null;}
                }
            }
            log_text = log_text.TrimEnd('\r', '\n');
        }

        /// <summary>
        /// The session's start time.
        /// </summary>
        public string GetLabelAtIndex(int i)
        {
            return GetLogAtIndex(i).Split('\r')[0].Substring(START.Length);
        }

        public string GetLogAtIndex(int i)
        {
            int close = Math.Min(sessions[i].Close, log_text.Length);
            return log_text.Substring(sessions[i].Start, close - sessions[i].Start);
        }
    }
}
