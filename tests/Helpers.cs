/*
 * Shared helpers that write the handset and config files beside the test binaries, show a Form1,
 * and reach private handlers and fields by reflection. Wait pumps the WinForms message loop while
 * it polls, which the tests rely on for timers and updates that arrive later. Run starts an
 * external program and returns what it prints.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ALSARIO.Tests
{
    static class Helpers
    {
        /// <summary>
        /// Base directory of the tests, where handset.txt and HWZWRO_Loca_config.xml are written
        /// and from which the service and data paths are resolved.
        /// </summary>
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;

        public static void WriteHandset(string text)
        {
            File.WriteAllText(Path.Combine(Dir, "handset.txt"), text);
        }

        /// <summary>Writes HWZWRO_Loca_config.xml as ClsALSARIO reads it, and returns the log path.</summary>
        public static string Config(string url = "http://localhost/?<LAT>", string browser = "/bin/true")
        {
            // A new GUID-named log path on each call keeps tests from reading each other's logs.
            string log = Path.Combine(Path.GetTempPath(), "alsario-test-" + Guid.NewGuid().ToString("N") + ".log");
            // & is escaped before < and >, so the &lt; and &gt; added here are not escaped a
            // second time. The file is UTF-16 with the values 25 and 10, and the default browser
            // /bin/true exits without doing anything.
            File.WriteAllText(Path.Combine(Dir, "HWZWRO_Loca_config.xml"),
                "<configuration><計測間隔>25</計測間隔><計測時間>10</計測時間><URL>" + url.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;") +
                "</URL><起動ブラウザ>" + browser + "</起動ブラウザ><ログ出力先>" + log + "</ログ出力先></configuration>", Encoding.Unicode);
            return log;
        }

        public static Form1 Start()
        {
            Form1 f = new Form1();
            f.Show();
            // One DoEvents pass lets the events queued by Show run before the test reads controls.
            Application.DoEvents();
            return f;
        }

        public static void Call(object form, string handler)
        {
            // The handler runs synchronously with a null sender and EventArgs.Empty; a misspelt
            // name makes GetMethod return null, and Invoke then throws NullReferenceException.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static string Text(object form, string control)
        {
            return Get<Control>(form, control).Text;
        }

        public static bool Wait(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // Polls every 20 ms, pumping messages between checks, until done holds or time runs
            // out.
            while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); }
            // The extra check after the loop lets a condition met right at the deadline count;
            // with a condition that never holds, Wait is just a fixed-length pump.
            return done();
        }

        public static string Run(string file, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo(file, args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            using (Process p = Process.Start(psi))
            {
                // Reading all output before WaitForExit keeps a child with a full output pipe from
                // blocking; only standard output is returned.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }
    }
}
