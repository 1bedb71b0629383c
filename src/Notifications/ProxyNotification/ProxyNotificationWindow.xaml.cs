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
            ProxyConfig config = new ProxyConfig
            {
                Address = proxyIP.Text,
                Port = int.Parse(proxyPort.Text),
                Username = proxyUser.Text,
                Password = proxyPass.Text,
                SaveConfig = true,
                BypassProxyOnLocal = proxyUseOnLocal.IsChecked.Value
            };
            File.WriteAllText(Globals.ProxyFile, JsonConvert.SerializeObject(config));
            closeBtn_Click(sender, e);
        }

        private void closeBtn_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }
    }
}
