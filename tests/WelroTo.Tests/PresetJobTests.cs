/*
 * Drives preset handling in the main window against a StandIn device. It covers factory presets
 * from the device and from easy-mode files, saving and reopening .chr files, and presets kept on
 * the device by name. Most tests go through OpenPresets, click buttons by name, then read the
 * loaded name from presetNameTextBox and parameter values from the presetText table through Table.
 * File dialogs and message forms are answered by WhenShown handlers, which are armed before the
 * click that opens them. Files written and Defaults.Instance settings changed by a test are undone
 * afterwards.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvnoTra.Controls;
using EvnoTra.FileIO;
using Xunit;
using static WelroTo.Tests.FormHelpers;

namespace WelroTo.Tests
{
    public class PresetJobTests
    {
        /// <summary>
        /// Types a name into a file dialog and accepts it, as a user does.
        /// </summary>
        static void FileDialog(string title, string name, string button)
        {
            // Matched by dialog title. The name field is taken to be the ComboBox whose style is
            // DropDown, which passes over any DropDownList combo in the same dialog.
            WhenShown<Form>(d =>
            {
                d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = name;
                d.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            }, title);
        }

        /// <summary>
        /// The value of a parameter in the Current Parameters table.
        /// </summary>
        static string Table(MainForm form, string param)
        {
            ArrayList table = Get<PresetPanelText>(form, "presetText").PresetList;
            // PresetList is an ArrayList of groups, each an ArrayList of string[] rows holding the
            // parameter at [0] and its value at [1]; a row {"agcmaxg", "6"} gives "6". The result
            // is null when there is no table, and First throws when the parameter is not listed.
            return table == null ? null : table.Cast<ArrayList>().SelectMany(g => g.Cast<string[]>()).First(r => r[0] == param)[1];
        }

        static string Loaded(MainForm form)
        {
            return Get<TextBox>(form, "presetNameTextBox").Text;
        }

        static void Click(MainForm form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Connected, logged in, with the presets view open.
        /// </summary>
        static void OpenPresets(MainForm form, StandIn device)
        {
            // The order matters: connect, then log in, then menu_btn to open the presets view.
            ConnectTcp(form, device);
            Login(form);
            Click(form, "menu_btn");
        }

        [Fact]
        public void PresetsButtonShowsPresetPanelsAndSettings()
        {
            OnNewThread(() =>
            {
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    // No device is needed here; menu_btn toggles between the preset panels and the
                    // menu list, and the second click undoes the first.
                    Click(form, "menu_btn");
                    Assert.True(Get<GroupBox>(form, "factoryPresetPanel").Visible && Get<GroupBox>(form, "GBPresets").Visible);
                    Assert.False(Get<GroupBox>(form, "menuListPanel").Visible || Get<Control>(form, "echoPanel").Visible);
                    Click(form, "menu_btn");
                    Assert.False(Get<GroupBox>(form, "factoryPresetPanel").Visible || Get<GroupBox>(form, "GBPresets").Visible);
                    Assert.True(Get<GroupBox>(form, "menuListPanel").Visible);
                }
            });
        }

        [Fact]
        public void FactoryPresetFromDeviceLoadsAndUnloadReturnsToWorkingPreset()
        {
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    OpenPresets(form, device);
                    // The button caption comes from the connected device.
                    Assert.Equal("factory3", Get<Button>(form, "factoryPresetButton3").Text);
                    Click(form, "factoryPresetButton3");
                    Assert.Equal("factory3", Loaded(form));
                    Assert.Equal("6", Table(form, "agcmaxg"));
                    Assert.StartsWith("6", Get<TextBox>(form, "agcmaxgTextBox").Text);
                    // Button 0 returns to the working preset "lastsaved". Its agcmaxg of 10
                    // differs from factory3's 6, so the table and the text box both show that the
                    // unload took effect.
                    Click(form, "factoryPresetButton0");
                    Assert.Equal("lastsaved", Loaded(form));
                    Assert.Equal("10", Table(form, "agcmaxg"));
                    Assert.StartsWith("10", Get<TextBox>(form, "agcmaxgTextBox").Text);
                }
            });
            // Set up for expert mode alone, the program loads the device's presets the same way.
            Call(Defaults.Instance, "Set", "MultiMode", "Off");
            try
            {
                OnNewThread(() =>
                {
                    using (StandIn device = StandIn.Start())
                    using (Window window = new Window())
                    {
                        OpenPresets(window.Form, device);
                        Assert.Equal("factory3", Get<Button>(window.Form, "factoryPresetButton3").Text);
                        Click(window.Form, "factoryPresetButton3");
                        Assert.Equal("6", Table(window.Form, "agcmaxg"));
                    }
                });
            }
            finally
            {
                Call(Defaults.Instance, "Set", "MultiMode", "On");
            }
        }

        [Fact]
        public void EasyFactoryPresetsComeFromFilesAndLeaveSetupValuesOutWhenAsked()
        {
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    OpenPresets(form, device);
                    ShowPage(form, "Modes");
                    // After modesButton switches to easy mode, the factory buttons show easy
                    // preset names such as Rock in slot 7.
                    Click(form, "modesButton");
                    Assert.True(Defaults.Instance.IsModeEasy);
                    Assert.Equal("Rock", Get<Button>(form, "factoryPresetButton7").Text);
                    // The analog input gain is raised on the device from the easy Input Setup page.
                    ShowPage(form, "Input Setup");
                    Get<TrackBar>(form, "easyAingainTrackBar").Value = 4;
                    // Setting Value raises no MouseUp, so the handler is called directly with null
                    // arguments to send the new gain.
                    Call(form, "easyAingainTrackBar_MouseUp", null, null);
                    Get<CheckBox>(form, "loadSetupCheckBox").Checked = false;
                    Assert.False(Defaults.Instance.LoadSetupValues);
                    // With setup values left out, Rock keeps the device's aingain of 4.00. With
                    // them loaded, Jazz brings its own value of 0.
                    Click(form, "factoryPresetButton7");
                    Assert.Equal("Rock", Loaded(form));
                    Assert.Equal("4.00", Table(form, "aingain"));
                    Get<CheckBox>(form, "loadSetupCheckBox").Checked = true;
                    Click(form, "factoryPresetButton4");
                    Assert.Equal("Jazz", Loaded(form));
                    Assert.Equal("0", Table(form, "aingain"));
                }
            });
        }

        [Fact]
        public void SavedPresetFileOpensIntoSlotAndLoadsOntoDevice()
        {
            // Eight hex digits of a new GUID give a file name that no earlier run has used.
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string file;
            // The folder comes from CustomExpertModeStream, which is disposed at once. Backslashes
            // are turned into slashes before the path is joined.
            using (IOStreamController folder = new CustomExpertModeStream()) file = Path.Combine(folder.FolderPath().Replace('\\', '/'), name + ".chr");
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    OpenPresets(form, device);
                    Click(form, "factoryPresetButton3");
                    // Armed before saveToFileButton, so the Save As dialog is filled in and
                    // accepted when it opens.
                    FileDialog("Save As", name, "Save");
                    Click(form, "saveToFileButton");
                    // The saved file holds factory3's agcmaxg of 6 as a "param value" line.
                    Assert.Contains("agcmaxg 6\r\n", File.ReadAllText(file));
                    // Factory5 sets agcmaxg to 10, so a later 6 can only come from the reopened
                    // file.
                    Click(form, "factoryPresetButton5");
                    Assert.Equal("10", Table(form, "agcmaxg"));
                    FileDialog("Open", name + ".chr", "Open");
                    Click(form, "openPresetButton");
                    // Opening the file puts its name, without .chr, into custom slot 1; the slot's
                    // radio button then loads it.
                    Assert.Equal(name, Get<TextBox>(form, "customPresetTextBox1").Text);
                    Get<RadioButton>(form, "customPresetRadioButton1").PerformClick();
                    Assert.Equal(name, Loaded(form));
                    Assert.Equal("6", Table(form, "agcmaxg"));
                }
            });
            File.Delete(file);
        }

        [Fact]
        public void FileThatIsNotAPresetIsRefused()
        {
            string file;
            using (IOStreamController folder = new CustomExpertModeStream()) file = Path.Combine(folder.FolderPath().Replace('\\', '/'), "notes.chr");
            // A .chr file whose content is not a preset, to check that opening it is refused.
            File.WriteAllText(file, "shopping list\r\n");
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    OpenPresets(form, device);
                    FileDialog("Open", "notes.chr", "Open");
                    Click(form, "openPresetButton");
                    Assert.Contains("is not a preset file", Get<PresetPanelText>(form, "presetText").Error);
                    // The refused file leaves slot 1 disabled, so nothing can be loaded from it.
                    Assert.False(Get<RadioButton>(form, "customPresetRadioButton1").Enabled);
                }
            });
            File.Delete(file);
        }

        [Fact]
        public void DevicePresetIsSavedListedLoadedAndDeletedAndBadNamesAreRefused()
        {
            OnNewThread(() =>
            {
                using (StandIn device = StandIn.Start())
                using (Window window = new Window())
                {
                    MainForm form = window.Form;
                    OpenPresets(form, device);
                    ComboBox list = Get<ComboBox>(form, "userPresetComboBox");
                    // The device starts with no user presets.
                    Assert.Empty(list.Items);
                    Click(form, "factoryPresetButton3");
                    string refused = null;
                    WhenShown<Form>(d =>
                    {
                        TextBox box = Get<TextBox>(d, "nameTextBox");
                        // The inner handler is armed before the first apply, so the error form
                        // raised for "my set" is recorded and closed. "my-set3" is then accepted
                        // and closes the naming dialog.
                        WhenShown<Form>(m => { refused = box.Text; m.Close(); }, "Preset Name Error");
                        box.Text = "my set";
                        Get<Button>(d, "applyButton").PerformClick();
                        box.Text = "my-set3";
                        Get<Button>(d, "applyButton").PerformClick();
                    }, "Set Preset Name");
                    // saveButton opens the "Set Preset Name" dialog that the handler above
                    // answers.
                    Click(form, "saveButton");
                    Assert.Equal("my set", refused);
                    // Only the accepted name reaches the device's list.
                    Assert.Equal(new object[] { "my-set3" }, list.Items.Cast<object>());
                    Click(form, "factoryPresetButton5");
                    list.SelectedIndex = 0;
                    // Factory5 is loaded first, so getting agcmaxg 6 back proves the device preset
                    // held factory3's values.
                    Click(form, "loadRcbPresetButton");
                    Assert.Equal("my-set3", Loaded(form));
                    Assert.Equal("6", Table(form, "agcmaxg"));
                    Click(form, "deleteRcbPresetButton");
                    // Deleting the only preset empties the list again.
                    Assert.Empty(list.Items);
                }
            });
        }
    }
}
