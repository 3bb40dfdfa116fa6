/*
 * Wizard page where the user chooses a standalone server or one of three InnoDB cluster setups
 * (sandbox, new production, join existing), and which turns the controller's other wizard pages on
 * or off to match. The constructor selects standalone and seeds the cluster fields from the
 * controller's old settings. Activate restores the radio buttons from the saved cluster type
 * through UpdateSettings(true), and every later radio change runs through UpdateSettings(false).
 * That method hides the three cluster pages, re-shows the one that matches the selection and sets
 * the ordinary server pages' visibility. Next writes ports, the group replication flag and the log
 * verbosity into the controller and saves the verbosity to the installer configuration.
 */
using MySql.Installer.Core.Classes;
using MySql.Installer.Core.Enums;
using MySql.Installer.Core.Wizard;
using MySql.Installer.Dialogs;
using MySql.Installer.Plugins.Properties;
using MySql.Installer.Core.MySqlShell;
using MySql.Utility.Classes;
using MySql.Utility.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MySql.Installer.Plugins.Server
{
  /// <summary>
  /// Server Configuration Wizard Page for Group Replication Configurations.
  /// </summary>
  public class ServerConfigGroupReplicationPage : ConfigWizardPage
  {
    /// <summary>
    /// Shared with the other configuration pages; nearly every method reads its Settings,
    /// OldSettings or Pages, so it must not be null.
    /// </summary>
    private readonly ServerConfigurationController _controller = null;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;

    /// <summary>
    /// InnoDbClusterOptionsPanel and InnoDbClusterDiagramPanel are placed at the same location, and
    /// UpdateInnoDbClusterOptionsPanel shows only one of them at a time.
    /// </summary>
    private Panel InnoDbClusterOptionsPanel;
    private Label ExistingProductionClusterDescriptionLabel;
    private RadioButton SandboxClusterRadioButton;
    private Label NewProductionClusterDescriptionLabel;
    private RadioButton NewProductionClusterRadioButton;
    private LinkLabel SandboxClusterDescriptionLinkLabel;
    private RadioButton ExistingProductionClusterRadioButton;
    private Label InnoDbClusterDescriptionLabel;
    private Label StandaloneServerDescriptionLabel;
    private RadioButton InnoDbClusterRadioButton;
    private RadioButton StandaloneServerRadioButton;
    private Panel GroupReplicationPanel;
    private Label InnoDbClusterLogVerbosityLevelLabel;
    private ComboBox InnoDbClusterLogVerbosityLevelComboBox;
    private Label InnoDbClusterLogVerbosityLevelDetailLabel;
    private Panel InnoDbClusterDiagramPanel;
    private LinkLabel InnoDbClusterNotesLinkLabel;
    private PictureBox InnoDbClusterPictureBox;
    private Label SandboxCategoryLabel;
    private Label InnoDBClusterCategoryLabel;
    private LinkLabel ResolveRequirementLinkLabel;

    /// <summary>
    /// Initializes a new instance of the <see cref="ServerConfigGroupReplicationPage"/> class.
    /// </summary>
    public ServerConfigGroupReplicationPage(ServerConfigurationController controller)
    {
      // Must run first, because every control used below is created here.
      InitializeComponent();
      _controller = controller;
      // The designer already checks this button before its CheckedChanged handler is attached, so
      // this assignment normally raises no event and UpdateSettings does not run until Activate.
      StandaloneServerRadioButton.Checked = true;
      // Cluster name, credentials, seed host and sandbox count start from OldSettings, or from 0
      // and empty strings when there are none.
      ResetInnoDbClusterSettings();
    }

    /// <summary>
    /// Fired when the page is navigated to by a indirect action (Next button click).
    /// </summary>
    public override void Activate()
    {
      // Passing true makes the radio buttons follow the saved InnoDbClusterType and fills the
      // verbosity combo box before the base activation runs.
      UpdateSettings(true);
      base.Activate();
    }

    /// <summary>
    /// Determines if the other Server Configuration pages are visible
    /// (Service, Logging Options, Advanced Options, User Accounts, Local Machine, Plugins and Upgrade Options).
    /// </summary>
    /// <param name="visible">The value indicating visibility of the pages.</param>
    private void DisplayOtherServerConfigPanels(bool visible)
    {
      // Picks the seven ordinary server page types by type test; the cluster-specific pages are
      // left alone and are handled in UpdateSettings.
      var otherServerConfigPages = _controller.Pages.Where(page =>
        page is ServerConfigLoggingOptionsPage ||
        page is ServerConfigAdvancedOptionsPage ||
        page is ServerConfigLocalMachinePage ||
        page is ServerConfigXProtocolPage ||
        page is ServerConfigServicePage ||
        page is ServerConfigUserAccountsPage ||
        page is ServerConfigUpgradePage);
      foreach (var page in otherServerConfigPages)
      {
        page.PageVisible = visible;
      }

      // Called after every visibility change so the controller's cluster step list is rebuilt
      // against the pages now shown.
      _controller.UpdateInnoDbClusterConfigSteps(false);
    }

    /// <summary>
    /// Virtual method called when a user clicks the Next button.
    /// </summary>
    /// <returns>Command indicating what the Wizard should do next.</returns>
    public override bool Next()
    {
      // Sandbox uses 3310 and every other type uses 3306, so NewProduction gets Port 3306 and seed
      // port 3306. Any earlier Port value is overwritten on each Next.
      _controller.Settings.Port = (uint)(_controller.Settings.InnoDbClusterType == InnoDbClusterType.Sandbox ? 3310 : 3306);
      _controller.Settings.InnoDbClusterSeedInstancePort = (uint)(_controller.Settings.InnoDbClusterType == InnoDbClusterType.Sandbox ? 3310 : 3306);

      // True only for NewProduction or ExistingProduction; None and Sandbox pass false.
      _controller.SetGroupReplicationServerSettings(_controller.Settings.InnoDbClusterType == InnoDbClusterType.NewProduction
        || _controller.Settings.InnoDbClusterType == InnoDbClusterType.ExistingProduction);
      // The unboxing cast needs the combo box to hold an enum value, which UpdateSettings(true)
      // sets up during Activate.
      _controller.AdminAPIVerbosityLevel = (MySqlShellAdminAPIVerbosityLevel)InnoDbClusterLogVerbosityLevelComboBox.SelectedValue;
      // Stored as an int and saved at once, so the chosen level is kept in the installer
      // configuration beyond this wizard run.
      InstallerConfiguration.Settings.InnoDbClusterLogLevel = (int)_controller.AdminAPIVerbosityLevel;
      InstallerConfiguration.Save();

      return base.Next();
    }

    /// <summary>
    /// Fires when a category related value changes.
    /// </summary>
    /// <returns>True if the wizard can continue to the next page, false otherwise.</returns>
    public override bool NextOk()
    {
      // Example: InnoDB Cluster checked with none of its three sub-options selected gives false,
      // while standalone alone gives true.
      return StandaloneServerRadioButton.Checked || (InnoDbClusterRadioButton.Checked &&
        (SandboxClusterRadioButton.Checked || NewProductionClusterRadioButton.Checked || ExistingProductionClusterRadioButton.Checked));
    }

    /// <summary>
    /// Enables or disables appropriate UI controls that relate to any selected InnoDB cluster option.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    private void InnoDbClusterOptionsCheckedChanged(object sender, EventArgs e)
    {
      // Shared by the three cluster sub-option buttons. Switching between them fires this twice,
      // once for the button being cleared and once for the button being set, so UpdateSettings
      // runs twice.
      InnoDbClusterDiagramPanel.Enabled = !InnoDbClusterRadioButton.Checked;
      UpdateSettings(false);
    }

    /// <summary>
    /// Fires when the standalone server radio button is checked/unchecked.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    private void StandaloneServerRadioButton_CheckedChanged(object sender, EventArgs e)
    {
      // Wired to both top-level buttons; the sub-options can only be chosen while InnoDB Cluster
      // is checked.
      InnoDbClusterOptionsPanel.Enabled = InnoDbClusterRadioButton.Checked;
      UpdateSettings(false);
    }

    /// <summary>
    /// Resets the InnoDB cluster settings based on the old server settings, if any.
    /// </summary>
    private void ResetInnoDbClusterSettings()
    {
      // Runs at the start of every UpdateSettings, so any cluster values placed in Settings since
      // the last reset are replaced by the OldSettings values or defaults.
      _controller.Settings.InnoDbClusterSandboxInstancesCount = _controller.OldSettings?.InnoDbClusterSandboxInstancesCount ?? 0;
      _controller.Settings.InnoDbClusterName = _controller.OldSettings?.InnoDbClusterName ?? string.Empty;
      _controller.Settings.InnoDbClusterPassword = _controller.OldSettings?.InnoDbClusterPassword ?? string.Empty;
      _controller.Settings.InnoDbClusterSeedInstanceHost = _controller.OldSettings?.InnoDbClusterSeedInstanceHost ?? string.Empty;
      _controller.Settings.InnoDbClusterUsername = _controller.OldSettings?.InnoDbClusterUsername ?? string.Empty;
    }

    /// <summary>
    /// Updates appropriate settings.
    /// </summary>
    /// <param name="initialSet">Flag indicating if this is the initial setup.</param>
    private void UpdateSettings(bool initialSet)
    {
      // Reset before the selection is evaluated, so cluster fields never keep values from a
      // previous choice.
      ResetInnoDbClusterSettings();

      if (initialSet)
      {
        // There is no default branch, so an unlisted type leaves the buttons as they are.
        switch (_controller.Settings.InnoDbClusterType)
        {
          case InnoDbClusterType.None:
            StandaloneServerRadioButton.Checked = true;
            break;

          case InnoDbClusterType.Sandbox:
            InnoDbClusterRadioButton.Checked = true;
            SandboxClusterRadioButton.Checked = true;
            break;

          case InnoDbClusterType.NewProduction:
            InnoDbClusterRadioButton.Checked = true;
            NewProductionClusterRadioButton.Checked = true;
            break;

          case InnoDbClusterType.ExistingProduction:
            InnoDbClusterRadioButton.Checked = true;
            ExistingProductionClusterRadioButton.Checked = true;
            break;
        }

        // The combo box is filled only on the initial pass; later calls keep the user's current
        // pick.
        InnoDbClusterLogVerbosityLevelComboBox.InitializeComboBoxFromEnum(_controller.AdminAPIVerbosityLevel, false, true, false);
        InnoDbClusterLogVerbosityLevelComboBox.SelectedValue = _controller.AdminAPIVerbosityLevel;
      }

      // Disable cluster option if machine does not meet installation requirements
      var installationRequirementMet = Win32.Is64BitOs && MySqlShell.RequirementMet;
      // Both a 64-bit OS and the MySQL Shell requirement are needed; if either fails, the option
      // is disabled.
      InnoDbClusterRadioButton.Enabled = installationRequirementMet;
      if (InnoDbClusterRadioButton.Checked && !installationRequirementMet)
      {
        // Clearing these buttons raises CheckedChanged, which re-enters UpdateSettings(false)
        // before this call continues.
        InnoDbClusterRadioButton.Checked = false;
        StandaloneServerRadioButton.Checked = true;
      }

      // Get the Sandbox page if detected during controller initialization.
      var clusterSandboxPage = _controller.Pages
        .Where(page => page is ServerConfigSandboxSetupPage)
        .Select(page => page as ServerConfigSandboxSetupPage)
        .FirstOrDefault();
      // All three cluster pages are hidden first, and at most one is made visible again by the
      // branch below.
      if (clusterSandboxPage != null)
      {
        clusterSandboxPage.PageVisible = false;
      }

      // Get the New Production Cluster page if detected during controller initialization.
      var newClusterPage = _controller.Pages
        .Where(page => page is ServerConfigNewClusterPage)
        .Select(page => page as ServerConfigNewClusterPage)
        .FirstOrDefault();
      if (newClusterPage != null)
      {
        newClusterPage.PageVisible = false;
      }

      // Get the Add Local Sever To Cluster page if detected during controller initialization.
      var addToClusterPage = _controller.Pages
        .Where(page => page is ServerConfigAddToClusterPage)
        .Select(page => page as ServerConfigAddToClusterPage)
        .FirstOrDefault();
      if (addToClusterPage != null)
      {
        addToClusterPage.PageVisible = false;
      }

      // Mapping: standalone gives None with ordinary pages shown; sandbox hides the ordinary pages
      // and shows only its setup page; new and existing production show the ordinary pages plus
      // their own cluster page.
      if (StandaloneServerRadioButton.Checked)
      {
        _controller.Settings.InnoDbClusterType = InnoDbClusterType.None;
        DisplayOtherServerConfigPanels(true);
      }
      else if (InnoDbClusterRadioButton.Checked)
      {
        // Cluster Setup Options
        if (SandboxClusterRadioButton.Checked)
        {
          _controller.Settings.InnoDbClusterType = InnoDbClusterType.Sandbox;
          // A sandbox deployment does not use the ordinary server pages, so they are hidden.
          DisplayOtherServerConfigPanels(false);
          if (clusterSandboxPage != null)
          {
            clusterSandboxPage.PageVisible = true;
          }
        }
        else if (NewProductionClusterRadioButton.Checked)
        {
          _controller.Settings.InnoDbClusterType = InnoDbClusterType.NewProduction;
          DisplayOtherServerConfigPanels(true);
          if (newClusterPage != null)
          {
            newClusterPage.PageVisible = true;
          }
        }
        else if (ExistingProductionClusterRadioButton.Checked)
        {
          _controller.Settings.InnoDbClusterType = InnoDbClusterType.ExistingProduction;
          DisplayOtherServerConfigPanels(true);
          if (addToClusterPage != null)
          {
            addToClusterPage.PageVisible = true;
          }
        }
      }

      // Shows the options panel for cluster or the diagram for standalone, since both share one
      // spot.
      UpdateInnoDbClusterOptionsPanel();
      // Assumes the page is already hosted in a parent control.
      Parent.Refresh();

      NextOk();
      // Refreshes the wizard buttons after the selection has changed.
      Wizard.UpdateButtons();
    }

    /// <summary>
    /// Updates the InnoDB cluster options panel.
    /// </summary>
    private void UpdateInnoDbClusterOptionsPanel()
    {
      // Exactly one of the two overlapping panels is visible at any time.
      var innoDbClusterVisible = InnoDbClusterRadioButton.Checked;
      InnoDbClusterOptionsPanel.Visible = innoDbClusterVisible;
      InnoDbClusterDiagramPanel.Visible = !innoDbClusterVisible;
    }

    /// <summary>
    /// Fires when the link to resolve the InnoDB cluster installation requirement is clicked.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    private void ResolveRequirementLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Executing 64-bit requirement is not met. Display message to let the user know what the issue is.
      if (!Win32.Is64BitOs)
      {
        // A 32-bit OS cannot be fixed from here, so the method only warns and returns without
        // rechecking.
        InfoDialog.ShowDialog(InfoDialogProperties.GetWarningDialogProperties(Resources.InnoDbClusterConfigurationText, Resources.InnoDbClusterConfiguration32BitErrorDetailText, null, null));
        return;
      }
      
      if (!MySqlShell.RequirementMet)
      {
        // Modal dialog that is disposed as soon as it closes.
        using (var dlg = new ResolveRequirementDialog(MySqlShell.Requirement))
        {
          dlg.ShowDialog();
        }

        // The status is reset before UpdateSettings(false) reads RequirementMet again, so the
        // cluster option's enabled state reflects what the dialog changed.
        MySqlShell.ResetRequirementMetStatus();
        UpdateSettings(false);
      }
    }

    /// <summary>
    /// Fires when the sandbox cluster setup link is clicked.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    private void InnoDbClusterSandboxSetupLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Raised only from the link area set on the sandbox description label; it opens the sandbox
      // deployment guide in the browser.
      Utilities.OpenBrowser("https://docs.example/refman/en/innodb-cluster-sandbox-deployment.html");
    }

    /// <summary>
    /// Fires when the InnoDB cluster details link is clicked.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    private void InnoDbClusterDetailLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Raised from the notes link under the diagram; it opens the InnoDB cluster user guide in
      // the browser.
      Utilities.OpenBrowser("https://docs.example/refman/en/innodb-cluster-userguide.html");
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // The designer container is disposed only on the explicit disposing path, and the base class
      // releases the rest.
      if (disposing && components != null)
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof(ServerConfigGroupReplicationPage));
      InnoDbClusterOptionsPanel = new Panel();
      InnoDBClusterCategoryLabel = new Label();
      SandboxCategoryLabel = new Label();
      InnoDbClusterLogVerbosityLevelDetailLabel = new Label();
      InnoDbClusterLogVerbosityLevelComboBox = new ComboBox();
      InnoDbClusterLogVerbosityLevelLabel = new Label();
      ExistingProductionClusterDescriptionLabel = new Label();
      SandboxClusterRadioButton = new RadioButton();
      NewProductionClusterDescriptionLabel = new Label();
      NewProductionClusterRadioButton = new RadioButton();
      SandboxClusterDescriptionLinkLabel = new LinkLabel();
      ExistingProductionClusterRadioButton = new RadioButton();
      InnoDbClusterDescriptionLabel = new Label();
      StandaloneServerDescriptionLabel = new Label();
      InnoDbClusterRadioButton = new RadioButton();
      StandaloneServerRadioButton = new RadioButton();
      GroupReplicationPanel = new Panel();
      ResolveRequirementLinkLabel = new LinkLabel();
      InnoDbClusterDiagramPanel = new Panel();
      InnoDbClusterNotesLinkLabel = new LinkLabel();
      InnoDbClusterPictureBox = new PictureBox();
      InnoDbClusterOptionsPanel.SuspendLayout();
      GroupReplicationPanel.SuspendLayout();
      InnoDbClusterDiagramPanel.SuspendLayout();
      ((ISupportInitialize)InnoDbClusterPictureBox).BeginInit();
      SuspendLayout();
      // 
      // subCaptionLabel
      // 
      subCaptionLabel.Enabled = false;
      subCaptionLabel.Location = new Point(476, 0);
      subCaptionLabel.Size = new Size(90, 15);
      subCaptionLabel.Visible = false;
      // 
      // captionLabel
      // 
      captionLabel.Size = new Size(149, 25);
      captionLabel.Text = "High Availability";
      // 
      // InnoDbClusterOptionsPanel
      // 
      InnoDbClusterOptionsPanel.AccessibleDescription = "A panel containing controls about InnoDB cluster";
      InnoDbClusterOptionsPanel.AccessibleName = "Cluster Group";
      InnoDbClusterOptionsPanel.Controls.Add(InnoDBClusterCategoryLabel);
      InnoDbClusterOptionsPanel.Controls.Add(SandboxCategoryLabel);
      InnoDbClusterOptionsPanel.Controls.Add(InnoDbClusterLogVerbosityLevelDetailLabel);
      InnoDbClusterOptionsPanel.Controls.Add(InnoDbClusterLogVerbosityLevelComboBox);
      InnoDbClusterOptionsPanel.Controls.Add(InnoDbClusterLogVerbosityLevelLabel);
      InnoDbClusterOptionsPanel.Controls.Add(ExistingProductionClusterDescriptionLabel);
      InnoDbClusterOptionsPanel.Controls.Add(SandboxClusterRadioButton);
      InnoDbClusterOptionsPanel.Controls.Add(NewProductionClusterDescriptionLabel);
      InnoDbClusterOptionsPanel.Controls.Add(NewProductionClusterRadioButton);
      InnoDbClusterOptionsPanel.Controls.Add(SandboxClusterDescriptionLinkLabel);
      InnoDbClusterOptionsPanel.Controls.Add(ExistingProductionClusterRadioButton);
      InnoDbClusterOptionsPanel.Enabled = false;
      InnoDbClusterOptionsPanel.Location = new Point(30, 134);
      InnoDbClusterOptionsPanel.Name = "InnoDbClusterOptionsPanel";
      InnoDbClusterOptionsPanel.Size = new Size(526, 311);
      InnoDbClusterOptionsPanel.TabIndex = 8;
      // 
      // InnoDBClusterCategoryLabel
      // 
      InnoDBClusterCategoryLabel.AccessibleDescription = "A label to group InnoDB cluster related options";
      InnoDBClusterCategoryLabel.AccessibleName = "InnoDB Cluster Title";
      InnoDBClusterCategoryLabel.AutoSize = true;
      InnoDBClusterCategoryLabel.Font = new Font("Segoe UI", 9.5F);
      InnoDBClusterCategoryLabel.Location = new Point(4, 119);
      InnoDBClusterCategoryLabel.Name = "InnoDBClusterCategoryLabel";
      InnoDBClusterCategoryLabel.Size = new Size(197, 17);
      InnoDBClusterCategoryLabel.TabIndex = 26;
      InnoDBClusterCategoryLabel.Text = "Create or Join an InnoDB Cluster";
      // 
      // SandboxCategoryLabel
      // 
      SandboxCategoryLabel.AccessibleDescription = "A label to group Sandbox related options";
      SandboxCategoryLabel.AccessibleName = "Sandbox Cluster Title";
      SandboxCategoryLabel.AutoSize = true;
      SandboxCategoryLabel.Font = new Font("Segoe UI", 9.5F);
      SandboxCategoryLabel.Location = new Point(3, 12);
      SandboxCategoryLabel.Name = "SandboxCategoryLabel";
      SandboxCategoryLabel.Size = new Size(274, 17);
      SandboxCategoryLabel.TabIndex = 25;
      SandboxCategoryLabel.Text = "Set Up a Local Server Cluster for Testing Only";
      // 
      // InnoDbClusterLogVerbosityLevelDetailLabel
      // 
      InnoDbClusterLogVerbosityLevelDetailLabel.Font = new Font("Segoe UI", 8.25F);
      InnoDbClusterLogVerbosityLevelDetailLabel.ForeColor = Color.FromArgb(102, 102, 102);
      InnoDbClusterLogVerbosityLevelDetailLabel.Location = new Point(17, 288);
      InnoDbClusterLogVerbosityLevelDetailLabel.Name = "InnoDbClusterLogVerbosityLevelDetailLabel";
      InnoDbClusterLogVerbosityLevelDetailLabel.Size = new Size(261, 18);
      InnoDbClusterLogVerbosityLevelDetailLabel.TabIndex = 24;
      InnoDbClusterLogVerbosityLevelDetailLabel.Text = "The log level for InnoDB cluster configuration.";
      // 
      // InnoDbClusterLogVerbosityLevelComboBox
      // 
      InnoDbClusterLogVerbosityLevelComboBox.AccessibleDescription = "A combo box to select the InnoDB cluster log verbosity level";
      InnoDbClusterLogVerbosityLevelComboBox.AccessibleName = "InnoDB Cluster Log Verbosity Level";
      InnoDbClusterLogVerbosityLevelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
      InnoDbClusterLogVerbosityLevelComboBox.FormattingEnabled = true;
      InnoDbClusterLogVerbosityLevelComboBox.Location = new Point(292, 285);
      InnoDbClusterLogVerbosityLevelComboBox.Name = "InnoDbClusterLogVerbosityLevelComboBox";
      InnoDbClusterLogVerbosityLevelComboBox.Size = new Size(82, 23);
      InnoDbClusterLogVerbosityLevelComboBox.TabIndex = 15;
      // 
      // InnoDbClusterLogVerbosityLevelLabel
      // 
      InnoDbClusterLogVerbosityLevelLabel.AutoSize = true;
      InnoDbClusterLogVerbosityLevelLabel.Font = new Font("Segoe UI", 9.5F);
      InnoDbClusterLogVerbosityLevelLabel.Location = new Point(4, 267);
      InnoDbClusterLogVerbosityLevelLabel.Name = "InnoDbClusterLogVerbosityLevelLabel";
      InnoDbClusterLogVerbosityLevelLabel.Size = new Size(211, 17);
      InnoDbClusterLogVerbosityLevelLabel.TabIndex = 23;
      InnoDbClusterLogVerbosityLevelLabel.Text = "InnoDB Cluster Log Verbosity Level";
      // 
      // ExistingProductionClusterDescriptionLabel
      // 
      ExistingProductionClusterDescriptionLabel.AccessibleDescription = "A label displaying help text about the option to add a server instance to a cluster";
      ExistingProductionClusterDescriptionLabel.AccessibleName = "Add Server Instance To Cluster Help";
      ExistingProductionClusterDescriptionLabel.Font = new Font("Segoe UI", 8.25F);
      ExistingProductionClusterDescriptionLabel.ForeColor = Color.FromArgb(102, 102, 102);
      ExistingProductionClusterDescriptionLabel.Location = new Point(34, 219);
      ExistingProductionClusterDescriptionLabel.Name = "ExistingProductionClusterDescriptionLabel";
      ExistingProductionClusterDescriptionLabel.Size = new Size(437, 31);
      ExistingProductionClusterDescriptionLabel.TabIndex = 14;
      ExistingProductionClusterDescriptionLabel.Text = "This option installs a MySQL server instance locally and adds it to an existing InnoDB cluster setup on the network.";
      // 
      // SandboxClusterRadioButton
      // 
      SandboxClusterRadioButton.AccessibleDescription = "An option to create a sandbox cluster";
      SandboxClusterRadioButton.AccessibleName = "Sandbox Cluster";
      SandboxClusterRadioButton.AutoSize = true;
      SandboxClusterRadioButton.Font = new Font("Segoe UI", 9F);
      SandboxClusterRadioButton.Location = new Point(17, 35);
      SandboxClusterRadioButton.Name = "SandboxClusterRadioButton";
      SandboxClusterRadioButton.Size = new Size(322, 19);
      SandboxClusterRadioButton.TabIndex = 9;
      SandboxClusterRadioButton.TabStop = true;
      SandboxClusterRadioButton.Text = "Create a Sandbox InnoDB Cluster Setup (for testing only)";
      SandboxClusterRadioButton.UseVisualStyleBackColor = true;
      SandboxClusterRadioButton.CheckedChanged += new EventHandler(InnoDbClusterOptionsCheckedChanged);
      // 
      // NewProductionClusterDescriptionLabel
      // 
      NewProductionClusterDescriptionLabel.AccessibleDescription = "A label displaying help text about the option to create a new cluster";
      NewProductionClusterDescriptionLabel.AccessibleName = "Create New Cluster Help";
      NewProductionClusterDescriptionLabel.Font = new Font("Segoe UI", 8.25F);
      NewProductionClusterDescriptionLabel.ForeColor = Color.FromArgb(102, 102, 102);
      NewProductionClusterDescriptionLabel.Location = new Point(35, 161);
      NewProductionClusterDescriptionLabel.Name = "NewProductionClusterDescriptionLabel";
      NewProductionClusterDescriptionLabel.Size = new Size(437, 31);
      NewProductionClusterDescriptionLabel.TabIndex = 12;
      NewProductionClusterDescriptionLabel.Text = "This option installs a MySQL server instance locally and configures it as the first instance of a new InnoDB cluster.";
      // 
      // NewProductionClusterRadioButton
      // 
      NewProductionClusterRadioButton.AccessibleDescription = "An option to create a new cluster with the server instance as primary";
      NewProductionClusterRadioButton.AccessibleName = "Create New Cluster";
      NewProductionClusterRadioButton.AutoSize = true;
      NewProductionClusterRadioButton.Font = new Font("Segoe UI", 9F);
      NewProductionClusterRadioButton.Location = new Point(19, 141);
      NewProductionClusterRadioButton.Name = "NewProductionClusterRadioButton";
      NewProductionClusterRadioButton.Size = new Size(177, 19);
      NewProductionClusterRadioButton.TabIndex = 11;
      NewProductionClusterRadioButton.TabStop = true;
      NewProductionClusterRadioButton.Text = "Create a New InnoDB Cluster";
      NewProductionClusterRadioButton.UseVisualStyleBackColor = true;
      NewProductionClusterRadioButton.CheckedChanged += new EventHandler(InnoDbClusterOptionsCheckedChanged);
      // 
      // SandboxClusterDescriptionLinkLabel
      // 
      SandboxClusterDescriptionLinkLabel.AccessibleDescription = "A link label displaying help text about the option to create a sandbox cluster";
      SandboxClusterDescriptionLinkLabel.AccessibleName = "Sandbox Cluster Help";
      SandboxClusterDescriptionLinkLabel.Font = new Font("Segoe UI", 8.25F);
      SandboxClusterDescriptionLinkLabel.ForeColor = Color.FromArgb(102, 102, 102);
      SandboxClusterDescriptionLinkLabel.LinkArea = new LinkArea(136, 36);
      SandboxClusterDescriptionLinkLabel.Location = new Point(34, 55);
      SandboxClusterDescriptionLinkLabel.Name = "SandboxClusterDescriptionLinkLabel";
      SandboxClusterDescriptionLinkLabel.Size = new Size(464, 49);
      SandboxClusterDescriptionLinkLabel.TabIndex = 10;
      SandboxClusterDescriptionLinkLabel.TabStop = true;
      SandboxClusterDescriptionLinkLabel.Text = "This option enables you to test an InnoDB cluster setup on your local computer using several MySQL Server sandbox instances. Read about Sandbox Deployment of InnoDB Cluster to learn more.";
      SandboxClusterDescriptionLinkLabel.UseCompatibleTextRendering = true;
      SandboxClusterDescriptionLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(InnoDbClusterSandboxSetupLinkLabel_LinkClicked);
      // 
      // ExistingProductionClusterRadioButton
      // 
      ExistingProductionClusterRadioButton.AccessibleDescription = "An option to add a server instance to an existing cluster";
      ExistingProductionClusterRadioButton.AccessibleName = "Add Server Instance To Cluster";
      ExistingProductionClusterRadioButton.AutoSize = true;
      ExistingProductionClusterRadioButton.Font = new Font("Segoe UI", 9F);
      ExistingProductionClusterRadioButton.Location = new Point(19, 199);
      ExistingProductionClusterRadioButton.Name = "ExistingProductionClusterRadioButton";
      ExistingProductionClusterRadioButton.Size = new Size(313, 19);
      ExistingProductionClusterRadioButton.TabIndex = 13;
      ExistingProductionClusterRadioButton.TabStop = true;
      ExistingProductionClusterRadioButton.Text = "Add Local MySQL Server Instance to an InnoDB Cluster";
      ExistingProductionClusterRadioButton.UseVisualStyleBackColor = true;
      ExistingProductionClusterRadioButton.CheckedChanged += new EventHandler(InnoDbClusterOptionsCheckedChanged);
      // 
      // InnoDbClusterDescriptionLabel
      // 
      InnoDbClusterDescriptionLabel.AccessibleDescription = "A label displaying help text about options related to InnoDB cluster";
      InnoDbClusterDescriptionLabel.AccessibleName = "Cluster Help";
      InnoDbClusterDescriptionLabel.Font = new Font("Segoe UI", 8.25F);
      InnoDbClusterDescriptionLabel.ForeColor = Color.FromArgb(102, 102, 102);
      InnoDbClusterDescriptionLabel.Location = new Point(43, 105);
      InnoDbClusterDescriptionLabel.Name = "InnoDbClusterDescriptionLabel";
      InnoDbClusterDescriptionLabel.Size = new Size(513, 34);
      InnoDbClusterDescriptionLabel.TabIndex = 7;
      InnoDbClusterDescriptionLabel.Text = "The InnoDB cluster technology provides an out-of-the-box high availability (HA) solution for MySQL using Group Replication.";
      // 
      // StandaloneServerDescriptionLabel
      // 
      StandaloneServerDescriptionLabel.AccessibleDescription = "A label containing help text about the standalone server option";
      StandaloneServerDescriptionLabel.AccessibleName = "Standalone Server Help";
      StandaloneServerDescriptionLabel.Font = new Font("Segoe UI", 8.25F);
      StandaloneServerDescriptionLabel.ForeColor = Color.FromArgb(102, 102, 102);
      StandaloneServerDescriptionLabel.Location = new Point(42, 29);
      StandaloneServerDescriptionLabel.Name = "StandaloneServerDescriptionLabel";
      StandaloneServerDescriptionLabel.Size = new Size(486, 54);
      StandaloneServerDescriptionLabel.TabIndex = 5;
      StandaloneServerDescriptionLabel.Text = resources.GetString("StandaloneServerDescriptionLabel.Text");
      // 
      // InnoDbClusterRadioButton
      // 
      InnoDbClusterRadioButton.AccessibleDescription = "An option to display InnoDB cluster related options";
      InnoDbClusterRadioButton.AccessibleName = "InnoDB Cluster";
      InnoDbClusterRadioButton.AutoSize = true;
      InnoDbClusterRadioButton.Font = new Font("Segoe UI", 9F);
      InnoDbClusterRadioButton.Location = new Point(27, 84);
      InnoDbClusterRadioButton.Name = "InnoDbClusterRadioButton";
      InnoDbClusterRadioButton.Size = new Size(104, 19);
      InnoDbClusterRadioButton.TabIndex = 6;
      InnoDbClusterRadioButton.Text = "InnoDB Cluster";
      InnoDbClusterRadioButton.UseVisualStyleBackColor = true;
      InnoDbClusterRadioButton.CheckedChanged += new EventHandler(StandaloneServerRadioButton_CheckedChanged);
      // 
      // StandaloneServerRadioButton
      // 
      StandaloneServerRadioButton.AccessibleDescription = "An option to show the standalone server configuration pages";
      StandaloneServerRadioButton.AccessibleName = "Standalone Server";
      StandaloneServerRadioButton.AutoSize = true;
      StandaloneServerRadioButton.Checked = true;
      StandaloneServerRadioButton.Font = new Font("Segoe UI", 9F);
      StandaloneServerRadioButton.Location = new Point(27, 8);
      StandaloneServerRadioButton.Name = "StandaloneServerRadioButton";
      StandaloneServerRadioButton.Size = new Size(310, 19);
      StandaloneServerRadioButton.TabIndex = 4;
      StandaloneServerRadioButton.TabStop = true;
      StandaloneServerRadioButton.Text = "Standalone MySQL Server / Classic MySQL Replication";
      StandaloneServerRadioButton.UseVisualStyleBackColor = true;
      StandaloneServerRadioButton.CheckedChanged += new EventHandler(StandaloneServerRadioButton_CheckedChanged);
      // 
      // GroupReplicationPanel
      // 
      GroupReplicationPanel.AccessibleDescription = "A panel containing controls about group replication";
      GroupReplicationPanel.AccessibleName = "Group Replication Group";
      GroupReplicationPanel.Controls.Add(ResolveRequirementLinkLabel);
      GroupReplicationPanel.Controls.Add(InnoDbClusterDiagramPanel);
      GroupReplicationPanel.Controls.Add(StandaloneServerRadioButton);
      GroupReplicationPanel.Controls.Add(InnoDbClusterOptionsPanel);
      GroupReplicationPanel.Controls.Add(InnoDbClusterRadioButton);
      GroupReplicationPanel.Controls.Add(InnoDbClusterDescriptionLabel);
      GroupReplicationPanel.Controls.Add(StandaloneServerDescriptionLabel);
      GroupReplicationPanel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      GroupReplicationPanel.Location = new Point(0, 58);
      GroupReplicationPanel.Name = "GroupReplicationPanel";
      GroupReplicationPanel.Size = new Size(566, 445);
      GroupReplicationPanel.TabIndex = 3;
      // 
      // ResolveRequirementLinkLabel
      // 
      ResolveRequirementLinkLabel.AutoSize = true;
      ResolveRequirementLinkLabel.Location = new Point(137, 86);
      ResolveRequirementLinkLabel.Name = "ResolveRequirementLinkLabel";
      ResolveRequirementLinkLabel.Size = new Size(154, 15);
      ResolveRequirementLinkLabel.TabIndex = 21;
      ResolveRequirementLinkLabel.TabStop = true;
      ResolveRequirementLinkLabel.Text = "Why is this option disabled?";
      ResolveRequirementLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(ResolveRequirementLinkLabel_LinkClicked);
      // 
      // InnoDbClusterDiagramPanel
      // 
      InnoDbClusterDiagramPanel.Controls.Add(InnoDbClusterNotesLinkLabel);
      InnoDbClusterDiagramPanel.Controls.Add(InnoDbClusterPictureBox);
      InnoDbClusterDiagramPanel.Location = new Point(30, 134);
      InnoDbClusterDiagramPanel.Name = "InnoDbClusterDiagramPanel";
      InnoDbClusterDiagramPanel.Size = new Size(510, 248);
      InnoDbClusterDiagramPanel.TabIndex = 20;
      // 
      // InnoDbClusterNotesLinkLabel
      // 
      InnoDbClusterNotesLinkLabel.AccessibleDescription = "A label displaying information about InnoDB cluster requirements";
      InnoDbClusterNotesLinkLabel.AccessibleName = "InnoDB Cluster Requirements";
      InnoDbClusterNotesLinkLabel.Font = new Font("Segoe UI", 9F);
      InnoDbClusterNotesLinkLabel.ForeColor = Color.FromArgb(102, 102, 102);
      InnoDbClusterNotesLinkLabel.LinkArea = new LinkArea(6, 14);
      InnoDbClusterNotesLinkLabel.Location = new Point(17, 179);
      InnoDbClusterNotesLinkLabel.Name = "InnoDbClusterNotesLinkLabel";
      InnoDbClusterNotesLinkLabel.Size = new Size(481, 53);
      InnoDbClusterNotesLinkLabel.TabIndex = 17;
      InnoDbClusterNotesLinkLabel.TabStop = true;
      InnoDbClusterNotesLinkLabel.Text = resources.GetString("InnoDbClusterNotesLinkLabel.Text");
      InnoDbClusterNotesLinkLabel.UseCompatibleTextRendering = true;
      InnoDbClusterNotesLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(InnoDbClusterDetailLinkLabel_LinkClicked);
      // 
      // InnoDbClusterPictureBox
      // 
      InnoDbClusterPictureBox.AccessibleDescription = "A picture box containing a figure visually representing a data flow involving a cluster";
      InnoDbClusterPictureBox.AccessibleName = "Cluster Figure";
      InnoDbClusterPictureBox.Image = Resources.MySQLInstaller_InnoDB_Cluster_Diagram;
      InnoDbClusterPictureBox.Location = new Point(29, 19);
      InnoDbClusterPictureBox.Name = "InnoDbClusterPictureBox";
      InnoDbClusterPictureBox.Size = new Size(433, 138);
      InnoDbClusterPictureBox.TabIndex = 16;
      InnoDbClusterPictureBox.TabStop = false;
      // 
      // ServerConfigGroupReplicationPage
      // 
      AccessibleDescription = "A configuration wizard page to setup group replication using InnoDB cluster";
      AccessibleName = "Group Replication Setup Page";
      AutoScaleMode = AutoScaleMode.Inherit;
      Caption = "High Availability";
      Controls.Add(GroupReplicationPanel);
      Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
      Name = "ServerConfigGroupReplicationPage";
      Controls.SetChildIndex(GroupReplicationPanel, 0);
      Controls.SetChildIndex(captionLabel, 0);
      Controls.SetChildIndex(subCaptionLabel, 0);
      InnoDbClusterOptionsPanel.ResumeLayout(false);
      InnoDbClusterOptionsPanel.PerformLayout();
      GroupReplicationPanel.ResumeLayout(false);
      GroupReplicationPanel.PerformLayout();
      InnoDbClusterDiagramPanel.ResumeLayout(false);
      ((ISupportInitialize)InnoDbClusterPictureBox).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
