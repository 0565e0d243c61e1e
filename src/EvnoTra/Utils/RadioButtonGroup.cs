using System.Windows.Forms;

namespace EvnoTra.Utils
{
	/// <summary>
	/// Pairs a radio button on the form with the integer stored for it. Both are fixed at
	/// construction and cannot be changed afterwards.
	/// </summary>
	internal class RadioButtonGroup
	{
		private RadioButton button = null;
		private int ivalue = -1;

		/// <summary>
		/// Actual Radio Button on the Form
		/// </summary>
		public RadioButton Button { get { return button; } }
		/// <summary>
		/// Value used to Store in Coms Class
		/// </summary>
		public int Value { get { return ivalue; } }
		/// <summary>
		/// The Radio Buttons Name
		/// </summary>
		public string Name 
		{ 
			get 
			{ 
				// A null button gives an empty name rather than throwing.
				if (button != null) 
				{
					return button.Name; 
				}
				return string.Empty; 
			} 
		}

		/// <summary>
		/// RadioButton Group Constructor
		/// </summary>
		/// <param name="button"></param>
		/// <param name="ivalue"></param>
		public RadioButtonGroup(RadioButton button, int ivalue)
		{
			this.button = button;
			this.ivalue = ivalue;
		}
	}
}
