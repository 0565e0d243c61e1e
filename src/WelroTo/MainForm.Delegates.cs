/*
 * Declares the delegate types nested in MainForm, each fixing the parameter and return shape of
 * one form operation. Most take strings or flags and return nothing. The countdown, daypart-list
 * and multi-value delegates return a bool or an ArrayList. BlanketErrorDelegate and
 * UpdateUndoStackDelegate match the calls that the radio button helpers make to
 * blanketErrorReport(string, ErrorType) and updateUndoStack(string).
 */
using System.Collections;
using System.Windows.Forms;

using EvnoTra.Connections;
using EvnoTra.Controls;
using EvnoTra.Preset;
using EvnoTra.Utils;

namespace WelroTo
{
	internal partial class MainForm : System.Windows.Forms.Form
	{
		public delegate void BlanketErrorDelegate(string error, ErrorType type);
		public delegate bool ComsCountdownDelegate();
		public delegate void ResetCursorDelegate();
		public delegate void RewriteLogsTextBoxDelegate(string text);
		public delegate void UpdateBarsDelegate(string barString);
		public delegate void UpdateComMessageDelegate(string message);
		public delegate void UpdateConnectButtonDelegate(bool active, string name);
		public delegate void UpdateControlsDelegate(string param, string value);
		public delegate ArrayList UpdateDaypartListDelegate();
		public delegate void UpdateFactoryButtonTextDelegate(int index, string name);
		public delegate void UpdateIpAddressesDelegate(string ip);
		public delegate void UpdateLoginDelegate();
		public delegate void UpdateLogoutDelegate(bool connected);
		public delegate void UpdateLogsComboBoxDelegate(ArrayList list);
		public delegate void UpdateLogsDelegate(string text);
		public delegate void UpdateLogsLabelDelegate(string text);
		public delegate void UpdateLogsTextBoxDelegate(string text);
		public delegate void UpdateModemTextDelegate(string text);
		/// <summary>
		/// Takes an EasyModePreset and one PresetItem and returns a bool, whereas
		/// UpdateMultiValueListDelegate takes the whole preset plus a load_setup flag.
		/// </summary>
		public delegate bool UpdateMultiValueItemDelegate(EasyModePreset preset, PresetItem p_item);
		public delegate bool UpdateMultiValueListDelegate(EasyModePreset preset, bool load_setup);
		public delegate void UpdateStatusDelegate(string message);
		public delegate void UpdateTimeoutDelegate(bool connected);
		public delegate void UpdateUndoStackDelegate(string command);
		public delegate void UpdateVersionTextDelegate(string version_reply);
		public delegate void UploadEasyModeListDelegate();
	}
}
