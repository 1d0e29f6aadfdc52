/*
 * Polls GpsDriver on a background thread about once a second after Open. It raises
 * DeviceStateChanged when the derived state text changes, and LocationChanged with a new
 * GpsPosition for each fix. GpsPosition copies a GpsFix and marks every Valid flag true.
 * DegreesMinutesSeconds splits a coordinate into sign, degrees, minutes and seconds. Both events
 * are raised on the worker thread, not on the thread that called Open. Close clears the flag the
 * loop checks, so the loop stops at its next check.
 */
using System;
using System.Threading;
using Handset;

namespace ALSARIO
{
    public delegate void DeviceStateChangedEventHandler(object sender, DeviceStateChangedEventArgs args);
    public delegate void LocationChangedEventHandler(object sender, LocationChangedEventArgs args);

    public class DeviceStateChangedEventArgs : EventArgs
    {
        public GpsDeviceState DeviceState;

        public DeviceStateChangedEventArgs(GpsDeviceState deviceState) { DeviceState = deviceState; }
    }

    public class LocationChangedEventArgs : EventArgs
    {
        public GpsPosition Position;

        public LocationChangedEventArgs(GpsPosition position) { Position = position; }
    }

    /// <summary>
    /// GPS 装置の状態
    /// </summary>
    public class GpsDeviceState
    {
        public string FriendlyName;
        public string ServiceState;
        public string DeviceState;
    }

    /// <summary>
    /// 度分秒
    /// </summary>
    public class DegreesMinutesSeconds
    {
        public bool IsPositive;
        public int Degrees;
        public int Minutes;
        public float Seconds;

        /// <summary>
        /// The sign goes into IsPositive, and the parts come from the absolute value by truncation,
        /// so Seconds carries the remainder. For example, -35.5 gives IsPositive false, 35 degrees,
        /// 30 minutes and 0 seconds.
        /// </summary>
        public DegreesMinutesSeconds(double decimalDegrees)
        {
            IsPositive = decimalDegrees >= 0;
            double d = Math.Abs(decimalDegrees);
            Degrees = (int)d;
            double m = (d - Degrees) * 60;
            Minutes = (int)m;
            Seconds = (float)((m - Minutes) * 60);
        }
    }

    /// <summary>
    /// GPS の測位結果
    /// </summary>
    public class GpsPosition
    {
        /// <summary>
        /// The constructor sets all of these to true, whatever the fix contains.
        /// </summary>
        public bool LatitudeValid, LongitudeValid, TimeValid, HeadingValid, SpeedValid, SeaLevelAltitudeValid;
        public bool SatellitesInSolutionValid, SatellitesInViewValid, SatelliteCountValid;
        public double Latitude, Longitude;
        public DateTime Time;
        public float Heading, Speed, SeaLevelAltitude;
        public int SatelliteCount;
        /// <summary>
        /// This holds the numbers 1 to SatelliteCount. Both satellite getters return this same
        /// array instance.
        /// </summary>
        int[] satellites = new int[0];

        internal GpsPosition(GpsFix f)
        {
            LatitudeValid = LongitudeValid = TimeValid = HeadingValid = SpeedValid = SeaLevelAltitudeValid = true;
            SatellitesInSolutionValid = SatellitesInViewValid = SatelliteCountValid = true;
            Latitude = f.Latitude;
            Longitude = f.Longitude;
            Time = f.Time;
            Heading = f.Heading;
            Speed = f.Speed;
            SeaLevelAltitude = f.Altitude;
            SatelliteCount = f.Satellites;
            // GpsFix carries only a count, so the list is just the sequence 1..n. For example, 4
            // satellites give {1, 2, 3, 4}.
            satellites = new int[f.Satellites];
            for (int i = 0; i < satellites.Length; i++) { satellites[i] = i + 1; }
        }

        /// <summary>
        /// A new DegreesMinutesSeconds is computed on each read.
        /// </summary>
        public DegreesMinutesSeconds LatitudeInDegreesMinutesSeconds { get { return new DegreesMinutesSeconds(Latitude); } }
        public DegreesMinutesSeconds LongitudeInDegreesMinutesSeconds { get { return new DegreesMinutesSeconds(Longitude); } }

        /// <summary>
        /// Both getters hand out the same array, so a change made through one shows through the
        /// other.
        /// </summary>
        public int[] GetSatellitesInSolution() { return satellites; }
        public int[] GetSatellitesInView() { return satellites; }
    }

    /// <summary>
    /// GPS 中間ドライバを開き、約１秒ごとに状態と位置を通知する
    /// </summary>
    public class ClsGPS
    {
        public event DeviceStateChangedEventHandler DeviceStateChanged;
        public event LocationChangedEventHandler LocationChanged;

        /// <summary>
        /// This is volatile so the worker thread sees the write made by Close without delay.
        /// </summary>
        private volatile bool opened;
        /// <summary>
        /// This is the most recently started thread. An older loop compares itself with it and
        /// exits once Open has replaced it.
        /// </summary>
        private Thread worker;

        public bool Opened { get { return opened; } }

        public void Open()
        {
            // The driver is opened before the flag is set and the thread starts, so the first pass
            // reads an open driver.
            GpsDriver.Open();
            opened = true;
            worker = new Thread(new ThreadStart(readLoop));
            worker.IsBackground = true;
            worker.Start();
        }

        public void Close()
        {
            // The flag is cleared before the driver closes. A pass that is already inside
            // GetPosition then finds opened false and raises no event.
            opened = false;
            GpsDriver.Close();
        }

        private void readLoop()
        {
            // This is local to each thread, so a reopened loop reports its first state even if it
            // matches the last one seen before.
            string lastState = null;
            // 開き直したときは新しいスレッドだけが通知する
            while (opened && worker == Thread.CurrentThread)
            {
                GpsDeviceState state = new GpsDeviceState();
                state.FriendlyName = GpsDriver.FriendlyName;
                state.ServiceState = GpsDriver.ServiceState;
                GpsFix fix = GpsDriver.GetPosition();
                // Only two states come from here: "On" when a fix is available, and "Searching"
                // otherwise.
                state.DeviceState = fix != null ? "On" : "Searching";
                // lastState is updated only while a handler is attached, so a handler that
                // subscribes later still receives the current state.
                if (opened && state.DeviceState != lastState && DeviceStateChanged != null)
                {
                    lastState = state.DeviceState;
                    DeviceStateChanged(this, new DeviceStateChangedEventArgs(state));
                }
                if (opened && fix != null && LocationChanged != null)
                {
                    LocationChanged(this, new LocationChangedEventArgs(new GpsPosition(fix)));
                }
                // This sleep sets the polling rate. Close takes effect within about this long.
                Thread.Sleep(1000);
            }
        }
    }
}
