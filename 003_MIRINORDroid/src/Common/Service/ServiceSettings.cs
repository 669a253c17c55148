namespace MIRINOR.Common.Service
{
    /// <summary>
    /// Where the app's servers are. Every client of the servers (registration, app version,
    /// content, diagnostics) builds its addresses from <see cref="BaseAddress"/>; tests and the
    /// device point it at their own server.
    /// </summary>
    public static class ServiceSettings
    {
        /// <summary>The server's base address, ending with '/'.</summary>
        public static string BaseAddress = "http://127.0.0.1:5080/";
    }
}
