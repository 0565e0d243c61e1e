/*
 * Sets up the main window when it is built and handles its startup-time settings. The constructor
 * wires update delegates and helper objects, runs a fixed sequence of Init methods while layout is
 * suspended, then sets the disconnected, logged-out starting view, builds the manual links and
 * restores the title. The optional skin object decides in InitSkin whether trackbars are resized
 * and controls are marked for or excluded from skin drawing, or whether plain colours are used
 * instead. The shared suspend_update flag lets init code check radio buttons without their
 * CheckedChanged handlers prompting, restarting or saving to the Defaults.Instance settings. The
 * meter-speed handlers push a command string and tick interval to coms, and a frame rate to every
 * bar control in meterbar_list.
 */
namespace WelroTo
{
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using System.ComponentModel;
    using EvnoTra.Connections;
    using EvnoTra.Controls;
    using EvnoTra.Controls.Utils;
    using EvnoTra.Preset;
    using EvnoTra.Utils;
    using DMSoft;

    /// <summary>
    /// Main Form
    /// </summary>
    internal partial class MainForm : Form
    {
        /// <summary>
        /// Base Constructor
        /// </summary>
        public MainForm(DMSoft.SkinCrafter skin)
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            // Names the thread that runs this constructor, so it can be told apart in a debugger
            // and by any code that reads Thread.Name.
            Thread.CurrentThread.Name = "MainThread";

            // May be null. InitSkin and SetManualLinksProperties test for null and fall back to
            // unskinned colours, and ApplySkinCustomizations is reached only when it is set.
            this.skin = skin;                       // The Skin Object

            // Pairs with ResumeLayout at the end of the constructor, so the many size, position
            // and visibility changes made by the Init methods are laid out together rather than
            // one by one.
            this.SuspendLayout();                   // Suspends all incoming inits while we are initting

            // Delegates
            this.updateBars = new UpdateBarsDelegate(this.UpdateBars);
            // Like updateBars above, each field wraps one of this form's own methods. All of them
            // are assigned before LogView, Coms and HelpText receive the form below, so none of
            // those objects finds a null delegate field if it reaches one through the form.
            this.updateStatus = new UpdateStatusDelegate(this.UpdateStatus);
            this.updateConnectButton = new UpdateConnectButtonDelegate(this.UpdateConnectButton);
            this.updateLog = new UpdateLogsDelegate(this.UpdateLog);
            this.updateLogLabel = new UpdateLogsLabelDelegate(this.UpdateLogLabel);
            this.updateLogText = new UpdateLogsTextBoxDelegate(this.UpdateLogText);
            this.rewriteLogText = new RewriteLogsTextBoxDelegate(this.RewriteLogText);
            this.updateLogComboBox = new UpdateLogsComboBoxDelegate(this.UpdateLogComboBox);
            this.blanketErrorReport = new BlanketErrorDelegate(this.BlanketErrorReport);
            this.updateComMessage = new UpdateComMessageDelegate(this.UpdateComMessage);
            this.updateLogout = new UpdateLogoutDelegate(this.UpdateLogout);
            this.updateTimeout = new UpdateTimeoutDelegate(this.UpdateTimeout);
            this.updateUndoStack = new UpdateUndoStackDelegate(this.UpdateUndoStack);
            this.updateLogin = new UpdateLoginDelegate(this.UpdateLogin);
            // Field names do not always match their targets: blanketUpdate wraps UpdateControls
            // here, and resetCursor below wraps SetDefaultCursor, so trace calls by method name.
            this.blanketUpdate = new UpdateControlsDelegate(this.UpdateControls);
            this.loadMultiValueList = new UpdateMultiValueListDelegate(this.LoadMultiValueList);
            this.loadMultiValueItem = new UpdateMultiValueItemDelegate(this.LoadMultiValueItem);
            this.updateFactoryButtonText = new UpdateFactoryButtonTextDelegate(this.UpdateFactoryButtonText);
            this.updateVersionText = new UpdateVersionTextDelegate(this.UpdateVersionText);
            this.updateDaypartList = new UpdateDaypartListDelegate(this.UpdateDaypartList);
            this.uploadEasyModeList = new UploadEasyModeListDelegate(this.UploadEasyModeList);
            this.resetCursor = new ResetCursorDelegate(this.SetDefaultCursor);
            this.updateIpAddresses = new UpdateIpAddressesDelegate(this.UpdateIpAddresses);
            this.updateModemText = new UpdateModemTextDelegate(this.UpdateModemText);
            this.comsCountdown = new ComsCountdownDelegate(this.ComsCountdown);


            // MainForm_Closed runs once the form has closed.
            this.Closed += new EventHandler(MainForm_Closed);

            this.view_log = new LogView(this);
            // The single communication object for the form. PresetController in InitStartup and
            // the meter-speed handlers use this same instance, so it has to exist before the Init
            // calls.
            this.coms = new Coms(this);             // Communication Channel
            // Starts as false, so CheckedChanged handlers act normally. InitSaveCpu raises it only
            // while it sets radio buttons from stored settings.
            this.suspend_update = new SuspendUpdate(false);
            // Supplies the RTF texts used by InitSaveCpu and by the skin dialogs.
            this.help_text = new HelpText(this);
            // Records the group box last shown for each area. InitStartup fills its three entries
            // with the starting boxes.
            this.last_groupbox = new LastGroupBox();
            
            // Basic inits
            this.UpdateStatus("Not Connected");

            // The Init calls run in this order, and the existing note keeps InitStartup last.
            // InitSaveCpu runs before InitSkin, and InitSkin before InitManuals, so the manual
            // links are created after the skin pass and apply skin handling themselves in
            // SetManualLinksProperties.
            this.InitMenu();
            this.InitMeters();
            this.InitAGCBasic();
            this.InitAGCAdvanced();
            this.InitCompressor();
            this.InitLimiterBasic();
            this.InitLimiterAdvanced();
            this.InitLimiterHF();
            this.InitInput();
            this.InitOutput();
            this.InitPreemphasis();
            this.InitSystem();
            this.InitPresets();
            this.InitEasyMode();
            this.InitLogs();
            this.InitConnections();
            this.InitLogin();
            this.InitModes();
            this.InitUpdate();
            this.InitSaveCpu();
            this.InitSkin();
            this.InitStartup();     // Has to be last;

            // Initial
            this.menuListPanel.Show();  
            this.commandEchoLabel.Show();
            this.echoPanel.Show();

            // All three preset panels start hidden. Each status pair below shows only its
            // disconnected or logged-out picture while the other stays hidden, matching the Not
            // Connected status set above.
            this.customPresetPanel.Hide();
            this.userPresetPanel.Hide();
            this.factoryPresetPanel.Hide();
            this.connectedLabel.Text = "Disconnected";
            this.disconnectedPictureBox.Show();
            this.connectedPictureBox.Hide();
            this.logcheckLabel.Text = "Logged-out";
            this.loggedoutPictureBox.Show();
            this.loggedinPictureBox.Hide();

            // With no manuals found, this shows one disabled placeholder label instead of links.
            this.InitManuals();

            // Header Initial
            this.mode_titlebar_text = this.Text;
            // The title saved on the line above is the one InitializeComponent set. SetModeText
            // copies mode_titlebar_text into Text, so later changes to that field reach the title
            // bar only through SetModeText.
            this.SetModeText();

            // Applies the layout that SuspendLayout deferred, now that every control has its final
            // size, position and visibility.
            this.ResumeLayout();  
        }

        #region Manuals

        /// <summary>
        /// Lists each manual as a LinkLabel in manualsPanelFront at x = 2, starting at y = 5 and
        /// stepping 20 pixels: the first link sits at (2, 5) and the third at (2, 45). If loadPaths
        /// returns false, the panel gets a single disabled label with no click handler.
        /// </summary>
        private void InitManuals()
        {
            ManualLinks links = new ManualLinks(this);

            // The placeholder appears only when loadPaths returns false. If it returns true but
            // yields no manuals, the panel is left empty.
            if (links.loadPaths())
            {
                int y = 5;
                foreach (EvnoTra.Utils.ManualData manual in links)
                {
                    LinkLabel link = new LinkLabel();
                    this.SetManualLinksProperties(link);
                    // Only real manual links get this handler; the placeholder in the other branch
                    // has none.
                    link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(link_LinkClicked);
                    link.LinkBehavior = LinkBehavior.HoverUnderline;
                    link.Text = manual.DisplayName;
                    // Links[0] is the default link a LinkLabel keeps over its whole text. Its
                    // LinkData carries the manual's FullName, which link_LinkClicked passes on to
                    // StartProcess, while DisplayName is only what the user sees.
                    link.Links[0].LinkData = manual.FullName;
                    this.manualsPanelFront.Controls.Add(link);
                    link.Location = new Point(2, y);
                    y += 20;
                }
            }
            else
            {
                LinkLabel link = new LinkLabel();
                this.SetManualLinksProperties(link);
                link.LinkBehavior = LinkBehavior.NeverUnderline;
                link.Text = "Manuals Not Installed";
                this.manualsPanelFront.Controls.Add(link);
                link.Location = new Point(2, 5);
                // Disabling the default link draws the text in DisabledLinkColor and stops it from
                // responding to clicks.
                link.Links[0].Enabled = false;
            }
        }
        
        /// <summary>
        /// Shared styling for every manual link and for the placeholder. With a skin present, the
        /// link is excluded from skin drawing and given the skin's back colour. Reading Handle
        /// creates the window handle if it does not exist yet, before the link is added to the
        /// panel.
        /// </summary>
        private void SetManualLinksProperties(LinkLabel link)
        {
            if (this.skin != null)
            {
                this.skin.DoNotDecorate(link.Handle.ToInt32());
                link.BackColor = Defaults.Instance.SkinBackColor;
            }
            
            // AutoSize sizes each label to its own display name, while InitManuals still places
            // the labels a fixed 20 pixels apart.
            link.AutoSize = true;
            // The link and visited colours are the same, so a manual that has been opened looks no
            // different. ActiveLinkColor shows only while the link is being clicked.
            link.LinkColor = Color.FromArgb(0, 66, 56);
            link.ActiveLinkColor = Color.Firebrick;
            link.VisitedLinkColor = Color.FromArgb(0, 66, 56);
            link.DisabledLinkColor = Color.FromArgb(155, 155, 155);
        }

        /// <summary>
        /// LinkData is set only on manual links, so this handler relies on the FullName stored
        /// there. ToString turns it back into the string that StartProcess takes.
        /// </summary>
        private void link_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.StartProcess(e.Link.LinkData.ToString());
        }


        #endregion

        #region Startup

        /// <summary>
        /// Inits the startup panels
        /// </summary>
        private void InitStartup()
        {
            // Holds ten factory buttons, three custom radio buttons and three custom text boxes.
            // The arrays are zero-based while the custom controls are numbered from 1, so
            // customPresetTextBox1 sits at index 0.
            this.factory_preset_buttons = new Button[10];
            this.custom_preset_buttons = new RadioButton[3];
            this.custom_preset_textboxes = new TextBox[3];

            // Assign buttons
            factory_preset_buttons[0] = this.factoryPresetButton0;
            factory_preset_buttons[1] = this.factoryPresetButton1;
            factory_preset_buttons[2] = this.factoryPresetButton2;
            factory_preset_buttons[3] = this.factoryPresetButton3;
            factory_preset_buttons[4] = this.factoryPresetButton4;
            factory_preset_buttons[5] = this.factoryPresetButton5;
            factory_preset_buttons[6] = this.factoryPresetButton6;
            factory_preset_buttons[7] = this.factoryPresetButton7;
            factory_preset_buttons[8] = this.factoryPresetButton8;
            factory_preset_buttons[9] = this.factoryPresetButton9;

            custom_preset_textboxes[0] = this.customPresetTextBox1;
            custom_preset_textboxes[1] = this.customPresetTextBox2;
            custom_preset_textboxes[2] = this.customPresetTextBox3;

            custom_preset_buttons[0] = this.customPresetRadioButton1;
            custom_preset_buttons[1] = this.customPresetRadioButton2;
            custom_preset_buttons[2] = this.customPresetRadioButton3;

            // The controller takes its counts from the array lengths, 10 and 3, so resizing an
            // array above also changes what the controller is told. coms must already exist from
            // the constructor.
            this.p_control = new PresetController(this, this.coms, this.factory_preset_buttons.Length, this.custom_preset_buttons.Length);

            // GBConnections, GBEasyAudioCorrection and GBAGCBasic become the starting boxes for
            // the menu, easy and expert entries.
            this.last_groupbox.LastMenuBox = this.GBConnections;
            this.last_groupbox.LastEasyBox = this.GBEasyAudioCorrection;
            this.last_groupbox.LastExpertBox = this.GBAGCBasic;
        }
        #endregion

        #region Process
        /// <summary>
        /// Runs the process called link
        /// </summary>
        /// <param name="link"></param>
        private void StartProcess(string link)
        {
            // Each call creates a new OpenProcess bound to this form and hands it the target to
            // start. The manual links pass a manual's FullName here.
            OpenProcess op = new OpenProcess(this);
            op.Start(link);
        }
        #endregion

        #region Title
        /// <summary>
        /// Sets the Mode text in the title
        /// </summary>
        private void SetModeText()
        {
            // Restores the title saved in the constructor. While mode_titlebar_text is unchanged,
            // the title stays as the designer set it.
            this.Text = this.mode_titlebar_text;
        }
        #endregion

        #region Skin

        /// <summary>
        /// With a skin, trackbars are resized first and skin marks are applied second. Without one,
        /// the menu list gets a light grey (245, 245, 245) back colour. When Defaults reports no
        /// skin file, the custom skin group box is also disabled, along with every control inside
        /// it.
        /// </summary>
        private void InitSkin()
        {
            if (this.skin != null)
            {
                this.SetSkinCoords();

                this.ApplySkinCustomizations();
            }
            else
            {
                this.menuList.BackColor = Color.FromArgb(245, 245, 245);

                if (!Defaults.Instance.HaveSkinFile)
                {
                    this.customSkinGroupBox.Enabled = false;
                }
            }

            
        }
        /// <summary>
        /// Sets the skin coord locations
        /// </summary>
        private void SetSkinCoords()
        {
            // Equal minimum and maximum sizes hold the skinned window at 840 by 566 pixels, so the
            // user cannot resize it.
            this.MaximumSize =  new Size(840, 566);
            this.MinimumSize = new Size(840, 566);

            // FIX ALL TRACKBARS
            agcaTrackBar.Location = new Point(42, agcaTrackBar.Location.Y);
            // Vertical trackbars keep their Y position but move to a set X: 42 for agca, agcr,
            // cmpa and cmpr, and 45 for the others. Each one narrows to 24 pixels and loses its
            // tick marks.
            agcaTrackBar.Width = 24;
            agcaTrackBar.TickStyle = TickStyle.None;

            agcrTrackBar.Location = new Point(42, agcrTrackBar.Location.Y);
            agcrTrackBar.Width = 24;
            agcrTrackBar.TickStyle = TickStyle.None;
            
            cmpaTrackBar.Location = new Point(42, cmpaTrackBar.Location.Y);
            cmpaTrackBar.Width = 24;
            cmpaTrackBar.TickStyle = TickStyle.None;

            cmprTrackBar.Location = new Point(42, cmprTrackBar.Location.Y);
            cmprTrackBar.Width = 24;
            cmprTrackBar.TickStyle = TickStyle.None;

            agcagTrackBar.Location = new Point(45, agcagTrackBar.Location.Y);
            agcagTrackBar.Width = 24;
            agcagTrackBar.TickStyle = TickStyle.None;

            agcrgTrackBar.Location = new Point(45, agcrgTrackBar.Location.Y);
            agcrgTrackBar.Width = 24;
            agcrgTrackBar.TickStyle = TickStyle.None;

            agcgateTrackBar.Location = new Point(45, agcgateTrackBar.Location.Y);
            agcgateTrackBar.Width = 24;
            agcgateTrackBar.TickStyle = TickStyle.None;

            agcmaxgTrackBar.Location = new Point(45, agcmaxgTrackBar.Location.Y);
            agcmaxgTrackBar.Width = 24;
            agcmaxgTrackBar.TickStyle = TickStyle.None;

            agcpslopTrackBar.Location = new Point(45, agcpslopTrackBar.Location.Y);
            agcpslopTrackBar.Width = 24;
            agcpslopTrackBar.TickStyle = TickStyle.None;

            agcnslopTrackBar.Location = new Point(45, agcnslopTrackBar.Location.Y);
            agcnslopTrackBar.Width = 24;
            agcnslopTrackBar.TickStyle = TickStyle.None;

            wbdriveTrackBar.Location = new Point(45, wbdriveTrackBar.Location.Y);
            wbdriveTrackBar.Width = 24;
            wbdriveTrackBar.TickStyle = TickStyle.None;

            wbgateTrackBar.Location = new Point(45, wbgateTrackBar.Location.Y);
            wbgateTrackBar.Width = 24;
            wbgateTrackBar.TickStyle = TickStyle.None;

            // Fix Horizontals
            dingainTrackBar.Location = new Point(dingainTrackBar.Location.X, 30);
            // Horizontal trackbars do the reverse: X is kept, Y is set to 30 and height to 24,
            // with ticks removed. wblimTrackBar in this block instead gets X 52 and width 24 like
            // the vertical ones.
            dingainTrackBar.Height = 24;
            dingainTrackBar.TickStyle = TickStyle.None;

            aesoutTrackBar.Location = new Point(aesoutTrackBar.Location.X, 30);
            aesoutTrackBar.Height = 24;
            aesoutTrackBar.TickStyle = TickStyle.None;

            wblimTrackBar.Location = new Point(52, wblimTrackBar.Location.Y);
            wblimTrackBar.Width = 24;
            wblimTrackBar.TickStyle = TickStyle.None;

            hpfilnoTrackBar.Location = new Point(hpfilnoTrackBar.Location.X, 30);
            hpfilnoTrackBar.Height = 24;
            hpfilnoTrackBar.TickStyle = TickStyle.None;

            wbsaTrackBar.Location = new Point(wbsaTrackBar.Location.X, 30);
            wbsaTrackBar.Height = 24;
            wbsaTrackBar.TickStyle = TickStyle.None;

            wbsrTrackBar.Location = new Point(wbsrTrackBar.Location.X, 30);
            wbsrTrackBar.Height = 24;
            wbsrTrackBar.TickStyle = TickStyle.None;

            wbrgTrackBar.Location = new Point(wbrgTrackBar.Location.X, 30);
            wbrgTrackBar.Height = 24;
            wbrgTrackBar.TickStyle = TickStyle.None;

            wbfaTrackBar.Location = new Point(wbfaTrackBar.Location.X, 30);
            wbfaTrackBar.Height = 24;
            wbfaTrackBar.TickStyle = TickStyle.None;

            wbfrTrackBar.Location = new Point(wbfrTrackBar.Location.X, 30);
            wbfrTrackBar.Height = 24;
            wbfrTrackBar.TickStyle = TickStyle.None;

            hflimTrackBar.Location = new Point(hflimTrackBar.Location.X, 30);
            hflimTrackBar.Height = 24;
            hflimTrackBar.TickStyle = TickStyle.None;

            aingainTrackBar.Location = new Point(aingainTrackBar.Location.X, 30);
            aingainTrackBar.Height = 24;
            aingainTrackBar.TickStyle = TickStyle.None;

            alogoutTrackBar.Location = new Point(alogoutTrackBar.Location.X, 30);
            alogoutTrackBar.Height = 24;
            alogoutTrackBar.TickStyle = TickStyle.None;

            alarmLeftTrackBar.Location = new Point(alarmLeftTrackBar.Location.X, 30);
            alarmLeftTrackBar.Height = 24;
            alarmLeftTrackBar.TickStyle = TickStyle.None;

            alarmRightTrackBar.Location = new Point(alarmRightTrackBar.Location.X, 30);
            alarmRightTrackBar.Height = 24;
            alarmRightTrackBar.TickStyle = TickStyle.None;

            alarmTimeTrackBar.Location = new Point(alarmTimeTrackBar.Location.X, 30);
            alarmTimeTrackBar.Height = 24;
            alarmTimeTrackBar.TickStyle = TickStyle.None;

            // Easy Mode Specific
            easyCaptureRangeTrackBar.Location = new Point(easyCaptureRangeTrackBar.Location.X, 30);
            easyCaptureRangeTrackBar.Height = 24;
            easyCaptureRangeTrackBar.TickStyle = TickStyle.None;

            // The easy-mode trackbars get their own Y values. Capture range, correction and
            // correction speed sit at 30, 95 and 160, which is 65 pixels apart. Each
            // aingain/dingain and alogout/aesout pair sits at 35 and 90.
            easyCorrectionTrackBar.Location = new Point(easyCorrectionTrackBar.Location.X, 95);
            easyCorrectionTrackBar.Height = 24;
            easyCorrectionTrackBar.TickStyle = TickStyle.None;

            easyCorrectionSpeedTrackBar.Location = new Point(easyCorrectionSpeedTrackBar.Location.X, 160);
            easyCorrectionSpeedTrackBar.Height = 24;
            easyCorrectionSpeedTrackBar.TickStyle = TickStyle.None;

            easyLoudnessTrackBar.Location = new Point(easyLoudnessTrackBar.Location.X, 30);
            easyLoudnessTrackBar.Height = 24;
            easyLoudnessTrackBar.TickStyle = TickStyle.None;

            easyAingainTrackBar.Location = new Point(easyAingainTrackBar.Location.X, 35);
            easyAingainTrackBar.Height = 24;
            easyAingainTrackBar.TickStyle = TickStyle.None;

            easyDingainTrackBar.Location = new Point(easyDingainTrackBar.Location.X, 90);
            easyDingainTrackBar.Height = 24;
            easyDingainTrackBar.TickStyle = TickStyle.None;

            easyAlogoutTrackBar.Location = new Point(easyAlogoutTrackBar.Location.X, 35);
            easyAlogoutTrackBar.Height = 24;
            easyAlogoutTrackBar.TickStyle = TickStyle.None;

            easyAesoutTrackBar.Location = new Point(easyAesoutTrackBar.Location.X, 90);
            easyAesoutTrackBar.Height = 24;
            easyAesoutTrackBar.TickStyle = TickStyle.None;




            
        }

        /// <summary>
        /// Applies all skin customizations
        /// </summary>
        private void ApplySkinCustomizations()
        {
            // The meter bar controls and their panels, one left and right pair for each of the
            // five stages, are excluded from skin drawing. Labels, slider labels and some panels
            // are decorated with 25, the value passed to every DecorateAs call here.
            this.skin.DoNotDecorate(inputLeftBarsControl.Handle.ToInt32());
            this.skin.DoNotDecorate(inputRightBarsControl.Handle.ToInt32());

            this.skin.DoNotDecorate(agcLeftBarsControl.Handle.ToInt32());
            this.skin.DoNotDecorate(agcRightBarsControl.Handle.ToInt32());

            this.skin.DoNotDecorate(compLeftBarsControl.Handle.ToInt32());
            this.skin.DoNotDecorate(compRightBarsControl.Handle.ToInt32());

            this.skin.DoNotDecorate(limitLeftBarsControl.Handle.ToInt32());
            this.skin.DoNotDecorate(limitRightBarsControl.Handle.ToInt32());

            this.skin.DoNotDecorate(outputLeftBarsControl.Handle.ToInt32());
            this.skin.DoNotDecorate(outputRightBarsControl.Handle.ToInt32());


            this.skin.DoNotDecorate(inputLeftPanel.Handle.ToInt32());
            this.skin.DoNotDecorate(inputRightPanel.Handle.ToInt32());

            this.skin.DoNotDecorate(agcLeftPanel.Handle.ToInt32());
            this.skin.DoNotDecorate(agcRightPanel.Handle.ToInt32());

            this.skin.DoNotDecorate(compLeftPanel.Handle.ToInt32());
            this.skin.DoNotDecorate(compRightPanel.Handle.ToInt32());

            this.skin.DoNotDecorate(limitLeftPanel.Handle.ToInt32());
            this.skin.DoNotDecorate(limitRightPanel.Handle.ToInt32());

            this.skin.DoNotDecorate(outputLeftPanel.Handle.ToInt32());
            this.skin.DoNotDecorate(outputRightPanel.Handle.ToInt32());

            this.skin.DecorateAs(inputMeterLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(agcMeterLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(compMeterLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(limitMeterLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(outputMeterLabel.Handle.ToInt32(), 25);

            // The skinned meter titles move 3 pixels to the right. The unskinned layout keeps the
            // designer positions.
            this.inputLabel.Location = new Point(this.inputLabel.Location.X + 3, this.inputLabel.Location.Y);
            this.outputLabel.Location = new Point(this.outputLabel.Location.X + 3, this.outputLabel.Location.Y);
            this.agcLabel.Location = new Point(this.agcLabel.Location.X + 3, this.agcLabel.Location.Y);
            this.compLabel.Location = new Point(this.compLabel.Location.X + 3, this.compLabel.Location.Y);
            this.limitLabel.Location = new Point(this.limitLabel.Location.X + 3, this.limitLabel.Location.Y);


            // Sliders
            this.skin.DecorateAs(agcaSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(agcrSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(agcagSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(agcrgSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(agcmaxgSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(agcgateSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(agcpslopSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(agcnslopSliderLabel.Handle.ToInt32(), 25);

            this.skin.DecorateAs(cmpaSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(cmprSliderLabel.Handle.ToInt32(), 25);

            this.skin.DecorateAs(wbdriveSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(wblimSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(wbgateSliderLabel.Handle.ToInt32(), 25);

            this.skin.DecorateAs(wbfahSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(wbfrhSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(wbsahSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(wbsrhSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(wbrghSliderLabel.Handle.ToInt32(), 25);


            this.skin.DecorateAs(limiterAdvancePanel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(limiterAdvancedBack.Handle.ToInt32(), 25);

            this.skin.DecorateAs(hflimhSliderLabel.Handle.ToInt32(), 25);

            this.skin.DecorateAs(dingainhSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(aesouthSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(aingainhSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(alogouthSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(hpfilnoSliderLabel.Handle.ToInt32(), 25);

            this.skin.DecorateAs(presetText.Handle.ToInt32(), 25);

            // Easy Mode Specific
            this.skin.DecorateAs(easyCorrectionhSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(easyCorrectionSpeedhSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(easyCaptureRangehSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(easyLoudnesshSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(easyAingainhSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(easyDingainhSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(alarmLefthSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(alarmRighthSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(alarmTimehSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(easyAlogouthSliderLabel.Handle.ToInt32(), 25);
            this.skin.DecorateAs(easyAesouthSliderLabel.Handle.ToInt32(), 25);

            // The skinned menu list uses the system Control colour, unlike the fixed light grey
            // that InitSkin gives it without a skin.
            this.menuList.BackColor = Color.FromKnownColor(KnownColor.Control);

            this.logsTextBox.BackColor = Defaults.Instance.SkinBackColor;

            // feedbackLabel is excluded from skin drawing, so the back and fore colours from
            // Defaults set next are what it shows.
            this.skin.DoNotDecorate(feedbackLabel.Handle.ToInt32());
            this.feedbackLabel.BackColor = Defaults.Instance.SkinBackColor;
            this.feedbackLabel.ForeColor = Defaults.Instance.SkinForeColor;


            this.modesTextBox.BackColor = Defaults.Instance.SkinBackColor;
            this.easyInputSetupTextBox.BackColor = Defaults.Instance.SkinBackColor;
            this.easyInputSetupTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            this.easyLoudnessTextBox.BackColor = Defaults.Instance.SkinBackColor;
            this.easyLoudnessTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            this.easyCorrectionTextBox.BackColor = Defaults.Instance.SkinBackColor;
            this.easyCorrectionTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            this.easyOutputSetupTextBox.BackColor = Defaults.Instance.SkinBackColor;
            this.easyOutputSetupTextBox.ForeColor = Defaults.Instance.SkinForeColor;

            this.updateRichTextBox.BackColor = Defaults.Instance.SkinBackColor;
            this.updateRichTextBox.ForeColor = Defaults.Instance.SkinForeColor; 

            this.saveCpuRichTextBox.BackColor = Defaults.Instance.SkinBackColor;
            this.saveCpuRichTextBox.ForeColor = Defaults.Instance.SkinForeColor; 
            
            this.changePasswordTextBox.BackColor = Defaults.Instance.SkinBackColor;
            this.changePasswordTextBox.ForeColor = Defaults.Instance.SkinForeColor;

            this.preempTextBox.BackColor = Defaults.Instance.SkinBackColor;
            this.preempTextBox.ForeColor = Defaults.Instance.SkinForeColor; 
           
            this.skin.DecorateAs(manualsPanelBack.Handle.ToInt32(), 25);

            this.skin.DecorateAs(manualsPanelFront.Handle.ToInt32(), 25);
            
            // Called once, after every DoNotDecorate and DecorateAs mark above has been made.
            this.skin.UpdateControl(0);
        }
        #endregion

        #region Save CPU

        /// <summary>
        /// Inits the save cpu
        /// </summary>
        private void InitSaveCpu()
        {
            // Loads the RTF help text for the save-CPU page from HelpText.
            this.saveCpuRichTextBox.Rtf = this.help_text.SaveCpu;

            // Raised while the matching radio button is checked. The skin handlers still fire, but
            // they see Suspend as true and return at their first test, so they neither prompt for
            // a restart nor write IsSkinned back.
            this.suspend_update.Suspend = true;

            if (Defaults.Instance.IsSkinned)
            {
                this.applySkinRadioButton.Checked = true;
            }
            else
            {
                this.removeSkinRadioButton.Checked = true;
            }

            // Lowered again so that later user clicks run the handlers fully.
            this.suspend_update.Suspend = false;
        }

        /// <summary>
        /// Turns skin on
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void applySkinRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            // CheckedChanged fires both when the button is checked and when it is unchecked. This
            // handler acts only on the checked case, and only outside init.
            if (!this.suspend_update.Suspend && this.applySkinRadioButton.Checked)
            {
                // The dialog shows only when IsSkinned and OriginalSkin are equal. With both
                // false, true != false is true, so it prompts. With IsSkinned false and
                // OriginalSkin true, true != true is false, so the setting is only stored at the
                // end.
                if ((Defaults.Instance.IsSkinned == false) != Defaults.Instance.OriginalSkin)
                {
                    
                    MessageForm mf = new MessageForm(MessageType.RichText, this.help_text.ApplySkin, "Apply Selrolio Skin", ButtonType.OKLater, IconType.Question);
                    // If the MessageForm is already disposed right after construction, it cannot
                    // be shown. The choice is then logged to the status log, and the setting is
                    // still stored below.
                    if (!mf.Disposing && !mf.IsDisposed)
                    {
                        DialogResult result = mf.ShowDialog();
                        // Disposed whatever the answer, before the restart that OK leads to.
                        mf.Dispose();
                        if (result == DialogResult.OK)
                        {
                            Defaults.Instance.IsSkinned = true;
                            // IsSkinned is set before ShutDown and Application.Restart, so the new
                            // value is in place before this instance shuts down and restarts.
                            this.ShutDown();
                            Application.Restart();
                        }
                    }
                    else
                    {
                        this.BlanketErrorReport("applySkinRadioButton_CheckedChanged Exception: Error loading MessageForm [Message: Skin will be applied when you re-start the Controller]", ErrorType.StatusLog);
                    }                    
                }

                // Reached on every active check: when the dialog was skipped, answered with
                // something other than OK, or failed to load. The choice is therefore stored for
                // the next start.
                Defaults.Instance.IsSkinned = true;
            }
        }

        /// <summary>
        /// Turns skin off
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void removeSkinRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            // Mirrors the apply handler with the opposite value, acting only when this button
            // becomes checked outside init.
            if (!this.suspend_update.Suspend && this.removeSkinRadioButton.Checked)
            {
                // Uses the same test as the apply handler. With IsSkinned still true from before
                // the click and OriginalSkin true, false != true is true, so the dialog shows.
                if ((Defaults.Instance.IsSkinned == false) != Defaults.Instance.OriginalSkin)
                {
                    MessageForm mf = new MessageForm(MessageType.RichText, this.help_text.RemoveSkin, "Remove Selrolio Skin", ButtonType.OKLater, IconType.Question);
                    if (!mf.Disposing && !mf.IsDisposed)
                    {
                        DialogResult result = mf.ShowDialog();
                        mf.Dispose();
                        if (result == DialogResult.OK)
                        {
                            Defaults.Instance.IsSkinned = false;
                            this.ShutDown();
                            Application.Restart();
                        }
                    }
                    else
                    {
                        this.BlanketErrorReport("removeSkinRadioButton_CheckedChanged Exception: Error loading MessageForm [Message: Skin will be removed when you re-start the controller]", ErrorType.StatusLog);
                    }                    
                }

                // Stored whatever the dialog outcome, as in the apply handler.
                Defaults.Instance.IsSkinned = false;
            }
        }

        /// <summary>
        /// Sets the meter speed to 25 fps
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fps25RadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            // The command string and tick interval go to coms even during init, so the chosen
            // speed is in force before any connection. A 40 ms tick gives 1000 / 40 = 25 frames
            // per second.
            if (this.fps25RadioButton.Checked)
            {
                this.coms.MeterSpeed = "m 1 2";
                this.coms.TickInterval = 40;

                // Outside init only, a live connection has its bars restarted so the new speed
                // takes effect, and the choice is saved to Defaults. During init, the stored value
                // is not written back.
                if (!this.suspend_update.Suspend)
                {
                    if (this.coms.Connected)
                    {
                        this.coms.RestartBars();
                    }

                    Defaults.Instance.Meterspeed = MeterSpeed.Fps25;
                }

                // The bar controls get the frame rate as a plain number, whether or not init is
                // running.
                this.UpdateMeterBarSpeed(25);
            }
        }

        /// <summary>
        /// Sets the meter speed to 17 fps
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fps17RadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.fps17RadioButton.Checked)
            {
                this.coms.MeterSpeed = "m 1 3";
                // A 60 ms tick gives 1000 / 60 ≈ 16.7, passed on as 17 frames per second.
                this.coms.TickInterval = 60;

                if (!this.suspend_update.Suspend)
                {
                    if (this.coms.Connected)
                    {
                        this.coms.RestartBars();
                    }

                    Defaults.Instance.Meterspeed = MeterSpeed.Fps17;
                }

                this.UpdateMeterBarSpeed(17);
            }
        }

        /// <summary>
        /// Sets the meter speed to 12 fps
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fps12RadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.fps12RadioButton.Checked)
            {
                this.coms.MeterSpeed = "m 1 4";
                // An 80 ms tick gives 1000 / 80 = 12.5, passed on as 12 frames per second.
                this.coms.TickInterval = 80;

                if (!this.suspend_update.Suspend)
                {
                    if (this.coms.Connected)
                    {
                        this.coms.RestartBars();
                    }

                    Defaults.Instance.Meterspeed = MeterSpeed.Fps12;
                }

                this.UpdateMeterBarSpeed(12);
            }
        }

        /// <summary>
        /// Sets the slowest meter speed with the same steps as the faster handlers. A 333 ms tick
        /// gives 1000 / 333 ≈ 3 frames per second.
        /// </summary>
        private void fps3RadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.fps3RadioButton.Checked)
            {
                this.coms.MeterSpeed = "m 1 10";                     
                this.coms.TickInterval = 333;

                if (!this.suspend_update.Suspend)
                {
                    if (this.coms.Connected)
                    {
                        this.coms.RestartBars();
                    }

                    Defaults.Instance.Meterspeed = MeterSpeed.Fps3;
                }

                this.UpdateMeterBarSpeed(3);
            }
        }

        /// <summary>
        /// Sets the meter speed
        /// </summary>
        /// <param name="speed"></param>
        private void SetMeterSpeed(MeterSpeed speed)
        {
            // Checking a radio button raises its CheckedChanged handler, which does the real work.
            // If that button is already checked, no event fires and nothing is sent again. Unknown
            // values leave the selection as it is.
            switch (speed)
            {
                case MeterSpeed.Fps25:
                    this.fps25RadioButton.Checked = true;
                    break;
                case MeterSpeed.Fps17:
                    this.fps17RadioButton.Checked = true;
                    break;
                case MeterSpeed.Fps12:
                    this.fps12RadioButton.Checked = true;
                    break;
                case MeterSpeed.Fps3:
                    this.fps3RadioButton.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Updates the speed of the bars
        /// </summary>
        /// <param name="speed"></param>
        private void UpdateMeterBarSpeed(int speed)
        {
            // meterbar_list is an untyped ArrayList, and foreach casts each item to BarsControl.
            // Any other element type throws InvalidCastException, and an empty list changes
            // nothing.
            foreach (BarsControl bc in this.meterbar_list)
            {
                bc.MeterSpeed = speed;
            }
        }


        #endregion

        #region Variable Initialization

        private ArrayList control_list = new ArrayList();
        /// <summary>
        /// Holds the bar controls that UpdateMeterBarSpeed updates; every element must be a
        /// BarsControl.
        /// </summary>
        private ArrayList meterbar_list = new ArrayList();

        private string easy_warning_label = string.Empty;
        private string expert_warning_label = string.Empty;

        // Holds the button unchecked last, checked again when the device refuses a change
        private LastRadioButton last_radiobutton = new LastRadioButton();
        private string gated = string.Empty;

        // Tooltip
        private MasterToolTip master_tooltip = new MasterToolTip();

        // echo
        private EchoController echo_controller = new EchoController();

        // autoscroll
        private AutoScroll auto_scroll = new AutoScroll();

        // header
        private string mode_titlebar_text = string.Empty;
        #endregion

    }

}
