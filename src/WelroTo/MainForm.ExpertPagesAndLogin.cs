/*
 * Wires the expert settings pages (advanced and HF limiter, input, output, pre-emphasis, system)
 * to the processor, and handles the daypart wizard, DSP update, about link and login/logout. Each
 * Init method builds one updater object per control or radio group, binding it to `coms` and a
 * short keyword string, and attaches the event handlers. Each handler only forwards Scroll,
 * MouseUp, Enter-key or CheckedChanged events to the matching updater. The radio updaters all
 * share the form's `last_radiobutton` and `suspend_update` values. Every updater field is assigned
 * inside an Init method, so a handler that fires before its Init has run would dereference a null
 * field.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using Microsoft.Win32;
using EvnoTra.Utils;
using EvnoTra.Controls;
using EvnoTra.Controls.Utils;

namespace WelroTo {
	internal partial class MainForm : System.Windows.Forms.Form {
        //-----------------------------
        //     LIMITER ADVANCED
        //-----------------------------
        private void wbgateTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            // Only the mouse release of the gate slider is handled here; it is forwarded to
            // `wbgateDecimalUpdate`, which is assigned outside this file.
            wbgateDecimalUpdate.MouseUp();
        }
		// soft knee
		private void softKneeRadioButton_CheckedChanged(object sender, System.EventArgs e) {
            // Both knee handlers share one `kneeButtonUpdate` and pass their own button rather
            // than `sender`, so the updater always learns which control raised the event.
            kneeButtonUpdate.CheckChanged(softKneeRadioButton);
		}

		// hard knee
		private void hardKneeRadioButton_CheckedChanged(object sender, System.EventArgs e) {
            kneeButtonUpdate.CheckChanged(hardKneeRadioButton);
		}

        // ------------------
        // --- Mini-IEC Fast
		private void InitLimiterAdvanced() {
            // event handlers //
            wbfaTrackBar.Scroll += new EventHandler(wbfaTrackBar_Scroll);
            // Scroll fires repeatedly while the thumb is dragged and MouseUp fires once on
            // release; both go to the same updater, so it can treat dragging and letting go
            // differently.
            wbfaTrackBar.MouseUp += new MouseEventHandler(wbfaTrackBar_MouseUp);
            // The updater built next takes the literal 1 in the argument position that the HF and
            // output sliders fill with `TrackBar.Minimum`, with "wbfa" as its keyword and "m" as
            // its unit.
            wbfaTextBox.KeyDown += new KeyEventHandler(wbfaTextBox_KeyDown);
            // update class //
            wbfaDecimalUpdate = new UpdateDecimalSlider(this, coms, wbfaTrackBar, wbfaTextBox, 1, wbfaTrackBar.Maximum, 2, "wbfa", "m");
            // tooltips //
            System.Windows.Forms.ToolTip wbfa_track_tooltip = master_tooltip.StandardTip();
            // Each control gets its own tooltip object from `master_tooltip.StandardTip()`, so all
            // tooltips on these pages come from one factory.
            wbfa_track_tooltip.SetToolTip(wbfaTrackBar, "Set Limiter Wideband Peak Attack (milliseconds)");
            System.Windows.Forms.ToolTip wbfa_text_tooltip = master_tooltip.StandardTip();
            wbfa_text_tooltip.SetToolTip(wbfaTextBox, "Fine tune Limiter Wideband Peak Attack (milliseconds) - press enter to evaluate");
            
            // ------------------
            // --- IEC Fast
            // event handlers //
            wbfrTrackBar.Scroll += new EventHandler(wbfrTrackBar_Scroll);
            // IEC Fast follows the same pattern as Mini-IEC Fast, but its updater takes 10 and
            // 1000 as its numeric arguments and "s" as its unit.
            wbfrTrackBar.MouseUp += new MouseEventHandler(wbfrTrackBar_MouseUp);
            // Typed values are not applied on each keystroke; only the Enter test in
            // `wbfrTextBox_KeyDown` passes them to the updater.
            wbfrTextBox.KeyDown += new KeyEventHandler(wbfrTextBox_KeyDown);
            // update class //
            wbfrDecimalUpdate = new UpdateDecimalSlider(this, coms, wbfrTrackBar, wbfrTextBox, 10, wbfrTrackBar.Maximum, 1000, "wbfr", "s");
            // tooltips //
            System.Windows.Forms.ToolTip wbfr_track_tooltip = master_tooltip.StandardTip();
            wbfr_track_tooltip.SetToolTip(wbfrTrackBar, "Set Limiter Wideband Peak Release (seconds)");
            System.Windows.Forms.ToolTip wbfr_text_tooltip = master_tooltip.StandardTip();
            wbfr_text_tooltip.SetToolTip(wbfrTextBox, "Fine tune Limiter Wideband Peak Release (milliseconds) - press enter to evaluate");

            // ------------------
            // --- Mini-IEC Slow
            // event handlers //
            wbsaTrackBar.Scroll += new EventHandler(wbsaTrackBar_Scroll);
            // Mini-IEC Slow passes 50 and 1000 as its numeric arguments, keyword "wbsa" and unit
            // "s".
            wbsaTrackBar.MouseUp += new MouseEventHandler(wbsaTrackBar_MouseUp);
            wbsaTextBox.KeyDown += new KeyEventHandler(wbsaTextBox_KeyDown);
            // update class //
            wbsaDecimalUpdate = new UpdateDecimalSlider(this, coms, wbsaTrackBar, wbsaTextBox, 50, wbsaTrackBar.Maximum, 1000, "wbsa", "s");
            // tooltips //
            System.Windows.Forms.ToolTip wbsa_track_tooltip = master_tooltip.StandardTip();
            wbsa_track_tooltip.SetToolTip(wbsaTrackBar, "Set Limiter Wideband Platform Attack (seconds)");
            System.Windows.Forms.ToolTip wbsa_text_tooltip = master_tooltip.StandardTip();
            wbsa_text_tooltip.SetToolTip(wbsaTextBox, "Fine tune Limiter Wideband Platform Attack (seconds) - press enter to evaluate");

            // ------------------
            // --- IEC Slow
            // event handlers //
            wbsrTrackBar.Scroll += new EventHandler(wbsrTrackBar_Scroll);
            // IEC Slow passes 2 and 20 as its numeric arguments, keyword "wbsr" and unit "s".
            wbsrTrackBar.MouseUp += new MouseEventHandler(wbsrTrackBar_MouseUp);
            wbsrTextBox.KeyDown += new KeyEventHandler(wbsrTextBox_KeyDown);
            // update class //
            wbsrDecimalUpdate = new UpdateDecimalSlider(this, coms, wbsrTrackBar, wbsrTextBox, 2, wbsrTrackBar.Maximum, 20, "wbsr", "s");
            // tooltips //
            System.Windows.Forms.ToolTip wbsr_track_tooltip = master_tooltip.StandardTip();
            wbsr_track_tooltip.SetToolTip(wbsrTrackBar, "Set Limiter Wideband Platform Release (seconds)");
            System.Windows.Forms.ToolTip wbsr_text_tooltip = master_tooltip.StandardTip();
            wbsr_text_tooltip.SetToolTip(wbsrTextBox, "Fine tune Limiter Wideband Platform Release (seconds) - press enter to evaluate");
            
            // ------------------
            // --- Mini-IEC Gated
            // event handlers //
            wbrgTrackBar.Scroll += new EventHandler(wbrgTrackBar_Scroll);
            // Mini-IEC Gated passes 20 and 20 as its numeric arguments, keyword "wbrg" and unit
            // "s".
            wbrgTrackBar.MouseUp += new MouseEventHandler(wbrgTrackBar_MouseUp);
            wbrgTextBox.KeyDown += new KeyEventHandler(wbrgTextBox_KeyDown);
            // update class //
            wbrgDecimalUpdate = new UpdateDecimalSlider(this, coms, wbrgTrackBar, wbrgTextBox, 20, wbrgTrackBar.Maximum, 20, "wbrg", "s");
            // tooltips //
            System.Windows.Forms.ToolTip wbrg_track_tooltip = master_tooltip.StandardTip();
            wbrg_track_tooltip.SetToolTip(wbrgTrackBar, "Set Limiter Wideband Gated Release (seconds)");
            System.Windows.Forms.ToolTip wbrg_text_tooltip = master_tooltip.StandardTip();
            wbrg_text_tooltip.SetToolTip(wbrgTextBox, "Fine tune Limiter Wideband Gated Release (seconds) - press enter to evaluate");
		}

        /// <summary>
        /// The Scroll handlers carry no logic of their own; any change in how drag updates behave
        /// belongs in the updater, not here.
        /// </summary>
        private void wbfaTrackBar_Scroll(object sender, System.EventArgs e) {
            wbfaDecimalUpdate.Scroll();
        }

        private void wbfaTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            wbfaDecimalUpdate.MouseUp();
        }

        /// <summary>
        /// `Keys.Return` and `Keys.Enter` share one enum value, so either test matches the Enter
        /// key; every other key is ignored, leaving the text box free to edit until Enter is
        /// pressed.
        /// </summary>
        private void wbfaTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter) {
                wbfaDecimalUpdate.KeyDown();
			}
		}

        /// <summary>
        /// Same forwarding pattern as the wbfa handlers, aimed at `wbfrDecimalUpdate`.
        /// </summary>
        private void wbfrTrackBar_Scroll(object sender, System.EventArgs e) {
            wbfrDecimalUpdate.Scroll();
        }

        private void wbfrTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            wbfrDecimalUpdate.MouseUp();
        }

        private void wbfrTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if(e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter) {
                wbfrDecimalUpdate.KeyDown();
            }
        }

        /// <summary>
        /// Same forwarding pattern as the wbfa handlers, aimed at `wbsaDecimalUpdate`.
        /// </summary>
        private void wbsaTrackBar_Scroll(object sender, System.EventArgs e) {
            wbsaDecimalUpdate.Scroll();
        }

        private void wbsaTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            wbsaDecimalUpdate.MouseUp();
        }

        private void wbsaTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter) {
                wbsaDecimalUpdate.KeyDown();
            }
        }

        /// <summary>
        /// Same forwarding pattern as the wbfa handlers, aimed at `wbsrDecimalUpdate`.
        /// </summary>
        private void wbsrTrackBar_Scroll(object sender, System.EventArgs e) {
            wbsrDecimalUpdate.Scroll();
        }

        private void wbsrTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            wbsrDecimalUpdate.MouseUp();
        }

        private void wbsrTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter) {
                wbsrDecimalUpdate.KeyDown();
            }
        }

        /// <summary>
        /// Same forwarding pattern as the wbfa handlers, aimed at `wbrgDecimalUpdate`.
        /// </summary>
        private void wbrgTrackBar_Scroll(object sender, System.EventArgs e) {
            wbrgDecimalUpdate.Scroll();
        }

        private void wbrgTrackBar_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            wbrgDecimalUpdate.MouseUp();
        }

        private void wbrgTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter) {
                wbrgDecimalUpdate.KeyDown();
            }
        }

        //-----------------------------
        //         LIMITER HF
        //-----------------------------
        private void InitLimiterHF() {
            // Three buttons share the keyword "hfr" and map to 0 (Slow), 1 (Medium) and 2 (Fast);
            // each `RadioButtonGroup` pairs a button with the value the updater associates with
            // it.
            hfrButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "hfr", new object[] { new RadioButtonGroup(hfrSlowRadioButton, 0), new RadioButtonGroup(hfrMediumRadioButton, 1), new RadioButtonGroup(hfrFastRadioButton, 2) });
            // tooltips //
            System.Windows.Forms.ToolTip hfr_slow_tooltip = master_tooltip.StandardTip();
            hfr_slow_tooltip.SetToolTip(hfrSlowRadioButton, "Set HF Release to Slow");
            System.Windows.Forms.ToolTip hfr_medium_tooltip = master_tooltip.StandardTip();
            hfr_medium_tooltip.SetToolTip(hfrMediumRadioButton, "Set HF Release to Medium");
            System.Windows.Forms.ToolTip hfr_fast_tooltip = master_tooltip.StandardTip();
            hfr_fast_tooltip.SetToolTip(hfrFastRadioButton, "Set HF Release to Fast");

			// event handlers //
			hflimTrackBar.Scroll += new EventHandler(hflimTrackBar_Scroll);
			// The HF threshold slider uses the same drag, release and Enter wiring as the advanced
			// limiter sliders.
			hflimTrackBar.MouseUp += new MouseEventHandler(hflimTrackBar_MouseUp);
			// Unlike the advanced limiter sliders, this updater is built from the trackbar's own
			// Minimum and Maximum, with 10 and the unit "dB" as its other arguments.
			hflimTextBox.KeyDown += new KeyEventHandler(hflimTextBox_KeyDown);
			// update classes //
            hflimDecimalUpdate = new UpdateDecimalSlider(this, coms, hflimTrackBar, hflimTextBox, hflimTrackBar.Minimum, hflimTrackBar.Maximum, 10, "hflim", "dB");
			// tooltips //
			System.Windows.Forms.ToolTip hflim_track_tooltip = master_tooltip.StandardTip();
			hflim_track_tooltip.SetToolTip(hflimTrackBar, "Set Limiter HF Threshold (dB)");
			System.Windows.Forms.ToolTip hflim_text_tooltip = master_tooltip.StandardTip();
			hflim_text_tooltip.SetToolTip(hflimTextBox, "Fine tune Limiter HF Threshold (dB) - press enter to evaluate");
		}

		/// <summary>
		/// CheckedChanged fires both on the button that becomes checked and on the one that loses
		/// its check, so the updater is called twice per switch and is handed the specific button
		/// each time.
		/// </summary>
		private void hfrSlowRadioButton_CheckedChanged(object sender, System.EventArgs e) {
            hfrButtonUpdate.CheckChanged(hfrSlowRadioButton);
		}

		private void hfrMediumRadioButton_CheckedChanged(object sender, System.EventArgs e) {
			hfrButtonUpdate.CheckChanged(hfrMediumRadioButton);
		}

		private void hfrFastRadioButton_CheckedChanged(object sender, System.EventArgs e) {
			hfrButtonUpdate.CheckChanged(hfrFastRadioButton);
		}

		/// <summary>
		/// Forwards HF threshold drags to `hflimDecimalUpdate`.
		/// </summary>
		private void hflimTrackBar_Scroll(object sender, EventArgs e) {
            hflimDecimalUpdate.Scroll();
		}

		private void hflimTrackBar_MouseUp(object sender, MouseEventArgs e) {
            hflimDecimalUpdate.MouseUp();
		}

		/// <summary>
		/// Typed HF threshold values are passed on only when Enter is pressed.
		/// </summary>
		private void hflimTextBox_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter) {
                hflimDecimalUpdate.KeyDown();
			}
		}

		//-----------------------------
		//          INPUT
		//-----------------------------
		private void InitInput() {
            // The input source pair maps Analog to 0 and Digital to 1 under the keyword "aesin".
            aesinButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "aesin", new object[] { new RadioButtonGroup(aesinAnalogRadioButton, 0), new RadioButtonGroup(aesinDigitalRadioButton, 1) });
			// tooltips //
			System.Windows.Forms.ToolTip aesin_analog_tooltip = master_tooltip.StandardTip();
			aesin_analog_tooltip.SetToolTip(aesinAnalogRadioButton, "Set for Analogue Input");
			System.Windows.Forms.ToolTip aesin_digital_tooltip = master_tooltip.StandardTip();
			aesin_digital_tooltip.SetToolTip(aesinDigitalRadioButton, "Set for Digital Input");

            // The rate pair maps the "zero" button to 0 and the "one" button to 1 under the
            // keyword "rate88".
            rate88ButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "rate88", new object[] { new RadioButtonGroup(rate88zeroRadioButton, 0), new RadioButtonGroup(rate88oneRadioButton, 1) });
			// tooltips //
			System.Windows.Forms.ToolTip rate88zero_tooltip = master_tooltip.StandardTip();
			rate88zero_tooltip.SetToolTip(rate88zeroRadioButton, "Set AES Rate to 96/48");
			System.Windows.Forms.ToolTip rate88one_tooltip = master_tooltip.StandardTip();
			rate88one_tooltip.SetToolTip(rate88oneRadioButton, "Set AES Rate to 88.2/44.1");

			// event handlers
			aingainTrackBar.Scroll += new EventHandler(aingainTrackBar_Scroll);
			// Only Scroll and MouseUp are hooked for input gain; `aingainTextBox` is passed to the
			// updater but gets no KeyDown handler here. The updater takes -8 in the argument
			// position other sliders fill with `TrackBar.Minimum`.
			aingainTrackBar.MouseUp += new MouseEventHandler(aingainTrackBar_MouseUp);
			// update classes //
            aingainDecimalUpdate = new UpdateDecimalSlider(this, coms, aingainTrackBar, aingainTextBox, -8, aingainTrackBar.Maximum, 1, "aingain", "dB");
			// tooltips //
			System.Windows.Forms.ToolTip aingain_track_tooltip = master_tooltip.StandardTip();
			aingain_track_tooltip.SetToolTip(aingainTrackBar, "Set Analogue Input Gain (dB)");

			// The high-pass slider is the only one here with an integer updater, no companion text
			// box (null is passed), an empty unit string, and no Scroll handler, so only the
			// release is forwarded.
			hpfilnoTrackBar.MouseUp += new MouseEventHandler(hpfilnoTrackBar_MouseUp);
            // This updater is built from the trackbar's own Minimum and Maximum under the keyword
            // "hpfilno".
            hpfilnoIntegerUpdate = new UpdateIntegerSlider(this, coms, hpfilnoTrackBar, null, hpfilnoTrackBar.Minimum, hpfilnoTrackBar.Maximum, "hpfilno", "");
			// tooltips //
			System.Windows.Forms.ToolTip hpfilno_track_tooltip = master_tooltip.StandardTip();
			hpfilno_track_tooltip.SetToolTip(hpfilnoTrackBar, "Set Highpass Filter value (Hz)");

			// event handlers
			dingainTrackBar.Scroll += new EventHandler(dingainTrackBar_Scroll);
			// Digital input gain mirrors analogue input gain, but its updater takes -20 in the
			// minimum position under the keyword "dingain".
			dingainTrackBar.MouseUp += new MouseEventHandler(dingainTrackBar_MouseUp);
			// update classes //
            dingainDecimalUpdate = new UpdateDecimalSlider(this, coms, dingainTrackBar, dingainTextBox, -20, dingainTrackBar.Maximum, 1, "dingain", "dB");
			// tooltips //
			System.Windows.Forms.ToolTip dingain_track_tooltip = master_tooltip.StandardTip();
			dingain_track_tooltip.SetToolTip(dingainTrackBar, "Set AES Input (dB)");
		}

		/// <summary>
		/// Forwards the input-source buttons to the shared "aesin" updater.
		/// </summary>
		private void aesinAnalogRadioButton_CheckedChanged(object sender, System.EventArgs e) {
            aesinButtonUpdate.CheckChanged(aesinAnalogRadioButton);
		}

		private void aesinDigitalRadioButton_CheckedChanged(object sender, System.EventArgs e) {
			aesinButtonUpdate.CheckChanged(aesinDigitalRadioButton);
		}

		/// <summary>
		/// Forwards the rate buttons to the shared "rate88" updater.
		/// </summary>
		private void rate88zeroRadioButton_CheckedChanged(object sender, System.EventArgs e) {
			rate88ButtonUpdate.CheckChanged(rate88zeroRadioButton);
		}

		private void rate88oneRadioButton_CheckedChanged(object sender, System.EventArgs e) {
			rate88ButtonUpdate.CheckChanged(rate88oneRadioButton);
		}

		/// <summary>
		/// Forwards analogue input gain drags to `aingainDecimalUpdate`.
		/// </summary>
		private void aingainTrackBar_Scroll(object sender, EventArgs e) {
			aingainDecimalUpdate.Scroll();
		}

		private void aingainTrackBar_MouseUp(object sender, MouseEventArgs e) {
			aingainDecimalUpdate.MouseUp();
		}

		/// <summary>
		/// The high-pass slider reports only on release, because no Scroll handler was attached in
		/// `InitInput`.
		/// </summary>
		private void hpfilnoTrackBar_MouseUp(object sender, MouseEventArgs e) {
            hpfilnoIntegerUpdate.MouseUp();
		}

		/// <summary>
		/// Forwards digital input gain drags to `dingainDecimalUpdate`.
		/// </summary>
		private void dingainTrackBar_Scroll(object sender, EventArgs e) {
			dingainDecimalUpdate.Scroll();
		}

		private void dingainTrackBar_MouseUp(object sender, MouseEventArgs e) {
			dingainDecimalUpdate.MouseUp();
		}

		//-----------------------------
		//          OUTPUT
		//-----------------------------
		private void InitOutput() {
			// event handlers
			aesoutTrackBar.Scroll += new EventHandler(aesoutTrackBar_Scroll);
			// Output sliders use the trackbar's own range; their unit strings (" dBFS", " dBu")
			// begin with a space, unlike the limiter units.
			aesoutTrackBar.MouseUp += new MouseEventHandler(aesoutTrackBar_MouseUp);
			// update classes //
            aesoutDecimalUpdate = new UpdateDecimalSlider(this, coms, aesoutTrackBar, aesoutTextBox, aesoutTrackBar.Minimum, aesoutTrackBar.Maximum, 1, "aesout", " dBFS");
			// tooltips //
			System.Windows.Forms.ToolTip aesout_track_tooltip = master_tooltip.StandardTip();
			aesout_track_tooltip.SetToolTip(aesoutTrackBar, "Set digital output ceiling (dB)");

			// event handlers
			alogoutTrackBar.Scroll += new EventHandler(alogoutTrackBar_Scroll);
			// Analogue output follows the same wiring as digital output, with keyword "alogout".
			alogoutTrackBar.MouseUp += new MouseEventHandler(alogoutTrackBar_MouseUp);
			// update classes //
            alogoutDecimalUpdate = new UpdateDecimalSlider(this, coms, alogoutTrackBar, alogoutTextBox, alogoutTrackBar.Minimum, alogoutTrackBar.Maximum, 1, "alogout", " dBu");
			// tooltips //
			System.Windows.Forms.ToolTip alogout_track_tooltip = master_tooltip.StandardTip();
			alogout_track_tooltip.SetToolTip(alogoutTrackBar, "Set analogue output ceiling (dB)");

            // The output rate pair maps Full to 0 and Half to 1 under the keyword "halfout".
            halfoutButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "halfout", new object[] { new RadioButtonGroup(halfoutFullRadioButton, 0), new RadioButtonGroup(halfoutHalfRadioButton, 1) });
			// tooltips //
			System.Windows.Forms.ToolTip halfout_full_tooltip = master_tooltip.StandardTip();
			halfout_full_tooltip.SetToolTip(halfoutFullRadioButton, "Set AES Output Rate to Full");
			System.Windows.Forms.ToolTip halfout_half_tooltip = master_tooltip.StandardTip();
			halfout_half_tooltip.SetToolTip(halfoutHalfRadioButton, "Set AES Output Rate to Half");
		}

		/// <summary>
		/// Forwards digital output drags to `aesoutDecimalUpdate`.
		/// </summary>
		private void aesoutTrackBar_Scroll(object sender, EventArgs e) {
			aesoutDecimalUpdate.Scroll();
        }

		private void aesoutTrackBar_MouseUp(object sender, MouseEventArgs e) {
			aesoutDecimalUpdate.MouseUp();
		}

		/// <summary>
		/// Forwards analogue output drags to `alogoutDecimalUpdate`.
		/// </summary>
		private void alogoutTrackBar_Scroll(object sender, EventArgs e) {
			alogoutDecimalUpdate.Scroll();
		}

		private void alogoutTrackBar_MouseUp(object sender, MouseEventArgs e) {
			alogoutDecimalUpdate.MouseUp();
		}

		/// <summary>
		/// Forwards the output-rate buttons to the shared "halfout" updater.
		/// </summary>
		private void halfoutFullRadioButton_CheckedChanged(object sender, System.EventArgs e) {
			halfoutButtonUpdate.CheckChanged(halfoutFullRadioButton);
		}

		private void halfoutHalfRadioButton_CheckedChanged(object sender, System.EventArgs e) {
			halfoutButtonUpdate.CheckChanged(halfoutHalfRadioButton);
		}

		//-----------------------------
		//        PREEMPHASIS
		//-----------------------------
		private void InitPreemphasis() {
            // The On button maps to 0 and Off to 1 for "preemp". In the next line, "t50us" maps
            // the 75 µs button to 0 and the 50 µs button to 1.
            preempButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "preemp", new object[] { new RadioButtonGroup(preempOnRadioButton, 0), new RadioButtonGroup(preempOffRadioButton, 1) });
            t50usButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "t50us", new object[] { new RadioButtonGroup(t75usRadioButton, 0), new RadioButtonGroup(t50usRadioButton, 1) });
			// tooltips //
			System.Windows.Forms.ToolTip preemp_on_tooltip = master_tooltip.StandardTip();
			preemp_on_tooltip.SetToolTip(preempOnRadioButton, "Set De-emphasis to On");
			System.Windows.Forms.ToolTip preemp_off_tooltip = master_tooltip.StandardTip();
			preemp_off_tooltip.SetToolTip(preempOffRadioButton, "Set De-emphasis to Off");
			System.Windows.Forms.ToolTip t50us_tooltip = master_tooltip.StandardTip();
			t50us_tooltip.SetToolTip(t50usRadioButton, "Set t50us to On");
			System.Windows.Forms.ToolTip t75us_tooltip = master_tooltip.StandardTip();
			t75us_tooltip.SetToolTip(t75usRadioButton, "Set t75us to On");

            // The help panel is filled from `help_text.Preemp` as RTF at init rather than in
            // designer code.
            preempTextBox.Rtf = help_text.Preemp;
		}

		/// <summary>
		/// Forwards the pre-emphasis on/off buttons to `preempButtonUpdate`.
		/// </summary>
		private void preempOnRadioButton_CheckedChanged(object sender, System.EventArgs e) {
            preempButtonUpdate.CheckChanged(preempOnRadioButton);
		}

		private void preempOffRadioButton_CheckedChanged(object sender, System.EventArgs e) {
			preempButtonUpdate.CheckChanged(preempOffRadioButton);
		}

		/// <summary>
		/// Both time-constant buttons go to the one `t50usButtonUpdate`, including the 75 µs
		/// button.
		/// </summary>
		private void t50usRadioButton_CheckedChanged(object sender, System.EventArgs e) {
			t50usButtonUpdate.CheckChanged(t50usRadioButton);
		}

		private void t75usRadioButton_CheckedChanged(object sender, System.EventArgs e) {
			t50usButtonUpdate.CheckChanged(t75usRadioButton);
		}

		//-----------------------------
		//          SYSTEM
		//-----------------------------
		// called by constructor to initialise system panel
		//---------------------------------------
		private void InitSystem() {
            // Mono maps to 0, but Stereo maps to 15 rather than 1, so this group does not follow
            // the 0/1 pattern of the other two-button groups.
            linkButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "link", new object[] { new RadioButtonGroup(linkMonoRadioButton, 0), new RadioButtonGroup(linkStereoRadioButton, 15) });
			// tooltips //
			System.Windows.Forms.ToolTip link_mono_tooltip = master_tooltip.StandardTip();
			link_mono_tooltip.SetToolTip(linkMonoRadioButton, "Set Dual Mono to On");
			System.Windows.Forms.ToolTip link_stereo_tooltip = master_tooltip.StandardTip();
			link_stereo_tooltip.SetToolTip(linkStereoRadioButton, "Set Stereo to On");
			
			// event handlers
			alarmLeftTrackBar.Scroll += new EventHandler(alarmLeftTrackBar_Scroll);
			// Left and right alarm sliders use their trackbar ranges under the keywords "alml" and
			// "almr" with unit " dB".
			alarmLeftTrackBar.MouseUp += new MouseEventHandler(alarmLeftTrackBar_MouseUp);
			// update classes //
            almlDecimalUpdate = new UpdateDecimalSlider(this, coms, alarmLeftTrackBar, alarmLeftTextBox, alarmLeftTrackBar.Minimum, alarmLeftTrackBar.Maximum, 1, "alml", " dB");
			// tooltips //
			System.Windows.Forms.ToolTip alarm_left_tooltip = master_tooltip.StandardTip();
			alarm_left_tooltip.SetToolTip(alarmLeftTrackBar, "Set Alarm Left (dB)");

			// event handlers
			alarmRightTrackBar.Scroll += new EventHandler(alarmRightTrackBar_Scroll);
			alarmRightTrackBar.MouseUp += new MouseEventHandler(alarmRightTrackBar_MouseUp);
			// update classes //
            almrDecimalUpdate = new UpdateDecimalSlider(this, coms, alarmRightTrackBar, alarmRightTextBox, alarmRightTrackBar.Minimum, alarmRightTrackBar.Maximum, 1, "almr", " dB");
			// tooltips //
			System.Windows.Forms.ToolTip alarm_right_tooltip = master_tooltip.StandardTip();
			alarm_right_tooltip.SetToolTip(alarmRightTrackBar, "Set Alarm Right (dB)");

			// event handlers
			alarmTimeTrackBar.Scroll += new EventHandler(alarmTimeTrackBar_Scroll);
			// The alarm time updater takes 10 where the level alarms take 1, with unit " Mins".
			alarmTimeTrackBar.MouseUp += new MouseEventHandler(alarmTimeTrackBar_MouseUp);
			// update classes //
            almtDecimalUpdate = new UpdateDecimalSlider(this, coms, alarmTimeTrackBar, alarmTimeTextBox, alarmTimeTrackBar.Minimum, alarmTimeTrackBar.Maximum, 10, "almt", " Mins");
			// tooltips //
			System.Windows.Forms.ToolTip alarm_time_tooltip = master_tooltip.StandardTip();
			alarm_time_tooltip.SetToolTip(alarmTimeTrackBar, "Set Alarm Time (Mins)");
		}

		/// <summary>
		/// Forwards the link buttons to the shared "link" updater.
		/// </summary>
		private void linkMonoRadioButton_CheckedChanged(object sender, System.EventArgs e) {
            linkButtonUpdate.CheckChanged(linkMonoRadioButton);
		}

		private void linkStereoRadioButton_CheckedChanged(object sender, System.EventArgs e) {
			linkButtonUpdate.CheckChanged(linkStereoRadioButton);
		}

		/// <summary>
		/// Forwards left alarm drags and releases to `almlDecimalUpdate`.
		/// </summary>
		private void alarmLeftTrackBar_Scroll(object sender, EventArgs e) {
			almlDecimalUpdate.Scroll();
		}

		private void alarmLeftTrackBar_MouseUp(object sender, MouseEventArgs e) {
			almlDecimalUpdate.MouseUp();
		}

		/// <summary>
		/// Forwards right alarm drags and releases to `almrDecimalUpdate`.
		/// </summary>
		private void alarmRightTrackBar_Scroll(object sender, EventArgs e) {
			almrDecimalUpdate.Scroll();
		}

		private void alarmRightTrackBar_MouseUp(object sender, MouseEventArgs e) {
			almrDecimalUpdate.MouseUp();
		}

		/// <summary>
		/// Forwards alarm time drags and releases to `almtDecimalUpdate`.
		/// </summary>
		private void alarmTimeTrackBar_Scroll(object sender, EventArgs e) {
			almtDecimalUpdate.Scroll();
		}

		private void alarmTimeTrackBar_MouseUp(object sender, MouseEventArgs e) {
			almtDecimalUpdate.MouseUp();
		}

		//-----------------------------
		//          LOGIC
		//-----------------------------
		private void daypartOpenButton_Click(object sender, System.EventArgs e) {
            // The wizard is created with the form, `coms` and `skin`; it is shown only if it is
            // not already disposed right after construction, otherwise an error is logged to the
            // status log.
            DaypartWizard dw = new DaypartWizard(this, coms, skin);
            if(!dw.Disposing && !dw.IsDisposed) {
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // explicitly once the modal call returns.
                dw.ShowDialog();
                dw.Dispose();
            }else BlanketErrorReport("daypartOpenButton_Click: Error loading DaypartWizard Form", ErrorType.StatusLog);
		}
        /// <summary>
        /// Builds the daypart choices from the expert preset list, skipping index 0. Example: a
        /// list size of 4 gives the names at 1, 2 and 3, three entries; a size of 0 or 1 gives an
        /// empty list, never null.
        /// </summary>
        private ArrayList UpdateDaypartList() {
            ArrayList new_list = new ArrayList();
            int list_size = p_control.GetExpertListSize();
            if(list_size > 1) {
                for(int i = 1; i < list_size; i++) {  // ignore first preset which will always be "no selection"
                    new_list.Add(p_control.GetExpertModeName(i));
                }
            }
            return new_list;
        }
        /// <summary>
        /// Runs only when connected and `p_control` reports that an upload is needed; otherwise it
        /// returns at once and changes nothing.
        /// </summary>
        private void UploadEasyModeList() {
            if(coms.Connected && p_control.EasyUploadRequired()) {
                this.Cursor = Cursors.WaitCursor;
                // The wait form is kept in the `wait_form` field because the worker thread must
                // reach it later to close it.
                wait_form = new IpWaitForm("Initialising Daypart Wizard. This\nmay take a minute or two...", null);
                // setup thread
                Thread t1 = new Thread(new ThreadStart(DoEasyUpload));
                // A background thread does not keep the process alive if the application exits
                // during the upload.
                t1.IsBackground = true;
                // start thread //
                t1.Start();
                // The thread is started before ShowDialog because ShowDialog blocks the UI thread
                // until the worker closes the wait form.
                wait_form.ShowDialog();
            }
        }
        /// <summary>
        /// Runs on the worker thread, so both UI updates go through Invoke to run on the thread
        /// that owns the forms: first the wait form's `doneWaiting`, which ends the modal dialog,
        /// then `resetCursor` on this form.
        /// </summary>
        private void DoEasyUpload() {
            p_control.DoEasyUpload();
            wait_form.Invoke(wait_form.doneWaiting);
            this.Invoke(resetCursor); // weird but must be done this way since this method is run on a different thread
        }
		/// <summary>
		/// The base handler runs first, then a WM_SETCURSOR message re-applies the wait cursor
		/// while the form's Cursor is WaitCursor; without this, Windows would restore the default
		/// pointer as the mouse moves.
		/// </summary>
		protected override void WndProc(ref Message m) {
			base.WndProc(ref m);
			if (m.Msg == WM_SETCURSOR && this.Cursor == Cursors.WaitCursor) {
				Cursor.Current = Cursors.WaitCursor; // forces a new cursor on every Windows message (occasions weird behaviour) - but also responds to processor saturation!
			}
		}

		/// <summary>
		/// These set the form's Cursor property, which WndProc checks to decide whether to keep
		/// forcing the wait cursor.
		/// </summary>
		private void SetWaitCursor() {
			this.Cursor = Cursors.WaitCursor;
		}
		private void SetDefaultCursor() {
			this.Cursor = Cursors.Default;
        }
		//-----------------------------
		//          UPDATE
		//-----------------------------

		private void InitUpdate() {
			// Links clicked in the update help text are opened through `StartProcess`.
			updateRichTextBox.LinkClicked += new LinkClickedEventHandler(updateRichTextBox_LinkClicked);
			// needs to be here or it will throw an exception - rtf is converted with relative links that are only 
			// meaningful once they are applied. cannot be called directly from designer code
			updateRichTextBox.Rtf = help_text.UpdateDsp;
		}

		private void updateRichTextBox_LinkClicked(object sender, LinkClickedEventArgs e) {
			// The clicked link's text is handed to `StartProcess` unchanged.
			StartProcess(e.LinkText);
		}

		private void updateDspButton_Click(object sender, System.EventArgs e) {
			// The current connection type is saved, switched to Update for the wizard's lifetime,
			// and restored after the modal dialog returns, so other code sees the original type
			// again.
			Connection saved_connection = coms.ConnectionType;
			coms.ConnectionType = Connection.Update;
			DspUpdateWizard uw = new DspUpdateWizard(this, coms);
			// Same disposed-check and explicit Dispose pattern as the daypart wizard, but no error
			// is reported if the wizard is already disposed.
			if(!uw.Disposing && !uw.IsDisposed) {
				uw.ShowDialog();
				uw.Dispose();
			}
			coms.ConnectionType = saved_connection;
		}

		//-----------------------------
		//          ABOUT
		//-----------------------------
		private void selrolioLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// Opens the fixed site address through the same `StartProcess` helper used for help
			// links.
			StartProcess("http://www.selrolio.com");
		}

		//-----------------------------
		//          LOGIN/OUT
		//-----------------------------

		private void InitLogin() {
			// Enter in the login box submits; Enter handling for the retype box is wired here too,
			// and the change-password help text is loaded as RTF.
			loginTextBox.KeyDown += new KeyEventHandler(loginTextBox_KeyDown);
			retypePassTextBox.KeyDown += new KeyEventHandler(retypePassTextBox_KeyDown);
			changePasswordTextBox.Rtf = help_text.ChangePassword;
        }

		private void loginButton_Click(object sender, System.EventArgs e) {
			Login();
		}

		private void loginTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Enter) {
				Login();
			}
		}

		private void Login() {
			// The entry is trimmed and upper-cased before checking, so surrounding spaces and
			// letter case in what is typed do not affect the result.
			string password = loginTextBox.Text.Trim().ToUpper();
			if(coms.LoginUser(password)) {
				// On success the error label is cleared only if it is showing, then the logged-in
				// UI state is applied.
				if(loginErrorLabel.Visible){
					loginErrorLabel.Visible = false;
					loginErrorLabel.Text = string.Empty;
				}
				UpdateLogin();
			}else{
				// On failure the message is shown in RoyalBlue and the box is emptied for another
				// attempt.
				loginErrorLabel.Visible = true;
				loginErrorLabel.ForeColor = Color.RoyalBlue;
				loginErrorLabel.Text = "[ password incorrect: please try again ]";
				loginTextBox.Text = string.Empty;
			}
		}

		/// <summary>
		/// Public, so it can be called from outside this file to apply the logged-in UI state; it
		/// also empties the login box and disables the login panel to block a second login.
		/// </summary>
		public void UpdateLogin() {
			logcheckLabel.Text = "Logged-in";
			loggedinPictureBox.Show();
			loggedoutPictureBox.Hide();
			logoutButton.Enabled = true;
			loginTextBox.Text = string.Empty;
			// disallow multiple logins //
			loginPanel.Enabled = false;
			// enable appropriate buttons //
			EnablePresetControls();
			modesButton.Enabled = true;
            UpdateChangePass(true);
            // The modem setup, IP setup and DSP update buttons are enabled only on a serial
            // connection; on other connection types they are left as they were.
            if(coms.ConnectionType.Equals(Connection.Serial)) {
                modemSetupButton.Enabled = true;
                ipSetupButton.Enabled = true;
                updateDspButton.Enabled = true;
			}
            UpdateStatus("Logged-in");
            // Undo is enabled only when the preset undo stack is non-empty; an empty stack leaves
            // the button's current state untouched.
            if(p_control.UndoStackSize() > 0) {
                undoButton.Enabled = true;
            }
		}
       
		private void logoutButton_Click(object sender, System.EventArgs e) {
			Logout();
		}

		/// <summary>
		/// Logs out through `coms`, then passes the connection state that remains to
		/// `UpdateLogout`, true when still connected and false otherwise.
		/// </summary>
		private void Logout() {
			coms.Logout();
			if (coms.Connected) {
				UpdateLogout(true);
			}else {
				UpdateLogout(false);
			}
		}
	}
}
