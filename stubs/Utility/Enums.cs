// Stand-in for the installer host's library (MySql.Utility): enumerations the pages use.
using System.ComponentModel;

namespace MySql.Utility.Enums
{
  public enum ConnectionResultType
  {
    [Description("Connection succeeded.")]
    Success,

    [Description("Access denied: the user name or password is wrong.")]
    WrongCredentials,

    [Description("The server could not be reached at that address and port.")]
    HostNotReachable,

    [Description("The connection failed.")]
    ConnectionError
  }

  public enum MySqlAuthenticationPluginType
  {
    Native,
    CachingSha2Password
  }
}
