using System;
using System.Windows.Forms;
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
	internal class UpdateLimkneeRadioButton
	{
		private MainForm form;
		private Coms coms;
		private LastRadioButton lastbutton;
		private SuspendUpdate suspend;
		private string parameter=string.Empty;
		private string default_value=string.Empty;
		private RadioButtonGroup[] buttons;

		private NumberStyles int_style=NumberStyles.Integer;

		public UpdateLimkneeRadioButton(MainForm form, Coms coms, LastRadioButton lastbutton, SuspendUpdate suspend, string parameter, string default_value, RadioButtonGroup soft, RadioButtonGroup hard)
		{
			this.form=form;
			this.coms=coms;
			this.lastbutton=lastbutton;
			this.suspend=suspend;
			this.parameter=parameter;
			this.default_value=default_value;
			this.buttons=new RadioButtonGroup[] { soft, hard };
		}

		public void CheckChanged(RadioButton radio_button)
		{
			if(!suspend.Suspend)
			{
				if(radio_button.Checked==true)
				{
					foreach(RadioButtonGroup button in buttons)
					{
						if(button.Name.Equals(radio_button.Name))
						{
							string autoset_string=parameter+" "+button.Value.ToString();
							if(coms.AutoSet(autoset_string))
							{
								form.updateUndoStack(autoset_string);
							}
							else
							{
								suspend.Suspend=true;
								lastbutton.LastButton.Checked=true;
								suspend.Suspend=false;
							}
							return;
						}
					}
					form.blanketErrorReport("UpdateLimkneeRadioButton.CheckChanged Exception [RadioButton \""+radio_button.Name+"\" Not found in list]", ErrorType.StatusLog);
				}
				else
				{
					lastbutton.LastButton = radio_button;
				}
			}
		}

		public void Update(string value)
		{
			int raw_value=0;

			if(!int.TryParse(value, int_style, CultureInfo.InvariantCulture, out raw_value))
			{
				raw_value=int.Parse(default_value, int_style);
			}

			foreach(RadioButtonGroup button in buttons)
			{
				if(button.Value==raw_value)
				{
					button.Button.Checked=true;
					return;
				}
			}
			form.blanketErrorReport("UpdateLimkneeRadioButton.Update Exception [Param \""+parameter+"\" Has Value \""+value+"\" Bounds Error]", ErrorType.StatusLog);
		}
	}
}
