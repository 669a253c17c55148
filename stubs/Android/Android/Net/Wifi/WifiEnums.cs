// Stand-in for the Android.Net.Wifi enumerations (key management, ciphers, protocols, EAP, status codes); part of stubs/Android.
namespace Android.Net.Wifi
{
    /// <summary>WifiConfiguration.KeyMgmt bit numbers.</summary>
    public enum KeyManagementType
    {
        WpaEap = 2,
        Ieee8021x = 3,
    }

    /// <summary>WifiConfiguration.GroupCipher bit numbers.</summary>
    public enum GroupCipherType
    {
        Wep40 = 0,
        Wep104 = 1,
        Tkip = 2,
        Ccmp = 3,
    }

    /// <summary>WifiConfiguration.PairwiseCipher bit numbers.</summary>
    public enum PairwiseCipherType
    {
        Tkip = 1,
        Ccmp = 2,
    }

    /// <summary>WifiConfiguration.Protocol bit numbers.</summary>
    public enum ProtocolType
    {
        Wpa = 0,
        Rsn = 1,
    }

    /// <summary>WifiConfiguration.Status values.</summary>
    public enum WifiStatus
    {
        Disabled = 1,
        Enabled = 2,
    }

    /// <summary>WifiEnterpriseConfig.Eap values.</summary>
    public enum WifiEapMethod
    {
        None = -1,
        Peap = 0,
        Tls = 1,
        Ttls = 2,
        Sim = 4,
        Aka = 5,
    }

    /// <summary>WifiEnterpriseConfig.Phase2 values.</summary>
    public enum WifiPhase2Method
    {
        None = 0,
        Mschapv2 = 3,
    }

    /// <summary>The status codes of WifiManager.AddNetworkSuggestions / RemoveNetworkSuggestions.</summary>
    public enum NetworkStatus
    {
        SuggestionsSuccess = 0,
        SuggestionsErrorAddDuplicate = 3,
        SuggestionsErrorAddExceedsMaxPerApp = 4,
        SuggestionsErrorRemoveInvalid = 5,
        SuggestionsErrorAddInvalid = 7,
    }
}
