// Stand-in for Android.Telephony.TelephonyManager, SimState and NetworkType: the stand-in device's SIM and mobile network; part of stubs/Android.
using AndroidHost;

namespace Android.Telephony
{
    /// <summary>The state of the SIM card.</summary>
    public enum SimState
    {
        Unknown = 0,
        Absent = 1,
        Ready = 5,
    }

    /// <summary>The radio technology of the mobile network.</summary>
    public enum NetworkType
    {
        Unknown = 0,
        Lte = 13,
    }

    /// <summary>Reports the SIM and the mobile network the device is registered on.</summary>
    [Android.Runtime.Register("android/telephony/TelephonyManager")]
    public class TelephonyManager : Java.Lang.Object
    {
        internal TelephonyManager()
        {
        }

        public SimState SimState => DeviceState.HasSim ? SimState.Ready : SimState.Absent;

        /// <summary>The SIM's country ISO code in lower case; "" without a SIM.</summary>
        public string SimCountryIso => DeviceState.SimCountry ?? "";

        /// <summary>The name of the network the device is registered on (its SIM operator's
        /// network); "" without a SIM.</summary>
        public string NetworkOperatorName => DeviceState.HasSim ? DeviceState.Operator : "";

        /// <summary>The mobile network's technology: LTE with a SIM, unknown without.</summary>
        public NetworkType NetworkType => DeviceState.HasSim ? NetworkType.Lte : NetworkType.Unknown;

        /// <summary>The mobile data network's technology: LTE with a SIM, unknown without.</summary>
        public NetworkType DataNetworkType => DeviceState.HasSim ? NetworkType.Lte : NetworkType.Unknown;
    }
}
