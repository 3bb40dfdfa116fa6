using MySql.Installer.Core.Enums;
using MySql.Utility.Enums;

namespace MySql.Installer.Plugins.Server
{
  /// <summary>
  /// The settings of a MySQL Server instance being configured.
  /// </summary>
  public class ServerSettings
  {
    /// <summary>
    /// Gets or sets the port the server listens on.
    /// </summary>
    public uint Port { get; set; } = 3306;

    /// <summary>
    /// Gets or sets the password of the server's root account.
    /// </summary>
    public string RootPassword { get; set; }

    /// <summary>
    /// Gets or sets the server ID; null when none was set.
    /// </summary>
    public uint? ServerId { get; set; }

    /// <summary>
    /// Gets or sets the host address this instance reports to the cluster.
    /// </summary>
    public string ReportHost { get; set; }

    /// <summary>
    /// Gets or sets the port this instance reports to the cluster.
    /// </summary>
    public uint SlaveReportPort { get; set; }

    /// <summary>
    /// Gets or sets the authentication plugin for new accounts.
    /// </summary>
    public MySqlAuthenticationPluginType DefaultAuthenticationPlugin { get; set; } = MySqlAuthenticationPluginType.Native;

    /// <summary>
    /// Gets or sets a value indicating whether the group replication server settings are turned on.
    /// </summary>
    public bool GroupReplicationEnabled { get; set; }

    /// <summary>
    /// Gets or sets the kind of InnoDB cluster this instance takes part in.
    /// </summary>
    public InnoDbClusterType InnoDbClusterType { get; set; } = InnoDbClusterType.None;

    public string InnoDbClusterName { get; set; }

    public string InnoDbClusterUsername { get; set; }

    public string InnoDbClusterPassword { get; set; }

    public string InnoDbClusterSeedInstanceHost { get; set; }

    public uint InnoDbClusterSeedInstancePort { get; set; } = 3306;

    public int InnoDbClusterSandboxInstancesCount { get; set; }
  }
}
