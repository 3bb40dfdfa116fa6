// Stand-in for the installer host's library (MySql.Installer.Core): a combo box of this machine's
// own IP addresses.
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace MySql.Installer.Core.Controls
{
  public class LocalIpAddressesComboBox : ComboBox
  {
    /// <summary>
    /// Fills the list with the IPv4 addresses of this machine's network interfaces.
    /// </summary>
    public void LoadLocalIpAddresses()
    {
      var addresses = NetworkInterface.GetAllNetworkInterfaces()
        .SelectMany(networkInterface => networkInterface.GetIPProperties().UnicastAddresses)
        .Where(unicast => unicast.Address.AddressFamily == AddressFamily.InterNetwork)
        .Select(unicast => unicast.Address.ToString())
        .Distinct();
      Items.Clear();
      Items.AddRange(addresses.Cast<object>().ToArray());
    }
  }
}
