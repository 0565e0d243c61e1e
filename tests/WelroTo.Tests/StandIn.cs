using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace WelroTo.Tests
{
    /// <summary>
    /// Starts the already built VELTAFEN-3 stand-in (stubs/Veltafen3) on a free loopback port and a
    /// pty linked as /dev/ttyUSB&lt;N&gt;, and stops it. Opening the serial line in this process needs
    /// LD_PRELOAD=ShimPath in the test command's environment.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        private static int next_link = 40;
        private readonly Process process;

        /// <summary>What the stand-in printed after it started listening.</summary>
        public readonly System.Collections.Generic.List<string> Output = new System.Collections.Generic.List<string>();
        public int Port { get; private set; }
        public string SerialPortName { get; private set; }
        public static string Folder { get; private set; }
        public static string ShimPath { get { return Path.Combine(Folder, "ptyshim.so"); } }

        static StandIn()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "Veltafen3")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            Folder = Directory.GetFiles(Path.Combine(dir, "stubs", "Veltafen3", "bin"), "Veltafen3.exe", SearchOption.AllDirectories)
                .Select(Path.GetDirectoryName).OrderBy(File.GetLastWriteTime).Last();
        }

        /// <summary>
        /// Extra options go to the stand-in as they are, e.g. "--modem", "--dial", "BUSY".
        /// </summary>
        public static StandIn Start(string password = "SECRET1", params string[] options)
        {
            return new StandIn(password, options);
        }

        private StandIn(string password, string[] options)
        {
            lock (typeof(StandIn))
            {
                while (File.Exists("/dev/ttyUSB" + next_link)) next_link++;
                SerialPortName = "/dev/ttyUSB" + next_link++;
            }
            ProcessStartInfo info = new ProcessStartInfo("mono", string.Join(" ", new[] { Path.Combine(Folder, "Veltafen3.exe"),
                "--port", "0", "--serial", SerialPortName, "--password", password }.Concat(options).Select(a => "\"" + a + "\"")));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.EnvironmentVariables.Remove("LD_PRELOAD");
            process = Process.Start(info);
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("serial"))
            {
                if (line.StartsWith("tcp ")) Port = int.Parse(line.Substring(4));
            }
            new System.Threading.Thread(() =>
            {
                while ((line = process.StandardOutput.ReadLine()) != null) lock (Output) Output.Add(line);
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            File.Delete(SerialPortName);
        }
    }
}
