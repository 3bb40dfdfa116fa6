/*
 * Checks the High Availability page, the first page the server wizard shows. The tests cover which
 * server pages each choice makes visible, what GoNext writes to the controller's settings and to
 * the installer configuration file, how the cluster option depends on the shell being installed,
 * and whether its documentation links reach the system's URL opener. Each test builds its own
 * controller for an 8.0.30 x64 server package and shows it in a wizard.
 */
using MySql.Installer.Core.Classes;
using MySql.Installer.Core.Enums;
using MySql.Installer.Core.MySqlShell;
using MySql.Installer.Core.Product;
using MySql.Installer.Core.Wizard;
using MySql.Installer.Plugins.Server;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MySql.Installer.Plugins.Tests.TestHelpers;

namespace MySql.Installer.Plugins.Tests
{
  public class HighAvailabilityPageTests
  {
    private static ServerConfigurationController NewController()
    {
      return new ServerConfigurationController(new Package(new Product("MySQL Server", true), new Version(8, 0, 30), PackageArchitecture.X64));
    }

    /// <summary>
    /// Finds the one page of type T among the controller's pages and returns its PageVisible flag.
    /// Single throws if no such page exists or if there are several.
    /// </summary>
    private static bool IsVisible<T>(ServerConfigurationController controller)
    {
      return controller.Pages.OfType<T>().Cast<ConfigWizardPage>().Single().PageVisible;
    }

    [Fact]
    public void NewClusterChoiceShowsItsPageAndNextStoresTheClusterSettings()
    {
      SetShellInstalled(true);
      var controller = NewController();
      using (var wizard = ShowWizard(controller))
      {
        var page = wizard.CurrentPage;
        Get<RadioButton>(page, "InnoDbClusterRadioButton").Checked = true;
        Get<RadioButton>(page, "NewProductionClusterRadioButton").Checked = true;
        // A new production cluster shows the new-cluster page, hides the join page and keeps the
        // logging options page.
        Assert.True(IsVisible<ServerConfigNewClusterPage>(controller));
        Assert.False(IsVisible<ServerConfigAddToClusterPage>(controller));
        Assert.True(IsVisible<ServerConfigLoggingOptionsPage>(controller));
        Get<ComboBox>(page, "InnoDbClusterLogVerbosityLevelComboBox").SelectedValue = MySqlShellAdminAPIVerbosityLevel.High;

        wizard.GoNext();

        Assert.IsType<ServerConfigNewClusterPage>(wizard.CurrentPage);
        // GoNext uses the default port 3306 as the seed instance port too, turns group replication
        // on and adds a configuration step for the seed instance.
        Assert.Equal(3306u, controller.Settings.Port);
        Assert.Equal(3306u, controller.Settings.InnoDbClusterSeedInstancePort);
        Assert.True(controller.Settings.GroupReplicationEnabled);
        Assert.Contains(controller.ConfigurationSteps, step => step.Description.Contains("Seed Instance"));
        // The High verbosity level is written as 3 to the installer configuration file. A second
        // controller reads it back, which shows the value outlives the controller that set it.
        Assert.Contains("InnoDbClusterLogLevel=3", File.ReadAllText(InstallerConfiguration.FilePath));
        Assert.Equal(MySqlShellAdminAPIVerbosityLevel.High, NewController().AdminAPIVerbosityLevel);
      }
    }

    [Fact]
    public void SandboxHidesTheOtherServerPagesAndStandaloneShowsThem()
    {
      SetShellInstalled(true);
      var controller = NewController();
      using (var wizard = ShowWizard(controller))
      {
        var page = wizard.CurrentPage;
        Get<RadioButton>(page, "InnoDbClusterRadioButton").Checked = true;
        Get<RadioButton>(page, "SandboxClusterRadioButton").Checked = true;
        Assert.True(IsVisible<ServerConfigSandboxSetupPage>(controller));
        Assert.False(IsVisible<ServerConfigLocalMachinePage>(controller));
        Assert.False(IsVisible<ServerConfigUpgradePage>(controller));
        wizard.GoNext();
        Assert.IsType<ServerConfigSandboxSetupPage>(wizard.CurrentPage);
        // A sandbox moves the server to port 3310 and leaves group replication off.
        Assert.Equal(3310u, controller.Settings.Port);
        Assert.False(controller.Settings.GroupReplicationEnabled);
        Assert.Equal(InnoDbClusterType.Sandbox, controller.Settings.InnoDbClusterType);

        // GoBack keeps the sandbox choice. Switching to a standalone server then restores the
        // local machine page, clears the configuration steps and puts the port back to 3306.
        wizard.GoBack();
        Assert.True(Get<RadioButton>(page, "SandboxClusterRadioButton").Checked);
        Get<RadioButton>(page, "StandaloneServerRadioButton").Checked = true;
        Assert.False(IsVisible<ServerConfigSandboxSetupPage>(controller));
        Assert.True(IsVisible<ServerConfigLocalMachinePage>(controller));
        Assert.Empty(controller.ConfigurationSteps);
        wizard.GoNext();
        Assert.IsType<ServerConfigLocalMachinePage>(wizard.CurrentPage);
        Assert.Equal(3306u, controller.Settings.Port);
      }
    }

    [Fact]
    public void WithoutTheShellTheClusterOptionIsDisabledAndTheLinkSaysWhy()
    {
      SetShellInstalled(false);
      using (var wizard = ShowWizard(NewController()))
      {
        var page = wizard.CurrentPage;
        Assert.False(Get<RadioButton>(page, "InnoDbClusterRadioButton").Enabled);
        // The requirement link opens a dialog whose text names mysqlsh. Opening it does not change
        // the choice, so the standalone option stays checked.
        var dialogText = CloseDialogOf(() => ClickLink(Get<LinkLabel>(page, "ResolveRequirementLinkLabel")));
        Assert.Contains("mysqlsh", dialogText);
        Assert.True(Get<RadioButton>(page, "StandaloneServerRadioButton").Checked);
      }
    }

    [Fact]
    public void DocumentationLinksOpenTheBrowser()
    {
      var folder = Path.Combine(Path.GetTempPath(), "plugin-tests-opener");
      var opened = Path.Combine(folder, "opened.txt");
      Directory.CreateDirectory(folder);
      File.Delete(opened);
      // A fake xdg-open script placed first on PATH appends each URL it is given to opened.txt,
      // one per line. chmod makes the script executable.
      File.WriteAllText(Path.Combine(folder, "xdg-open"), $"#!/bin/sh\necho \"$1\" >> '{opened}'\n");
      System.Diagnostics.Process.Start("chmod", $"+x '{folder}/xdg-open'").WaitForExit();
      var path = Environment.GetEnvironmentVariable("PATH");
      Environment.SetEnvironmentVariable("PATH", folder + Path.PathSeparator + path);
      SetShellInstalled(true);
      try
      {
        using (var wizard = ShowWizard(NewController()))
        {
          var page = wizard.CurrentPage;
          Get<RadioButton>(page, "InnoDbClusterRadioButton").Checked = true;
          ClickLink(Get<LinkLabel>(page, "SandboxClusterDescriptionLinkLabel"));
          ClickLink(Get<LinkLabel>(page, "InnoDbClusterNotesLinkLabel"));
          // The opener runs as a separate process, so the test polls up to 50 times at 100 ms
          // each, five seconds in all, until both URLs have been written.
          for (var i = 0; i < 50 && (!File.Exists(opened) || File.ReadAllLines(opened).Length < 2); i++)
          {
            Thread.Sleep(100);
          }

          var urls = File.ReadAllLines(opened);
          Assert.Contains(urls, url => url.EndsWith("innodb-cluster-sandbox-deployment.html"));
          Assert.Contains(urls, url => url.EndsWith("innodb-cluster-userguide.html"));
        }
      }
      finally
      {
        // PATH is restored even when an assertion fails, so later tests see the real opener.
        Environment.SetEnvironmentVariable("PATH", path);
      }
    }
  }
}
