using MySql.Installer.Core.Classes;
using MySql.Installer.Core.Controllers;
using MySql.Installer.Core.Enums;
using MySql.Installer.Core.MySqlShell;
using MySql.Installer.Core.Product;
using MySql.Utility.Classes;
using System.Collections.Generic;

namespace MySql.Installer.Plugins.Server
{
  /// <summary>
  /// Configures a MySQL Server package: holds its settings, wizard pages and configuration steps.
  /// </summary>
  public class ServerConfigurationController : ProductConfigurationController
  {
    /// <summary>
    /// The seconds the InnoDB cluster configuration step may take.
    /// </summary>
    private const int InnoDbClusterStepTimeout = 600;

    /// <summary>
    /// The configuration step for the InnoDB cluster, when one is chosen.
    /// </summary>
    private ConfigurationStep _innoDbClusterStep;

    /// <summary>
    /// Initializes a new instance of the <see cref="ServerConfigurationController"/> class.
    /// </summary>
    /// <param name="package">The server package to configure.</param>
    /// <param name="oldSettings">The settings of an earlier configuration, or null for a server never configured.</param>
    public ServerConfigurationController(Package package, ServerSettings oldSettings = null)
      : base(package)
    {
      OldSettings = oldSettings;
      Settings = new ServerSettings();
      AdminAPIVerbosityLevel = (MySqlShellAdminAPIVerbosityLevel)InstallerConfiguration.Settings.InnoDbClusterLogLevel;
      Pages.Add(new ServerConfigGroupReplicationPage(this));
      Pages.Add(new ServerConfigSandboxSetupPage());
      Pages.Add(new ServerConfigNewClusterPage(this));
      Pages.Add(new ServerConfigAddToClusterPage(this));
      Pages.Add(new ServerConfigLocalMachinePage());
      Pages.Add(new ServerConfigXProtocolPage());
      Pages.Add(new ServerConfigUserAccountsPage());
      Pages.Add(new ServerConfigServicePage());
      Pages.Add(new ServerConfigLoggingOptionsPage());
      Pages.Add(new ServerConfigAdvancedOptionsPage());
      Pages.Add(new ServerConfigUpgradePage());
    }

    /// <summary>
    /// Gets or sets the log verbosity level of the InnoDB cluster configuration.
    /// </summary>
    public MySqlShellAdminAPIVerbosityLevel AdminAPIVerbosityLevel { get; set; }

    /// <summary>
    /// Gets the settings of an earlier configuration; null for a server never configured.
    /// </summary>
    public ServerSettings OldSettings { get; }

    /// <summary>
    /// Gets the settings being configured.
    /// </summary>
    public ServerSettings Settings { get; }

    /// <summary>
    /// Gets the local server instances this package holds: the one its settings describe.
    /// </summary>
    public List<LocalServerInstance> GetInstalledLocalServerInstances()
    {
      return new List<LocalServerInstance> { new LocalServerInstance(this, null) };
    }

    /// <summary>
    /// Turns the group replication server settings on or off.
    /// </summary>
    public void SetGroupReplicationServerSettings(bool enable)
    {
      Settings.GroupReplicationEnabled = enable;
    }

    /// <summary>
    /// Keeps the InnoDB cluster step in <see cref="ProductConfigurationController.ConfigurationSteps"/> matching the chosen cluster type.
    /// </summary>
    /// <param name="removeOnly">Whether the step is only removed, whatever the cluster type.</param>
    public void UpdateInnoDbClusterConfigSteps(bool removeOnly)
    {
      ConfigurationSteps.Remove(_innoDbClusterStep);
      _innoDbClusterStep = null;
      if (removeOnly || Settings.InnoDbClusterType == InnoDbClusterType.None)
      {
        return;
      }

      _innoDbClusterStep = new ConfigurationStep($"Configure the {Settings.InnoDbClusterType.GetDescription()}", InnoDbClusterStepTimeout);
      ConfigurationSteps.Add(_innoDbClusterStep);
    }
  }
}
