// Stand-in for the installer host's library (MySql.Installer.Core): enumerations the pages use.
using System.ComponentModel;

namespace MySql.Installer.Core.Enums
{
  public enum PasswordCheckResult
  {
    Valid,
    TooShort,
    NotMatch
  }

  public enum InnoDbClusterType
  {
    [Description("Standalone Server")]
    None,

    [Description("Sandbox InnoDB Cluster")]
    Sandbox,

    [Description("InnoDB Cluster Seed Instance")]
    NewProduction,

    [Description("InnoDB Cluster Instance")]
    ExistingProduction
  }
}
