using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelroTo.Tests
{
    /// <summary>
    /// The main window as Program.Main makes it; disposing closes it as the user does, which ends
    /// the session.
    /// </summary>
    sealed class Window : IDisposable
    {
        public readonly MainForm Form = FormHelpers.OpenMainForm();

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }

    /// <summary>
    /// Reaches the form's private controls and pumps its messages while a worker thread works.
    /// </summary>
    static class FormHelpers
    {
        /// <summary>
        /// Runs a test on a thread of its own, as the program runs its window on the main thread,
        /// which MainForm names. Its failure is the test's.
        /// </summary>
        public static void OnNewThread(Action test)
        {
            Exception failure = null;
            System.Threading.Thread thread = new System.Threading.Thread(delegate ()
            {
                try { test(); }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) {throw new Exception(failure.Message, failure);}
        }

        /// <summary>
        /// The Lib folder that the build copies beside the test assembly.
        /// </summary>
        public static readonly string Lib = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lib");

        /// <summary>
        /// The program looks for Lib beside the running executable, here the test host, so a link
        /// there points at the test's Lib.
        /// </summary>
        public static void LinkLib()
        {
            string link = Path.Combine(Application.StartupPath, "Lib");
            if (Path.GetFullPath(link) != Path.GetFullPath(Lib))
            {
                Process.Start("ln", "-sfn \"" + Lib + "\" \"" + link + "\"").WaitForExit();
            }
        }

        public static T Get<T>(object o, string name)
        {
            Type t = o.GetType();
            FieldInfo f = null;
            while (f == null && t != null)
            {
                f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t = t.BaseType;
            }
            return (T)f.GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>
        /// Pumps messages until the condition holds; false when the time runs out.
        /// </summary>
        public static bool Until(Func<bool> condition, int ms = 20000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > ms) {return false;}
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// The main window as Program.Main makes it.
        /// </summary>
        public static MainForm OpenMainForm()
        {
            LinkLib();
            MainForm form = new MainForm(null);
            form.Show();
            Application.DoEvents();
            return form;
        }
    
        /// <summary>
        /// Connects over TCP/IP from the Connections page, as a user does, with the port setting
        /// pointed at the stand-in and the mode already chosen so that the first-run wizard stays
        /// closed.
        /// </summary>
        public static void ConnectTcp(MainForm form, StandIn device, EvnoTra.Utils.ModeType mode = EvnoTra.Utils.ModeType.Expert)
        {
            Defaults.Instance.CurrentMode = mode;
            Get<RadioButton>(form, "connectIPRadioButton").Checked = true;
            Get<TextBox>(form, "ipAddressTextBox").Text = "127.0.0.1";
            Defaults.Instance.IpPort = device.Port;
            Get<Button>(form, "connect_btn").PerformClick();
            Assert.True(Until(() => Get<Button>(form, "connect_btn").Text == "Disconnect"), "connect failed: " + Get<Label>(form, "statusLabel").Text);
        }
    
        /// <summary>
        /// Logs in from the Login page with the stand-in's user password.
        /// </summary>
        public static void Login(MainForm form, string password = "SECRET1")
        {
            ShowPage(form, "Login");
            Get<TextBox>(form, "loginTextBox").Text = password;
            Get<Button>(form, "loginButton").PerformClick();
            Assert.True(Until(() => Get<Label>(form, "logcheckLabel").Text == "Logged-in"), "login failed: " + Get<Label>(form, "statusLabel").Text);
        }
    
        /// <summary>
        /// Selects the menu node with this text, which shows its page.
        /// </summary>
        public static void ShowPage(MainForm form, string text)
        {
            TreeView menu = Get<TreeView>(form, "menuList");
            menu.SelectedNode = Nodes(menu.Nodes).First(n => n.Text == text);
            Application.DoEvents();
        }

        private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }
    
        /// <summary>
        /// Runs act on the first shown form of type T (with this title, if one is given), from a
        /// timer that ticks inside the modal loop of whatever opens it.
        /// </summary>
        public static Timer WhenShown<T>(Action<T> act, string title = null) where T : Form
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (title == null || f.Text == title));
                if (dialog == null) {return;}
                timer.Stop();
                act(dialog);
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Connects over USB from the Connections page to the stand-in's serial line, as a user
        /// does, with the mode already chosen.
        /// </summary>
        public static void ConnectSerial(MainForm form, StandIn device, EvnoTra.Utils.ModeType mode = EvnoTra.Utils.ModeType.Expert)
        {
            Defaults.Instance.CurrentMode = mode;
            ShowPage(form, "Connections");
            Get<RadioButton>(form, "connectUsbRadioButton").Checked = true;
            Get<Button>(form, "rescanPortsButton").PerformClick();
            Get<ComboBox>(form, "comportComboBox").SelectedItem = device.SerialPortName;
            Get<Button>(form, "connect_btn").PerformClick();
            Assert.True(Until(() => Get<Button>(form, "connect_btn").Text == "Disconnect"), "connect failed: " + Get<Label>(form, "statusLabel").Text);
        }
    }
}
