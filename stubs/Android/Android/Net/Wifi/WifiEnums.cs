// Stand-in for the Android.Net.Wifi enumerations (key management, ciphers, protocols, EAP, status codes); part of stubs/Android.
namespace Android.Net.Wifi
{
    /// <summary>WifiConfiguration.KeyMgmt bit numbers.</summary>
    public enum KeyManagementType
    {
        None = 0,
        WpaPsk = 1,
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
        None = 0,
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
        Current = 0,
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
        Pwd = 3,
        Sim = 4,
        Aka = 5,
        AkaPrime = 6,
    }

    /// <summary>WifiEnterpriseConfig.Phase2 values.</summary>
    public enum WifiPhase2Method
    {
        None = 0,
        Pap = 1,
        Mschap = 2,
        Mschapv2 = 3,
        Gtc = 4,
    }

    /// <summary>The status codes of WifiManager.AddNetworkSuggestions / RemoveNetworkSuggestions.</summary>
    public enum NetworkStatus
    {
        SuggestionsSuccess = 0,
        SuggestionsErrorInternal = 1,
        SuggestionsErrorAppDisallowed = 2,
        SuggestionsErrorAddDuplicate = 3,
        SuggestionsErrorAddExceedsMaxPerApp = 4,
        SuggestionsErrorRemoveInvalid = 5,
        SuggestionsErrorAddNotAllowed = 6,
        SuggestionsErrorAddInvalid = 7,
    }
}
