namespace EvnoTra.Controls.Utils
{
	/// <summary>
	/// A flag shared by the update helpers: while it is raised, a CheckedChanged comes from the
	/// program setting a control, not from the user, and nothing is sent to the unit.
	/// </summary>
	internal class SuspendUpdate
	{
		private bool suspend;

		public SuspendUpdate(bool initial)
		{
			suspend = initial;
		}

		public bool Suspend
		{
			get { return suspend; }
			set { suspend = value; }
		}
	}
}
