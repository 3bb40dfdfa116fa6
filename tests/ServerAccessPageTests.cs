/*
 * Tests the Examples configuration page, which lists installed servers, lets the user pick
 * instances and checks the credentials against each before Next. Servers are registered as
 * version, port and root password strings through PluginHost.Program, and the page lists those
 * sharing the package's major and minor version. The constructor and Dispose clear
 * ProductManager.InstalledPackages around each test so registrations from one test don't reach the
 * next. The checks connect to real test servers on Port1 and Port2, and the last test runs the
 * whole plugin host with a timer answering the wizard.
 */
using MySql.Installer.Core.Product;
using MySql.Installer.Core.Wizard;
using MySql.Installer.Plugins.Examples;
using MySqlConnector;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MySql.Installer.Plugins.Tests.TestHelpers;

namespace MySql.Installer.Plugins.Tests
{
  public class ServerAccessPageTests : IDisposable
  {
    public ServerAccessPageTests()
    {
      ProductManager.InstalledPackages.Clear();
    }

    public void Dispose()
    {
      ProductManager.InstalledPackages.Clear();
    }

    /// <summary>
    /// Version 10.11.0 by default, so 10.11.x servers count as compatible while 10.6 or 8.0 servers
    /// do not.
    /// </summary>
    private static WizardForm ShowExamplesWizard(out ExamplesConfigurationController controller, string version = "10.11.0")
    {
      controller = new ExamplesConfigurationController(new Package(new Product("Examples", false), new Version(version), PackageArchitecture.X86));
      return ShowWizard(controller);
    }

    private static ListView Instances(ConfigWizardPage page)
    {
      return Get<ListView>(page, "CompatibleServersListView");
    }

    /// <summary>
    /// Unchecks and checks an item again, as a user does to have the credentials filled in.
    /// </summary>
    private static void Recheck(ListViewItem item)
    {
      item.Checked = false;
      item.Checked = true;
    }

    /// <summary>
    /// Opens a root connection to one test server and sets its global read_only flag, passed as a
    /// parameter: 1 for on, 0 for off.
    /// </summary>
    private static void SetReadOnly(uint port, bool readOnly)
    {
      using (var connection = new MySqlConnection($"Server=127.0.0.1;Port={port};User ID=root;Password={RootPassword}"))
      {
        connection.Open();
        var command = new MySqlCommand("SET GLOBAL read_only = @readOnly", connection);
        command.Parameters.AddWithValue("@readOnly", readOnly ? 1 : 0);
        command.ExecuteNonQuery();
      }
    }

    [Fact]
    public void ChecksBothCompatibleInstancesAndNextStoresTheCredentials()
    {
      PluginHost.Program.RegisterInstalledServer($"10.11.5:{Port1}:{RootPassword}");
      PluginHost.Program.RegisterInstalledServer($"10.11.7:{Port2}:{RootPassword}");
      // Also on Port1, but 10.6 differs in minor version, so it does not appear in the list.
      PluginHost.Program.RegisterInstalledServer($"10.6.1:{Port1}:{RootPassword}");
      using (var wizard = ShowExamplesWizard(out var controller))
      {
        var page = wizard.CurrentPage;
        var items = Instances(page).Items.Cast<ListViewItem>().ToList();
        // Sub-item 2 is the port column and sub-item 5 the status column; the two compatible
        // servers appear in registration order and start checked.
        Assert.Equal(new[] { Port1.ToString(), Port2.ToString() }, items.Select(item => item.SubItems[2].Text));
        Assert.All(items, item => Assert.True(item.Checked));
        Assert.All(items, item => Assert.Equal("Running", item.SubItems[5].Text));
        // Unchecking and checking again fills in root and the root password, yet Next stays
        // refused until the Check button has run.
        Recheck(items[0]);
        Assert.Equal("root", Get<TextBox>(page, "ExistingUserTextBox").Text);
        Assert.Equal(RootPassword, Get<TextBox>(page, "ExistingRootPasswordTextBox").Text);
        Assert.False(page.NextOk());
        // The leading space is trimmed: after Next the stored username is plain root.
        Get<TextBox>(page, "ExistingUserTextBox").Text = " root";

        Get<Button>(page, "CheckButton").PerformClick();

        Assert.All(items, item => Assert.Equal("Connection succeeded", item.SubItems[5].Text));
        Assert.Equal("All connections succeeded.", Get<Label>(page, "CheckResultLabel").Text);
        Assert.True(page.NextOk());
        wizard.GoNext();
        Assert.Equal("root", controller.Settings.Username);
        Assert.Equal(RootPassword, controller.Settings.Password);
        Assert.Equal(2, controller.LocalServerInstances.Count);
        // Both instances are kept, and the single step carries a timeout of 120 here, while the
        // one-server plugin host run at the end prints 60 s.
        Assert.Equal(120, controller.ConfigurationSteps.Single().Timeout);
      }
    }

    [Fact]
    public void ReadOnlyInstancesAreHiddenUntilAskedFor()
    {
      PluginHost.Program.RegisterInstalledServer($"10.11.5:{Port1}:{RootPassword}");
      PluginHost.Program.RegisterInstalledServer($"10.11.7:{Port2}:{RootPassword}");
      // A read-only server is left out of the list; the finally block turns read_only off again so
      // later tests see a writable server.
      SetReadOnly(Port2, true);
      try
      {
        using (var wizard = ShowExamplesWizard(out _))
        {
          var page = wizard.CurrentPage;
          Assert.Equal(new[] { Port1.ToString() }, Instances(page).Items.Cast<ListViewItem>().Select(item => item.SubItems[2].Text));
          // Showing all instances brings the read-only one back, but unchecked.
          Get<CheckBox>(page, "ShowAllInstancesCheckBox").Checked = true;
          var readOnlyItem = Instances(page).Items.Cast<ListViewItem>().Single(item => item.SubItems[2].Text == Port2.ToString());
          Assert.False(readOnlyItem.Checked);
        }
      }
      finally
      {
        SetReadOnly(Port2, false);
      }
    }

    [Fact]
    public void WrongPasswordAndStoppedInstancesFailTheirCheck()
    {
      PluginHost.Program.RegisterInstalledServer($"10.11.5:{Port1}:{RootPassword}");
      // ClosedPort yields a port nothing listens on, so this instance shows as Stopped and starts
      // unchecked.
      PluginHost.Program.RegisterInstalledServer($"10.11.7:{ClosedPort()}:{RootPassword}");
      using (var wizard = ShowExamplesWizard(out var controller))
      {
        var page = wizard.CurrentPage;
        var items = Instances(page).Items.Cast<ListViewItem>().ToList();
        Assert.Equal("Stopped", items[1].SubItems[5].Text);
        Assert.False(items[1].Checked);
        items[1].Checked = true;
        Get<TextBox>(page, "ExistingUserTextBox").Text = "root";
        Get<TextBox>(page, "ExistingRootPasswordTextBox").Text = RootPassword;
        Get<Button>(page, "CheckButton").PerformClick();
        // One success out of two checked instances is enough for Next, and the stopped one reads
        // Connection failed.
        Assert.Equal("Some connections succeeded.", Get<Label>(page, "CheckResultLabel").Text);
        Assert.Equal("Connection failed", items[1].SubItems[5].Text);
        Assert.True(page.NextOk());

        // Editing the password refuses Next at once; rerunning the check then fails every
        // instance, and since Next is never taken LocalServerInstances stays empty.
        Get<TextBox>(page, "ExistingRootPasswordTextBox").Text = "wrong-password";
        Assert.False(page.NextOk());
        Get<Button>(page, "CheckButton").PerformClick();
        Assert.Equal("All connections failed.", Get<Label>(page, "CheckResultLabel").Text);
        Assert.False(page.NextOk());
        Assert.Empty(controller.LocalServerInstances);
      }
    }

    [Fact]
    public void NoCompatibleServerShowsAnErrorAndKeepsCheckDisabled()
    {
      PluginHost.Program.RegisterInstalledServer($"10.11.5:{Port1}:{RootPassword}");
      string dialogText = null;
      // Assigned inside the lambda because creating the wizard opens a modal version-mismatch
      // dialog that CloseDialogOf closes; the finally block disposes it even when an assertion
      // fails.
      WizardForm wizard = null;
      try
      {
        dialogText = CloseDialogOf(() => wizard = ShowExamplesWizard(out _, "8.0.30"));
        Assert.Contains("same major and minor version", dialogText);
        Assert.Empty(Instances(wizard.CurrentPage).Items);
        Assert.False(Get<Button>(wizard.CurrentPage, "CheckButton").Enabled);
        Assert.False(wizard.CurrentPage.NextOk());
      }
      finally
      {
        wizard?.Dispose();
      }
    }

    [Fact]
    public void PluginHostRegistersTheServersRunsTheWizardAndPrintsItsSettings()
    {
      var output = new StringWriter();
      var standardOutput = Console.Out;
      Console.SetOut(output);
      using (var timer = new Timer { Interval = 300 })
      {
        // Main runs the wizard itself, so this timer fills the credentials, checks, moves next and
        // finishes once the wizard lists its single instance; stopping the timer first keeps a
        // later tick from repeating the sequence.
        timer.Tick += (sender, e) =>
        {
          var wizard = Application.OpenForms.OfType<WizardForm>().FirstOrDefault();
          if (wizard != null && Instances(wizard.CurrentPage).Items.Count == 1)
          {
            timer.Stop();
            Get<TextBox>(wizard.CurrentPage, "ExistingUserTextBox").Text = "root";
            Get<TextBox>(wizard.CurrentPage, "ExistingRootPasswordTextBox").Text = RootPassword;
            Get<Button>(wizard.CurrentPage, "CheckButton").PerformClick();
            wizard.GoNext();
            wizard.Finish();
          }
        };
        timer.Start();
        try
        {
          Assert.Equal(0, PluginHost.Program.Main(new[] { "examples", "--version", "10.11.0", "--server", $"10.11.5:{Port1}:{RootPassword}" }));
        }
        finally
        {
          Console.SetOut(standardOutput);
        }
      }

      var lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
      Assert.Contains("Wizard: OK", lines);
      Assert.Contains("Settings.Username: root", lines);
      // The password is reported only as set, never printed.
      Assert.Contains("Settings.Password: (set)", lines);
      Assert.Contains("Step: Create the example schemas and data (timeout 60 s)", lines);
    }
  }
}
