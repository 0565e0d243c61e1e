/*
 * Holds an echo string, stored with surrounding whitespace trimmed, and an error flag that starts
 * false.
 */
using System;

namespace EvnoTra.Connections
{
    internal class Prewrite
    {
        private string echo = string.Empty;
        public string Echo
        {
            get { return echo; }
            set { echo = value.Trim(); }
        }

        private bool error = false;
        public bool Error
        {
            get { return error; }
            set { error = value; }
        }
    }
}
