/*
 * Drives the main window's information pages (logs, help panels, manuals, skin choice and About)
 * through the FormHelpers calls, running each window on the thread OnNewThread gives it. Several
 * tests move shipped files aside or change Defaults.Instance flags, then put them back in finally
 * blocks, so later tests start from the same state. Answer is shared by the tests that expect a
 * MessageForm: it arms a handler for the next one, records the dialog's title and then its body in
 * seen, and clicks the named button.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvnoTra.Controls;
using EvnoTra.Utils;
using Xunit;
using static WelroTo.Tests.FormHelpers;

namespace WelroTo.Tests
{
    public class InfoTests
    {
        /// <summary>
        /// Answers the next MessageForm with the named button; seen gets its title and text.
        /// </summary>
        private static Timer Answer(string button, List<string> seen)
        {
            // The Timer from WhenShown is handed back so that each caller's using block ends the
            // handler right after the action that should raise the dialog; seen[0] is always the
            // title and seen[1] the body.
            return WhenShown<MessageForm>(dialog =>
            {
                seen.Add(dialog.Text);
                // Only the first RichTextBox is read as the body, and First throws if the dialog
                // has none.
                seen.Add(dialog.Controls.OfType<RichTextBox>().First().Text);
                // The button is matched on its exact text; First throws InvalidOperationException
                // when no button carries it.
                dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            });
        }

        [Fact]
        public void LogsListEarlierRunsAndShowTheChosenOne()
        {
            OnNewThread(() =>
            {
                string file = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/Veltafen-3 Controller/ControllerLog.txt";
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                // The log holds two runs: the first is closed by a LOG CLOSE line and the second
                // has only its LOG START. The assertions below expect both to be listed.
                File.WriteAllText(file, "LOG START: 01/02/2020 10:00:00\r\n first run\r\nLOG CLOSE: 01/02/2020 10:05:00\r\nLOG START: 02/02/2020 11:00:00\r\n second run\r\n");
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    // The status message is raised before the Logs page opens, and it is checked
                    // in three places: in the status label, in the This Session text, and after
                    // disposal in the log file itself.
                    form.blanketErrorReport("status line", ErrorType.StatusLog);
                    Assert.Equal("status line", Get<Label>(form, "statusLabel").Text);
                    ShowPage(form, "Logs");
                    ComboBox runs = Get<ComboBox>(form, "logsComboBox");
                    RichTextBox text = Get<RichTextBox>(form, "logsTextBox");
                    // Indexing from the end keeps the check independent of any entries between
                    // This Session and the two runs; with exactly three items, first is 2 and
                    // first - 1 is 1, so the newer run sits above the older one.
                    int first = runs.Items.Count - 1;
                    Assert.Equal(new[] { "This Session", "02/02/2020 11:00:00", "01/02/2020 10:00:00" }, new[] { runs.Items[0], runs.Items[first - 1], runs.Items[first] });
                    // Choosing an entry loads that run's text and sets logsMessageLabel to its
                    // start stamp, which is what the next two asserts read.
                    runs.SelectedIndex = first;
                    Assert.Contains("first run", text.Text);
                    Assert.Equal("Message: 01/02/2020 10:00:00", Get<Label>(form, "logsMessageLabel").Text);
                    // Index 0 returns to the current session, whose text must already hold the
                    // status line raised above.
                    runs.SelectedIndex = 0;
                    Assert.Contains("status line", text.Text);
                }
                // Read after the window is disposed, so the status line must have reached the same
                // file the earlier runs were read from.
                Assert.Contains("status line", File.ReadAllText(file));
            });
        }

        [Fact]
        public void HelpPanelsShowTheirTopicsAndMissingOneFallsBack()
        {
            OnNewThread(() =>
            {
                // With Loudness.rtf moved aside, the easy Loudness panel has no topic to load. The
                // finally block moves it back even when an assertion fails.
                string topic = Path.Combine(Lib, "Help", "Loudness.rtf");
                File.Move(topic, topic + ".away");
                try
                {
                    using (Window window = new Window())
                    {
                        MainForm form = window.Form;
                        Assert.Contains("Skin: the Selrolio skin", Get<RichTextBox>(form, "saveCpuRichTextBox").Text);
                        // The topic text for this panel is checked only after the hover handler
                        // runs. Call reaches OnMouseEnter by name because the method is protected.
                        Call(Get<Label>(form, "easyCorrectionLabel"), "OnMouseEnter", EventArgs.Empty);
                        Assert.Contains("Amount of Correction", Get<RichTextBox>(form, "easyCorrectionTextBox").Text);
                        RichTextBox missing = Get<RichTextBox>(form, "easyLoudnessTextBox");
                        Assert.Contains("Error loading help text", missing.Text);

                        List<string> seen = new List<string>();
                        using (Answer("Close", seen))
                        {
                            // Clicking a link in the fallback box tries to start a process; the
                            // test expects that start to fail, with a MessageForm titled "start
                            // Process Error" and a matching status message.
                            Call(missing, "OnLinkClicked", new LinkClickedEventArgs("www.selrolio.example"));
                        }
                        Assert.Equal("start Process Error", seen[0]);
                        Assert.StartsWith("OpenProcess.Start Error", Get<Label>(form, "statusLabel").Text);
                    }
                }
                finally
                {
                    File.Move(topic + ".away", topic);
                }
            });
        }

        [Fact]
        public void ManualLinksFollowTheManualsFolder()
        {
            string manuals = Path.Combine(Lib, "Manuals");
            string manual = Path.Combine(manuals, "Setup Manual1.2.pdf");
            OnNewThread(() =>
            {
                // The file name carries a version after its title; the link text asserted below is
                // just "Setup Manual", so the version and extension are left out of the label.
                File.WriteAllText(manual, "%PDF-1.4");
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    ShowPage(form, "Help");
                    LinkLabel[] links = Get<Panel>(form, "manualsPanelFront").Controls.OfType<LinkLabel>().ToArray();
                    // Sorting the texts keeps the check independent of the order the panel holds
                    // its links in.
                    Assert.Equal(new[] { "Setup Manual", "VELTAFEN-3 User Manual " }, links.Select(l => l.Text).OrderBy(t => t));
                    List<string> seen = new List<string>();
                    using (Answer("Close", seen))
                    {
                        // links[0] is the first link in control order, not in the sorted order
                        // above; either manual link is expected to raise the same start error.
                        Call(links[0], "OnLinkClicked", new LinkLabelLinkClickedEventArgs(links[0].Links[0]));
                    }
                    Assert.Equal("start Process Error", seen[0]);
                }
            });
            // The shipped manual is moved aside and back, as later tests start with it.
            File.Delete(manual);
            // With the Manuals folder gone, the panel should fall back to a single disabled
            // "Manuals Not Installed" link. The finally block restores the folder for later tests.
            Directory.Move(manuals, manuals + ".aside");
            try
            {
                OnNewThread(() =>
                {
                    // This run builds MainForm(null) directly and calls Show and Close itself; the
                    // using block disposes it.
                    using (MainForm form = new MainForm(null))
                    {
                        form.Show();
                        LinkLabel none = Get<Panel>(form, "manualsPanelFront").Controls.OfType<LinkLabel>().Single();
                        Assert.Equal("Manuals Not Installed", none.Text);
                        Assert.False(none.Links[0].Enabled);
                        form.Close();
                    }
                });
            }
            finally
            {
                Directory.Move(manuals + ".aside", manuals);
            }
        }

        [Fact]
        public void SkinChoiceIsKeptForTheNextStart()
        {
            OnNewThread(() =>
            {
                // IsSkinned is first set to the original choice, so the radio button chosen next
                // is always a change and must prompt. If original is true, removeSkinRadioButton
                // is clicked, the title is "Remove ... Skin" and IsSkinned becomes false.
                bool original = Defaults.Instance.OriginalSkin;
                Defaults.Instance.IsSkinned = original;
                // The skin file ships in Lib, which the settings may have been loaded before the
                // test host's Lib link was made.
                Defaults.Instance.HaveSkinFile = true;
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    ShowPage(form, "Config");
                    Assert.True(Get<GroupBox>(form, "customSkinGroupBox").Enabled);
                    List<string> seen = new List<string>();
                    using (Answer("Later", seen))
                    {
                        // The prompt is answered "Later", yet IsSkinned still flips, as the next
                        // assert shows.
                        Get<RadioButton>(form, original ? "removeSkinRadioButton" : "applySkinRadioButton").PerformClick();
                    }
                    Assert.Equal(original ? "Remove Selrolio Skin" : "Apply Selrolio Skin", seen[0]);
                    Assert.Contains(original ? "Remove the Selrolio skin?" : "Apply the Selrolio skin?", seen[1]);
                    Assert.Equal(!original, Defaults.Instance.IsSkinned);
                    // Switching back to the original choice restores IsSkinned, and no further
                    // dialog is recorded, since seen keeps its two entries.
                    Get<RadioButton>(form, original ? "applySkinRadioButton" : "removeSkinRadioButton").PerformClick();
                    Assert.Equal(2, seen.Count);
                    Assert.Equal(original, Defaults.Instance.IsSkinned);
                }
            });
            // Without a skin file the group box must be disabled; the finally block turns the flag
            // back on as the first part of the test had set it.
            Defaults.Instance.HaveSkinFile = false;
            try
            {
                OnNewThread(() =>
                {
                    using (Window window = new Window())
                    {
                        Assert.False(Get<GroupBox>(window.Form, "customSkinGroupBox").Enabled);
                    }
                });
            }
            finally
            {
                Defaults.Instance.HaveSkinFile = true;
            }
        }

        [Fact]
        public void AboutShowsTheDspRevisionAfterConnecting()
        {
            OnNewThread(() =>
            {
                // StandIn is started before the window, so the using blocks dispose the window
                // first and stop the device process last.
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    ShowPage(form, "About");
                    Assert.Equal("Dsp Revision:  [ Not Connected ]", Get<Label>(form, "dspRevisionLabel").Text);
                    ConnectTcp(form, device);
                    // About is shown again after connecting, and the labels then carry the
                    // revision and date the device reported.
                    ShowPage(form, "About");
                    Assert.Equal("Dsp Revision:  3.12", Get<Label>(form, "dspRevisionLabel").Text);
                    // The expected date is built from DateTime.Now, formatted day.month.year.
                    Assert.Equal("Revision Date: " + DateTime.Now.ToString("dd.MM.yyyy"), Get<Label>(form, "dspDateLabel").Text);
                    Assert.Equal("2.5.3.12", Get<Label>(form, "controllerVersionLabel").Text);
                    LinkLabel web = Get<LinkLabel>(form, "selrolioLinkLabel");
                    List<string> seen = new List<string>();
                    using (Answer("Close", seen))
                    {
                        // The web link click is expected to fail to start a process, like the help
                        // links; here the status label reads "Error starting process".
                        Call(web, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(web.Links[0]));
                    }
                    Assert.Equal("start Process Error", seen[0]);
                    Assert.Contains("Error starting process", Get<Label>(form, "statusLabel").Text);
                }
            });
        }
    }
}
