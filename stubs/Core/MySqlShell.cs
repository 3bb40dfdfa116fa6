// Stand-in for the installer host's library (MySql.Installer.Core): whether the shell program that
// configures InnoDB clusters is installed.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace MySql.Installer.Core.MySqlShell
{
  public enum MySqlShellAdminAPIVerbosityLevel
  {
    [Description("None")]
    None = 0,

    [Description("Low")]
    Low = 1,

    [Description("Medium")]
    Medium = 2,

    [Description("High")]
    High = 3
  }

  public static class MySqlShell
  {
    private static bool? _requirementMet;

    /// <summary>
    /// Gets what the InnoDB cluster configuration needs on this machine.
    /// </summary>
    public static string Requirement => "The shell program 'mysqlsh' must be installed and on the PATH.";

    /// <summary>
    /// Gets a value indicating whether 'mysqlsh' is on the PATH; the answer is kept until reset.
    /// </summary>
    public static bool RequirementMet
    {
      get
      {
        if (_requirementMet == null)
        {
          var fileName = Environment.OSVersion.Platform == PlatformID.Unix ? "mysqlsh" : "mysqlsh.exe";
          _requirementMet = (Environment.GetEnvironmentVariable("PATH") ?? string.Empty)
            .Split(Path.PathSeparator)
            .Any(folder => folder.Length > 0 && File.Exists(Path.Combine(folder, fileName)));
        }

        return _requirementMet.Value;
      }
    }

    /// <summary>
    /// Forgets the cached answer of <see cref="RequirementMet"/>.
    /// </summary>
    public static void ResetRequirementMetStatus()
    {
      _requirementMet = null;
    }
  }
}
