using System;
using System.Windows.Forms;
using System.Globalization;

using EvnoTra.Utils;
using EvnoTra.Connections;
using WelroTo;

namespace EvnoTra.Controls.Utils
{
	/// <summary>
	/// Maps one check box to one on/off unit parameter: checked sends "parameter 1", unchecked
	/// "parameter 0", and a value read back from the unit sets the box.
	/// </summary>
	internal class UpdateCheckBox
	{
		private MainForm form;
		private Coms coms;
		private CheckBox box;
		private SuspendUpdate suspend;
		private string parameter=string.Empty;

		private NumberStyles int_style=NumberStyles.Integer;

		public UpdateCheckBox(MainForm form, Coms coms, CheckBox box, SuspendUpdate suspend, string parameter)
		{
			this.form=form;
			this.coms=coms;
			this.box=box;
			this.suspend=suspend;
			this.parameter=parameter;
		}

		public void CheckChanged()
		{
			if(!suspend.Suspend)
			{
				string autoset_string=parameter+" "+(box.Checked ? "1" : "0");
				if(coms.AutoSet(autoset_string))
				{
					form.updateUndoStack(autoset_string);
				}
				else
				{
					// Suspend is raised while restoring so the restore sends nothing.
					suspend.Suspend=true;
					box.Checked=!box.Checked;
					suspend.Suspend=false;
				}
			}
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
				form.blanketErrorReport("UpdateCheckBox.Update Exception ["+except.GetType().Name+"][Param: "+parameter+"]"+"[Value: "+value+"] Parse Error", ErrorType.StatusLog);
				return;
			}

			if(raw_value==0 || raw_value==1)
			{
				box.Checked=(raw_value==1);
				return;
			}
			form.blanketErrorReport("UpdateCheckBox.Update Exception [Param \""+parameter+"\" Has Value \""+value+"\" Bounds Error]", ErrorType.StatusLog);
		}
	}
}
