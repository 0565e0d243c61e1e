using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using EvnoTra.Connections;
using EvnoTra.FileIO;
using EvnoTra.Utils;

namespace WelroTo
{
	/// <summary>
	/// The program's settings. They are loaded from Defaults.txt in the ComsDefaultsStream folder
	/// on first use, one "name=value" line each, and every change is saved there at once.
	/// </summary>
	internal class Defaults
	{
		private static Defaults instance;
		private Dictionary<string, string> values = new Dictionary<string, string>();
		private bool original_skin;
		private bool have_skin_file;

		public static Defaults Instance
		{
			get
			{
				if (instance == null) {instance = new Defaults();}
				return instance;
			}
		}

		private Defaults()
		{
			using (IOStreamController stream = new ComsDefaultsStream())
			{
				stream.Open("\\Defaults.txt");
				foreach (string line in stream.Read().Split(new char[] {'\r', '\n'}, StringSplitOptions.RemoveEmptyEntries))
				{
					int i = line.IndexOf('=');
					if (i > 0) {values[line.Substring(0, i)] = line.Substring(i + 1);}
				}
			}
			original_skin = IsSkinned;
			have_skin_file = File.Exists(System.Windows.Forms.Application.StartupPath + @"\Lib\Skins\Veltafen.skf");
		}

		private string Get(string name, object fallback)
		{
			string s;
			return values.TryGetValue(name, out s) ? s : Convert.ToString(fallback, CultureInfo.InvariantCulture);
		}

		private int GetInt(string name, int fallback)
		{
			return int.Parse(Get(name, fallback), CultureInfo.InvariantCulture);
		}

		private bool GetBool(string name, bool fallback)
		{
			return bool.Parse(Get(name, fallback));
		}

		/// <summary>
		/// Saves the settings when the value is new; the controls set back what they were loaded
		/// with at start-up.
		/// </summary>
		private void Set(string name, object value)
		{
			string s = Convert.ToString(value, CultureInfo.InvariantCulture);
			string old;
			if (values.TryGetValue(name, out old) && old == s) {return;}
			values[name] = s;
			string text = string.Empty;
			foreach (KeyValuePair<string, string> pair in values)
			{
				text += pair.Key + "=" + pair.Value + "\r\n";
			}
			using (IOStreamController stream = new ComsDefaultsStream())
			{
				stream.Open("\\Defaults.txt");
				stream.Write(text);
				stream.Lock();
			}
		}

		#region Connections
		/// <summary>
		/// The connection type chosen on the Connections page.
		/// </summary>
		public Connection Connection
		{
			get { return (Connection)Enum.Parse(typeof(Connection), Get("Connection", Connection.Serial)); }
			set { Set("Connection", value); }
		}
		public string ComPort
		{
			get { return Get("ComPort", string.Empty); }
			set { Set("ComPort", value); }
		}
		public string ModemComPort
		{
			get { return Get("ModemComPort", string.Empty); }
			set { Set("ModemComPort", value); }
		}
		public string IpAddress
		{
			get { return Get("IpAddress", string.Empty); }
			set { Set("IpAddress", value); }
		}
		public int IpPort
		{
			get { return GetInt("IpPort", 61234); }
			set { Set("IpPort", value); }
		}
		public int BaudRate
		{
			get { return GetInt("BaudRate", 9600); }
		}
		public string ModemPhone
		{
			get { return Get("ModemPhone", string.Empty); }
			set { Set("ModemPhone", value); }
		}
		/// <summary>
		/// Read timeouts in ms.
		/// </summary>
		public int SerialTimeout
		{
			get { return GetInt("SerialTimeout", 3000); }
			set { Set("SerialTimeout", value); }
		}
		public int IpTimeout
		{
			get { return GetInt("IpTimeout", 5000); }
			set { Set("IpTimeout", value); }
		}
		public int ModemTimeout
		{
			get { return GetInt("ModemTimeout", 30000); }
			set { Set("ModemTimeout", value); }
		}
		public int UpdateTimeout
		{
			get { return GetInt("UpdateTimeout", 10000); }
		}
		/// <summary>
		/// How long a session may go without a command before it is about to time out, in ms.
		/// </summary>
		public int SessionTimeout
		{
			get { return GetInt("SessionTimeout", 600000); }
			set { Set("SessionTimeout", value); }
		}
		#endregion

		#region Modem AT strings
		public string ModemInit1
		{
			get { return Get("ModemInit1", ModemDefaultSettings.Instance.DefaultInit1); }
			set { Set("ModemInit1", value); }
		}
		public string ModemInit2
		{
			get { return Get("ModemInit2", ModemDefaultSettings.Instance.DefaultInit2); }
			set { Set("ModemInit2", value); }
		}
		public string ModemInit3
		{
			get { return Get("ModemInit3", ModemDefaultSettings.Instance.DefaultInit3); }
			set { Set("ModemInit3", value); }
		}
		public string ModemEC
		{
			get { return Get("ModemEC", ModemDefaultSettings.Instance.DefaultEC); }
			set { Set("ModemEC", value); }
		}
		public string ModemHF
		{
			get { return Get("ModemHF", ModemDefaultSettings.Instance.DefaultHF); }
			set { Set("ModemHF", value); }
		}
		public string ModemDial
		{
			get { return Get("ModemDial", ModemDefaultSettings.Instance.DefaultDial); }
			set { Set("ModemDial", value); }
		}
		public string ModemHangup
		{
			get { return Get("ModemHangup", ModemDefaultSettings.Instance.DefaultHangup); }
			set { Set("ModemHangup", value); }
		}
		#endregion

		#region Modes
		public ModeType CurrentMode
		{
			get { return (ModeType)Enum.Parse(typeof(ModeType), Get("CurrentMode", ModeType.NotSet)); }
			set { Set("CurrentMode", value); }
		}
		public ModeType MenuMode
		{
			set { Set("MenuMode", value); }
		}
		public bool IsModeEasy
		{
			get { return CurrentMode == ModeType.Easy; }
		}
		public bool IsModeExpert
		{
			get { return CurrentMode == ModeType.Expert; }
		}
		public bool IsModeNotSet
		{
			get { return CurrentMode == ModeType.NotSet; }
		}
		/// <summary>
		/// Easy and expert mode both offered; Off leaves expert mode alone.
		/// </summary>
		public bool IsMultiMode
		{
			get { return Get("MultiMode", MultiMode.On) == MultiMode.On.ToString(); }
		}
		public bool WizardIsEasy
		{
			get { return GetBool("WizardIsEasy", false); }
			set { Set("WizardIsEasy", value); }
		}
		#endregion

		#region Presets, meters, DSP
		public bool LoadSetupValues
		{
			get { return GetBool("LoadSetupValues", true); }
			set { Set("LoadSetupValues", value); }
		}
		/// <summary>
		/// The extension of the device's preset files, without the dot.
		/// </summary>
		public string Suffix
		{
			get { return "pre"; }
		}
		public MeterSpeed Meterspeed
		{
			get { return (MeterSpeed)Enum.Parse(typeof(MeterSpeed), Get("Meterspeed", MeterSpeed.Fps17)); }
			set { Set("Meterspeed", value); }
		}
		public string DspVersion
		{
			get { return Get("DspVersion", "0"); }
			set { Set("DspVersion", value); }
		}
		/// <summary>
		/// DSP versions from this one on run on the new hardware.
		/// </summary>
		public double HardwareChangeDspVersion
		{
			get { return 3.0; }
		}
		#endregion

		#region Skin
		public bool IsSkinned
		{
			get { return GetBool("IsSkinned", false); }
			set { Set("IsSkinned", value); }
		}
		/// <summary>
		/// IsSkinned as it was when the program started.
		/// </summary>
		public bool OriginalSkin
		{
			get { return original_skin; }
		}
		public bool HaveSkinFile
		{
			get { return have_skin_file; }
			set { have_skin_file = value; }
		}
		public Color SkinBackColor
		{
			get { return Color.FromArgb(232, 236, 242); }
		}
		public Color SkinForeColor
		{
			get { return Color.Black; }
		}
		#endregion
	}
}
