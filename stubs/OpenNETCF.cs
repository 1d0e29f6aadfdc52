// Stand-ins for the OpenNETCF radio-power and access-point calls that ClsCell and
// ClsWifi make, fed by handset.txt.
using System;
using System.Collections.Generic;
using Handset;

namespace OpenNETCF.WindowsMobile
{
    public enum RadioType { Phone, WiFi }

    public static class Radios
    {
        public static bool GetPower(RadioType type)
        {
            return type == RadioType.Phone ? HandsetFile.PhoneOn : HandsetFile.WifiOn;
        }

        public static void SetPower(RadioType type, bool on)
        {
            if (type == RadioType.Phone) { HandsetFile.PhoneOn = on; } else { HandsetFile.WifiOn = on; }
        }
    }
}

namespace OpenNETCF.Net.NetworkInformation
{
    public enum StrengthType { NoSignal, VeryLow, Low, Good, VeryGood, Excellent }

    public class AccessPoint
    {
        public string Name;
        public int SignalStrengthInDecibels;
        public int Privacy;
        public byte[] PhysicalAddress;

        public StrengthType SignalStrength
        {
            get
            {
                int db = SignalStrengthInDecibels;
                if (db >= -50) { return StrengthType.Excellent; }
                if (db >= -60) { return StrengthType.VeryGood; }
                if (db >= -70) { return StrengthType.Good; }
                if (db >= -80) { return StrengthType.Low; }
                return db >= -90 ? StrengthType.VeryLow : StrengthType.NoSignal;
            }
        }
    }

    public static class AccessPoints
    {
        /// <summary>The access points in range, none while Wi-Fi is off.</summary>
        public static AccessPoint[] Scan()
        {
            List<AccessPoint> aps = new List<AccessPoint>();
            if (!HandsetFile.WifiOn) { return aps.ToArray(); }
            foreach (string[] v in HandsetFile.Values("ap", 4))
            {
                AccessPoint ap = new AccessPoint();
                ap.PhysicalAddress = new byte[6];
                string[] mac = v[0].Split('-', ':');
                for (int i = 0; i < 6; i++) { ap.PhysicalAddress[i] = Convert.ToByte(mac[i], 16); }
                ap.SignalStrengthInDecibels = int.Parse(v[1]);
                ap.Privacy = int.Parse(v[2]);
                ap.Name = v.Length > 3 ? v[3] : "";
                aps.Add(ap);
            }
            return aps.ToArray();
        }
    }
}
