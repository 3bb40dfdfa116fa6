using MySql.Installer.Core.Product;
using MySql.Installer.Core.Wizard;
using MySql.Installer.Plugins.Server;
using MySql.Utility.Classes;
using MySql.Utility.Enums;
using System;
using System.Windows.Forms;
using Xunit;
using static MySql.Installer.Plugins.Tests.TestHelpers;

namespace MySql.Installer.Plugins.Tests
{
  /// <summary>
  /// The new cluster and join cluster pages, reached through the High Availability page.
  /// </summary>
  public class ClusterPagesTests
  {
    /// <summary>
    /// Shows the server wizard, picks the cluster option and goes to its page.
    /// </summary>
    private static WizardForm ShowClusterPage(out ServerConfigurationController controller, string clusterOption)
    {
      // The shell has to count as installed before the wizard is built, because without it the
      // InnoDB cluster radio button is disabled and neither cluster page can be reached.
      SetShellInstalled(true);
      controller = new ServerConfigurationController(new Package(new Product("MySQL Server", true), new Version(8, 0, 30), PackageArchitecture.X64));
      var wizard = ShowWizard(controller);
      // The cluster option is checked first. clusterOption then names the radio button that
      // decides which cluster page is visible, so GoNext lands on that page.
      Get<RadioButton>(wizard.CurrentPage, "InnoDbClusterRadioButton").Checked = true;
      Get<RadioButton>(wizard.CurrentPage, clusterOption).Checked = true;
      wizard.GoNext();
      return wizard;
    }

    /// <summary>
    /// Returns the error that the page's ValidationsErrorProvider holds for the named control; an
    /// empty string means the control has no error.
    /// </summary>
    private static string Error(ConfigWizardPage page, string controlName)
    {
      return Get<ErrorProvider>(page, "ValidationsErrorProvider").GetError(Get<Control>(page, controlName));
    }

    [Fact]
    public void NewClusterPageStoresValidInputOnNext()
    {
      using (var wizard = ShowClusterPage(out var controller, "NewProductionClusterRadioButton"))
      {
        var page = wizard.CurrentPage;
        Assert.IsType<ServerConfigNewClusterPage>(page);
        // The defaults alone are not enough for NextOk, so the password, its repeat, the host and
        // the server id are filled in before it turns true.
        Assert.Equal("myCluster", Get<TextBox>(page, "ClusterNameTextBox").Text);
        Assert.Equal("ic", Get<TextBox>(page, "ClusterAdminUsernameTextBox").Text);
        Assert.False(page.NextOk());
        // The password has leading and trailing spaces, and the later assertion shows it is stored
        // exactly as typed, without trimming.
        Type(page, "ClusterAdminPasswordTextBox", " secret ");
        Type(page, "ClusterAdminRepeatPasswordTextbox", " secret ");
        SelectHost(page, "127.0.0.1");
        Type(page, "ServerIdTextBox", "7");
        Assert.True(page.NextOk());

        // After GoNext, the chosen host is stored both as ReportHost and as the seed instance
        // host, and the typed server id is stored as the unsigned number 7.
        wizard.GoNext();

        Assert.IsNotType<ServerConfigNewClusterPage>(wizard.CurrentPage);
        Assert.Equal("myCluster", controller.Settings.InnoDbClusterName);
        Assert.Equal("ic", controller.Settings.InnoDbClusterUsername);
        Assert.Equal(" secret ", controller.Settings.InnoDbClusterPassword);
        Assert.Equal("127.0.0.1", controller.Settings.ReportHost);
        Assert.Equal("127.0.0.1", controller.Settings.InnoDbClusterSeedInstanceHost);
        Assert.Equal(7u, controller.Settings.ServerId);
      }
    }

    [Fact]
    public void NewClusterPageShowsAnErrorPerFieldAndBlocksNext()
    {
      using (var wizard = ShowClusterPage(out _, "NewProductionClusterRadioButton"))
      {
        var page = wizard.CurrentPage;
        // "abc" shows the minimum-length label and four characters hide it. The repeat field is
        // changed before the password, so the mismatch label must be re-checked whenever either
        // field changes.
        Type(page, "ClusterAdminPasswordTextBox", "abc");
        Type(page, "ClusterAdminRepeatPasswordTextbox", "abc");
        Assert.True(Get<Label>(page, "RootPwdMinLenLabel").Visible);
        Type(page, "ClusterAdminRepeatPasswordTextbox", "abcd");
        Type(page, "ClusterAdminPasswordTextBox", "abce");
        Assert.False(Get<Label>(page, "RootPwdMinLenLabel").Visible);
        Assert.True(Get<Label>(page, "PwdNotMatchLabel").Visible);
        Type(page, "ClusterAdminRepeatPasswordTextbox", "abce");
        Assert.False(Get<Label>(page, "PwdNotMatchLabel").Visible);
        SelectHost(page, "127.0.0.1");
        Assert.True(page.NextOk());

        // A name that differs from root only in case is rejected, and its message names root. The
        // empty and spaced names below are reported through the ErrorProvider instead.
        Type(page, "ClusterAdminUsernameTextBox", "Root");
        Assert.Contains("root", Get<Label>(page, "ClusterAdminUsernameErrorLabel").Text);
        Assert.False(page.NextOk());
        Type(page, "ClusterAdminUsernameTextBox", "");
        Assert.NotEmpty(Error(page, "ClusterAdminUsernameTextBox"));
        Type(page, "ClusterAdminUsernameTextBox", "ic admin");
        Assert.NotEmpty(Error(page, "ClusterAdminUsernameTextBox"));
        Type(page, "ClusterAdminUsernameTextBox", "icadmin");

        // An empty name, a hyphen and 41 characters (one over the 40 allowed) are each rejected.
        // "my_cluster 2" passes, because underscores and spaces are allowed.
        Type(page, "ClusterNameTextBox", "");
        Assert.NotEmpty(Get<Label>(page, "ClusterNameErrorLabel").Text);
        Type(page, "ClusterNameTextBox", "my-cluster");
        Assert.NotEmpty(Error(page, "ClusterNameTextBox"));
        Type(page, "ClusterNameTextBox", new string('c', 41));
        Assert.NotEmpty(Error(page, "ClusterNameTextBox"));
        Type(page, "ClusterNameTextBox", "my_cluster 2");

        // The server id must fit an unsigned 32-bit value above zero. 4294967296 is one past
        // uint.MaxValue and is rejected, while 4294967295 is accepted. The NextOk check that
        // follows shows every field filled in above is now valid.
        Type(page, "ServerIdTextBox", "0");
        Assert.NotEmpty(Get<Label>(page, "ServerIdErrorLabel").Text);
        Type(page, "ServerIdTextBox", "4294967296");
        Assert.NotEmpty(Error(page, "ServerIdTextBox"));
        Type(page, "ServerIdTextBox", "4294967295");
        Assert.True(page.NextOk());

        var hosts = Get<ComboBox>(page, "HostAddressComboBox");
        // Setting SelectedIndex in code does not raise SelectionChangeCommitted in WinForms, so
        // the page's handler is invoked directly to simulate the user clearing the host.
        hosts.SelectedIndex = -1;
        Raise(page, "HostAddressComboBox_SelectionChangeCommitted", hosts);
        Assert.NotEmpty(Get<Label>(page, "PublicAddressErrorLabel").Text);
        Assert.False(page.NextOk());
      }
    }

    [Fact]
    public void JoinClusterPageTestsTheConnectionAndStoresInputOnNext()
    {
      using (var wizard = ShowClusterPage(out var controller, "ExistingProductionClusterRadioButton"))
      {
        var page = wizard.CurrentPage;
        Assert.IsType<ServerConfigAddToClusterPage>(page);
        Type(page, "SeedInstanceAddressTextBox", "127.0.0.1");
        Type(page, "SeedInstancePortTextBox", Port1.ToString());
        Type(page, "ClusterAdminUserNameTextBox", AdminUser);
        Type(page, "ClusterAdminPasswordTextBox", AdminPassword);
        SelectHost(page, "127.0.0.1");
        Type(page, "ServerIdTextBox", "2");
        // With every field filled in, NextOk still stays false until the seed instance connection
        // has been tested.
        Assert.False(page.NextOk());

        var testButton = Get<Button>(page, "TestSeedInstanceConnectionButton");
        testButton.PerformClick();

        // A successful test is shown on the button through its own success ErrorProvider, separate
        // from the one used for failures.
        Assert.Equal("Connection succeeded.", Get<ErrorProvider>(page, "SeedInstanceConnectionSucceedErrorProvider").GetError(testButton));
        Assert.True(page.NextOk());
        wizard.GoNext();
        Assert.Equal("127.0.0.1", controller.Settings.InnoDbClusterSeedInstanceHost);
        Assert.Equal(Port1, controller.Settings.InnoDbClusterSeedInstancePort);
        Assert.Equal(AdminUser, controller.Settings.InnoDbClusterUsername);
        Assert.Equal(AdminPassword, controller.Settings.InnoDbClusterPassword);
        Assert.Equal("127.0.0.1", controller.Settings.ReportHost);
        // A joining server reports its own configured port as SlaveReportPort.
        Assert.Equal(controller.Settings.Port, controller.Settings.SlaveReportPort);
        Assert.Equal(2u, controller.Settings.ServerId);
        // Closing the wizard and pumping the message queue must leave the stored password
        // unchanged.
        wizard.Close();
        Application.DoEvents();
        Assert.Equal(AdminPassword, controller.Settings.InnoDbClusterPassword);
      }
    }

    [Fact]
    public void JoinClusterPageReportsRefusedConnectionsAndEditsVoidTheTest()
    {
      using (var wizard = ShowClusterPage(out _, "ExistingProductionClusterRadioButton"))
      {
        var page = wizard.CurrentPage;
        var testButton = Get<Button>(page, "TestSeedInstanceConnectionButton");
        var failure = Get<ErrorProvider>(page, "SeedInstanceConnectionErrorProvider");
        // An invalid address and port 0 each put a message in their error labels. The test button
        // stays disabled while the password is still empty.
        Type(page, "SeedInstanceAddressTextBox", "bad host!");
        Assert.NotEmpty(Get<Label>(page, "SeedInstanceAddressErrorLabel").Text);
        Type(page, "SeedInstanceAddressTextBox", "127.0.0.1");
        Type(page, "SeedInstancePortTextBox", "0");
        Assert.NotEmpty(Get<Label>(page, "SeedInstancePortErrorLabel").Text);
        Type(page, "SeedInstancePortTextBox", Port1.ToString());
        Type(page, "ClusterAdminUserNameTextBox", AdminUser);
        Assert.False(testButton.Enabled);
        // A leading space makes the password wrong, which shows that it is not trimmed before
        // connecting. The refusal is shown as the WrongCredentials description and keeps NextOk
        // false.
        Type(page, "ClusterAdminPasswordTextBox", " " + AdminPassword);
        SelectHost(page, "127.0.0.1");

        testButton.PerformClick();
        Assert.Equal(ConnectionResultType.WrongCredentials.GetDescription(), failure.GetError(testButton));
        Assert.False(page.NextOk());

        Type(page, "ClusterAdminPasswordTextBox", AdminPassword);
        testButton.PerformClick();
        Assert.True(page.NextOk());
        // Any edit after a successful test voids that test: changing the port turns NextOk false
        // until a new test runs. Here the new test against a closed port reports HostNotReachable.
        Type(page, "SeedInstancePortTextBox", ClosedPort().ToString());
        Assert.False(page.NextOk());
        testButton.PerformClick();
        Assert.Equal(ConnectionResultType.HostNotReachable.GetDescription(), failure.GetError(testButton));
      }
    }
  }
}
