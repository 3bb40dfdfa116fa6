using MySql.Installer.Core.MySqlShell;
using MySql.Installer.Core.Wizard;
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MySql.Installer.Plugins.Tests
{
  /// <summary>
  /// Drives the pages as a user does: through the real controllers inside the stand-in wizard window.
  /// </summary>
  internal static class TestHelpers
  {
    public static uint Port1 => uint.Parse(Environment.GetEnvironmentVariable("TEST_DB_PORT1"));

    public static uint Port2 => uint.Parse(Environment.GetEnvironmentVariable("TEST_DB_PORT2"));

    public static string RootPassword => Environment.GetEnvironmentVariable("TEST_DB_ROOT_PASSWORD");

    public static string AdminUser => Environment.GetEnvironmentVariable("TEST_DB_ADMIN_USER");

    public static string AdminPassword => Environment.GetEnvironmentVariable("TEST_DB_ADMIN_PASSWORD");

    /// <summary>
    /// Shows the wizard window of a controller; its first page is activated.
    /// </summary>
    public static WizardForm ShowWizard(Core.Controllers.ProductConfigurationController controller)
    {
      var wizard = new WizardForm(controller);
      wizard.Show();
      Application.DoEvents();
      return wizard;
    }

    public static T Get<T>(object page, string fieldName)
    {
      return (T)page.GetType().GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
    }

    /// <summary>
    /// Calls a private event handler of a page, as the wired event does.
    /// </summary>
    public static void Raise(object page, string handlerName, object sender, EventArgs e = null)
    {
      page.GetType().GetMethod(handlerName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new[] { sender, e ?? EventArgs.Empty });
    }

    /// <summary>
    /// Sets a text box and validates it, as leaving the box does.
    /// </summary>
    public static void Type(object page, string textBoxName, string text)
    {
      var textBox = Get<TextBox>(page, textBoxName);
      textBox.Text = text;
      Raise(page, "TextBoxValidated", textBox);
    }

    /// <summary>
    /// Selects a host address the way a user commits a combo box selection.
    /// </summary>
    public static void SelectHost(object page, string address)
    {
      var comboBox = Get<ComboBox>(page, "HostAddressComboBox");
      comboBox.SelectedIndex = comboBox.FindStringExact(address);
      Raise(page, "HostAddressComboBox_SelectionChangeCommitted", comboBox);
    }

    public static void ClickLink(LinkLabel link)
    {
      typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
    }

    /// <summary>
    /// Runs an action that opens a modal dialog, closes the dialog and returns its texts.
    /// </summary>
    public static string CloseDialogOf(Action action)
    {
      string texts = null;
      using (var timer = new Timer { Interval = 200 })
      {
        timer.Tick += (sender, e) =>
        {
          var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
          if (dialog != null)
          {
            texts = string.Join("\n", dialog.Controls.Cast<Control>().Select(control => control.Text));
            dialog.Close();
          }
        };
        timer.Start();
        action();
      }

      return texts;
    }

    /// <summary>
    /// Returns a loopback port nothing listens on.
    /// </summary>
    public static int ClosedPort()
    {
      var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
      listener.Start();
      var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
      listener.Stop();
      return port;
    }

    /// <summary>
    /// Puts a program named 'mysqlsh' on the PATH, or takes it off, and forgets the cached requirement status.
    /// </summary>
    public static void SetShellInstalled(bool installed)
    {
      var folder = Path.Combine(Path.GetTempPath(), "plugin-tests-shell");
      Directory.CreateDirectory(folder);
      File.WriteAllText(Path.Combine(folder, "mysqlsh"), "#!/bin/sh\n");
      var path = string.Join(Path.PathSeparator.ToString(), Environment.GetEnvironmentVariable("PATH").Split(Path.PathSeparator).Where(part => part != folder));
      Environment.SetEnvironmentVariable("PATH", installed ? folder + Path.PathSeparator + path : path);
      MySqlShell.ResetRequirementMetStatus();
    }
  }
}
