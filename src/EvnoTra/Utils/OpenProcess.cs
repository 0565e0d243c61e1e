/*
 * Starts an external process through Process.Start. Any exception is logged with its type and
 * message, and a modal error dialog is shown, so the exception never reaches the caller.
 */
using System;
using System.Diagnostics;
using WelroTo;

namespace EvnoTra.Utils
{
	sealed class OpenProcess
	{
		private MainForm form = null;
		public OpenProcess(MainForm form)
		{
			this.form = form;
		}
		public void Start(string process)
		{
			try
			{
				Process.Start(process);
			}
			catch (Exception e)
			{
				form.blanketErrorReport("OpenProcess.Start Error: [" + e.GetType().Name + "][" + e.Message + "] Error starting process", ErrorType.StatusLog);
				Controls.MessageForm mess = new EvnoTra.Controls.MessageForm(MessageType.Text, "error opening process. seel Log for more details.", "start Process Error",
																				   ButtonType.Close, IconType.Exclamation);
				if (!mess.Disposing && !mess.IsDisposed)
				{
					mess.ShowDialog();
					mess.Dispose();
				}
			}
		}
	}
}
