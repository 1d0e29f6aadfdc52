// Stand-ins for Microsoft.WindowsMobile.Gestures and Microsoft.WindowsMobile.Status,
// with only the members that ALSARIO calls.
using System.Windows.Forms;
using Handset;

namespace Microsoft.WindowsMobile.Gestures
{
    /// <summary>Touch gestures; nothing to do on a desktop.</summary>
    public class AutoGestureContext
    {
        public static AutoGestureContext GetContext(Control control) { return new AutoGestureContext(); }

        public bool IgnorePan { get; set; }
        public bool IgnoreScroll { get; set; }
        public bool IsHorizontallyScrollable { get; set; }
        public bool IsVerticallyScrollable { get; set; }
    }
}

namespace Microsoft.WindowsMobile.Status
{
    public class SystemState
    {
        public static bool WiFiStatePowerOn { get { return HandsetFile.WifiOn; } }

        public static int WiFiStateNetworksAvailable
        {
            get { return OpenNETCF.Net.NetworkInformation.AccessPoints.Scan().Length; }
        }

        /// <summary>
        /// Gives the first tower's raw RxLevel, 0 with none; Windows Mobile gives a percentage of
        /// full strength.
        /// </summary>
        public static int PhoneSignalStrength
        {
            get
            {
                CellTower[] towers = CellRadio.GetCellTowers();
                return towers.Length > 0 ? (int)towers[0].RxLevel : 0;
            }
        }
    }
}
