/*
 * Reads the tilt sensor as an array and copies its first three entries into a TILTDATA_RAW as x, y
 * and z, in that order.
 */
using System;
using Handset;

namespace ALSARIO
{
    public class ClsAccelerometer
    {
        /// <summary>
        /// 傾きセンサーの生データ
        /// </summary>
        public struct TILTDATA_RAW
        {
            public int x;
            public int y;
            public int z;
        }

        public TILTDATA_RAW getAcceData()
        {
            int[] v = TiltSensor.Read();
            TILTDATA_RAW t = new TILTDATA_RAW();
            t.x = v[0]; t.y = v[1]; t.z = v[2];
            return t;
        }
    }
}
