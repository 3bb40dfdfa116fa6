// Stand-in for the installer host's library (MySql.Installer.Core): the installer's own settings,
// kept in a small file that is read back on the next start.
using System;
using System.IO;
using System.Linq;

namespace MySql.Installer.Core.Classes
{
  public class InstallerSettings
  {
    /// <summary>
    /// Gets or sets the log verbosity level used when configuring an InnoDB cluster.
    /// </summary>
    public int InnoDbClusterLogLevel { get; set; } = 1;
  }

  public static class InstallerConfiguration
  {
    /// <summary>
    /// The file holding the settings, one "Name=value" line each.
    /// </summary>
    public static readonly string FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MySQL", "installer.config");

    static InstallerConfiguration()
    {
      Settings = new InstallerSettings();
      if (!File.Exists(FilePath))
      {
        return;
      }

      var line = File.ReadAllLines(FilePath).FirstOrDefault(l => l.StartsWith(nameof(InstallerSettings.InnoDbClusterLogLevel) + "="));
      if (line != null && int.TryParse(line.Substring(line.IndexOf('=') + 1), out var level))
      {
        Settings.InnoDbClusterLogLevel = level;
      }
    }

    public static InstallerSettings Settings { get; }

    /// <summary>
    /// Writes the settings to <see cref="FilePath"/>.
    /// </summary>
    public static void Save()
    {
      Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
      File.WriteAllText(FilePath, $"{nameof(InstallerSettings.InnoDbClusterLogLevel)}={Settings.InnoDbClusterLogLevel}{Environment.NewLine}");
    }
  }
}
