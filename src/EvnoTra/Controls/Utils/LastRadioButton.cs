using System.Windows.Forms;

namespace EvnoTra.Controls.Utils
{
	/// <summary>
	/// Holds the radio button that was unchecked last, so an update helper can check it again
	/// when the unit refuses the new setting.
	/// </summary>
	internal class LastRadioButton
	{
		private RadioButton last_button = null;

		public RadioButton LastButton
		{
			get { return last_button; }
			set { last_button = value; }
		}
	}
}
