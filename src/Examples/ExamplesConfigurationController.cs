using MySql.Installer.Core.Controllers;
using MySql.Installer.Core.Product;
using MySql.Installer.Plugins.Server;
using System;
using System.Collections.Generic;

namespace MySql.Installer.Plugins.Examples
{
  /// <summary>
  /// Configures the examples package: creates its schemas and data on compatible local servers.
  /// </summary>
  public class ExamplesConfigurationController : ProductConfigurationController
  {
    /// <summary>
    /// The seconds each configuration step may take for one server instance.
    /// </summary>
    private const int StepTimeoutPerInstance = 60;

    /// <summary>
    /// Initializes a new instance of the <see cref="ExamplesConfigurationController"/> class.
    /// </summary>
    /// <param name="package">The examples package to configure.</param>
    public ExamplesConfigurationController(Package package)
      : base(package)
    {
      Settings = new ExamplesSettings();
      LocalServerInstances = new List<LocalServerInstance>();
      ConfigurationSteps.Add(new ConfigurationStep("Create the example schemas and data", StepTimeoutPerInstance));
      Pages.Add(new ServerAccessPage(this));
    }

    /// <summary>
    /// Gets the server instances where the examples are created.
    /// </summary>
    public List<LocalServerInstance> LocalServerInstances { get; }

    /// <summary>
    /// Gets the account used to create the examples.
    /// </summary>
    public ExamplesSettings Settings { get; }

    /// <summary>
    /// Scales each configuration step's timeout to the number of server instances.
    /// </summary>
    public void UpdateConfigStepsTimeouts()
    {
      foreach (var step in ConfigurationSteps)
      {
        step.Timeout = StepTimeoutPerInstance * Math.Max(1, LocalServerInstances.Count);
      }
    }
  }
}
