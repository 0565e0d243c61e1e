using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using EvnoTra.Connections;

namespace EvnoTra.Controls
{
    /// <summary>
    /// Form used to indicate that software is awaiting a modem connection.
    /// </summary>
    internal partial class ModemWaitForm : Form
    {
		/// <summary>
		/// Bound to DoneWaiting during construction, so code holding this form can close it through
		/// the delegate.
		/// </summary>
		public CloseNowDelegate doneWaiting;

        // Coms used for the wait/sync process
        Coms coms; 
        // Holds the thread reference
        Thread wait_thread;

        /// <summary>
        /// Creates a new Modem Wait form based on the coms passed in.
        /// </summary>
        /// <param name="coms">Coms type being used during the wait/sync process</param>
        public ModemWaitForm(Coms coms)
        {
            // Set passed in coms changes
            this.coms = coms;

            // Create the new thread
            wait_thread = new Thread(new ThreadStart(StartWaiting));
            // The thread is only created here; it is started from the Shown handler, and only when
            // coms is not null.
            InitialiseWaitForm();
        }

        /// <summary>
        /// Creates a designer form base on the style set in design and initialises 
        /// certain controls with their values.
        /// </summary>
        private void InitialiseWaitForm()
        {
            // Create form
            InitializeComponent();
            // Initialise modem wait form delegate
            this.doneWaiting = new CloseNowDelegate(this.DoneWaiting);
            // Set icons
            waitPictureBox.Image = SystemIcons.Information.ToBitmap();

            // Set skin colours
            if ( WelroTo.Defaults.Instance.IsSkinned )
            {
                waitTextBox.BackColor = WelroTo.Defaults.Instance.SkinBackColor;
                waitTextBox.ForeColor = WelroTo.Defaults.Instance.SkinForeColor;
            }
        }

        /// <summary>
        /// Flags wait is done and the form should close.
        /// This is a method so it can be called remotely via a delegate.
        /// </summary>
        public void DoneWaiting()
        {
            this.Close();
        }

        /// <summary>
        /// Adds text to the modem wait box if required.
        /// </summary>
        /// <param name="message"></param>
        public void AddText(string message)
        {
            waitTextBox.AppendText(message + Environment.NewLine);
        }

        /// <summary>
        /// Starts the waiting process ie. the modem sync with the logbook.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModemWaitForm_Shown( object sender, EventArgs e )
        {
            // If modem was started while the form was being shown we can start it now
            // without worrying about crashing.
            if ( coms != null )
            {
                // A background thread does not keep the process running once the foreground
                // threads end.
                wait_thread.IsBackground = true;
                wait_thread.Start();
            }
        }

        /// <summary>
        /// Runs on wait_thread, not the UI thread; the one second pause keeps the form visible
        /// before Connect begins.
        /// </summary>
        private void StartWaiting()
        {
            // Give some time for user to see form
            Thread.Sleep(1000);
            // Run connect
            coms.Connect();
        }

        /// <summary>
        /// The button is disabled either way; stopping and closing happen only while the thread
        /// runs and coms is not connected. With null coms the thread never started, so IsAlive is
        /// false and coms is never read.
        /// </summary>
        private void cancelButton_Click( object sender, EventArgs e )
        {
            // Disable the cancel button
            cancelButton.Enabled = false;

            // Attempt to kill of the wait/sync if began
            if ( wait_thread.IsAlive && !coms.Connected )
            {
                // Stop modem waiting
                coms.StopModemConnect(string.Empty);
                // Close the form
                DoneWaiting();
            }
        }

        // Used to call into the ModemWaitForm class
        public delegate void CloseNowDelegate();
    }
}
