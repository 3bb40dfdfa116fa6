/*
 * Runs one configuration wizard from the command line. Installed servers come from --server
 * options and then from PLUGINHOST_SERVERS, and each is registered with its own server controller.
 * The first argument then picks the controller for the package being configured, and that package
 * is linked to it and added to the installed packages. After the wizard form closes, the
 * controller's settings and steps are printed.
 */
using MySql.Installer.Core.Controllers;
using MySql.Installer.Core.Product;
using MySql.Installer.Core.Wizard;
using MySql.Installer.Plugins.Examples;
using MySql.Installer.Plugins.Router;
using MySql.Installer.Plugins.Server;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PluginHost
{
  /// <summary>
  /// Does the installer host's part: registers the installed packages, creates a controller and runs the wizard with its pages.
  /// </summary>
  public static class Program
  {
    private const string Usage = "usage: PluginHost server|router|examples [--version X.Y.Z] [--server VERSION:PORT:ROOTPASSWORD]...\n"
      + "Installed servers may also be given in PLUGINHOST_SERVERS, separated by spaces.";

    [STAThread]
    public static int Main(string[] args)
    {
      var product = args.FirstOrDefault();
      // Only the last --version value counts, and 8.0.0 is used when none is given.
      var version = new Version(GetOptions(args, "--version").LastOrDefault() ?? "8.0.0");
      // Options come before the environment entries, so with "--server 8.0.30:3307:pw" and
      // PLUGINHOST_SERVERS="5.7.40:3306", the 3307 instance is registered first.
      var servers = GetOptions(args, "--server")
        .Concat((Environment.GetEnvironmentVariable("PLUGINHOST_SERVERS") ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
      foreach (var server in servers)
      {
        // The servers are registered before the wizard controller exists, so the installed list
        // holds them ahead of the configured package.
        RegisterInstalledServer(server);
      }

      ProductConfigurationController wizardController;
      switch (product)
      {
        case "server":
          wizardController = new ServerConfigurationController(new Package(new Product("MySQL Server", true), version, PackageArchitecture.X64));
          break;

        case "router":
          wizardController = new RouterController(new Package(new Product("MySQL Router", false), version, PackageArchitecture.X64));
          break;

        case "examples":
          wizardController = new ExamplesConfigurationController(new Package(new Product("MySQL Examples and Samples", false), version, PackageArchitecture.X86));
          break;

        default:
          Console.Error.WriteLine(Usage);
          return 2;
      }

      // The package is built before its controller, so the link back to the controller is set
      // here.
      wizardController.Package.Controller = wizardController;
      ProductManager.InstalledPackages.Add(wizardController.Package);
      Application.EnableVisualStyles();
      using (var wizard = new WizardForm(wizardController))
      {
        Application.Run(wizard);
        Console.WriteLine($"Wizard: {wizard.DialogResult}");
      }

      PrintResults(wizardController);
      return 0;
    }

    /// <summary>
    /// Registers an installed server instance, given as VERSION:PORT:ROOTPASSWORD, with its own controller.
    /// </summary>
    public static Package RegisterInstalledServer(string server)
    {
      // At most three parts are taken, so a password with colons stays whole: "8.0.30:3307:a:b"
      // gives the password "a:b".
      var parts = server.Split(new[] { ':' }, 3);
      var package = new Package(new Product("MySQL Server", true), new Version(parts[0]), PackageArchitecture.X64);
      var settings = new ServerSettings { Port = uint.Parse(parts[1]), RootPassword = parts.Length > 2 ? parts[2] : string.Empty };
      var controller = new ServerConfigurationController(package, settings);
      // The parsed settings become OldSettings, and copying them into the fresh Settings makes
      // both start with the same port and password.
      controller.Settings.Port = settings.Port;
      controller.Settings.RootPassword = settings.RootPassword;
      package.Controller = controller;
      ProductManager.InstalledPackages.Add(package);
      return package;
    }

    /// <summary>
    /// Returns the values that follow each occurrence of the option.
    /// </summary>
    private static IEnumerable<string> GetOptions(string[] args, string option)
    {
      // Each option maps to the argument after it, or to null when it is last, and the nulls are
      // then dropped: ["server","--version","8.0.1","--version"] yields only "8.0.1".
      return args.Select((arg, index) => arg == option && index + 1 < args.Length ? args[index + 1] : null).Where(value => value != null);
    }

    /// <summary>
    /// Prints the controller's settings and configuration steps, one line each.
    /// </summary>
    private static void PrintResults(ProductConfigurationController controller)
    {
      // Settings is found by reflection because the base controller has no such property, so each
      // controller's own settings type decides which lines print.
      var settings = controller.GetType().GetProperty("Settings").GetValue(controller);
      foreach (var property in settings.GetType().GetProperties())
      {
        var value = property.GetValue(settings);
        // Passwords are only said to be set, not shown.
        Console.WriteLine($"Settings.{property.Name}: {(property.Name.Contains("Password") && !string.IsNullOrEmpty(value as string) ? "(set)" : value)}");
      }

      foreach (var step in controller.ConfigurationSteps)
      {
        Console.WriteLine($"Step: {step.Description} (timeout {step.Timeout} s)");
      }
    }
  }
}
