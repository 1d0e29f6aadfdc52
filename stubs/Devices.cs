// Managed stand-ins for the phone's device APIs: the cell radio interface, the GPS
// intermediate driver and the tilt sensor. Each reads its line of handset.txt.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Handset
{
    public class CellTower
    {
        public int MobileCountryCode;
        public int MobileNetworkCode;
        public int LocationAreaCode;
        public int CellID;
        public uint RxLevel;
        public uint RxLevelFull;
    }

    /// <summary>The cell radio interface.</summary>
    public static class CellRadio
    {
        /// <summary>The cells in range, none while the phone radio is off.</summary>
        public static CellTower[] GetCellTowers()
        {
            List<CellTower> towers = new List<CellTower>();
            if (!HandsetFile.PhoneOn) { return towers.ToArray(); }
            foreach (string[] v in HandsetFile.Values("cell", 6))
            {
                CellTower t = new CellTower();
                t.MobileCountryCode = int.Parse(v[0]);
                t.MobileNetworkCode = int.Parse(v[1]);
                t.LocationAreaCode = int.Parse(v[2]);
                t.CellID = int.Parse(v[3]);
                t.RxLevel = uint.Parse(v[4]);
                t.RxLevelFull = uint.Parse(v[5]);
                towers.Add(t);
            }
            return towers.ToArray();
        }

        /// <summary>The preferred data network, "3G" or "PHS".</summary>
        public static string PreferredNetwork
        {
            get
            {
                List<string[]> net = HandsetFile.Values("net", 1);
                return net.Count > 0 ? net[0][0] : "3G";
            }
        }
    }

    public class GpsFix
    {
        public double Latitude;
        public double Longitude;
        public float Altitude;
        public int Satellites;
        public float Heading;
        public float Speed;
        public DateTime Time;
    }

    /// <summary>The GPS intermediate driver.</summary>
    public static class GpsDriver
    {
        static bool opened;

        public static void Open() { opened = true; }
        public static void Close() { opened = false; }

        public static string FriendlyName { get { return "GPS Intermediate Driver"; } }
        public static string ServiceState { get { return opened ? "On" : "Off"; } }

        /// <summary>The current fix, or null while closed or with no gps line.</summary>
        public static GpsFix GetPosition()
        {
            List<string[]> gps = HandsetFile.Values("gps", 6);
            if (!opened || gps.Count == 0) { return null; }
            string[] v = gps[0];
            CultureInfo ci = CultureInfo.InvariantCulture;
            GpsFix f = new GpsFix();
            f.Latitude = double.Parse(v[0], ci);
            f.Longitude = double.Parse(v[1], ci);
            f.Altitude = float.Parse(v[2], ci);
            f.Satellites = int.Parse(v[3]);
            f.Heading = float.Parse(v[4], ci);
            f.Speed = float.Parse(v[5], ci);
            f.Time = DateTime.UtcNow;
            return f;
        }
    }

    /// <summary>The tilt sensor.</summary>
    public static class TiltSensor
    {
        public static int[] Read()
        {
            List<string[]> accel = HandsetFile.Values("accel", 3);
            if (accel.Count == 0) { return new int[3]; }
            string[] v = accel[0];
            return new int[] { int.Parse(v[0]), int.Parse(v[1]), int.Parse(v[2]) };
        }
    }
}
