/*
 * Calls Notifications.ProxyNotification with a title and message, then prints the returned proxy's
 * address and local-bypass flag, or "No proxy" when it returns null.
 */
using System;
using System.Net;
using hu.ixbelia.notifications;

namespace ProxyExample
{
    class Program
    {
        [STAThread]
        static void Main()
        {
            WebProxy proxy = Notifications.ProxyNotification("Proxy", "Proxy settings");
            if (proxy == null)
            {
                Console.WriteLine("No proxy");
            }
            else
            {
                Console.WriteLine("Proxy: " + proxy.Address + ", bypass on local: " + proxy.BypassProxyOnLocal);
            }
        }
    }
}
