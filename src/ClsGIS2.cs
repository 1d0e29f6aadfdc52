/*
 * Converts decimal degrees into a D.MM.SS.mmm string, with a leading minus for negative values.
 */
using System;

namespace ALSARIO
{
    public class ClsGIS2
    {
        /// <summary>
        /// 度を「度.分.秒.ミリ秒」（D.MM.SS.mmm）にする
        /// </summary>
        public string Per2dominsec(double degrees)
        {
            // Rounding to whole milliseconds of arc comes first, so every part is an integer. For
            // example, 35.5 gives 127800000 ms, which prints as 35.30.00.000.
            long ms = (long)Math.Round(Math.Abs(degrees) * 3600000);
            string sign = degrees < 0 ? "-" : "";
            return sign + (ms / 3600000) + "." + (ms / 60000 % 60).ToString("00") + "." + (ms / 1000 % 60).ToString("00") + "." + (ms % 1000).ToString("000");
        }
    }
}
