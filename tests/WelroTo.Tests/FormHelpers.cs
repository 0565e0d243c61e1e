using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelroTo.Tests
{
    /// <summary>
    /// Reaches the form's private controls and pumps its messages while a worker thread works.
    /// </summary>
    static class FormHelpers
    {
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
            if (!Directory.Exists(link))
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
        /// The main window as Program.Main makes it, with a manual in Lib\Manuals.
        /// </summary>
        public static MainForm OpenMainForm()
        {
            LinkLib();
            string manuals = Path.Combine(Lib, "Manuals");
            Directory.CreateDirectory(manuals);
            File.WriteAllText(Path.Combine(manuals, "Guide2.pdf"), "%PDF-1.4");
            MainForm form = new MainForm(null);
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
