/*
 * Keeps a TrackBar and a TextBox in step with one decimal device parameter. The trackbar holds an
 * integer, and dividing it by divisor gives the decimal value, which the textbox shows with two
 * decimals and the suffix. Scroll only refreshes the text. MouseUp and KeyDown send "parameter
 * value" through coms.AutoSet, record the value for undo when it succeeds, and roll back to
 * lastvalue when it fails. Update applies a value arriving from outside without sending anything.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EvnoTra.Connections;
using EvnoTra.Utils;

namespace EvnoTra.Controls.Utils
{
    class UpdateDecimalSlider
    {
        private WelroTo.MainForm form;
        private Coms coms;
        private TrackBar trackbar;
        private TextBox textbox;

        private NumberFormatInfo invariant = NumberFormatInfo.InvariantInfo;
        /// <summary>
        /// Last value the device accepted, or that Update applied; every failed or rejected edit
        /// restores the controls from it.
        /// </summary>
        private decimal lastvalue;
        /// <summary>
        /// Trackbar units per displayed unit: with a divisor of 100, a trackbar value of 150 shows
        /// as 1.50.
        /// </summary>
        private int divisor = 1;
        /// <summary>
        /// The allowed range, in trackbar units (value times divisor), which may be narrower than
        /// the trackbar's own range.
        /// </summary>
        private int actual_minimum;
        private int actual_maximum;
        private string parameter = string.Empty;
        private string suffix = string.Empty;

        public UpdateDecimalSlider(WelroTo.MainForm form, Coms coms, TrackBar trackbar, TextBox textbox, int actual_minimum, int actual_maximum, int divisor, string parameter, string suffix)
        {
            this.form = form;
            this.coms = coms;
            this.trackbar = trackbar;
            this.textbox = textbox;
            this.actual_minimum = actual_minimum;
            this.actual_maximum = actual_maximum;
            // A zero or negative divisor is ignored and 1 is kept, so the divisions below never
            // divide by zero.
            if (divisor > 0) { this.divisor = divisor; }
            this.parameter = parameter;
            this.suffix = suffix;

            lastvalue = (decimal)trackbar.Value / this.divisor;

            this.textbox.Text = lastvalue.ToString("F2", invariant) + suffix;
        }

        private string CommandSuffix()
        {
            // Only "s" and "m" are appended to the outgoing command; any other suffix is shown in
            // the textbox but never sent.
            if (suffix.Equals("s") || suffix.Equals("m")) { return suffix; }
            else { return string.Empty; }
        }

        private string StripSuffix()
        {
            // Commas become dots so that "1,5" parses under the invariant culture.
            string tempval = textbox.Text.Replace(',', '.').Trim();
            char[] cutchars = suffix.ToCharArray();
            // TrimEnd removes any trailing characters found in the suffix, not the suffix as a
            // whole string.
            return tempval.TrimEnd(cutchars);
        }
        
        public void Scroll()
        {
            // Clamps the thumb into the actual range before the value is shown.
            if (trackbar.Value < actual_minimum) { trackbar.Value = actual_minimum; }
            else if (trackbar.Value > actual_maximum) { trackbar.Value = actual_maximum; }
            decimal tempdecimal = (decimal)trackbar.Value / divisor;
            this.textbox.Text = tempdecimal.ToString("F2", invariant) + suffix;
        } //Scroll
        public void MouseUp()
        {
            decimal tempdecimal = (decimal)trackbar.Value / divisor;
            string send = this.parameter + " " + tempdecimal.ToString("F2", invariant) + CommandSuffix();
            if (coms.AutoSet(send))
            {
                lastvalue = tempdecimal;
                form.updateUndoStack(send);
            }
            else
            {
                // Reverts the thumb by scaling lastvalue back to trackbar units: 1.50 with a
                // divisor of 100 becomes 150.
                trackbar.Value = (int)Math.Round(lastvalue * divisor, 0);
                this.textbox.Text = lastvalue.ToString("F2", invariant) + suffix;
            } //else
        } //MouseUp
        public void KeyDown()
        {
            decimal inputdecimal = new decimal(0);
            decimal tempdecimal = new decimal(0);
            int tempint = 0;
            try
            {
                // A malformed number or an overflowing int cast lands in the catch and restores
                // the previous text.
                string parsestring = StripSuffix();
                inputdecimal = decimal.Parse(parsestring, invariant);
                tempdecimal = (inputdecimal * divisor);
                tempint = (int)Math.Round(tempdecimal, 0);
            } //try
            catch (Exception)
            {
                form.blanketErrorReport("Error [Value \"" + textbox.Text + "\" is not in the correct format] Please try again...", ErrorType.Status);
                this.textbox.Text = lastvalue.ToString("F2", invariant) + suffix;
                return;
            } //catch
            // The bounds test uses the unrounded scaled value; only tempint, for the thumb, is
            // rounded. With a divisor of 100 and a maximum of 500, "5.004" gives 500.4 and is
            // rejected.
            if (tempdecimal <= actual_maximum && tempdecimal >= actual_minimum)
            {
                // F2 rounds extra digits in the command, so "1.234" is sent as "1.23", while
                // lastvalue keeps 1.234.
                string send = this.parameter + " " + inputdecimal.ToString("F2", invariant) + CommandSuffix();

                if (coms.AutoSet(send))
                {
                    lastvalue = inputdecimal;
                    trackbar.Value = tempint;
                    this.textbox.Text = inputdecimal.ToString("F2", invariant) + suffix;
                    form.updateUndoStack(send);
                }//if
                else
                {
                    this.textbox.Text = lastvalue.ToString("F2", invariant) + suffix;
                } //else
            }//if
            else
            {
                form.blanketErrorReport("Error [Value \"" + textbox.Text + "\" is out-of-bounds] Please try again...", ErrorType.Status);
                this.textbox.Text = lastvalue.ToString("F2", invariant) + suffix;
            } //else
        } //KeyDown

        public void Update(string value)
        {
            string parsestring = value;
            string cutstring = string.Empty;

            try
            {
                // Searching right to left picks up to two trailing letters as the unit. "250ms"
                // splits into "250" and "ms". With no letters, the match is empty and nothing is
                // removed.
                Regex r = new Regex(@"[a-zA-Z]{0,2}", RegexOptions.RightToLeft);
                Match match = r.Match(parsestring);
                if (match.Success)
                {
                    parsestring = parsestring.Remove(match.Index, match.Length);
                    cutstring = match.ToString().Trim();
                }
            }//try
            catch (Exception ex)
            {
                form.blanketErrorReport("UpdateDecimalSlider.Update Exception [" + ex.GetType().Name + "][Param: " + parameter + "][Value: " + value + "] String Matching Error", ErrorType.StatusLog);
                return;
            } //catch

            decimal tempdecimal = new decimal(0);
            decimal tempdecimalparsed = new decimal(0);
            int tempint = 0;
            try
            {
                tempdecimal = decimal.Parse(parsestring, invariant);
                // Converts between units: "250ms" on an "s" slider becomes 0.25, and "2s" on an
                // "m" slider becomes 2000.
                if (cutstring.StartsWith("m") && suffix.Equals("s")) { tempdecimal /= 1000; } 
                else if (cutstring.StartsWith("s") && suffix.Equals("m")) { tempdecimal *= 1000; }
                tempdecimalparsed = (tempdecimal * divisor);
                tempint = (int)Math.Round(tempdecimalparsed, 0);
            } //try
            catch (Exception ex)
            {
                form.blanketErrorReport("UpdateDecimalSlider.Update Exception [" + ex.GetType().Name + "][Param: " + parameter + "][Value: " + value + "] Parsing Error", ErrorType.StatusLog);
                return;
            } //catch

            // An out-of-range incoming value is only logged, and the controls and lastvalue stay
            // unchanged.
            if (tempdecimalparsed <= actual_maximum && tempdecimalparsed >= actual_minimum)
            {
                this.trackbar.Value = tempint;
                this.textbox.Text = tempdecimal.ToString("F2", invariant) + suffix;
                this.lastvalue = tempdecimal;
            } //if
            else
            {
                form.blanketErrorReport("UpdateDecimalSlider.Update Exception [Param \"" + parameter + "\" Has Value \"" + value + "\" Out Of Bounds]", ErrorType.StatusLog);
            } //else
        } //Update
    } //class
} //namespace
