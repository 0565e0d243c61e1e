/*
 * Keeps a two-group radio button set (itu_buttons and mode_buttons) in step with one numeric
 * parameter. Update splits an incoming value into one button per group. CheckChanged adds the two
 * checked buttons' Values together and sends the sum through coms.AutoSet. If the send fails, it
 * re-checks the previously unchecked button while suspend is raised. The LastRadioButton and
 * SuspendUpdate objects are shared with the caller.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

using EvnoTra.Utils;
using EvnoTra.Connections;
using WelroTo;

namespace EvnoTra.Controls.Utils
{
	internal class UpdateAgcRadioButton
	{
		private MainForm form;
		private Coms coms;
		private LastRadioButton lastbutton;
		private SuspendUpdate suspend;
		private string parameter=string.Empty;
		private object[] mode_buttons;
		private object[] itu_buttons;

		private NumberStyles int_style=NumberStyles.Integer;

		public UpdateAgcRadioButton(MainForm form, Coms coms, LastRadioButton lastbutton, SuspendUpdate suspend, string parameter, object[] mode_buttons, object[] itu_buttons)
		{
			this.form=form;
			this.coms=coms;
			this.lastbutton=lastbutton;
			this.suspend=suspend;
			this.parameter=parameter;
			this.mode_buttons=mode_buttons;
			this.itu_buttons=itu_buttons;
		}

		/// <summary>
		/// Returns the Value of the itu entry whose Name matches rb, or -1 if none does; a -1 makes
		/// CheckChanged try the mode group next.
		/// </summary>
		private int GetItuButtonValue(RadioButton rb)
		{
			foreach(RadioButtonGroup button in itu_buttons)
			{
				if(button.Name.Equals(rb.Name))
				{
					return button.Value;
				}
			}

			return -1;
		}

		private int GetModeButtonValue(RadioButton rb)
		{
			foreach(RadioButtonGroup button in mode_buttons)
			{
				if(button.Name.Equals(rb.Name))
				{
					return button.Value;
				}
			}

			return -1;
		}

		/// <summary>
		/// Combines a value with the checked mode button. A mode Value of 0 returns 0 whatever the
		/// value is, and a positive mode Value returns the sum. For example, value 4 with mode 2
		/// gives 6.
		/// </summary>
		private int GetValueOfModeButton(int value)
		{
			foreach(RadioButtonGroup button in mode_buttons)
			{
				RadioButton rb=button.Button;
				if(rb.Checked==true)
				{
					if(button.Value==0)
					{
						return 0;
					}
					if(button.Value>0)
					{
						return button.Value+value;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// Combines a mode value with the checked itu button. If the itu Value is 0, or the mode
		/// value is 0, the mode value is returned unchanged. Otherwise the two are added.
		/// </summary>
		private int GetValueOfItuButton(int value)
		{
			foreach(RadioButtonGroup button in itu_buttons)
			{
				RadioButton rb=button.Button;
				if(rb.Checked==true)
				{
					if(button.Value==0 || (button.Value>0 && value==0))
					{
						return value;
					}
					if(button.Value>0)
					{
						return button.Value+value;
					}
				}
			}
			return -1;
		}

		/// <summary>
		/// A button being unchecked is stored as the last button. A button being checked triggers a
		/// send of "parameter value". A failed send re-checks the stored button, with suspend set
		/// so that re-check is not sent again.
		/// </summary>
		public void CheckChanged(RadioButton radio_button)
		{
			if(!suspend.Suspend)
			{
				if(radio_button.Checked==true)
				{
					int autoset_value=-1;
					if((autoset_value=GetItuButtonValue(radio_button))>-1)
					{
						autoset_value=GetValueOfModeButton(autoset_value);
					}
					else if((autoset_value=GetModeButtonValue(radio_button))>-1)
					{
						autoset_value=GetValueOfItuButton(autoset_value);
					}

					if(autoset_value>-1)
					{
						string autoset_string=parameter+" "+autoset_value.ToString();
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
					// Reached when the checked button is in neither group, or when no button in
					// the other group is checked.
					form.blanketErrorReport("UpdateRadioButton.CheckChanged Exception [RadioButton \""+radio_button.Name+"\" Not found in list]", ErrorType.StatusLog);
				}
				else
				{
					lastbutton.LastButton = radio_button;
				}
			}
		}

		/// <summary>
		/// Fixed ranges: 0 to 4 maps to the first itu entry and 5 to 8 to the second. Anything else
		/// returns null, which Update reports as a bounds error.
		/// </summary>
		private RadioButton GetItuButton(int value)
		{
			if(value>=0 && value<=4)
			{
				RadioButtonGroup button=(RadioButtonGroup)itu_buttons[0];
				return button.Button;
			}

			if(value>=5 && value<=8)
			{
				RadioButtonGroup button=(RadioButtonGroup)itu_buttons[1];
				return button.Button;
			}
			return null;
		}

		/// <summary>
		/// Values above 4 first have 4 subtracted, so 6 selects the mode button with Value 2 and 3
		/// selects Value 3.
		/// </summary>
		private RadioButton GetModeButton(int value)
		{
			foreach(RadioButtonGroup button in mode_buttons)
			{
				if(value>4)
				{
					if((button.Value).Equals(value-4))
					{
						return button.Button;
					}
				}
				else
				{
					if((button.Value).Equals(value))
					{
						return button.Button;
					}
				}
			}
			return null;
		}

		public void Update(string value)
		{
			int raw_value=0;

			try
			{
				raw_value=int.Parse(value, int_style);
			}
			catch(Exception except)
			{
				form.blanketErrorReport("UpdateRadioButton.Update Exception ["+except.GetType().Name+"][Param: "+parameter+"]"+"[Value: "+value+"] Parse Error", ErrorType.StatusLog);
				return;
			}

			RadioButton itu_target=null;
			RadioButton mode_target=null;
			// The || short-circuits, so the mode lookup only runs after an itu button was found.
			if((itu_target=GetItuButton(raw_value))==null || (mode_target=GetModeButton(raw_value))==null)
			{
				form.blanketErrorReport("UpdateRadioButton.Update Exception [Param \""+parameter+"\" Has Value \""+value+"\" Bounds Error]", ErrorType.StatusLog);
				return;
			}

			// Only buttons that are not already checked are set, which avoids raising a
			// CheckedChanged for a state that has not changed.
			if(!itu_target.Checked)
			{
				itu_target.Checked=true;
			}

			if(!mode_target.Checked)
			{
				mode_target.Checked=true;
			}
		}
	}
}
