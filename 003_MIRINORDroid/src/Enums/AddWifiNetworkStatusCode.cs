namespace MIRINOR.Droid.Enums
{
    /// <summary>
    /// Results of WifiHelper.AddWifiNetwork that SetUpConfigFrag tells apart. Above Android 9 they
    /// are the raw suggestion codes (1 to 7); STATUS_NETWORK_DUPLICATE is the -9 WifiHelper returns
    /// on Android 9 and below when the existing profile could not be removed.
    /// </summary>
    public enum AddWifiNetworkStatusCode
    {
        STATUS_NETWORK_DUPLICATE = -9,
        STATUS_ERROR_INTERNAL_ERROR = 1,
        STATUS_ERROR_OUTSIDE_KIOSK_NETWORK = 2,
        STATUS_ERROR_ALREADY_EXISTS = 3,
        STATUS_ERROR_MAX_THRESHOLD_REACH = 4,
        STATUS_ERROR_PROVISIONING_FAILED = 5,
        STATUS_ERROR_REJECTED_BY_USER = 6,
        STATUS_ERROR_HOTSPOT_2_0_NOT_ALLOWED = 7
    }
}
