using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvnoTra.Controls;
using Xunit;
using static WelroTo.Tests.FormHelpers;

namespace WelroTo.Tests
{
    /// <summary>
    /// The jobs that set up the unit (schedules, network, modem, firmware) and the PC's modem.
    /// </summary>
    public class DeviceSetupTests
    {
        /// <summary>
        /// Clicks the button and, once its dialog T shows, runs the steps on it and closes it; a
        /// failed step fails the test after the dialog has closed.
        /// </summary>
        private static void InDialog<T>(Button button, Action<T> steps) where T : Form
        {
            // Stored rather than thrown so that the Close below still runs; otherwise a failing
            // step would leave the modal dialog open and the click would never return.
            Exception failure = null;
            bool shown = false;
            // Armed before the click, because PerformClick on a button that opens a modal dialog
            // returns only once that dialog has closed; the timer ticks inside that modal loop.
            Timer timer = WhenShown<T>(dialog =>
            {
                shown = true;
                try { steps(dialog); }
                catch (Exception e) { failure = e; }
                dialog.Close();
            });
            Assert.True(button.Enabled, button.Name + " is disabled");
            button.PerformClick();
            // Disposing stops a timer that never found its dialog, so it cannot act on a later
            // dialog of the same type.
            timer.Dispose();
            // The wrapper keeps the original exception, with its stack, as the inner exception.
            if (failure != null) throw new Exception(failure.Message, failure);
            // False when the click opened nothing, or opened a form of another type, so the timer
            // never matched.
            Assert.True(shown, typeof(T).Name + " did not show");
        }

        private static Button ButtonOf(Form dialog, string text)
        {
            // Searches only the dialog's direct children; First throws if no button has exactly
            // this text.
            return dialog.Controls.OfType<Button>().First(b => b.Text == text);
        }

        [Fact]
        public void DaypartScheduleOnTheUnitAndInAFile()
        {
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    ConnectSerial(form, device);
                    Login(form);
                    ShowPage(form, "Dayparting");
                    InDialog<DaypartWizard>(Get<Button>(form, "daypartOpenButton"), w =>
                    {
                        ListBox list = Get<ListBox>(w, "scheduleListBox");
                        ComboBox presets = Get<ComboBox>(w, "presetComboBox");
                        Assert.Empty(list.Items);
                        Assert.NotEmpty(presets.Items);
                        // 6.5 hours after midnight shows as "06:30" in the entry.
                        Get<DateTimePicker>(w, "timePicker").Value = DateTime.Today.AddHours(6.5);
                        ButtonOf(w, "Add").PerformClick();
                        Get<DateTimePicker>(w, "timePicker").Value = DateTime.Today.AddHours(18);
                        ButtonOf(w, "Add").PerformClick();
                        // Each entry is the time as HH:mm, a space, then the preset; the assertion
                        // expects the first preset, the one left in place.
                        Assert.Equal(new[] { "06:30 " + presets.Items[0], "18:00 " + presets.Items[0] }, list.Items.Cast<string>());
                        Get<ComboBox>(w, "fileComboBox").Text = "week.dpt";
                        // Saved while both entries exist, so that Open further down can bring them
                        // back after Delete and Clear.
                        ButtonOf(w, "Save").PerformClick();
                        list.SelectedIndex = 0;
                        ButtonOf(w, "Delete").PerformClick();
                        Assert.Equal(new[] { "18:00 " + presets.Items[0] }, list.Items.Cast<string>());
                        ButtonOf(w, "Clear").PerformClick();
                        Assert.Empty(list.Items);
                        ButtonOf(w, "Open").PerformClick();
                        ButtonOf(w, "Restore").PerformClick();
                        // Open followed by Restore gives back the two entries saved before the
                        // Delete and Clear.
                        Assert.Equal(2, list.Items.Count);
                        ButtonOf(w, "Synch").PerformClick();
                        // After Synch, the clock label must carry today's date as yyyy/MM/dd.
                        Assert.Contains(DateTime.Now.ToString("yyyy/MM/dd"), Get<Label>(w, "clockLabel").Text);
                    });
                }
            });
        }

        [Fact]
        public void DeviceTcpIpSetup()
        {
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    ConnectSerial(form, device);
                    Login(form);
                    ShowPage(form, "Connections");
                    TextBox address = Get<TextBox>(form, "ipAddressTextBox");
                    // A placeholder that the wizard has to overwrite, so the check after the
                    // dialog proves that the address came back to the main form.
                    address.Text = "Not Set";
                    InDialog<IpSetupWizard>(Get<Button>(form, "ipSetupButton"), w =>
                    {
                        Assert.Contains("02:00:00:00:00:01", Get<Label>(w, "macLabel").Text);
                        // The boxes are filled in the order address, mask, gateway, port.
                        TextBox[] boxes = Get<TextBox[]>(w, "boxes");
                        boxes[0].Text = "127.0.0.1";
                        boxes[1].Text = "255.255.255.0";
                        boxes[2].Text = "127.0.0.1";
                        boxes[3].Text = "61234";
                        ButtonOf(w, "Send").PerformClick();
                    });
                    Assert.Equal("127.0.0.1", address.Text);
                    // Reopening the wizard shows the mask sent the first time, so the setting was
                    // kept.
                    InDialog<IpSetupWizard>(Get<Button>(form, "ipSetupButton"), w =>
                        Assert.Equal("255.255.255.0", Get<TextBox[]>(w, "boxes")[1].Text));
                }
            });
        }

        [Fact]
        public void DeviceModemSetup()
        {
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    ConnectSerial(form, device);
                    Login(form);
                    ShowPage(form, "Connections");
                    InDialog<ModemVeltafenWizard>(Get<Button>(form, "modemSetupButton"), w =>
                    {
                        RichTextBox text = Get<RichTextBox>(w, "modemCommandTextBox");
                        // The wizard opens with the default command set; its first command is
                        // followed by CRLF.
                        Assert.StartsWith(EvnoTra.Connections.ModemDefaultSettings.Instance.VeltafenDefault[0] + "\r\n", text.Text);
                        // Switches the wizard to the current set, so the edited text is what Send
                        // writes.
                        Get<RadioButton>(w, "currentSetRadioButton").Checked = true;
                        text.Text = "ATZ\r\nATS0=1";
                        Get<Button>(w, "sendButton").PerformClick();
                    });
                    InDialog<ModemVeltafenWizard>(Get<Button>(form, "modemSetupButton"), w =>
                    {
                        Get<RadioButton>(w, "currentSetRadioButton").Checked = true;
                        // Reopened on the current set, each sent command is ended by CRLF, the
                        // last one included.
                        Assert.Equal("ATZ\r\nATS0=1\r\n", Get<RichTextBox>(w, "modemCommandTextBox").Text);
                    });
                }
            });
        }

        [Fact]
        public void PcModemSetupIsSaved()
        {
            OnNewThread(() =>
            {
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    // Defaults.Instance is shared by every test, so the value is put back in
                    // finally even if an assertion fails.
                    string init = Defaults.Instance.ModemInit1;
                    ShowPage(form, "Connections");
                    Get<RadioButton>(form, "connectModemRadioButton").Checked = true;
                    try
                    {
                        InDialog<ModemPCWizard>(Get<Button>(form, "configurePCModemButton"), w =>
                        {
                            Assert.Equal("AT", Get<TextBox>(w, "init1TextBox").Text);
                            Get<RadioButton>(w, "currentSetRadioButton").Checked = true;
                            Get<TextBox>(w, "init1TextBox").Text = "ATZ";
                            Get<Button>(w, "saveButton").PerformClick();
                        });
                        // Save writes straight into the shared Defaults.
                        Assert.Equal("ATZ", Defaults.Instance.ModemInit1);
                    }
                    finally
                    {
                        Defaults.Instance.ModemInit1 = init;
                    }
                }
            });
        }

        /// <summary>
        /// A manifest naming a missing file stops the wizard before it opens, a file shorter than
        /// its manifest line stops it at Next; then a manifest with its three files uploads to the
        /// unit.
        /// </summary>
        [Fact]
        public void FirmwareUpdate()
        {
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start("SECRET1", "--cal", "YOUR_PASSWORD_HERE"))
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    // The folder the program reads: Lib beside the running executable.
                    string folder = Path.Combine(Application.StartupPath, "Lib", "DspUpdate", "New");
                    Directory.CreateDirectory(folder);
                    // The manifest is a version line followed by "name linecount" lines.
                    // UploadFiles never creates missing_b.s, so the update stops before the wizard
                    // opens.
                    File.WriteAllText(Path.Combine(folder, "manifest.txt"), "version 3.20\r\nupload.s 100\r\nfw_a.s 150\r\nmissing_b.s 150\r\n");
                    // 100 lines for upload.s and 150 for each firmware file.
                    UploadFiles(folder, 100, 150);
                    ConnectSerial(form, device);
                    Login(form);
                    ShowPage(form, "Config");
                    // A click on the button lands on the button, not on a box that covers it.
                    Button update = Get<Button>(form, "updateDspButton");
                    GroupBox page = Get<GroupBox>(form, "GBConfig");
                    // Hit-tests the button's centre, converted from screen to page coordinates,
                    // and expects to find the button's own container rather than another control
                    // on top of it.
                    Assert.Same(update.Parent, page.GetChildAtPoint(page.PointToClient(update.PointToScreen(new System.Drawing.Point(update.Width / 2, update.Height / 2)))));
                    // With a file missing, the button shows a MessageForm instead of the wizard;
                    // there are no steps, and the form is just closed.
                    InDialog<MessageForm>(update, m => { });
                    string status = Get<Label>(form, "statusLabel").Text;
                    Assert.True(status.Contains("The file missing_b.s does not exist"), status);

                    // A file shorter than the manifest says ends the wizard with its error text.
                    File.WriteAllText(Path.Combine(folder, "manifest.txt"), "version 3.20\r\nupload.s 100\r\nfw_a.s 150\r\nfw_b.s 200\r\n");
                    // The manifest now claims 200 lines for fw_b.s, which has 150, so the first
                    // Next already shows the error.
                    InDialog<DspUpdateWizard>(Get<Button>(form, "updateDspButton"), w =>
                    {
                        Button next = Get<Button>(w, "updateNextButton");
                        next.PerformClick();
                        Assert.Equal("Update Error", Get<GroupBox>(w, "warningGroupBox").Text);
                        // The second Next ends the wizard; the error lands in the main form's log.
                        next.PerformClick();
                    });
                    Assert.Contains("Stated line count is > actual for: fw_b.s", Get<RichTextBox>(form, "logsTextBox").Text);

                    File.WriteAllText(Path.Combine(folder, "manifest.txt"), "version 3.20\r\nupload.s 100\r\nfw_a.s 150\r\nfw_b.s 150\r\n");
                    // With 100 + 150 + 150 = 400 lines in all, the bar's last value must be above
                    // 390.
                    Assert.True(Upload(form) > 420 - 30);
                }
            });
            // Files with fewer lines in all than the bar has ticks move it one tick a line.
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start("SECRET1", "--cal", "YOUR_PASSWORD_HERE"))
                using (Window window = new Window())
                {
                    string folder = Path.Combine(Application.StartupPath, "Lib", "DspUpdate", "New");
                    // 10 + 20 + 20 = 50 lines in all, so the bar ends at 50.
                    File.WriteAllText(Path.Combine(folder, "manifest.txt"), "version 3.20\r\nupload.s 10\r\nfw_a.s 20\r\nfw_b.s 20\r\n");
                    UploadFiles(folder, 10, 20);
                    ConnectSerial(window.Form, device);
                    Login(window.Form);
                    ShowPage(window.Form, "Config");
                    Assert.Equal(50, Upload(window.Form));
                    // Deletes DspUpdate, the parent of New, with everything in it.
                    Directory.Delete(Path.GetDirectoryName(folder), true);
                }
            });
        }

        /// <summary>
        /// Writes the upload file and the two firmware files, each of S-records ended by its end record.
        /// </summary>
        private static void UploadFiles(string folder, int upload_lines, int fw_lines)
        {
            // upload_lines - 1 data lines, each "S1" plus a four-digit hex index, then the end
            // record, for exactly upload_lines lines. For 100 lines, that is S10000 to S10062 and
            // then S9030000FC.
            File.WriteAllLines(Path.Combine(folder, "upload.s"), Enumerable.Range(0, upload_lines - 1).Select(i => "S1" + i.ToString("X4")).Concat(new[] { "S9030000FC" }));
            foreach (string name in new[] { "fw_a.s", "fw_b.s" })
            {
                // The same count rule, with "S2" plus a six-digit hex index and an S8 end record.
                File.WriteAllLines(Path.Combine(folder, name), Enumerable.Range(0, fw_lines - 1).Select(i => "S2" + i.ToString("X6")).Concat(new[] { "S804000000FB" }));
            }
        }

        /// <summary>
        /// Runs the wizard from Next to the end of the upload; the progress bar's last value.
        /// </summary>
        private static int Upload(MainForm form)
        {
            // Filled in inside the dialog steps, because the bar is read before the dialog closes.
            int ticks = 0;
            InDialog<DspUpdateWizard>(Get<Button>(form, "updateDspButton"), w =>
            {
                Button next = Get<Button>(w, "updateNextButton");
                next.PerformClick();
                // The first Next shows a warning that names the manifest's version.
                Assert.Contains("3.20", Get<RichTextBox>(w, "warningRichTextBox").Text);
                next.PerformClick();
                // Next stays disabled while the upload runs; Until pumps messages for up to 60
                // seconds until it is enabled again.
                Assert.True(Until(() => next.Enabled, 60000), "upload did not end: " + Get<Label>(w, "updateStatusLabel").Text);
                Assert.Equal("Update Complete", Get<GroupBox>(w, "warningGroupBox").Text);
                ticks = Get<ProgressBar>(w, "updateProgressBar").Value;
            });
            // Once the wizard has closed, the main form's status reports the completion as well.
            Assert.StartsWith("Update Complete", Get<Label>(form, "statusLabel").Text);
            return ticks;
        }
    }
}
