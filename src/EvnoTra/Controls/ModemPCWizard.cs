/*
 * Shows a dialog where the user picks between a built-in modem command set and the saved one,
 * views it, and saves it back to the shared settings. The seven command strings live in fields.
 * SetCommandsToDefault or SetCommandsToCurrent fills them from their source, DisplayCommands
 * copies them into the text boxes, and saveButton_Click writes them to WelroTo.Defaults.Instance.
 * The two radio handlers switch the source, the help text and whether the boxes can be edited. At
 * construction the default set is shown read-only.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvnoTra.Connections;
using EvnoTra.Controls;

namespace EvnoTra.Controls
{
    public partial class ModemPCWizard : Form
    {
        /// <summary>
        /// Help texts shown above the command boxes, one for each radio button; they are filled in
        /// InitializeControls.
        /// </summary>
        string default_set = string.Empty;
        string current_set = string.Empty;

        /// <summary>
        /// Working copy of the seven commands. Whichever Set method ran last decides their
        /// contents, and Save writes exactly these values.
        /// </summary>
        string init_1 = string.Empty;
        string init_2 = string.Empty;
        string init_3 = string.Empty;

        string error_correction = string.Empty;
        string hardware_flow = string.Empty;
        string dial = string.Empty;
        string hangup = string.Empty;

        #region Constructor
        public ModemPCWizard()
        {
            InitializeComponent();
            // Runs after InitializeComponent because every step it takes uses controls created
            // there.
            InitializeControls();
        }

        private void InitializeControls()
        {
            default_set = "Default command set for the U.S.Robotics 56K Faxmodem.";
            current_set = "The currently saved command set. Adjust these to suit your modem.";

            pcModemHelpTextBox.Text = this.default_set;
            // Alignment is applied after the text is assigned, and again in both radio handlers
            // each time the text is replaced.
            pcModemHelpTextBox.SelectionAlignment = HorizontalAlignment.Center;

            // Set colours
            SetTextboxColor();

            // Set commands for default
            SetCommandsToDefault();
            // Display commands
            DisplayCommands();
            // Disable commands input
            SetTextBoxesReadOnly(true);
        }

        private void SetTextboxColor()
        {
            // Help textbox
            if ( WelroTo.Defaults.Instance.IsSkinned )
            {
                // Skin colours are applied only when skinning is on; otherwise the designer
                // colours stay.
                pcModemHelpTextBox.BackColor = WelroTo.Defaults.Instance.SkinBackColor;
                pcModemHelpTextBox.ForeColor = WelroTo.Defaults.Instance.SkinForeColor;
                init1TextBox.BackColor = WelroTo.Defaults.Instance.SkinBackColor;
                init1TextBox.ForeColor = WelroTo.Defaults.Instance.SkinForeColor;
                init2TextBox.BackColor = WelroTo.Defaults.Instance.SkinBackColor;
                init2TextBox.ForeColor = WelroTo.Defaults.Instance.SkinForeColor;
                init3TextBox.BackColor = WelroTo.Defaults.Instance.SkinBackColor;
                init3TextBox.ForeColor = WelroTo.Defaults.Instance.SkinForeColor;
                errorCorrectionTextBox.BackColor = WelroTo.Defaults.Instance.SkinBackColor;
                errorCorrectionTextBox.ForeColor = WelroTo.Defaults.Instance.SkinForeColor;
                hardwareFlowTextBox.BackColor = WelroTo.Defaults.Instance.SkinBackColor;
                hardwareFlowTextBox.ForeColor = WelroTo.Defaults.Instance.SkinForeColor;
                dialTextBox.BackColor = WelroTo.Defaults.Instance.SkinBackColor;
                dialTextBox.ForeColor = WelroTo.Defaults.Instance.SkinForeColor;
                hangupTextBox.BackColor = WelroTo.Defaults.Instance.SkinBackColor;
                hangupTextBox.ForeColor = WelroTo.Defaults.Instance.SkinForeColor;
            }
        }

        // PC Default - from modem default settings
        private void SetCommandsToDefault()
        {
            // Reads the built-in set from the ModemDefaultSettings singleton, overwriting any
            // edits held in the fields.
            init_1 = ModemDefaultSettings.Instance.DefaultInit1;
            init_2 = ModemDefaultSettings.Instance.DefaultInit2;
            init_3 = ModemDefaultSettings.Instance.DefaultInit3;

            error_correction = ModemDefaultSettings.Instance.DefaultEC;
            hardware_flow = ModemDefaultSettings.Instance.DefaultHF;
            dial = ModemDefaultSettings.Instance.DefaultDial;
            hangup = ModemDefaultSettings.Instance.DefaultHangup;
        }

        // PC Current - from settings file
        private void SetCommandsToCurrent()
        {
            // Reads the set last saved to the settings, which is the same place saveButton_Click
            // writes to.
            init_1 = WelroTo.Defaults.Instance.ModemInit1;
            init_2 = WelroTo.Defaults.Instance.ModemInit2;
            init_3 = WelroTo.Defaults.Instance.ModemInit3;

            error_correction = WelroTo.Defaults.Instance.ModemEC;
            hardware_flow = WelroTo.Defaults.Instance.ModemHF;
            dial = WelroTo.Defaults.Instance.ModemDial;
            hangup = WelroTo.Defaults.Instance.ModemHangup;
        }

        // Display commands from this settings page
        private void DisplayCommands()
        {
            // Pushes the fields into the boxes; the boxes are read back into the fields only by
            // saveButton_Click.
            init1TextBox.Text = init_1;
            init2TextBox.Text = init_2;
            init3TextBox.Text = init_3;

            errorCorrectionTextBox.Text = error_correction;
            hardwareFlowTextBox.Text = hardware_flow;
            dialTextBox.Text = dial;
            hangupTextBox.Text = hangup;
        }
        #endregion

        private void saveButton_Click( object sender, EventArgs e )
        {
            // Typed text is taken only when Current is checked, trimmed at both ends, so " ATZ "
            // is stored as "ATZ". With Default checked the fields still hold the built-in set, so
            // saving replaces the stored commands with the defaults.
            if ( currentSetRadioButton.Checked )
            {
                init_1 = init1TextBox.Text.Trim();
                init_2 = init2TextBox.Text.Trim();
                init_3 = init3TextBox.Text.Trim();

                error_correction = errorCorrectionTextBox.Text.Trim();
                hardware_flow = hardwareFlowTextBox.Text.Trim();
                dial = dialTextBox.Text.Trim();
                hangup = hangupTextBox.Text.Trim();
            }

            // Save commands
            WelroTo.Defaults.Instance.ModemInit1 = init_1;
            WelroTo.Defaults.Instance.ModemInit2 = init_2;
            WelroTo.Defaults.Instance.ModemInit3 = init_3;

            WelroTo.Defaults.Instance.ModemEC = error_correction;
            WelroTo.Defaults.Instance.ModemHF = hardware_flow;
            WelroTo.Defaults.Instance.ModemDial = dial;
            WelroTo.Defaults.Instance.ModemHangup = hangup;
        }

        /// <summary>
        /// Only Save writes settings, so closing discards edits that were not saved.
        /// </summary>
        private void closeButton_Click( object sender, EventArgs e )
        {
            Close();
        }

        /// <summary>
        /// Selecting Default locks the boxes and reloads the built-in set, so edits made under
        /// Current are lost unless saved first.
        /// </summary>
        private void defaultSetRadioButton_CheckedChanged( object sender, EventArgs e )
        {
            pcModemHelpTextBox.Text = this.default_set;
            pcModemHelpTextBox.SelectionAlignment = HorizontalAlignment.Center;
            SetTextBoxesReadOnly(true);

            SetCommandsToDefault();
            DisplayCommands();
        }

        /// <summary>
        /// Selecting Current unlocks the boxes and loads the saved set for editing.
        /// </summary>
        private void currentSetRadioButton_CheckedChanged( object sender, EventArgs e )
        {
            pcModemHelpTextBox.Text = this.current_set;
            pcModemHelpTextBox.SelectionAlignment = HorizontalAlignment.Center;
            SetTextBoxesReadOnly(false);

            SetCommandsToCurrent();
            DisplayCommands();
        }

        /// <summary>
        /// Applies one flag to all seven command boxes; the help box is not touched.
        /// </summary>
        private void SetTextBoxesReadOnly( bool flag )
        {
            init1TextBox.ReadOnly = flag;
            init2TextBox.ReadOnly = flag;
            init3TextBox.ReadOnly = flag;

            errorCorrectionTextBox.ReadOnly = flag;
            hardwareFlowTextBox.ReadOnly = flag;
            dialTextBox.ReadOnly = flag;
            hangupTextBox.ReadOnly = flag;
        }
    }
}
