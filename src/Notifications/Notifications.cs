/*
 * Builds a WebProxy either from the JSON settings stored at Globals.ProxyFile or from what the
 * user types into ProxyNotificationWindow. Stored settings are used only when that file exists and
 * its SaveConfig flag is set. Otherwise the dialog is shown, and a proxy is built from its fields
 * if it closes with a true result, or null is returned.
 */
using System.IO;
using System.Net;
using System.Windows;
using Newtonsoft.Json;

namespace hu.ixbelia.notifications
{
    /// <summary>
    /// Notifikáció megjelenítések
    /// </summary>
    public class Notifications
    {
        public static WebProxy ProxyNotification(Window parent, string title, string message)
        {
            WebProxy ret = null;
            if (File.Exists(Globals.ProxyFile))
            {
                ProxyConfig config = JsonConvert.DeserializeObject<ProxyConfig>(File.ReadAllText(Globals.ProxyFile));
                // The window's save button always writes SaveConfig as true, so after one save
                // later calls build the proxy without showing the dialog.
                if (config.SaveConfig)
                {
                    ret = new WebProxy(config.Address, config.Port);
                    ret.Credentials = new NetworkCredential(config.Username, config.Password);
                    ret.UseDefaultCredentials = false;
                    ret.BypassProxyOnLocal = config.BypassProxyOnLocal;
                    return ret;
                }
                else
                {
                    ProxyNotificationWindow w = new ProxyNotificationWindow(parent);
                    // The dialog result is true only when ValidProxy accepted the port and
                    // address, so the int.Parse below gets text that has already parsed as a
                    // number.
                    if (w.ShowDialog().Value)
                    {
                        ret = new WebProxy(w.proxyIP.Text, int.Parse(w.proxyPort.Text));
                        ret.Credentials = new NetworkCredential(w.proxyUser.Text, w.proxyPass.Text);
                        ret.UseDefaultCredentials = false;
                        ret.BypassProxyOnLocal = w.proxyBypassOnLocal.IsChecked.Value;
                        return ret;
                    }
                    else
                    {
                        return ret;
                    }
                }
            }
            else
            {
                // With no settings file, the dialog is the only source of the proxy.
                ProxyNotificationWindow w = new ProxyNotificationWindow(parent);
                if (w.ShowDialog().Value)
                {
                    ret = new WebProxy(w.proxyIP.Text, int.Parse(w.proxyPort.Text));
                    ret.Credentials = new NetworkCredential(w.proxyUser.Text, w.proxyPass.Text);
                    ret.UseDefaultCredentials = false;
                    ret.BypassProxyOnLocal = w.proxyBypassOnLocal.IsChecked.Value;
                    return ret;
                }
                else
                {
                    return ret;
                }
            }
        }

        /// <summary>
        /// Passes a null parent, so the dialog opens without an owner window.
        /// </summary>
        public static WebProxy ProxyNotification(string title, string message)
        {
            return ProxyNotification(null, title, message);
        }
    }
}
