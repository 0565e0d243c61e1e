/*
 * Keeps one trackbar in step with a device setting that is sent as several commands. MouseUp stops
 * the bars on coms, sends each name/value pair the preset builds for the slider's position, then
 * either snaps the trackbar back to lastvalue or records the new value on the undo stack. Update
 * only applies a value read back from the device and sends nothing. lastvalue holds the last
 * accepted position and is shared by both paths.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvnoTra.Preset;
using EvnoTra.Utils;
using EvnoTra.Connections;
using WelroTo;
using System.Collections;
using System.Globalization;

namespace EvnoTra.Controls.Utils
{
	internal class UpdateMultiValueSlider
	{
		private MainForm form;
		private Coms coms;
		private TrackBar trackbar;
		private string parameter = string.Empty;
		/// <summary>
		/// Last Value - Used to test if MouseUp Value has Changed
		/// so as to determine if a commit is needed to Undo Stack
		/// </summary>
		private int lastvalue = 0;
		/// <summary>
		/// Style for use in Int.Parse method below
		/// </summary>
		private NumberStyles int_style = NumberStyles.Integer;

		public UpdateMultiValueSlider(MainForm form, Coms coms, TrackBar trackbar, string parameter)
		{
			this.form = form;
			this.coms = coms;
			this.trackbar = trackbar;
			this.parameter = parameter;
			// Starting from the current position means a MouseUp that leaves the slider where it
			// was adds no undo entry.
			this.lastvalue = trackbar.Value;
		}

		public void MouseUp(EasyModePreset preset)
		{
			// With an empty preset nothing is sent and the slider returns to lastvalue.
			if (!preset.Empty)
			{
				coms.StopBars();
				if (!UpdateComs(preset, trackbar.Value))
				{
					trackbar.Value = lastvalue;
				}
				else if (trackbar.Value != lastvalue)
				{
					lastvalue = trackbar.Value;
					// The undo entry is the parameter and the new value, e.g. "loudness 7".
					form.updateUndoStack(parameter + " " + trackbar.Value.ToString());
				}
				// Bars restart only if the connection survived the sends.
				if (coms.Connected) { coms.StartBars(); }
			}
			else
			{
				trackbar.Value = lastvalue;
			}
		}

		/// <summary>
		/// Update Method for UpdateUIFromDSP Values
		/// </summary>
		public void Update(string value)
		{
			int ivalue = 0;
			try
			{
				ivalue = int.Parse(value, int_style);
			}
			catch (Exception e)
			{
				form.blanketErrorReport("UpdateMultiValueSlider.Update Exception [" + e.GetType().Name + "][Param: " + parameter + "][Value: " + value + "] Parse Error", ErrorType.StatusLog);
				return;
			}

			// Out-of-range values are only logged, and the trackbar and lastvalue stay as they
			// were: with a range of 0 to 10, "12" is reported and ignored.
			if (ivalue <= trackbar.Maximum && ivalue >= trackbar.Minimum)
			{
				trackbar.Value = ivalue;
				lastvalue = ivalue;
			}
			else
			{
				form.blanketErrorReport("UpdateMultiValueSlider.Update Exception [Param \"" + parameter + "\" Has Value \"" + value + "\" Out Of Bounds]", ErrorType.StatusLog);
			}
		}

		/// <summary>
		/// Parses the text and hands the number to the int overload. It returns false on a parse
		/// error or an empty preset.
		/// </summary>
		public bool UpdateComs(EasyModePreset preset, string value)
		{
			int ivalue = 0;
			try
			{
				ivalue = int.Parse(value, int_style);
			}
			catch (Exception e)
			{
				form.blanketErrorReport("UpdateMultiValueSlider.Update Exception [" + e.GetType().Name + "][Param: " + parameter + "][Value: " + value + "] Parse Error", ErrorType.StatusLog);
				return false;
			}

			if (!preset.Empty)
			{
				if (UpdateComs(preset, ivalue))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Picks the preset method for this parameter to get the commands for ivalue. Only
		/// two-element entries are sent, each as "name value".
		/// </summary>
		private bool UpdateComs(EasyModePreset preset, int ivalue)
		{
			ArrayList values = null;
			switch (parameter)
			{
				case "capture_range":
					values = preset.capture_range_values(ivalue);
					break;
				case "correction":
					values = preset.correction_values(ivalue);
					break;
				case "correction_speed":
					values = preset.correction_speed_values(ivalue);
					break;
				case "loudness":
					values = preset.loudness_values(ivalue);
					break;
			}
			bool retval = true;
			foreach (string[] str in values)
			{
				if (str.Length == 2)
				{
					string send_str = str[0] + " " + str[1];
					if (!coms.ManualSet(send_str))
					{
						// A lost connection ends the loop at once. Other failures let the
						// remaining pairs still be sent, then false is returned.
						if (!coms.Connected) {return false;}
						else { retval = false; }
					}
				}
			}
			return retval;
		}
	}
}
