using System;
using System.Windows.Forms;
using EvnoTra.Utils;
using EvnoTra.FileIO;
using System.IO;
using System.Threading;

namespace WelroTo
{
	static class Program
	{
		/// <summary>
		/// This handles exceptions raised on the Windows Forms UI thread. It only logs them and
		/// returns, so the message loop keeps running.
		/// </summary>
		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs t)
		{
			// a wide open catch. we want all WinForms Exceptions to be handled at some level
			MasterException e = new MasterException("Program.Application_ThreadException", t.Exception);
			e.WriteToFile("The program has thrown an exception. Don't Panic.");
		}

		/// <summary>
		/// This handles exceptions from any other thread. It can only log them, adding a hint when
		/// the serial port's background event loop failed.
		/// </summary>
		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			// a catch for when the serial port has been disconnected and the app eventually crashes for no
			// apparent reason
			Exception ex = (Exception)e.ExceptionObject;
			string str = string.Empty;
			string objectdisposed = "System.ObjectDisposedException";
			string waitforcommevent = "System.IO.Ports.SerialStream.EventLoopRunner.WaitForCommEvent";

			// if its the serialport disconnection
			if (ex.ToString().Contains(objectdisposed) && ex.ToString().Contains(waitforcommevent)) 
			{
				str = "Did you unplug your Serial (USB) lead while WelroTo was connected? ";
				str += "Don't Panic. ";
			}
			else
			{
				str = "The program has thrown an exception. Don't Panic.";
			}

			// When IsTerminating is true, the runtime ends the process after this handler returns.
			if (e.IsTerminating)
			{
				str += "\r\nSelrolio Controller is Shutting Down. Restart to Continue.";
			}

			MasterException master = new MasterException("Program.CurrentDomain_UnhandledException", (Exception)e.ExceptionObject);
			master.WriteToFile(str);
		}

		[STAThread]
		static void Main()
		{
			// Both handlers are attached before skinning and form construction, so exceptions from
			// those steps are logged too.
			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

			// skincrafter object used to implement SkinCrafter skinning
			// for the software
			// this object is created outside of the try catch block so it
			// is visible in the main MainForm constructor call
			DMSoft.SkinCrafter skinCtrl = null;
			if (Defaults.Instance.IsSkinned)
			{
				try
				{
					IOStreamController skinStream = new SkinStream();
					string skinfilepath = skinStream.FolderPath() + "\\Veltafen.skf";
					if (File.Exists(skinfilepath))
					{
						DMSoft.SkinCrafter.Init();
						skinCtrl = new DMSoft.SkinCrafter();
						skinCtrl.InitLicenKeys("Example User", "Example Company Ltd", "user@company.example", "YOUR-SKINCRAFTER-LICENSE-KEY");
						skinCtrl.InitDecoration(true);
						skinCtrl.LoadSkinFromFile(skinfilepath);
						skinCtrl.ApplySkin();
					}
					else
					{
						// A missing skin file goes through the same catch. It is logged,
						// HaveSkinFile is cleared, and the form starts unskinned with skinCtrl
						// still null.
						throw new FileNotFoundException("\r\nThe skin file: ~\\Veltafen.skf could not be found.");
					}
				}
				catch (Exception ex)
				{
					MasterException e = new MasterException("Program.Main Exception", ex);
					e.WriteToFile("The program has thrown an exception. Don't Panic.");
					Defaults.Instance.HaveSkinFile = false;
				}
			}

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(skinCtrl));

			// This runs only after Run returns, once the main form has closed. It tears skinning
			// down only if it was applied.
			if (skinCtrl != null)
			{
				skinCtrl.DeInitDecoration();
				DMSoft.SkinCrafter.Terminate();
			}
		}
	}
}
