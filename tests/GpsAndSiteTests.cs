/*
 * Tests the GPS readout started by button1 and stopped by button2, the site menu that launches the
 * configured browser with a URL built from the last position, and ClsGIS2.Per2dominsec. The
 * browser is a shell script from Recorder, so the URL it receives can be read back from a file.
 * Expected strings pin down both the label layout and the rounding of degrees into minutes and
 * seconds.
 */
using System;
using System.IO;
using Xunit;
using static ALSARIO.Tests.Helpers;

namespace ALSARIO.Tests
{
    public class GpsAndSiteTests
    {
        [Fact]
        public void Gps_StartShowsLiveFix_StopEndsUpdatesAndLogs()
        {
            string log = Config();
            // Fields are latitude, longitude, altitude, satellite count, heading and speed, as the
            // expected 海面高度40, 8/8, 向き90 and 速度1.5 show.
            WriteHandset("gps 35.681236 139.767125 40 8 90 1.5\n");
            using (Form1 f = Start())
            {
                Call(f, "button1_Click");
                Assert.True(Wait(() => Text(f, "lblGPS").Contains("海面高度"), 5));
                string s = Text(f, "lblGPS");
                Assert.StartsWith("GPS Intermediate Driver On, On\n", s);
                Assert.Contains("緯度 (度):\n   35.681236\n", s);
                // 0.681236° is 40.87416′, giving 40′ and 0.87416 × 60 = 52.4496″; longitude
                // 0.767125° gives 46′ and 1.65″.
                Assert.Contains("北緯35°40′52.4496", s);
                Assert.Contains("経度 (度):\n   139.767125\n", s);
                Assert.Contains("東経　139°46′1.65″", s);
                Assert.Contains("衛星数:\n   8/8 (8)\n時間:", s);
                Assert.EndsWith("向き90\n速度1.5\n海面高度40\n", s);

                Call(f, "button2_Click");
                Wait(() => false, 2);
                // Stopping appends GPS取得終了 to the last fix and leaves it there; two seconds of
                // pumping would let a late update show.
                Assert.Equal(s + "GPS取得終了", Text(f, "lblGPS"));
                Assert.Contains(" GPS ", File.ReadAllText(log));
            }
        }

        [Fact]
        public void Gps_SouthWestFix_AndNoFix()
        {
            Config();
            // Negative latitude and longitude switch the labels to 南緯 and 西経; 0.8688° is 52.128′,
            // so 52′, and 0.5° is 30′.
            WriteHandset("gps -33.8688 -70.5 100 5 180 0\n");
            using (Form1 f = Start())
            {
                Call(f, "button1_Click");
                Assert.True(Wait(() => Text(f, "lblGPS").Contains("海面高度"), 5));
                Assert.Contains("南緯33°52′", Text(f, "lblGPS"));
                Assert.Contains("西経　70°30′", Text(f, "lblGPS"));
                Call(f, "button2_Click");
                Wait(() => false, 2);
            }
            // With an empty handset file there is no fix, and the label stays at the Searching
            // line even after three seconds.
            WriteHandset("");
            using (Form1 f = Start())
            {
                Call(f, "button1_Click");
                Wait(() => false, 3);
                Assert.Equal("GPS Intermediate Driver On, Searching\n", Text(f, "lblGPS"));
                Call(f, "button2_Click");
                Wait(() => false, 2);
            }
        }

        /// <summary>
        /// Writes an executable shell script that echoes its first argument into the file named by
        /// url, and returns the script path to use as the browser; echo adds the trailing newline
        /// that the expected URLs end with.
        /// </summary>
        public static string Recorder(out string url)
        {
            url = Path.Combine(Path.GetTempPath(), "alsario-url-" + Guid.NewGuid().ToString("N"));
            string script = url + ".sh";
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" > " + url + "\n");
            Run("chmod", "+x " + script);
            return script;
        }

        [Fact]
        public void Site_OpensBrowserAtGpsPosition_OrNothingWithoutPosition()
        {
            string url;
            // Config escapes & and the angle brackets, so the template with its <LAT>, <LON>,
            // <LAT60> and <LON60> placeholders survives as XML text.
            Config("http://localhost/map?lat=<LAT>&lon=<LON>&dms=<LAT60>,<LON60>", Recorder(out url));
            WriteHandset("gps 35.681236 139.767125 40 8 90 1.5\n");
            using (Form1 f = Start())
            {
                Call(f, "menuItem3_Click");
                Wait(() => false, 1);
                // Before any fix the menu launches nothing, so the recording file is never made.
                Assert.False(File.Exists(url));

                Call(f, "button1_Click");
                Assert.True(Wait(() => Text(f, "lblGPS").Contains("海面高度"), 5));
                Call(f, "button2_Click");
                Call(f, "menuItem3_Click");
                Assert.True(Wait(() => File.Exists(url) && File.ReadAllText(url).Length > 0, 5));
                // The 60-based forms are degrees.minutes.seconds.milliseconds with two-digit
                // minutes and seconds: 52.4496″ rounds to 52.450, and 1.65″ becomes 01.650.
                Assert.Equal("http://localhost/map?lat=35.681236&lon=139.767125&dms=35.40.52.450,139.46.01.650\n", File.ReadAllText(url));
                Wait(() => false, 1);
            }
        }

        [Fact]
        public void Per2dominsec_CarriesRoundedMillisecondsAndKeepsSign()
        {
            ClsGIS2 g = new ClsGIS2();
            // -0.5 keeps its minus sign although the degree part is 0; 10.9999999999° is
            // 3599.99999964″ past 10, which rounds to 3600.000″ and carries up to 11.00.00.000.
            Assert.Equal("-0.30.00.000", g.Per2dominsec(-0.5));
            Assert.Equal("11.00.00.000", g.Per2dominsec(10.9999999999));
        }
    }
}
