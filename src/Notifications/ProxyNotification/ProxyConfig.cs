/*
 * Holds a proxy's address, port, credentials, local-bypass flag and a SaveConfig flag as plain
 * settable properties, with no validation of any value.
 */
namespace hu.ixbelia.notifications
{
    /// <summary>
    /// A proxy beállítások fájljának tartalma
    /// </summary>
    public class ProxyConfig
    {
        public string Address { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool BypassProxyOnLocal { get; set; }
        public bool SaveConfig { get; set; }
    }
}
