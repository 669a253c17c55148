// Stand-in for the Android.Net.Wifi.Hotspot2.Pps namespace (Passpoint profiles): the app imports it but uses none of its types; part of stubs/Android.
namespace Android.Net.Wifi.Hotspot2.Pps
{
    /// <summary>A Passpoint credential; nothing in the project uses it.</summary>
    [Android.Runtime.Register("android/net/wifi/hotspot2/pps/Credential")]
    public sealed class Credential : Java.Lang.Object
    {
    }
}
