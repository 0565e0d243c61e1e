/*
 * Shows a borderless window with an information icon and a message. Once the window is shown, it
 * starts a background thread that waits one second and then calls Connect on the Coms object, if
 * one was given. While the form's Cursor is the wait cursor, the wait cursor is set again on every
 * WM_SETCURSOR message. The doneWaiting delegate is bound to DoneWaiting during construction and
 * closes the form when invoked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using EvnoTra.Connections;

namespace EvnoTra.Controls
{
    internal class IpWaitForm : Form
    {

        private const int WM_SETCURSOR = 0x20;

        private String message = String.Empty;

        public CloseNowDelegate doneWaiting;

        public delegate void CloseNowDelegate();

        private Coms coms;
        private Thread wait_thread;

        public IpWaitForm(String message, Coms coms)
        {
            this.message = message;
            this.coms = coms;
            // The thread is only created here; WaitForm_Shown starts it, and only when coms is
            // non-null, so a null Coms leaves it unstarted.
            this.wait_thread = new Thread(new ThreadStart(StartWaiting));
            InitialiseWaitForm();
        }//ctor

        private void InitialiseWaitForm()
        {
            InitializeComponent();
            this.doneWaiting = new CloseNowDelegate(DoneWaiting);
            this.Cursor = Cursors.WaitCursor;
            this.waitPictureBox.Image = SystemIcons.Information.ToBitmap();
            this.waitLabel.Text = this.message;
        }//InitialiseWaitForm

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            // Default handling of WM_SETCURSOR runs first, and the wait cursor is then set again,
            // so it stays in place even where that handling picks another cursor.
            if (m.Msg == WM_SETCURSOR)
            {
                if (Cursor == Cursors.WaitCursor)
                {
                    Cursor.Current = Cursors.WaitCursor;
                }//fi
            }//fi
        }//WndProc

        public void DoneWaiting()
        {
            Close();
        }//DoneWaiting

        private void WaitForm_Shown(object sender, EventArgs e)
        {
            if (this.coms != null)
            {
                // As a background thread it does not keep the process alive if the application
                // exits while Connect is still running.
                this.wait_thread.IsBackground = true;
                this.wait_thread.Start();
            }//fi
        }//WaitForm_Shown

        private void StartWaiting()
        {
            // This runs on the worker thread, so neither the one-second pause nor Connect blocks
            // the form's message loop.
            Thread.Sleep(1000);
            this.coms.Connect();
        }//StartWaiting

        #region Window Form Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox waitOuterGroupBox;
        private System.Windows.Forms.GroupBox waitInnerGroupBox;
        private System.Windows.Forms.Label waitLabel;
        private System.Windows.Forms.PictureBox waitPictureBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialiser
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IpWaitForm));
            this.waitOuterGroupBox = new System.Windows.Forms.GroupBox();
            this.waitPictureBox = new System.Windows.Forms.PictureBox();
            this.waitInnerGroupBox = new System.Windows.Forms.GroupBox();
            this.waitLabel = new System.Windows.Forms.Label();
            this.waitOuterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waitPictureBox)).BeginInit();
            this.waitInnerGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // waitOuterGroupBox
            // 
            this.waitOuterGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.waitOuterGroupBox.Controls.Add(this.waitPictureBox);
            this.waitOuterGroupBox.Controls.Add(this.waitInnerGroupBox);
            this.waitOuterGroupBox.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.waitOuterGroupBox.Location = new System.Drawing.Point(6, 1);
            this.waitOuterGroupBox.Name = "waitOuterGroupBox";
            this.waitOuterGroupBox.Size = new System.Drawing.Size(276, 104);
            this.waitOuterGroupBox.TabIndex = 0;
            this.waitOuterGroupBox.TabStop = false;
            // 
            // waitPictureBox
            // 
            this.waitPictureBox.Location = new System.Drawing.Point(10, 20);
            this.waitPictureBox.Name = "waitPictureBox";
            this.waitPictureBox.Size = new System.Drawing.Size(40, 40);
            this.waitPictureBox.TabIndex = 4;
            this.waitPictureBox.TabStop = false;
            // 
            // waitInnerGroupBox
            // 
            this.waitInnerGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.waitInnerGroupBox.Controls.Add(this.waitLabel);
            this.waitInnerGroupBox.Location = new System.Drawing.Point(60, 8);
            this.waitInnerGroupBox.Name = "waitInnerGroupBox";
            this.waitInnerGroupBox.Size = new System.Drawing.Size(209, 88);
            this.waitInnerGroupBox.TabIndex = 0;
            this.waitInnerGroupBox.TabStop = false;
            // 
            // waitLabel
            // 
            this.waitLabel.AutoSize = true;
            this.waitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.waitLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.waitLabel.Location = new System.Drawing.Point(10, 25);
            this.waitLabel.MaximumSize = new System.Drawing.Size(190, 45);
            this.waitLabel.Name = "waitLabel";
            this.waitLabel.Size = new System.Drawing.Size(0, 15);
            this.waitLabel.TabIndex = 2;
            this.waitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IpWaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(288, 111);
            this.ControlBox = false;
            this.Controls.Add(this.waitOuterGroupBox);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 50);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IpWaitForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Please Wait";
            this.Shown += new System.EventHandler(this.WaitForm_Shown);
            this.waitOuterGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.waitPictureBox)).EndInit();
            this.waitInnerGroupBox.ResumeLayout(false);
            this.waitInnerGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }//class IpWaitForm
}//namespace
