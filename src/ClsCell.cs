/*
 * Controls and queries the phone radio, lists the visible cell towers, and finds a position by
 * posting tower data in the Gears JSON format to the URL in the GearsLocationUrl app setting.
 * GetcellID turns each CellTower into a CELLINFO whose codes are decimal text, while CellIDData
 * keeps integer codes for building requests. locate_Gears builds the request and is shared with
 * ClsWifi, which passes Wi-Fi towers, optionally with a cell. Every lookup reports failure as
 * false with latitude and longitude set to 0.
 */
using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using Handset;
using Newtonsoft.Json.Linq;
using OpenNETCF.WindowsMobile;

namespace ALSARIO
{
    /// <summary>
    /// 基地局の情報
    /// </summary>
    public class CELLINFO
    {
        /// <summary>
        /// The codes are held as text; GetcellID fills them with ToString of the tower's integer
        /// values.
        /// </summary>
        public string MobileCountryCode;
        public string MobileNetworkCode;
        public string LocationAreaCode;
        public string CellID;
        public uint RxLevel;
        public uint RxLevelFull;
    }

    public class ClsCell
    {
        /// <summary>
        /// 位置検索に渡す基地局
        /// </summary>
        public class CellIDData
        {
            public int MobileCountryCode;
            public int MobileNetworkCode;
            public int LocationAreaCode;
            public int CellID;

            public CellIDData(int mcc, int mnc, int lac, int cellid)
            {
                MobileCountryCode = mcc;
                MobileNetworkCode = mnc;
                LocationAreaCode = lac;
                CellID = cellid;
            }

            /// <summary>
            /// Builds one cell_towers entry with the key names locate_Gears sends; ClsWifi calls it
            /// too, for its combined lookup.
            /// </summary>
            internal JObject ToJson()
            {
                JObject c = new JObject();
                c["cell_id"] = CellID;
                c["location_area_code"] = LocationAreaCode;
                c["mobile_country_code"] = MobileCountryCode;
                c["mobile_network_code"] = MobileNetworkCode;
                return c;
            }
        }

        //■電話の電源状態
        public bool cellPowerInfo()
        {
            return Radios.GetPower(RadioType.Phone);
        }

        public void cellPowerOn()
        {
            Radios.SetPower(RadioType.Phone, true);
        }

        public void cellPowerOff()
        {
            Radios.SetPower(RadioType.Phone, false);
        }

        //■通信優先（3G or PHS）
        public string getNet3GorPHS()
        {
            // Any value other than exactly "PHS", null included, is reported as "3G".
            return CellRadio.PreferredNetwork == "PHS" ? "PHS" : "3G";
        }

        //■見えている基地局の一覧
        public CELLINFO[] GetcellID()
        {
            // If no towers are in range, the result is an empty CELLINFO array, not null.
            ArrayList list = new ArrayList();
            foreach (CellTower t in CellRadio.GetCellTowers())
            {
                CELLINFO c = new CELLINFO();
                c.MobileCountryCode = t.MobileCountryCode.ToString();
                c.MobileNetworkCode = t.MobileNetworkCode.ToString();
                c.LocationAreaCode = t.LocationAreaCode.ToString();
                c.CellID = t.CellID.ToString();
                c.RxLevel = t.RxLevel;
                c.RxLevelFull = t.RxLevelFull;
                list.Add(c);
            }
            return (CELLINFO[])list.ToArray(typeof(CELLINFO));
        }

        //■基地局から位置を検索
        public bool locate_GoogleGearsAPI(CellIDData cell, out double lat, out double lon)
        {
            // A single tower is sent, with an empty wifi_towers array.
            JArray cells = new JArray();
            cells.Add(cell.ToJson());
            return locate_Gears(cells, new JArray(), out lat, out lon);
        }

        /// <summary>
        /// Gears の位置検索（version 1.1.0）を GearsLocationUrl に送る。
        /// 位置が無いとき、つながらないときは false で緯度経度は 0。
        /// </summary>
        internal static bool locate_Gears(JArray cells, JArray wifis, out double lat, out double lon)
        {
            // Both outputs are set up front, so every return path leaves them assigned.
            lat = 0; lon = 0;
            JObject req = new JObject();
            req["version"] = "1.1.0";
            req["host"] = "ALSARIO";
            req["request_address"] = false;
            req["cell_towers"] = cells;
            req["wifi_towers"] = wifis;
            try
            {
                // A missing setting makes Create throw, and the catch then returns false.
                HttpWebRequest web = (HttpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["GearsLocationUrl"]);
                web.Method = "POST";
                web.ContentType = "application/json";
                // The body is compact UTF-8 JSON. Method and ContentType are set before the
                // request stream is opened, because HttpWebRequest headers cannot change after
                // that.
                byte[] body = Encoding.UTF8.GetBytes(req.ToString(Newtonsoft.Json.Formatting.None));
                using (Stream s = web.GetRequestStream()) { s.Write(body, 0, body.Length); }
                string answer;
                using (WebResponse res = web.GetResponse())
                using (StreamReader sr = new StreamReader(res.GetResponseStream(), Encoding.UTF8))
                {
                    answer = sr.ReadToEnd();
                }
                // An answer with no location key, such as {}, gives false with 0, 0. Text that is
                // not a JSON object makes Parse throw, which ends in the catch.
                JToken loc = JObject.Parse(answer)["location"];
                if (loc == null) { return false; }
                // If latitude or longitude is missing or not a number, the cast throws and the
                // catch returns false.
                lat = (double)loc["latitude"];
                lon = (double)loc["longitude"];
                return true;
            }
            catch (Exception)
            {
                // Reset here because a failure after lat was assigned, such as a bad longitude,
                // must not leave half a position behind.
                lat = 0; lon = 0;
                return false;
            }
        }
    }
}
