/*
 * Connects the AGC, compressor and limiter tuning controls to updater objects, and fills the
 * easy-page help panes with the help topic for whichever control is under the mouse pointer. Each
 * Init method subscribes track bar and text box events and builds one Update* object per setting.
 * Each updater receives the form, the shared coms object, its controls and a key string such as
 * "agca". Each control also gets its own tooltip. The event handlers hold no logic: they forward
 * Scroll, MouseUp, Return-key and CheckedChanged events to the matching updater field. The hover
 * handlers compare help_text.LastID with a topic ID and load that topic's RTF into the help box
 * for the same group of settings.
 */
using System;
using System.Windows.Forms;

using EvnoTra.Connections;
using EvnoTra.Controls.Utils;
using EvnoTra.Protocol;
using EvnoTra.Utils;

namespace WelroTo
{
    /// <summary>
    /// Summary description for MainForm.
    /// </summary>
    internal partial class MainForm : Form
    {
#region Mouse move for status window

        /// <summary>
        /// Correction-amount help has three triggers: this label, the slider's caption label and
        /// the track bar. All three write the same topic into easyCorrectionTextBox, so changing
        /// which text they show means editing all three handlers.
        /// </summary>
        private void easyCorrectionLabel_MouseEnter(object sender, EventArgs e)
        {
            // The RTF is assigned only when LastID differs from this topic's ID. While LastID
            // already names the correction-amount topic, the Rtf property is left untouched.
            if (help_text.LastID != help_text.CorrectionAmountID)
                easyCorrectionTextBox.Rtf = help_text.CorrectionAmount;
        }

        private void easyCorrectionhSliderLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.CorrectionAmountID)
                easyCorrectionTextBox.Rtf = help_text.CorrectionAmount;
        }

        /// <summary>
        /// MouseMove, unlike MouseEnter, is raised for every pointer movement over the track bar.
        /// If LastID tracks the topic last shown, the guard stops these repeated events from
        /// reloading the same RTF each time.
        /// </summary>
        private void easyCorrectionTrackBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.CorrectionAmountID)
                easyCorrectionTextBox.Rtf = help_text.CorrectionAmount;
        }

        /// <summary>
        /// Correction speed shares easyCorrectionTextBox with correction amount and capture range,
        /// so hovering here replaces whichever correction topic was showing.
        /// </summary>
        private void easyCorrectionSpeedLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.CorrectionSpeedID)
                easyCorrectionTextBox.Rtf = help_text.CorrectionSpeed;
        }

        private void easyCorrectionSpeedhSliderLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.CorrectionSpeedID)
                easyCorrectionTextBox.Rtf = help_text.CorrectionSpeed;
        }

        /// <summary>
        /// Same guard as the correction-amount track bar: repeated MouseMove events reassign the
        /// text only while LastID is not CorrectionSpeedID.
        /// </summary>
        private void easyCorrectionSpeedTrackBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.CorrectionSpeedID)
                easyCorrectionTextBox.Rtf = help_text.CorrectionSpeed;
        }

        /// <summary>
        /// Capture-range help goes into the correction pane, easyCorrectionTextBox, rather than a
        /// pane of its own.
        /// </summary>
        private void easyCaptureRangeLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.CaptureRangeID)
                easyCorrectionTextBox.Rtf = help_text.CaptureRange;
        }

        private void easyCaptureRangehSliderLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.CaptureRangeID)
                easyCorrectionTextBox.Rtf = help_text.CaptureRange;
        }

        private void easyCaptureRangeTrackBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.CaptureRangeID)
                easyCorrectionTextBox.Rtf = help_text.CaptureRange;
        }

        /// <summary>
        /// Loudness is the only topic written to easyLoudnessTextBox here. The label, slider
        /// caption and track bar all show the Loudness text.
        /// </summary>
        private void easyLoudnessLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.LoudnessID)
                easyLoudnessTextBox.Rtf = help_text.Loudness;
        }

        private void easyLoudnesshSliderLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.LoudnessID)
                easyLoudnessTextBox.Rtf = help_text.Loudness;
        }

        private void easyLoudnessTrackBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.LoudnessID)
                easyLoudnessTextBox.Rtf = help_text.Loudness;
        }

        /// <summary>
        /// The label shows the T50usLabel topic, while the two radio buttons below show T75us and
        /// T50us. Three different texts can therefore appear in the output-setup pane for this one
        /// setting, depending on where the pointer is.
        /// </summary>
        private void easyt50usLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.T50usLabelID)
                easyOutputSetupTextBox.Rtf = help_text.T50usLabel;
        }

        /// <summary>
        /// Each radio button guards on its own ID, T75usID here and T50usID below. Moving between
        /// the two buttons switches the pane between their topics whenever LastID holds the other
        /// button's ID.
        /// </summary>
        private void easy75usRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.T75usID)
                easyOutputSetupTextBox.Rtf = help_text.T75us;
        }

        private void easy50usRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.T50usID)
                easyOutputSetupTextBox.Rtf = help_text.T50us;
        }
        
        /// <summary>
        /// The label and both the Studio and FM radio buttons share one topic, LimmodeID, so moving
        /// among them keeps the same text.
        /// </summary>
        private void easyLimmodeLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.LimmodeID)
                easyOutputSetupTextBox.Rtf = help_text.Limmode;
        }

        private void easyLimmodeStudioRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.LimmodeID)
                easyOutputSetupTextBox.Rtf = help_text.Limmode;
        }

        private void easyLimmodeFMRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.LimmodeID)
                easyOutputSetupTextBox.Rtf = help_text.Limmode;
        }

        /// <summary>
        /// The Full and Half radio buttons show the same Halfout topic as their label, in
        /// easyOutputSetupTextBox.
        /// </summary>
        private void easyHalfoutLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.HalfoutID)
                easyOutputSetupTextBox.Rtf = help_text.Halfout;
        }

        private void easyHalfoutFullRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.HalfoutID)
                easyOutputSetupTextBox.Rtf = help_text.Halfout;
        }

        private void easyHalfoutHalfRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.HalfoutID)
                easyOutputSetupTextBox.Rtf = help_text.Halfout;
        }

        /// <summary>
        /// The Alogout label, slider caption and track bar all write the Alogout topic into the
        /// output-setup pane.
        /// </summary>
        private void easyAlogoutLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.AlogoutID)
                easyOutputSetupTextBox.Rtf = help_text.Alogout;
        }

        private void easyAlogouthSliderLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.AlogoutID)
                easyOutputSetupTextBox.Rtf = help_text.Alogout;
        }

        private void easyAlogoutTrackBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.AlogoutID)
                easyOutputSetupTextBox.Rtf = help_text.Alogout;
        }

        /// <summary>
        /// The Aesout trio follows the same pattern as Alogout: two labels react on MouseEnter and
        /// the track bar on MouseMove.
        /// </summary>
        private void easyAesoutLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.AesoutID)
                easyOutputSetupTextBox.Rtf = help_text.Aesout;
        }

        private void easyAesouthSliderLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.AesoutID)
                easyOutputSetupTextBox.Rtf = help_text.Aesout;
        }

        private void easyAesoutTrackBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.AesoutID)
                easyOutputSetupTextBox.Rtf = help_text.Aesout;
        }

        /// <summary>
        /// The Aesin label and the analog and digital radio buttons all show the InputSource topic
        /// in easyInputSetupTextBox.
        /// </summary>
        private void easyAesinLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.InputSourceID)
                easyInputSetupTextBox.Rtf = help_text.InputSource;
        }

        private void easyAesinAnalogRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.InputSourceID)
                easyInputSetupTextBox.Rtf = help_text.InputSource;
        }

        private void easyAesinDigitalRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.InputSourceID)
                easyInputSetupTextBox.Rtf = help_text.InputSource;
        }

        /// <summary>
        /// The Rate88 label and the Zero and One radio buttons all show the DigitalRate topic.
        /// </summary>
        private void easyRate88Label_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.DigitalRateID)
                easyInputSetupTextBox.Rtf = help_text.DigitalRate;
        }

        private void easyRate88ZeroRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.DigitalRateID)
                easyInputSetupTextBox.Rtf = help_text.DigitalRate;
        }

        private void easyRate88OneRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.DigitalRateID)
                easyInputSetupTextBox.Rtf = help_text.DigitalRate;
        }

        /// <summary>
        /// The Link label and the mono and stereo radio buttons share the Link topic.
        /// </summary>
        private void easyLinkLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.LinkID)
                easyInputSetupTextBox.Rtf = help_text.Link;
        }

        private void easyLinkMonoRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.LinkID)
                easyInputSetupTextBox.Rtf = help_text.Link;
        }

        private void easyLinkStereoRadioButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.LinkID)
                easyInputSetupTextBox.Rtf = help_text.Link;
        }

        /// <summary>
        /// The Aingain controls here and the Dingain controls below all show the single
        /// InputGainTrim topic. Moving from one set to the other leaves the pane alone while LastID
        /// already holds InputGainTrimID.
        /// </summary>
        private void easyAingainLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
        }

        private void easyAingainhSliderLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
        }

        private void easyAingainTrackBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
        }

        /// <summary>
        /// This handler uses the same ID and text as the Aingain label, so its help cannot be
        /// changed separately without a new topic.
        /// </summary>
        private void easyDingainLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
        }

        private void easyDingainhSliderLabel_MouseEnter(object sender, EventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
        }

        private void easyDingainTrackBar_MouseMove(object sender, MouseEventArgs e)
        {
            if (help_text.LastID != help_text.InputGainTrimID)
                easyInputSetupTextBox.Rtf = help_text.InputGainTrim;
        }
#endregion

#region Init Tabs
        /// <summary>
        /// Sets up four decimal settings (agca, agcr, agcag and agcrg) with one pattern. The track
        /// bar gets Scroll and MouseUp, the text box gets KeyDown, one UpdateDecimalSlider is bound
        /// to both, and each gets a tooltip. The lower bound is a literal, 1 for agca and agcr and
        /// 10 for the gated pair. The upper bound is read from the track bar's Maximum, so editing
        /// the designer's Maximum changes the argument passed but editing its Minimum does not.
        /// </summary>
        private void InitAGCBasic()
        {
            // AGC Basic
            // track bars
            agcaTrackBar.Scroll += new EventHandler(agcaTrackBar_Scroll);
            agcaTrackBar.MouseUp += new MouseEventHandler(agcaTrackBar_MouseUp);
            agcaTextBox.KeyDown += new KeyEventHandler(agcaTextBox_KeyDown);
            // The arguments are, in order: form, coms, track bar, text box, lower bound, upper
            // bound, a further numeric argument (10 here), the setting key "agca" and the unit
            // string "s". The key string must match the updater's expected name for this setting.
            agcaDecimalUpdate = new UpdateDecimalSlider(this, coms, agcaTrackBar, agcaTextBox, 1, agcaTrackBar.Maximum, 10, "agca", "s");
            // Each control gets a new ToolTip from StandardTip rather than sharing one instance,
            // so every SetToolTip call here targets its own ToolTip object.
            ToolTip tip = master_tooltip.StandardTip();
            tip.SetToolTip(agcaTrackBar, "Set AGC Attack (seconds)");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(agcaTextBox, "Fine tune AGC Atttack (seconds) - press enter to evaluate");

            agcrTrackBar.Scroll += new EventHandler(agcrTrackBar_Scroll);
            agcrTrackBar.MouseUp += new MouseEventHandler(agcrTrackBar_MouseUp);
            agcrTextBox.KeyDown += new KeyEventHandler(agcrTextBox_KeyDown);
            // Release is set up exactly like attack: lower bound 1, upper bound from
            // agcrTrackBar.Maximum, further argument 10 and unit "s".
            agcrDecimalUpdate = new UpdateDecimalSlider(this, coms, agcrTrackBar, agcrTextBox, 1, agcrTrackBar.Maximum, 10, "agcr", "s");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(agcrTrackBar, "Set AGC Release (seconds)");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(agcrTextBox, "Fine tune AGC Release (seconds) - press enter to evaluate");

            agcagTrackBar.Scroll += new EventHandler(agcagTrackBar_Scroll);
            agcagTrackBar.MouseUp += new MouseEventHandler(agcagTrackBar_MouseUp);
            agcagTextBox.KeyDown += new KeyEventHandler(agcagTextBox_KeyDown);
            // The gated attack and gated release sliders start at 10 rather than the 1 used by the
            // ungated pair, while still taking their maximum from the track bar.
            agcagDecimalUpdate = new UpdateDecimalSlider(this, coms, agcagTrackBar, agcagTextBox, 10, agcagTrackBar.Maximum, 10, "agcag", "s");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(agcagTrackBar, "Set AGC Gated Attack (seconds)");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(agcagTextBox, "Fine tune AGC Gated Attack (seconds) - press enter to evaluate");

            agcrgTrackBar.Scroll += new EventHandler(agcrgTrackBar_Scroll);
            agcrgTrackBar.MouseUp += new MouseEventHandler(agcrgTrackBar_MouseUp);
            agcrgTextBox.KeyDown += new KeyEventHandler(agcrgTextBox_KeyDown);
            agcrgDecimalUpdate = new UpdateDecimalSlider(this, coms, agcrgTrackBar, agcrgTextBox, 10, agcrgTrackBar.Maximum, 10, "agcrg", "s");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(agcrgTrackBar, "Set AGC Gated Release (seconds)");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(agcrgTextBox, "Fine tune AGC Gated Release (seconds) - press enter to evaluate");

        }

        /// <summary>
        /// Track bar Scroll, track bar MouseUp and text box Return are the three routes by which an
        /// agca change reaches agcaDecimalUpdate. Each handler only forwards the event, so any
        /// conversion and sending of the value is left to the updater.
        /// </summary>
        private void agcaTrackBar_Scroll(object sender, EventArgs e)
        {
            agcaDecimalUpdate.Scroll();
        }

        private void agcaTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            agcaDecimalUpdate.MouseUp();
        }

        /// <summary>
        /// Only the Return key calls the updater, matching the tooltip's "press enter to evaluate"
        /// hint. Other keys edit the text box without triggering evaluation.
        /// </summary>
        private void agcaTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                agcaDecimalUpdate.KeyDown();
        }

        /// <summary>
        /// The agcr handlers mirror the agca trio and forward to agcrDecimalUpdate.
        /// </summary>
        private void agcrTrackBar_Scroll(object sender, EventArgs e)
        {
            agcrDecimalUpdate.Scroll();
        }

        private void agcrTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            agcrDecimalUpdate.MouseUp();
        }

        private void agcrTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                agcrDecimalUpdate.KeyDown();
        }

        /// <summary>
        /// The gated-attack handlers forward to agcagDecimalUpdate in the same three ways.
        /// </summary>
        private void agcagTrackBar_Scroll(object sender, EventArgs e)
        {
            agcagDecimalUpdate.Scroll();
        }

        private void agcagTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            agcagDecimalUpdate.MouseUp();
        }

        private void agcagTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                agcagDecimalUpdate.KeyDown();
        }

        /// <summary>
        /// The gated-release handlers forward to agcrgDecimalUpdate in the same three ways.
        /// </summary>
        private void agcrgTrackBar_Scroll(object sender, EventArgs e)
        {
            agcrgDecimalUpdate.Scroll();
        }

        private void agcrgTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            agcrgDecimalUpdate.MouseUp();
        }

        private void agcrgTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                agcrgDecimalUpdate.KeyDown();
        }

        /// <summary>
        /// Builds one UpdateAgcRadioButton over two button arrays. The first binds the five mode
        /// buttons to AGCMODE values. The second binds the ITU buttons, with ITU Off mapped to
        /// AGCMODE.Off and ITU On to AGCMODE.AdvHigh, the same values as the Off and Adv High mode
        /// buttons. suspend_update goes to every radio and check-box updater in this file, and
        /// last_radiobutton to every radio updater. The method then adds gate and max-gain decimal
        /// sliders and two integer slope sliders.
        /// </summary>
        private void InitAGCAdvanced()
        {
            // AGC Advanced
            // radio_button group updates
            agcmodeButtonUpdate = new UpdateAgcRadioButton(
                this,
                coms,
                last_radiobutton,
                suspend_update,
                "agcmode",
                new object[] {
                    (new RadioButtonGroup(agcmodeRadioButtonOff, (int)Selrolio.AGCMODE.Off)),
                    (new RadioButtonGroup(agcmodeRadioButtonNorm, (int)Selrolio.AGCMODE.Norm)),
                    (new RadioButtonGroup(agcmodeRadioButtonLow, (int)Selrolio.AGCMODE.AdvLow)),
                    (new RadioButtonGroup(agcmodeRadioButtonMid, (int)Selrolio.AGCMODE.AdvMid)),
                    (new RadioButtonGroup(agcmodeRadioButtonHigh, (int)Selrolio.AGCMODE.AdvHigh))
                },
                new object[] {
                    (new RadioButtonGroup(ituOffRadioButton, (int)Selrolio.AGCMODE.Off)),
                    (new RadioButtonGroup(ituOnRadioButton, (int)Selrolio.AGCMODE.AdvHigh))
                }
                );

            // One tooltip per mode and ITU button. Each is a fresh StandardTip instance, as in
            // InitAGCBasic.
            ToolTip tip = master_tooltip.StandardTip();
            tip.SetToolTip(agcmodeRadioButtonOff, "Set AGC Mode (Off)");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(agcmodeRadioButtonNorm, "Set AGC Mode (Normal)");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(agcmodeRadioButtonLow, "Set AGC Mode (Adv Low)");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(agcmodeRadioButtonMid, "Set AGC Mode (Adv Mid)");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(agcmodeRadioButtonHigh, "Set AGC Mode (Adv High)");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(ituOnRadioButton, "Set AGC Mode with ITU On");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(ituOffRadioButton, "Set AGC Mode with ITU Off");

            // Track Bars
            agcgateTrackBar.Scroll += new EventHandler(agcgateTrackBar_Scroll);
            agcgateTrackBar.MouseUp += new MouseEventHandler(agcgateTrackBar_MouseUp);
            // The gate's lower bound is -50, with 1 as the further numeric argument and the unit
            // "dB". Its upper bound comes from agcgateTrackBar.Maximum.
            agcgateDecimalUpdate = new UpdateDecimalSlider(this, coms, agcgateTrackBar, agcgateTextBox, -50, agcgateTrackBar.Maximum, 1, "agcgate", "dB");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(agcgateTrackBar, "Set AGC Gate (dB)");

            agcmaxgTrackBar.Scroll += new EventHandler(agcmaxgTrackBar_Scroll);
            agcmaxgTrackBar.MouseUp += new MouseEventHandler(agcmaxgTrackBar_MouseUp);
            // Max gain starts at 0 and also passes 1 as the further numeric argument.
            agcmaxgDecimalUpdate = new UpdateDecimalSlider(this, coms, agcmaxgTrackBar, agcmaxgTextBox, 0, agcmaxgTrackBar.Maximum, 1, "agcmaxg", "dB");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(agcmaxgTrackBar, "Set AGC Max Gain (dB)");

            // The slopes are integer settings and only MouseUp is subscribed here, with no Scroll
            // handler. The text box argument is null, and both bounds come from the track bar's
            // own Minimum and Maximum. The unit string is empty. Through these subscriptions, the
            // value reaches the updater when the mouse button is released over the track bar.
            agcpslopTrackBar.MouseUp += new MouseEventHandler(agcpslopTrackBar_MouseUp);
            agcpslopIntegerUpdate = new UpdateIntegerSlider(this, coms, agcpslopTrackBar, null, agcpslopTrackBar.Minimum, agcpslopTrackBar.Maximum, "agcpslop", string.Empty);
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(agcpslopTrackBar, "Set AGC Positive Slope");

            // The negative slope is set up exactly like the positive slope: MouseUp only, a null
            // text box, track bar bounds and an empty unit.
            agcnslopTrackBar.MouseUp += new MouseEventHandler(agcnslopTrackBar_MouseUp);
            agcnslopIntegerUpdate = new UpdateIntegerSlider(this, coms, agcnslopTrackBar, null, agcnslopTrackBar.Minimum, agcnslopTrackBar.Maximum, "agcnslop", string.Empty);
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(agcnslopTrackBar, "Set AGC Negative Slope");
        }

        /// <summary>
        /// All seven mode and ITU CheckedChanged handlers forward to the single
        /// agcmodeButtonUpdate. Each passes its own button rather than sender. In a WinForms radio
        /// group, CheckedChanged fires for the button being cleared as well as the one being set,
        /// so one switch calls the updater twice.
        /// </summary>
        private void agcmodeRadioButtonOff_CheckedChanged(object sender, EventArgs e)
        {
            agcmodeButtonUpdate.CheckChanged(agcmodeRadioButtonOff);
        }

        private void agcmodeRadioButtonNorm_CheckedChanged(object sender, EventArgs e)
        {
            agcmodeButtonUpdate.CheckChanged(agcmodeRadioButtonNorm);
        }

        private void agcmodeRadioButtonLow_CheckedChanged(object sender, EventArgs e)
        {
            agcmodeButtonUpdate.CheckChanged(agcmodeRadioButtonLow);
        }

        private void agcmodeRadioButtonMid_CheckedChanged(object sender, EventArgs e)
        {
            agcmodeButtonUpdate.CheckChanged(agcmodeRadioButtonMid);
        }

        private void agcmodeRadioButtonHigh_CheckedChanged(object sender, EventArgs e)
        {
            agcmodeButtonUpdate.CheckChanged(agcmodeRadioButtonHigh);
        }

        /// <summary>
        /// The ITU buttons feed the same updater as the mode buttons. Their checked state therefore
        /// passes through the same object that holds both arrays built in InitAGCAdvanced.
        /// </summary>
        private void ituOnRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            agcmodeButtonUpdate.CheckChanged(ituOnRadioButton);
        }

        private void ituOffRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            agcmodeButtonUpdate.CheckChanged(ituOffRadioButton);
        }

        /// <summary>
        /// Gate and max-gain changes reach their decimal updaters through Scroll and MouseUp only.
        /// No text box KeyDown is subscribed for them in InitAGCAdvanced.
        /// </summary>
        private void agcgateTrackBar_Scroll(object sender, EventArgs e)
        {
            agcgateDecimalUpdate.Scroll();
        }

        private void agcgateTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            agcgateDecimalUpdate.MouseUp();
        }

        /// <summary>
        /// Max gain forwards in the same two ways as the gate.
        /// </summary>
        private void agcmaxgTrackBar_Scroll(object sender, EventArgs e)
        {
            agcmaxgDecimalUpdate.Scroll();
        }

        private void agcmaxgTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            agcmaxgDecimalUpdate.MouseUp();
        }

        /// <summary>
        /// The slope updates run only on MouseUp, matching the single subscription made in
        /// InitAGCAdvanced.
        /// </summary>
        private void agcpslopTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            agcpslopIntegerUpdate.MouseUp();
        }

        private void agcnslopTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            agcnslopIntegerUpdate.MouseUp();
        }

        /// <summary>
        /// The compressor has an on/off check box bound through UpdateCheckBox, which receives
        /// suspend_update but not last_radiobutton. It also has attack and release integer sliders
        /// that follow the slope pattern: MouseUp only, no text box, bounds from the track bar and
        /// an empty unit.
        /// </summary>
        private void InitCompressor()
        {
            // Compressor
            cmponCheckBoxUpdate = new UpdateCheckBox(this, coms, cmponCheckBox, suspend_update, "cmpon");
            ToolTip tip = master_tooltip.StandardTip();
            tip.SetToolTip(cmponCheckBox, "Set Compressor On/Off");

            cmpaTrackBar.MouseUp += new MouseEventHandler(cmpaTrackBar_MouseUp);
            cmpaIntegerUpdate = new UpdateIntegerSlider(this, coms, cmpaTrackBar, null, cmpaTrackBar.Minimum, cmpaTrackBar.Maximum, "cmpa", string.Empty);
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(cmpaTrackBar, "Set Compressor Attack");

            cmprTrackBar.MouseUp += new MouseEventHandler(cmprTrackBar_MouseUp);
            cmprIntegerUpdate = new UpdateIntegerSlider(this, coms, cmprTrackBar, null, cmprTrackBar.Minimum, cmprTrackBar.Maximum, "cmpr", string.Empty);
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(cmprTrackBar, "Set Compressor Release");
        }

        /// <summary>
        /// Unlike the radio updaters, the check-box updater's CheckChanged takes no argument,
        /// because it is bound to a single control.
        /// </summary>
        private void cmponCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            cmponCheckBoxUpdate.CheckChanged();
        }

        /// <summary>
        /// Compressor attack and release, like the slopes, are forwarded only when the mouse button
        /// is released.
        /// </summary>
        private void cmpaTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            cmpaIntegerUpdate.MouseUp();
        }

        private void cmprTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            cmprIntegerUpdate.MouseUp();
        }

        /// <summary>
        /// Builds the knee and limiter-mode radio updaters and three decimal sliders. The knee uses
        /// UpdateLimkneeRadioButton, with soft knee bound to 0 and hard knee to 1. Its extra "0"
        /// string equals the soft-knee value, and the soft-knee tooltip marks that option as the
        /// default. Limiter mode uses the plain UpdateRadioButton with the Off, WbLim and WbHfLim
        /// values from LIMMODE.
        /// </summary>
        private void InitLimiterBasic()
        {
            // Limiter
            kneeButtonUpdate = new UpdateLimkneeRadioButton(this, coms, last_radiobutton, suspend_update, "limknee", "0",
                (new RadioButtonGroup(softKneeRadioButton, 0)),
                (new RadioButtonGroup(hardKneeRadioButton, 1))
                );
            ToolTip tip = master_tooltip.StandardTip();
            tip.SetToolTip(softKneeRadioButton, "Use \"Soft Knee\" Limiting [Default]");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(hardKneeRadioButton, "Use \"Hard Knee\" Limiting");

            // This updater receives the same last_radiobutton and suspend_update fields as the
            // knee and AGC mode updaters.
            limmodeButtonUpdate = new UpdateRadioButton(this, coms, last_radiobutton, suspend_update, "limmode",
                (new RadioButtonGroup(limmodeOffRadioButton, (int)Selrolio.LIMMODE.Off)),
                (new RadioButtonGroup(limmodeWbRadioButton, (int)Selrolio.LIMMODE.WbLim)),
                (new RadioButtonGroup(limmodeWbhfRadioButton, (int)Selrolio.LIMMODE.WbHfLim))
                );
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(limmodeOffRadioButton, "Set Limiter Mode (Off)");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(limmodeWbRadioButton, "Set Limiter Mode (Wideband)");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(limmodeWbhfRadioButton, "Set Limiter Mode (Wideband + HF)");

            wbdriveTrackBar.Scroll += new EventHandler(wbdriveTrackBar_Scroll);
            wbdriveTrackBar.MouseUp += new MouseEventHandler(wbdriveTrackBar_MouseUp);
            // Wideband drive runs from 0 to the track bar's Maximum, with 1 as the further numeric
            // argument and the unit "dB".
            wbdriveDecimalUpdate = new UpdateDecimalSlider(this, coms, wbdriveTrackBar, wbdriveTextBox, 0, wbdriveTrackBar.Maximum, 1, "wbdrive", "dB");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(wbdriveTrackBar, "Set Limiter Wideband Drive (dB)");

            wblimTrackBar.Scroll += new EventHandler(wblimTrackBar_Scroll);
            wblimTrackBar.MouseUp += new MouseEventHandler(wblimTrackBar_MouseUp);
            // The wblim text box gets a KeyDown subscription, so typed input is evaluated on
            // Return through wblimTextBox_KeyDown.
            wblimTextBox.KeyDown += new KeyEventHandler(wblimTextBox_KeyDown);
            // The threshold's lower bound is -300, with 10 as the further numeric argument, the
            // same pairing of literal bound and 10 used by the AGC time settings.
            wblimDecimalUpdate = new UpdateDecimalSlider(this, coms, wblimTrackBar, wblimTextBox, -300, wblimTrackBar.Maximum, 10, "wblim", "dB");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(wblimTrackBar, "Set Limiter Wideband Threshold (dB)");

            wbgateTrackBar.Scroll += new EventHandler(wbgateTrackBar_Scroll);
            wbgateTrackBar.MouseUp += new MouseEventHandler(wbgateTrackBar_MouseUp);
            // The wideband gate's lower bound is -40, with 1 as the further numeric argument and
            // the unit "dB".
            wbgateDecimalUpdate = new UpdateDecimalSlider(this, coms, wbgateTrackBar, wbgateTextBox, -40, wbgateTrackBar.Maximum, 1, "wbgate", "dB");
            tip = master_tooltip.StandardTip();
            tip.SetToolTip(wbgateTrackBar, "Set Limiter Wideband Gate (dB)");
        }

        /// <summary>
        /// The three limiter-mode handlers forward to one limmodeButtonUpdate, each passing its own
        /// button. As with AGC mode, a switch calls the updater for both the cleared and the newly
        /// set button.
        /// </summary>
        private void limmodeOffRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            limmodeButtonUpdate.CheckChanged(limmodeOffRadioButton);
        }

        private void limmodeWbRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            limmodeButtonUpdate.CheckChanged(limmodeWbRadioButton);
        }
        private void limmodeWbhfRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            limmodeButtonUpdate.CheckChanged(limmodeWbhfRadioButton);
        }

        /// <summary>
        /// Wideband drive forwards Scroll and MouseUp to wbdriveDecimalUpdate.
        /// </summary>
        private void wbdriveTrackBar_Scroll(object sender, EventArgs e)
        {
            wbdriveDecimalUpdate.Scroll();
        }

        private void wbdriveTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            wbdriveDecimalUpdate.MouseUp();
        }

        /// <summary>
        /// Threshold changes arrive through Scroll, MouseUp and the text box's Return key.
        /// </summary>
        private void wblimTrackBar_Scroll(object sender, EventArgs e)
        {
            wblimDecimalUpdate.Scroll();
        }

        private void wblimTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            wblimDecimalUpdate.MouseUp();
        }

        /// <summary>
        /// Only Return calls the updater; any other key leaves the typed threshold unevaluated.
        /// </summary>
        private void wblimTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                wblimDecimalUpdate.KeyDown();
        }

        /// <summary>
        /// Wideband gate scrolling is forwarded to wbgateDecimalUpdate like the other decimal
        /// sliders.
        /// </summary>
        private void wbgateTrackBar_Scroll(object sender, EventArgs e)
        {
            wbgateDecimalUpdate.Scroll();
        }
#endregion
    }
}
