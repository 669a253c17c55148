namespace MIRINOR.Droid.Common.Helper
{
    /// <summary>
    /// Result of adding a Wi-Fi network suggestion, numbered as Android's
    /// STATUS_NETWORK_SUGGESTIONS_* codes; WifiHelper.AddWifiNetwork returns 0 on success.
    /// </summary>
    public enum SuggestionsStatus
    {
        STATUS_SUCCESS = 0,
        STATUS_ERROR_INTERNAL = 1,
        STATUS_ERROR_APP_DISALLOWED = 2,
        STATUS_ERROR_ADD_DUPLICATE = 3,
        STATUS_ERROR_ADD_EXCEEDS_MAX_PER_APP = 4,
        STATUS_ERROR_REMOVE_INVALID = 5,
        STATUS_ERROR_ADD_NOT_ALLOWED = 6,
        STATUS_ERROR_ADD_INVALID = 7
    }
}
