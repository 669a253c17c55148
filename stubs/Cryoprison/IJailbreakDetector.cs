// Replacement for Cryoprison.IJailbreakDetector: the result of one root check of the device.
using System.Collections.Generic;

namespace Cryoprison
{
    /// <summary>The result of checking a device for root.</summary>
    public interface IJailbreakDetector
    {
        /// <summary>True when at least one sign of root was found.</summary>
        bool IsJailbroken { get; }

        /// <summary>One line per sign of root found, such as "su binary found at /system/xbin/su".</summary>
        IEnumerable<string> Violations { get; }
    }
}
