/*
 * Drives the Router configuration page through its real controller and wizard window, typing into
 * its private fields and clicking its buttons as a user does. Each test builds a fresh controller,
 * turns bootstrapping on with a connection to the first test server, and reads controller.Settings
 * back after Next or Finish. The order matters: with bootstrapping on, Next stays refused until
 * the seed instance connection has been tested, and the settings are asserted only after Next.
 */
using MySql.Installer.Core.Product;
using MySql.Installer.Core.Wizard;
using MySql.Installer.Plugins.Router;
using MySql.Utility.Classes;
using MySql.Utility.Enums;
using System;
using System.Windows.Forms;
using Xunit;
using static MySql.Installer.Plugins.Tests.TestHelpers;

namespace MySql.Installer.Plugins.Tests
{
  public class RouterPageTests
  {
    /// <summary>
    /// The controller comes back through the out parameter so tests can read its Settings after the
    /// page has been left.
    /// </summary>
    private static WizardForm ShowRouterWizard(out RouterController controller)
    {
      controller = new RouterController(new Package(new Product("MySQL Router", false), new Version(8, 0, 30), PackageArchitecture.X64));
      return ShowWizard(controller);
    }

    /// <summary>
    /// Turns bootstrapping on and types the connection to the first test server.
    /// </summary>
    private static void EnterConnection(ConfigWizardPage page, string password)
    {
      Get<CheckBox>(page, "ConfigureForInnoDbClusterCheckBox").Checked = true;
      Type(page, "ClusterHostnameTextBox", "127.0.0.1");
      Type(page, "ClusterPortTextBox", Port1.ToString());
      Type(page, "ClusterUsernameTextBox", "root");
      Type(page, "ClusterPasswordTextBox", password);
    }

    [Fact]
    public void BootstrapTestsTheConnectionFillsThePortsAndNextStoresTheSettings()
    {
      using (var wizard = ShowRouterWizard(out var controller))
      {
        var page = wizard.CurrentPage;
        Assert.False(Get<TextBox>(page, "ClusterHostnameTextBox").Enabled);
        Assert.True(page.NextOk());
        EnterConnection(page, RootPassword);
        Assert.True(Get<TextBox>(page, "ClusterHostnameTextBox").Enabled);
        // One classic read-write port fills the other three with the following numbers: 7001 gives
        // 7002 classic read-only, 7003 X Protocol read-write and 7004 X Protocol read-only.
        Type(page, "ClassicReadWritePortTextBox", "7001");
        Assert.Equal("7002", Get<TextBox>(page, "ClassicReadOnlyPortTextBox").Text);
        Assert.Equal("7003", Get<TextBox>(page, "XProtocolReadWritePortTextBox").Text);
        Assert.Equal("7004", Get<TextBox>(page, "XProtocolReadOnlyPortTextBox").Text);
        // Valid fields are not enough, because the connection has not been tested yet.
        Assert.False(page.NextOk());

        var testButton = Get<Button>(page, "TestSeedInstanceConnectionButton");
        testButton.PerformClick();
        // The test result is shown as the text the connection error provider attaches to the
        // button, even on success.
        Assert.Equal(ConnectionResultType.Success.GetDescription(), Get<ErrorProvider>(page, "SeedInstanceConnectionErrorProvider").GetError(testButton));
        Assert.True(page.NextOk());
        wizard.GoNext();

        // Next leads straight to the apply page and has copied the host, credentials and all four
        // ports into Settings.
        Assert.IsType<ApplyConfigurationPage>(wizard.CurrentPage);
        var settings = controller.Settings;
        Assert.True(settings.ConfigureRouter);
        Assert.Equal("127.0.0.1", settings.Uri);
        Assert.Equal(Port1, settings.Port);
        Assert.Equal("root", settings.Username);
        Assert.Equal(RootPassword, settings.Password);
        Assert.Equal(new uint[] { 7001, 7002, 7003, 7004 }, new[] { settings.ClassicRwPort, settings.ClassicRoPort, settings.XProtocolRwPort, settings.XProtocolRoPort });
        Assert.True(controller.HasConfigurationChanges());

        wizard.GoBack();
        Assert.Equal("7001", Get<TextBox>(page, "ClassicReadWritePortTextBox").Text);
      }
    }

    [Fact]
    public void FinishDropsTheEdits()
    {
      using (var wizard = ShowRouterWizard(out var controller))
      {
        EnterConnection(wizard.CurrentPage, RootPassword);
        Get<Button>(wizard.CurrentPage, "TestSeedInstanceConnectionButton").PerformClick();
        wizard.CurrentPage.Next();
        Assert.True(controller.HasConfigurationChanges());

        // Finish throws the stored edits away: bootstrapping is off again, the classic read-write
        // port is 6446 and the window is hidden.
        wizard.Finish();

        Assert.False(controller.HasConfigurationChanges());
        Assert.False(controller.Settings.ConfigureRouter);
        Assert.Equal(6446u, controller.Settings.ClassicRwPort);
        Assert.False(wizard.Visible);
      }
    }

    [Fact]
    public void FieldChecksBlockNextButAPortInUseIsOnlyAWarning()
    {
      using (var wizard = ShowRouterWizard(out _))
      {
        var page = wizard.CurrentPage;
        var errors = Get<ErrorProvider>(page, "ValidationsErrorProvider");
        var warnings = Get<ErrorProvider>(page, "PortsErrorProvider");
        EnterConnection(page, RootPassword);
        Get<Button>(page, "TestSeedInstanceConnectionButton").PerformClick();
        Assert.True(page.NextOk());

        // Port2 belongs to a running test server, so typing one less moves the derived classic
        // read-only port onto it; with Port2 at 3307, typing 3306 gives read-only 3307. The clash
        // lands only in the ports warning provider, so Next stays allowed.
        Type(page, "ClassicReadWritePortTextBox", (Port2 - 1).ToString());
        var portInUse = Get<TextBox>(page, "ClassicReadOnlyPortTextBox");
        Assert.Contains("in use", warnings.GetError(portInUse));
        Assert.Empty(errors.GetError(portInUse));
        Assert.True(page.NextOk());

        // 70000 is above the highest TCP port, 65535, so the error label fills and Next is
        // refused.
        Type(page, "ClassicReadWritePortTextBox", "70000");
        Assert.NotEmpty(Get<Label>(page, "ClassicReadWritePortErrorLabel").Text);
        Assert.False(page.NextOk());
        Type(page, "ClassicReadWritePortTextBox", "6446");
        Assert.True(page.NextOk());

        // Tabs and line breaks are stripped from the password, and Next is refused once it
        // changes, so the earlier successful test does not carry over.
        Type(page, "ClusterPasswordTextBox", "pass\tword\r\n");
        Assert.Equal("password", Get<TextBox>(page, "ClusterPasswordTextBox").Text);
        Assert.False(page.NextOk());
        Type(page, "ClusterUsernameTextBox", string.Empty);
        Assert.NotEmpty(Get<Label>(page, "ClusterUsernameErrorLabel").Text);
        Assert.False(Get<Button>(page, "TestSeedInstanceConnectionButton").Enabled);
        Type(page, "ClusterHostnameTextBox", "bad host!");
        Assert.NotEmpty(Get<Label>(page, "ClusterHostnameErrorLabel").Text);
      }
    }

    [Fact]
    public void RefusedConnectionAndBootstrapOffKeepNextAndTheApplyPageClosed()
    {
      using (var wizard = ShowRouterWizard(out var controller))
      {
        var page = wizard.CurrentPage;
        var testButton = Get<Button>(page, "TestSeedInstanceConnectionButton");
        // A trailing space is kept in the password, so the server rejects it and the result is
        // WrongCredentials.
        EnterConnection(page, RootPassword + " ");
        testButton.PerformClick();
        Assert.Equal(ConnectionResultType.WrongCredentials.GetDescription(), Get<ErrorProvider>(page, "SeedInstanceConnectionErrorProvider").GetError(testButton));
        Assert.False(page.NextOk());

        Type(page, "ClusterPasswordTextBox", RootPassword);
        testButton.PerformClick();
        Type(page, "ClassicReadWritePortTextBox", "abc");
        Type(page, "ClusterPortTextBox", "abc");
        // Switching bootstrapping off disables the connection fields and test button, and the
        // invalid ports typed before no longer block Next on the page; the wizard still does not
        // advance, and the classic read-write port in Settings stays 6446.
        Get<CheckBox>(page, "ConfigureForInnoDbClusterCheckBox").Checked = false;
        Assert.False(Get<TextBox>(page, "ClusterHostnameTextBox").Enabled);
        Assert.False(testButton.Enabled);
        wizard.GoNext();
        Assert.Same(page, wizard.CurrentPage);
        Assert.True(page.Next());
        Assert.Equal(6446u, controller.Settings.ClassicRwPort);
      }
    }
  }
}
