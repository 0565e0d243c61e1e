using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelroTo
{
    partial class MainForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer entry point; the form is built in seven steps, run in order, each named by the pages it lays out.
        /// </summary>
        private void InitializeComponent()
        {
            CreateControlsAndAgcBasicPage();
            InitializeConnectionsPresetsAgcCompressorPages();
            InitializeLimiterInputOutputPages();
            InitializePreempLogsLoginAboutPagesAndMeters();
            InitializeStatusAdminModesEasySetupPages();
            InitializeEasyLoudnessConfigSystemHelpPages();
            FinishFormLayout();
        }

        private void CreateControlsAndAgcBasicPage()
        {
            components = new System.ComponentModel.Container();
            GBLimiterBasic = new System.Windows.Forms.GroupBox();
            GBLimiterHF = new System.Windows.Forms.GroupBox();
            GBLimiterAdvanced = new System.Windows.Forms.GroupBox();
            GBCompressor = new System.Windows.Forms.GroupBox();
            GBAGCBasic = new System.Windows.Forms.GroupBox();
            connect_btn = new System.Windows.Forms.Button();
            menu_btn = new System.Windows.Forms.Button();
            agcaTextBox = new System.Windows.Forms.TextBox();
            agcaLabel = new System.Windows.Forms.Label();
            agcaTrackBar = new System.Windows.Forms.TrackBar();
            agcaSliderLabel = new EvnoTra.Controls.VSliderLabel();
            agcrTextBox = new System.Windows.Forms.TextBox();
            agcrLabel = new System.Windows.Forms.Label();
            agcrSliderLabel = new EvnoTra.Controls.VSliderLabel();
            agcrTrackBar = new System.Windows.Forms.TrackBar();
            agcagTextBox = new System.Windows.Forms.TextBox();
            agcagLabel = new System.Windows.Forms.Label();
            agcagSliderLabel = new EvnoTra.Controls.VSliderLabel();
            agcagTrackBar = new System.Windows.Forms.TrackBar();
            agcrgTextBox = new System.Windows.Forms.TextBox();
            agcrgLabel = new System.Windows.Forms.Label();
            agcrgSliderLabel = new EvnoTra.Controls.VSliderLabel();
            agcrgTrackBar = new System.Windows.Forms.TrackBar();
            GBAGCAdvanced = new System.Windows.Forms.GroupBox();
            agcgateTextBox = new System.Windows.Forms.TextBox();
            agcgateLabel = new System.Windows.Forms.Label();
            agcgateSliderLabel = new EvnoTra.Controls.VSliderLabel();
            agcgateTrackBar = new System.Windows.Forms.TrackBar();
            agcmaxgTextBox = new System.Windows.Forms.TextBox();
            agcmaxgLabel = new System.Windows.Forms.Label();
            agcmaxgSliderLabel = new EvnoTra.Controls.VSliderLabel();
            agcmaxgTrackBar = new System.Windows.Forms.TrackBar();
            agcpslopLabel = new System.Windows.Forms.Label();
            agcpslopSliderLabel = new EvnoTra.Controls.VSliderLabel();
            agcpslopTrackBar = new System.Windows.Forms.TrackBar();
            agcnslopLabel = new System.Windows.Forms.Label();
            agcnslopSliderLabel = new EvnoTra.Controls.VSliderLabel();
            agcnslopTrackBar = new System.Windows.Forms.TrackBar();
            agcmodeLabel = new System.Windows.Forms.Label();
            agcmodeRadioButtonHigh = new System.Windows.Forms.RadioButton();
            agcmodeRadioButtonMid = new System.Windows.Forms.RadioButton();
            agcmodeRadioButtonLow = new System.Windows.Forms.RadioButton();
            agcmodeRadioButtonOff = new System.Windows.Forms.RadioButton();
            cmprLabel = new System.Windows.Forms.Label();
            cmprSliderLabel = new EvnoTra.Controls.VSliderLabel();
            cmprTrackBar = new System.Windows.Forms.TrackBar();
            cmpaLabel = new System.Windows.Forms.Label();
            cmpaSliderLabel = new EvnoTra.Controls.VSliderLabel();
            cmpaTrackBar = new System.Windows.Forms.TrackBar();
            cmponCheckBox = new System.Windows.Forms.CheckBox();
            limmodeLabel = new System.Windows.Forms.Label();
            limmodeOffRadioButton = new System.Windows.Forms.RadioButton();
            limmodeWbRadioButton = new System.Windows.Forms.RadioButton();
            limmodeWbhfRadioButton = new System.Windows.Forms.RadioButton();
            wbdriveLabel = new System.Windows.Forms.Label();
            wbdriveSliderLabel = new EvnoTra.Controls.VSliderLabel();
            wbdriveTrackBar = new System.Windows.Forms.TrackBar();
            wblimLabel = new System.Windows.Forms.Label();
            wblimSliderLabel = new EvnoTra.Controls.VSliderLabel();
            wblimTrackBar = new System.Windows.Forms.TrackBar();
            hfrLabel = new System.Windows.Forms.Label();
            hfrSlowRadioButton = new System.Windows.Forms.RadioButton();
            hfrMediumRadioButton = new System.Windows.Forms.RadioButton();
            hfrFastRadioButton = new System.Windows.Forms.RadioButton();
            GBInput = new System.Windows.Forms.GroupBox();
            GBPreemp = new System.Windows.Forms.GroupBox();
            GBOutput = new System.Windows.Forms.GroupBox();
            rate88Label = new System.Windows.Forms.Label();
            rate88zeroRadioButton = new System.Windows.Forms.RadioButton();
            rate88oneRadioButton = new System.Windows.Forms.RadioButton();
            aesinLabel = new System.Windows.Forms.Label();
            aesinAnalogRadioButton = new System.Windows.Forms.RadioButton();
            aesinDigitalRadioButton = new System.Windows.Forms.RadioButton();
            wbdriveTextBox = new System.Windows.Forms.TextBox();
            wbgateTextBox = new System.Windows.Forms.TextBox();
            wbgateLabel = new System.Windows.Forms.Label();
            wbgateSliderLabel = new EvnoTra.Controls.VSliderLabel();
            wbgateTrackBar = new System.Windows.Forms.TrackBar();
            hflimhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            hflimTextBox = new System.Windows.Forms.TextBox();
            hflimTrackBar = new System.Windows.Forms.TrackBar();
            hflimLabel = new System.Windows.Forms.Label();
            alogouthSliderLabel = new EvnoTra.Controls.HSliderLabel();
            alogoutTextBox = new System.Windows.Forms.TextBox();
            alogoutTrackBar = new System.Windows.Forms.TrackBar();
            alogoutLabel = new System.Windows.Forms.Label();
            GBAbout = new System.Windows.Forms.GroupBox();
            GBLogin = new System.Windows.Forms.GroupBox();
            GBLogs = new System.Windows.Forms.GroupBox();
            logsMessageLabel = new System.Windows.Forms.Label();
            logsComboBox = new System.Windows.Forms.ComboBox();
            outputMeterLabel = new EvnoTra.Controls.MeterLabel();
            outputLeftPanel = new System.Windows.Forms.Panel();
            outputRightPanel = new System.Windows.Forms.Panel();
            outputLabel = new System.Windows.Forms.Label();
            outputRightLabel = new System.Windows.Forms.Label();
            outputLeftLabel = new System.Windows.Forms.Label();
            limitMeterLabel = new EvnoTra.Controls.MeterLabel();
            limitRightPanel = new System.Windows.Forms.Panel();
            limitLeftPanel = new System.Windows.Forms.Panel();
            limitLabel = new System.Windows.Forms.Label();
            limitRightLabel = new System.Windows.Forms.Label();
            limitLeftLabel = new System.Windows.Forms.Label();
            compMeterLabel = new EvnoTra.Controls.MeterLabel();
            compRightPanel = new System.Windows.Forms.Panel();
            compLeftPanel = new System.Windows.Forms.Panel();
            compLabel = new System.Windows.Forms.Label();
            compRightLabel = new System.Windows.Forms.Label();
            compLeftLabel = new System.Windows.Forms.Label();
            agcMeterLabel = new EvnoTra.Controls.MeterLabel();
            agcRightPanel = new System.Windows.Forms.Panel();
            agcLeftPanel = new System.Windows.Forms.Panel();
            agcLabel = new System.Windows.Forms.Label();
            agcRightLabel = new System.Windows.Forms.Label();
            agcLeftLabel = new System.Windows.Forms.Label();
            inputMeterLabel = new EvnoTra.Controls.MeterLabel();
            inputLeftPanel = new System.Windows.Forms.Panel();
            inputRightPanel = new System.Windows.Forms.Panel();
            inputLabel = new System.Windows.Forms.Label();
            InputRightLabel = new System.Windows.Forms.Label();
            InputLeftLabel = new System.Windows.Forms.Label();
            GBPresets = new System.Windows.Forms.GroupBox();
            factoryPresetButton0 = new System.Windows.Forms.Button();
            openPresetButton = new System.Windows.Forms.Button();
            customPresetLabel = new System.Windows.Forms.Label();
            presetNameTextBox = new System.Windows.Forms.TextBox();
            saveToFileButton = new System.Windows.Forms.Button();
            customPresetRadioButton1 = new System.Windows.Forms.RadioButton();
            customPresetTextBox3 = new System.Windows.Forms.TextBox();
            customPresetRadioButton3 = new System.Windows.Forms.RadioButton();
            customPresetTextBox2 = new System.Windows.Forms.TextBox();
            customPresetRadioButton2 = new System.Windows.Forms.RadioButton();
            customPresetTextBox1 = new System.Windows.Forms.TextBox();
            presetNameLabel = new System.Windows.Forms.Label();
            agcmodeRadioButtonNorm = new System.Windows.Forms.RadioButton();
            GBConnections = new System.Windows.Forms.GroupBox();
            feedbackLabel = new System.Windows.Forms.Label();
            commandEchoLabel = new System.Windows.Forms.Label();
            agcaPanel = new System.Windows.Forms.GroupBox();
            agcrPanel = new System.Windows.Forms.GroupBox();
            agcagPanel = new System.Windows.Forms.GroupBox();
            agcrgPanel = new System.Windows.Forms.GroupBox();
            metersGroupBox = new System.Windows.Forms.GroupBox();
            InputPanel = new System.Windows.Forms.GroupBox();
            AGCPanel = new System.Windows.Forms.GroupBox();
            OutputPanel = new System.Windows.Forms.GroupBox();
            LimitPanel = new System.Windows.Forms.GroupBox();
            CompressorPanel = new System.Windows.Forms.GroupBox();
            customPresetPanel = new System.Windows.Forms.GroupBox();
            echoPanel = new System.Windows.Forms.GroupBox();
            menuListPanel = new System.Windows.Forms.GroupBox();
            logsTextBoxPanel = new System.Windows.Forms.GroupBox();
            aboutPanel = new System.Windows.Forms.GroupBox();
            presetTextPanel = new System.Windows.Forms.GroupBox();
            presetText = new EvnoTra.Controls.PresetPanelText();
            agcmodePanel = new System.Windows.Forms.GroupBox();
            agcgatePanel = new System.Windows.Forms.GroupBox();
            agcmaxgPanel = new System.Windows.Forms.GroupBox();
            agcpslopPanel = new System.Windows.Forms.GroupBox();
            agcnslopPanel = new System.Windows.Forms.GroupBox();
            cmponPanel = new System.Windows.Forms.GroupBox();
            cmpaPanel = new System.Windows.Forms.GroupBox();
            cmprPanel = new System.Windows.Forms.GroupBox();
            limmodePanel = new System.Windows.Forms.GroupBox();
            wbdrivePanel = new System.Windows.Forms.GroupBox();
            wblimPanel = new System.Windows.Forms.GroupBox();
            wbgatePanel = new System.Windows.Forms.GroupBox();
            hfrPanel = new System.Windows.Forms.GroupBox();
            hflimPanel = new System.Windows.Forms.GroupBox();
            rate88Panel = new System.Windows.Forms.GroupBox();
            aesinPanel = new System.Windows.Forms.GroupBox();
            alogoutPanel = new System.Windows.Forms.GroupBox();
            statusGroupBox = new System.Windows.Forms.GroupBox();
            statusLabel = new System.Windows.Forms.Label();
            connectedGroupBox = new System.Windows.Forms.GroupBox();
            disconnectedPictureBox = new System.Windows.Forms.PictureBox();
            connectedLabel = new System.Windows.Forms.Label();
            connectedPictureBox = new System.Windows.Forms.PictureBox();
            GBAdmin = new System.Windows.Forms.GroupBox();
            changePassPanel = new System.Windows.Forms.GroupBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            loggedoutPictureBox = new System.Windows.Forms.PictureBox();
            loggedinPictureBox = new System.Windows.Forms.PictureBox();
            logcheckLabel = new System.Windows.Forms.Label();
            logoutButton = new System.Windows.Forms.Button();
            loginPanel = new System.Windows.Forms.GroupBox();
            loginButton = new System.Windows.Forms.Button();
            loginLabel = new System.Windows.Forms.Label();
            loginTextBox = new System.Windows.Forms.TextBox();
            loginErrorLabel = new System.Windows.Forms.Label();
            changePassHelpGroupBox = new System.Windows.Forms.GroupBox();
            changePassGroupBox = new System.Windows.Forms.GroupBox();
            changePassLabel = new System.Windows.Forms.Label();
            newPassLabel = new System.Windows.Forms.Label();
            newPassTextBox = new System.Windows.Forms.TextBox();
            changePassButton = new System.Windows.Forms.Button();
            retypePassLabel = new System.Windows.Forms.Label();
            retypePassTextBox = new System.Windows.Forms.TextBox();
            oldPassTextBox = new System.Windows.Forms.TextBox();
            oldPassLabel = new System.Windows.Forms.Label();
            loginStatusGroupBox = new System.Windows.Forms.GroupBox();
            loginStatusLabel = new System.Windows.Forms.Label();
            undoButton = new System.Windows.Forms.Button();
            cmponLabel = new System.Windows.Forms.Label();
            changePasswordTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            preempTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            logsTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            saveCpuRichTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            GBModes = new System.Windows.Forms.GroupBox();
            modesTextGroupBox = new System.Windows.Forms.GroupBox();
            modesTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            modesButton = new System.Windows.Forms.Button();
            GBEasyAudioCorrection = new System.Windows.Forms.GroupBox();
            easyLoudnessControlsGroupBox = new System.Windows.Forms.GroupBox();
            easyLoudnesshSliderLabel = new EvnoTra.Controls.HSliderLabel();
            easyLoudnessLabel = new System.Windows.Forms.Label();
            easyLoudnessTrackBar = new System.Windows.Forms.TrackBar();
            easyAudioCorrectionGroupBox = new System.Windows.Forms.GroupBox();
            easyCorrectionSpeedhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            easyCorrectionSpeedLabel = new System.Windows.Forms.Label();
            easyCorrectionSpeedTrackBar = new System.Windows.Forms.TrackBar();
            easyCorrectionhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            easyCorrectionLabel = new System.Windows.Forms.Label();
            easyCorrectionTrackBar = new System.Windows.Forms.TrackBar();
            easyCaptureRangehSliderLabel = new EvnoTra.Controls.HSliderLabel();
            easyCaptureRangeLabel = new System.Windows.Forms.Label();
            easyCaptureRangeTrackBar = new System.Windows.Forms.TrackBar();
            GBEasyInputSetup = new System.Windows.Forms.GroupBox();
            easyInputSetupGroupBox = new System.Windows.Forms.GroupBox();
            easyAingainhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            easyAingainLabel = new System.Windows.Forms.Label();
            easyAingainTrackBar = new System.Windows.Forms.TrackBar();
            easyDingainhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            easyDingainLabel = new System.Windows.Forms.Label();
            easyDingainTrackBar = new System.Windows.Forms.TrackBar();
            easyAesinGroupBox = new System.Windows.Forms.GroupBox();
            easyAesinLabel = new System.Windows.Forms.Label();
            easyAesinAnalogRadioButton = new System.Windows.Forms.RadioButton();
            easyAesinDigitalRadioButton = new System.Windows.Forms.RadioButton();
            GBEasyOutputSetup = new System.Windows.Forms.GroupBox();
            easyOutputSetupTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            easyInputSetupTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            easyLoudnessTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            easyCorrectionTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            easyInputSetupControlsGroupBox = new System.Windows.Forms.GroupBox();
            easyInputSetupTextGroupBox = new System.Windows.Forms.GroupBox();
            easyAudioCorrectionTextGroupBox = new System.Windows.Forms.GroupBox();
            easyAudioCorrectionControlsGroupBox = new System.Windows.Forms.GroupBox();
            GBEasyAudioLoudness = new System.Windows.Forms.GroupBox();
            easyLoudnessGroupBox = new System.Windows.Forms.GroupBox();
            easyLoudnessTextGroupBox = new System.Windows.Forms.GroupBox();
            easyDingainTextBox = new System.Windows.Forms.TextBox();
            easyAingainTextBox = new System.Windows.Forms.TextBox();
            wblimTextBox = new System.Windows.Forms.TextBox();
            aingainPanel = new System.Windows.Forms.GroupBox();
            aingainhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            aingainTextBox = new System.Windows.Forms.TextBox();
            aingainLabel = new System.Windows.Forms.Label();
            aingainTrackBar = new System.Windows.Forms.TrackBar();
            hpfilnoPanel = new System.Windows.Forms.GroupBox();
            hpfilnoSliderLabel = new EvnoTra.Controls.HSliderLabel();
            hpfilnoLabel = new System.Windows.Forms.Label();
            hpfilnoTrackBar = new System.Windows.Forms.TrackBar();
            halfoutPanel = new System.Windows.Forms.GroupBox();
            halfoutLabel = new System.Windows.Forms.Label();
            halfoutFullRadioButton = new System.Windows.Forms.RadioButton();
            halfoutHalfRadioButton = new System.Windows.Forms.RadioButton();
            dingainPanel = new System.Windows.Forms.GroupBox();
            dingainhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            dingainTextBox = new System.Windows.Forms.TextBox();
            dingainLabel = new System.Windows.Forms.Label();
            dingainTrackBar = new System.Windows.Forms.TrackBar();
            aesoutPanel = new System.Windows.Forms.GroupBox();
            aesouthSliderLabel = new EvnoTra.Controls.HSliderLabel();
            aesoutTextBox = new System.Windows.Forms.TextBox();
            aesoutLabel = new System.Windows.Forms.Label();
            aesoutTrackBar = new System.Windows.Forms.TrackBar();
            aboutTitlePanel = new System.Windows.Forms.GroupBox();
            aboutDateLabel = new System.Windows.Forms.Label();
            aboutTitleLabel = new System.Windows.Forms.Label();
            aboutProcessorPanel = new System.Windows.Forms.GroupBox();
            aboutDspLabel = new System.Windows.Forms.Label();
            aboutControllerLabel = new System.Windows.Forms.Label();
            aboutRevisionPanel = new System.Windows.Forms.GroupBox();
            dspDateLabel = new System.Windows.Forms.Label();
            dspRevisionLabel = new System.Windows.Forms.Label();
            aboutLogoPictureBox = new System.Windows.Forms.PictureBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            modesButtonGroupBox = new System.Windows.Forms.GroupBox();
            easyRate88GroupBox = new System.Windows.Forms.GroupBox();
            easyRate88Label = new System.Windows.Forms.Label();
            easyRate88ZeroRadioButton = new System.Windows.Forms.RadioButton();
            easyRate88OneRadioButton = new System.Windows.Forms.RadioButton();
            outputSetupGroupBox = new System.Windows.Forms.GroupBox();
            easyOutputSetupTextGroupBox = new System.Windows.Forms.GroupBox();
            easyTimeConstantGroupBox = new System.Windows.Forms.GroupBox();
            easy50usRadioButton = new System.Windows.Forms.RadioButton();
            easy75usRadioButton = new System.Windows.Forms.RadioButton();
            easyt50usLabel = new System.Windows.Forms.Label();
            easyHalfoutGroupBox = new System.Windows.Forms.GroupBox();
            easyHalfoutLabel = new System.Windows.Forms.Label();
            easyHalfoutFullRadioButton = new System.Windows.Forms.RadioButton();
            easyHalfoutHalfRadioButton = new System.Windows.Forms.RadioButton();
            easyOutputSetupControlsGroupBox = new System.Windows.Forms.GroupBox();
            easyAesoutTextBox = new System.Windows.Forms.TextBox();
            easyAlogoutTextBox = new System.Windows.Forms.TextBox();
            easyAesouthSliderLabel = new EvnoTra.Controls.HSliderLabel();
            easyAesoutTrackBar = new System.Windows.Forms.TrackBar();
            easyAlogouthSliderLabel = new EvnoTra.Controls.HSliderLabel();
            easyAesoutLabel = new System.Windows.Forms.Label();
            easyAlogoutLabel = new System.Windows.Forms.Label();
            easyAlogoutTrackBar = new System.Windows.Forms.TrackBar();
            easyLimmodeGroupBox = new System.Windows.Forms.GroupBox();
            easyLimmodeLabel = new System.Windows.Forms.Label();
            easyLimmodeFMRadioButton = new System.Windows.Forms.RadioButton();
            easyLimmodeStudioRadioButton = new System.Windows.Forms.RadioButton();
            easyLinkGroupBox = new System.Windows.Forms.GroupBox();
            easyLinkLabel = new System.Windows.Forms.Label();
            easyLinkMonoRadioButton = new System.Windows.Forms.RadioButton();
            easyLinkStereoRadioButton = new System.Windows.Forms.RadioButton();
            loadSetupCheckBox = new System.Windows.Forms.CheckBox();
            unloadGroupBox = new System.Windows.Forms.GroupBox();
            factoryPresetButton2 = new System.Windows.Forms.Button();
            factoryPresetButton6 = new System.Windows.Forms.Button();
            factoryPresetButton7 = new System.Windows.Forms.Button();
            factoryPresetButton3 = new System.Windows.Forms.Button();
            factoryPresetButton1 = new System.Windows.Forms.Button();
            factoryPresetButton5 = new System.Windows.Forms.Button();
            factoryPresetButton8 = new System.Windows.Forms.Button();
            factoryPresetButton4 = new System.Windows.Forms.Button();
            factoryPresetLabel = new System.Windows.Forms.Label();
            factoryPresetButton9 = new System.Windows.Forms.Button();
            factoryPresetPanel = new System.Windows.Forms.GroupBox();
            visitGroupBox = new System.Windows.Forms.GroupBox();
            selrolioLinkLabel = new System.Windows.Forms.LinkLabel();
            visitLabel = new System.Windows.Forms.Label();
            GBConfig = new System.Windows.Forms.GroupBox();
            menuList = new System.Windows.Forms.TreeView();
            preempHelpGroupBox = new System.Windows.Forms.GroupBox();
            preempPanel = new System.Windows.Forms.GroupBox();
            preempLabel = new System.Windows.Forms.Label();
            preempOffRadioButton = new System.Windows.Forms.RadioButton();
            preempOnRadioButton = new System.Windows.Forms.RadioButton();
            t50usPanel = new System.Windows.Forms.GroupBox();
            t50usLabel = new System.Windows.Forms.Label();
            t75usRadioButton = new System.Windows.Forms.RadioButton();
            t50usRadioButton = new System.Windows.Forms.RadioButton();
            groupBox5 = new System.Windows.Forms.GroupBox();
            configGroupBox = new System.Windows.Forms.GroupBox();
            saveCpuGroupBox = new System.Windows.Forms.GroupBox();
            meterSpeedPanel = new System.Windows.Forms.GroupBox();
            fps12RadioButton = new System.Windows.Forms.RadioButton();
            meterSpeedLabel = new System.Windows.Forms.Label();
            fps17RadioButton = new System.Windows.Forms.RadioButton();
            fps25RadioButton = new System.Windows.Forms.RadioButton();
            customSkinGroupBox = new System.Windows.Forms.GroupBox();
            applySkinRadioButton = new System.Windows.Forms.RadioButton();
            removeSkinRadioButton = new System.Windows.Forms.RadioButton();
            customSkinLabel = new System.Windows.Forms.Label();
            groupBox3 = new System.Windows.Forms.GroupBox();
            limiterAdvancedBack = new System.Windows.Forms.Panel();
            limiterAdvancePanel = new System.Windows.Forms.Panel();
            wbsrPanel = new System.Windows.Forms.GroupBox();
            wbsrLabel = new System.Windows.Forms.Label();
            wbsrhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            wbsrTextBox = new System.Windows.Forms.TextBox();
            wbsrTrackBar = new System.Windows.Forms.TrackBar();
            wbrgPanel = new System.Windows.Forms.GroupBox();
            wbrghSliderLabel = new EvnoTra.Controls.HSliderLabel();
            wbrgTextBox = new System.Windows.Forms.TextBox();
            wbrgLabel = new System.Windows.Forms.Label();
            wbrgTrackBar = new System.Windows.Forms.TrackBar();
            wbsaPanel = new System.Windows.Forms.GroupBox();
            wbsaLabel = new System.Windows.Forms.Label();
            wbsahSliderLabel = new EvnoTra.Controls.HSliderLabel();
            wbsaTextBox = new System.Windows.Forms.TextBox();
            wbsaTrackBar = new System.Windows.Forms.TrackBar();
            wbfrPanel = new System.Windows.Forms.GroupBox();
            wbfrLabel = new System.Windows.Forms.Label();
            wbfrhSliderLabel = new EvnoTra.Controls.HSliderLabel();
            wbfrTextBox = new System.Windows.Forms.TextBox();
            wbfrTrackBar = new System.Windows.Forms.TrackBar();
            wbfaPanel = new System.Windows.Forms.GroupBox();
            wbfahSliderLabel = new EvnoTra.Controls.HSliderLabel();
            wbfaTextBox = new System.Windows.Forms.TextBox();
            wbfaLabel = new System.Windows.Forms.Label();
            wbfaTrackBar = new System.Windows.Forms.TrackBar();
            GBDaypart = new System.Windows.Forms.GroupBox();
            daypartGroupBox = new System.Windows.Forms.GroupBox();
            daypartOpenButton = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            fps3RadioButton = new System.Windows.Forms.RadioButton();
            saveButton = new System.Windows.Forms.Button();
            userPresetPanel = new System.Windows.Forms.GroupBox();
            userPresetLabel = new System.Windows.Forms.Label();
            userPresetComboBox = new System.Windows.Forms.ComboBox();
            loadRcbPresetButton = new System.Windows.Forms.Button();
            deleteRcbPresetButton = new System.Windows.Forms.Button();
            connectUsbRadioButton = new System.Windows.Forms.RadioButton();
            connectionTypePanel = new System.Windows.Forms.GroupBox();
            connectionTypeLabel = new System.Windows.Forms.Label();
            portDefaultsGroupBox = new System.Windows.Forms.GroupBox();
            dataBitsLabel = new System.Windows.Forms.Label();
            stopbitsLabel = new System.Windows.Forms.Label();
            parityLabel = new System.Windows.Forms.Label();
            handshakeLabel = new System.Windows.Forms.Label();
            timeoutLabel = new System.Windows.Forms.Label();
            baudrateLabel = new System.Windows.Forms.Label();
            comsConnectPanel = new System.Windows.Forms.GroupBox();
            comportComboBox = new System.Windows.Forms.ComboBox();
            comportLabel = new System.Windows.Forms.Label();
            selectUsbButton = new System.Windows.Forms.Button();
            rescanPortsButton = new System.Windows.Forms.Button();
            controllerVersionLabel = new System.Windows.Forms.Label();
            connectIPRadioButton = new System.Windows.Forms.RadioButton();
            configureConnectionsGroupBox = new System.Windows.Forms.GroupBox();
            internetSetupLabel = new System.Windows.Forms.Label();
            modemSetupButton = new System.Windows.Forms.Button();
            ipConnectPanel = new System.Windows.Forms.GroupBox();
            ipDefaultsGroupBox = new System.Windows.Forms.GroupBox();
            portAddressLabel = new System.Windows.Forms.Label();
            colonLabel3 = new System.Windows.Forms.Label();
            ipAddressLabel = new System.Windows.Forms.Label();
            portAddressTextBox = new System.Windows.Forms.TextBox();
            ipAddressTextBox = new System.Windows.Forms.TextBox();
            colonLabel4 = new System.Windows.Forms.Label();
            connectIPLabel = new System.Windows.Forms.Label();
            connectUsbLabel = new System.Windows.Forms.Label();
            modemConnectPanel = new System.Windows.Forms.GroupBox();
            modemSetupGroupBox = new System.Windows.Forms.GroupBox();
            modemSetupHelpLabel = new System.Windows.Forms.Label();
            connectModemLabel = new System.Windows.Forms.Label();
            connectModemRadioButton = new System.Windows.Forms.RadioButton();
            configurePCModemButton = new System.Windows.Forms.Button();
            ipSetupButton = new System.Windows.Forms.Button();
            GBSystem = new System.Windows.Forms.GroupBox();
            alarmLeftGroupBox = new System.Windows.Forms.GroupBox();
            alarmLefthSliderLabel = new EvnoTra.Controls.HSliderLabel();
            alarmLeftTextBox = new System.Windows.Forms.TextBox();
            alarmLeftLabel = new System.Windows.Forms.Label();
            alarmLeftTrackBar = new System.Windows.Forms.TrackBar();
            alarmTimeGroupBox = new System.Windows.Forms.GroupBox();
            alarmTimehSliderLabel = new EvnoTra.Controls.HSliderLabel();
            alarmTimeTextBox = new System.Windows.Forms.TextBox();
            alarmTimeLabel = new System.Windows.Forms.Label();
            alarmTimeTrackBar = new System.Windows.Forms.TrackBar();
            alarmRightGroupBox = new System.Windows.Forms.GroupBox();
            alarmRighthSliderLabel = new EvnoTra.Controls.HSliderLabel();
            alarmRightTextBox = new System.Windows.Forms.TextBox();
            alarmRightLabel = new System.Windows.Forms.Label();
            alarmRightTrackBar = new System.Windows.Forms.TrackBar();
            ituGroupBox = new System.Windows.Forms.GroupBox();
            ituOnRadioButton = new System.Windows.Forms.RadioButton();
            ituLabel = new System.Windows.Forms.Label();
            ituOffRadioButton = new System.Windows.Forms.RadioButton();
            linkPanel = new System.Windows.Forms.GroupBox();
            linkLabel = new System.Windows.Forms.Label();
            linkMonoRadioButton = new System.Windows.Forms.RadioButton();
            linkStereoRadioButton = new System.Windows.Forms.RadioButton();
            updateGroupBox = new System.Windows.Forms.GroupBox();
            updateHelpGroupBox = new System.Windows.Forms.GroupBox();
            updateRichTextBox = new EvnoTra.Controls.ReadOnlyRichTextBox();
            updateDspButton = new System.Windows.Forms.Button();
            ipTimeoutComboBox = new System.Windows.Forms.ComboBox();
            ipTimeoutLabel = new System.Windows.Forms.Label();
            configurePCModemGroupBox = new System.Windows.Forms.GroupBox();
            modemTimeoutComboBox = new System.Windows.Forms.ComboBox();
            modemTimeoutLabel = new System.Windows.Forms.Label();
            modemConnectGroupBox = new System.Windows.Forms.GroupBox();
            modemPhoneLabel = new System.Windows.Forms.Label();
            modemPhoneTextBox = new System.Windows.Forms.TextBox();
            modemComPortComboBox = new System.Windows.Forms.ComboBox();
            scanModemPortsButton = new System.Windows.Forms.Button();
            modemComPortLabel = new System.Windows.Forms.Label();
            kneeGroupBox = new System.Windows.Forms.GroupBox();
            kneeLabel = new System.Windows.Forms.Label();
            softKneeRadioButton = new System.Windows.Forms.RadioButton();
            hardKneeRadioButton = new System.Windows.Forms.RadioButton();
            GBHelp = new System.Windows.Forms.GroupBox();
            manualLinksGroupBox = new System.Windows.Forms.GroupBox();
            manualsPanelBack = new System.Windows.Forms.Panel();
            manualsPanelFront = new System.Windows.Forms.Panel();
            GBAGCBasic.SuspendLayout();
            agcrgPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(agcrgTrackBar)).BeginInit();
            agcagPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(agcagTrackBar)).BeginInit();
            agcrPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(agcrTrackBar)).BeginInit();
            agcaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(agcaTrackBar)).BeginInit();
            GBConnections.SuspendLayout();
            connectionTypePanel.SuspendLayout();
            configureConnectionsGroupBox.SuspendLayout();
            modemSetupGroupBox.SuspendLayout();
            modemConnectPanel.SuspendLayout();
            modemConnectGroupBox.SuspendLayout();
            configurePCModemGroupBox.SuspendLayout();
            ipConnectPanel.SuspendLayout();
            ipDefaultsGroupBox.SuspendLayout();
            comsConnectPanel.SuspendLayout();
            portDefaultsGroupBox.SuspendLayout();
            GBPresets.SuspendLayout();
            unloadGroupBox.SuspendLayout();
            presetTextPanel.SuspendLayout();
            GBAGCAdvanced.SuspendLayout();
            agcnslopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(agcnslopTrackBar)).BeginInit();
            agcpslopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(agcpslopTrackBar)).BeginInit();
            agcmaxgPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(agcmaxgTrackBar)).BeginInit();
            agcgatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(agcgateTrackBar)).BeginInit();
            agcmodePanel.SuspendLayout();
            ituGroupBox.SuspendLayout();
            GBCompressor.SuspendLayout();
            cmpaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmpaTrackBar)).BeginInit();
            cmprPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmprTrackBar)).BeginInit();
            cmponPanel.SuspendLayout();
            GBLimiterBasic.SuspendLayout();
            wblimPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(wblimTrackBar)).BeginInit();
            wbgatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(wbgateTrackBar)).BeginInit();
            wbdrivePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(wbdriveTrackBar)).BeginInit();
            limmodePanel.SuspendLayout();
            kneeGroupBox.SuspendLayout();
            GBLimiterAdvanced.SuspendLayout();
            groupBox3.SuspendLayout();
            limiterAdvancedBack.SuspendLayout();
            limiterAdvancePanel.SuspendLayout();
            wbsrPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(wbsrTrackBar)).BeginInit();
            wbrgPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(wbrgTrackBar)).BeginInit();
            wbsaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(wbsaTrackBar)).BeginInit();
            wbfrPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(wbfrTrackBar)).BeginInit();
            wbfaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(wbfaTrackBar)).BeginInit();
            GBLimiterHF.SuspendLayout();
            hflimPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(hflimTrackBar)).BeginInit();
            hfrPanel.SuspendLayout();
            GBInput.SuspendLayout();
            dingainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dingainTrackBar)).BeginInit();
            aingainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(aingainTrackBar)).BeginInit();
            hpfilnoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(hpfilnoTrackBar)).BeginInit();
            rate88Panel.SuspendLayout();
            aesinPanel.SuspendLayout();
            GBOutput.SuspendLayout();
            aesoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(aesoutTrackBar)).BeginInit();
            halfoutPanel.SuspendLayout();
            alogoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(alogoutTrackBar)).BeginInit();
            GBPreemp.SuspendLayout();
            groupBox5.SuspendLayout();
            preempPanel.SuspendLayout();
            preempHelpGroupBox.SuspendLayout();
            t50usPanel.SuspendLayout();
            GBLogs.SuspendLayout();
            logsTextBoxPanel.SuspendLayout();
            GBLogin.SuspendLayout();
            loginPanel.SuspendLayout();
            GBAbout.SuspendLayout();
            aboutPanel.SuspendLayout();
            visitGroupBox.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(aboutLogoPictureBox)).BeginInit();
            aboutRevisionPanel.SuspendLayout();
            aboutProcessorPanel.SuspendLayout();
            aboutTitlePanel.SuspendLayout();
            menuListPanel.SuspendLayout();
            easyLoudnessControlsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(easyLoudnessTrackBar)).BeginInit();
            echoPanel.SuspendLayout();
            customPresetPanel.SuspendLayout();
            metersGroupBox.SuspendLayout();
            OutputPanel.SuspendLayout();
            LimitPanel.SuspendLayout();
            CompressorPanel.SuspendLayout();
            AGCPanel.SuspendLayout();
            InputPanel.SuspendLayout();
            statusGroupBox.SuspendLayout();
            connectedGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(disconnectedPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(connectedPictureBox)).BeginInit();
            GBAdmin.SuspendLayout();
            changePassPanel.SuspendLayout();
            loginStatusGroupBox.SuspendLayout();
            changePassGroupBox.SuspendLayout();
            changePassHelpGroupBox.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(loggedoutPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(loggedinPictureBox)).BeginInit();
            GBModes.SuspendLayout();
            modesButtonGroupBox.SuspendLayout();
            modesTextGroupBox.SuspendLayout();
            GBEasyAudioCorrection.SuspendLayout();
            easyAudioCorrectionGroupBox.SuspendLayout();
            easyAudioCorrectionControlsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(easyCaptureRangeTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(easyCorrectionSpeedTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(easyCorrectionTrackBar)).BeginInit();
            easyAudioCorrectionTextGroupBox.SuspendLayout();
            GBEasyInputSetup.SuspendLayout();
            easyInputSetupGroupBox.SuspendLayout();
            easyLinkGroupBox.SuspendLayout();
            easyRate88GroupBox.SuspendLayout();
            easyInputSetupTextGroupBox.SuspendLayout();
            easyAesinGroupBox.SuspendLayout();
            easyInputSetupControlsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(easyAingainTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(easyDingainTrackBar)).BeginInit();
            GBEasyOutputSetup.SuspendLayout();
            outputSetupGroupBox.SuspendLayout();
            easyOutputSetupTextGroupBox.SuspendLayout();
            easyTimeConstantGroupBox.SuspendLayout();
            easyHalfoutGroupBox.SuspendLayout();
            easyOutputSetupControlsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(easyAesoutTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(easyAlogoutTrackBar)).BeginInit();
            easyLimmodeGroupBox.SuspendLayout();
            GBEasyAudioLoudness.SuspendLayout();
            easyLoudnessGroupBox.SuspendLayout();
            easyLoudnessTextGroupBox.SuspendLayout();
            factoryPresetPanel.SuspendLayout();
            GBConfig.SuspendLayout();
            configGroupBox.SuspendLayout();
            saveCpuGroupBox.SuspendLayout();
            customSkinGroupBox.SuspendLayout();
            meterSpeedPanel.SuspendLayout();
            updateGroupBox.SuspendLayout();
            updateHelpGroupBox.SuspendLayout();
            GBDaypart.SuspendLayout();
            daypartGroupBox.SuspendLayout();
            userPresetPanel.SuspendLayout();
            GBSystem.SuspendLayout();
            linkPanel.SuspendLayout();
            alarmLeftGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(alarmLeftTrackBar)).BeginInit();
            alarmTimeGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(alarmTimeTrackBar)).BeginInit();
            alarmRightGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(alarmRightTrackBar)).BeginInit();
            GBHelp.SuspendLayout();
            manualLinksGroupBox.SuspendLayout();
            manualsPanelBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // updateDspButton
            // 
            updateDspButton.Click += new System.EventHandler(updateDspButton_Click);
            // 
            // GBAGCBasic
            // 
            GBAGCBasic.Controls.Add(agcrgPanel);
            GBAGCBasic.Controls.Add(agcagPanel);
            GBAGCBasic.Controls.Add(agcrPanel);
            GBAGCBasic.Controls.Add(agcaPanel);
            GBAGCBasic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GBAGCBasic.ForeColor = System.Drawing.Color.DarkSlateGray;
            GBAGCBasic.Location = new System.Drawing.Point(172, 215);
            GBAGCBasic.Margin = new System.Windows.Forms.Padding(0);
            GBAGCBasic.Name = "GBAGCBasic";
            GBAGCBasic.Padding = new System.Windows.Forms.Padding(0);
            GBAGCBasic.Size = new System.Drawing.Size(615, 275);
            GBAGCBasic.TabIndex = 0;
            GBAGCBasic.TabStop = false;
            GBAGCBasic.Text = "AGC Basic";
            GBAGCBasic.Visible = false;
            // 
            // agcrgPanel
            // 
            agcrgPanel.Controls.Add(agcrgTextBox);
            agcrgPanel.Controls.Add(agcrgSliderLabel);
            agcrgPanel.Controls.Add(agcrgLabel);
            agcrgPanel.Controls.Add(agcrgTrackBar);
            agcrgPanel.Location = new System.Drawing.Point(440, 18);
            agcrgPanel.Name = "agcrgPanel";
            agcrgPanel.Size = new System.Drawing.Size(86, 239);
            agcrgPanel.TabIndex = 0;
            agcrgPanel.TabStop = false;
            // 
            // agcrgTextBox
            // 
            agcrgTextBox.BackColor = System.Drawing.SystemColors.Window;
            agcrgTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcrgTextBox.Location = new System.Drawing.Point(11, 212);
            agcrgTextBox.Margin = new System.Windows.Forms.Padding(0);
            agcrgTextBox.Name = "agcrgTextBox";
            agcrgTextBox.Size = new System.Drawing.Size(64, 20);
            agcrgTextBox.TabIndex = 0;
            agcrgTextBox.TabStop = false;
            agcrgTextBox.WordWrap = false;
            // 
            // agcrgSliderLabel
            // 
            agcrgSliderLabel.BackColor = System.Drawing.Color.Transparent;
            agcrgSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            agcrgSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
            agcrgSliderLabel.Location = new System.Drawing.Point(17, 26);
            agcrgSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            agcrgSliderLabel.MaximumValue = 20;
            agcrgSliderLabel.MinimumValue = 0;
            agcrgSliderLabel.Name = "agcrgSliderLabel";
            agcrgSliderLabel.Size = new System.Drawing.Size(33, 187);
            agcrgSliderLabel.TabIndex = 0;
            agcrgSliderLabel.TabStop = false;
            agcrgSliderLabel.Ticks = 11;
            agcrgSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.HalfTickMarks;
            agcrgSliderLabel.YPositionFirst = 6;
            agcrgSliderLabel.YPositionLast = 166;
            // 
            // agcrgLabel
            // 
            agcrgLabel.AutoSize = true;
            agcrgLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcrgLabel.Location = new System.Drawing.Point(3, 9);
            agcrgLabel.Margin = new System.Windows.Forms.Padding(0);
            agcrgLabel.Name = "agcrgLabel";
            agcrgLabel.Size = new System.Drawing.Size(80, 13);
            agcrgLabel.TabIndex = 0;
            agcrgLabel.Text = "Gate Release";
            // 
            // agcrgTrackBar
            // 
            agcrgTrackBar.AutoSize = false;
            agcrgTrackBar.LargeChange = 1;
            agcrgTrackBar.Location = new System.Drawing.Point(40, 25);
            agcrgTrackBar.Margin = new System.Windows.Forms.Padding(0);
            agcrgTrackBar.Maximum = 200;
            agcrgTrackBar.Name = "agcrgTrackBar";
            agcrgTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            agcrgTrackBar.Size = new System.Drawing.Size(32, 187);
            agcrgTrackBar.TabIndex = 0;
            agcrgTrackBar.TabStop = false;
            agcrgTrackBar.TickFrequency = 20;
            agcrgTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            agcrgTrackBar.Value = 10;
            // 
            // agcagPanel
            // 
            agcagPanel.Controls.Add(agcagTextBox);
            agcagPanel.Controls.Add(agcagSliderLabel);
            agcagPanel.Controls.Add(agcagLabel);
            agcagPanel.Controls.Add(agcagTrackBar);
            agcagPanel.Location = new System.Drawing.Point(324, 18);
            agcagPanel.Name = "agcagPanel";
            agcagPanel.Size = new System.Drawing.Size(86, 239);
            agcagPanel.TabIndex = 0;
            agcagPanel.TabStop = false;
            // 
            // agcagTextBox
            // 
            agcagTextBox.BackColor = System.Drawing.SystemColors.Window;
            agcagTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcagTextBox.Location = new System.Drawing.Point(11, 212);
            agcagTextBox.Margin = new System.Windows.Forms.Padding(0);
            agcagTextBox.Name = "agcagTextBox";
            agcagTextBox.Size = new System.Drawing.Size(64, 20);
            agcagTextBox.TabIndex = 0;
            agcagTextBox.TabStop = false;
            agcagTextBox.WordWrap = false;
            // 
            // agcagSliderLabel
            // 
            agcagSliderLabel.BackColor = System.Drawing.Color.Transparent;
            agcagSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            agcagSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
            agcagSliderLabel.Location = new System.Drawing.Point(17, 26);
            agcagSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            agcagSliderLabel.MaximumValue = 20;
            agcagSliderLabel.MinimumValue = 0;
            agcagSliderLabel.Name = "agcagSliderLabel";
            agcagSliderLabel.Size = new System.Drawing.Size(33, 187);
            agcagSliderLabel.TabIndex = 0;
            agcagSliderLabel.TabStop = false;
            agcagSliderLabel.Ticks = 11;
            agcagSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.HalfTickMarks;
            agcagSliderLabel.YPositionFirst = 6;
            agcagSliderLabel.YPositionLast = 166;
            // 
            // agcagLabel
            // 
            agcagLabel.AutoSize = true;
            agcagLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcagLabel.Location = new System.Drawing.Point(7, 9);
            agcagLabel.Margin = new System.Windows.Forms.Padding(0);
            agcagLabel.Name = "agcagLabel";
            agcagLabel.Size = new System.Drawing.Size(73, 13);
            agcagLabel.TabIndex = 0;
            agcagLabel.Text = "Gate Attack";
            // 
            // agcagTrackBar
            // 
            agcagTrackBar.AutoSize = false;
            agcagTrackBar.LargeChange = 1;
            agcagTrackBar.Location = new System.Drawing.Point(40, 25);
            agcagTrackBar.Margin = new System.Windows.Forms.Padding(0);
            agcagTrackBar.Maximum = 200;
            agcagTrackBar.Name = "agcagTrackBar";
            agcagTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            agcagTrackBar.Size = new System.Drawing.Size(32, 187);
            agcagTrackBar.TabIndex = 0;
            agcagTrackBar.TabStop = false;
            agcagTrackBar.TickFrequency = 20;
            agcagTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            agcagTrackBar.Value = 10;
            // 
            // agcrPanel
            // 
            agcrPanel.Controls.Add(agcrTextBox);
            agcrPanel.Controls.Add(agcrSliderLabel);
            agcrPanel.Controls.Add(agcrLabel);
            agcrPanel.Controls.Add(agcrTrackBar);
            agcrPanel.Location = new System.Drawing.Point(208, 18);
            agcrPanel.Name = "agcrPanel";
            agcrPanel.Size = new System.Drawing.Size(86, 239);
            agcrPanel.TabIndex = 0;
            agcrPanel.TabStop = false;
            // 
            // agcrTextBox
            // 
            agcrTextBox.BackColor = System.Drawing.SystemColors.Window;
            agcrTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcrTextBox.Location = new System.Drawing.Point(11, 212);
            agcrTextBox.Margin = new System.Windows.Forms.Padding(0);
            agcrTextBox.Name = "agcrTextBox";
            agcrTextBox.Size = new System.Drawing.Size(64, 20);
            agcrTextBox.TabIndex = 0;
            agcrTextBox.TabStop = false;
            agcrTextBox.WordWrap = false;
            // 
            // agcrSliderLabel
            // 
            agcrSliderLabel.BackColor = System.Drawing.Color.Transparent;
            agcrSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            agcrSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
            agcrSliderLabel.Location = new System.Drawing.Point(17, 26);
            agcrSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            agcrSliderLabel.MaximumValue = 10;
            agcrSliderLabel.MinimumValue = 0;
            agcrSliderLabel.Name = "agcrSliderLabel";
            agcrSliderLabel.Size = new System.Drawing.Size(33, 187);
            agcrSliderLabel.TabIndex = 0;
            agcrSliderLabel.TabStop = false;
            agcrSliderLabel.Ticks = 11;
            agcrSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
            agcrSliderLabel.YPositionFirst = 6;
            agcrSliderLabel.YPositionLast = 166;
            // 
            // agcrLabel
            // 
            agcrLabel.AutoSize = true;
            agcrLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcrLabel.Location = new System.Drawing.Point(17, 9);
            agcrLabel.Margin = new System.Windows.Forms.Padding(0);
            agcrLabel.Name = "agcrLabel";
            agcrLabel.Size = new System.Drawing.Size(52, 13);
            agcrLabel.TabIndex = 0;
            agcrLabel.Text = "Release";
            // 
            // agcrTrackBar
            // 
            agcrTrackBar.AutoSize = false;
            agcrTrackBar.LargeChange = 1;
            agcrTrackBar.Location = new System.Drawing.Point(40, 25);
            agcrTrackBar.Margin = new System.Windows.Forms.Padding(0);
            agcrTrackBar.Maximum = 100;
            agcrTrackBar.Name = "agcrTrackBar";
            agcrTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            agcrTrackBar.Size = new System.Drawing.Size(32, 187);
            agcrTrackBar.TabIndex = 0;
            agcrTrackBar.TabStop = false;
            agcrTrackBar.TickFrequency = 10;
            agcrTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            agcrTrackBar.Value = 1;
            // 
            // agcaPanel
            // 
            agcaPanel.Controls.Add(agcaTextBox);
            agcaPanel.Controls.Add(agcaSliderLabel);
            agcaPanel.Controls.Add(agcaLabel);
            agcaPanel.Controls.Add(agcaTrackBar);
            agcaPanel.Location = new System.Drawing.Point(92, 18);
            agcaPanel.Name = "agcaPanel";
            agcaPanel.Size = new System.Drawing.Size(86, 239);
            agcaPanel.TabIndex = 0;
            agcaPanel.TabStop = false;
            // 
            // agcaTextBox
            // 
            agcaTextBox.BackColor = System.Drawing.SystemColors.Window;
            agcaTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcaTextBox.Location = new System.Drawing.Point(11, 212);
            agcaTextBox.Margin = new System.Windows.Forms.Padding(0);
            agcaTextBox.Name = "agcaTextBox";
            agcaTextBox.Size = new System.Drawing.Size(64, 20);
            agcaTextBox.TabIndex = 0;
            agcaTextBox.TabStop = false;
            agcaTextBox.WordWrap = false;
            // 
            // agcaSliderLabel
            // 
            agcaSliderLabel.BackColor = System.Drawing.Color.Transparent;
            agcaSliderLabel.ForeColor = System.Drawing.Color.DarkSlateGray;
            agcaSliderLabel.LabelType = EvnoTra.Controls.VSliderLabel.LabelTypes.Numbered;
            agcaSliderLabel.Location = new System.Drawing.Point(17, 26);
            agcaSliderLabel.Margin = new System.Windows.Forms.Padding(0);
            agcaSliderLabel.MaximumValue = 10;
            agcaSliderLabel.MinimumValue = 0;
            agcaSliderLabel.Name = "agcaSliderLabel";
            agcaSliderLabel.Size = new System.Drawing.Size(33, 187);
            agcaSliderLabel.TabIndex = 0;
            agcaSliderLabel.TabStop = false;
            agcaSliderLabel.Ticks = 11;
            agcaSliderLabel.TickType = EvnoTra.Controls.VSliderLabel.TickTypes.AllTickMarks;
            agcaSliderLabel.YPositionFirst = 6;
            agcaSliderLabel.YPositionLast = 166;
            // 
            // agcaLabel
            // 
            agcaLabel.AutoSize = true;
            agcaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            agcaLabel.Location = new System.Drawing.Point(21, 9);
            agcaLabel.Margin = new System.Windows.Forms.Padding(0);
            agcaLabel.Name = "agcaLabel";
            agcaLabel.Size = new System.Drawing.Size(44, 13);
            agcaLabel.TabIndex = 0;
            agcaLabel.Text = "Attack";
            // 
            // agcaTrackBar
            // 
            agcaTrackBar.AutoSize = false;
            agcaTrackBar.LargeChange = 1;
            agcaTrackBar.Location = new System.Drawing.Point(40, 25);
            agcaTrackBar.Margin = new System.Windows.Forms.Padding(0);
            agcaTrackBar.Maximum = 100;
            agcaTrackBar.Name = "agcaTrackBar";
            agcaTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            agcaTrackBar.Size = new System.Drawing.Size(32, 187);
            agcaTrackBar.TabIndex = 0;
            agcaTrackBar.TabStop = false;
            agcaTrackBar.TickFrequency = 10;
            agcaTrackBar.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            agcaTrackBar.Value = 1;
            // 
            // GBConnections
            // 
            GBConnections.Controls.Add(connectionTypePanel);
            GBConnections.Controls.Add(comsConnectPanel);
            GBConnections.Controls.Add(ipConnectPanel);
            GBConnections.Controls.Add(modemConnectPanel);
            GBConnections.Controls.Add(configureConnectionsGroupBox);
            GBConnections.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GBConnections.ForeColor = System.Drawing.Color.DarkSlateGray;
            GBConnections.Location = new System.Drawing.Point(172, 215);
            GBConnections.Margin = new System.Windows.Forms.Padding(0);
            GBConnections.Name = "GBConnections";
            GBConnections.Padding = new System.Windows.Forms.Padding(0);
            GBConnections.Size = new System.Drawing.Size(615, 275);
            GBConnections.TabIndex = 0;
            GBConnections.TabStop = false;
            GBConnections.Text = "Connections";
            GBConnections.Visible = false;
            // 
            // connectionTypePanel
            // 
            connectionTypePanel.Controls.Add(connectionTypeLabel);
            connectionTypePanel.Controls.Add(connectUsbRadioButton);
            connectionTypePanel.Controls.Add(connectUsbLabel);
            connectionTypePanel.Controls.Add(connectIPRadioButton);
            connectionTypePanel.Controls.Add(connectIPLabel);
            connectionTypePanel.Controls.Add(connectModemRadioButton);
            connectionTypePanel.Controls.Add(connectModemLabel);
            connectionTypePanel.Location = new System.Drawing.Point(32, 30);
            connectionTypePanel.Name = "connectionTypePanel";
            connectionTypePanel.Size = new System.Drawing.Size(120, 100);
            connectionTypePanel.TabIndex = 0;
            connectionTypePanel.TabStop = false;
            // 
            // connectionTypeLabel
            // 
            connectionTypeLabel.AutoSize = true;
            connectionTypeLabel.Location = new System.Drawing.Point(12, 12);
            connectionTypeLabel.Name = "connectionTypeLabel";
            connectionTypeLabel.Size = new System.Drawing.Size(100, 13);
            connectionTypeLabel.TabIndex = 0;
            connectionTypeLabel.Text = "Connection Type";
            // 
            // connectUsbRadioButton
            // 
            connectUsbRadioButton.AutoSize = true;
            connectUsbRadioButton.Checked = true;
            connectUsbRadioButton.Location = new System.Drawing.Point(14, 35);
            connectUsbRadioButton.Name = "connectUsbRadioButton";
            connectUsbRadioButton.Size = new System.Drawing.Size(14, 13);
            connectUsbRadioButton.TabIndex = 0;
            connectUsbRadioButton.TabStop = true;
            connectUsbRadioButton.UseVisualStyleBackColor = true;
            connectUsbRadioButton.CheckedChanged += new System.EventHandler(connectUsbRadioButton_CheckedChanged);
            // 
            // connectUsbLabel
            // 
            connectUsbLabel.AutoSize = true;
            connectUsbLabel.Location = new System.Drawing.Point(32, 35);
            connectUsbLabel.Name = "connectUsbLabel";
            connectUsbLabel.Size = new System.Drawing.Size(30, 13);
            connectUsbLabel.TabIndex = 0;
            connectUsbLabel.Text = "USB";
            // 
            // connectIPRadioButton
            // 
            connectIPRadioButton.AutoSize = true;
            connectIPRadioButton.Location = new System.Drawing.Point(14, 55);
            connectIPRadioButton.Name = "connectIPRadioButton";
            connectIPRadioButton.Size = new System.Drawing.Size(14, 13);
            connectIPRadioButton.TabIndex = 0;
            connectIPRadioButton.UseVisualStyleBackColor = true;
            connectIPRadioButton.CheckedChanged += new System.EventHandler(connectIPRadioButton_CheckedChanged);
            // 
            // connectIPLabel
            // 
            connectIPLabel.AutoSize = true;
            connectIPLabel.Location = new System.Drawing.Point(32, 55);
            connectIPLabel.Name = "connectIPLabel";
            connectIPLabel.Size = new System.Drawing.Size(46, 13);
            connectIPLabel.TabIndex = 0;
            connectIPLabel.Text = "TCP/IP";
            // 
            // connectModemRadioButton
            // 
            connectModemRadioButton.AutoSize = true;
            connectModemRadioButton.Location = new System.Drawing.Point(14, 75);
            connectModemRadioButton.Name = "connectModemRadioButton";
            connectModemRadioButton.Size = new System.Drawing.Size(14, 13);
            connectModemRadioButton.TabIndex = 0;
            connectModemRadioButton.UseVisualStyleBackColor = true;
            connectModemRadioButton.CheckedChanged += new System.EventHandler(connectModemRadioButton_CheckedChanged);
            // 
            // connectModemLabel
            // 
            connectModemLabel.AutoSize = true;
            connectModemLabel.Location = new System.Drawing.Point(32, 75);
            connectModemLabel.Name = "connectModemLabel";
            connectModemLabel.Size = new System.Drawing.Size(43, 13);
            connectModemLabel.TabIndex = 0;
            connectModemLabel.Text = "Modem";
            // 
            // configureConnectionsGroupBox
            // 
            configureConnectionsGroupBox.Controls.Add(internetSetupLabel);
            configureConnectionsGroupBox.Controls.Add(modemSetupButton);
        }
    }
}
