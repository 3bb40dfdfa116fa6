// Stand-in for the installer host's library (MySql.Installer.Core): the base of the plug-in's
// controllers, and the configuration step the host runs.
using MySql.Installer.Core.Product;
using MySql.Installer.Core.Wizard;
using System.Collections.Generic;

namespace MySql.Installer.Core.Controllers
{
  /// <summary>
  /// Holds the wizard pages and configuration steps of one package.
  /// </summary>
  public class ProductConfigurationController
  {
    public ProductConfigurationController(Package package)
    {
      Package = package;
      Pages = new List<ConfigWizardPage>();
      ConfigurationSteps = new List<ConfigurationStep>();
    }

    public Package Package { get; }

    public List<ConfigWizardPage> Pages { get; }

    public List<ConfigurationStep> ConfigurationSteps { get; }
  }

  /// <summary>
  /// A configuration step: what it does and how many seconds it may take.
  /// </summary>
  public class ConfigurationStep
  {
    public ConfigurationStep(string description, int timeout)
    {
      Description = description;
      Timeout = timeout;
    }

    public string Description { get; }

    public int Timeout { get; set; }
  }
}
