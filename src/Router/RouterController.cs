using MySql.Installer.Core.Controllers;
using MySql.Installer.Core.Product;
using System.Linq;

namespace MySql.Installer.Plugins.Router
{
  /// <summary>
  /// Configures a MySQL Router package.
  /// </summary>
  public class RouterController : ProductConfigurationController
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="RouterController"/> class.
    /// </summary>
    /// <param name="package">The router package to configure.</param>
    public RouterController(Package package)
      : base(package)
    {
      OldSettings = new RouterSettings();
      Settings = OldSettings.Clone();
      Pages.Add(new RouterConfigurationPage(this));
    }

    /// <summary>
    /// Gets the settings of the last applied configuration.
    /// </summary>
    public RouterSettings OldSettings { get; }

    /// <summary>
    /// Gets the settings being edited.
    /// </summary>
    public RouterSettings Settings { get; private set; }

    /// <summary>
    /// Tells whether the edited settings differ from the last applied ones.
    /// </summary>
    public bool HasConfigurationChanges()
    {
      return typeof(RouterSettings).GetProperties().Any(property => !Equals(property.GetValue(Settings), property.GetValue(OldSettings)));
    }

    /// <summary>
    /// Drops the edits: the settings go back to the last applied ones.
    /// </summary>
    public void SkipConfiguration()
    {
      Settings = OldSettings.Clone();
    }
  }
}
