// Stand-in for the installer host's library (MySql.Utility): a server account.
using MySql.Utility.Enums;

namespace MySql.Utility.Classes.MySql
{
  public class ServerUser
  {
    public ServerUser(string username, string password, MySqlAuthenticationPluginType authenticationPlugin, string host, string database = null)
    {
      Username = username;
      Password = password;
      AuthenticationPlugin = authenticationPlugin;
      Host = host;
      Database = database;
    }

    public string Username { get; set; }

    public string Password { get; set; }

    public MySqlAuthenticationPluginType AuthenticationPlugin { get; }

    /// <summary>
    /// Gets the host the account connects to; localhost when empty.
    /// </summary>
    public string Host { get; }

    /// <summary>
    /// Gets the default database of the connection, if any.
    /// </summary>
    public string Database { get; }
  }
}
