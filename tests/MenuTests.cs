/*
 * Covers the settings and version dialogs that Form1 opens from its menu. The settings tests fill
 * FrmSetting's text boxes through reflection, press its save item, and check the UTF-16 config
 * file and the dialog's state. After Form1 is activated again, they check where the next
 * measurement is logged. A bad interval must bring up a message box titled 設定 and leave both the
 * file and the dialog as they were.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static ALSARIO.Tests.Helpers;

namespace ALSARIO.Tests
{
    public class MenuTests
    {
        [Fact]
        public void Settings_SavesValuesThatForm1UsesWhenActivated()
        {
            Config();
            // This log path differs from the one Config wrote, so finding the 3G line in it proves
            // Form1 picked up the saved setting.
            string log = Path.Combine(Path.GetTempPath(), "alsario-new-" + Guid.NewGuid().ToString("N") + ".log");
            WriteHandset("phone on\nwifi on\ncell 440 10 4353 123456 40 63\n");
            using (Form1 f = Start())
            {
                Call(f, "menuItem5_Click");
                // The dialog is listed in OpenForms after Call returns, so it is shown without
                // blocking, and exactly one must be open.
                FrmSetting s = Application.OpenForms.OfType<FrmSetting>().Single();
                Get<TextBox>(s, "txt_Keisoku_Int").Text = "30";
                Get<TextBox>(s, "txt_Log").Text = log;
                Call(s, "menuItem1_Click");
                // Saving closes and disposes the dialog.
                Assert.True(s.IsDisposed);
                string xml = File.ReadAllText(Path.Combine(Dir, "HWZWRO_Loca_config.xml"), Encoding.Unicode);
                Assert.Contains("<計測間隔>30</計測間隔>", xml);
                Assert.Contains("<ログ出力先>" + log + "</ログ出力先>", xml);

                Call(f, "menuItem5_Click");
                s = Application.OpenForms.OfType<FrmSetting>().Single();
                // A reopened dialog shows the saved values.
                Assert.Equal("30", Text(s, "txt_Keisoku_Int"));
                Assert.Equal(log, Text(s, "txt_Log"));
                Call(s, "menuItem2_Click");

                // Form1_Activated is called directly because no real activation happens here;
                // button3 then measures, and its log line is expected at the new path.
                Call(f, "Form1_Activated");
                Call(f, "button3_Click");
                Assert.Contains(" 3G  MCC:440", File.ReadAllText(log));
            }
        }

        [Fact]
        public void Settings_RefusesANonIntegerInterval()
        {
            Config();
            using (Form1 f = Start())
            {
                Call(f, "menuItem5_Click");
                FrmSetting s = Application.OpenForms.OfType<FrmSetting>().Single();
                Get<TextBox>(s, "txt_Keisoku_Int").Text = "abc";
                string shown = null;
                // The message box blocks menuItem1_Click in its own message loop, which still runs
                // timer ticks. The timer finds any form other than Form1 and the dialog, records
                // its title and closes it, so the call can return.
                Timer t = new Timer { Interval = 500 };
                t.Tick += (o, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x != f && x != s);
                    if (box != null) { shown = box.Text; box.Close(); t.Stop(); }
                };
                t.Start();
                Call(s, "menuItem1_Click");
                Assert.Equal("設定", shown);
                // The rejected value leaves the dialog open and the file's interval at the 25
                // Config wrote.
                Assert.False(s.IsDisposed);
                Assert.Contains("<計測間隔>25</計測間隔>", File.ReadAllText(Path.Combine(Dir, "HWZWRO_Loca_config.xml"), Encoding.Unicode));
                // Closed here because the rejection left it open.
                s.Close();
            }
        }

        [Fact]
        public void Version_ShowsAssemblyVersionAndCloses()
        {
            Config();
            using (Form1 f = Start())
            {
                Call(f, "menuItem4_Click");
                FrmVer v = Application.OpenForms.OfType<FrmVer>().Single();
                // Only the version is shown, without the ALSARIO prefix that Form1's header
                // carries.
                Assert.Equal("Version 1.0.0.0", Text(v, "lblHeader"));
                Call(v, "menuItem1_Click");
                Assert.True(v.IsDisposed);
            }
        }
    }
}
