/*
 * Dialog that collects the proxy address, port, credentials and local-bypass flag, and reports
 * through DialogResult whether those values can build a WebProxy. The save button also writes them
 * as JSON to Globals.ProxyFile with SaveConfig set. The close button hands the values back without
 * storing them.
 */
using System;
using System.IO;
using System.Windows;
using MahApps.Metro.Controls;
using Newtonsoft.Json;

namespace hu.ixbelia.notifications
{
    public partial class ProxyNotificationWindow : MetroWindow
    {
        public ProxyNotificationWindow(Window parent = null)
        {
            InitializeComponent();
            if (parent != null)
            {
                Owner = parent;
            }
        }

        private void saveBtn_Click(object sender, RoutedEventArgs e)
        {
            // Invalid input is never written to the file, and closing then sets DialogResult to
            // false.
            if (!ValidProxy())
            {
                closeBtn_Click(sender, e);
                return;
            }
            ProxyConfig config = new ProxyConfig
            {
                Address = proxyIP.Text,
                Port = int.Parse(proxyPort.Text),
                Username = proxyUser.Text,
                Password = proxyPass.Text,
                SaveConfig = true,
                BypassProxyOnLocal = proxyBypassOnLocal.IsChecked.Value
            };
            File.WriteAllText(Globals.ProxyFile, JsonConvert.SerializeObject(config));
            closeBtn_Click(sender, e);
        }

        private void closeBtn_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = ValidProxy();
            Close();
        }

        /// <summary>
        /// A megadott címből és portból építhető-e WebProxy (a WebProxy a "http://cím:port" Uri-t építi)
        /// </summary>
        private bool ValidProxy()
        {
            return int.TryParse(proxyPort.Text, out int port) && Uri.TryCreate("http://" + proxyIP.Text + ":" + port, UriKind.Absolute, out _);
        }
    }
}
