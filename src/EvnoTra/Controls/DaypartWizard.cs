/*
 * Builds the dayparting dialog, then fills its preset list from the main window and its file list
 * from the Daypart folder, and reads the unit's schedule. Each button handler calls a Coms command
 * and then rereads "@schedshow" through ReadSchedule, so the list box shows the unit's last reply
 * rather than local edits. Clock reads, clock setting and bulk schedule rewrites stop the meter
 * bars first and restart them afterwards. All failures go through Error, which decides between the
 * status log and a message box.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using EvnoTra.Connections;
using EvnoTra.FileIO;
using EvnoTra.Utils;
using WelroTo;

namespace EvnoTra.Controls
{
	/// <summary>
	/// The dayparting wizard: the unit's schedule of preset changes, one "HH:mm preset" entry a
	/// line. Entries are added, deleted, cleared and read back on the unit, the unit's clock is
	/// set to the PC's, and a list is opened from or saved to a file in the Daypart folder. Each
	/// step shows its help text. It closes itself in the constructor when the unit's schedule
	/// cannot be read.
	/// </summary>
	internal class DaypartWizard : Form
	{
		private MainForm form;
		private Coms coms;
		private WizardHelpText help = new WizardHelpText();
		private ReadOnlyRichTextBox helpText = new ReadOnlyRichTextBox();
		/// <summary>
		/// Positions in this list are passed to the unit as entry indices by Delete and
		/// WriteSchedule, so it must hold exactly the reply's entries, in the reply's order.
		/// </summary>
		private ListBox scheduleListBox = new ListBox();
		private ComboBox presetComboBox = new ComboBox();
		private DateTimePicker timePicker = new DateTimePicker();
		private ComboBox fileComboBox = new ComboBox();
		private Label clockLabel = new Label();

		public DaypartWizard(MainForm form, Coms coms, DMSoft.SkinCrafter skin)
		{
			this.form = form;
			this.coms = coms;
			try
			{
				// A help file failure is only logged, and construction goes on.
				help.LoadFiles(WizardType.Daypart);
			}
			catch (Exception ex)
			{
				Error("DaypartWizard Exception [" + ex.GetType().Name + "][" + ex.Message + "] Error loading help files", DaypartErrorType.StatusLog);
			}

			Text = "Daypart Wizard";
			ClientSize = new Size(460, 390);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			helpText.SetBounds(12, 12, 436, 60);
			scheduleListBox.SetBounds(12, 80, 250, 230);
			presetComboBox.SetBounds(274, 80, 174, 21);
			presetComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			timePicker.SetBounds(274, 108, 80, 20);
			timePicker.Format = DateTimePickerFormat.Custom;
			timePicker.CustomFormat = "HH:mm";
			timePicker.ShowUpDown = true;
			fileComboBox.SetBounds(274, 250, 174, 21);
			clockLabel.SetBounds(12, 320, 436, 20);
			Controls.AddRange(new Control[] { helpText, scheduleListBox, presetComboBox, timePicker, fileComboBox, clockLabel });
			AddButton("Add", 360, 106, Add);
			AddButton("Delete", 274, 140, Delete);
			AddButton("Clear", 360, 140, Clear);
			AddButton("Restore", 274, 172, Restore);
			AddButton("Synch", 360, 172, Synch);
			AddButton("Open", 274, 280, Open);
			AddButton("Save", 360, 280, Save);
			// Making Close the CancelButton lets the Escape key close the dialog too.
			CancelButton = AddButton("Close", 360, 350, delegate { Close(); });

			// The easy-mode presets the schedule can name are put on the unit before it starts.
			form.uploadEasyModeList();
			// The first preset is preselected so Add has an item to send, unless the list came
			// back empty.
			presetComboBox.Items.AddRange(form.updateDaypartList().ToArray());
			if (presetComboBox.Items.Count > 0)
			{
				presetComboBox.SelectedIndex = 0;
			}
			try
			{
				using (DaypartStream stream = new DaypartStream())
				{
					foreach (string file in Directory.GetFiles(stream.FolderPath()))
					{
						// Only bare file names are listed; Open and Save join fileComboBox.Text to
						// the folder themselves.
						fileComboBox.Items.Add(Path.GetFileName(file));
					}
				}
			}
			catch (Exception ex)
			{
				Error("DaypartWizard Exception [" + ex.GetType().Name + "][" + ex.Message + "] Error reading the Daypart folder", DaypartErrorType.StatusLog);
			}
			helpText.Rtf = help.DaypartStartup;
			// The return skips the clock read once the dialog has been closed.
			if (!ReadSchedule())
			{
				Error("There was an error collecting the current schedule.", DaypartErrorType.All);
				Close();
				return;
			}
			ShowClock(ReadClock());
		}

		private Button AddButton(string text, int x, int y, EventHandler click)
		{
			Button button = new Button();
			button.Text = text;
			button.Name = text.ToLower() + "Button";
			button.SetBounds(x, y, 80, 25);
			button.Click += click;
			Controls.Add(button);
			return button;
		}

		/// <summary>
		/// Fills the list from "@schedshow": a "schedshow: count" line, then count lines "index entry".
		/// </summary>
		private bool ReadSchedule()
		{
			// Splitting on both CR and LF with empty entries removed means a "\r\n" ending yields
			// no blank lines.
			string[] lines = coms.RemoteScheduleShow().Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			int start = -1;
			for (int i = 0; i < lines.Length && start < 0; i++)
			{
				if (lines[i].StartsWith("schedshow:"))
				{
					start = i;
				}
			}
			if (start < 0)
			{
				return false;
			}
			// Ten is the length of "schedshow:", so "schedshow: 2" gives a count of 2 and the two
			// lines after it are read.
			int count = int.Parse(lines[start].Substring(10).Trim());
			scheduleListBox.Items.Clear();
			// The loop also stops at the end of the reply if it holds fewer lines than the count.
			for (int i = start + 1; i <= start + count && i < lines.Length; i++)
			{
				// Drops the index and its space, so "0 06:00 Rock" is listed as "06:00 Rock"; a
				// line with no space gives IndexOf -1 + 1 = 0 and is kept whole.
				scheduleListBox.Items.Add(lines[i].Substring(lines[i].IndexOf(' ') + 1));
			}
			return true;
		}

		/// <summary>
		/// The clock is read only with the meters stopped.
		/// </summary>
		private string ReadClock()
		{
			coms.StopBars();
			string echo = coms.GetRemoteRTC();
			coms.StartBars();
			return echo;
		}

		private void ShowClock(string echo)
		{
			int i = echo.IndexOf("rtcshow:");
			// Eight is the length of "rtcshow:"; only the rest of that line is shown, trimmed.
			clockLabel.Text = "Unit clock: " + (i < 0 ? "[ not read ]" : echo.Substring(i + 8).Split('\r', '\n')[0].Trim());
		}

		/// <summary>
		/// Replaces the unit's schedule with the entries given, with the meters stopped.
		/// </summary>
		private bool WriteSchedule(string[] entries)
		{
			bool ok = true;
			coms.StopBars();
			// Deletes from the highest index down, so the indices still to be deleted stay valid
			// if the unit renumbers the entries after a removed one. The first failure ends the
			// loop, and the && below then sends no new entries.
			for (int i = scheduleListBox.Items.Count - 1; i >= 0 && ok; i--)
			{
				ok = coms.RemoteManualScheduleDelete(i);
			}
			foreach (string entry in entries)
			{
				ok = ok && coms.RemoteManualScheduleWrite(entry.Trim());
			}
			coms.StartBars();
			// ReadSchedule runs first so the list is refreshed even when a step failed.
			return ReadSchedule() && ok;
		}

		private void Add(object sender, EventArgs e)
		{
			helpText.Rtf = help.DaypartAdd;
			// Sends e.g. "06:30 Rock". With no preset selected nothing is sent, and the list is
			// reread only after a write succeeds.
			if (presetComboBox.SelectedItem == null || !coms.RemoteAutoScheduleWrite(timePicker.Value.ToString("HH:mm") + " " + presetComboBox.SelectedItem) || !ReadSchedule())
			{
				Error("The schedule entry was not added.", DaypartErrorType.All);
			}
		}

		private void Delete(object sender, EventArgs e)
		{
			helpText.Rtf = help.DaypartDelete;
			if (scheduleListBox.SelectedIndex < 0 || !coms.RemoteAutoScheduleDelete(scheduleListBox.SelectedIndex) || !ReadSchedule())
			{
				Error("The schedule entry was not deleted.", DaypartErrorType.All);
			}
		}

		private void Clear(object sender, EventArgs e)
		{
			helpText.Rtf = help.DaypartClear;
			// An empty entry list makes WriteSchedule only delete.
			if (!WriteSchedule(new string[0]))
			{
				Error("The schedule was not cleared.", DaypartErrorType.All);
			}
		}

		private void Restore(object sender, EventArgs e)
		{
			helpText.Rtf = help.DaypartRestore;
			if (!ReadSchedule())
			{
				Error("There was an error collecting the current schedule.", DaypartErrorType.All);
			}
		}

		private void Synch(object sender, EventArgs e)
		{
			helpText.Rtf = help.DaypartSynch;
			coms.StopBars();
			// The invariant culture keeps the slashes and colons literal whatever the PC's
			// regional date separators are.
			bool ok = coms.SetRemoteRTC(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture));
			// The clock is read back and shown even when setting it failed; an empty reply counts
			// as a failure.
			string echo = coms.GetRemoteRTC();
			coms.StartBars();
			ShowClock(echo);
			if (!ok || echo.Length == 0)
			{
				Error("The unit's clock was not set.", DaypartErrorType.All);
			}
		}

		/// <summary>
		/// Opens the named file of the Daypart folder and puts its entries on the unit.
		/// </summary>
		private void Open(object sender, EventArgs e)
		{
			helpText.Rtf = help.DaypartOpen;
			try
			{
				string text;
				using (DaypartStream stream = new DaypartStream())
				{
					// Checked first so a missing name is reported as a FileNotFoundException
					// naming the file.
					if (!File.Exists(Path.Combine(stream.FolderPath(), fileComboBox.Text)))
					{
						throw new FileNotFoundException("The file " + fileComboBox.Text + " does not exist");
					}
					stream.Open(fileComboBox.Text);
					text = stream.Read();
				}
				// Each non-empty line of the file becomes one entry, trimmed by WriteSchedule.
				if (!WriteSchedule(text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)))
				{
					Error("The schedule was not written to the unit.", DaypartErrorType.All);
				}
			}
			catch (Exception ex)
			{
				Error("DaypartWizard Exception [" + ex.GetType().Name + "][" + ex.Message + "] Error opening the schedule file", DaypartErrorType.All);
			}
		}

		private void Save(object sender, EventArgs e)
		{
			helpText.Rtf = help.DaypartSave;
			try
			{
				using (DaypartStream stream = new DaypartStream())
				{
					stream.Open(fileComboBox.Text);
					// Writing an empty string before appending replaces the file's old contents
					// with the current entries.
					stream.Write(string.Empty);
					foreach (string entry in scheduleListBox.Items)
					{
						stream.Append(entry);
					}
					stream.Lock();
				}
				// A newly saved name is added to the list so it can be opened later without
				// reopening the dialog.
				if (!fileComboBox.Items.Contains(fileComboBox.Text))
				{
					fileComboBox.Items.Add(fileComboBox.Text);
				}
			}
			catch (Exception ex)
			{
				Error("DaypartWizard Exception [" + ex.GetType().Name + "][" + ex.Message + "] Error saving the schedule file", DaypartErrorType.All);
			}
		}

		/// <summary>
		/// StatusLog: the main window's status bar and log. ErrorForm: a message box. All: both.
		/// </summary>
		private void Error(string error, DaypartErrorType type)
		{
			if (type != DaypartErrorType.ErrorForm)
			{
				form.blanketErrorReport(error, ErrorType.StatusLog);
			}
			if (type != DaypartErrorType.StatusLog)
			{
				MessageBox.Show(this, error, "Daypart Wizard Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
	}
}
