using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using EvnoTra.Connections;
using WelroTo;

namespace EvnoTra.Controls
{
	/// <summary>
	/// The unit's TCP/IP settings (its ip.txt, one value a line: address, subnet mask, gateway,
	/// port) and its MAC address. Send writes the edited values to the unit; the address the unit
	/// then reports goes to the main window's IP connection box. It closes itself in the
	/// constructor when the settings cannot be read.
	/// </summary>
	internal class IpSetupWizard : Form
	{
		private static readonly string[] names = { "IP Address", "Subnet Mask", "Gateway", "Port" };
		private MainForm form;
		private Coms coms;
		private TextBox[] boxes = new TextBox[names.Length];
		private Label macLabel = new Label();

		public IpSetupWizard(MainForm form, Coms coms)
		{
			this.form = form;
			this.coms = coms;
			Text = "VELTAFEN-3 TCP/IP Setup";
			ClientSize = new Size(300, 200);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			for (int i = 0; i < names.Length; i++)
			{
				Label label = new Label();
				label.Text = names[i];
				label.SetBounds(12, 15 + 28 * i, 100, 20);
				boxes[i] = new TextBox();
				boxes[i].SetBounds(120, 12 + 28 * i, 168, 20);
				Controls.AddRange(new Control[] { label, boxes[i] });
			}
			macLabel.SetBounds(12, 127, 276, 20);
			Button sendButton = new Button();
			sendButton.Text = "Send";
			sendButton.SetBounds(122, 163, 80, 25);
			sendButton.Click += new EventHandler(sendButton_Click);
			Button closeButton = new Button();
			closeButton.Text = "Close";
			closeButton.SetBounds(208, 163, 80, 25);
			closeButton.DialogResult = DialogResult.Cancel;
			CancelButton = closeButton;
			Controls.AddRange(new Control[] { macLabel, sendButton, closeButton });

			string mac = coms.GetMac();
			int m = mac.IndexOf("get-mac:");
			macLabel.Text = "MAC Address: " + (m < 0 ? "[ not read ]" : mac.Substring(m + 8).Split('\r', '\n')[0].Trim());
			if (!ReadSettings())
			{
				ErrorMessage("There was an error collecting the current TCP/IP setup.");
				Close();
			}
		}

		/// <summary>
		/// The "@ipshow" reply is a "ip.txt read n Bytes" line, the file's lines, then the prompt.
		/// </summary>
		private bool ReadSettings()
		{
			string[] lines = coms.IpShow().Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			int start = -1;
			for (int i = 0; i < lines.Length && start < 0; i++)
			{
				if (lines[i].StartsWith("ip.txt read"))
				{
					start = i;
				}
			}
			if (start < 0)
			{
				return false;
			}
			for (int i = 0; i < boxes.Length; i++)
			{
				boxes[i].Text = start + 1 + i < lines.Length - 1 ? lines[start + 1 + i].Trim() : string.Empty;
			}
			if (boxes[0].Text.Length > 0)
			{
				form.updateIpAddresses(boxes[0].Text);
			}
			return true;
		}

		private void sendButton_Click(object sender, EventArgs e)
		{
			ArrayList items = new ArrayList();
			foreach (TextBox box in boxes)
			{
				items.Add(box.Text.Trim());
			}
			if (!coms.IpSetup(items) || !ReadSettings())
			{
				ErrorMessage("The TCP/IP setup was not sent.");
			}
		}

		private void ErrorMessage(string error)
		{
			MessageBox.Show(this, error, "IP Setup Wizard Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}
}
