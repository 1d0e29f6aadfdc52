/*
 * Switches the Wi-Fi radio and copies a scan of access points into WiFi_AP records. It turns them,
 * or one stored LOCA_INFO entry, into the wifi_towers JSON that ClsCell.locate_Gears sends,
 * optionally together with one cell tower. Each lookup returns whatever locate_Gears returns:
 * false and 0, 0 when no location comes back.
 */
using System;
using OpenNETCF.Net.NetworkInformation;
using OpenNETCF.WindowsMobile;
using Newtonsoft.Json.Linq;

namespace ALSARIO
{
    /// <summary>
    /// アクセスポイントの情報
    /// </summary>
    public class WiFi_AP
    {
        public string Name;
        public StrengthType SignalStrength;
        public int SignalStrengthDecibels;
        public int Privacy;
        public byte[] MacAddress;
    }

    public class ClsWifi
    {
        public void SetWifiEnable()
        {
            Radios.SetPower(RadioType.WiFi, true);
        }

        public void SetWifiDisable()
        {
            Radios.SetPower(RadioType.WiFi, false);
        }

        //■見えているアクセスポイントの一覧
        public WiFi_AP[] getAP()
        {
            AccessPoint[] aps = AccessPoints.Scan();
            // The array is sized to the scan, so a scan with no access points gives an empty
            // array.
            WiFi_AP[] list = new WiFi_AP[aps.Length];
            for (int i = 0; i < aps.Length; i++)
            {
                list[i] = new WiFi_AP();
                list[i].Name = aps[i].Name;
                list[i].SignalStrength = aps[i].SignalStrength;
                list[i].SignalStrengthDecibels = aps[i].SignalStrengthInDecibels;
                list[i].Privacy = aps[i].Privacy;
                list[i].MacAddress = aps[i].PhysicalAddress;
            }
            return list;
        }

        private JObject wifiTower(string mac, int dbm, string ssid)
        {
            JObject w = new JObject();
            w["mac_address"] = mac;
            // signal_strength carries the decibel reading, not the StrengthType value.
            w["signal_strength"] = dbm;
            w["ssid"] = ssid;
            return w;
        }

        private JArray wifiTowers(WiFi_AP[] Ap_List)
        {
            JArray wifis = new JArray();
            foreach (WiFi_AP ap in Ap_List)
            {
                // The MAC is BitConverter's hyphenated hex in lower case. For example, the bytes
                // 00 1A 2B give "00-1a-2b".
                wifis.Add(wifiTower(BitConverter.ToString(ap.MacAddress).ToLower(), ap.SignalStrengthDecibels, ap.Name));
            }
            return wifis;
        }

        //■１つのAPから位置を検索
        public bool locate_GoogleGearsAPI(LOCA_INFO l, out double lat, out double lon)
        {
            JArray wifis = new JArray();
            // The MAC text stored in the record is sent as it is, whereas the list overloads
            // format it from bytes.
            wifis.Add(wifiTower(l.MAC, l.SignalS, l.AP));
            return ClsCell.locate_Gears(new JArray(), wifis, out lat, out lon);
        }

        //■すべてのAPから位置を検索
        public bool locate_GoogleGearsAPI(WiFi_AP[] Ap_List, out double lat, out double lon)
        {
            return ClsCell.locate_Gears(new JArray(), wifiTowers(Ap_List), out lat, out lon);
        }

        //■すべてのAPと基地局から位置を検索
        public bool locate_GoogleGearsAPI(WiFi_AP[] Ap_List, ClsCell.CellIDData c, out double lat, out double lon)
        {
            // Sends exactly one cell together with every listed access point in a single request.
            JArray cells = new JArray();
            cells.Add(c.ToJson());
            return ClsCell.locate_Gears(cells, wifiTowers(Ap_List), out lat, out lon);
        }
    }
}
