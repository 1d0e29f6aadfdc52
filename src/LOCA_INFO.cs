/*
 * Plain record for one measurement. It holds timestamps, flags for whether acquisition and
 * positioning succeeded, latitude and longitude, cell codes as text, one access point's details,
 * GPS height, heading and speed, and three tilt axes.
 */
using System;
using OpenNETCF.Net.NetworkInformation;

namespace ALSARIO
{
    /// <summary>
    /// 計測１件分の情報（TBL_LOCA の１行）
    /// </summary>
    public class LOCA_INFO
    {
        public DateTime Kijun_DateTime;
        public DateTime Syutoku_DateTime;
        public string Syutoku;
        public bool Syutoku_OK;
        public bool IchiSyutoku_OK;
        public double Ido_Lat;
        public double Keido_Lon;
        public string MobileCountryCode;
        public string MobileNetworkCode;
        public string LocationAreaCode;
        public string CellID;
        /// <summary>
        /// ClsWifi's single-access-point lookup sends this as signal_strength.
        /// </summary>
        public int SignalS;
        public int RxLevelFull;
        public StrengthType SignalStrength;
        public int Privacy;
        public string AP;
        /// <summary>
        /// That same lookup sends this text unchanged as mac_address.
        /// </summary>
        public string MAC;
        public byte Sat_Count;
        public float Heght;
        public float Direction;
        public float Speed;
        public float Tilt_x;
        public float Tilt_y;
        public float Tilt_z;
        public string Hosoku1;
        public string Hosoku2;
    }
}
