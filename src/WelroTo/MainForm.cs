/*
 * Holds the state of MainForm, a Windows Forms window. It declares public delegate fields, wrapper
 * objects named after device parameters, preset and connection helpers, and the full tree of
 * WinForms controls arranged in group boxes and panels. No methods appear here. Every field is a
 * reference that starts as null, with components set to null explicitly, so each one must be
 * assigned before any member reads it. Controls are grouped per parameter, usually a Label, a
 * TrackBar, a slider label and often a TextBox inside a GroupBox, and Update* wrapper fields with
 * the same parameter names sit near the top.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DMSoft;
using EvnoTra;
using EvnoTra.Controls;
using EvnoTra.Controls.Utils;
using EvnoTra.Connections;
using EvnoTra.Preset;
using EvnoTra.Utils;
using WelroTo.Properties;

namespace WelroTo
{
    partial class MainForm : Form
    {
        /// <summary>
        /// Same value as the Win32 WM_SETCURSOR message number. Windows sends that message to a
        /// window when the mouse moves over it while input is not captured. Because it is a const,
        /// its value is compiled into every place that uses it, so comparing Message.Msg with it
        /// costs no field read.
        /// </summary>
        private const int WM_SETCURSOR = 0x0020;

        /// <summary>
        /// Twenty-five public delegate fields, one per kind of UI update, run from here down. They
        /// are plain fields, not events, so any code holding the form can replace one or set it to
        /// null, and calling one that was never assigned throws NullReferenceException. WinForms
        /// controls must only be touched on the thread that created them, and delegates like these
        /// can be handed to Control.Invoke or BeginInvoke to run an update on that thread.
        /// </summary>
        public UpdateBarsDelegate updateBars;
        public UpdateStatusDelegate updateStatus;
        public UpdateConnectButtonDelegate updateConnectButton;
        public UpdateLogsDelegate updateLog;
        public UpdateLogsLabelDelegate updateLogLabel;
        public UpdateLogsTextBoxDelegate updateLogText;
        public RewriteLogsTextBoxDelegate rewriteLogText;
        public UpdateLogsComboBoxDelegate updateLogComboBox;
        public BlanketErrorDelegate blanketErrorReport;
        public UpdateComMessageDelegate updateComMessage;
        public UpdateLogoutDelegate updateLogout;
        public UpdateUndoStackDelegate updateUndoStack;
        public UpdateLoginDelegate updateLogin;
        public UpdateTimeoutDelegate updateTimeout;
        public UpdateControlsDelegate blanketUpdate;
        public UpdateMultiValueListDelegate loadMultiValueList;
        public UpdateMultiValueItemDelegate loadMultiValueItem;
        public UpdateFactoryButtonTextDelegate updateFactoryButtonText;
        public UpdateVersionTextDelegate updateVersionText;
        public UpdateDaypartListDelegate updateDaypartList;
        public UploadEasyModeListDelegate uploadEasyModeList;
        public ResetCursorDelegate resetCursor;
        public UpdateIpAddressesDelegate updateIpAddresses;
        public UpdateModemTextDelegate updateModemText;
        /// <summary>
        /// Last of the delegate fields. Assigning it replaces any earlier target, so chaining extra
        /// handlers needs += rather than =.
        /// </summary>
        public ComsCountdownDelegate comsCountdown;
        
        /// <summary>
        /// Ten level-bar objects, a left and a right for each of five meters: input, output, agc,
        /// comp and limit. Their names match the five MeterLabel groups and left/right Panel pairs
        /// declared under "Main Window Control Sub components". Each meter therefore needs both of
        /// its bars assigned before either side can be drawn.
        /// </summary>
        private BarsControl inputLeftBarsControl;
        private BarsControl inputRightBarsControl;
        private BarsControl outputLeftBarsControl;
        private BarsControl outputRightBarsControl;
        private BarsControl agcLeftBarsControl;
        private BarsControl agcRightBarsControl;
        private BarsControl compLeftBarsControl;
        private BarsControl compRightBarsControl;
        private BarsControl limitLeftBarsControl;
        private BarsControl limitRightBarsControl;

        /// <summary>
        /// Twenty-two decimal-valued parameter wrappers for the expert screens, from agca to almt.
        /// A TrackBar holds only whole-number positions, so any decimal a parameter shows has to be
        /// mapped to and from integer steps. Wrappers and controls share a prefix:
        /// agcaDecimalUpdate with agcaTrackBar, agcaTextBox and agcaSliderLabel.
        /// </summary>
        private UpdateDecimalSlider agcaDecimalUpdate;
        private UpdateDecimalSlider agcrDecimalUpdate;
        private UpdateDecimalSlider agcagDecimalUpdate;
        private UpdateDecimalSlider agcrgDecimalUpdate;
        private UpdateDecimalSlider agcgateDecimalUpdate;
        private UpdateDecimalSlider agcmaxgDecimalUpdate;
        private UpdateDecimalSlider wbdriveDecimalUpdate;
        private UpdateDecimalSlider wblimDecimalUpdate;
        private UpdateDecimalSlider wbgateDecimalUpdate;
        private UpdateDecimalSlider wbsaDecimalUpdate;
        private UpdateDecimalSlider wbsrDecimalUpdate;
        private UpdateDecimalSlider wbrgDecimalUpdate;
        private UpdateDecimalSlider wbfaDecimalUpdate;
        private UpdateDecimalSlider wbfrDecimalUpdate;
        private UpdateDecimalSlider hflimDecimalUpdate;
        private UpdateDecimalSlider dingainDecimalUpdate;
        private UpdateDecimalSlider aesoutDecimalUpdate;
        private UpdateDecimalSlider aingainDecimalUpdate;
        private UpdateDecimalSlider alogoutDecimalUpdate;
        /// <summary>
        /// alml, almr and almt have no controls of the same prefix. The alarm sliders near the end
        /// of the file are named alarmLeft, alarmRight and alarmTime instead.
        /// </summary>
        private UpdateDecimalSlider almlDecimalUpdate;
        private UpdateDecimalSlider almrDecimalUpdate;
        private UpdateDecimalSlider almtDecimalUpdate;

        /// <summary>
        /// Five whole-number parameter wrappers. Several of their parameters (agcpslop, agcnslop,
        /// cmpa, cmpr, hpfilno) have no TextBox among the controls, only a Label, slider label and
        /// TrackBar.
        /// </summary>
        private UpdateIntegerSlider agcpslopIntegerUpdate;
        private UpdateIntegerSlider agcnslopIntegerUpdate;
        private UpdateIntegerSlider cmpaIntegerUpdate;
        private UpdateIntegerSlider cmprIntegerUpdate;
        private UpdateIntegerSlider hpfilnoIntegerUpdate;

        /// <summary>
        /// Radio-button group wrappers. Each named group, such as limmode with Off, Wb and Wbhf or
        /// hfr with Slow, Medium and Fast, corresponds to a set of RadioButtons declared further
        /// down.
        /// </summary>
        private UpdateRadioButton limmodeButtonUpdate;
        private UpdateRadioButton hfrButtonUpdate;
        private UpdateRadioButton aesinButtonUpdate;
        private UpdateRadioButton halfoutButtonUpdate;
        private UpdateRadioButton rate88ButtonUpdate;
        private UpdateRadioButton preempButtonUpdate;
        private UpdateRadioButton t50usButtonUpdate;
        private UpdateRadioButton linkButtonUpdate;
        /// <summary>
        /// kneeButtonUpdate and agcmodeButtonUpdate use their own wrapper types,
        /// UpdateLimkneeRadioButton and UpdateAgcRadioButton, rather than UpdateRadioButton. Code
        /// written against UpdateRadioButton therefore cannot assume it covers these two.
        /// </summary>
        private UpdateLimkneeRadioButton kneeButtonUpdate;
        private UpdateAgcRadioButton agcmodeButtonUpdate;

        /// <summary>
        /// The only checkbox wrapper; its control is cmponCheckBox in the Compressor region.
        /// </summary>
        private UpdateCheckBox cmponCheckBoxUpdate;

        /// <summary>
        /// Four multi-value slider wrappers for the easy screens: capture range, correction,
        /// correction speed and loudness. Their TrackBars and HSliderLabels are in the
        /// easyAudioCorrection and easyLoudness groups. The loadMultiValueList and
        /// loadMultiValueItem delegate fields are typed for multi-value updates.
        /// </summary>
        private UpdateMultiValueSlider easyCaptureRangeUpdate;
        private UpdateMultiValueSlider easyCorrectionUpdate;
        private UpdateMultiValueSlider easyCorrectionSpeedUpdate;
        private UpdateMultiValueSlider easyLoudnessUpdate;

        /// <summary>
        /// Easy-screen counterparts of the expert alogout, aesout, aingain and dingain wrappers.
        /// They are separate objects from the expert ones, so a value changed through one set does
        /// not move the other set's controls unless code copies it across.
        /// </summary>
        private UpdateDecimalSlider easyAlogoutUpdate;
        private UpdateDecimalSlider easyAesoutUpdate;
        private UpdateDecimalSlider easyAingainUpdate;
        private UpdateDecimalSlider easyDingainUpdate;

        /// <summary>
        /// Easy-screen radio groups. The names mirror expert groups (limmode, aesin, t50us,
        /// halfout, rate88, link), but some choices are labelled differently: easyLimmode offers FM
        /// and Studio, while expert limmode offers Off, Wb and Wbhf.
        /// </summary>
        private UpdateRadioButton easyLimmodeButtonUpdate;
        private UpdateRadioButton easyAesinButtonUpdate;
        private UpdateRadioButton easyt50usButtonUpdate;
        private UpdateRadioButton easyHalfoutButtonUpdate;
        private UpdateRadioButton easyRate88ButtonUpdate;
        private UpdateRadioButton easyLinkButtonUpdate;

        /// <summary>
        /// Two TreeNode arrays held as fields, so the nodes stay reachable and reusable even while
        /// they are not attached to menuList. The fully qualified type name and the plain TreeNode
        /// name both refer to the same type.
        /// </summary>
        private System.Windows.Forms.TreeNode[] expert_nodes;
        private System.Windows.Forms.TreeNode[] easy_nodes;

        /// <summary>
        /// Preset logic object; the preset buttons and text boxes below are what it would read from
        /// and write to.
        /// </summary>
        private PresetController p_control;
        /// <summary>
        /// Array references for the preset controls. Ten factory buttons (factoryPresetButton0 to
        /// 9) and three custom radio/text pairs (1 to 3) are declared as separate fields. These
        /// arrays stay null until created and filled, so indexing them before then fails.
        /// </summary>
        private Button[] factory_preset_buttons;
        private RadioButton[] custom_preset_buttons;
        private TextBox[] custom_preset_textboxes;

        /// <summary>
        /// Connection object. Connection settings come from the USB, IP and modem panels declared
        /// later (comport, ipAddress and portAddress, modemPhone and timeout combo boxes).
        /// </summary>
        private Coms coms;
        private LogView view_log;
        private LastGroupBox last_groupbox;
        private SkinCrafter skin;
        /// <summary>
        /// Helper instances held for the form's lifetime; each is null until constructed.
        /// </summary>
        private SuspendUpdate suspend_update;
        private HelpText help_text;

        /// <summary>
        /// Wait dialogs, for the easy preset upload (wait_form) and for connecting over TCP/IP and
        /// modem, held as fields so the form can close or update them after they are shown.
        /// </summary>
        private IpWaitForm wait_form;
        /// <summary>
        /// Unlike wait_form, this declaration names its type with the full namespace.
        /// </summary>
        private EvnoTra.Controls.IpWaitForm ip_form;
        private ModemWaitForm modem_form;

        #region Form Objects

        #region Main Form GroupBox's

        /// <summary>
        /// Top-level screen group boxes. Each screen is a GroupBox (GB prefix), and the smaller
        /// per-parameter GroupBoxes named *Panel sit inside them.
        /// </summary>
        private GroupBox GBLimiterBasic;
        private GroupBox GBLimiterHF;
        private GroupBox GBLimiterAdvanced;
        private GroupBox GBCompressor;
        private GroupBox GBAGCBasic;

        #endregion

        /// <summary>
        /// Connect and menu buttons. The updateConnectButton delegate field is typed for changing
        /// the connect button's state.
        /// </summary>
        private Button connect_btn;
        private Button menu_btn;

        #region AGCBasic GroupBox Objects
        #region AGCA Parameter Objects
        /// <summary>
        /// Pattern for a full parameter: a TextBox for the typed value, a Label for the name, a
        /// TrackBar for the position and a slider label beside it. All four are needed before the
        /// matching wrapper can keep text and slider in step.
        /// </summary>
        private TextBox agcaTextBox;
        private Label agcaLabel;
        private TrackBar agcaTrackBar;
        private VSliderLabel agcaSliderLabel;
        #endregion
        #region AGCR Parameter Objects
        private TextBox agcrTextBox;
        private Label agcrLabel;
        private VSliderLabel agcrSliderLabel;
        private TrackBar agcrTrackBar;
        #endregion
        #region AGCAG Parameter Objects
        private TextBox agcagTextBox;
        private Label agcagLabel;
        private VSliderLabel agcagSliderLabel;
        private TrackBar agcagTrackBar;
        #endregion
        #region AGCRG Parameter Objects
        private TextBox agcrgTextBox;
        private Label agcrgLabel;
        private VSliderLabel agcrgSliderLabel;
        private TrackBar agcrgTrackBar;
        #endregion
        #endregion

        #region AGCAdvanced GroupBox Objects
        private GroupBox GBAGCAdvanced;
        #region AGCGATE Parameter Objects
        private TextBox agcgateTextBox;
        private Label agcgateLabel;
        private VSliderLabel agcgateSliderLabel;
        private TrackBar agcgateTrackBar;
        #endregion
        #region AGCMAXG Parameter Objects
        private TextBox agcmaxgTextBox;
        private Label agcmaxgLabel;
        private VSliderLabel agcmaxgSliderLabel;
        private TrackBar agcmaxgTrackBar;
        #endregion
        #region AGCPSLOP Parameter Objects
        /// <summary>
        /// agcpslop and agcnslop have no TextBox, matching their integer wrappers; their value can
        /// only be seen through the slider label.
        /// </summary>
        private Label agcpslopLabel;
        private VSliderLabel agcpslopSliderLabel;
        private TrackBar agcpslopTrackBar;
        #endregion
        #region AGCNSLOP Parameter Objects
        private Label agcnslopLabel;
        private VSliderLabel agcnslopSliderLabel;
        private TrackBar agcnslopTrackBar;
        #endregion
        #region AGCMODE Parameter Objects
        /// <summary>
        /// Four agcmode choices are declared here, and a fifth, agcmodeRadioButtonNorm, sits in the
        /// Presets region. Regions do not affect compilation. In WinForms, RadioButtons are
        /// exclusive only with siblings in the same parent control, so all five must share
        /// agcmodePanel to act as one choice.
        /// </summary>
        private Label agcmodeLabel;
        private RadioButton agcmodeRadioButtonHigh;
        private RadioButton agcmodeRadioButtonMid;   
        private RadioButton agcmodeRadioButtonLow;
        private RadioButton agcmodeRadioButtonOff;
        #endregion
        #endregion

        #region Compressor GroupBox Objects
        #region CMPR Parameter Objects
        /// <summary>
        /// Compressor ratio and attack controls. Like agcpslop, they have no TextBox.
        /// </summary>
        private Label cmprLabel;
        private VSliderLabel cmprSliderLabel;
        private TrackBar cmprTrackBar;
        #endregion
        #region CMPA Parameter Objects
        private Label cmpaLabel;
        private VSliderLabel cmpaSliderLabel;
        private TrackBar cmpaTrackBar;
        #endregion
        #region CMPON Parameter Objects
        /// <summary>
        /// The compressor on/off state is a plain CheckBox, wrapped by cmponCheckBoxUpdate.
        /// </summary>
        private CheckBox cmponCheckBox;
        #endregion
        #endregion

        #region LimiterBasic GroupBox Objects
        #region LMML Parameter Objects
        /// <summary>
        /// This region holds both the limmode radio buttons and the wbdrive slider parts.
        /// wbdriveTextBox is declared in the LimiterAdvanced region and wblimTextBox appears much
        /// further down, so a parameter's parts are not always grouped together.
        /// </summary>
        private Label limmodeLabel;
        private RadioButton limmodeOffRadioButton;
        private RadioButton limmodeWbRadioButton;
        private RadioButton limmodeWbhfRadioButton;
        private Label wbdriveLabel;
        private VSliderLabel wbdriveSliderLabel;
        private TrackBar wbdriveTrackBar;
        #endregion
        #region WBLIM Parameter Objects
        private Label wblimLabel;
        private VSliderLabel wblimSliderLabel;
        private TrackBar wblimTrackBar;
        #endregion
        #endregion

        #region LimiterHF GroupBox Objects
        #region HFR Parameter Objects
        /// <summary>
        /// Three hfr speed choices. They are exclusive with each other only while they share one
        /// parent container.
        /// </summary>
        private Label hfrLabel;
        private RadioButton hfrSlowRadioButton;
        private RadioButton hfrMediumRadioButton;
        private RadioButton hfrFastRadioButton;
        #endregion
        #endregion

        #region LimiterAdvanced GroupBox Objects
        /// <summary>
        /// Input, pre-emphasis and output screen group boxes are declared in this region alongside
        /// rate88, aesin, wbgate, hflim and alogout controls.
        /// </summary>
        private GroupBox GBInput;
        private GroupBox GBPreemp;
        private GroupBox GBOutput;
        private Label rate88Label;
        private RadioButton rate88zeroRadioButton;
        private RadioButton rate88oneRadioButton;
        private Label aesinLabel;
        private RadioButton aesinAnalogRadioButton;
        private RadioButton aesinDigitalRadioButton;
        /// <summary>
        /// wbdrive's text box, kept apart from its label and TrackBar in the LMML region.
        /// </summary>
        private TextBox wbdriveTextBox;
        private TextBox wbgateTextBox;
        private Label wbgateLabel;
        private VSliderLabel wbgateSliderLabel;
        private TrackBar wbgateTrackBar;
        /// <summary>
        /// From hflim onward, parameters use HSliderLabel where the AGC and limiter-basic
        /// parameters use VSliderLabel.
        /// </summary>
        private HSliderLabel hflimhSliderLabel;
        private TextBox hflimTextBox;
        private TrackBar hflimTrackBar;
        private Label hflimLabel;
        private HSliderLabel alogouthSliderLabel;
        private TextBox alogoutTextBox;
        private TrackBar alogoutTrackBar;
        private Label alogoutLabel;
        #endregion

        #region About GroupBox Objects
        private System.Windows.Forms.GroupBox GBAbout;
        #endregion

        #region Login GroupBox Objects
        private System.Windows.Forms.GroupBox GBLogin;
        #endregion

        #region Logs GroupBox objects
        private GroupBox GBLogs;
        private Label logsMessageLabel;
        private ComboBox logsComboBox;
        #endregion

        #region Main Window Control Sub components
        #region OutputMeter components
        /// <summary>
        /// Each meter has a MeterLabel, a left and right Panel and three text Labels. The panels
        /// share names with the BarsControl fields, for example outputLeftPanel with
        /// outputLeftBarsControl.
        /// </summary>
        private MeterLabel outputMeterLabel;
        private System.Windows.Forms.Panel outputLeftPanel;
        private System.Windows.Forms.Panel outputRightPanel;
        private System.Windows.Forms.Label outputLabel;
        private System.Windows.Forms.Label outputRightLabel;
        private System.Windows.Forms.Label outputLeftLabel;
        #endregion
        #region LimitMeter components
        private MeterLabel limitMeterLabel;
        private System.Windows.Forms.Panel limitRightPanel;
        private System.Windows.Forms.Panel limitLeftPanel;
        private System.Windows.Forms.Label limitLabel;
        private System.Windows.Forms.Label limitRightLabel;
        private System.Windows.Forms.Label limitLeftLabel;
        #endregion
        #region CompMeter components
        private MeterLabel compMeterLabel;
        private System.Windows.Forms.Panel compRightPanel;
        private System.Windows.Forms.Panel compLeftPanel;
        private System.Windows.Forms.Label compLabel;
        private System.Windows.Forms.Label compRightLabel;
        private System.Windows.Forms.Label compLeftLabel;
        #endregion
        #region AGCMeter components
        private MeterLabel agcMeterLabel;
        private System.Windows.Forms.Panel agcRightPanel;
        private System.Windows.Forms.Panel agcLeftPanel;
        private System.Windows.Forms.Label agcLabel;
        private System.Windows.Forms.Label agcRightLabel;
        private System.Windows.Forms.Label agcLeftLabel;
        #endregion
        #region InputMeter components
        private MeterLabel inputMeterLabel;
        private System.Windows.Forms.Panel inputLeftPanel;
        private System.Windows.Forms.Panel inputRightPanel;
        private System.Windows.Forms.Label inputLabel;
        /// <summary>
        /// Unlike the other meters, the input meter's side labels start with a capital letter.
        /// </summary>
        private System.Windows.Forms.Label InputRightLabel;
        private System.Windows.Forms.Label InputLeftLabel;
        #endregion
        #endregion

        #region Presets GroupBox Objects
        private GroupBox GBPresets;
        /// <summary>
        /// Only factoryPresetButton0 is declared here; buttons 1 to 9 are declared later, out of
        /// order. Field order does not matter to C#, but code that fills factory_preset_buttons
        /// must list them by number.
        /// </summary>
        private Button factoryPresetButton0;
        private Button openPresetButton;
        private Label customPresetLabel;
        private TextBox presetNameTextBox;
        private Button saveToFileButton;
        /// <summary>
        /// Three custom preset slots, each a RadioButton with a TextBox; declaration order here is
        /// 1, 3, 2.
        /// </summary>
        private RadioButton customPresetRadioButton1;
        private TextBox customPresetTextBox3;
        private RadioButton customPresetRadioButton3;
        private TextBox customPresetTextBox2;
        private RadioButton customPresetRadioButton2;
        private TextBox customPresetTextBox1;
        private Label presetNameLabel;
        /// <summary>
        /// Belongs to the agcmode set by name despite its region, giving five agcmode choices in
        /// total.
        /// </summary>
        private RadioButton agcmodeRadioButtonNorm;
        #endregion

        #region Connections GroupBox Objects
        private GroupBox GBConnections;
        /// <summary>
        /// Labels for feedback and command echo text; the updateComMessage delegate field is typed
        /// for this kind of message update.
        /// </summary>
        private Label feedbackLabel;
        private Label commandEchoLabel;
        #endregion

        #region New Objects from Panels and Screens
        private GroupBox agcaPanel;
        private GroupBox agcrPanel;
        private GroupBox agcagPanel;
        private GroupBox agcrgPanel;
        private GroupBox metersGroupBox;
        private GroupBox InputPanel;
        private GroupBox AGCPanel;
        private GroupBox OutputPanel;
        private GroupBox LimitPanel;
        private GroupBox CompressorPanel;
        private GroupBox customPresetPanel;
        private GroupBox echoPanel;
        private GroupBox menuListPanel;
        private GroupBox logsTextBoxPanel;
        private GroupBox aboutPanel;
        private GroupBox presetTextPanel;
        /// <summary>
        /// PresetPanelText is a separate type from the plain presetTextPanel GroupBox it is
        /// declared next to.
        /// </summary>
        private PresetPanelText presetText;
        private GroupBox agcmodePanel;
        private GroupBox agcgatePanel;
        private GroupBox agcmaxgPanel;
        private GroupBox agcpslopPanel;
        private GroupBox agcnslopPanel;
        private GroupBox cmponPanel;
        private GroupBox cmpaPanel;
        private GroupBox cmprPanel;
        private GroupBox limmodePanel;
        private GroupBox wbdrivePanel;
        private GroupBox wblimPanel;
        private GroupBox wbgatePanel;
        private GroupBox hfrPanel;
        private GroupBox hflimPanel;
        private GroupBox rate88Panel;
        private GroupBox aesinPanel;
        private GroupBox alogoutPanel;

        /// <summary>
        /// Status text holder. The updateStatus delegate field is typed for status updates.
        /// </summary>
        private System.Windows.Forms.GroupBox statusGroupBox;
        private System.Windows.Forms.Label statusLabel;

        /// <summary>
        /// Two picture boxes, one for connected and one for disconnected, with one label. Showing
        /// the right state means making exactly one of them visible.
        /// </summary>
        private System.Windows.Forms.GroupBox connectedGroupBox;
        private System.Windows.Forms.PictureBox disconnectedPictureBox;
        private System.Windows.Forms.Label connectedLabel;
        private System.Windows.Forms.PictureBox connectedPictureBox;

        /// <summary>
        /// Admin screen controls for login state, login and password change. loggedin and loggedout
        /// picture boxes follow the same two-image pattern as connect state.
        /// </summary>
        private System.Windows.Forms.GroupBox GBAdmin;
        private System.Windows.Forms.GroupBox changePassPanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox loggedoutPictureBox;
        private System.Windows.Forms.PictureBox loggedinPictureBox;
        private System.Windows.Forms.Label logcheckLabel;
        private System.Windows.Forms.Button logoutButton;

        /// <summary>
        /// Login inputs. loginErrorLabel is separate from loginStatusLabel further down.
        /// </summary>
        private System.Windows.Forms.GroupBox loginPanel;
        private System.Windows.Forms.Button loginButton;
        private System.Windows.Forms.Label loginLabel;
        private System.Windows.Forms.TextBox loginTextBox;
        private System.Windows.Forms.Label loginErrorLabel;

        private System.Windows.Forms.GroupBox changePassHelpGroupBox;
        private System.Windows.Forms.GroupBox changePassGroupBox;
        private System.Windows.Forms.Label changePassLabel;
        private System.Windows.Forms.Label newPassLabel;
        /// <summary>
        /// Password change uses three TextBoxes, old, new and retyped. Comparing the new and
        /// retyped values is the only way to catch a typing mistake before sending.
        /// </summary>
        private System.Windows.Forms.TextBox newPassTextBox;
        private System.Windows.Forms.Button changePassButton;
        private System.Windows.Forms.Label retypePassLabel;
        private System.Windows.Forms.TextBox retypePassTextBox;
        private System.Windows.Forms.TextBox oldPassTextBox;
        private System.Windows.Forms.Label oldPassLabel;

        private System.Windows.Forms.GroupBox loginStatusGroupBox;
        private System.Windows.Forms.Label loginStatusLabel;

        /// <summary>
        /// The undoButton sits beside the updateUndoStack delegate field, which is typed for undo
        /// changes.
        /// </summary>
        private Button undoButton;
        private Label cmponLabel;

        /// <summary>
        /// Read-only rich text boxes for help text on several screens (change password,
        /// preemphasis, logs, save CPU).
        /// </summary>
        private ReadOnlyRichTextBox changePasswordTextBox;
        private ReadOnlyRichTextBox preempTextBox;
        private ReadOnlyRichTextBox logsTextBox;
        private ReadOnlyRichTextBox saveCpuRichTextBox;

        /// <summary>
        /// The modes screen has its own help text box and button.
        /// </summary>
        private System.Windows.Forms.GroupBox GBModes;
        private System.Windows.Forms.GroupBox modesTextGroupBox;
        private ReadOnlyRichTextBox modesTextBox;
        private System.Windows.Forms.Button modesButton;

        /// <summary>
        /// The easy screens start here: audio correction, input setup, output setup and loudness.
        /// Each has a controls GroupBox and a text GroupBox holding a ReadOnlyRichTextBox.
        /// </summary>
        private System.Windows.Forms.GroupBox GBEasyAudioCorrection;

        private System.Windows.Forms.GroupBox easyLoudnessControlsGroupBox;
        private HSliderLabel easyLoudnesshSliderLabel;
        private System.Windows.Forms.Label easyLoudnessLabel;
        private System.Windows.Forms.TrackBar easyLoudnessTrackBar;

        private System.Windows.Forms.GroupBox easyAudioCorrectionGroupBox;
        private HSliderLabel easyCorrectionSpeedhSliderLabel;
        private System.Windows.Forms.Label easyCorrectionSpeedLabel;
        private System.Windows.Forms.TrackBar easyCorrectionSpeedTrackBar;
        private HSliderLabel easyCorrectionhSliderLabel;
        private System.Windows.Forms.Label easyCorrectionLabel;
        private System.Windows.Forms.TrackBar easyCorrectionTrackBar;
        private HSliderLabel easyCaptureRangehSliderLabel;
        private System.Windows.Forms.Label easyCaptureRangeLabel;
        private System.Windows.Forms.TrackBar easyCaptureRangeTrackBar;

        /// <summary>
        /// Easy input setup: aingain and dingain sliders with text boxes, and an aesin
        /// analog/digital choice, mirroring the expert input controls.
        /// </summary>
        private System.Windows.Forms.GroupBox GBEasyInputSetup;
        private System.Windows.Forms.GroupBox easyInputSetupGroupBox;
        private HSliderLabel easyAingainhSliderLabel;
        private System.Windows.Forms.Label easyAingainLabel;
        private System.Windows.Forms.TrackBar easyAingainTrackBar;
        private HSliderLabel easyDingainhSliderLabel;
        private System.Windows.Forms.Label easyDingainLabel;
        private System.Windows.Forms.TrackBar easyDingainTrackBar;
        private System.Windows.Forms.GroupBox easyAesinGroupBox;
        private System.Windows.Forms.Label easyAesinLabel;
        private System.Windows.Forms.RadioButton easyAesinAnalogRadioButton;
        private System.Windows.Forms.RadioButton easyAesinDigitalRadioButton;

        /// <summary>
        /// Easy output setup. Its controls are declared lower down: easyAesout and easyAlogout
        /// sliders, and easyRate88, easyTimeConstant, easyHalfout, easyLimmode and easyLink radio
        /// groups.
        /// </summary>
        private System.Windows.Forms.GroupBox GBEasyOutputSetup;

        private ReadOnlyRichTextBox easyOutputSetupTextBox;
        private ReadOnlyRichTextBox easyInputSetupTextBox;
        private ReadOnlyRichTextBox easyLoudnessTextBox;
        private ReadOnlyRichTextBox easyCorrectionTextBox;

        private System.Windows.Forms.GroupBox easyInputSetupControlsGroupBox;

        private System.Windows.Forms.GroupBox easyInputSetupTextGroupBox;

        private System.Windows.Forms.GroupBox easyAudioCorrectionTextGroupBox;

        private System.Windows.Forms.GroupBox easyAudioCorrectionControlsGroupBox;

        private System.Windows.Forms.GroupBox GBEasyAudioLoudness;

        private System.Windows.Forms.GroupBox easyLoudnessGroupBox;

        private System.Windows.Forms.GroupBox easyLoudnessTextGroupBox;

        private System.Windows.Forms.TextBox easyDingainTextBox;

        private System.Windows.Forms.TextBox easyAingainTextBox;

        /// <summary>
        /// wblim's TextBox, declared here, far from its Label and TrackBar in the WBLIM region.
        /// </summary>
        private System.Windows.Forms.TextBox wblimTextBox;


        /// <summary>
        /// Expert input gain parameter parts, each following the Panel, slider label, TextBox,
        /// Label, TrackBar pattern.
        /// </summary>
        private System.Windows.Forms.GroupBox aingainPanel;
        private HSliderLabel aingainhSliderLabel;
        private System.Windows.Forms.TextBox aingainTextBox;
        private System.Windows.Forms.Label aingainLabel;
        private System.Windows.Forms.TrackBar aingainTrackBar;

        /// <summary>
        /// hpfilno has no TextBox, consistent with its integer wrapper.
        /// </summary>
        private System.Windows.Forms.GroupBox hpfilnoPanel;
        private HSliderLabel hpfilnoSliderLabel;
        private System.Windows.Forms.Label hpfilnoLabel;
        private System.Windows.Forms.TrackBar hpfilnoTrackBar;

        /// <summary>
        /// Full or half output choice; the easy screen has its own copy, easyHalfoutFullRadioButton
        /// and easyHalfoutHalfRadioButton.
        /// </summary>
        private System.Windows.Forms.GroupBox halfoutPanel;
        private System.Windows.Forms.Label halfoutLabel;
        private System.Windows.Forms.RadioButton halfoutFullRadioButton;
        private System.Windows.Forms.RadioButton halfoutHalfRadioButton;

        private System.Windows.Forms.GroupBox dingainPanel;
        private HSliderLabel dingainhSliderLabel;
        private System.Windows.Forms.TextBox dingainTextBox;
        private System.Windows.Forms.Label dingainLabel;
        private System.Windows.Forms.TrackBar dingainTrackBar;

        private System.Windows.Forms.GroupBox aesoutPanel;
        private HSliderLabel aesouthSliderLabel;
        private System.Windows.Forms.TextBox aesoutTextBox;
        private System.Windows.Forms.Label aesoutLabel;
        private System.Windows.Forms.TrackBar aesoutTrackBar;

        /// <summary>
        /// About screen labels, including controller and DSP revision labels. The updateVersionText
        /// delegate field is typed for version text.
        /// </summary>
        private System.Windows.Forms.GroupBox aboutTitlePanel;
        private System.Windows.Forms.Label aboutDateLabel;
        private System.Windows.Forms.Label aboutTitleLabel;

        private System.Windows.Forms.GroupBox aboutProcessorPanel;
        private System.Windows.Forms.Label aboutDspLabel;
        private System.Windows.Forms.Label aboutControllerLabel;

        private System.Windows.Forms.GroupBox aboutRevisionPanel;
        private System.Windows.Forms.Label dspDateLabel;
        private System.Windows.Forms.Label dspRevisionLabel;
        private System.Windows.Forms.PictureBox aboutLogoPictureBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox modesButtonGroupBox;
        private System.Windows.Forms.GroupBox easyRate88GroupBox;
        private System.Windows.Forms.Label easyRate88Label;
        private System.Windows.Forms.RadioButton easyRate88ZeroRadioButton;
        private System.Windows.Forms.RadioButton easyRate88OneRadioButton;
        private System.Windows.Forms.GroupBox outputSetupGroupBox;
        private System.Windows.Forms.GroupBox easyOutputSetupTextGroupBox;
        private System.Windows.Forms.GroupBox easyTimeConstantGroupBox;
        /// <summary>
        /// The easy time-constant choice uses buttons named 50us and 75us, matching the expert
        /// t50usRadioButton and t75usRadioButton.
        /// </summary>
        private System.Windows.Forms.RadioButton easy50usRadioButton;
        private System.Windows.Forms.RadioButton easy75usRadioButton;
        private System.Windows.Forms.Label easyt50usLabel;
        private System.Windows.Forms.GroupBox easyHalfoutGroupBox;
        private System.Windows.Forms.Label easyHalfoutLabel;
        private System.Windows.Forms.RadioButton easyHalfoutFullRadioButton;
        private System.Windows.Forms.RadioButton easyHalfoutHalfRadioButton;
        private System.Windows.Forms.GroupBox easyOutputSetupControlsGroupBox;
        private System.Windows.Forms.TextBox easyAesoutTextBox;
        private System.Windows.Forms.TextBox easyAlogoutTextBox;
        private HSliderLabel easyAesouthSliderLabel;
        private System.Windows.Forms.TrackBar easyAesoutTrackBar;
        private HSliderLabel easyAlogouthSliderLabel;
        private System.Windows.Forms.Label easyAesoutLabel;
        private System.Windows.Forms.Label easyAlogoutLabel;
        private System.Windows.Forms.TrackBar easyAlogoutTrackBar;
        private System.Windows.Forms.GroupBox easyLimmodeGroupBox;
        private System.Windows.Forms.Label easyLimmodeLabel;
        private System.Windows.Forms.RadioButton easyLimmodeFMRadioButton;
        private System.Windows.Forms.RadioButton easyLimmodeStudioRadioButton;
        private System.Windows.Forms.GroupBox easyLinkGroupBox;
        private System.Windows.Forms.Label easyLinkLabel;
        private System.Windows.Forms.RadioButton easyLinkMonoRadioButton;
        private System.Windows.Forms.RadioButton easyLinkStereoRadioButton;
        /// <summary>
        /// Checkbox in the preset area; unloadGroupBox follows it.
        /// </summary>
        private System.Windows.Forms.CheckBox loadSetupCheckBox;
        private System.Windows.Forms.GroupBox unloadGroupBox;
        /// <summary>
        /// Factory preset buttons 1 to 9, declared in the order 2, 6, 7, 3, 1, 5, 8, 4, 9.
        /// </summary>
        private System.Windows.Forms.Button factoryPresetButton2;
        private System.Windows.Forms.Button factoryPresetButton6;
        private System.Windows.Forms.Button factoryPresetButton7;
        private System.Windows.Forms.Button factoryPresetButton3;
        private System.Windows.Forms.Button factoryPresetButton1;
        private System.Windows.Forms.Button factoryPresetButton5;
        private System.Windows.Forms.Button factoryPresetButton8;
        private System.Windows.Forms.Button factoryPresetButton4;
        private System.Windows.Forms.Label factoryPresetLabel;
        private System.Windows.Forms.Button factoryPresetButton9;

        private GroupBox factoryPresetPanel;
        private GroupBox visitGroupBox;
        /// <summary>
        /// LinkLabel with its visit label and group box on the help or about side.
        /// </summary>
        private LinkLabel selrolioLinkLabel;
        private Label visitLabel;
        private GroupBox GBConfig;
        /// <summary>
        /// The single TreeView for navigation. expert_nodes and easy_nodes hold the node sets it
        /// can display.
        /// </summary>
        private TreeView menuList;
        private GroupBox preempHelpGroupBox;
        private GroupBox preempPanel;
        private Label preempLabel;
        private RadioButton preempOffRadioButton;
        private RadioButton preempOnRadioButton;
        private GroupBox t50usPanel;
        private Label t50usLabel;
        private RadioButton t75usRadioButton;
        private RadioButton t50usRadioButton;
        private GroupBox groupBox5;
        private GroupBox configGroupBox;
        private GroupBox saveCpuGroupBox;
        private GroupBox meterSpeedPanel;
        /// <summary>
        /// Meter speed choices fps12, fps17 and fps25. fps3RadioButton, declared further down,
        /// follows the same naming, and it is exclusive with these only if it shares
        /// meterSpeedPanel.
        /// </summary>
        private RadioButton fps12RadioButton;
        private Label meterSpeedLabel;
        private RadioButton fps17RadioButton;
        private RadioButton fps25RadioButton;
        /// <summary>
        /// Apply and remove skin choices; the skin field holds the SkinCrafter instance.
        /// </summary>
        private GroupBox customSkinGroupBox;
        private RadioButton applySkinRadioButton;
        private RadioButton removeSkinRadioButton;
        private Label customSkinLabel;
        private GroupBox groupBox3;
        /// <summary>
        /// Two Panels under limiter advanced, a back and a front. The same pair shape appears later
        /// as manualsPanelBack and manualsPanelFront.
        /// </summary>
        private Panel limiterAdvancedBack;
        private Panel limiterAdvancePanel;

        /// <summary>
        /// Advanced limiter timing parameters wbsr, wbrg, wbsa, wbfr and wbfa, each with a TextBox
        /// and HSliderLabel, matching decimal wrappers near the top.
        /// </summary>
        private System.Windows.Forms.GroupBox wbsrPanel;
        private System.Windows.Forms.Label wbsrLabel;
        private HSliderLabel wbsrhSliderLabel;
        private System.Windows.Forms.TextBox wbsrTextBox;
        private System.Windows.Forms.TrackBar wbsrTrackBar;

        private System.Windows.Forms.GroupBox wbrgPanel;
        private HSliderLabel wbrghSliderLabel;
        private System.Windows.Forms.TextBox wbrgTextBox;
        private System.Windows.Forms.Label wbrgLabel;
        private System.Windows.Forms.TrackBar wbrgTrackBar;

        private System.Windows.Forms.GroupBox wbsaPanel;
        private System.Windows.Forms.Label wbsaLabel;
        private HSliderLabel wbsahSliderLabel;
        private System.Windows.Forms.TextBox wbsaTextBox;
        private System.Windows.Forms.TrackBar wbsaTrackBar;

        private System.Windows.Forms.GroupBox wbfrPanel;
        private System.Windows.Forms.Label wbfrLabel;
        private HSliderLabel wbfrhSliderLabel;
        private System.Windows.Forms.TextBox wbfrTextBox;
        private System.Windows.Forms.TrackBar wbfrTrackBar;

        private System.Windows.Forms.GroupBox wbfaPanel;
        private HSliderLabel wbfahSliderLabel;
        private System.Windows.Forms.TextBox wbfaTextBox;
        private System.Windows.Forms.Label wbfaLabel;
        private System.Windows.Forms.TrackBar wbfaTrackBar;
        /// <summary>
        /// Daypart screen with an open button. The updateDaypartList delegate field is typed for
        /// updating daypart data.
        /// </summary>
        private GroupBox GBDaypart;
        private GroupBox daypartGroupBox;
        private Button daypartOpenButton;
        private Label label1;
        private RadioButton fps3RadioButton;
        private Button saveButton;
        private GroupBox userPresetPanel;
        private Label userPresetLabel;
        private ComboBox userPresetComboBox;
        private Button loadRcbPresetButton;
        private Button deleteRcbPresetButton;
        /// <summary>
        /// Three connection-type radio buttons (USB here, IP and modem further down) sit near
        /// different panels. They act as one exclusive choice only if they share one parent
        /// container.
        /// </summary>
        private RadioButton connectUsbRadioButton;
        private GroupBox connectionTypePanel;
        private Label connectionTypeLabel;
        /// <summary>
        /// Labels showing serial port defaults: data bits, stop bits, parity, handshake, timeout
        /// and baud rate.
        /// </summary>
        private GroupBox portDefaultsGroupBox;
        private Label dataBitsLabel;
        private Label stopbitsLabel;
        private Label parityLabel;
        private Label handshakeLabel;
        private Label timeoutLabel;
        private Label baudrateLabel;
        private GroupBox comsConnectPanel;
        /// <summary>
        /// COM port picker with rescan and select buttons.
        /// </summary>
        private ComboBox comportComboBox;
        private Label comportLabel;
        private Button selectUsbButton;
        private Button rescanPortsButton;
        private Label controllerVersionLabel;
        private RadioButton connectIPRadioButton;
        private GroupBox configureConnectionsGroupBox;
        private Label internetSetupLabel;
        private Button modemSetupButton;
        private GroupBox ipConnectPanel;
        private GroupBox ipDefaultsGroupBox;
        private Label portAddressLabel;
        private Label colonLabel3;
        private Label ipAddressLabel;
        /// <summary>
        /// IP address and port inputs; colonLabel3 and colonLabel4 separate the address from the
        /// port visually.
        /// </summary>
        private TextBox portAddressTextBox;
        private TextBox ipAddressTextBox;
        private Label colonLabel4;
        private Label connectIPLabel;
        private Label connectUsbLabel;
        private GroupBox modemConnectPanel;
        private GroupBox modemSetupGroupBox;
        private Label modemSetupHelpLabel;
        private Label connectModemLabel;
        private RadioButton connectModemRadioButton;
        private Button configurePCModemButton;
        private Button ipSetupButton;
        private GroupBox GBSystem;
        /// <summary>
        /// Alarm threshold and time sliders, each with a TextBox and HSliderLabel.
        /// </summary>
        private GroupBox alarmLeftGroupBox;
        private HSliderLabel alarmLefthSliderLabel;
        private TextBox alarmLeftTextBox;
        private Label alarmLeftLabel;
        private TrackBar alarmLeftTrackBar;
        private GroupBox alarmTimeGroupBox;
        private HSliderLabel alarmTimehSliderLabel;
        private TextBox alarmTimeTextBox;
        private Label alarmTimeLabel;
        private TrackBar alarmTimeTrackBar;
        private GroupBox alarmRightGroupBox;
        private HSliderLabel alarmRighthSliderLabel;
        private TextBox alarmRightTextBox;
        private Label alarmRightLabel;
        private TrackBar alarmRightTrackBar;
        /// <summary>
        /// On/off choice under ITU; two buttons in one GroupBox.
        /// </summary>
        private GroupBox ituGroupBox;
        private RadioButton ituOnRadioButton;
        private Label ituLabel;
        private RadioButton ituOffRadioButton;
        /// <summary>
        /// Mono/stereo link choice; easyLinkMonoRadioButton and easyLinkStereoRadioButton form the
        /// easy copy.
        /// </summary>
        private GroupBox linkPanel;
        private Label linkLabel;
        private RadioButton linkMonoRadioButton;
        private RadioButton linkStereoRadioButton;
        private GroupBox updateGroupBox;
        private GroupBox updateHelpGroupBox;
        private ReadOnlyRichTextBox updateRichTextBox;
        private Button updateDspButton;
        /// <summary>
        /// Timeout pickers for IP and modem, each a ComboBox with its own label. The updateTimeout
        /// delegate field is typed for timeout changes.
        /// </summary>
        private ComboBox ipTimeoutComboBox;
        private Label ipTimeoutLabel;
        private GroupBox configurePCModemGroupBox;
        private ComboBox modemTimeoutComboBox;
        private Label modemTimeoutLabel;
        private GroupBox modemConnectGroupBox;
        private Label modemPhoneLabel;
        /// <summary>
        /// Modem phone number input and modem COM port picker with its own scan button, separate
        /// from the USB port picker.
        /// </summary>
        private TextBox modemPhoneTextBox;
        private ComboBox modemComPortComboBox;
        private Button scanModemPortsButton;
        private Label modemComPortLabel;
        private GroupBox kneeGroupBox;
        private Label kneeLabel;
        /// <summary>
        /// Soft and hard knee choices, handled by the kneeButtonUpdate wrapper of type
        /// UpdateLimkneeRadioButton.
        /// </summary>
        private RadioButton softKneeRadioButton;
        private RadioButton hardKneeRadioButton;
        /// <summary>
        /// Help screen with a manuals group box and a back/front Panel pair.
        /// </summary>
        private GroupBox GBHelp;
        private System.Windows.Forms.GroupBox manualLinksGroupBox;
        private System.Windows.Forms.Panel manualsPanelBack;
        private System.Windows.Forms.Panel manualsPanelFront;
        #endregion
        #endregion

        /// <summary>
        /// The container Windows Forms designer code uses to track non-control components. It stays
        /// null until assigned, so any disposal code must check for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
