using MySql.Installer.Core.Wizard;
using MySql.Installer.Plugins.Properties;
using MySql.Installer.Plugins.Server;
using MySql.Utility.Enums;
using MySql.Utility.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MySql.Installer.Plugins.Examples
{
  /// <summary>
  /// A wizard page that contains controls for asking the credentials of a local MySQL Server instance compatible with the examples we are configuring.
  /// </summary>
  public partial class ServerAccessPage : ConfigWizardPage
  {
    #region Fields

    /// <summary>
    /// The number of times a successful connection was established.
    /// </summary>
    private int _connectionSuccessCount;

    /// <summary>
    /// The examples controller.
    /// </summary>
    private ExamplesConfigurationController _controller;

    /// <summary>
    /// Flag indicating whether a programmatic change is occurring.
    /// </summary>
    private bool _programaticChange;

    /// <summary>
    /// The list of local server instances that are compatible with the examples we are configuring.
    /// </summary>
    private List<LocalServerInstance> _localServerInstances;

    /// <summary>
    /// Flag indicating whether the user has changed credentials.
    /// </summary>
    private bool _userChangedCredentials;

    #endregion Fields

    /// <summary>
    /// Initializes a new instance of the <see cref="ServerAccessPage"/> class.
    /// </summary>
    /// <param name="examplesController">The examples controller.</param>
    public ServerAccessPage(ExamplesConfigurationController examplesController)
    {
      _connectionSuccessCount = 0;
      _controller = examplesController;
      _programaticChange = false;
      _localServerInstances = null;
      _userChangedCredentials = false;
      InitializeComponent();
    }

    /// <summary>
    /// Called when the user clicks on the "Next" button.
    /// </summary>
    /// <returns>True, if navigation to the next page is allowed; otherwise, false.</returns>
    public override bool Next()
    {
      _controller.Settings.Username = ExistingUserTextBox.Text.Trim();
      _controller.Settings.Password = ExistingRootPasswordTextBox.Text;
      _controller.UpdateConfigStepsTimeouts();
      return base.Next();
    }

    /// <summary>
    /// Called when this <see cref="WizardPage"/> is brought to the front of the wizard form.
    /// </summary>
    public override void Activate()
    {
      // Cleared so that check changes after the page is shown again may auto-fill the credentials.
      _userChangedCredentials = false;
      base.Activate();
      LoadCompatibleServers();
      if (CompatibleServersListView.Items.Count > 0)
      {
        return;
      }

      var dialogProps = MySql.Utility.Classes.InfoDialogProperties.GetErrorDialogProperties(Resources.AppName, Resources.NoCompatibleServers);
      InfoDialog.ShowDialog(dialogProps);
      // Nothing can be tested, so Next stays disabled because the success count remains zero.
      CheckButton.Enabled = false;
    }

    /// <summary>
    /// Determines if the next button is allowed to be enabled.
    /// </summary>
    /// <returns>true if the next button should be enabled, false otherwise.</returns>
    public override bool NextOk()
    {
      // Any change to the checked items or the credentials resets the count to zero, so a new
      // successful check is needed before going on.
      return _connectionSuccessCount > 0;
    }

    /// <summary>
    /// Event delegate method fired when the user clicks on the <see cref="CheckButton"/>.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    private void CheckButton_Click(object sender, EventArgs e)
    {
      // Each check starts from zero, and the controller list is rebuilt, so only instances that
      // passed in this run are handed on.
      _connectionSuccessCount = 0;
      CheckResultsPanel.Visible = false;
      var userName = ExistingUserTextBox.Text.Trim();
      var password = ExistingRootPasswordTextBox.Text;
      Cursor = Cursors.WaitCursor;
      _controller.LocalServerInstances.Clear();
      // Taken before the loop, so untagged items still count as selected for the summary below.
      var selectedItemsCount = CompatibleServersListView.CheckedItems.Count;
      foreach (ListViewItem item in CompatibleServersListView.CheckedItems)
      {
        // Index 5 is the status column. Column 0 holds the check box, and items are built with an
        // empty text plus five sub-items.
        item.SubItems[5].Text = Resources.ConnectionTestingText;
        CompatibleServersListView.AutoResizeColumn(5, ColumnHeaderAutoResizeStyle.ColumnContent);
        var instance = item.Tag as LocalServerInstance;
        if (instance == null)
        {
          item.Checked = false;
          item.SubItems[5].BackColor = Color.OrangeRed;
          item.SubItems[5].Text = Resources.UnknownText;
          continue;
        }

        instance.UserAccount.Username = userName;
        instance.UserAccount.Password = password;
        var connResult = instance.CanConnect();
        var connSuccessful = connResult == ConnectionResultType.Success;
        item.SubItems[5].BackColor = connSuccessful ? Color.LimeGreen : Color.OrangeRed;
        item.SubItems[5].Text = connSuccessful ? Resources.ConnectionSucceededText : Resources.ConnectionFailedText;
        CompatibleServersListView.AutoResizeColumn(5, ColumnHeaderAutoResizeStyle.ColumnContent);
        if (!connSuccessful)
        {
          continue;
        }

        _controller.LocalServerInstances.Add(instance);
        _connectionSuccessCount++;
      }

      // Example: with 3 checked, 3 successes show Done, 0 show Error, and 1 or 2 show the warning
      // icon.
      CheckResultPictureBox.Image = _connectionSuccessCount == selectedItemsCount
                       ? Resources.MySQLInstallerConfig_Done
                       : (_connectionSuccessCount == 0 ? Resources.MySQLInstallerConfig_Error : Resources.warning_sign);
      CheckResultLabel.Text = _connectionSuccessCount == selectedItemsCount
                                ? Resources.SamplesAllConnectionsSucceeded : _connectionSuccessCount == 0
                                    ? Resources.SamplesAllConnectionsFailed
                                    : Resources.SamplesSomeConnectionsSucceeded;
      CheckResultsPanel.Visible = true;
      UpdateButtons();
      Cursor = Cursors.Default;
    }

    /// <summary>
    /// Event delegate method fired after a <see cref="CompatibleServersListView"/> item has been checked.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    private void CompatibleServersListView_ItemChecked(object sender, ItemCheckedEventArgs e)
    {
      CheckButton.Enabled = CompatibleServersListView.CheckedItems.Count > 0;
      // Changing which instances are selected invalidates the last check result.
      ResetCredentialsCheckStatus();
      if (_programaticChange)
      {
        return;
      }

      CredentialsProvidedLabel.Visible = !_userChangedCredentials;

      // Auto fill credentials if user has not made any changes and if applicable
      string rootPassword = null;
      foreach (ListViewItem item in CompatibleServersListView.Items)
      {
        var instance = item.Tag as LocalServerInstance;
        if (instance == null)
        {
          continue;
        }

        if (!item.Checked)
        {
          item.SubItems[5].BackColor = SystemColors.Window;
          item.SubItems[5].Text = instance.IsRunning ? Resources.RunningText : Resources.StoppedText;
          continue;
        }

        if (_userChangedCredentials)
        {
          continue;
        }

        // The first checked instance sets the reference password. If its stored password is null,
        // the reference stays unset and the next checked instance supplies it.
        if (rootPassword == null)
        {
          rootPassword = instance.ConfigurationRootPassword;
          continue;
        }

        if (rootPassword.Equals(instance.ConfigurationRootPassword, StringComparison.Ordinal))
        {
          continue;
        }

        // The checked instances hold different stored passwords, so the text boxes are left
        // untouched rather than filled with one that fits only some of them.
        return;
      }

      if (_userChangedCredentials)
      {
        return;
      }

      // When the text differs, assigning it raises TextBox_TextChanged. The flag keeps that from
      // marking the credentials as user-changed, so later check changes still auto-fill.
      _programaticChange = true;
      ExistingUserTextBox.Text = @"root";
      ExistingRootPasswordTextBox.Text = rootPassword;
      _programaticChange = false;
      CredentialsProvidedLabel.Visible = true;
    }

    /// <summary>
    /// Loads the products that are compatible for configuration with this "Examples" plugin.
    /// </summary>
    private void LoadCompatibleServers()
    {
      // Only servers with the same major and minor version are listed. For example, 8.0.12 matches
      // 8.0.30 but not 8.1.0.
      var installedNormalizedVersion = _controller.Package.NormalizedVersion;

      // Create list of MySQL Servers installed on this machine compatible with this templates plugin.
      var installedServerPackages = (
        from package in Core.Product.ProductManager.InstalledPackages
        where package.Product.IsServerProduct
        where package.NormalizedVersion.Major == installedNormalizedVersion.Major
          && package.NormalizedVersion.Minor == installedNormalizedVersion.Minor
        select package)
      .ToList();
      // The list is reused on each activation and refilled from the installed packages.
      if (_localServerInstances == null)
      {
        _localServerInstances = new List<LocalServerInstance>();
      }
      else
      {
        _localServerInstances.Clear();
      }

      foreach (var package in installedServerPackages)
      {
        // The cast throws InvalidCastException if a server package has a controller of another
        // type.
        var serverController = (ServerConfigurationController)package.Controller;
        _localServerInstances.AddRange(serverController.GetInstalledLocalServerInstances());
      }

      RefreshInstancesList();
    }

    /// <summary>
    /// Fills the list view control with items compatible to the examples we are configuring.
    /// </summary>
    private void RefreshInstancesList()
    {
      CompatibleServersListView.Items.Clear();
      if (_localServerInstances == null)
      {
        return;
      }

      CompatibleServersListView.BeginUpdate();
      var showAllInstances = ShowAllInstancesCheckBox.Checked;
      foreach (var instance in _localServerInstances)
      {
        // Show all instances if the show all checkbox is checked, otherwise show only the ones that are not in read-only mode.
        if (!showAllInstances && instance.IsReadOnly)
        {
          // Read-only instances stay hidden unless the user asks to see all instances.
          continue;
        }

        var newItem = CompatibleServersListView.Items.Add(string.Empty);
        var isRunning = instance.IsRunning;
        // Checking an item raises ItemChecked. The flag makes that handler return before the
        // auto-fill step, and the Tag is still null at this point.
        _programaticChange = true;
        // Only running instances that are not read-only are preselected. Others can still be
        // checked by hand.
        newItem.Checked = isRunning && !instance.IsReadOnly;
        _programaticChange = false;
        newItem.Tag = instance;
        if (instance.IsReadOnly)
        {
          newItem.ForeColor = SystemColors.InactiveCaption;
        }

        newItem.SubItems.Add(instance.NameWithVersion);
        newItem.SubItems.Add(instance.Port.ToString());
        newItem.SubItems.Add(instance.Architecture.ToString());
        newItem.SubItems.Add(instance.TypeDescription);
        newItem.SubItems.Add(isRunning ? Resources.RunningText : Resources.StoppedText);
        // Needed so the per-cell BackColor set on the status column in CheckButton_Click and
        // CompatibleServersListView_ItemChecked is actually drawn.
        newItem.UseItemStyleForSubItems = false;
      }

      CompatibleServersListView.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);
      CompatibleServersListView.AutoResizeColumn(2, ColumnHeaderAutoResizeStyle.ColumnContent);
      CompatibleServersListView.AutoResizeColumn(4, ColumnHeaderAutoResizeStyle.ColumnContent);
      CompatibleServersListView.AutoResizeColumn(5, ColumnHeaderAutoResizeStyle.ColumnContent);
      CompatibleServersListView.EndUpdate();
      // Rebuilding the list discards the earlier check results, so Next and Check are
      // re-evaluated.
      ResetCredentialsCheckStatus();
    }

    /// <summary>
    /// Clears the result of the last credentials check and updates the state of the wizard and check buttons.
    /// </summary>
    private void ResetCredentialsCheckStatus()
    {
      _connectionSuccessCount = 0;
      CheckResultsPanel.Visible = false;
      UpdateButtons();
      // A blank or whitespace-only user name or password keeps Check disabled, even with instances
      // checked.
      CheckButton.Enabled = ExistingUserTextBox.Text.Trim().Length > 0
                                  && ExistingRootPasswordTextBox.Text.Trim().Length > 0
                                  && CompatibleServersListView.CheckedItems.Count > 0;
    }

    /// <summary>
    /// Event delegate method fired when the control's state is changed.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    private void ShowAllInstancesCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      RefreshInstancesList();
    }

    /// <summary>
    /// Event delegate method fired when a credentials <see cref="TextBox"/> control has its content changed.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    private void TextBox_TextChanged(object sender, EventArgs e)
    {
      _userChangedCredentials = _userChangedCredentials || !_programaticChange;
      ResetCredentialsCheckStatus();
    }
  }
}
