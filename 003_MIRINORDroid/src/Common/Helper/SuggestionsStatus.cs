namespace MIRINOR.Droid.Common.Helper
{
    /// <summary>
    /// Result of adding a Wi-Fi network suggestion, numbered as Android's
    /// STATUS_NETWORK_SUGGESTIONS_* codes; WifiHelper.AddWifiNetwork returns 0 on success.
    /// </summary>
    public enum SuggestionsStatus
    {
        STATUS_SUCCESS = 0
    }
}
