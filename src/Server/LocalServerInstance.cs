using MySql.Installer.Core.Product;
using MySql.Utility.Classes;
using MySql.Utility.Classes.MySql;
using MySqlConnector;
using System.Net.Sockets;

namespace MySql.Installer.Plugins.Server
{
  /// <summary>
  /// A MySQL Server instance installed on this machine, described by its configuration controller.
  /// </summary>
  public class LocalServerInstance : MySqlServerInstance
  {
    /// <summary>
    /// The controller holding the settings of this instance.
    /// </summary>
    private readonly ServerConfigurationController _controller;

    /// <summary>
    /// Initializes a new instance of the <see cref="LocalServerInstance"/> class.
    /// </summary>
    /// <param name="controller">The controller holding the settings of this instance.</param>
    /// <param name="user">The account used to connect; null for the configured root account.</param>
    /// <param name="port">The port of the instance; null for the configured port.</param>
    public LocalServerInstance(ServerConfigurationController controller, ServerUser user, uint? port = null)
      : base(port ?? controller.Settings.Port, user ?? CreateRootUser(controller))
    {
      _controller = controller;
    }

    /// <summary>
    /// Gets the architecture of the installed package.
    /// </summary>
    public PackageArchitecture Architecture => _controller.Package.Architecture;

    /// <summary>
    /// Gets the root password stored in the server configuration.
    /// </summary>
    public string ConfigurationRootPassword => _controller.Settings.RootPassword;

    /// <summary>
    /// Gets a value indicating whether the server runs in read-only mode, asked with the configured root account.
    /// </summary>
    public bool IsReadOnly
    {
      get
      {
        // A stopped server refuses the connection, which answers false as well.
        try
        {
          using (var connection = OpenConnection(CreateRootUser(_controller), true))
          using (var command = new MySqlCommand("SELECT @@read_only", connection))
          {
            return System.Convert.ToInt32(command.ExecuteScalar()) != 0;
          }
        }
        catch (MySqlException)
        {
          return false;
        }
      }
    }

    /// <summary>
    /// Gets a value indicating whether the port of this instance accepts a connection on this machine.
    /// </summary>
    public bool IsRunning
    {
      get
      {
        try
        {
          using (new TcpClient("localhost", (int)Port))
          {
            return true;
          }
        }
        catch (SocketException)
        {
          return false;
        }
      }
    }

    /// <summary>
    /// Gets the product name and version of the installed package.
    /// </summary>
    public string NameWithVersion => $"{_controller.Package.Product.Name} {_controller.Package.NormalizedVersion}";

    /// <summary>
    /// Gets the words for the InnoDB cluster type of this instance.
    /// </summary>
    public string TypeDescription => _controller.Settings.InnoDbClusterType.GetDescription();

    /// <summary>
    /// Checks a server ID typed by the user.
    /// </summary>
    /// <returns><see cref="string.Empty"/> when valid, otherwise the error message.</returns>
    public string ValidateServerId(string serverId)
    {
      return uint.TryParse(serverId, out var id) && id > 0
        ? string.Empty
        : $"The server ID must be a whole number from 1 to {uint.MaxValue}.";
    }

    /// <summary>
    /// Creates the configured root account of the server.
    /// </summary>
    private static ServerUser CreateRootUser(ServerConfigurationController controller)
    {
      return new ServerUser("root", controller.Settings.RootPassword, controller.Settings.DefaultAuthenticationPlugin, "localhost");
    }
  }
}
