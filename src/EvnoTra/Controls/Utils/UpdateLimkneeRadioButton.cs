using System.Globalization;

using EvnoTra.Utils;
using EvnoTra.Connections;
using WelroTo;

namespace EvnoTra.Controls.Utils
{
	/// <summary>
	/// The limiter knee's two buttons (soft, hard) and the "limknee" parameter. Works as
	/// UpdateRadioButton, except that a value read back that is not a number (a unit without the
	/// parameter reports "not set") checks the button of the default value.
	/// </summary>
	internal class UpdateLimkneeRadioButton : UpdateRadioButton
	{
		private string default_value=string.Empty;

		public UpdateLimkneeRadioButton(MainForm form, Coms coms, LastRadioButton lastbutton, SuspendUpdate suspend, string parameter, string default_value, RadioButtonGroup soft, RadioButtonGroup hard)
			: base(form, coms, lastbutton, suspend, parameter, soft, hard)
		{
			this.default_value=default_value;
		}

		public new void Update(string value)
		{
			int raw_value;
			base.Update(int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out raw_value) ? value : default_value);
		}
	}
}
