namespace hu.ixbelia.notifications
{
    /// <summary>
    /// Közös beállítások
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// A mentett proxy beállítások fájlja
        /// </summary>
        public static string ProxyFile = "proxy.json";
    }
}
