// Stand-in for the VELTAFEN-3 processor; not the device's firmware.
// It answers the text protocol that src/EvnoTra/Connections/Coms.cs speaks, from state kept in
// memory, on TCP and on a serial line (a pseudo-terminal linked as /dev/ttyUSB<N>), which can first
// act as a Hayes modem. Mono's SerialPort opens the line only with LD_PRELOAD=ptyshim.so (../ptyshim.c).
// mono Veltafen3.exe [--address 127.0.0.1] [--port 61234 (0: any free port)] [--serial /dev/ttyUSB<N>]
//   [--modem] [--dial CONNECT|BUSY|"NO CARRIER"] [--speed 33600] [--rs232] [--suffix pre]
//   [--revision 3.12] [--password PW] [--rabbit PW] [--cal PW] [--login-time ms]
// Accounts without a password on the command line cannot log in; --login-time ends a login by
// itself that long after it began. Prints "tcp <port>" and "serial <link>" once listening, and
// "modem <line>" for each line the modem gets.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Veltafen3
{
	/// <summary>The processor's state, kept across sessions.</summary>
	class Device
	{
		public static readonly string[] Names = ("agca agcag agcr agcrg agcgate agcmaxg agcmode agcpslop agcnslop cmpa cmpr cmpon " +
			"wblim wbgate wbdrive limmode wbfa wbfr wbsa wbsr wbrg hflim hfr aesin aesout dingain halfout rate88 aingain " +
			"alogout preemp t50us link hpfilno alml almr almt limknee").Split(' ');
		static readonly string[] Initial = ("1.00s 1.00s 1.00s 1.00s -30 10 1 3 3 10 14 1 -10.0 -25 10 2 5.00m 0.50s 0.50s " +
			"5.00s 20.00s -6.0 1 0 0 0 0 0 0 12 0 1 15 2 -40 -40 1.00 0").Split(' ');
		// Accepted ranges in the order of Names; gated AGC times end at 10 s, short of the window's 20 s bars.
		public static readonly string[] Ranges = ("0.1:10 1:10 0.1:10 1:10 -50:-20 0:20 0:8 0:6 0:6 4:18 7:21 0:1 -30:0 -40:-10 0:25 0:2 " +
			"0.5:250 0.01:5 0.05:5 0.1:50 1:300 -30:0 0:2 0:1 -20:6 -20:6 0:1 0:1 -8:14 -6:18 0:1 0:1 0:15 0:4 -60:0 -60:0 0:5 0:1").Split(' ');

		public Dictionary<string, string> Work = new Dictionary<string, string>();
		public Dictionary<string, string>[] Slots = new Dictionary<string, string>[10];
		public string[] SlotNames = new string[10];
		public SortedDictionary<string, Dictionary<string, string>> User = new SortedDictionary<string, Dictionary<string, string>>();
		public List<string> Ip = new List<string>(), Modem = new List<string>(), Schedules = new List<string>();
		public Dictionary<string, string> Passwords = new Dictionary<string, string>();
		public TimeSpan Rtc;
		public string Mac = "02:00:00:00:00:01", Suffix = "pre", Revision = "3.12", Dial = "CONNECT", Speed = "33600";
		public string RevisionDate = DateTime.Now.ToString("dd.MM.yyyy");
		public bool Rs232, ModemFront;
		public int UploadLines, LoginTime;

		public Device()
		{
			for (int i = 0; i < Names.Length; i++) Work[Names[i]] = Initial[i];
			for (int i = 0; i < 10; i++)
			{
				Slots[i] = Copy(Work);
				SlotNames[i] = i == 0 ? "lastsaved" : "factory" + i;
				if (i > 0) { Slots[i]["agcmaxg"] = (2 * i).ToString(); Slots[i]["wbdrive"] = (10 + i).ToString(); }
			}
		}

		public static Dictionary<string, string> Copy(Dictionary<string, string> d)
		{
			return new Dictionary<string, string>(d);
		}
	}

	/// <summary>One session of the command interpreter: echo, reply from state, prompt.</summary>
	class Session
	{
		readonly Device d;
		readonly Action<string> send;
		readonly bool usb;
		readonly StringBuilder line = new StringBuilder();
		readonly Random rnd = new Random();
		string access = "guest", newpw, upload;
		int meter, conf, filelines;
		DateTime lastMeter, lastInput = DateTime.Now, loginAt;

		public Session(Device d, Action<string> send, bool usb)
		{
			this.d = d; this.send = send; this.usb = usb;
		}

		string Prompt { get { return access == "guest" ? "A/G>" : "A/x>"; } }

		void Reply(string text) { send(text + Prompt); }

		public void Feed(char c)
		{
			lastInput = DateTime.Now;
			if (c == '\x01') { line.Length = 0; conf = 0; upload = null; send(Prompt); }
			else if (c == '\r' || c == '\n')
			{
				string l = line.ToString().Trim();
				line.Length = 0;
				if (l.Length > 0 || conf > 0) Line(l);
			}
			else line.Append(c);
		}

		public void Tick()
		{
			if (meter > 0 && (DateTime.Now - lastMeter).TotalMilliseconds >= meter * 20)
			{
				lastMeter = DateTime.Now;
				send(MeterLine());
			}
			if ((upload == "init" || upload == "brick") && filelines > 0 && (DateTime.Now - lastInput).TotalMilliseconds > 1000) EndFile();
		}

		double N(string p) { return double.Parse(d.Work[p].TrimEnd('s', 'm'), CultureInfo.InvariantCulture); }

		string MeterLine()
		{
			double inL = Math.Min(0, -18 + N("aingain") + rnd.Next(-3, 4)), inR = Math.Min(0, inL + rnd.Next(-1, 2));
			double agc = -N("agcmaxg") / 2, cmp = d.Work["cmpon"] == "1" ? -N("cmpa") / 3 : 0, lim = N("wblim") / 3;
			double outL = Math.Min(0, inL + N("wbdrive") + agc + cmp), outR = Math.Min(0, inR + N("wbdrive") + agc + cmp);
			double[] f = { inL, inR, outL, outR, 0, 0, agc, agc, cmp, cmp, lim, lim, 0, 0 };
			string gate = inL < N("agcgate") ? "gg" : "--";
			return string.Join(" ", f.Select(v => Math.Round(v).ToString("+0;-0"))) + " " + gate + (d.Work["limmode"] == "0" ? "__" : "--") + "\r\n";
		}

		static bool InRange(string p, double v)
		{
			string[] r = Device.Ranges[Array.IndexOf(Device.Names, p)].Split(':');
			return v >= double.Parse(r[0], CultureInfo.InvariantCulture) && v <= double.Parse(r[1], CultureInfo.InvariantCulture);
		}

		bool Same(string pw, string acct)
		{
			string want;
			return d.Passwords.TryGetValue(acct, out want) && string.Equals(want, pw, StringComparison.OrdinalIgnoreCase);
		}

		string Lines(IEnumerable<string> items) { return string.Concat(items.Select(s => s + "\r\n")); }

		void Line(string l)
		{
			if (upload != null) { Upload(l); return; }
			if (conf > 0) { Conf(l); return; }
			if (d.LoginTime > 0 && (DateTime.Now - loginAt).TotalMilliseconds > d.LoginTime) access = "guest";
			send(l + "\r\n");
			string[] w = l.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			string cmd = w[0], arg = w.Length > 1 ? l.Substring(l.IndexOf(' ') + 1).Trim() : "";
			bool guest = new[] { "m", "show", "prelist", "vers", "login", "@end-session", "@ipshow" }.Contains(cmd) || l == "set";
			if (access == "guest" && !guest) { Reply("login required\r\n"); return; }
			try { Command(cmd, w, arg); }
			catch (Exception) { Reply("error\r\n"); }
		}

		void Command(string cmd, string[] w, string arg)
		{
			Dictionary<string, string> p;
			int i;
			switch (cmd)
			{
				case "m":
					meter = arg.StartsWith("1") ? (w.Length > 2 ? int.Parse(w[2]) : 2) : 0;
					if (meter == 0) Reply("");
					break;
				case "show":
					p = arg == "" || arg == "0" ? d.Work : d.Slots[int.Parse(arg)];
					Reply(Lines(Device.Names.Select(n => n + " " + p[n])));
					break;
				case "set":
					double v;
					if (w.Length < 3) Reply("");
					else if (!d.Work.ContainsKey(w[1]) || !double.TryParse(w[2].TrimEnd('s', 'm'), NumberStyles.Float, CultureInfo.InvariantCulture, out v)
						|| !InRange(w[1], v))
						Reply("range error\r\n");
					else { d.Work[w[1]] = w[2]; Reply("write " + w[1] + " " + w[2] + "\r\n"); }
					break;
				case "prelist":
					Reply(Lines(d.SlotNames.Select(n => string.Format("{0,9}.{1}", n, d.Suffix))));
					break;
				case "preload":
					d.Work = Device.Copy(d.Slots[int.Parse(arg)]);
					Reply("OK\r\n");
					break;
				case "prewrite":
					i = int.Parse(w[1]);
					d.Slots[i] = Device.Copy(d.Work);
					d.SlotNames[i] = w[2];
					Reply("OK " + w[2] + "." + d.Suffix + "\r\n");
					break;
				case "vers":
					Reply("VELTAFEN-3 DSP Revision " + d.Revision + "\r\nRevision Date " + d.RevisionDate + "\r\n");
					break;
				case "login":
					if (w.Length > 2 && Same(w[2], w[1])) { access = w[1]; loginAt = DateTime.Now; Reply("user OK\r\n"); }
					else { access = "guest"; Reply("user login failed - guest\r\n"); }
					break;
				case "CONF":
					conf = 1;
					send("old password>");
					break;
				case "U":
					if (access != "cal" || arg != "8000") throw new ArgumentException();
					upload = "init";
					filelines = 0;
					break;
				case "@end-session":
					meter = 0;
					access = "guest";
					Reply("");
					break;
				case "@ipshow":
					string t = Lines(d.Ip);
					Reply(usb && !d.Rs232 ? "ip.txt read " + t.Length + " Bytes\r\n" + t : "Command not available on this port\r\n");
					break;
				case "@ipclear": d.Ip.Clear(); Reply("ip.txt cleared\r\n"); break;
				case "@ipadd": d.Ip.Add(arg); Reply("ip.txt written\r\n"); break;
				case "@ipset": Reply(Lines(d.Ip)); break;
				case "@get-mac": Reply("get-mac: " + d.Mac + "\r\n"); break;
				case "@modemshow":
					t = Lines(d.Modem);
					Reply("modem.txt read " + t.Length + " Bytes\r\n" + t + "R/x\r\n");
					break;
				case "@modemclear": d.Modem.Clear(); Reply("modem.txt cleared\r\n"); break;
				case "@modemadd": d.Modem.Add(arg); Reply("modem.txt written\r\n"); break;
				case "@modemsend":
					Console.WriteLine("modem.txt sent: " + string.Join(" ", d.Modem));
					Reply("modem.txt sent\r\n");
					break;
				case "@schedshow":
					Reply("schedshow: " + d.Schedules.Count + "\r\n" + Lines(d.Schedules.Select((s, k) => k + " " + s)));
					break;
				case "@schedwrite": d.Schedules.Add(arg); Reply("OK\r\n"); break;
				case "@scheddel": d.Schedules.RemoveAt(int.Parse(arg)); Reply("OK\r\n"); break;
				case "@rtcshow": Reply("rtcshow: " + (DateTime.Now + d.Rtc).ToString("yyyy/MM/dd HH:mm:ss") + "\r\n"); break;
				case "@rtcset":
					d.Rtc = DateTime.Parse(arg, CultureInfo.InvariantCulture) - DateTime.Now;
					Reply("OK\r\n");
					break;
				case "@prelist":
					Reply("prelist: " + string.Join(" ", d.User.Keys) + "\r\nR/W " + d.User.Count + " of 22\r\n");
					break;
				case "@prewrite":
					if (!d.User.ContainsKey(arg.ToLower()) && d.User.Count >= 22) throw new ArgumentException();
					d.User[arg.ToLower()] = Device.Copy(d.Work);
					Reply("OK\r\n");
					break;
				case "@preload": d.Work = Device.Copy(d.User[arg.ToLower()]); Reply("OK\r\n"); break;
				case "@predel":
					if (!d.User.Remove(arg.ToLower())) throw new ArgumentException();
					Reply("OK\r\n");
					break;
				default: Reply("Command not recognised\r\n"); break;
			}
		}

		/// <summary>The password change dialogue after CONF; passwords are not echoed.</summary>
		void Conf(string l)
		{
			if (conf == 1 && Same(l, access)) { conf = 2; send("\r\nnew password>"); }
			else if (conf == 1) { conf = 0; Reply("\r\nwrong password\r\n"); }
			else if (conf == 2) { conf = 3; newpw = l; send("\r\nset password to " + l + " <y/n>"); }
			else
			{
				conf = 0;
				if (l == "y") d.Passwords[access] = newpw;
				Reply(l + "\r\npassword " + (l == "y" ? "changed" : "unchanged") + "\r\n");
			}
		}

		/// <summary>Firmware upload after "U 8000": the init file, then brick files acknowledged line by line.</summary>
		void Upload(string l)
		{
			d.UploadLines++;
			filelines++;
			bool end = l.StartsWith("S7") || l.StartsWith("S8") || l.StartsWith("S9");
			if (upload == "y")
			{
				send(l + "\r\n" + (l == "y" ? "v3" : ""));
				if (l == "y") { upload = "brick"; filelines = 0; }
				return;
			}
			if (upload == "brick") send(filelines + "\r\n");
			if (end) EndFile();
		}

		void EndFile()
		{
			Console.WriteLine("upload: " + upload + " file of " + filelines + " lines, " + d.UploadLines + " lines in all");
			send(upload == "init" ? "v3" : "Zgood\r\nOK?");
			upload = upload == "init" ? "brick" : "y";
			filelines = 0;
		}
	}

	static class Program
	{
		static readonly Device dev = new Device();

		static int Main(string[] args)
		{
			string address = "127.0.0.1", serial = null;
			int port = 61234;
			for (int i = 0; i < args.Length; i++)
			{
				string a = args[i];
				Func<string> next = () => args[++i];
				if (a == "--address") address = next();
				else if (a == "--port") port = int.Parse(next());
				else if (a == "--serial") serial = next();
				else if (a == "--modem") dev.ModemFront = true;
				else if (a == "--dial") dev.Dial = next();
				else if (a == "--speed") dev.Speed = next();
				else if (a == "--rs232") dev.Rs232 = true;
				else if (a == "--suffix") dev.Suffix = next();
				else if (a == "--revision") dev.Revision = next();
				else if (a == "--password") dev.Passwords["user"] = next();
				else if (a == "--rabbit") dev.Passwords["rabbit"] = next();
				else if (a == "--cal") dev.Passwords["cal"] = next();
				else if (a == "--login-time") dev.LoginTime = int.Parse(next());
				else { Console.Error.WriteLine("unknown option " + a); return 2; }
			}
			TcpListener listener = new TcpListener(IPAddress.Parse(address), port);
			listener.Start();
			Console.WriteLine("tcp " + ((IPEndPoint)listener.LocalEndpoint).Port);
			if (serial != null)
			{
				Pty pty = new Pty(serial);
				Console.CancelKeyPress += (s, e) => Pty.unlink(serial);
				new Thread(pty.Serve) { IsBackground = true }.Start();
				Console.WriteLine("serial " + serial);
			}
			while (true)
			{
				Socket client = listener.AcceptSocket();
				new Thread(() => ServeTcp(client)) { IsBackground = true }.Start();
			}
		}

		static void ServeTcp(Socket s)
		{
			bool open = true;
			Session ses = new Session(dev, text => { try { s.Send(Encoding.ASCII.GetBytes(text)); } catch (Exception) { open = false; } }, false);
			byte[] buf = new byte[4096];
			try
			{
				while (open)
				{
					int n = s.Poll(20000, SelectMode.SelectRead) ? s.Receive(buf) : -1;
					if (n == 0) break;
					lock (dev)
					{
						for (int i = 0; i < n; i++) ses.Feed((char)buf[i]);
						ses.Tick();
					}
				}
			}
			catch (Exception) { }
			s.Close();
		}

		/// <summary>The serial line: a pseudo-terminal whose slave is linked under the given name.</summary>
		class Pty
		{
			[DllImport("libc")] static extern int posix_openpt(int flags);
			[DllImport("libc")] static extern int grantpt(int fd);
			[DllImport("libc")] static extern int unlockpt(int fd);
			[DllImport("libc")] static extern IntPtr ptsname(int fd);
			[DllImport("libc")] static extern int open(string path, int flags);
			[DllImport("libc")] static extern int fcntl(int fd, int cmd, int arg);
			[DllImport("libc")] static extern int tcgetattr(int fd, byte[] termios);
			[DllImport("libc")] static extern int tcsetattr(int fd, int when, byte[] termios);
			[DllImport("libc")] static extern void cfmakeraw(byte[] termios);
			[DllImport("libc")] static extern int symlink(string target, string link);
			[DllImport("libc")] public static extern int unlink(string path);
			[DllImport("libc")] static extern int poll(int[] fds, uint n, int timeout);
			[DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr n);
			[DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr n);

			readonly int master;

			public Pty(string link)
			{
				master = posix_openpt(2 | 0x100); // O_RDWR | O_NOCTTY
				grantpt(master);
				unlockpt(master);
				string slave = Marshal.PtrToStringAnsi(ptsname(master));
				// The slave stays open here too, so the master keeps working while no client has it open.
				int hold = open(slave, 2 | 0x100);
				byte[] t = new byte[256];
				tcgetattr(hold, t);
				cfmakeraw(t);
				tcsetattr(hold, 0, t);
				fcntl(master, 4, 0x800); // F_SETFL, O_NONBLOCK: output nobody reads is dropped
				unlink(link);
				if (symlink(slave, link) != 0) throw new InvalidOperationException("cannot link " + link);
			}

			void Send(string text)
			{
				byte[] b = Encoding.ASCII.GetBytes(text);
				write(master, b, (IntPtr)b.Length);
			}

			/// <summary>Feeds the line to a session, or first to the Hayes modem when --modem is set.</summary>
			public void Serve()
			{
				Session ses = dev.ModemFront ? null : new Session(dev, Send, true);
				StringBuilder at = new StringBuilder();
				string tail = "";
				DateTime last = DateTime.Now;
				byte[] buf = new byte[4096];
				int[] pfd = { master, 1 }; // struct pollfd { int fd; short events = POLLIN; short revents; }
				while (true)
				{
					int n = poll(pfd, 1, 20) > 0 ? (int)read(master, buf, (IntPtr)buf.Length) : 0;
					lock (dev)
					{
						for (int i = 0; i < n; i++)
						{
							char c = (char)buf[i];
							last = DateTime.Now;
							if (ses != null)
							{
								ses.Feed(c);
								tail = (tail + c).Substring(Math.Max(0, tail.Length - 2));
							}
							else if (c != '\r' && c != '\n') at.Append(c);
							else if (at.Length > 0)
							{
								// Command-mode characters are gathered without being sent back,
								// unlike a Hayes modem, whose default echo setting (E1) repeats
								// each typed character. A client here sees only the result code.
								string l = at.ToString().Trim().ToUpperInvariant();
								at.Length = 0;
								Console.WriteLine("modem " + l);
								// Any line starting with AT other than a connecting ATD only
								// answers OK, with no other effect. So ATO after an escape does
								// not return to the dropped session, unlike a Hayes modem, where
								// ATO goes back online with a CONNECT.
								if (!l.StartsWith("AT")) Send("ERROR\r\n");
								else if (l.StartsWith("ATD") && dev.Dial == "CONNECT")
								{
									Send("CONNECT " + dev.Speed + "\r\n");
									ses = new Session(dev, Send, false);
								}
								else Send((l.StartsWith("ATD") ? dev.Dial : "OK") + "\r\n");
							}
						}
						if (ses != null) ses.Tick();
						// "+++" then a guard time of silence: back to the modem's commands (ATH hangs up).
						if (dev.ModemFront && ses != null && tail == "+++" && (DateTime.Now - last).TotalMilliseconds > 300)
						{
							// Only silence after the "+++" is checked, for 300 ms, and the session
							// is thrown away. A Hayes modem wants a guard time (register S12, one
							// second by default) both before and after the escape, and keeps the
							// call until ATH.
							ses = null;
							tail = "";
							Send("OK\r\n");
						}
					}
					if (n < 0) Thread.Sleep(20);
				}
			}
		}
	}
}
