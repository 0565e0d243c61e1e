/*
 * Links a single radio button group to one named parameter. CheckChanged sends the chosen button's
 * Value, and Update checks the button whose Value matches an incoming number. It shares the same
 * LastRadioButton and SuspendUpdate objects that UpdateAgcRadioButton uses, with the same rollback
 * when a send fails.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

using EvnoTra.Utils;
using EvnoTra.Connections;
using WelroTo;

namespace EvnoTra.Controls.Utils
{
	internal class UpdateRadioButton
	{
		private MainForm form;
		private Coms coms;
		private LastRadioButton lastbutton;
		private SuspendUpdate suspend;
		private string parameter=string.Empty;
		private object[] buttons;

		private NumberStyles int_style=NumberStyles.Integer;

		public UpdateRadioButton(MainForm form, Coms coms, LastRadioButton lastbutton, SuspendUpdate suspend, string parameter, params object[] buttons)
		{
			this.form=form;
			this.coms=coms;
			this.lastbutton=lastbutton;
			this.suspend=suspend;
			this.parameter=parameter;
			this.buttons=buttons;
		}

		public void CheckChanged(RadioButton radio_button)
		{
			if(!suspend.Suspend)
			{
				if(radio_button.Checked==true)
				{
					// Buttons are matched by Name, so two entries with the same Name would always
					// resolve to the first.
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
								// Suspend stays raised while the previous button is re-checked, so
								// its CheckChanged does not send again or record a new last
								// button.
								suspend.Suspend=true;
								lastbutton.LastButton.Checked=true;
								suspend.Suspend=false;
							}
							return;
						}
					}
					form.blanketErrorReport("UpdateRadioButton.CheckChanged Exception [RadioButton \""+radio_button.Name+"\" Not found in list]", ErrorType.StatusLog);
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

			try
			{
				// NumberStyles.Integer accepts leading and trailing whitespace and a leading sign,
				// so " -1 " parses.
				raw_value=int.Parse(value, int_style);
			}
			catch(Exception except)
			{
				form.blanketErrorReport("UpdateRadioButton.Update Exception ["+except.GetType().Name+"][Param: "+parameter+"]"+"[Value: "+value+"] Parse Error", ErrorType.StatusLog);
				return;
			}

			foreach(RadioButtonGroup button in buttons)
			{
				// The first entry with a matching Value wins; a value with no match falls through
				// to the bounds error report.
				if(button.Value==raw_value)
				{
					button.Button.Checked=true;
					return;
				}
			}
			form.blanketErrorReport("UpdateRadioButton.Update Exception [Param \""+parameter+"\" Has Value \""+value+"\" Bounds Error]", ErrorType.StatusLog);
		}
	}
}
