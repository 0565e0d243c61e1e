using System;
using System.Threading;

using EvnoTra.Utils;
using WelroTo;

namespace EvnoTra.Connections
{
    /// <summary>
    /// What the transports share: the session timer, which raises TimeoutFired when no command has
    /// been written for Defaults.SessionTimeout, and every failure thrown as MasterException with
    /// the cause inside.
    /// </summary>
    abstract class SessionComs
    {
        private Timer timer;

        public event EventHandler TimeoutFired;

        protected SessionComs()
        {
            this.timer = new Timer(Fire);
        }

        public void StopTimer()
        {
            timer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        protected void DisposeTimer()
        {
            timer.Dispose();
        }

        protected T Read<T>(string location, Func<T> read)
        {
            try
            {
                return read();
            }
            catch (Exception e)
            {
                throw new MasterException(location, e);
            }
        }

        protected void Do(string location, Action action)
        {
            Read(location, delegate { action(); return 0; });
        }

        /// <summary>
        /// Starts the session period again; called when a command is written.
        /// </summary>
        protected void ResetTimer()
        {
            try
            {
                timer.Change(Defaults.Instance.SessionTimeout, Timeout.Infinite);
            }
            catch (ObjectDisposedException) { }
        }

        private void Fire(object state)
        {
            if (TimeoutFired != null)
            {
                TimeoutFired(this, EventArgs.Empty);
            }
        }
    }
}
