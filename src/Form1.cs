/*
 * Collects location data on a Windows Mobile device from GPS, the cellular radio's cell IDs, Wi-Fi
 * access points and the accelerometer, and shows it in the form's panel. GPS works through events:
 * Form1_Load subscribes to the helper's state and location events, button1 opens the device, and
 * each event stores the new value and marshals UpdateData onto the UI thread. button4 runs the
 * full survey: it gathers cell and Wi-Fi readings into one list of LOCA_INFO records sharing a
 * start time, resolves them through the helpers' Google Gears lookups, writes them to a SQL Server
 * Compact file and exports stored positions to KML. Four latitude/longitude field pairs carry
 * results to the site menu, which opens a browser on the first pair whose values are both nonzero.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.WindowsMobile.Gestures;
using System.Runtime.InteropServices;
using System.Threading;
using System.IO;
using System.Reflection;

using System.Data;
using System.Data.SqlServerCe;
using OpenNETCF.Net.NetworkInformation;
using OpenNETCF.WindowsMobile;

using Microsoft.WindowsMobile.Status;
using System.Xml;

namespace ALSARIO
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// SQL text that creates an IDEA table with an auto-incrementing BIGINT key starting at 1,
        /// a required time limit and contents of up to 2000 characters.
        /// </summary>
        private const string COMMANDTEXT_CREATE_TABLE_IDEA = @"CREATE TABLE IDEA(IDEA_ID BIGINT PRIMARY KEY IDENTITY(1,1) NOT NULL, LIMIT_TIME DATETIME NOT NULL, IDEA_CONTENTS NVARCHAR(2000) NOT NULL)";

        /// <summary>
        /// Full path of the database file, placed beside the running executable. button4 writes to
        /// it only when this file already exists.
        /// </summary>
        private string DATABASE_FILENAME = Form1.GetCurrentDirectory() + @"\LOCA_DB.sdf";
        /// <summary>
        /// Prefix of the connection string; the constructor puts it together with the quoted file
        /// path and the options below.
        /// </summary>
        private string CONNECTION_DSN = "Data Source = ";
        /// <summary>
        /// Options part of the connection string. The constructor overwrites this field with the
        /// complete string, so it must run exactly once per instance.
        /// </summary>
        private string CONNECTION_STRING = "LCID=1033; Password = YOUR_DB_PASSWORD; Encrypt = TRUE;";

        /// <summary>
        /// Helpers for GPS, cell radio and Wi-Fi access; each is created once per form, so their
        /// open and power state carries over from one button press to the next.
        /// </summary>
        ClsGPS cGps = new ClsGPS();
        ClsCell cCell = new ClsCell();
        ClsWifi cWifi = new ClsWifi();

        /// <summary>
        /// Holds the configuration (browser, URL template) that ReadConfigFile loads, and writes
        /// the log entries used by the buttons.
        /// </summary>
        ClsALSARIO cHWParm = new ClsALSARIO();

        /// <summary>
        /// Gesture context for the form, so pan and scroll gestures can move the tall panel inside
        /// the small client area.
        /// </summary>
        private AutoGestureContext agc;

        /// <summary>
        /// Last Wi-Fi position from the single-AP or all-AP lookups; zero means no result.
        /// </summary>
        double wLat; double wLon;
        /// <summary>
        /// Last GPS position, set in UpdateData whenever the fix reports a valid latitude or
        /// longitude.
        /// </summary>
        double gLat; double gLon;
        /// <summary>
        /// Last cell-tower position; getLocInfo_onGoogle writes it directly through out parameters,
        /// so it reflects the last cell record looked up.
        /// </summary>
        double tLat; double tLon;
        /// <summary>
        /// Position from the combined Wi-Fi plus cell lookup in button4.
        /// </summary>
        double sLat; double sLon;
        
        // Set up the delegate that is used to refresh the data
        private System.EventHandler updateDataHandler;

        // Local references to the current GPS state
        private GpsDeviceState device;
        /// <summary>
        /// Latest fix received from the GPS helper; null until the first LocationChanged event,
        /// which UpdateData checks before reading it.
        /// </summary>
        private GpsPosition position;

        /// <summary>
        /// Resolves the folder of the running assembly: the manifest module's full path goes
        /// through FileInfo, whose DirectoryName drops the file name.
        /// </summary>
        public static string GetCurrentDirectory()
        {
            // The module path is used because it gives the file location of the executable itself.
            string pathNameFile = Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName;
            System.IO.FileInfo fi = new System.IO.FileInfo(pathNameFile);
            return fi.DirectoryName;
        }

        /// <summary>
        /// Builds the form, the final connection string and the gesture setup. For a path such as
        /// \Program Files\App\LOCA_DB.sdf the string becomes "Data Source = '\Program
        /// Files\App\LOCA_DB.sdf';" followed by the options part, with the quotes keeping spaces in
        /// the path inside one value.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            CONNECTION_STRING = CONNECTION_DSN + "'" + DATABASE_FILENAME + "';" + CONNECTION_STRING;
            // Gestures are enabled in both directions because the panel is far taller than the
            // form.
            agc = AutoGestureContext.GetContext(this);
            agc.IgnorePan = false;
            agc.IgnoreScroll = false;
            agc.IsHorizontallyScrollable = true;
            agc.IsVerticallyScrollable = true;

            // Narrows the panel to the form width less 26 pixels; Form1_Load sets it again with a
            // 28 pixel margin.
            panel1.Width = this.Size.Width - 26;

        }

        /// <summary>
        /// Starts GPS capture. The previous GPS position is cleared first, so the site menu will
        /// not use a stale fix until a new valid one arrives through UpdateData.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            gLat = 0; gLon = 0;
            lblGPS.Text = "GPS取得開始";
            // Open is skipped when the device is already open, so pressing the button twice does
            // not reopen it.
            if (!cGps.Opened) { cGps.Open(); }
        }

        /// <summary>
        /// Stops GPS capture and logs the last status text shown in the label.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            lblGPS.Text += "GPS取得終了";
            //LOG書き出し
            cHWParm.log_write(true, ClsALSARIO.LOG_DO.START, lblGPS.Text.Replace('\n', '\t'), "GPS");
            // Close runs only when the device is open, so the button is harmless when GPS was
            // never started.
            if (cGps.Opened) { cGps.Close(); }
        }

        /// <summary>
        /// Takes one cell and Wi-Fi reading for display and logging only; no record lists, lookups
        /// or database writes happen here.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            // Clears the network-derived positions so the site menu does not reuse results from an
            // earlier survey.
            wLat = 0; wLon = 0; tLat = 0; tLon = 0; sLat = 0; sLon = 0;

            // The radio power state is captured before anything changes, so it can be restored
            // afterwards.
            bool on3g = cCell.cellPowerInfo();
            int onWifiAP = SystemState.WiFiStateNetworksAvailable;
            bool onWifi = SystemState.WiFiStatePowerOn;
            // When the radio was off it is switched on and given five seconds before cell IDs are
            // read.
            if (!on3g) { cCell.cellPowerOn(); Thread.Sleep(5000); }
            txt_3G.Text = "";
            // Each cell reported produces one line of country, network, area, cell ID and both
            // level values.
            foreach (CELLINFO cInfo in cCell.GetcellID())
            {
                txt_3G.Text += " MCC:"; txt_3G.Text += cInfo.MobileCountryCode;
                txt_3G.Text += " MNC:"; txt_3G.Text += cInfo.MobileNetworkCode;
                txt_3G.Text += " LAC:"; txt_3G.Text += cInfo.LocationAreaCode;
                txt_3G.Text += " ID:"; txt_3G.Text += cInfo.CellID;
                txt_3G.Text += " LEVEL:"; txt_3G.Text += cInfo.RxLevel;
                txt_3G.Text += " FULLLEVEL:"; txt_3G.Text += cInfo.RxLevelFull;
                txt_3G.Text += Environment.NewLine;
            }
            // Restores the radio to off only when it was off on entry, with a three second pause
            // after switching.
            if (!on3g) { cCell.cellPowerOff(); Thread.Sleep(3000); }

            cHWParm.log_write(true, ClsALSARIO.LOG_DO.START, txt_3G.Text.Replace('\n', '\t'), "3G");
            
            // The enable call runs when the power state read now is equal to the value captured at
            // entry, followed by a one second pause before scanning.
            if (onWifi.Equals(SystemState.WiFiStatePowerOn)) { cWifi.SetWifiEnable(); Thread.Sleep(1000); }


            // Scans for access points; each entry feeds one display line.
            WiFi_AP[] Ap_List = cWifi.getAP();

            txt_Wifi.Text = "";
            foreach (WiFi_AP ap in Ap_List)
            {
                txt_Wifi.Text += " NAME:";
                txt_Wifi.Text += ap.Name;
                txt_Wifi.Text += " Strngth:";
                txt_Wifi.Text += ap.SignalStrength;
                txt_Wifi.Text += " Dec:";
                txt_Wifi.Text += ap.SignalStrengthDecibels;
                txt_Wifi.Text += " Privacy:";
                txt_Wifi.Text += ap.Privacy;
                txt_Wifi.Text += " MAC:";
                // Each MAC byte is written as two lowercase hex digits, joined with hyphens, so
                // bytes 10, 255, 0, 1, 2, 3 give 0a-ff-00-01-02-03.
                txt_Wifi.Text += ap.MacAddress[0].ToString("x2");
                txt_Wifi.Text += "-";
                txt_Wifi.Text += ap.MacAddress[1].ToString("x2");
                txt_Wifi.Text += "-";
                txt_Wifi.Text += ap.MacAddress[2].ToString("x2");
                txt_Wifi.Text += "-";
                txt_Wifi.Text += ap.MacAddress[3].ToString("x2");
                txt_Wifi.Text += "-";
                txt_Wifi.Text += ap.MacAddress[4].ToString("x2");
                txt_Wifi.Text += "-";
                txt_Wifi.Text += ap.MacAddress[5].ToString("x2");
                txt_Wifi.Text += Environment.NewLine;
            }
            // Wi-Fi is switched off again only when it was off on entry.
            if (!onWifi) { cWifi.SetWifiDisable(); }

            cHWParm.log_write(true, ClsALSARIO.LOG_DO.START, txt_Wifi.Text.Replace('\n', '\t'), "WiFi");
        }

        /// ■３Gの位置情報取得処理
        private void get3GInfo(DateTime startdt, ClsCell cCell, ArrayList cLocaInfo)
        {
            // Turns every cell reported by the radio into one record tagged "C0" and appends it to
            // the caller's list. The shared start time groups the records of one survey; the
            // acquisition time is taken per record. IchiSyutoku_OK starts false and is only set by
            // getLocInfo_onGoogle when a position is found.
            LOCA_INFO l;
            //■３Gの位置情報取得
            foreach (CELLINFO cInfo in cCell.GetcellID())
            {
                l = new LOCA_INFO();
                l.Kijun_DateTime = startdt;
                l.Syutoku_DateTime = DateTime.Now;
                l.Syutoku = "C0";
                l.Syutoku_OK = true;
                l.IchiSyutoku_OK = false;
                l.MobileCountryCode = cInfo.MobileCountryCode;
                l.MobileNetworkCode = cInfo.MobileNetworkCode;
                l.LocationAreaCode = cInfo.LocationAreaCode;
                l.CellID = cInfo.CellID;
                // Both levels are cast to int to fit the record fields.
                l.SignalS = (int)cInfo.RxLevel;
                l.RxLevelFull = (int)cInfo.RxLevelFull;
                cLocaInfo.Add(l);
            }
        }

        /// ■WIFIの位置情報取得処理
        private void getWifiInfo(DateTime startdt, WiFi_AP[] Ap_List, ArrayList cLocaInfo)
        {
            // Turns each scanned access point into a record tagged "W0" in the caller's list, with
            // the same start time and unresolved position flag as the cell records. The decibel
            // strength goes into SignalS, the same field that holds the cell level for "C0"
            // records.
            LOCA_INFO l;
            //■WIFIの位置情報取得
            foreach (WiFi_AP ap in Ap_List)
            {
                l = new LOCA_INFO();
                l.Kijun_DateTime = startdt;
                l.Syutoku_DateTime = DateTime.Now;
                l.Syutoku = "W0";
                l.Syutoku_OK = true;
                l.IchiSyutoku_OK = false;
                l.AP = ap.Name;
                l.SignalStrength = ap.SignalStrength;
                l.SignalS = ap.SignalStrengthDecibels;
                l.Privacy = ap.Privacy;
                // MAC text uses the same hyphenated two-digit hex form as the display in button3.
                l.MAC =
                    ap.MacAddress[0].ToString("x2") + "-" +
                    ap.MacAddress[1].ToString("x2") + "-" +
                    ap.MacAddress[2].ToString("x2") + "-" +
                    ap.MacAddress[3].ToString("x2") + "-" +
                    ap.MacAddress[4].ToString("x2") + "-" +
                    ap.MacAddress[5].ToString("x2");
                // Records are appended after any already in the list, so in button4 cell records
                // come first.
                cLocaInfo.Add(l);
            }
        }

        //■取得したAPから望む答えをもぎ取る
        private void getLocInfo_onGoogle(ArrayList cLocaInfo)
        {
            // Resolves each record in the list by its tag: "C0" records go to the cell helper's
            // lookup, "W0" records to the Wi-Fi helper's; any other tag is skipped. A found
            // position is written into the record and marks it resolved. The tLat/tLon and
            // wLat/wLon fields are left holding the outcome of the last record of each kind, reset
            // to zero when that lookup fails.
            foreach (LOCA_INFO l in cLocaInfo)
            {
                //■3Gの位置情報取得
                if (l.Syutoku == "C0")
                {
                    // The four cell codes are converted to int to build the lookup key for the
                    // cell helper.
                    ClsCell.CellIDData c = new ClsCell.CellIDData(Convert.ToInt32(l.MobileCountryCode), Convert.ToInt32(l.MobileNetworkCode), Convert.ToInt32(l.LocationAreaCode), Convert.ToInt32(l.CellID));
                    // tLat and tLon receive the lookup output directly, so they are overwritten
                    // even before the success check.
                    if (cCell.locate_GoogleGearsAPI(c, out tLat, out tLon))
                    {
                        l.IchiSyutoku_OK = true;
                        l.Ido_Lat = tLat;
                        l.Keido_Lon = tLon;
                    }
                    else { tLat = 0; tLon = 0; }
                }
                //■WIFIの位置情報取得
                else if (l.Syutoku == "W0")
                {
                    // Wi-Fi uses locals and copies to the fields only on success, then resets the
                    // fields to zero on failure.
                    double lat;
                    double lon;
                    if (cWifi.locate_GoogleGearsAPI(l, out lat, out lon))
                    {
                        wLat = lat;
                        wLon = lon;
                        l.Ido_Lat = lat;
                        l.Keido_Lon = lon;
                        l.IchiSyutoku_OK = true;
                    }
                    else { wLat = 0; wLon = 0; }
                }
            }
        }

        /// <summary>
        /// Runs the whole survey on the UI thread: cell IDs, access points, per-record lookups, two
        /// combined lookups, logging, database insert and KML export. Because it blocks,
        /// Application.DoEvents calls let label6 repaint between steps. All records created here
        /// share startdt as their start time, which the KML export later uses to filter and order
        /// rows.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            //■前処理
            wLat = 0; wLon = 0; tLat = 0; tLon = 0; sLat = 0; sLon = 0;
            DateTime startdt = DateTime.Now;
            ArrayList cLocaInfo = new ArrayList();

            //■３Gの電源を状態確認
            label6.Text = "計測開始";
            // Power states are read before any switching so both radios can be put back as they
            // were.
            bool on3g = cCell.cellPowerInfo();
            //■WIFの電源を状態確認
            int onWifiAP = SystemState.WiFiStateNetworksAvailable;
            bool onWifi = SystemState.WiFiStatePowerOn;

            label6.Text = "３Gの稼動チェック";

            //■３Gの電源を動作状態にする。
            if (!on3g) { label6.Text = "３Gの電源ON"; cCell.cellPowerOn(); Thread.Sleep(5000); }
            label6.Text = "３Gの稼動終了";
            // Lets the label change paint before the long cell read.
            Application.DoEvents();

            txt_3G.Text = "";

            label6.Text = "３GのCELLID取得";
            //■３Gの位置情報取得
            get3GInfo(startdt, cCell, cLocaInfo);
            // First display of the cell records, before any lookup, so the position values shown
            // are the record defaults.
            foreach (LOCA_INFO l in cLocaInfo)
            {
                //■３Gの位置情報取得
                if (l.Syutoku == "C0")
                {
                    txt_3G.Text += " MCC:"; txt_3G.Text += l.MobileCountryCode;
                    txt_3G.Text += " MNC:"; txt_3G.Text += l.MobileNetworkCode;
                    txt_3G.Text += " LAC:"; txt_3G.Text += l.LocationAreaCode;
                    txt_3G.Text += " ID:"; txt_3G.Text += l.CellID;
                    txt_3G.Text += " LEVEL:"; txt_3G.Text += l.SignalS;
                    txt_3G.Text += " FULLLEVEL:"; txt_3G.Text += l.RxLevelFull;
                    txt_3G.Text += " LAT:"; txt_3G.Text += l.Ido_Lat.ToString();
                    txt_3G.Text += " LOC:"; txt_3G.Text += l.Keido_Lon.ToString();
                }
            }
            label6.Text = "３GのCELLID取得終了";
            Application.DoEvents();
            txt_3G.Text += Environment.NewLine;
            label6.Text = "３Gの電源を元に戻す";
            // The cell radio is put back to off before the network lookups further down, with a
            // three second pause.
            if (!on3g) { label6.Text = "３Gの電源をOFF"; cCell.cellPowerOff(); Thread.Sleep(3000); }

            cHWParm.log_write(true, ClsALSARIO.LOG_DO.START, txt_3G.Text.Replace('\n', '\t'), "3G");

            label6.Text = "Wifiの稼動チェック";
            Application.DoEvents();
            // Same power check as in button3, with a two second pause before scanning.
            if (onWifi.Equals(SystemState.WiFiStatePowerOn)) { label6.Text = "Wifiの電源ON"; cWifi.SetWifiEnable(); Thread.Sleep(2000); }
            label6.Text = "Wifiの稼動終了";

            Application.DoEvents();

            // The scan result is kept in Ap_List because the combined lookups below pass the whole
            // array again.
            WiFi_AP[] Ap_List = cWifi.getAP();
            
            //■WIFIの位置情報取得
            getWifiInfo(startdt, Ap_List, cLocaInfo);

            txt_Wifi.Text = "";
            label6.Text = "WifiのAP取得";
            // The two blank lines are added for every record in the list, "C0" records included.
            foreach (LOCA_INFO l in cLocaInfo)
            {
                //■WIFIの位置情報取得
                if (l.Syutoku == "W0")
                {
                    txt_Wifi.Text += " NAME:";
                    txt_Wifi.Text += l.AP;
                    txt_Wifi.Text += " Strngth:";
                    txt_Wifi.Text += l.SignalStrength;
                    txt_Wifi.Text += " Dec:";
                    txt_Wifi.Text += l.SignalS;
                    txt_Wifi.Text += " Privacy:";
                    txt_Wifi.Text += l.Privacy;
                    txt_Wifi.Text += " MAC:";
                    txt_Wifi.Text += l.MAC;
                    txt_Wifi.Text += " LAT:";
                    txt_Wifi.Text += l.Ido_Lat;
                    txt_Wifi.Text += " LOC:";
                    txt_Wifi.Text += l.Keido_Lon;
                    
                }
                txt_Wifi.Text += Environment.NewLine;
                txt_Wifi.Text += Environment.NewLine;
            }
            label6.Text = "WifiのAP取得終了";
            Application.DoEvents();
            txt_Wifi.Text += Environment.NewLine;
            label6.Text = "Wifiの電源を元に戻す";

            // Restores Wi-Fi to off when it was off on entry, before the lookups.
            if (!onWifi) { label6.Text = "Wifiの電源をOFF"; cWifi.SetWifiDisable(); Thread.Sleep(1000); }

            Application.DoEvents();

            // Both boxes are cleared so they can be rebuilt with the looked-up positions.
            txt_3G.Text = "";
            txt_Wifi.Text = "";

            label6.Text = "Googleの位置情報取得";
            // Resolves every "C0" and "W0" record; this also sets tLat/tLon and wLat/wLon from the
            // last record of each kind.
            getLocInfo_onGoogle(cLocaInfo);
            // Second display pass, now showing the positions written by the lookups; cell lines go
            // to the 3G box and AP lines to the Wi-Fi box.
            foreach (LOCA_INFO l in cLocaInfo)
            {
                //■3Gの位置情報取得
                if (l.Syutoku == "C0")
                {
                    txt_3G.Text += " MCC:";
                    txt_3G.Text += l.MobileCountryCode;
                    txt_3G.Text += " MNC:";
                    txt_3G.Text += l.MobileNetworkCode;
                    txt_3G.Text += " LAC:";
                    txt_3G.Text += l.LocationAreaCode;
                    txt_3G.Text += " ID:";
                    txt_3G.Text += l.CellID;
                    txt_3G.Text += " LEVEL:";
                    txt_3G.Text += l.SignalS;
                    txt_3G.Text += " FULLLEVEL:";
                    txt_3G.Text += l.RxLevelFull;
                    txt_3G.Text += " LAT:";
                    txt_3G.Text += l.Ido_Lat.ToString();
                    txt_3G.Text += " LOC:";
                    txt_3G.Text += l.Keido_Lon.ToString();

                }
                else if (l.Syutoku == "W0")
                {
                    txt_Wifi.Text += " NAME:";
                    txt_Wifi.Text += l.AP;
                    txt_Wifi.Text += " Strngth:";
                    txt_Wifi.Text += l.SignalStrength;
                    txt_Wifi.Text += " Dec:";
                    txt_Wifi.Text += l.SignalS;
                    txt_Wifi.Text += " Privacy:";
                    txt_Wifi.Text += l.Privacy;
                    txt_Wifi.Text += " MAC:";
                    txt_Wifi.Text += l.MAC;
                    txt_Wifi.Text += " LAT:";
                    txt_Wifi.Text += l.Ido_Lat;
                    txt_Wifi.Text += " LOC:";
                    txt_Wifi.Text += l.Keido_Lon;
                }
                txt_Wifi.Text += Environment.NewLine;
                txt_Wifi.Text += Environment.NewLine;
            }
            label6.Text = "Googleの位置情報取得開始";
            Application.DoEvents();

            label6.Text = "Wifi総合でGoogleの位置情報取得開始";
            //■WIFIの位置情報取得解析
            try
            {
                // Builds a "WS" record for a lookup that uses all scanned access points at once;
                // it is added to the list whether or not a position comes back.
                LOCA_INFO l = new LOCA_INFO();
                l.Kijun_DateTime = startdt;
                l.Syutoku_DateTime = DateTime.Now;
                l.Syutoku = "WS";
                l.Syutoku_OK = true;
                l.IchiSyutoku_OK = false;
                
                //①
                double lat;
                double lon;
                txt_Wifi.Text += "Wifiすべての総合";
                txt_Wifi.Text += Environment.NewLine;
                // On success the result also replaces wLat/wLon, so the site menu uses the all-AP
                // position over the last single-AP one.
                if (cWifi.locate_GoogleGearsAPI(Ap_List, out lat, out lon))
                {
                    txt_Wifi.Text += " LAT:";
                    txt_Wifi.Text += lat.ToString();
                    txt_Wifi.Text += " LOC:";
                    txt_Wifi.Text += lon.ToString();
                    wLat = lat;
                    wLon = lon;
                    l.Ido_Lat = lat;
                    l.Keido_Lon = lon;
                    l.IchiSyutoku_OK = true;
                }
                else
                {
                    txt_Wifi.Text += "Wifiすべての総合の位置情報が取得できませんでした";
                }
                txt_Wifi.Text += Environment.NewLine;
                txt_Wifi.Text += Environment.NewLine;
                txt_Wifi.Text += Environment.NewLine;
                // Any exception in this block is caught and dropped, so the survey still goes on
                // to the combined lookup and the database step.
                cLocaInfo.Add(l);
            }
            catch
            {
            }
            label6.Text = "Wifi総合でGoogleの位置情報取得終了";
            Application.DoEvents();


            label6.Text = "すべての情報でGoogleの位置情報取得開始";
            //■総合のGoogle解析
            try
            {
                // The combined lookup only runs when the last cell record was resolved, since tLat
                // and tLon are both nonzero only then.
                if (tLat != 0 && tLon != 0)
                {
                    // Second "WS" record, for the lookup that uses all access points plus one
                    // cell; it is added even when that lookup fails.
                    LOCA_INFO l = new LOCA_INFO();
                    l.Kijun_DateTime = startdt;
                    l.Syutoku_DateTime = DateTime.Now;
                    l.Syutoku = "WS";
                    l.Syutoku_OK = true;
                    l.IchiSyutoku_OK = false;

                    //②
                    double lat;
                    double lon;
                    txt_Wifi.Text += "Wifi 3Gすべての総合";
                    txt_Wifi.Text += Environment.NewLine;
                    // Cell IDs are read again here; the loop leaves c holding the last cell
                    // reported, and c stays null when none is reported, in which case no lookup
                    // runs.
                    ClsCell.CellIDData c = null;
                    foreach (CELLINFO cInfo in cCell.GetcellID())
                    {
                        c = new ClsCell.CellIDData(Convert.ToInt32(cInfo.MobileCountryCode), Convert.ToInt32(cInfo.MobileNetworkCode), Convert.ToInt32(cInfo.LocationAreaCode), Convert.ToInt32(cInfo.CellID));
                    }
                    if (c != null)
                    {
                        if (cWifi.locate_GoogleGearsAPI(Ap_List, c, out lat, out lon))
                        {
                            txt_Wifi.Text += " LAT:";
                            txt_Wifi.Text += lat.ToString();
                            txt_Wifi.Text += " LOC:";
                            txt_Wifi.Text += lon.ToString();
                            // sLat/sLon take priority over tLat/tLon and wLat/wLon in the site
                            // menu.
                            sLat = lat;
                            sLon = lon;
                            l.Ido_Lat = lat;
                            l.Keido_Lon = lon;
                            l.IchiSyutoku_OK = true;
                        }
                        else
                        {
                            txt_Wifi.Text += "Wifi 3Gすべての総合の位置情報が取得できませんでした";
                        }
                    }

                    cLocaInfo.Add(l);
                }
                // The three newlines are appended even when the combined block was skipped.
                txt_Wifi.Text += Environment.NewLine;
                txt_Wifi.Text += Environment.NewLine;
                txt_Wifi.Text += Environment.NewLine;
            }
            catch
            {
            }
            label6.Text = "すべての情報でGoogleの位置情報取得終了";
            Application.DoEvents();

            // Logs the final Wi-Fi text, which now holds the per-AP and combined results.
            cHWParm.log_write(true, ClsALSARIO.LOG_DO.START, txt_Wifi.Text.Replace('\n', '\t'), "WiFi");

            // The database step and the KML export run only when the database file is already
            // present; otherwise the survey ends after logging.
            if (File.Exists(DATABASE_FILENAME))
            {

                // One connection is opened for all inserts and closed in the finally block even
                // when an insert throws.
                SqlCeConnection conn = new SqlCeConnection(CONNECTION_STRING);
                conn.Open();
                try
                {
                    //■３Gの位置情報取得
                    foreach (LOCA_INFO l in cLocaInfo)
                    {
                        // One parameterised INSERT per record into TBL_LOCA. Fields a record does
                        // not use, such as the GPS and tilt values, are still sent with whatever
                        // the record holds.
                        SqlCeCommand comm = new SqlCeCommand(@"INSERT INTO [TBL_LOCA] 
                                        ([Kijun_DateTime], 
                                        [Syutoku_DateTime], 
                                        [Syutoku], 
                                        [Syutoku_OK], 
                                        [IchiSyutoku_OK], 
                                        [Keido_Lon], 
                                        [Ido_Lat], 
                                        [MCC], 
                                        [MNC], 
                                        [LAC], 
                                        [CELLID], 
                                        [MAC], 
                                        [AP], 
                                        [Sat_Count], 
                                        [SignalS], 
                                        [Heght], 
                                        [Direction], 
                                        [Speed], 
                                        [Tilt_x], 
                                        [Tilt_y], 
                                        [Tilt_z], 
                                        [Hosoku1], 
                                        [Hosoku2]) 
                                        VALUES 
                                        (@Kijun_DateTime, 
                                        @Syutoku_DateTime, 
                                        @Syutoku, 
                                        @Syutoku_OK, 
                                        @IchiSyutoku_OK, 
                                        @Keido_Lon, 
                                        @Ido_Lat, 
                                        @MCC, 
                                        @MNC, 
                                        @LAC, 
                                        @CELLID, 
                                        @MAC, 
                                        @AP, 
                                        @Sat_Count, 
                                        @SignalS, 
                                        @Heght, 
                                        @Direction, 
                                        @Speed, 
                                        @Tilt_x, 
                                        @Tilt_y, 
                                        @Tilt_z, 
                                        @Hosoku1, 
                                        @Hosoku2)
                                        ", conn);
                        comm.Parameters.AddWithValue("@Kijun_DateTime", l.Kijun_DateTime);
                        comm.Parameters.AddWithValue("@Syutoku_DateTime", l.Syutoku_DateTime);
                        // Null strings are sent as DBNull so the column is stored as NULL; the
                        // same pattern is used for MAC, AP and the two Hosoku fields.
                        if (l.Syutoku == null) { comm.Parameters.AddWithValue("@Syutoku", System.DBNull.Value); }
                        else { comm.Parameters.AddWithValue("@Syutoku", l.Syutoku); }
                        comm.Parameters.AddWithValue("@Syutoku_OK", l.Syutoku_OK);
                        comm.Parameters.AddWithValue("@IchiSyutoku_OK", l.IchiSyutoku_OK);
                        comm.Parameters.AddWithValue("@Keido_Lon", l.Keido_Lon); 
                        comm.Parameters.AddWithValue("@Ido_Lat", l.Ido_Lat); 
                        comm.Parameters.AddWithValue("@MCC", l.MobileCountryCode);
                        comm.Parameters.AddWithValue("@MNC", l.MobileNetworkCode);
                        comm.Parameters.AddWithValue("@LAC", l.LocationAreaCode);
                        comm.Parameters.AddWithValue("@CELLID", l.CellID);
                        if (l.MAC == null) { comm.Parameters.AddWithValue("@MAC", System.DBNull.Value); }
                        else { comm.Parameters.AddWithValue("@MAC", l.MAC); }
                        if (l.AP == null) { comm.Parameters.AddWithValue("@AP", System.DBNull.Value); }
                        else { comm.Parameters.AddWithValue("@AP", l.AP); }
                        comm.Parameters.AddWithValue("@Sat_Count", l.Sat_Count);
                        comm.Parameters.AddWithValue("@SignalS", l.SignalS);
                        comm.Parameters.AddWithValue("@Heght", l.Heght);
                        comm.Parameters.AddWithValue("@Direction", l.Direction);
                        comm.Parameters.AddWithValue("@Speed", l.Speed);
                        comm.Parameters.AddWithValue("@Tilt_x", l.Tilt_x);
                        comm.Parameters.AddWithValue("@Tilt_y", l.Tilt_y);
                        comm.Parameters.AddWithValue("@Tilt_z", l.Tilt_z);
                        if (l.Hosoku1 == null) { comm.Parameters.AddWithValue("@Hosoku1", System.DBNull.Value); }
                        else { comm.Parameters.AddWithValue("@Hosoku1", l.Hosoku1); }
                        if (l.Hosoku2 == null) { comm.Parameters.AddWithValue("@Hosoku2", System.DBNull.Value); }
                        else { comm.Parameters.AddWithValue("@Hosoku2", l.Hosoku2); }
                        // Each command is disposed right after it runs, inside the loop.
                        comm.ExecuteNonQuery();
                        comm.Dispose();
                    }
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                }

                // The export window runs from 2000/01/01 to now. TODT2 is one day after TODT, and
                // both bounds are sent as "yyyy/MM/dd" strings, so the upper bound has no time
                // part and takes in the whole of today.
                DateTime fromdt = new DateTime(2000, 1, 1);
                // TODT labels the export; TODT2 is the bound used in the queries.
                DateTime TODT = DateTime.Now;
                DateTime TODT2 = TODT.AddDays(1);

                //KML書出し先
                string output_kmlpath = "ALSARIO.kml";

                // The KML file is written with UTF-8 encoding to a relative path; the finally
                // block closes the writer even when a query throws.
                XmlTextWriter xtw = new XmlTextWriter(output_kmlpath, new UTF8Encoding());
                try
                {
                xtw.Formatting = Formatting.Indented;
                xtw.Indentation = 4;
                xtw.WriteStartDocument();

                // Root kml element in the KML 2.1 namespace, which every element below inherits.
                xtw.WriteStartElement("kml", "http://earth.google.com/kml/2.1");

                //□ドキュメント
                xtw.WriteStartElement("Document");
                // Document name spans the fixed start date to today, for example 2000/01/01_
                // followed by today's date and the label.
                xtw.WriteElementString("name", fromdt.ToString("yyyy/MM/dd") + "_" + TODT.ToString("yyyy/MM/dd") + " ALSARIOデータ");

                ///ドキュメントの下にプレースマーク
                xtw.WriteStartElement("Placemark");
                xtw.WriteElementString("name", fromdt.ToString("yyyy/MM/dd") + "_" + TODT.ToString("yyyy/MM/dd") + " ALSARIOデータ");
                xtw.WriteStartElement("description");
                xtw.WriteString(fromdt.ToString("yyyy/MM/dd") + "_" + TODT2.ToString("yyyy/MM/dd") + " Melsalio Data");
                xtw.WriteEndElement();

                //■ラインのスタイル定義
                xtw.WriteStartElement("Style");
                xtw.WriteStartElement("LineStyle");
                xtw.WriteElementString("color", "cc0099ff");
                xtw.WriteElementString("width", "5");
                xtw.WriteEndElement();
                xtw.WriteEndElement();


                //□ラインのオブジェクト
                xtw.WriteStartElement("LineString");
                StringBuilder sb = new StringBuilder();

                // Counts every row read, located or not.
                int cnt = 0;

                // First pass over the stored rows, opening its own connection because the insert
                // connection is already closed.
                using (SqlCeConnection conn1 = new SqlCeConnection(CONNECTION_STRING))
                {
                    //■データ取得SQL
                    conn1.Open();
                    // Rows come back ordered by start time and, within one start time, by
                    // acquisition time newest first; the track points follow that order.
                    SqlCeCommand comm = new SqlCeCommand(@"SELECT   
                                        Kijun_DateTime, 
                                        Syutoku_DateTime, 
                                        Syutoku, 
                                        Syutoku_OK, 
                                        IchiSyutoku_OK, 
                                        Keido_Lon, 
                                        Ido_Lat, 
                                        MCC, 
                                        MNC, 
                                        LAC, 
                                        CELLID, 
                                        MAC, 
                                        AP, 
                                        Sat_Count, 
                                        SignalS, 
                                        Heght, 
                                        Direction, 
                                        Speed, 
                                        Tilt_x, 
                                        Tilt_y, 
                                        Tilt_z, 
                                        Hosoku1, 
                                        Hosoku2
                                 FROM TBL_LOCA 
                                 WHERE Kijun_DateTime BETWEEN @FROM AND @TO 
                                 ORDER BY Kijun_DateTime,Syutoku_DateTime DESC", conn1);
                    comm.CommandType = CommandType.Text;

                    comm.Parameters.AddWithValue("@FROM", fromdt.ToString("yyyy/MM/dd"));
                    comm.Parameters.AddWithValue("@TO", TODT2.ToString("yyyy/MM/dd"));
                    //レコードリーダーを取得

                    SqlCeDataReader reader = comm.ExecuteReader();
                    // Only rows whose position flag reads as true add a point.
                    bool ido_lat_num = false;
                    while (reader.Read())
                    {
                        // The flag is read as text and parsed; a NULL or unparsable value throws,
                        // and the catch treats it as not located.
                        try { ido_lat_num = bool.Parse(reader["IchiSyutoku_OK"].ToString()); }
                        catch { ido_lat_num = false; }
                        //緯度経度が取れたとき
                        if (ido_lat_num)
                        {
                            // KML wants longitude first, so a row at latitude 35.6 and longitude
                            // 139.7 adds "139.7,35.6,0 ", with the trailing space separating
                            // points.
                            sb.Append(reader["Keido_Lon"].ToString());
                            sb.Append(",");
                            sb.Append(reader["Ido_Lat"].ToString());
                            sb.Append(",0 ");
                        }
                        cnt++;
                    }
                    conn1.Close();
                }

                // The collected points are written as one coordinates element, then LineString and
                // the track Placemark are closed.
                xtw.WriteElementString("coordinates", sb.ToString());
                xtw.WriteEndElement();

                xtw.WriteEndElement();
                // A name element written directly under Document, after the track Placemark has
                // been closed.
                xtw.WriteElementString("name", fromdt.ToString("yyyy/MM/dd") + "_" + TODT.ToString("yyyy/MM/dd") + " ALSARIOデータ");

                // Second pass over the same window, this time writing one Placemark per located
                // row.
                using (SqlCeConnection conn1 = new SqlCeConnection(CONNECTION_STRING))
                {
                    //■データ取得SQL
                    conn1.Open();
                    SqlCeCommand comm = new SqlCeCommand(@"SELECT   
                                        Kijun_DateTime, 
                                        Syutoku_DateTime, 
                                        Syutoku, 
                                        Syutoku_OK, 
                                        IchiSyutoku_OK, 
                                        Keido_Lon, 
                                        Ido_Lat, 
                                        MCC, 
                                        MNC, 
                                        LAC, 
                                        CELLID, 
                                        MAC, 
                                        AP, 
                                        Sat_Count, 
                                        SignalS, 
                                        Heght, 
                                        Direction, 
                                        Speed, 
                                        Tilt_x, 
                                        Tilt_y, 
                                        Tilt_z, 
                                        Hosoku1, 
                                        Hosoku2
                                 FROM TBL_LOCA 
                                 WHERE Kijun_DateTime BETWEEN @FROM AND @TO 
                                 ORDER BY Kijun_DateTime,Syutoku_DateTime DESC", conn1);
                    comm.CommandType = CommandType.Text;
                    comm.Parameters.AddWithValue("@FROM", fromdt.ToString("yyyy/MM/dd"));
                    comm.Parameters.AddWithValue("@TO", TODT2.ToString("yyyy/MM/dd"));
                    //レコードリーダーを取得

                    SqlCeDataReader reader = comm.ExecuteReader();
                    bool ido_lat_num = false;
                    while (reader.Read())
                    {
                        try { ido_lat_num = bool.Parse(reader["IchiSyutoku_OK"].ToString()); }
                        catch { ido_lat_num = false; }
                        //緯度経度が取れたとき
                        if (ido_lat_num)
                        {
                            //<Placemark>で囲んで以下の情報を登録
                            xtw.WriteStartElement("Placemark");

                            // Icon style for each point placemark, giving the icon reference and
                            // its 32 by 32 position and size.
                            xtw.WriteStartElement("Style");
                            xtw.WriteStartElement("IconStyle");
                            xtw.WriteElementString("href", "root://icons/palette-4.png");
                            xtw.WriteElementString("x", "32");
                            xtw.WriteElementString("y", "32");
                            xtw.WriteElementString("w", "32");
                            xtw.WriteElementString("h", "32");
                            xtw.WriteEndElement();
                            xtw.WriteEndElement();

                            // The start time becomes the placemark name, for example 2010/05/01
                            // 14:03:07 in the yyyy/MM/dd HH:mm:ss form.
                            DateTime kijun_dt = DateTime.Parse(reader["Kijun_DateTime"].ToString());
                            xtw.WriteElementString("name", kijun_dt.ToString("yyyy/MM/dd HH:mm:ss"));
                            xtw.WriteStartElement("description");
                            DateTime s_dt = DateTime.Parse(reader["Syutoku_DateTime"].ToString());
                            // The description shows the acquisition tag ("C0", "W0" or "WS") and
                            // the acquisition time as minutes, seconds and milliseconds; CDATA
                            // keeps the text as written.
                            xtw.WriteCData("取得方法" + reader["Syutoku"].ToString().Trim() + " 位置検索時間：" + s_dt.ToString("mm:ss.fff"));
                            xtw.WriteEndElement();

                            xtw.WriteStartElement("Point");
                            // Single point in longitude, latitude, zero altitude order, the same
                            // order as the track.
                            xtw.WriteElementString("coordinates", reader["Keido_Lon"].ToString() + "," + reader["Ido_Lat"].ToString() + ",0");
                            xtw.WriteEndElement();

                            xtw.WriteEndElement();
                        }
                    }
                }

                // These close Document and then the kml root, in the reverse of the order they
                // were opened.
                xtw.WriteEndElement();
                xtw.WriteEndElement();

                xtw.WriteEndDocument();
                }
                finally
                {
                xtw.Close();
                }
            }
        }

        /// <summary>
        /// Returns the input unchanged, or DBNull.Value's string form in place of null.
        /// </summary>
        private string checkNullstring(string parm)
        {
            if (parm == null) { return System.DBNull.Value.ToString(); } else { return parm; }
        }

        /// <summary>
        /// Exit menu: closes the GPS device first when it is open, then the form.
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            if (cGps.Opened) { cGps.Close(); }
            this.Close();
        }

        /// <summary>
        /// Loads settings, sizes the panel, shows the version and wires the GPS events before any
        /// GPS button can be pressed. The handler delegate is created here because both GPS events
        /// invoke it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            cHWParm.ReadConfigFile();
            panel1.Width = this.Width - 28;

            // Get the current executing assembly
            Assembly assem = System.Reflection.Assembly.GetExecutingAssembly();

            System.Version version = assem.GetName().Version;
            // The version comes from the executing assembly's name, so it follows the build's
            // assembly version.
            lblHeader.Text = "ALSARIO Version " + version;

            // Set the event handler
            updateDataHandler = new System.EventHandler(UpdateData);

            // Clear out any contents, they will be displayed when
            // data comes in.
            lblGPS.Text = "";

            // Set the device state changed event handler
            cGps.DeviceStateChanged += new DeviceStateChangedEventHandler(cGps_DeviceStateChanged);

            // Set the location changed event handler
            cGps.LocationChanged += new LocationChangedEventHandler(cGps_LocationChanged);

            // Fills the info label with the network preference reported by the cell helper and the
            // current 3G and Wi-Fi power states.
            bool on3g = cCell.cellPowerInfo();
            int lv3Gx = SystemState.PhoneSignalStrength;
            int onWifiAP = SystemState.WiFiStateNetworksAvailable;
            bool onWifi = SystemState.WiFiStatePowerOn;
            lblInfo.Text += Environment.NewLine;
            lblInfo.Text += "通信優先:" + cCell.getNet3GorPHS();
            lblInfo.Text += Environment.NewLine;
            lblInfo.Text += "3G:" +on3g;
            lblInfo.Text += Environment.NewLine;
            lblInfo.Text += "Wifi:" + onWifi;

        }

        /// <summary>
        /// Stores the new fix and runs UpdateData on the UI thread. Invoke waits until the UI
        /// thread has finished the update before returning.
        /// </summary>
        private void cGps_LocationChanged(object sender, LocationChangedEventArgs args)
        {
            // Update the position data and refresh the screen
            position = args.Position;
            this.Invoke(updateDataHandler);
        }

        /// <summary>
        /// Stores the new device state and refreshes the label the same way as a location change.
        /// </summary>
        private void cGps_DeviceStateChanged(object sender, DeviceStateChangedEventArgs args)
        {
            // Update the device state and refresh the screen
            device = args.DeviceState;
            this.Invoke(updateDataHandler);
        }

        /// <summary>
        /// Rebuilds the GPS label from the stored device state and fix, only while the device is
        /// open. Each part is added only when its validity flag is set, and the label is replaced
        /// with the complete text at the end. gLat and gLon are updated here, which is how the site
        /// menu gets the GPS position.
        /// </summary>
        private void UpdateData(Object sender, EventArgs args)
        {
            if (cGps.Opened)
            {
                string status = "";
                if (device != null)
                {
                    // First line holds the device name, service state and device state.
                    status = device.FriendlyName + " " + device.ServiceState + ", " + device.DeviceState + "\n";
                }

                if (position != null)
                {

                    
                if (position.LatitudeValid)
                {
                    gLat = position.Latitude;
                    status += "緯度 (度):\n   " + position.Latitude + "\n";
                    status += "緯度 (度,分,秒):\n   ";
                    // Adds the hemisphere word before the degrees, minutes and seconds, chosen by
                    // the sign of the value.
                    if (position.LatitudeInDegreesMinutesSeconds.IsPositive)
                    {
                        status += "北緯";
                    }
                    else
                    {
                        status += "南緯";
                    }
                    status += position.LatitudeInDegreesMinutesSeconds.Degrees + "°" + position.LatitudeInDegreesMinutesSeconds.Minutes + "′" + position.LatitudeInDegreesMinutesSeconds.Seconds + "″\n";
                }
                if (position.LongitudeValid)
                {
                    gLon = position.Longitude;
                    status += "経度 (度):\n   " + position.Longitude + "\n";
                    status += "経度 (度,分,秒):\n   ";

                    if (position.LongitudeInDegreesMinutesSeconds.IsPositive)
                    {
                        status += "東経　";
                    }
                    else
                    {
                        status += "西経　";
                    }

                    status += position.LongitudeInDegreesMinutesSeconds.Degrees + "°" + position.LongitudeInDegreesMinutesSeconds.Minutes + "′" + position.LongitudeInDegreesMinutesSeconds.Seconds + "″\n";

                    // Satellite counts and fix time are added only inside the valid-longitude
                    // branch; they show in-solution and in-view counts with the reported total in
                    // brackets.
                    if (position.SatellitesInSolutionValid && position.SatellitesInViewValid && position.SatelliteCountValid)
                    {
                        status += "衛星数:\n   " + position.GetSatellitesInSolution().Length + "/" + position.GetSatellitesInView().Length + " (" + position.SatelliteCount + ")\n";
                    }

                    if (position.TimeValid)
                    {
                        status += "時間:\n   " + position.Time.ToString() + "\n";
                    }
                }
                
                // Heading, speed and sea-level altitude are independent of the latitude and
                // longitude checks.
                if (position.HeadingValid)
                {
                    status += "向き" + position.Heading + "\n";
                }
                if (position.SpeedValid)
                {
                    status += "速度" + position.Speed + "\n";
                }
                if (position.SeaLevelAltitudeValid)
                {
                    status += "海面高度" + position.SeaLevelAltitude + "\n";
                }
                }
                lblGPS.Text = status;
            }
        }
        /// <summary>
        /// Closes the GPS device when the form closes, if it is still open.
        /// </summary>
        private void Form1_Closed(object sender, EventArgs e)
        {
            if (cGps.Opened) { cGps.Close(); }
        }

        /// <summary>
        /// Opens the configured browser on the configured URL filled with a position. Sources are
        /// tried in order GPS, combined, cell, Wi-Fi; the first pair with both values nonzero is
        /// used and the rest are ignored. When all four are zero nothing happens.
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            ClsGIS2 cGis2 = new ClsGIS2();

            if (gLat != 0 && gLon != 0)
            {
                // The template placeholders <LAT> and <LON> take decimal degrees, while <LAT60>
                // and <LON60> take the converted form from the GIS helper.
                string url = cHWParm.url_Value.Replace("<LAT>", gLat.ToString()).Replace("<LON>", gLon.ToString());
                url = url.Replace("<LAT60>", cGis2.Per2dominsec(gLat)).Replace("<LON60>", cGis2.Per2dominsec(gLon));
                
                System.Diagnostics.Process.Start(cHWParm.brows_Value, url);
            }
            else if (sLat != 0 && sLon != 0)
            {
                string url = cHWParm.url_Value.Replace("<LAT>", sLat.ToString()).Replace("<LON>", sLon.ToString());
                url = url.Replace("<LAT60>", cGis2.Per2dominsec(sLat)).Replace("<LON60>", cGis2.Per2dominsec(sLon));

                System.Diagnostics.Process.Start(cHWParm.brows_Value, url);
            }
            else if (tLat != 0 && tLon != 0)
            {
                string url = cHWParm.url_Value.Replace("<LAT>", tLat.ToString()).Replace("<LON>", tLon.ToString());
                url = url.Replace("<LAT60>", cGis2.Per2dominsec(tLat)).Replace("<LON60>", cGis2.Per2dominsec(tLon));

                System.Diagnostics.Process.Start(cHWParm.brows_Value, url);
            }
            else if (wLat != 0 && wLon != 0)
            {
                string url = cHWParm.url_Value.Replace("<LAT>", wLat.ToString()).Replace("<LON>",wLon.ToString());

                url = url.Replace("<LAT60>", cGis2.Per2dominsec(wLat)).Replace("<LON60>", cGis2.Per2dominsec(wLon));

                System.Diagnostics.Process.Start(cHWParm.brows_Value, url);
            }
            
        }

        /// <summary>
        /// Toggles accelerometer polling every 500 milliseconds; the button text turns blue while
        /// polling and red once stopped.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            timer1.Interval = 500;
            if (timer1.Enabled)
            {
                timer1.Enabled = false;
                button5.ForeColor = Color.Red;
            }
            else
            {
                timer1.Enabled = true;
                button5.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// Reads the raw accelerometer tilt once per tick through a new helper instance and shows
        /// the x, y and z values.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            ClsAccelerometer cAcce = new ClsAccelerometer();

            ClsAccelerometer.TILTDATA_RAW t = cAcce.getAcceData();
            label4.Text = "x:" + t.x + " y:" + t.y + " z:" + t.z;
        }

        /// <summary>
        /// Opens the settings form without blocking this one.
        /// </summary>
        private void menuItem5_Click(object sender, EventArgs e)
        {
            Form f = new FrmSetting();
            f.Show();
        }

        /// <summary>
        /// Opens the version form without blocking this one.
        /// </summary>
        private void menuItem4_Click(object sender, EventArgs e)
        {
            Form f = new FrmVer();
            f.Show();
        }

        /// <summary>
        /// Rereads the configuration each time this form is activated, so the browser and URL used
        /// by the site menu come from the file as it stands at that moment.
        /// </summary>
        private void Form1_Activated(object sender, EventArgs e)
        {
            cHWParm.ReadConfigFile();
        }
    }
}
