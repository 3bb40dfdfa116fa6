using MySql.Installer.Core.Wizard;

namespace MySql.Installer.Plugins.Server
{
  // The server configuration pages below belong to the wider server wizard; in this plug-in part
  // each holds only its caption, so the High Availability page can show and hide them.

  public class ServerConfigSandboxSetupPage : ConfigWizardPage
  {
    public ServerConfigSandboxSetupPage() { Caption = "Sandbox InnoDB Cluster Setup"; }
  }

  public class ServerConfigLocalMachinePage : ConfigWizardPage
  {
    public ServerConfigLocalMachinePage() { Caption = "Type and Networking"; }
  }

  public class ServerConfigXProtocolPage : ConfigWizardPage
  {
    public ServerConfigXProtocolPage() { Caption = "X Protocol"; }
  }

  public class ServerConfigUserAccountsPage : ConfigWizardPage
  {
    public ServerConfigUserAccountsPage() { Caption = "Accounts and Roles"; }
  }

  public class ServerConfigServicePage : ConfigWizardPage
  {
    public ServerConfigServicePage() { Caption = "Windows Service"; }
  }

  public class ServerConfigLoggingOptionsPage : ConfigWizardPage
  {
    public ServerConfigLoggingOptionsPage() { Caption = "Logging Options"; }
  }

  public class ServerConfigAdvancedOptionsPage : ConfigWizardPage
  {
    public ServerConfigAdvancedOptionsPage() { Caption = "Advanced Options"; }
  }

  public class ServerConfigUpgradePage : ConfigWizardPage
  {
    public ServerConfigUpgradePage() { Caption = "Upgrade"; }
  }
}
