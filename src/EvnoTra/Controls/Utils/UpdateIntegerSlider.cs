/*
 * Keeps a track bar, an optional text box and one named integer parameter in step. Scroll clamps
 * the bar to the allowed range and mirrors it as text while dragging. MouseUp sends "parameter
 * value" through coms.AutoSet, then either reverts the bar or records the command for undo. Update
 * applies a value that arrives as a string.
 */
using EvnoTra.Utils;
using WelroTo;
using System;
using System.Globalization;
using System.Windows.Forms;
using EvnoTra.Connections;

namespace EvnoTra.Controls.Utils
{
    class UpdateIntegerSlider
    {
        MainForm form;
        EvnoTra.Connections.Coms coms;
        TrackBar trackbar;
        TextBox textbox;
        /// <summary>
        /// Last value accepted by AutoSet or Update; MouseUp puts the bar back to it when AutoSet
        /// returns false.
        /// </summary>
        int lastvalue;
        IFormatProvider invariant = NumberFormatInfo.InvariantInfo;
        NumberStyles int_style = NumberStyles.Integer;
        /// <summary>
        /// Inclusive allowed range, which can be narrower than the track bar's own Minimum and
        /// Maximum; Scroll and Update enforce it.
        /// </summary>
        int actual_minimum;
        int actual_maximum;
        string parameter = string.Empty;
        string suffix = string.Empty;

        public UpdateIntegerSlider(MainForm form,
                                   Coms coms,
                                   TrackBar trackbar,
                                   TextBox textbox,
                                   int actual_minimum,
                                   int actual_maximum,
                                   string parameter,
                                   string suffix)
        { //set control links
            this.form = form;
            this.coms = coms;
            this.trackbar = trackbar;
            this.textbox = textbox;
            this.actual_minimum = actual_minimum;
            this.actual_maximum = actual_maximum;
            this.parameter = parameter;
            lastvalue = trackbar.Value;

            if (!string.IsNullOrEmpty(suffix))
            {
                this.suffix = suffix;
            }

            if (textbox != null)
            {
                textbox.Text = lastvalue.ToString(invariant) + suffix;
            }
        }

        public void Scroll()
        {
            // Clamps in place: with a range of 10..90, a drag to 95 sets the bar to 90 and the
            // text to "90" plus the suffix.
            if (trackbar.Value < actual_minimum)
            {//Semirealtime...
                trackbar.Value = actual_minimum;
            }
            else if (trackbar.Value > actual_maximum)
            {//Semirealtime...
                trackbar.Value = actual_maximum;
            }

            if (textbox != null)
            {//Semirealtime...
                textbox.Text = trackbar.Value.ToString(invariant) + suffix;
            }
        }

        public void MouseUp()
        {
            // For parameter "gain" at value 5 the command is "gain 5"; the invariant culture keeps
            // the digits free of local formatting.
            string command = this.parameter + " " + trackbar.Value.ToString(invariant);

            if (!coms.AutoSet(command))
            {//Reset and abort
                trackbar.Value = lastvalue;
            }
            else
            {//Standard New Valid Value
                lastvalue = trackbar.Value;
                //Add to undo stack early
                this.form.updateUndoStack(command);
            }

            //Final Update
            if (textbox != null)
            {
                textbox.Text = trackbar.Value.ToString(invariant) + suffix;
            }
        }

        public void Update(string value)
        {
            int i = 0;

            try
            {
                // Null, non-numeric or out-of-int input is reported to the status log and leaves
                // the bar untouched.
                i = int.Parse(value, int_style);
            }
            catch (Exception e)
            {
                this.form.blanketErrorReport("UpdateIntegerSlider.Update Exception [" + e.GetType().Name + "][Param: " + this.parameter + "][Value: " + value + "] Parse Error", ErrorType.StatusLog);
                return;
            }

            // With a range of 0..100, "100" is applied while "150" is only reported. Nothing is
            // sent through coms here.
            if (i <= actual_maximum && i >= actual_minimum)
            {//Normal Case
                trackbar.Value = i;
                // A later failed MouseUp reverts to this value.
                lastvalue = i;

                if (textbox != null)
                {
                    textbox.Text = trackbar.Value.ToString(invariant) + suffix;
                }
            }
            else
            {//Error Case
                this.form.blanketErrorReport("UpdateIntegerSlider.Update Exception [" + "Param " + "\"" + this.parameter + "\"" + " Has Value " + "\"" + value + "\"" + " Out Of Bounds]", ErrorType.StatusLog);
            }
        }
    }
}
