/*
 * Builds the navigation tree that decides which settings group box is visible, creates the level
 * meters and feeds them from a space-separated status line, and wires the easy-mode controls to
 * updater objects that share the `coms` connection. InitMenu fills easy_nodes, expert_nodes and
 * control_list; menuList_AfterSelect later matches the selected node's Text against the group box
 * captions in control_list, so node text and box captions must agree exactly. SwapMode blanks the
 * custom preset controls, lets p_control swap the preset list, calls SwapMenu to replace the tree
 * roots, selects a default node and then refills the presets. InitMeters must run before
 * UpdateBars, because UpdateBars writes into the bar controls that InitMeters creates. The
 * easy-mode slider release handlers wrap each updater call in
 * echo_controller.MultiLineOn/MultiLineOff and pass it easy-mode preset 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using EvnoTra.Controls;
using EvnoTra.Controls.Utils;
using EvnoTra.Utils;
using EvnoTra.Protocol;

namespace WelroTo {
    internal partial class MainForm : Form
    {
        /// <summary>
        /// Matching uses the node's visible Text, not its Name. A node such as "AGC Basic" shows
        /// only a box whose Text is also "AGC Basic". If no box in control_list carries the node's
        /// text, no box is shown or hidden, so the box already on screen stays up.
        /// </summary>
        private void menuList_AfterSelect(object sender, TreeViewEventArgs e) {
            string name = e.Node.Text;

            // The outer scan only confirms that some box has the selected caption. The inner scan
            // then visits the whole list again, showing the matching boxes and hiding every other
            // one.
            foreach (GroupBox box in control_list) {
                if(box.Text.Equals(name)) {
                    foreach (GroupBox show_hide_box in control_list) {
                        if ( show_hide_box.Text.Equals(name)) {
                            // Show is called only when the box is hidden, so selecting the node
                            // that is already shown does not show the box again.
                            if (!show_hide_box.Visible) {
                                show_hide_box.Show();
                            }
                                // the LastMenuBox is used to show the selected groupbox immediatly after logon
                                // the groupbox selected will be displayed after logon
                            last_groupbox.LastMenuBox = show_hide_box;
                        } else {
                            // Hiding each box whose caption differs leaves only boxes with the
                            // selected caption visible in the shared area.
                            show_hide_box.Hide();
                        }
                    }
                    // The inner pass has already handled every box, so the outer scan can stop at
                    // the first match.
                    break;
                }
            }
        }

        /* Select a menu node */
        private void SelectMenuNode(string parent, string child) {
            // Only root nodes and their direct children are searched, and only in the tree
            // currently loaded in menuList. Both trees contain a root called "Control", so the
            // same call picks a child from whichever tree SwapMenu loaded last. Setting
            // SelectedNode raises AfterSelect, which is what shows the matching group box.
            foreach (TreeNode node in menuList.Nodes) {
                if (node.Text.Equals(parent)) {
                    foreach (TreeNode child_node in node.Nodes) {
                        if (child_node.Text.Equals(child)) {
                            menuList.SelectedNode = child_node;
                            // This break leaves only the child loop. The root loop keeps going, so
                            // a later root with the same text and a matching child would replace
                            // this selection.
                            break;
                        }
                    }
                }
            }
        }

        /* 
         * control menu order
         * here we put the UI menu controls in the same order as the menu tree
         * the box list is used by menuList_AfterSelect() to display the selected controls
         */
        private void InitMenu() {
            // The Security root and the Modes, Connections, Logs, Config, Dayparting, Help and
            // About nodes are shared by both the easy and expert arrays. SwapMenu clears
            // menuList.Nodes before it adds the other array, so a shared node is detached before
            // it is added again.
            TreeNode security_login = new TreeNode("Login");
            TreeNode security_admin = new TreeNode("Admin");
            TreeNode security_node = new TreeNode("Security", new TreeNode[] { security_login, security_admin });

            TreeNode setup_system = new TreeNode("System");
            TreeNode setup_input = new TreeNode("Input");
            TreeNode setup_preemp = new TreeNode("Pre-emphasis");
            TreeNode setup_output = new TreeNode("Output");
            TreeNode setup_node = new TreeNode("Setup", new TreeNode[] { setup_system, setup_input, setup_preemp, setup_output });

            TreeNode control_agcbasic = new TreeNode("AGC Basic");
            TreeNode control_agcadv = new TreeNode("AGC Advanced");
            TreeNode control_comp = new TreeNode("Compressor");
            TreeNode control_lim = new TreeNode("Limiter Basic");
            TreeNode control_limadv = new TreeNode("Limiter Advanced");
            TreeNode control_limhf = new TreeNode("Limiter HF");
            TreeNode control_node = new TreeNode("Control", new TreeNode[] { control_agcbasic, control_agcadv, control_comp, control_lim, control_limadv, control_limhf });

            TreeNode ezsetup_input_node = new TreeNode("Input Setup");
            TreeNode ezsetup_output_node = new TreeNode("Output Setup");
            TreeNode ezsetup_setup_node = new TreeNode("Setup", new TreeNode[] { ezsetup_input_node, ezsetup_output_node });

            TreeNode ezcontrol_audiocorrection_node = new TreeNode("Volume Correction");
            TreeNode ezcontrol_audioloudness_node = new TreeNode("Audio Loudness");
            TreeNode ezcontrol_node = new TreeNode("Control", new TreeNode[] { ezcontrol_audiocorrection_node, ezcontrol_audioloudness_node });

            TreeNode ezmodes_node = new TreeNode("Modes");
            TreeNode connections_node = new TreeNode("Connections");
            TreeNode logs_node = new TreeNode("Logs");
            TreeNode config_node = new TreeNode("Config");
            TreeNode daypart_node = new TreeNode("Dayparting");
            TreeNode help_node = new TreeNode("Help");
            TreeNode about_node = new TreeNode("About");

            // Text is set again to the same caption that the constructor received. Text is the
            // only field that menuList_AfterSelect and SelectMenuNode compare.
            security_login.Name = "Node_Login";
            security_login.Text = "Login";
            security_admin.Name = "Node_Admin";
            security_admin.Text = "Admin";
            security_node.Name = "Node_Security";
            security_node.Text = "Security";

            setup_system.Name = "Node_System";
            setup_system.Text = "System";
            setup_input.Name = "Node_Input";
            setup_input.Text = "Input";
            setup_preemp.Name = "Node_Preemp";
            setup_preemp.Text = "Pre-emphasis";
            setup_output.Name = "Node_Output";
            setup_output.Text = "Output";
            setup_node.Name = "Node_Setup";
            setup_node.Name = "Setup";

            // The six Control children must have the same text as the AGC, compressor and limiter
            // group boxes added to control_list below, or selecting them will not show anything.
            control_agcbasic.Name = "Node_AGCBasic";
            control_agcbasic.Text = "AGC Basic";
            control_agcadv.Name = "Node_AGCAdv";
            control_agcadv.Text = "AGC Advanced";
            control_comp.Name = "Node_Compressor";
            control_comp.Text = "Compressor";
            control_lim.Name = "Node_LimiterBasic";
            control_lim.Text = "Limiter Basic";
            control_limadv.Name = "Node_LimiterAdvanced";
            control_limadv.Text = "Limiter Advanced";
            control_limhf.Name = "Node_LimiterHF";
            control_limhf.Text = "Limiter HF";
            control_node.Name = "Node_Control_Menu";
            control_node.Text = "Control";

            // The easy Setup branch reuses the root caption "Setup" with its own children.
            // SelectMenuNode therefore tells the two Setup roots apart only by which tree is
            // currently loaded.
            ezsetup_input_node.Name = "Node_Input_Setup";
            ezsetup_input_node.Text = "Input Setup";
            ezsetup_output_node.Name = "Node_Output_Setup";
            ezsetup_output_node.Text = "Output Setup";
            // Several Name values are the same across the two trees. Nothing in this file looks
            // nodes up by Name.
            ezsetup_setup_node.Name = "Node_Setup";
            ezsetup_setup_node.Text = "Setup";

            ezcontrol_audiocorrection_node.Name = "Node_Audio_Correction";
            ezcontrol_audiocorrection_node.Text = "Volume Correction";
            ezcontrol_audioloudness_node.Name = "Node_Audio_Loudness";
            ezcontrol_audioloudness_node.Text = "Audio Loudness";
            ezcontrol_node.Name = "Node_Control_Menu";
            ezcontrol_node.Text = "Control";

            ezmodes_node.Name = "Node_Modes";
            ezmodes_node.Text = "Modes";

            connections_node.Name = "Node_Connections";
            connections_node.Text = "Connections";

            logs_node.Name = "Node_Logs";
            logs_node.Text = "Logs";

            config_node.Name = "Node_Config";
            config_node.Text = "Config";

            daypart_node.Name = "Node_Dayparting";
            daypart_node.Text = "Dayparting";

            help_node.Name = "Node_Help";
            help_node.Text = "Help";

            about_node.Name = "Node_About";
            about_node.Text = "About";

            // In multi mode both arrays are built, and only these two include the Modes node. In
            // single mode only expert_nodes is assigned here, so easy_nodes is set only in multi
            // mode.
            if (Defaults.Instance.IsMultiMode) {
                easy_nodes = new TreeNode[] { security_node, ezsetup_setup_node, ezcontrol_node, ezmodes_node, connections_node, logs_node, config_node, daypart_node, help_node, about_node };
                expert_nodes = new TreeNode[] { security_node, setup_node, control_node, ezmodes_node, connections_node, logs_node, config_node, daypart_node, help_node, about_node };
            } else {
                expert_nodes = new TreeNode[] { security_node, setup_node, control_node, connections_node, logs_node, config_node, daypart_node, help_node, about_node };
            }

            // control_list holds every box the tree can reveal. menuList_AfterSelect scans it in
            // this order and hides every entry whose caption differs from the selected node.
            control_list.Add(GBLogin);
            control_list.Add(GBAdmin);
            control_list.Add(GBAGCBasic);
            control_list.Add(GBAGCAdvanced);
            control_list.Add(GBCompressor);
            control_list.Add(GBLimiterBasic);
            control_list.Add(GBLimiterAdvanced);
            control_list.Add(GBLimiterHF);
            control_list.Add(GBInput);
            control_list.Add(GBSystem);
            control_list.Add(GBOutput);
            control_list.Add(GBPreemp);
            control_list.Add(GBSystem);
            control_list.Add(GBLogs);
            control_list.Add(GBConnections);
            control_list.Add(GBConfig);
            control_list.Add(GBDaypart);
            control_list.Add(GBHelp);
            control_list.Add(GBAbout);

            // The easy-mode boxes and the Modes box join the list only in multi mode, matching the
            // nodes that only the easy tree and multi-mode expert tree contain.
            if (Defaults.Instance.IsMultiMode) {
                control_list.Add(GBEasyAudioCorrection);
                control_list.Add(GBEasyAudioLoudness);
                control_list.Add(GBEasyOutputSetup);
                control_list.Add(GBEasyInputSetup);
                control_list.Add(GBModes);
            }

            // The first tree loaded depends only on IsMultiMode, not on a saved menu mode. A later
            // SwapMode call switches the tree to the mode recorded in Defaults.
            if (Defaults.Instance.IsMultiMode) {
                menuList.Nodes.AddRange(easy_nodes);
            }
            else {
                menuList.Nodes.AddRange(expert_nodes);
            }

            // Expanding every node makes the children visible at once, since each selection target
            // is a child or a childless root.
            menuList.ExpandAll();
        }

        /*
         * initialize the MainForm meterbars
         */
        private void InitMeters() {
            // Ten meters are created as left and right pairs for input, output, AGC, compressor
            // and limiter. Each one is named after the field that holds it.
            inputLeftBarsControl    = new BarsControl(this, "inputLeftBarsControl");
            inputRightBarsControl   = new BarsControl(this, "inputRightBarsControl");
            outputLeftBarsControl   = new BarsControl(this, "outputLeftBarsControl");
            outputRightBarsControl  = new BarsControl(this, "outputRightBarsControl");
            agcLeftBarsControl      = new BarsControl(this, "agcLeftBarsControl");
            agcRightBarsControl     = new BarsControl(this, "agcRightBarsControl");
            compLeftBarsControl     = new BarsControl(this, "compLeftBarsControl");
            compRightBarsControl    = new BarsControl(this, "compRightBarsControl");
            limitLeftBarsControl    = new BarsControl(this, "limitLeftBarsControl");
            limitRightBarsControl   = new BarsControl(this, "limitRightBarsControl");

            // BarType is set for each meter so that both channels of a pair share a kind. The
            // level property that UpdateBars writes differs per kind.
            inputLeftBarsControl.BarType    = BarsControl.BarTypes.Input;
            inputRightBarsControl.BarType   = BarsControl.BarTypes.Input;
            outputLeftBarsControl.BarType   = BarsControl.BarTypes.Output;
            outputRightBarsControl.BarType  = BarsControl.BarTypes.Output;
            agcLeftBarsControl.BarType      = BarsControl.BarTypes.AGC;
            agcRightBarsControl.BarType     = BarsControl.BarTypes.AGC;
            compLeftBarsControl.BarType     = BarsControl.BarTypes.Compressor;
            compRightBarsControl.BarType    = BarsControl.BarTypes.Compressor;
            limitLeftBarsControl.BarType    = BarsControl.BarTypes.Limit;
            limitRightBarsControl.BarType   = BarsControl.BarTypes.Limit;

            // Each meter is placed in its own panel at 0,0 with no margin, so the panel decides
            // where the meter appears on the form.
            inputLeftPanel.Controls.Add(       inputLeftBarsControl);
            inputRightPanel.Controls.Add(      inputRightBarsControl);
            outputLeftPanel.Controls.Add(      outputLeftBarsControl);
            outputRightPanel.Controls.Add(     outputRightBarsControl);
            agcLeftPanel.Controls.Add(         agcLeftBarsControl);
            agcRightPanel.Controls.Add(        agcRightBarsControl);
            compLeftPanel.Controls.Add(        compLeftBarsControl);
            compRightPanel.Controls.Add(       compRightBarsControl);
            limitLeftPanel.Controls.Add(       limitLeftBarsControl);
            limitRightPanel.Controls.Add(      limitRightBarsControl);

            // meterbar_list gathers all ten meters so the styling loop below can apply the same
            // look to each of them.
            meterbar_list.Add(inputLeftBarsControl);
            meterbar_list.Add(inputRightBarsControl);
            meterbar_list.Add(outputLeftBarsControl);
            meterbar_list.Add(outputRightBarsControl);
            meterbar_list.Add(agcLeftBarsControl);
            meterbar_list.Add(agcRightBarsControl);
            meterbar_list.Add(compLeftBarsControl);
            meterbar_list.Add(compRightBarsControl);
            meterbar_list.Add(limitLeftBarsControl);
            meterbar_list.Add(limitRightBarsControl);

            foreach (BarsControl bars in meterbar_list) {
                bars.BackColor  = System.Drawing.Color.Black;
                bars.ForeColor  = System.Drawing.SystemColors.Window;
                bars.Location   = new System.Drawing.Point(0, 0);
                bars.Margin     = new System.Windows.Forms.Padding(0);
                // Each meter is 12 pixels wide and 150 pixels tall, and none of them takes
                // keyboard focus.
                bars.Size       = new System.Drawing.Size(12, 150);
                bars.TabIndex   = 0;
                bars.TabStop    = false;
            }

            // Setting Checked on a speed radio button raises its CheckedChanged event.
            // suspend_update is raised around that change and lowered afterwards. It is the same
            // object handed to every UpdateRadioButton built in InitEasyMode.
            suspend_update.Suspend = true;
            switch (Defaults.Instance.Meterspeed) {
                case MeterSpeed.Fps25: fps25RadioButton.Checked = true; break;
                case MeterSpeed.Fps17: fps17RadioButton.Checked = true; break;
                case MeterSpeed.Fps12: fps12RadioButton.Checked = true; break;
                case MeterSpeed.Fps3:  fps3RadioButton.Checked   = true; break;
                // Any stored speed that is not one of the four listed falls back to the 17 fps
                // button.
                default:               fps17RadioButton.Checked = true; break;
            }

            suspend_update.Suspend = false;
        }

        /// <summary>
        /// Only trimmed lines that begin with '+' or '-' are treated as meter data; any other line
        /// is ignored. The gated field keeps its last four-character flag string between calls.
        /// </summary>
        private void UpdateBars(string barString) {
            barString = barString.Trim(new char[] {'\n', '\r', ' '} );

            if (barString.StartsWith("+") || barString.StartsWith("-")) {
                // Split on single spaces keeps empty entries, so a doubled space adds a field and
                // changes the count checked below.
                string[] split  = barString.Split(new char[] {' '} );
                // The flag string is refreshed only when the line has exactly 15 fields, and it is
                // read from the last one, index 14. On any other count the flags from the previous
                // line are reused.
                if (split.Length == 15) {
                    gated = split[split.Length - 1];
                    // A last field that is not four characters long becomes "----", which marks
                    // nothing as gated and leaves both limiter bars on.
                    if (gated.Length != 4) {
                        gated = "----";
                    }
                }

                // Fields 0 to 3 carry input and output levels, left then right. Fields 4, 5, 12
                // and 13 are not read here.
                inputLeftBarsControl.InputLevel = split[0];
                inputRightBarsControl.InputLevel = split[1];
                outputLeftBarsControl.OutputLevel = split[2];
                outputRightBarsControl.OutputLevel = split[3];
                // Flag characters 0 and 1 belong to the left and right AGC meters, and characters
                // 2 and 3 to the left and right limiter meters. For example, "g-_g" marks left AGC
                // gated, right AGC not gated, the left limiter not gated with its bar off, and the
                // right limiter gated with its bar on.
                if (gated[0].Equals('g')) {
                    agcLeftBarsControl.IsGated = true;
                } else {
                    agcLeftBarsControl.IsGated = false;
                }
                agcLeftBarsControl.AgcLevel = split[6];
                if (gated[1].Equals('g')) {
                    agcRightBarsControl.IsGated = true;
                } else {
                    agcRightBarsControl.IsGated = false;
                }
                agcRightBarsControl.AgcLevel = split[7];
                // Fields 6 and 7 feed the AGC meters above, and fields 8 and 9 feed the compressor
                // meters. The compressor meters take no flag character.
                compLeftBarsControl.CompressorLevel = split[8];
                compRightBarsControl.CompressorLevel = split[9];

                if (gated[2].Equals('g')) {
                    limitLeftBarsControl.IsGated = true;
                } else {
                    limitLeftBarsControl.IsGated = false;
                }
                // Only the limiter meters check for '_'. That character turns the bar off, while
                // 'g' marks it gated.
                if (gated[2].Equals('_')) {
                    limitLeftBarsControl.LimiterBarOff = true;
                } else {
                    limitLeftBarsControl.LimiterBarOff = false;
                }
                // Fields 10 and 11 carry the left and right limiter levels.
                limitLeftBarsControl.LimitLevel = split[10];

                if (gated[3].Equals('g')) {
                    limitRightBarsControl.IsGated = true;
                } else {
                    limitRightBarsControl.IsGated = false;
                }
                if (gated[3].Equals('_')) {
                    limitRightBarsControl.LimiterBarOff = true;
                } else {
                    limitRightBarsControl.LimiterBarOff = false;
                }

                limitRightBarsControl.LimitLevel = split[11];
            }
        }

        private void InitModes() {
            // The modes panel starts with the easy-mode help text. SwapMenu replaces it whenever
            // the mode changes.
            modesTextBox.Rtf = help_text.EasyMode;
        }
        private void modesMenuButton_Click(object sender, EventArgs e) {
            // The swap happens only while coms reports a login, and it asks for the presets to be
            // swapped as well.
            if (coms.IsLoggedIn()) {
                SwapMode(SwapPresets.True);
            }
        }

        private void SwapMode(SwapPresets swap_presets) {
            // The custom preset rows are blanked and disabled using the count before the swap. The
            // refill below reads the count again after p_control.SwapMode, so rows beyond the new
            // count stay empty and disabled.
            for (int i = 0; i < p_control.GetCustomCount(); i++) {
                custom_preset_textboxes[i].Text = string.Empty;
                custom_preset_textboxes[i].Enabled = false;
                custom_preset_buttons[i].Enabled = false;
            }

            // This is where we load the preset list
            p_control.SwapMode(swap_presets);

            // prepare the menu settings, we are on the expert menu tab
            if( Defaults.Instance.IsModeExpert ) {
                // SwapMenu clears the selection, so a node is picked here. Through AfterSelect,
                // that choice shows its box and records it as LastMenuBox before the stored expert
                // and easy boxes are switched.
                SwapMenu(ModeType.Expert);
                SelectMenuNode("Control", "AGC Basic");
                last_groupbox.LastExpertBox.Show();
                last_groupbox.LastEasyBox.Hide();
                undoButton.Enabled = false;        // Only enabled in easy mode
            }
            else { // we are on the simple/easy mode Tab
                SwapMenu(ModeType.Easy);
                SelectMenuNode("Control", "Volume Correction");
                last_groupbox.LastEasyBox.Show();
                last_groupbox.LastExpertBox.Hide();
                // Undo is offered in easy mode only when p_control has at least one entry on its
                // undo stack.
                if (p_control.UndoStackSize() > 0) {
                    undoButton.Enabled = true;         // you can always swap back to expert and possibly undo easy settings
                } else {
                    undoButton.Enabled = false;
                }
            }

            // The custom preset rows are refilled with names from p_control for the mode now
            // active.
            for (int i = 0; i < p_control.GetCustomCount(); i++) {
                custom_preset_textboxes[i].Text = p_control.GetCustomName(i);
                custom_preset_textboxes[i].Enabled = true;
                custom_preset_buttons[i].Enabled = true;
            }
            // Expert mode turns on saving, loading and deleting presets and the user preset
            // picker, and checks the load-setup box.
            if( Defaults.Instance.IsModeExpert ) {
                saveButton.Enabled = true;
                loadRcbPresetButton.Enabled = true;
                deleteRcbPresetButton.Enabled = true;
                userPresetLabel.Enabled = true;
                userPresetComboBox.Enabled = true;
                loadSetupCheckBox.Checked = true;
            } else {
                // Easy mode turns the same preset controls off and leaves loadSetupCheckBox
                // unchanged.
                saveButton.Enabled = false;
                loadRcbPresetButton.Enabled = false;
                deleteRcbPresetButton.Enabled = false;
                userPresetLabel.Enabled = false;
                userPresetComboBox.Enabled = false;

                // Insert empty item
                userPresetComboBox.Items.Insert(0, string.Empty);

                if (userPresetComboBox.Items.Count > 0) {
                    userPresetComboBox.SelectedIndex = 0;
                }
                userPresetComboBox.Items.Clear();
            }
        }

        /// <summary>
        /// Replaces the whole root collection with the array for the chosen mode. It records the
        /// mode in Defaults, loads that mode's help text and labels the button with the other
        /// mode's name.
        /// </summary>
        private void SwapMenu(ModeType type) {
            // Mono selects the following nodes while a selected node is cleared, so none is selected.
            menuList.SelectedNode = null;
            // Clearing comes before AddRange, so nodes shared by both arrays leave the tree before
            // they are added back.
            if( type == ModeType.Easy ) {
                menuList.Nodes.Clear();
                menuList.Nodes.AddRange(easy_nodes);
                Defaults.Instance.MenuMode = ModeType.Easy;
                modesTextBox.Rtf = help_text.EasyMode;
                modesButton.Text = "Expert Mode";
            } else {
                menuList.Nodes.Clear();
                menuList.Nodes.AddRange(expert_nodes);
                Defaults.Instance.MenuMode = ModeType.Expert;
                modesTextBox.Rtf = help_text.ExpertMode;
                modesButton.Text = "Easy Mode";
            }

            // The new roots arrive collapsed, so the tree is expanded again to show every child.
            menuList.ExpandAll();

            // put back the window title
            SetModeText();
        }

        /*
         * Easy Mode functions:
         * init the Easy mode control
         * the easier interface for the non-pro user
         * has its own menu, and help text boxes
         */
        private void InitEasyMode() {
            // suspend_update stays raised while all the updaters are built and is lowered before
            // the link handlers and help text are attached.
            suspend_update.Suspend = true;

            // Each multi-value slider gets a MouseUp handler and an updater tied to coms, and each
            // carries a key such as "capture_range". The handlers below pass that updater
            // easy-mode preset 0.
            easyCaptureRangeTrackBar.MouseUp += new MouseEventHandler(easyCaptureRangeTrackBar_MouseUp);
            easyCaptureRangeUpdate = new UpdateMultiValueSlider(this, coms, easyCaptureRangeTrackBar, "capture_range");

            easyCorrectionTrackBar.MouseUp += new MouseEventHandler(easyCorrectionTrackBar_MouseUp);
            easyCorrectionUpdate = new UpdateMultiValueSlider(this, coms, easyCorrectionTrackBar, "correction");

            easyCorrectionSpeedTrackBar.MouseUp += new MouseEventHandler(easyCorrectionSpeedTrackBar_MouseUp);
            easyCorrectionSpeedUpdate = new UpdateMultiValueSlider(this, coms, easyCorrectionSpeedTrackBar, "correction_speed");

            easyLoudnessTrackBar.MouseUp += new MouseEventHandler(easyLoudnessTrackBar_MouseUp);
            easyLoudnessUpdate = new UpdateMultiValueSlider(this, coms, easyLoudnessTrackBar, "loudness");

            // Each radio updater pairs two buttons with the integer sent for its key. Here the
            // studio button uses LIMMODE.WbLim and the FM button uses LIMMODE.WbHfLim, both cast
            // to int.
            easyLimmodeButtonUpdate = new UpdateRadioButton(
                                        this,
                                        coms,
                                        last_radiobutton,
                                        suspend_update,
                                        "limmode",
                                        new RadioButtonGroup(easyLimmodeStudioRadioButton, (int)Selrolio.LIMMODE.WbLim),
                                        new RadioButtonGroup(easyLimmodeFMRadioButton, (int)Selrolio.LIMMODE.WbHfLim)
                                        );

            // For "t50us" the 75 us button maps to 0 and the 50 us button to 1.
            easyt50usButtonUpdate = new UpdateRadioButton(
                                        this,
                                        coms,
                                        last_radiobutton,
                                        suspend_update,
                                        "t50us",
                                        new RadioButtonGroup(easy75usRadioButton, 0),
                                        new RadioButtonGroup(easy50usRadioButton, 1)
                                        );

            easyHalfoutButtonUpdate = new UpdateRadioButton(
                                        this,
                                        coms,
                                        last_radiobutton,
                                        suspend_update,
                                        "halfout",
                                        new RadioButtonGroup(easyHalfoutFullRadioButton, 0),
                                        new RadioButtonGroup(easyHalfoutHalfRadioButton, 1)
                                        );

            easyAlogoutTrackBar.Scroll += new EventHandler(easyAlogoutTrackBar_Scroll);
            easyAlogoutTrackBar.MouseUp += new MouseEventHandler(easyAlogoutTrackBar_MouseUp);
            // Decimal sliders get both Scroll and MouseUp handlers, plus a text box, a key and a
            // unit suffix. The trackbar's Maximum is an int copied when the updater is built, so
            // changing Maximum later does not reach this updater.
            easyAlogoutUpdate = new UpdateDecimalSlider(this, coms, easyAlogoutTrackBar, easyAlogoutTextBox, -6,
                easyAlogoutTrackBar.Maximum, 1, "alogout", " dBu");

            easyAesoutTrackBar.Scroll += new EventHandler(easyAesoutTrackBar_Scroll);
            easyAesoutTrackBar.MouseUp += new MouseEventHandler(easyAesoutTrackBar_MouseUp);
            easyAesoutUpdate = new UpdateDecimalSlider(this, coms, easyAesoutTrackBar, easyAesoutTextBox, -20,
                easyAesoutTrackBar.Maximum, 1, "aesout", " dBFS");

            // For "aesin" the analog button maps to 0 and the digital button to 1. The handlers
            // for these two buttons also switch which input gain slider is enabled.
            easyAesinButtonUpdate = new UpdateRadioButton(
                                        this,
                                        coms,
                                        last_radiobutton,
                                        suspend_update,
                                        "aesin",
                                        new RadioButtonGroup(easyAesinAnalogRadioButton, 0),
                                        new RadioButtonGroup(easyAesinDigitalRadioButton, 1)
                                        );

            easyRate88ButtonUpdate = new UpdateRadioButton(
                                        this,
                                        coms,
                                        last_radiobutton,
                                        suspend_update,
                                        "rate88",
                                        new RadioButtonGroup(easyRate88ZeroRadioButton, 0),
                                        new RadioButtonGroup(easyRate88OneRadioButton, 1)
                                        );

            easyLinkButtonUpdate = new UpdateRadioButton(
                                        this,
                                        coms,
                                        last_radiobutton,
                                        suspend_update,
                                        "link",
                                        new RadioButtonGroup(easyLinkMonoRadioButton, 0),
                                        new RadioButtonGroup(easyLinkStereoRadioButton, 15)
                                        );

            // The analog and digital gain sliders share the "dB" suffix and have separate keys.
            // Only one of them is enabled, depending on the input button that is checked.
            easyAingainTrackBar.Scroll += new EventHandler(easyAingainTrackBar_Scroll);
            easyAingainTrackBar.MouseUp += new MouseEventHandler(easyAingainTrackBar_MouseUp);
            easyAingainUpdate = new UpdateDecimalSlider(this, coms, easyAingainTrackBar, easyAingainTextBox, -8,
                easyAingainTrackBar.Maximum, 1, "aingain", "dB");

            easyDingainTrackBar.Scroll += new EventHandler(easyDingainTrackBar_Scroll);
            easyDingainTrackBar.MouseUp += new MouseEventHandler(easyDingainTrackBar_MouseUp);
            easyDingainUpdate = new UpdateDecimalSlider(this, coms, easyDingainTrackBar, easyDingainTextBox, -12,
                easyDingainTrackBar.Maximum, 1, "dingain", "dB");

            suspend_update.Suspend = false;

            // Links clicked in the four easy help boxes are routed to StartProcess.
            easyOutputSetupTextBox.LinkClicked += new LinkClickedEventHandler(easyOutputSetupTextBox_LinkClicked);
            easyInputSetupTextBox.LinkClicked += new LinkClickedEventHandler(easyInputSetupTextBox_LinkClicked);
            easyLoudnessTextBox.LinkClicked += new LinkClickedEventHandler(easyLoudnessTextBox_LinkClicked);
            easyCorrectionTextBox.LinkClicked += new LinkClickedEventHandler(easyCorrectionTextBox_LinkClicked);

            // The help boxes are filled last, after the link handlers are attached.
            easyInputSetupTextBox.Rtf = help_text.InputSource;
            easyOutputSetupTextBox.Rtf = help_text.Limmode;
            easyCorrectionTextBox.Rtf = help_text.AudioCorrection;
            easyLoudnessTextBox.Rtf = help_text.Loudness;
        }

        /* 
         * simple song feature functions
         */
        private void easyCaptureRangeTrackBar_MouseUp(object sender, MouseEventArgs e) {
            // MultiLineOn is called before the updater's MouseUp and MultiLineOff after it. The
            // updater receives easy-mode preset 0 from p_control.
            echo_controller.MultiLineOn();
            easyCaptureRangeUpdate.MouseUp(p_control.GetEasyModePreset(0));
            echo_controller.MultiLineOff();
        }

        private void easyCorrectionTrackBar_MouseUp(object sender, MouseEventArgs e) {
            echo_controller.MultiLineOn();
            easyCorrectionUpdate.MouseUp(p_control.GetEasyModePreset(0));
            echo_controller.MultiLineOff();
        }

        private void easyCorrectionSpeedTrackBar_MouseUp(object sender, MouseEventArgs e) {
            echo_controller.MultiLineOn();
            easyCorrectionSpeedUpdate.MouseUp(p_control.GetEasyModePreset(0));
            echo_controller.MultiLineOff();
        }

        private void easyLoudnessTrackBar_MouseUp(object sender, MouseEventArgs e) {
            echo_controller.MultiLineOn();
            easyLoudnessUpdate.MouseUp(p_control.GetEasyModePreset(0));
            echo_controller.MultiLineOff();
        }

        private void easyLimmodeStudioRadioButton_CheckedChanged(object sender, EventArgs e) {
            // Moving the check between two buttons in a pair raises CheckedChanged on both, so the
            // shared updater is called once for each button.
            easyLimmodeButtonUpdate.CheckChanged(easyLimmodeStudioRadioButton);
        }

        private void easyLimmodeFMRadioButton_CheckedChanged(object sender, EventArgs e) {
            easyLimmodeButtonUpdate.CheckChanged(easyLimmodeFMRadioButton);
        }

        private void easy50usRadioButton_CheckedChanged(object sender, EventArgs e) {
            easyt50usButtonUpdate.CheckChanged(easy50usRadioButton);
        }

        private void easy75usRadioButton_CheckedChanged(object sender, EventArgs e) {
            easyt50usButtonUpdate.CheckChanged(easy75usRadioButton);
        }

        private void easyHalfoutFullRadioButton_CheckedChanged(object sender, EventArgs e) {
            easyHalfoutButtonUpdate.CheckChanged(easyHalfoutFullRadioButton);
        }

        private void easyHalfoutHalfRadioButton_CheckedChanged(object sender, EventArgs e) {
            easyHalfoutButtonUpdate.CheckChanged(easyHalfoutHalfRadioButton);
        }

        private void easyAlogoutTrackBar_Scroll(object sender, System.EventArgs e) {
            // Scroll runs while the slider is moving and MouseUp when it is released. Both go to
            // the same updater, which also owns easyAlogoutTextBox.
            easyAlogoutUpdate.Scroll();
        }

        private void easyAlogoutTrackBar_MouseUp(object sender, MouseEventArgs e) {
            easyAlogoutUpdate.MouseUp();
        }

        private void easyAesoutTrackBar_Scroll(object sender, System.EventArgs e) {
            easyAesoutUpdate.Scroll();
        }

        private void easyAesoutTrackBar_MouseUp(object sender, MouseEventArgs e) {
            easyAesoutUpdate.MouseUp();
        }

        private void easyAesinAnalogRadioButton_CheckedChanged(object sender, EventArgs e) {
            // The updater is called for every change. The enable swap runs only when this button
            // became checked, so the unchecked event on the other button leaves the sliders alone.
            easyAesinButtonUpdate.CheckChanged(easyAesinAnalogRadioButton);

            if (easyAesinAnalogRadioButton.Checked) {
                // Analog input enables the analog gain label, slider and slider label, and
                // disables the digital set.
                easyAingainLabel.Enabled = true;
                easyAingainTrackBar.Enabled = true;
                easyAingainhSliderLabel.Enabled = true;

                easyDingainLabel.Enabled = false;
                easyDingainTrackBar.Enabled = false;
                easyDingainhSliderLabel.Enabled = false;
            }
        }

        private void easyAesinDigitalRadioButton_CheckedChanged(object sender, EventArgs e) {
            easyAesinButtonUpdate.CheckChanged(easyAesinDigitalRadioButton);

            // Digital input does the opposite: it disables the analog gain controls and enables
            // the digital ones.
            if (easyAesinDigitalRadioButton.Checked) {
                easyAingainLabel.Enabled = false;
                easyAingainTrackBar.Enabled = false;
                easyAingainhSliderLabel.Enabled = false;

                easyDingainLabel.Enabled = true;
                easyDingainTrackBar.Enabled = true;
                easyDingainhSliderLabel.Enabled = true;
            }
        }

        private void easyRate88ZeroRadioButton_CheckedChanged(object sender, EventArgs e) {
            easyRate88ButtonUpdate.CheckChanged(easyRate88ZeroRadioButton);
        }

        private void easyRate88OneRadioButton_CheckedChanged(object sender, EventArgs e) {
            easyRate88ButtonUpdate.CheckChanged(easyRate88OneRadioButton);
        }

        private void easyLinkMonoRadioButton_CheckedChanged(object sender, EventArgs e) {
            easyLinkButtonUpdate.CheckChanged(easyLinkMonoRadioButton);
        }

        private void easyLinkStereoRadioButton_CheckedChanged(object sender, EventArgs e) {
            easyLinkButtonUpdate.CheckChanged(easyLinkStereoRadioButton);
        }

        private void easyAingainTrackBar_Scroll(object sender, System.EventArgs e) {
            easyAingainUpdate.Scroll();
        }

        private void easyAingainTrackBar_MouseUp(object sender, MouseEventArgs e) {
            easyAingainUpdate.MouseUp();
        }

        private void easyDingainTrackBar_Scroll(object sender, System.EventArgs e) {
            easyDingainUpdate.Scroll();
        }

        private void easyDingainTrackBar_MouseUp(object sender, MouseEventArgs e) {
            easyDingainUpdate.MouseUp();
        }

        private void easyOutputSetupTextBox_LinkClicked(object sender, LinkClickedEventArgs e) {
            // Link text from the help RTF is handed to StartProcess unchanged, as in each of the
            // other easy help boxes.
            StartProcess(e.LinkText);
        }

        private void easyInputSetupTextBox_LinkClicked(object sender, LinkClickedEventArgs e) {
            StartProcess(e.LinkText);
        }

        private void easyLoudnessTextBox_LinkClicked(object sender, LinkClickedEventArgs e) {
            StartProcess(e.LinkText);
        }

        private void easyCorrectionTextBox_LinkClicked(object sender, LinkClickedEventArgs e) {
            StartProcess(e.LinkText);
        }

        private void easyCorrectionTextBox_TextChanged(object sender, EventArgs e) {
            // Each time the text changes, including when the Rtf is replaced, the box scrolls back
            // to its top.
            auto_scroll.ScrollToRtbTop(easyCorrectionTextBox);
        }

        private void easyOutputSetupTextBox_TextChanged(object sender, EventArgs e) {
            auto_scroll.ScrollToRtbTop(easyOutputSetupTextBox);
        }

        private void easyInputSetupTextBox_TextChanged(object sender, EventArgs e) {
            auto_scroll.ScrollToRtbTop(easyInputSetupTextBox);
        }

        private void GBEasyAudioCorrection_MouseHover(object sender, EventArgs e) {
            // The correction help is reloaded only when help_text.LastID shows other help was
            // shown last. Assigning Rtf raises TextChanged, which scrolls the box to the top, so
            // repeated hover events do not keep resetting it.
            if (help_text.LastID != help_text.AudioCorrectionID) {
                easyCorrectionTextBox.Rtf = help_text.AudioCorrection;
            }
        }
    }
}
