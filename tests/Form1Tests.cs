/*
 * Checks Form1 from start to finish: each test writes handset.txt and the config file, starts the
 * form, calls its private click handlers through reflection and reads its controls. Every test
 * here calls Config and WriteHandset before Start. handset.txt is rewritten mid-test where a
 * changed reading must show. Updates that arrive later are awaited with Wait, which pumps the
 * message loop.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static ALSARIO.Tests.Helpers;

namespace ALSARIO.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void Start_ShowsVersionNetworkAndRadioPower()
        {
            Config();
            // The expected info follows these lines: net PHS gives 通信優先:PHS, phone on gives
            // 3G:True and wifi off gives Wifi:False.
            WriteHandset("net PHS\nphone on\nwifi off\ncell 440 10 4353 123456 40 63\n");
            using (Form1 f = Start())
            {
                Assert.Equal("ALSARIO Version 1.0.0.0", Text(f, "lblHeader"));
                string info = Text(f, "lblInfo");
                Assert.Contains("通信優先:PHS", info);
                Assert.Contains("3G:True", info);
                Assert.Contains("Wifi:False", info);
            }
        }

        [Fact]
        public void Measure3GAndWifi_ListsCellsAndAccessPoints_AndRestoresPower()
        {
            string log = Config();
            // Both radios start off, and the stub Scan returns nothing while Wi-Fi is off. Three
            // listed access points therefore show that the handler powered Wi-Fi on, and the
            // asserts below check that it is off again afterwards.
            WriteHandset("phone off\nwifi off\ncell 440 10 4353 123456 40 63\ncell 440 10 4353 123457 35 63\n" +
                    "ap 00-1d-73-aa-bb-01 -55 1 Office\nap 00-1d-73-aa-bb-02 -68 1 Lobby\nap 00-1d-73-aa-bb-03 -80 0 Guest\n");
            using (Form1 f = Start())
            {
                Call(f, "button3_Click");
                // RemoveEmptyEntries drops empty pieces, such as one after a final newline, so
                // only the listed lines are compared.
                string[] cells = Text(f, "txt_3G").Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                // Each cell line maps its six numbers in order to MCC, MNC, LAC, ID, LEVEL and
                // FULLLEVEL.
                Assert.Equal(new[] { " MCC:440 MNC:10 LAC:4353 ID:123456 LEVEL:40 FULLLEVEL:63", " MCC:440 MNC:10 LAC:4353 ID:123457 LEVEL:35 FULLLEVEL:63" }, cells);
                string[] aps = Text(f, "txt_Wifi").Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(3, aps.Length);
                // -55 dB falls in the stub's VeryGood band, being below -50 but at least -60.
                Assert.Equal(" NAME:Office Strngth:VeryGood Dec:-55 Privacy:1 MAC:00-1d-73-aa-bb-01", aps[0]);
                Assert.EndsWith(" Privacy:0 MAC:00-1d-73-aa-bb-03", aps[2]);
                Assert.False(new ClsCell().cellPowerInfo());
                Assert.False(Microsoft.WindowsMobile.Status.SystemState.WiFiStatePowerOn);
                // The first log line carries the 3G reading and the second the Wi-Fi one.
                string[] lines = File.ReadAllLines(log);
                Assert.Contains(" 3G  MCC:440", lines[0]);
                Assert.Contains(" WiFi  NAME:Office", lines[1]);
            }
        }

        [Fact]
        public void Measure3GAndWifi_NothingInRange_LeavesBoxesEmpty()
        {
            Config();
            // With no cell or ap lines nothing is in range, so both boxes stay empty, and Wi-Fi
            // that was on stays on.
            WriteHandset("phone on\nwifi on\n");
            using (Form1 f = Start())
            {
                Call(f, "button3_Click");
                Assert.Equal("", Text(f, "txt_3G"));
                Assert.Equal("", Text(f, "txt_Wifi"));
                Assert.True(Microsoft.WindowsMobile.Status.SystemState.WiFiStatePowerOn);
            }
        }

        [Fact]
        public void Accelerometer_TogglesReadingIntoLabel4()
        {
            Config();
            WriteHandset("accel 12 -3 1000\n");
            using (Form1 f = Start())
            {
                // The first click starts reading and turns the button blue; the second stops it
                // and turns it red.
                Call(f, "button5_Click");
                Assert.Equal(System.Drawing.Color.Blue, Get<Button>(f, "button5").ForeColor);
                // Readings arrive asynchronously, so Wait pumps messages for up to three seconds
                // until label4 shows the accel fields as x, y and z.
                Assert.True(Wait(() => Text(f, "label4") == "x:12 y:-3 z:1000", 3));
                WriteHandset("accel 1 2 3\n");
                Assert.True(Wait(() => Text(f, "label4") == "x:1 y:2 z:3", 3));
                Call(f, "button5_Click");
                Assert.Equal(System.Drawing.Color.Red, Get<Button>(f, "button5").ForeColor);
                WriteHandset("accel 4 5 6\n");
                // A condition that never holds just pumps for one second, time enough for a
                // still-running reader to show 4 5 6; the label must keep the last reading.
                Wait(() => false, 1);
                Assert.Equal("x:1 y:2 z:3", Text(f, "label4"));
            }
        }
    }
}
