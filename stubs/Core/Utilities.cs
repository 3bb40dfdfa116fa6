// Stand-in for the installer host's library (MySql.Installer.Core): shared input checks and the
// browser launcher.
using MySql.Installer.Core.Enums;
using MySql.Utility.Classes.MySql;
using System;
using System.Diagnostics;

namespace MySql.Installer.Core.Classes
{
  public static class Utilities
  {
    /// <summary>
    /// The shortest password accepted.
    /// </summary>
    public const int MinimumPasswordLength = 4;

    /// <summary>
    /// Checks a password and its confirmation.
    /// </summary>
    public static PasswordCheckResult CheckPasswords(string password, string confirmation)
    {
      if ((password ?? string.Empty).Length < MinimumPasswordLength)
      {
        return PasswordCheckResult.TooShort;
      }

      return password == confirmation ? PasswordCheckResult.Valid : PasswordCheckResult.NotMatch;
    }

    /// <summary>
    /// Opens the URL with the system's URL opener.
    /// </summary>
    public static void OpenBrowser(string url)
    {
      var startInfo = Environment.OSVersion.Platform == PlatformID.Unix
        ? new ProcessStartInfo("xdg-open", url) { UseShellExecute = false }
        : new ProcessStartInfo(url) { UseShellExecute = true };
      Process.Start(startInfo);
    }

    /// <returns><see cref="string.Empty"/> when valid, otherwise the error message.</returns>
    public static string ValidateHostNameOrIpAddress(string hostNameOrIpAddress)
    {
      return MySqlServerInstance.ValidateHostNameOrIpAddress(hostNameOrIpAddress);
    }

    /// <returns><see cref="string.Empty"/> when valid, otherwise the error message.</returns>
    public static string ValidatePortNumber(string port)
    {
      return MySqlServerInstance.ValidatePortNumber(port);
    }

    /// <returns><see cref="string.Empty"/> when valid, otherwise the error message.</returns>
    public static string ValidateUserName(string userName)
    {
      return MySqlServerInstance.ValidateUserName(userName, true);
    }
  }
}
