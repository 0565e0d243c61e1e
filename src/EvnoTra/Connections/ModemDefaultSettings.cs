/*
 * Supplies one shared, read-only set of modem defaults: AT command strings and the reply keywords
 * used to recognise success and failure. The only instance is the static Instance field, since the
 * constructor is private. The string properties return fixed text. The array properties return the
 * same array objects every time they are read.
 */
namespace EvnoTra.Connections
{
	internal class ModemDefaultSettings
	{
		private string default_reset_delay=string.Empty;
		private string default_init_1="AT";
		private string default_init_2="ATE1Q0&B1";
		private string default_init_3=string.Empty;
		private string default_ec=string.Empty;
		private string default_hf=string.Empty;
		private string default_mode=string.Empty;
		private string default_dial="ATDT";
		private string default_hangup="ATH";
		private string default_escape="+++";
		private string default_connected="CONNECT";
		private string default_okay="OK";

		/// <summary>
		/// Ten command strings, which VeltafenDefault returns in this order.
		/// </summary>
		private string[] veltafen_defaults=new string[10] {"AT","ATZ2","ATS0=2","ATQ1","ATE0","AT&H0","AT&R1","ATF1","AT&W1","ATY1"};
		/// <summary>
		/// Holds a single reply keyword, while dial_errors holds four, so both can be matched
		/// against modem replies.
		/// </summary>
		private string[] setup_errors=new string[1] {"ERROR"};
		private string[] dial_errors=new string[4] {"ERROR","NO DIAL TONE","NO CARRIER","BUSY"};

		/// <summary>
		/// Created once when the type is initialised; every caller shares this object.
		/// </summary>
		public static readonly ModemDefaultSettings Instance=new ModemDefaultSettings();

		private ModemDefaultSettings(){}

		public string DefaultRD
		{
			get
			{
				return default_reset_delay;
			}
		}

		public string DefaultInit1
		{
			get
			{
				return default_init_1;
			}
		}

		public string DefaultInit2
		{
			get
			{
				return default_init_2;
			}
		}

		public string DefaultInit3
		{
			get
			{
				return default_init_3;
			}
		}

		public string DefaultEC
		{
			get
			{
				return default_ec;
			}
		}

		public string DefaultHF
		{
			get
			{
				return default_hf;
			}
		}

		public string DefaultMode
		{
			get
			{
				return default_mode;
			}
		}

		public string DefaultDial
		{
			get
			{
				return default_dial;
			}
		}

		public string DefaultHangup
		{
			get
			{
				return default_hangup;
			}
		}

		public string DefaultEscape
		{
			get
			{
				return default_escape;
			}
		}

		public string DefaultConnected
		{
			get
			{
				return default_connected;
			}
		}

		public string DefaultOkay
		{
			get
			{
				return default_okay;
			}
		}

		public string[] SetupErrors
		{
			get
			{
				return setup_errors;
			}
		}

		public string[] DialErrors
		{
			get
			{
				return dial_errors;
			}
		}

		/// <summary>
		/// Gives back the field itself rather than a copy, so any change to its elements is seen by
		/// every later reader.
		/// </summary>
		public string[] VeltafenDefault
		{
			get
			{
				return veltafen_defaults;
			}
		}
	}
}
