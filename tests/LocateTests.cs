/*
 * Runs the full locate flow. It builds a fresh SQLite LOCA_DB.sdf from src/LOCA_DB.sql with one
 * seeded row, starts LocationService.exe on port 18091 with stubs/locations.txt, and clicks
 * button4. It then checks the positions shown per tower and per access point, the rows saved to
 * TBL_LOCA, the ALSARIO.kml track and the URL launched by the site menu. A second click after the
 * service is killed checks that failed lookups still save rows, unlocated.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Xml.Linq;
using Xunit;
using static ALSARIO.Tests.Helpers;

namespace ALSARIO.Tests
{
    public class LocateTests
    {
        static string Sql(string db, string sql)
        {
            // sqlite3 prints each row on its own line with columns joined by |, which the expected
            // strings match; the SQL is wrapped in double quotes, so it must not contain any.
            return Run("sqlite3", "\"" + db + "\" \"" + sql + "\"");
        }

        static Process StartService()
        {
            Process p = Process.Start(new ProcessStartInfo("mono", "LocationService.exe 18091 " + Path.Combine(Dir, "../../../../stubs/locations.txt")) { UseShellExecute = false, WorkingDirectory = Dir });
            // Opening and closing a TCP connection proves the service is listening; it gets up to
            // ten seconds to start, and a SocketException means not yet.
            Assert.True(Wait(() => { try { new TcpClient("localhost", 18091).Close(); return true; } catch (SocketException) { return false; } }, 10));
            return p;
        }

        [Fact]
        public void Locate_LooksUpEachTowerSavesRowsWritesKml_AndSurvivesAStoppedService()
        {
            string url;
            Config("http://localhost/map?lat=<LAT>&lon=<LON>", GpsAndSiteTests.Recorder(out url));
            WriteHandset("phone on\nwifi off\ncell 440 10 4353 123456 40 63\ncell 440 10 4353 123457 35 63\n" +
                         "ap 00-1d-73-aa-bb-01 -55 1 Office\nap 00-1d-73-aa-bb-02 -68 1 Lobby\nap 00-1d-73-aa-bb-03 -80 0 Guest\n");
            string db = Path.Combine(Dir, "LOCA_DB.sdf");
            // A database left by an earlier run is deleted, so the rowid checks below start from a
            // known table.
            File.Delete(db);
            Run("sh", "-c \"sqlite3 '" + db + "' < '" + Path.Combine(Dir, "../../../../src/LOCA_DB.sql") + "'\"");
            // The seeded row, located at 139.5, 35.5, takes rowid 1, so later queries skip it with
            // rowid > 1.
            Sql(db, "INSERT INTO TBL_LOCA (Kijun_DateTime, Syutoku_DateTime, Syutoku, IchiSyutoku_OK, Keido_Lon, Ido_Lat) VALUES ('2010-05-01 12:00:00', '2010-05-01 12:00:01', 'C0', 1, 139.5, 35.5)");

            Process service = StartService();
            using (Form1 f = Start())
            {
                try { Call(f, "button4_Click"); }
                finally { service.Kill(); service.WaitForExit(); }
                string cells = Text(f, "txt_3G");
                Assert.Contains(" ID:123456 LEVEL:40 FULLLEVEL:63 LAT:35.6812 LOC:139.7671", cells);
                Assert.Contains(" ID:123457 LEVEL:35 FULLLEVEL:63 LAT:35.683 LOC:139.765", cells);
                string wifi = Text(f, "txt_Wifi");
                Assert.Contains(" MAC:00-1d-73-aa-bb-01 LAT:35.6815 LOC:139.7668", wifi);
                // Guest gets no position from the service and shows 0, 0.
                Assert.Contains(" MAC:00-1d-73-aa-bb-03 LAT:0 LOC:0", wifi);
                // Expected totals use the same double arithmetic and default formatting as the
                // text; the Wi-Fi total averages only the two located access points and leaves
                // Guest's 0 out.
                Assert.Contains("Wifiすべての総合" + Environment.NewLine + " LAT:" + ((35.6815 + 35.6819) / 2) + " LOC:" + ((139.7668 + 139.7674) / 2), wifi);
                Assert.Contains("Wifi 3Gすべての総合" + Environment.NewLine + " LAT:" + ((35.683 + 35.6815 + 35.6819) / 3) + " LOC:" + ((139.765 + 139.7668 + 139.7674) / 3), wifi);
                // Seven rows: two located cells (C0), three access points (W0) with Guest
                // unlocated, and two located WS rows.
                Assert.Equal("C0|1\nC0|1\nW0|1\nW0|1\nW0|0\nWS|1\nWS|1\n", Sql(db, "SELECT Syutoku, IchiSyutoku_OK FROM TBL_LOCA WHERE rowid > 1 ORDER BY rowid"));

                XDocument kml = XDocument.Load(Path.GetFullPath("ALSARIO.kml"));
                XNamespace k = "http://earth.google.com/kml/2.1";
                // The seeded row and the six located rows measured now, in the line and as points.
                string[] points = kml.Descendants(k + "Point").Select(p => p.Element(k + "coordinates").Value).ToArray();
                Assert.Equal(7, points.Length);
                Assert.Equal("139.5,35.5,0", points[0]);
                Assert.Contains("139.7671,35.6812,0", points);
                // The LineString holds the same coordinates in the same order, each followed by a
                // space, so the track line and the points agree.
                Assert.Equal(string.Join(" ", points) + " ", kml.Descendants(k + "LineString").Single().Element(k + "coordinates").Value);

                Call(f, "menuItem3_Click");
                Assert.True(Wait(() => File.Exists(url) && File.ReadAllText(url).Length > 0, 5));
                // The site URL uses the combined Wi-Fi and 3G total for both placeholders.
                Assert.Equal("http://localhost/map?lat=" + ((35.683 + 35.6815 + 35.6819) / 3) + "&lon=" + ((139.765 + 139.7668 + 139.7674) / 3) + "\n", File.ReadAllText(url));

                // The service is stopped now: every lookup fails and the rows are kept unlocated.
                Call(f, "button4_Click");
                Assert.DoesNotContain("LAT:3", Text(f, "txt_3G") + Text(f, "txt_Wifi"));
                Assert.Contains("Wifiすべての総合の位置情報が取得できませんでした", Text(f, "txt_Wifi"));
                // The seed and the first run's seven rows fill rowids 1 to 8, so rows above 8 are
                // the second run's six, none of them located.
                Assert.Equal("6|0\n", Sql(db, "SELECT COUNT(*), SUM(IchiSyutoku_OK) FROM TBL_LOCA WHERE rowid > 8"));
            }
        }
    }
}
