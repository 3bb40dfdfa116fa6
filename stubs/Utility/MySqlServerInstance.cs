// Stand-in for the installer host's library (MySql.Utility): a server instance reached over the
// network, and the input checks shared by the pages.
using MySql.Utility.Enums;
using MySqlConnector;
using System;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;

namespace MySql.Utility.Classes.MySql
{
  public class MySqlServerInstance
  {
    /// <summary>
    /// The longest user name a server accepts.
    /// </summary>
    public const int MaxUserNameLength = 32;

    /// <summary>
    /// The longest cluster name accepted.
    /// </summary>
    public const int MaxClusterNameLength = 40;

    public MySqlServerInstance(uint port, ServerUser user)
    {
      Port = port;
      UserAccount = user;
    }

    public uint Port { get; }

    public ServerUser UserAccount { get; }

    /// <summary>
    /// Opens a connection with <see cref="UserAccount"/> and tells how it went.
    /// </summary>
    /// <param name="newConnection">Whether to open a new connection instead of taking one from the pool.</param>
    public ConnectionResultType CanConnect(bool newConnection = false)
    {
      try
      {
        using (OpenConnection(UserAccount, !newConnection))
        {
          return ConnectionResultType.Success;
        }
      }
      catch (MySqlException ex)
      {
        switch (ex.ErrorCode)
        {
          case MySqlErrorCode.AccessDenied:
          case MySqlErrorCode.DatabaseAccessDenied:
            return ConnectionResultType.WrongCredentials;

          case MySqlErrorCode.UnableToConnectToHost:
            return ConnectionResultType.HostNotReachable;

          default:
            return ConnectionResultType.ConnectionError;
        }
      }
    }

    /// <summary>
    /// Opens a connection to this instance's port with the given account.
    /// </summary>
    protected MySqlConnection OpenConnection(ServerUser user, bool pooling)
    {
      var builder = new MySqlConnectionStringBuilder
      {
        Server = string.IsNullOrEmpty(user.Host) ? "localhost" : user.Host,
        Port = Port,
        UserID = user.Username,
        Password = user.Password,
        Database = user.Database ?? string.Empty,
        Pooling = pooling,
        ConnectionTimeout = 10
      };
      var connection = new MySqlConnection(builder.ConnectionString);
      try
      {
        connection.Open();
        return connection;
      }
      catch
      {
        connection.Dispose();
        throw;
      }
    }

    /// <returns><see cref="string.Empty"/> when valid, otherwise the error message.</returns>
    public static string ValidateClusterName(string clusterName)
    {
      if (string.IsNullOrWhiteSpace(clusterName))
      {
        return "A cluster name is required.";
      }

      if (clusterName.Length > MaxClusterNameLength)
      {
        return $"The cluster name must be at most {MaxClusterNameLength} characters long.";
      }

      return char.IsDigit(clusterName[0]) || clusterName.Any(c => !char.IsLetterOrDigit(c) && c != '_' && c != ' ')
        ? "The cluster name must start with a letter or _ and hold only letters, digits, spaces and _."
        : string.Empty;
    }

    /// <returns><see cref="string.Empty"/> when valid, otherwise the error message.</returns>
    public static string ValidateHostNameOrIpAddress(string hostNameOrIpAddress)
    {
      if (string.IsNullOrWhiteSpace(hostNameOrIpAddress))
      {
        return "A host name or IP address is required.";
      }

      return IPAddress.TryParse(hostNameOrIpAddress, out _) || Uri.CheckHostName(hostNameOrIpAddress) == UriHostNameType.Dns
        ? string.Empty
        : $"'{hostNameOrIpAddress}' is not a valid host name or IP address.";
    }

    /// <param name="checkInUse">Whether a port this machine already listens on gives a message.</param>
    /// <returns><see cref="string.Empty"/> when valid, otherwise the message.</returns>
    public static string ValidatePortNumber(string port, bool checkInUse = false)
    {
      if (!uint.TryParse(port, out var portNumber) || portNumber < IPEndPoint.MinPort + 1 || portNumber > IPEndPoint.MaxPort)
      {
        return $"The port must be a number from 1 to {IPEndPoint.MaxPort}.";
      }

      return checkInUse && IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpListeners().Any(endPoint => endPoint.Port == portNumber)
        ? $"Port {portNumber} is in use by another program on this machine."
        : string.Empty;
    }

    /// <param name="required">Whether an empty user name is an error.</param>
    /// <returns><see cref="string.Empty"/> when valid, otherwise the error message.</returns>
    public static string ValidateUserName(string userName, bool required)
    {
      if (string.IsNullOrEmpty(userName))
      {
        return required ? "A user name is required." : string.Empty;
      }

      if (userName.Length > MaxUserNameLength)
      {
        return $"The user name must be at most {MaxUserNameLength} characters long.";
      }

      return userName.Any(c => char.IsWhiteSpace(c) || char.IsControl(c) || c == '@' || c == '\'')
        ? "The user name must not hold spaces, @ or quotes."
        : string.Empty;
    }

    /// <param name="required">Whether an empty password is an error.</param>
    /// <returns><see cref="string.Empty"/> when valid, otherwise the error message.</returns>
    public static string ValidatePassword(string password, bool required)
    {
      return required && string.IsNullOrEmpty(password) ? "A password is required." : string.Empty;
    }
  }
}
