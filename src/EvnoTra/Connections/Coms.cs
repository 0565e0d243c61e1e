/*
 * Runs a line-based command session with a device over a transport picked by ConnectionType:
 * TcpComs for TCPIP, SerialComs for the other types, with modem dialling layered on top for Modem
 * links. Every step is reported to the main form through form.Invoke delegates. Connect opens the
 * transport, dials when needed, then pings and probes for USB before it sets Connected. Most
 * commands go out through Write under write_lock and are answered by reading prompt-delimited
 * chunks until a marker appears (GetEcho), and a reply that shows a logged-out session clears
 * Allowed. A background thread (Run) keeps the latest meter line in MeterString, a timer
 * (TickEvent) pushes it to the form, and commands that need the link to themselves call StopBars
 * first and StartBars after. Shutdown stops metering and the timer, saves and logs out when logged
 * in, ends the session, hangs up a modem and then disposes the transport.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Collections;
using System.Diagnostics;

using EvnoTra.Utils;
using WelroTo;

namespace EvnoTra.Connections
{
    class Coms
    {
        /// <summary>
        /// True after a successful login. It is cleared by logouts, by Shutdown, and by GetEcho or
        /// IsLoggedIn when a reply carries logged_out. Approved and the @ commands check it before
        /// writing.
        /// </summary>
        private bool allowed;
        /// <summary>
        /// Set by a successful set command and cleared in Shutdown only when the closing prewrite
        /// succeeded. Callers read it through StateChanged.
        /// </summary>
        private bool state_changed;
        private bool connected;
        /// <summary>
        /// Period in milliseconds of the display timer. It is read only when StartBars builds a new
        /// timer, so a new value takes effect through RestartBars.
        /// </summary>
        private int tick_interval = 40;
		
        /// <summary>
        /// Latest line read by the metering thread. Access it only through MeterString, which takes
        /// meter_lock.
        /// </summary>
        private string meterString = string.Empty;
		
        /// <summary>
        /// Serializes StopBars, StopTick and StopComs, so that stopping the thread, disposing the
        /// timer and disposing the transport do not interleave.
        /// </summary>
        private object close_lock = new object();
        /// <summary>
        /// Held only around the write itself in Write, TestSet and the single-argument UpdateWrite;
        /// the reads that follow run outside it.
        /// </summary>
        private object write_lock = new object();
        /// <summary>
        /// Guards meterString, and is also held by UpdateReadLine and UpdateReadChar for the length
        /// of their blocking read.
        /// </summary>
        private object meter_lock = new object();
		
        /// <summary>
        /// Set to ask Run to leave its read loop. StartBars resets it before starting a new thread
        /// so the new thread does not see an old stop request.
        /// </summary>
        private ManualResetEvent stop_bars_thread = new ManualResetEvent(false);
        /// <summary>
        /// Set by Run once it has seen the stop request. StopBars waits on it, and StartBars resets
        /// it.
        /// </summary>
        private ManualResetEvent bars_thread_stopped = new ManualResetEvent(false);
		
        private WelroTo.MainForm form;
        private Thread bars_thread;
        /// <summary>
        /// Created by StartBars only when null and removed only by StopTick, so one timer spans
        /// many StartBars/StopBars pairs.
        /// </summary>
        private System.Threading.Timer tick;
		
		 	
        /// <summary>
        /// Transport for the session; null means there is no link. Connect creates it, and StopComs
        /// or UpdateExit dispose it and set it back to null, which is why most methods test it
        /// first.
        /// </summary>
        private IComs coms;

        /// <summary>
        /// First line DoPing sends; Write also leaves it out of the command log.
        /// </summary>
        private const string ping_dsp = "\x01";
        /// <summary>
        /// Turns metering off. DoPing waits for its echo to confirm the device answers, and
        /// StopBars sends it when metering was running.
        /// </summary>
        private const string meter_off = "m 0";
        /// <summary>
        /// Delimiter for ReadTo, so each read returns the reply text up to the next prompt and
        /// multi-part replies are read as a series of chunks.
        /// </summary>
        private const string prompt = ">";
        /// <summary>
        /// Reply marker that GetEcho and IsLoggedIn treat as a session that is no longer logged in.
        /// </summary>
        private const string logged_out = "A/G";

        /// <summary>
        /// Set by Run after the meter-speed command is written and cleared by StopBars. The Manual*
        /// methods, Version and TestSet refuse to run while it is true, because the metering thread
        /// is reading the same link.
        /// </summary>
        private bool meter_running;
        /// <summary>
        /// When true, TickEvent skips pushing to the form; StopBars sets it and StartBars clears
        /// it.
        /// </summary>
        private bool pause;
        private string meterSpeed = "m 1 2"; //This is speed of meter updates.  If this string is changed to "m 1" to reduce
        //baud rate may comtinue for few updates until change is seen by reader
        private string rtcshow = "@rtcshow"; /*Checked by the metering code as this command has a constant, high speed response. 
                                              * It isn't normally a constant broadcast so the same reader code can be used.*/
        private ClosingState state = new ClosingState();
        
		
		//Login for command list
		private string[] approvedlist = new string[] { "show", "prelist", "vers", "m 0", "m 1" };

		/// <summary>
		/// Chooses transport and timeout in Connect. Set it before Connect: once coms exists,
		/// Connect does not rebuild it.
		/// </summary>
		private Connection connect_type = Connection.Serial;
		
        private bool isusb = false;

        private ComPorts com_ports;
        /// <summary>
        /// One-shot flag: the next GetEcho that completes a read clears Allowed whatever the reply
        /// says, then resets this flag.
        /// </summary>
        private bool allowed_test = false;

        /// <summary>
        /// Set by StopModemConnect to abandon a dial. It silences error reports in ModemEcho and
        /// ModemWrite, lets Connect return quietly, and makes StopModem skip the hangup. Connect
        /// resets it on entry.
        /// </summary>
        private bool stop_connect = false;
        /// <summary>
        /// True once the dial was answered, so StopModemConnect no longer closes the link.
        /// </summary>
        private bool modem_connected = false;

        /// <summary>
        /// Accumulates replies during a firmware update. The UpdateHave* methods scan it, and only
        /// UpdateBrickAndClear empties it.
        /// </summary>
        private string update_buffer = string.Empty;

        /// <summary>
        /// Only stores the form and builds the port list; no link is opened until Connect.
        /// </summary>
        public Coms(WelroTo.MainForm form)
        {
            this.form = form;
            com_ports = new ComPorts(form);
        }
	
		/// <summary>
		/// Connects in three layers: the transport, then the modem for Modem links, then the
		/// application ping and USB probe. It does nothing while coms is non-null. Any failing
		/// layer has already called ConnectClose, which disposes coms, so the next Connect starts
		/// fresh. Connected is set only when every layer passed.
		/// </summary>
		public void Connect()
        {
            stop_connect = false;
            modem_connected = false;

            if (coms == null)
            {
                // Each connection type takes its own timeout from Defaults. If ConnectionType
                // matches none of the four branches, coms stays null and Connect returns without
                // doing anything.
                if (this.ConnectionType.Equals(Connection.TCPIP))
                {
                    coms = new TcpComs(Defaults.Instance.IpTimeout);
                }
                else if (this.ConnectionType.Equals(Connection.Modem))
                {
                    coms = new SerialComs(Defaults.Instance.ModemTimeout);
                }
                else if (this.ConnectionType.Equals(Connection.Update))
                {
                    coms = new SerialComs(Defaults.Instance.UpdateTimeout);
                }
                else if (this.ConnectionType.Equals(Connection.Serial))
                {
                    coms = new SerialComs(Defaults.Instance.SerialTimeout);
                }
                if (coms != null)
                {
                    // Subscribed before Open so a read timeout during the handshake already
                    // reaches coms_TimeoutFired.
                    coms.TimeoutFired += new EventHandler(coms_TimeoutFired);
                    try
                    {
                        //Connect transport layer
                        coms.Open();
                    }
                    catch (Exception e)
                    {
                        // A failed open disposes the transport through ConnectClose and returns
                        // before the modem or application layer runs.
                        ConnectClose("Coms.Connect Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]");
                        return;
                    }
                    //Connect modem layer
                    if (this.ConnectionType.Equals(Connection.Modem))
                    {
                        if (!ModemConnect())
                        {
                            // StopModemConnect has already closed and reported in this case, so
                            // only the flag is cleared.
                            if (stop_connect)
                            {
                                stop_connect = false;
                            }
                            else
                            {
                                //Allow sometime for modem to gather information from phone error
                                System.Threading.Thread.Sleep(1000);
                                ConnectClose("Coms.Connect Exception [Modem connection failed]");
                            }
                            return;
                        }
                        else
                        {
                            // From here on StopModemConnect no longer tears the link down.
                            modem_connected = true;
                        }
                    }
                    //Connect application layer
                    if (DoPing() && UsbConnection())
                    {
                        // Reached only when both the ping and the USB probe succeeded; the &&
                        // skips the probe after a failed ping. Update links leave the connect
                        // button alone.
                        this.Connected = true;
                        if (!this.ConnectionType.Equals(Connection.Update))
                        {
                            form.Invoke(form.updateConnectButton, true, "Disconnect");
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Sends the ping and meter_off, then reads chunks until one contains the echoed meter_off
        /// text. This both turns off any metering left running and proves the device answers. There
        /// is no read count limit, so the loop ends only on the echo or on an exception, and both
        /// handlers close the link and return false.
        /// </summary>
        private bool DoPing()
        {
            if (coms == null)
            {
                return false;
            }
            try
            {
                coms.WriteLine(ping_dsp);
                coms.WriteLine(meter_off);
                string echo = string.Empty;

                do
                {
                    echo = coms.ReadTo(prompt);

                } while (!echo.Contains(meter_off));

            }
            catch (MasterException e)
            {
                ConnectClose("Coms.DoPing Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]");
                return false;
            }
            catch (Exception e)
            {
                ConnectClose("Coms.DoPing Exception [" + e.GetType().Name + "]");
                return false;
            }
            return true;
        }

        private bool UsbConnection()
        {
            if (coms == null)
            {
                return false;
            }
            // Only Serial links are probed; every other type is marked non-USB and succeeds.
            if (!(this.ConnectionType.Equals(Connection.Serial)))
            {
                IsUsbConnection = false;
            }
            else
            {
                try
                {
                    coms.WriteLine("@ipshow");
                    string echo = string.Empty;
                    do
                    {
                        echo = coms.ReadTo(prompt);
                        // The "ip.txt" test runs before the "Command" end test on the same chunk,
                        // so a chunk holding both still counts as USB. A chunk with "Command" but
                        // no "ip.txt" ends the probe as non-USB, which still returns true.
                        if (echo.Contains("ip.txt"))
                        {
                            IsUsbConnection = true;
                            return true;
                        }
                    }
                    while (!echo.Contains("Command"));

                    IsUsbConnection = false;

                }
                catch (MasterException e)
                {
                    ConnectClose("Coms.IsUsbConnection Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]");
                    return false;
                }
                catch (Exception e)
                {
                    ConnectClose("Coms.IsUsbConnection Exception [" + e.GetType().Name + "]");
                    return false;
                }
            }
            return true;
        }

    public bool Connected
    {
	    get
	    {
		    return connected;
	    }
	    set
	    {
		    connected = value;
	    }
    }

    /// <summary>
    /// Changing this does not alter a running timer; RestartBars disposes it so StartBars builds
    /// one with the new period.
    /// </summary>
    public int TickInterval
    {
	    get
	    {
		    return tick_interval;
	    }
	    set
	    {
		    tick_interval = value;
	    }
    }

    public bool Allowed
    {
	    get
	    {
		    return allowed;
	    }
	    set
	    {
		    allowed = value;
	    }
    }
			
	/// <summary>
	/// Read by the form to decide whether to prompt for a prewrite.
	/// </summary>
	public bool StateChanged
	{
		get
		{
			return state_changed;
		}
	}

    /// <summary>
    /// The line Run writes to start metering. Write also compares outgoing commands against its
    /// current value to keep them out of the log, so changing it changes which commands are
    /// filtered.
    /// </summary>
    public string MeterSpeed
    {
        get
        {
            return this.meterSpeed;
        }
        set
        {
            this.meterSpeed = value;
        }
    }

    public string GetState()
    {
        return state.State;
    }

    /// <summary>
    /// Written by the metering thread and read by the timer thread. The lock is held only for the
    /// single assignment or read.
    /// </summary>
    private string MeterString
    {
        get
        {
            string retString;
            Monitor.Enter(meter_lock);
            try
            {
                retString = meterString;
            }
            finally
            {
                Monitor.Exit(meter_lock);
            }

            return retString;
        }
        set
        {
            Monitor.Enter(meter_lock);
            try
            {
                meterString = value;
            }
            finally
            {
                Monitor.Exit(meter_lock);
            }

        }
    }

    public ArrayList ComsList
    {
        get
        {
            return com_ports.ComsList;
        }
    }

    /// <summary>
    /// Read by Connect, UsbConnection and StopModem; a change made while connected affects only the
    /// later probe and hangup decisions.
    /// </summary>
    public Connection ConnectionType
    {
        get
        {
            return connect_type;
        }
        set
        {
            connect_type = value;
        }
    }

    public bool IsUsbConnection
    {
        get
        {
            return isusb;
        }
        set
        {
            isusb = value;
        }
    }

    /// <summary>
    /// Consumed by the next GetEcho that completes, which then resets it to false.
    /// </summary>
    public bool AllowedTest
    {
        get
        {
            return allowed_test;
        }
        set
        //Used for changing default to INCON with Login dialog
        {
            allowed_test = value;
        }
    }

    #region Command handlers

    /// <summary>
    /// User-requested disconnect: full Shutdown, then the status and connect button are reset.
    /// </summary>
    public void Close()
    {
	    Shutdown();
	    form.Invoke(form.updateStatus, "Not Connected");
	    form.Invoke(form.updateConnectButton, true, "Connect");
    }

    /// <summary>
    /// Same teardown as Close but leaves the status and button untouched.
    /// </summary>
    public void Exit()
    {
	    Shutdown();
    }

    /// <summary>
    /// Used after errors in command methods. Shutdown still tries to talk to the device, so on a
    /// dead link its prewrite, logout and show steps fail and report on their own before the
    /// transport is disposed. An empty message shows plain "Not Connected"; otherwise it goes to
    /// blanketErrorReport with the given type.
    /// </summary>
    private void Close(string estring, ErrorType type)
    {
        Shutdown();
        if (string.IsNullOrEmpty(estring))
        {
            form.Invoke(form.updateStatus, "Not Connected");
        }
        else
        {
            form.Invoke(form.blanketErrorReport, estring, type);
        }
        form.Invoke(form.updateConnectButton, true, "Connect");
    }

    /// <summary>
    /// Used while Connect is still handshaking: it only disposes the transport and skips Shutdown's
    /// device conversation, since no session is up yet. An empty error becomes "Not Connected", and
    /// the same text goes to both log and status.
    /// </summary>
    private void ConnectClose(string error)
    {
        StopComs();
        if (string.IsNullOrEmpty(error))
        {
            error = "Not Connected";
        }
        form.Invoke(form.updateLog, error);
        form.Invoke(form.updateStatus, error);
        form.Invoke(form.updateConnectButton, true, "Connect");
    }

    /// <summary>
    /// The order matters. Metering is stopped and meter_off sent before anything else reads the
    /// link, and then the timer is disposed. When logged in, the settings are saved and the user
    /// logged out, and then the session is ended. StopModem runs before StopComs because
    /// ModemDisconnect writes through coms.
    /// </summary>
    private void Shutdown()
    {
        StopBars();
        StopTick();
	    if(Allowed)
	    {
		    // The prewrite result decides whether state_changed is cleared, so a failed save
		    // leaves the change flagged.
		    Prewrite p = MakePermanent();
		    if(!p.Error)
		    {
                //State will reset to "Saved" after user dialog reset for write after edit
			    state_changed = false;
		    }
		    // The logout result is appended so the form shows the save and the logout in one
		    // message.
		    p.Echo += CloseLogout();
		    form.Invoke(form.updateComMessage, p.Echo);
            Allowed = false;
	    }
	    EndSession();
        StopModem();
        StopComs();
    }

    /// <summary>
    /// Writes slot 0 under a name chosen by mode (lasteasy or lastsaved) and reads chunks until one
    /// contains Defaults.Instance.Suffix. Any exception, including a read on a null transport,
    /// gives Error with "status unknown" instead of propagating.
    /// </summary>
    private Prewrite MakePermanent()
    {
	    Prewrite pw = new Prewrite();
	    try 
	    {
		    if(Defaults.Instance.IsModeEasy)
		    {
			    CloseWrite("prewrite 0 lasteasy");
		    }
		    else
		    {
			    CloseWrite("prewrite 0 lastsaved");
		    }
		    string echo = string.Empty;
		    do
		    {
	    			echo = coms.ReadTo(prompt);
	    			
		    } while(!echo.Contains(Defaults.Instance.Suffix)); 

		    // The reply is split on every kind of line break and on "A/x". Pieces starting with
		    // "prewrite" end with CRLF and the others are joined by spaces. For example, pieces
		    // "prewrite 0 lastsaved" and "done" give "prewrite 0 lastsaved\r\ndone ".
		    string[] tarray = echo.Split(new string[]{"\r\n", "\r", "\n", "A/x"}, StringSplitOptions.RemoveEmptyEntries);

		    foreach(string s in tarray)
		    {
			    if(s.StartsWith("prewrite"))
			    {
				    pw.Echo += s + "\r\n";
			    }
			    else
			    {
				    pw.Echo += s + " ";
			    }
		    }
	    }
	    catch
	    {
		    pw.Echo = "prewrite [status unknown]";
		    pw.Error = true;
	    }

	    return pw;
    }

    /// <summary>
    /// Asks for show 0 and reads until a chunk holds both "agca" and "hfr", the same end test Show
    /// uses. That chunk becomes the stored state returned by GetState. Errors are only reported,
    /// since the caller is already closing.
    /// </summary>
    private void EndSession()
    {
        if (coms != null)
        {
            try
            {
                CloseWrite("show 0");
                string echo = string.Empty;
                do
                {
                    echo = coms.ReadTo(prompt);

                } while (!(echo.Contains("agca") && echo.Contains("hfr")));
                state.State = echo;
            }
            catch (MasterException e)
            {
                form.Invoke(form.blanketErrorReport, "Coms.EndSession Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]", ErrorType.StatusLog);
            }
            catch (Exception e)
            {
                form.Invoke(form.blanketErrorReport, "Coms.EndSession Exception [" + e.GetType().Name + "]", ErrorType.StatusLog);
            }

            // Sent even if reading the show reply failed. On a lost link this write fails too, after
            // the error above was reported.
            try
            {
                CloseWrite("@end-session");
            }
            catch (MasterException) { }
        }
    }

    /// <summary>
    /// Writes and logs the command, and does nothing when coms is null. Exceptions from WriteLine
    /// reach the caller unchanged.
    /// </summary>
    private void CloseWrite(string command)
    {
        if(coms != null)
	    {
		    try
		    {
			    coms.WriteLine(command);
			    form.Invoke(form.updateStatus, "Wrote command: " + command);
			    form.Invoke(form.updateLog, "Wrote command: " + command);
            }
		    catch
		    {
			    throw;
		    }
	    }
    }

    /// <summary>
    /// Sends the logout line and reads whole lines until one contains "guest". Any failure, a
    /// timeout included, becomes a "status unknown" note rather than an exception.
    /// </summary>
    private string CloseLogout()
    {
	    string temp = string.Empty;
	    try
	    {
		    coms.WriteLine("login user $$$$");

		    string echo = string.Empty;
		    do
		    {
	    			echo = coms.ReadLine().Trim();
	    			
		    } while(!echo.Contains("guest")); 

		    temp = "\r\nlogout OK";
	    }
	    catch
	    {
		    temp = "\r\nlogout [status unknown]";
	    }

	    return temp;
    }
	
    /// <summary>
    /// Pauses metering so its thread does not consume the show reply, then restarts it. If Show
    /// closed the link, coms is null again and StartBars only reports that metering was not
    /// started.
    /// </summary>
    public string AutoShow(int index)
    {
        string echo = string.Empty;

        if (coms != null)
        {
            StopBars();

            echo = Show(index);

            StartBars();
        }

        return echo;
    }

    /// <summary>
    /// Refuses with an empty result while metering runs instead of stopping it.
    /// </summary>
    public string ManualShow(int index)
    {
        string echo = string.Empty;

        if (coms != null && !meter_running)
        {
            echo = Show(index);
        }

        return echo;
    }

    /// <summary>
    /// Sends "show N" and returns only the final chunk, the one holding both end markers. A failed
    /// write has already closed the link inside Write. A failed read closes it here with
    /// ErrorType.All, and the message is labelled AutoShow for both callers.
    /// </summary>
    private string Show(int index)
    {
        string echo = string.Empty;

        if (Write("show " + index.ToString()))
        {
            try
            {
                do
                {
                    echo = coms.ReadTo(prompt);

                } while (!(echo.Contains("agca") && echo.Contains("hfr")));
            }
            catch (MasterException e)
            {
                Close("Coms.AutoShow Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]", ErrorType.All);
                return string.Empty;
            }
            catch (Exception e)
            {
                Close("Coms.AutoShow Exception [" + e.GetType().Name + "]", ErrorType.All);
                return string.Empty;
            }
        }
        return echo;
    }

    /// <summary>
    /// Reads until a chunk contains "." followed by Defaults.Instance.Suffix, so with a suffix of
    /// "cfg" it waits for ".cfg". Only that last chunk is returned, and a read failure closes the
    /// link.
    /// </summary>
    public string Prelist()
    {
        string echo = string.Empty;

        if (coms != null && !meter_running)
        {
            if (Write("prelist"))
            {
                try
                {
                    do
                    {
                        echo = coms.ReadTo(prompt);

                    } while (!echo.Contains("." + Defaults.Instance.Suffix));
                }
                catch (MasterException e)
                {
                    Close("Coms.Prelist Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]", ErrorType.All);
                    echo = string.Empty;
                }
                catch (Exception e)
                {
                    Close("Coms.Prelist Exception [" + e.GetType().Name + "]", ErrorType.All);
                    echo = string.Empty;
                }
            }
        }
        return echo;
    }

    /// <summary>
    /// Raised by the transport on a timeout. The form's comsCountdown delegate returns a bool: true
    /// restarts metering with a fresh timer and keeps the link, false closes everything with no
    /// error text.
    /// </summary>
    void coms_TimeoutFired(object sender, EventArgs e)
    {
        if ((bool)form.Invoke(form.comsCountdown))
        {
            RestartBars();
            return;
        }
        Close(string.Empty, ErrorType.None);
    }

    /// <summary>
    /// Sets the abort flag that Connect and the modem helpers check. The link is torn down here
    /// only while the dial has not yet succeeded.
    /// </summary>
    public void StopModemConnect(string error)
    {
        stop_connect = true;
        if (!modem_connected)
        {
            ConnectClose(error);
        }
    }

    /// <summary>
    /// The phone number is required, so an empty one fails before anything is sent. After the init
    /// strings, the dial gets a 60 s timeout and must be answered with the connect reply; a dial
    /// error text or a timeout fails it. coms is checked again because ConnectClose, called from
    /// StopModemConnect, sets it to null.
    /// </summary>
    public bool ModemConnect()
    {
        string setup1 = Defaults.Instance.ModemInit1;
        string setup2 = Defaults.Instance.ModemInit2;
        string setup3 = Defaults.Instance.ModemInit3;

        string errorcor = Defaults.Instance.ModemEC;
        string hardware_flow = Defaults.Instance.ModemHF;

        string dial = Defaults.Instance.ModemDial;

        string phone = Defaults.Instance.ModemPhone;

        string ok_reply = ModemDefaultSettings.Instance.DefaultOkay;
        string connect_reply = ModemDefaultSettings.Instance.DefaultConnected;
        string[] errors_setup = ModemDefaultSettings.Instance.SetupErrors;
        string[] errors_dial = ModemDefaultSettings.Instance.DialErrors;

        if (string.IsNullOrEmpty(phone))
        {
            return false;
        }

        // Each configured init string is sent in order (init 1–3, then error correction, then hardware
        // flow control). Each must be answered with the OK text before the next is sent. Empty strings
        // are skipped.
        if (!string.IsNullOrEmpty(setup1))
        {
            if (!ModemWrite(setup1, EndLine.CarriageReturn))
            {
                return false;
            }
            if (!ModemEcho(ok_reply, errors_setup, ErrorType.StatusLog))
            {
                return false;
            }
        }

        if (!string.IsNullOrEmpty(setup2))
        {
            if (!ModemWrite(setup2, EndLine.CarriageReturn))
            {
                return false;
            }
            if (!ModemEcho(ok_reply, errors_setup, ErrorType.StatusLog))
            {
                return false;
            }
        }
        
        if (!string.IsNullOrEmpty(setup3))
        {
            if (!ModemWrite(setup3, EndLine.CarriageReturn))
            {
                return false;
            }
            if (!ModemEcho(ok_reply, errors_setup, ErrorType.StatusLog))
            {
                return false;
            }
        }

        if (!string.IsNullOrEmpty(errorcor))
        {
            if (!ModemWrite(errorcor, EndLine.CarriageReturn))
            {
                return false;
            }
            if (!ModemEcho(ok_reply, errors_setup, ErrorType.StatusLog))
            {
                return false;
            }
        }

        if (!string.IsNullOrEmpty(hardware_flow))
        {
            if (!ModemWrite(hardware_flow, EndLine.CarriageReturn))
            {
                return false;
            }
            if (!ModemEcho(ok_reply, errors_setup, ErrorType.StatusLog))
            {
                return false;
            }
        }

        if (coms != null)
        {
            // 60000 ms gives the dial 60 seconds. On success ResetTimeout restores the normal
            // value; on failure Connect closes the link.
            coms.SetTimeout(60000);

            if (!ModemWrite(dial + phone, EndLine.CarriageReturn))
            {
                return false;
            }
            if (!ModemEcho(connect_reply, errors_dial, ErrorType.StatusLog))
            {
                return false;
            }

            if (coms != null)
            {
                coms.ResetTimeout();
                return true;
            }
        }

        return false;
    }


    /// <summary>
    /// Sleeps 250 ms before each line and appends to a growing buffer, so a reply split across
    /// reads still matches. Each round tests the success text before the error list. The loop
    /// leaves only on a match, an error text or an exception. Exceptions are reported unless
    /// error_type is None or a dial abort is under way, and return false.
    /// </summary>
    private bool ModemEcho(string param, string[] error_list, ErrorType error_type)
    {
        try
        {
            string echo = string.Empty;
            // When waiting for the connect reply, the notification shows the line speed from
            // GetConnectSpeed instead of the bare reply.
            bool isconnected = param.Equals(ModemDefaultSettings.Instance.DefaultConnected);
            while (true)
            {
                Thread.Sleep(250);
                echo += coms.ReadLine();
                if (echo.Contains(param))
                {
                    if (isconnected)
                    {
                        ModemNotify(GetConnectSpeed(echo));
                    }
                    else
                    {
                        ModemNotify(param);
                    }
                    return true;
                }
                else
                {
                    foreach (string s in error_list)
                    {
                        if (echo.Contains(s))
                        {
                            ModemNotify(s);
                            return false;
                        }
                    }
                }
            }
        }
        catch (MasterException e)
        {
            if (!error_type.Equals(ErrorType.None) && !stop_connect)
            {
                form.Invoke(form.blanketErrorReport, "Coms.ModemEcho Exception[" + e.InnerException.GetType().Name + "][" + e.Message + "]", error_type);
            }
        }
        catch (Exception e)
        {
            if (!error_type.Equals(ErrorType.None) && !stop_connect)
            {
                form.Invoke(form.blanketErrorReport, "Coms.ModemEcho Exception[" + e.GetType().Name + "]", error_type);
            }
        }
        return false;
    }

    /// <summary>
    /// Takes the first trimmed line containing the connect text and the first run of 3 to 6 digits
    /// in it. A line with "9600/V42" gives the connect text plus " &lt;9600&gt;"; a seven-digit run
    /// yields its first six digits. A line without digits gives the connect text alone, and no such
    /// line gives an empty string.
    /// </summary>
    private string GetConnectSpeed(string echo)
    {
        Regex regex = new Regex(@"\d{3,6}");
        string[] returnedLines = echo.Split(new char[] { '\r', '\n' });
        Match match = Match.Empty;
        string tempLine = string.Empty;
        string connect_text = ModemDefaultSettings.Instance.DefaultConnected;

        for (int i = 0; i < returnedLines.Length; i++)
        {
            tempLine = returnedLines[i].Trim();
            if (tempLine.Contains(connect_text))
            {
                match = regex.Match(tempLine);
                if (match.Success)
                {
                    return connect_text + " <" + match.ToString() + ">";
                }
                else
                {
                    return connect_text;
                }
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// CarriageReturn sends a terminated line; None sends the raw text, which is used for the
    /// escape sequence. A failed write closes the link unless a dial abort is under way, and
    /// returns false. Successful commands are echoed to the modem display.
    /// </summary>
    private bool ModemWrite(string command, EndLine end_line)
    {
        try
        {
            if (end_line.Equals(EndLine.CarriageReturn))
            {
                coms.WriteLine(command);
            }
            else if (end_line.Equals(EndLine.None))
            {
                coms.WriteString(command);
            }
	    }
	    catch(Exception e)
	    {
		    if(!stop_connect)
            {
                Close("Coms.Write Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]" + "Write Aborted", ErrorType.StatusLog);
            }
            return false;
	    }
        ModemNotify(command);
        return true;
    }

    /// <summary>
    /// Acts only on a live modem link. It uses a 1 s timeout and a 500 ms pause before the escape,
    /// then gives the escape and the hangup up to three tries each. ErrorType.None keeps each
    /// failed try quiet, and a sequence that never succeeds is reported once while the method goes
    /// on.
    /// </summary>
    private void ModemDisconnect()
    {
        if (coms != null && Connected)
        {
            string escape = ModemDefaultSettings.Instance.DefaultEscape;
            string hangup = Defaults.Instance.ModemHangup;
            string ok_reply = ModemDefaultSettings.Instance.DefaultOkay;
            string[] errors_setup = ModemDefaultSettings.Instance.SetupErrors;

            bool success = false;

            coms.SetTimeout(1000);
            Thread.Sleep(500);

            for (int i = 0; i < 3; i++)
            {
                if (ModemWrite(escape, EndLine.None) && ModemEcho(ok_reply, errors_setup, ErrorType.None))
                {
                    success = true;
                    break;
                }
            }
            if (!success)
            {
                form.Invoke(form.blanketErrorReport, "Coms.ModemDisconnect Exception [Failed to send escape sequence]", ErrorType.StatusLog);
            }

            success = false;
            for (int i = 0; i < 3; i++)
            {
                if (ModemWrite(hangup, EndLine.CarriageReturn) && ModemEcho(ok_reply, errors_setup, ErrorType.None))
                {
                    success = true;
                    break;
                }
            }
            if (!success)
            {
                form.Invoke(form.blanketErrorReport, "Coms.ModemDisconnect Exception [Failed to send disconnect sequence]", ErrorType.StatusLog);
            }
        }
    }

    /// <summary>
    /// The same text goes to the log, the status and the modem text box; log and status get a
    /// "Modem: " prefix.
    /// </summary>
    private void ModemNotify(string param)
    {
        form.Invoke(form.updateLog, "Modem: " + param);
        form.Invoke(form.updateStatus, "Modem: " + param);
        form.Invoke(form.updateModemText, param);
    }

    /// <summary>
    /// Pattern shared by the logged-in query methods: pause metering, write, read until the marker,
    /// restart metering. When the reply showed a logged-out session, GetEcho has cleared Allowed
    /// and the result is blanked.
    /// </summary>
    public string GetMac()
    {
        string echo = string.Empty;

        if (coms != null && Allowed)
        {
            StopBars();

            if (Write("@get-mac"))
            {
                echo = GetEcho("get-mac:");
                if (!Allowed)
                {
                    echo = string.Empty;
                }
            }

            StartBars();
        }

        return echo;
    }

    public string IpShow()
    {
        string echo = string.Empty;

        if (coms != null && Allowed)
        {
            StopBars();

            if (Write("@ipshow"))
            {
                echo = GetEcho("ip.txt read");
                if (!Allowed)
                {
                    echo = string.Empty;
                }
            }

            StartBars();

        }

        return echo;
    }

    /// <summary>
    /// An empty list fails without touching the device.
    /// </summary>
    public bool IpSetup(ArrayList items)
    {
        bool success = false;

        if (coms != null && Allowed && items.Count > 0)
        {
            StopBars();

            success = AutoIpSetup(items);

            StartBars();
        }

        return success;
    }

    private bool AutoIpSetup(ArrayList items)
    {
        if (coms != null && Allowed)
        {
            if (!Write("@ipclear"))
            {
                return false;
            }

            string echo = GetEcho("cleared");

            if (!Allowed || string.IsNullOrEmpty(echo))
            {
                return false;
            }

            for (int i = 0; i < items.Count; i++)
            {
                string item = (string)items[i];
                if (string.IsNullOrEmpty(item))
                {
                    return false;
                }

                if (!Write("@ipadd " + item))
                {
                    return false;
                }

                echo = GetEcho("written");

                if (!Allowed || string.IsNullOrEmpty(echo))
                {
                    return false;
                }
            }

            if (!Write("@ipset"))
            {
                return false;
            }

            echo = GetEcho((string)items[0]);

            if (!Allowed || string.IsNullOrEmpty(echo))
            {
                return false;
            }
        }

        return true;
    }

    public string ModemShow()
    {
        string echo = string.Empty;

        if (coms != null && Allowed)
        {
            StopBars();

            if (Write("@modemshow"))
            {
                echo = GetEcho("modem.txt read");
                if (!Allowed)
                {
                    echo = string.Empty;
                }
            }

            StartBars();

        }

        return echo;
    }

    /// <summary>
    /// Raises the read timeout to 10 s for the whole sequence, then sets it to
    /// Defaults.Instance.SerialTimeout.
    /// </summary>
    public bool ModemSend(ArrayList commands)
    {
        if (coms != null && Allowed)
        {
            StopBars();

            //Need this time out for updating modem text
            coms.SetTimeout(10000);

            bool success = AutoModemSend(commands);

            coms.SetTimeout(Defaults.Instance.SerialTimeout);

            StartBars();

            return success;
        }

        return false;
    }

    /// <summary>
    /// Clears the modem file, adds each command, then sends it. The final "sent" marker is awaited
    /// up to three times, so it may arrive after one or two failed reads; each failed read is
    /// reported by GetEcho.
    /// </summary>
    private bool AutoModemSend(ArrayList commands)
    {
        string echo = string.Empty;

        if (!Write("@modemclear"))
        {
            return false;
        }

        echo = GetEcho("modem.txt cleared");

        if (string.IsNullOrEmpty(echo) || !Allowed)
        {
            return false;
        }


        foreach (string s in commands)
        {
            if (!Write("@modemadd " + s))
            {
                return false;
            }

            echo = GetEcho("modem.txt written");

            if (string.IsNullOrEmpty(echo) || !Allowed)
            {
                return false;
            }
        }

        if (!Write("@modemsend"))
        {
            return false;
        }

        for (int i = 0; i < 3; i++)
        {
            echo = GetEcho("modem.txt sent");

            if (!string.IsNullOrEmpty(echo) && Allowed)
            {
                return true;
            }
        }

        return false;
    }

    public string RemoteScheduleShow()
    {
        string echo = string.Empty;

        if (coms != null && Allowed)
        {
            StopBars();

            if (Write("@schedshow"))
            {
                echo = GetEcho("schedshow:");
                if (!Allowed)
                {
                    echo = string.Empty;
                }
            }

            StartBars();
        }

        return echo;
    }

    /// <summary>
    /// The Auto variants pause metering around the call; the Manual variants refuse while metering
    /// runs.
    /// </summary>
    public bool RemoteAutoScheduleDelete(int index)
    {
        bool success = false;

        if (coms != null && Allowed)
        {
            StopBars();

            success = RemoteScheduleDelete(index);

            StartBars();
        }

        return success;
    }

    public bool RemoteManualScheduleDelete(int index)
    {
        if (coms != null && Allowed && !meter_running)
        {
            return RemoteScheduleDelete(index);
        }

        return false;
    }

    /// <summary>
    /// Success needs an "OK" reply and a session still logged in.
    /// </summary>
    private bool RemoteScheduleDelete(int index)
    {
        if (Write("@scheddel " + index.ToString()))
        {
            string echo = GetEcho("OK");
            if (string.IsNullOrEmpty(echo) || !Allowed)
            {
                return false;
            }
            return true;
        }

        return false;
    }

    public bool RemoteAutoScheduleWrite(string schedule)
    {
        bool success = false;

        if (coms != null && Allowed && !string.IsNullOrEmpty(schedule))
        {
            StopBars();

            success = RemoteScheduleWrite(schedule);

            StartBars();
        }

        return success;
    }

    public bool RemoteManualScheduleWrite(string schedule)
    {
        if (coms != null && Allowed && !string.IsNullOrEmpty(schedule))
        {
            return RemoteScheduleWrite(schedule);
        }

        return false;
    }

    private bool RemoteScheduleWrite(string schedule)
    {
        if (Write("@schedwrite " + schedule))
        {
            string echo = GetEcho("OK");
            if (string.IsNullOrEmpty(echo) || !Allowed)
            {
                return false;
            }
            return true;
        }

        return false;
    }

    /// <summary>
    /// Uses rtcshow, which Write keeps out of the log. Allowed is rechecked even when the write
    /// failed, and a logged-out reply blanks the result.
    /// </summary>
    public string GetRemoteRTC()
    {
        string echo = string.Empty;

        if (coms != null && Allowed && !meter_running)
        {
            if (Write(rtcshow))
            {
                echo = GetEcho("rtcshow:");
            }
            if (!Allowed)
            {
                echo = string.Empty;
            }
        }

        return echo;
    }

    public bool SetRemoteRTC(string time)
    {
        if (coms != null && Allowed && !meter_running)
        {
            if (Write("@rtcset " + time))
            {
                string echo = GetEcho("OK");
                if (string.IsNullOrEmpty(echo) || !Allowed)
                {
                    return false;
                }
                return true;
            }
        }

        return false;
    }

    public string RemotePrelist()
    {
        string echo = string.Empty;

        if (coms != null && Allowed)
        {
            StopBars();

            if (Write("@prelist"))
            {
                echo = GetEcho("prelist:");
                if (!Allowed)
                {
                    echo = string.Empty;
                }
            }

            StartBars();
        }

        return echo;
    }

    public bool RemoteAutoPrewrite(string name)
    {
        bool success = false;

        if (coms != null && Allowed && !string.IsNullOrEmpty(name))
        {
            StopBars();

            success = RemotePrewrite(name);

            StartBars();
        }

        return success;
    }

    public bool RemoteManualPrewrite(string name)
    {
        if (coms != null && Allowed && !meter_running && !string.IsNullOrEmpty(name))
        {
            return RemotePrewrite(name);
        }

        return false;
    }

    /// <summary>
    /// Success needs an "OK" reply and a session still logged in.
    /// </summary>
    private bool RemotePrewrite(string name)
    {
        if (Write("@prewrite " + name))
        {
            string echo = GetEcho("OK");
            if (!string.IsNullOrEmpty(echo) && Allowed)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Succeeds on an "OK" reply while logged in, without pausing metering.
    /// </summary>
    public bool RemotePreload(string name)
    {
        if (coms != null && Allowed && !string.IsNullOrEmpty(name))
        {
            if (Write("@preload " + name))
            {
                string echo = GetEcho("OK");
                if (!string.IsNullOrEmpty(echo) && Allowed)
                {
                    return true;
                }
            }
        }

        return false;
    }


    public bool RemotePredel(string name)
    {
        bool success = false;

        if (coms != null && Allowed && !string.IsNullOrEmpty(name))
        {
            
	        StopBars();

            if (Write("@predel " + name))
            {
                string echo = GetEcho("OK");
                if (!string.IsNullOrEmpty(echo) && Allowed)
                {
                    success = true;
                }
            }

            StartBars();
        }

        return success;
    }

	//Autoset handles future EC commands, either when in set mode or if a future command-set becomes necessary
	//Each command either returns Success or Failure and echo for update of form
	public bool AutoSet(string command)
    {
		// success starts true, so each early return of !success reports failure.
		bool success = true;

		if(string.IsNullOrEmpty(command))
		{
			return (!success);
		}

        if (!Approved(command))
        {
            return (!success);
        }

		// Approved checked the unprefixed text; the device receives it with "set " in front, so
		// "gain 3" goes out as "set gain 3".
		string modcom = command.Insert(0, "set ");
		
        StopBars();

        if (Write(modcom))
        {
            string echo = GetEcho("set");
			
			// Metering restarts before the reply is judged. If the write failed, Write has closed
			// the link and metering is left stopped.
			StartBars();
			
			if(!Allowed)
			{
				success = false;
			}
			else
			{
                // A valid reply must contain "write"; StripEcho then cuts it down to that part of
                // the line. An exception from StripEcho counts as a failed set.
                if (string.IsNullOrEmpty(echo))
                {
                    success = false;
                }
                else if (!echo.Contains("write"))
                {
                    success = false;
                }
                else
                {
                    try
                    {
                        echo = StripEcho(echo, new char[] { ' ', '_', '#' });
                    }
                    catch(Exception e)
                    {
                        form.Invoke(form.blanketErrorReport, "Coms.AutoSet Exception[" + e.GetType().Name + "]", ErrorType.StatusLog);
                        success = false;
                    }
                }
                if (!success)
                {
                    echo = "Command Validation Error\r\n[" + modcom + "]\r\nStatus Unknown";
                }
                else
                {
                    //Read by Parent form to prompt for prewrite;
                    state_changed = true;
                }
                // Shown for success and failure alike, but only while the session is still logged
                // in.
                form.Invoke(form.updateComMessage, echo);
			}
		}
		else
		{
			// The failed write has closed the link; nothing was set.
			success = false;
		}

        return success;
    }

    /// <summary>
    /// Same checks and reply rules as AutoSet without pausing metering; it refuses while metering
    /// runs and also logs a "Not Set" report on failure.
    /// </summary>
    public bool ManualSet(string command)
    {
        bool success = true;

        if (string.IsNullOrEmpty(command))
        {
            return (!success);
        }

        if (!Approved(command))
        {
            return (!success);
        }

        if (meter_running)
        {
            return (!success);
        }

        command = command.Insert(0, "set ");

        if(Write(command))
        {
            string echo = GetEcho("set");
            if (!Allowed)
            {
                success = false;
            }
            else
            {
                if (string.IsNullOrEmpty(echo))
                {
                    success = false;
                }
                else if (!echo.Contains("write"))
                {
                    success = false;
                }
                else
                {
                    try
                    {
                        echo = StripEcho(echo, new char[] { ' ', '_', '#' });
                    }
                    catch (Exception e)
                    {
                        form.Invoke(form.blanketErrorReport, "Coms.ManualSet Exception[" + e.GetType().Name + "]", ErrorType.StatusLog);
                        success = false;
                    }
                }
                if (!success)
                {
                    echo = "Command Validation Error\r\n[" + command + "]\r\nStatus Unknown";
                    form.Invoke(form.blanketErrorReport, "Command [" + command + "] Status: Not Set", ErrorType.StatusLog);
                }
                else
                {
                    state_changed = true;
                }

                form.Invoke(form.updateComMessage, echo);
            }
        }
        else
        {
            success = false;
        }

        return success;
    }

    /// <summary>
    /// Writes under write_lock directly rather than through Write, so a MasterException from the
    /// write is reported without closing the link and the command is not logged. It shows no
    /// message and leaves state_changed alone.
    /// </summary>
    public bool TestSet(string command)
    {
        bool success = true;

        if (string.IsNullOrEmpty(command))
        {
            return (!success);
        }

        if (meter_running)
        {
            return (!success);
        }

        if (!Approved(command))
        {
            return (!success);
        }

        command = command.Insert(0, "set ");

        Monitor.Enter(write_lock);
        try
        {
            coms.WriteLine(command);
        }
        catch (MasterException e)
        {
            form.Invoke(form.blanketErrorReport, "Coms.TestSet Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]" + "Write Aborted", ErrorType.StatusLog);
            return false;
        }
        finally
        {
            Monitor.Exit(write_lock);
        }

        // Success needs a reply containing "write" while still logged in.
        string echo = GetEcho("set");
        if (!Allowed)
        {
            success = false;
        }
        else if (string.IsNullOrEmpty(echo) || (!echo.Contains("write")))
        {
            success = false;
        }

        return success;



    }

    /// <summary>
    /// Returns empty when not connected or while metering. Otherwise it reads until a chunk
    /// contains "Revision". Read errors are reported but the link stays open.
    /// </summary>
    public string Version()
    {
        if (!Connected || (Connected && meter_running))
        {
            return string.Empty;
        }

        string echo = string.Empty;

        if (Write("vers"))
        {
            try
            {
                do
                {
                    echo = coms.ReadTo(prompt);

                } while (!echo.Contains("Revision"));
            }
            catch (MasterException e)
            {
                form.Invoke(form.blanketErrorReport, "Coms.Version Exception[" + e.InnerException.GetType().Name + "][" + e.Message + "]", ErrorType.All);
                return string.Empty;
            }
            catch (Exception e)
            {
                form.Invoke(form.blanketErrorReport, "Coms.Version Exception[" + e.GetType().Name + "]", ErrorType.All);
                return string.Empty;
            }
        }

        return echo;
    }

    /// <summary>
    /// Sends an arbitrary command and uses its first word as the reply marker, so "prelist 2" waits
    /// for a chunk containing "prelist". Metering is paused around it, and the cleaned reply or a
    /// validation error goes to the form.
    /// </summary>
    public bool AutoWrite(string command)
    {
	    bool success = true;

	    if(!string.IsNullOrEmpty(command))
	    {
            if (!Approved(command))
            {
                return success;
            }
            
            string[] tarray = command.Split(new char[]{' ', '\n', '\r'}, StringSplitOptions.RemoveEmptyEntries);

		    if(tarray.Length > 0)
		    {
                StopBars();
			
			    if(Write(command))
			    {
				    string echo = GetEcho(tarray[0]);
        				
				    StartBars();
				    if(!Allowed)
				    {
					    success = false;
				    }
				    else
				    {
					    if(string.IsNullOrEmpty(echo))
					    {
						    success = false;
					    }
					    else
					    {
						    try
						    {
							    // Cleanup turns CRLF into LF, drops every "A/x" and trims the
							    // result.
							    echo = echo.Replace("\r\n", "\n");
							    echo = echo.Replace("A/x", string.Empty);
							    echo = echo.Trim();
						    }
						    catch(Exception e)
						    {
							    form.Invoke(form.blanketErrorReport, "Coms.AutoWrite Exception[" + e.GetType().Name + "]", ErrorType.All);
							    success = false;
						    }
					    }
					
					    if(!success)
					    {
						    echo = "Command Validation Error\r\n[" + command + "]\r\nStatus Unknown";
					    }

					    form.Invoke(form.updateComMessage, echo);
				    }
			    }
		    }
	    }

	    return success;
    }

    /// <summary>
    /// Takes the text from the first "write" up to the next "\n", trims it, splits on the given
    /// characters and rejoins with single spaces. "x write gain_3 #\r\n" gives "write gain_3 #",
    /// then ["write","gain","3"], then "write gain 3 " with a trailing space. With no "\n" after
    /// "write" the index is -1 and Substring throws, which callers catch as a failure.
    /// </summary>
    private string StripEcho(string echo, char[] stripChars)
    {
        int commandstart = echo.IndexOf("write");
        int commandend = echo.IndexOf("\n", commandstart);
        echo = echo.Substring(commandstart, commandend - commandstart).Trim();
        string[] arr = echo.Split(stripChars, StringSplitOptions.RemoveEmptyEntries);
        string temp = string.Empty;
        foreach (string s in arr)
        {
            temp += s + " ";
        }
        return temp;
    }

    /// <summary>
    /// Returns only the chunk that contains param. A logged_out marker, or a pending AllowedTest,
    /// clears Allowed and tells the form. A read exception is reported and gives an empty result
    /// without closing the link or consuming AllowedTest; callers treat empty as failure.
    /// </summary>
    private string GetEcho(string param)
    {
        string echo = string.Empty;
        try
        {
            do
            {
                echo = coms.ReadTo(prompt);
            }
            while (!echo.Contains(param));
            if (echo.Contains(logged_out) || AllowedTest)
            {
                Allowed = false;
                form.Invoke(form.updateTimeout, Connected);
                form.Invoke(form.updateStatus, "Logged out");
            }
            // Reset after every completed read, whether or not it fired.
            AllowedTest = false;
        }
        catch (MasterException e)
        {
            form.Invoke(form.blanketErrorReport, "Coms.GetEcho Exception[" + e.InnerException.GetType().Name + "][" + e.Message + "]", ErrorType.StatusLog);
            echo = string.Empty;
        }
        catch (Exception e)
        {
            form.Invoke(form.blanketErrorReport, "Coms.GetEcho Exception[" + e.GetType().Name + "]", ErrorType.StatusLog);
            echo = string.Empty;
        }

        return echo;
    }

    /// <summary>
    /// With no link, the command is dropped with a status note. When not logged in, only commands
    /// starting with one of the approvedlist prefixes pass; matching uses StartsWith, so "show 3"
    /// and "m 1 2" are accepted. When logged in, everything passes.
    /// </summary>
    private bool Approved(string command)
    {
	   	if(coms == null)
		{
			form.Invoke(form.updateStatus, "Not connected [\"" + command + "\" Dropped]");
			form.Invoke(form.updateLogLabel, "Not connected [\"" + command + "\" Dropped]");
			return false;
		}

		if(!Allowed)
		{
			bool approved = false;
			
			foreach(string s in approvedlist)
			{
				if(command.StartsWith(s))
				{
                    //Commands not needing login for this session
					approved = true;
					break;
				}
			}
			
			if(!approved)
			{
				form.Invoke(form.updateStatus, "Not logged-in [\"" + command + "\" Dropped]");
				form.Invoke(form.updateLogLabel, "Not logged-in [\"" + command + "\" Dropped]");
				return false;
			}
		}
		
		return true;
    }

    /// <summary>
    /// The lock covers only the write. Any exception closes the whole link through Close and
    /// returns false, so callers must not use coms after a false result.
    /// </summary>
    private bool Write(string command)
    {
        Monitor.Enter(write_lock);
        try
        {
            coms.WriteLine(command);
        }
        catch (MasterException e)
        {
            Close("Coms.Write Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]" + "Write Aborted", ErrorType.StatusLog);
            return false;
        }
        catch (Exception e)
        {
            Close("Coms.Write Exception [" + e.GetType().Name + "][" + e.Message + "]" + "Write Aborted", ErrorType.StatusLog);
            return false;
        }
        finally
        {
            Monitor.Exit(write_lock);
        }

        // Meter, ping and rtcshow traffic is not echoed to status or log; every other command is.
        if (!command.StartsWith(meter_off) && !command.StartsWith(meterSpeed)
            && !command.StartsWith(ping_dsp) && !command.StartsWith(rtcshow))
        {
            form.Invoke(form.updateStatus, "Wrote command: " + command);
            form.Invoke(form.updateLog, "Wrote command: " + command);
        }
        
        return true;
    }

	/// <summary>
	/// Pauses metering only if it was running and restores it afterwards. Success needs a reply
	/// containing "user OK"; a rejected login leaves Allowed unchanged. A link error closes the
	/// link and returns without restarting metering.
	/// </summary>
	public bool LoginUser(string login)
	{
		bool meter_was_running = false;
    	if(coms != null)
    	{
			if(meter_running)
			{
				StopBars();
				meter_was_running = true;
			}
			
			string echo = string.Empty;
			
			try
			{
				coms.WriteLine("login user " + login);
				
				do
				{
	    			echo = coms.ReadTo(prompt);
	    			
				} while(!echo.Contains("user")); 
			}
			catch(MasterException e)
			{
				Close("Coms.LoginUser Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]", ErrorType.StatusLog);
				return false;
			}
			catch(Exception e)
			{
				Close("Coms.LoginUser Exception [" + e.GetType().Name + "]", ErrorType.StatusLog);
				return false;
			}
			
			if(meter_was_running)
			{
				StartBars();
			}
			
			if(echo.Contains("user OK"))
			{
				Allowed = true;
                form.Invoke(form.updateComMessage, "Login OK");
                form.Invoke(form.updateStatus, "Logged in");
				return true;
			}
    	}
    	return false;
	}
	  
	/// <summary>
	/// Same flow as LoginUser with a fixed account line. Errors are reported without closing the
	/// link, and success sends no message to the form.
	/// </summary>
	public bool LoginFox()
	{
		bool meter_was_running = false;
    	if(coms != null)
    	{
			if(meter_running)
			{
				StopBars();
				meter_was_running = true;
			}
			
			string echo = string.Empty;
			
			try
			{
				coms.WriteLine("login rabbit YOUR_PASSWORD_HERE");
				
				do
				{
	    			echo = coms.ReadTo(prompt);
	    			
				} while(!echo.Contains("user")); 
			}
			catch(MasterException e)
			{
				form.Invoke(form.blanketErrorReport, "Coms.LoginFox Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]" + "Write Aborted", ErrorType.StatusLog);
				return false;
			}
			catch(Exception e)
			{
				form.Invoke(form.blanketErrorReport, "Coms.LoginFox Exception [" + e.GetType().Name + "]", ErrorType.StatusLog);
				return false;
			}
			
			if(meter_was_running)
			{
				StartBars();
			}
			
			if(echo.Contains("user OK"))
			{
				Allowed = true;
				return true;
			}
    	}
    	return false;
	}

	/// <summary>
	/// Sends the logout line without reading a reply, and clears Allowed even if the write failed.
	/// </summary>
	public void LogoutFox()
	{
    	if(coms != null)
    	{
			try
			{
				coms.WriteLine("login user $$$$");
			}
			catch(MasterException e)
			{
				form.Invoke(form.blanketErrorReport, "Coms.LogoutFox Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]", ErrorType.StatusLog);
			}
			catch(Exception e)
			{
				form.Invoke(form.blanketErrorReport, "Coms.LogoutFox Exception [" + e.GetType().Name + "]", ErrorType.StatusLog);
			}
			
			Allowed = false;
		}
	}
		
	/// <summary>
	/// Like LogoutFox, but a failed write closes the link, and the "Logout OK" messages appear only
	/// when the write worked.
	/// </summary>
	public void Logout()
	{
    	if(coms != null)
    	{
			bool hard_logout = false;
			try
			{
				coms.WriteLine("login user $$$$");
			}
			catch(MasterException e)
			{
				Close("Coms.Logout Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]", ErrorType.StatusLog);
				hard_logout = true;
			}
			catch(Exception e)
			{
				Close("Coms.Logout Exception [" + e.GetType().Name + "]", ErrorType.StatusLog);
				hard_logout = true;
			}
			
			Allowed = false;
			
			if(!hard_logout)
			{
				form.Invoke(form.updateComMessage, "Logout OK");
				form.Invoke(form.updateStatus, "Logged out");
			}
		}
	}
	
	/// <summary>
	/// Returns 0 on success. It returns 1 when the old password was not accepted (no prompt for the
	/// new one), 2 when the confirmation did not echo the new password and was answered "n", and 3
	/// on a link error or when not connected and logged in.
	/// </summary>
	public int ChangePassword(string pold, string pnew)
	{
		int result = 3;
		
    	if(coms != null && Allowed)
    	{
			// Zero once the session is confirmed; the branches below may raise it to 1, 2 or 3.
			result = 0;
			StopBars();
			
			string echo = string.Empty;
			
			try
			{
				// Sends "CONF", waits for a chunk containing "old", sends the old password and
				// reads one chunk. "new" in that chunk means the old one was accepted.
				coms.WriteLine("CONF");
				
				do
				{
	    			echo = coms.ReadTo(prompt);
	    			
				} while(!echo.Contains("old")); 
				
				coms.WriteLine(pold);
				
				echo = coms.ReadTo(prompt);
				
				if(echo.Contains("new"))
				{
					coms.WriteLine(pnew);
					
					// The confirmation prompt ends with "<y/n>", and the text before it is
					// expected to repeat the new password; "y" confirms only when it does.
					echo = coms.ReadTo("<y/n>");
					
					if(echo.Contains(pnew))
					{
						coms.WriteLine("y");
					}
					else
					{
						coms.WriteLine("n");
						
						result = 2;
					}
				}
				else
				{
					result = 1;
				}
			}
			catch(MasterException e)
			{
				Close("Coms.ChangePassword Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]", ErrorType.StatusLog);
				result = 3;
			}
			catch(Exception e)
			{
				Close("Coms.ChangePassword Exception [" + e.GetType().Name + "]", ErrorType.StatusLog);
				result = 3;
			}
		}

		// After code 3 the link has been closed, or was never in use, so metering is not restarted.
		if(result != 3)
		{
			StartBars();
		}
		
		return result;
	}
	
	/// <summary>
	/// Probes with a bare "set" and reads a single chunk. logged_out in it clears Allowed and
	/// notifies the form through updateLogout. A read error is reported and triggers Logout, which
	/// may close the link. When not logged in it returns false without contacting the device.
	/// </summary>
	public bool IsLoggedIn()
	{
		if(Allowed)
		{
			StopBars();

	        if (Write("set"))
	        {
				try
				{
					string echo = coms.ReadTo(prompt);
					
					if(echo.Contains(logged_out))
					{
						Allowed = false;
                        form.Invoke(form.updateLogout, Connected);
						form.Invoke(form.updateStatus, "Logged-out");
					}
				}
				catch(MasterException e)
				{
					form.Invoke(form.blanketErrorReport, "Coms.IsLoggedIn Exception[" + e.InnerException.GetType().Name + "][" + e.Message + "]", ErrorType.All);
					Logout();
				}
				catch(Exception e)
				{
					form.Invoke(form.blanketErrorReport, "Coms.IsLoggedIn Exception[" + e.GetType().Name + "]", ErrorType.All);
					Logout();
				}
	        }
			
			StartBars();
		}
		
		return Allowed;
	}
	
    /// <summary>
    /// Works only when no link exists. It connects, logs in for the update and sends "U 8000"
    /// without reading a reply; the caller continues with the UpdateBrick and UpdateHave* calls.
    /// Each failing step has already closed or reported.
    /// </summary>
    public bool UpdateInit()
    {
	    if(coms != null)
	    {
            return false;
	    }
	
	    Connect();
	    
	    if(!Connected)
	    {
		    return false;
	    }
	
	    if(!UpdateWrite("login cal YOUR_PASSWORD_HERE", "user OK"))
	    {
		    return false;
	    }
	
	    form.Invoke(form.updateComMessage, "Update Login OK");
	    form.Invoke(form.updateStatus, "Update Login OK");

	    if(!UpdateWrite("U 8000"))
	    {
		    return false;
	    }

        return true;
    }

    /// <summary>
    /// Unlike Write, this holds write_lock across both the write and the whole read loop.
    /// </summary>
    private bool UpdateWrite(string command, string expected)
    {
	    string echo;

	    Monitor.Enter(write_lock);
	    try
	    {
		    echo = string.Empty;

		    coms.WriteLine(command);
				
		    do
		    {
    			echo = coms.ReadTo(prompt);
    			
	    	} while(!echo.Contains(expected)); 					
	    }
	    catch(MasterException e)
	    {
		    Close("Coms.InitUpdate Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]", ErrorType.StatusLog);
		    return false;
        }
	    catch(Exception e)
	    {
		    Close("Coms.InitUpdate Exception [" + e.GetType().Name + "]", ErrorType.StatusLog);
		    return false;
        }
	    finally
	    {
		    Monitor.Exit(write_lock);
	    }
	
	    return true;
    }

    /// <summary>
    /// Write only; any exception closes the link.
    /// </summary>
    private bool UpdateWrite(string command)
    {
	    Monitor.Enter(write_lock);
	    try
	    {
		    coms.WriteLine(command);
	    }
	    catch(Exception e)
	    {
		    Close("Coms.UpdateWrite Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]" + "Write Aborted", ErrorType.StatusLog);
		    return false;
	    }
	    finally
	    {
		    Monitor.Exit(write_lock);
	    }
	
	    return true;
    }

    /// <summary>
    /// Appends one line to update_buffer under meter_lock. Failures are reported and return false
    /// without closing the link.
    /// </summary>
    private bool UpdateReadLine()
    {
	    Monitor.Enter(meter_lock);
	    try
	    {
		    update_buffer += coms.ReadLine();
	    }
	    catch(MasterException e)
	    {
		    form.Invoke(form.blanketErrorReport, "Coms.UpdateReadLine Exception[" + e.InnerException.GetType().Name + "][" + e.Message + "]", ErrorType.StatusLog);
		    return false;
        }
	    catch(Exception e)
	    {
		    form.Invoke(form.blanketErrorReport, "Coms.UpdateReadLine Exception[" + e.GetType().Name + "]", ErrorType.StatusLog);
		    return false;
	    }
	    finally
	    {
		    Monitor.Exit(meter_lock);
	    }
	
	    return true;
    }

    private bool UpdateReadChar()
    {
	    Monitor.Enter(meter_lock);
	    try
	    {
		    update_buffer += coms.ReadChar();
	    }
	    catch(MasterException e)
	    {
		    form.Invoke(form.blanketErrorReport, "Coms.UpdateReadChar Exception[" + e.InnerException.GetType().Name + "][" + e.Message + "]", ErrorType.StatusLog);
		    return false;
        }
	    catch(Exception e)
	    {
		    form.Invoke(form.blanketErrorReport, "Coms.UpdateReadChar Exception[" + e.GetType().Name + "]", ErrorType.StatusLog);
		    return false;
	    }
	    finally
	    {
		    Monitor.Exit(meter_lock);
	    }
	
	    return true;
    }

    /// <summary>
    /// Sends a line and reads one reply line into update_buffer.
    /// </summary>
    public bool UpdateBrick(string u_string)
    {
	    if(UpdateWrite(u_string) && UpdateReadLine())
	    { 
		    return true;
	    }

        return false;
    }

    public bool UpdateUpload(string u_string)
    {
	    if(UpdateWrite(u_string))
	    { 
		    return true;
	    }

        return false;
    }

    /// <summary>
    /// Reads line by line until the buffer contains "Zgood". The buffer is not cleared here, so a
    /// marker from earlier text counts at once. The first failed read ends the wait with false.
    /// </summary>
    public bool UpdateHaveZgood()
    {
	    if(!update_buffer.Contains("Zgood"))
	    {
		    while(!update_buffer.Contains("Zgood"))
		    {
			    if(!UpdateReadLine())
                {
				    return false;
                }
            }
	    }
	
	    return true;
    }

    /// <summary>
    /// Reads one character at a time, so the marker is found as soon as its last character arrives
    /// even when no line end follows.
    /// </summary>
    public bool UpdateHaveV3()
    {
	    if(!update_buffer.Contains("v3"))
	    {
		    while(!update_buffer.Contains("v3"))
		    {
			    if(!UpdateReadChar())
                {
				    return false;
                }
            }
	    }

        return true;
    }

    public bool UpdateHaveOK()
    {
	    if(!update_buffer.Contains("OK?"))
	    {
		    while(!update_buffer.Contains("OK?"))
		    {
			    if(!UpdateReadChar())
                {
				    return false;
                }
            }
	    }

        return true;
    }

    /// <summary>
    /// Clears the buffer only after success, so the next marker search starts from new text; on
    /// failure the old text stays.
    /// </summary>
    public bool UpdateBrickAndClear(string u_string)
    {
        if (UpdateBrick(u_string))
        {
            update_buffer = string.Empty;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Disposes the transport without Shutdown, so no logout, end session or hangup is sent.
    /// </summary>
    public void UpdateExit()
    {
        if (coms != null)
        {
            coms.Dispose();
	        coms = null;
        }
    }

	/// <summary>
	/// Starts a new metering thread on each call, so the previous one must have been stopped with
	/// StopBars first or two threads would read the link. With no link it only reports that
	/// metering did not start.
	/// </summary>
	public void StartBars()
	{
        //Bars handled by display tick
		if(coms != null)
		{
			if(tick == null)
			{
                // The first tick comes after 100 ms, then every TickInterval ms. The default of
                // 40 ms gives about 25 redraws a second. The timer is kept across StartBars calls
                // and replaced only after StopTick.
                tick = new System.Threading.Timer(TickEvent, null, 100, this.TickInterval);
			}
			
			pause = false;
			
			// Both events are reset before the thread starts so neither an old stop request nor an
			// old stopped signal is seen.
			stop_bars_thread.Reset();
			bars_thread_stopped.Reset();
			
			bars_thread = new Thread(Run);
			bars_thread.Name = "coms_thread";
			bars_thread.Start();
		}
		else
		{
			form.Invoke(form.updateStatus, "Metering Not Started [Not Connected]");
		}
	}
	
	/// <summary>
	/// Used by the timeout handler to recover metering without dropping the link.
	/// </summary>
	public void RestartBars()
	{
		StopBars();
		
		// Disposing the tick makes StartBars build a new timer, so a changed TickInterval takes
		// effect.
		StopTick();

		StartBars();
	}

	/// <summary>
	/// Writes meterSpeed, then keeps only the newest line in MeterString until a stop is requested.
	/// If that first write fails, Write has closed the link and the thread ends without starting.
	/// </summary>
	private void Run()
	{
		string error = string.Empty;
		
		if(Write(meterSpeed))
		{
			meter_running = true;
			
			do
			{
				try
				{
					MeterString = coms.ReadLine();
				}
				catch(Exception e)
				{
					// A read failure records the error and requests its own stop so the loop ends.
					error = "Coms.Run Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]";
					stop_bars_thread.Set();
				}
						
			} while(!stop_bars_thread.WaitOne(0, true));
		}
		
        // WaitOne(0, ...) only polls. bars_thread_stopped is set before Close, so the StopBars
        // inside Close, running on this same thread, finds it set and does not wait on itself.
        if (stop_bars_thread.WaitOne(0, true))
        {
            bars_thread_stopped.Set();

            if (!string.IsNullOrEmpty(error))
            {
                Close(error, ErrorType.StatusLog);
            }
        }
	}

	/// <summary>
	/// Runs on a timer thread. Unless paused it pushes the latest meter line to the form; any
	/// exception from the form call is ignored so the timer keeps running.
	/// </summary>
	void TickEvent(object state)
    {
       if(!pause)
       {
            try
            {
                form.Invoke(form.updateBars, MeterString);
            }
            catch (Exception) { }
       }
    }

    /// <summary>
    /// Calls to this method are compiled only when BARS_TEST is defined. It builds a one-second
    /// timer and sets the button to Disconnect.
    /// </summary>
    [Conditional("BARS_TEST")]
	private void RunTest()
	{
        tick = new System.Threading.Timer(this.TickEvent, null, 1000, 1000);
		form.updateConnectButton.Invoke(true, "Disconnect");
	}

	/// <summary>
	/// Sets pause first so the timer stops drawing, then stops the thread under close_lock. If
	/// metering was running it sends meter_off, and in every case it clears meter_running.
	/// </summary>
	public void StopBars()
	{
        //Bars handled by display tick
		pause = true;
		
		Monitor.Enter(close_lock);
		try
		{
			if(bars_thread != null && bars_thread.IsAlive)
			{
				stop_bars_thread.Set();
				
				while(bars_thread.IsAlive)
				{
					// Waits in 100 ms slices. Between slices Application.DoEvents pumps window
					// messages, because the metering thread calls form.Invoke, which needs the UI
					// thread; blocking it outright would leave both waiting on each other.
					if(WaitHandle.WaitAll(new ManualResetEvent[]{bars_thread_stopped}, 100, true))
					{
						break;
					}
 
					Application.DoEvents();
				}
				
				bars_thread = null;
			}
			
		    // meter_off is sent only when metering actually started and the link is up; a write
		    // failure is reported but the stop still completes.
		    if (Connected && meter_running)
		    {
					try
					{
						coms.WriteLine(meter_off);
					}
					catch(Exception e)
					{
						form.Invoke(form.blanketErrorReport, "Coms.StopBars Exception [" + e.InnerException.GetType().Name + "][" + e.Message + "]", ErrorType.StatusLog);
					}
        	}
			
			meter_running = false;
		}
		finally
		{
			Monitor.Exit(close_lock);
		}
	}

    private void StopTick()
    {
        Monitor.Enter(close_lock);
        try
        {
            if (tick != null)
            {
                tick.Dispose();
                tick = null;
            }
        }
        finally
        {
            Monitor.Exit(close_lock);
        }
    }

	/// <summary>
	/// Disposes the transport under close_lock and sets coms to null, which every method reads as
	/// "no link".
	/// </summary>
	private void StopComs()
	{
	    Monitor.Enter(close_lock);
		try
		{
		    if(coms != null)
		    {
		    	coms.Dispose();
				coms = null;
		    }
		}
		finally
		{
			Monitor.Exit(close_lock);
		}
	}

    /// <summary>
    /// Hangs up only Modem links that were not abandoned mid-dial, and clears Connected in every
    /// case.
    /// </summary>
    private void StopModem()
    {
        if (this.ConnectionType.Equals(Connection.Modem) && !stop_connect)
        {
            ModemDisconnect();
        }
        Connected = false;
    }

    #endregion
}

}
