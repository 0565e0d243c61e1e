namespace EvnoTra.Controls
{
	/// <summary>
	/// Decides how a command echo is shown. Normally each echoed command replaces the last; while
	/// multi-line is on (an easy-mode slider sends a set of parameters as one action) the commands
	/// after the first are added to it.
	/// </summary>
	internal class EchoController
	{
		private bool multi_line = false;
		private bool first = false;

		public void MultiLineOn()
		{
			multi_line = true;
			first = true;
		}

		public void MultiLineOff()
		{
			multi_line = false;
		}

		/// <summary>
		/// The echo text to show once command arrives, given the text shown now.
		/// </summary>
		public string Echo(string shown, string command)
		{
			if (multi_line && !first)
			{
				return shown + "  " + command;
			}
			first = false;
			return command;
		}
	}
}
