namespace MySql.Installer.Plugins.Examples
{
  /// <summary>
  /// The account used to create the example schemas and data.
  /// </summary>
  public class ExamplesSettings
  {
    public string Username { get; set; }

    public string Password { get; set; }
  }
}
