namespace MySql.Installer.Plugins.Router
{
  /// <summary>
  /// The settings of a MySQL Router bootstrapped for an InnoDB cluster.
  /// </summary>
  public class RouterSettings
  {
    /// <summary>
    /// Gets or sets a value indicating whether the router is bootstrapped for an InnoDB cluster.
    /// </summary>
    public bool ConfigureRouter { get; set; }

    /// <summary>
    /// Gets or sets the host name or IP address of the cluster's seed instance.
    /// </summary>
    public string Uri { get; set; } = string.Empty;

    /// <summary>
    /// Gets or sets the port of the cluster's seed instance.
    /// </summary>
    public uint Port { get; set; } = 3306;

    public string Username { get; set; } = string.Empty;

    public string Password { get; set; } = string.Empty;

    public uint ClassicRwPort { get; set; } = 6446;

    public uint ClassicRoPort { get; set; } = 6447;

    public uint XProtocolRwPort { get; set; } = 6448;

    public uint XProtocolRoPort { get; set; } = 6449;

    /// <summary>
    /// Creates a copy of these settings.
    /// </summary>
    public RouterSettings Clone()
    {
      return (RouterSettings)MemberwiseClone();
    }
  }
}
