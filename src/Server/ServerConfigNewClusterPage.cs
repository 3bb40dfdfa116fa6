/*
 * Collects the settings for a new InnoDB cluster seeded from the local server: cluster name, admin
 * user name and password, host address and server ID. Activate loads values from the controller's
 * Settings, falling back to defaults, and runs every check; Next writes the values back. Text
 * boxes are checked on their Validated event and also 800 ms after typing stops, since TextChanged
 * restarts a timer whose Tick checks the focused box. Each check stores its message in the
 * ErrorProvider, an error label or a warning icon, and NextOk reads those to decide whether Next
 * is enabled.
 */
using MySql.Installer.Core.Classes;
using MySql.Installer.Core.Enums;
using MySql.Installer.Plugins.Properties;
using MySql.Utility.Classes.MySql;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace MySql.Installer.Plugins.Server
{
  /// <summary>
  /// To create a new InnoDB cluster and configure it to the server instance.
  /// </summary>
  public class ServerConfigNewClusterPage : Core.Wizard.ConfigWizardPage
  {
    #region Fields

    /// <summary>
    /// Defines the Wizard controller of the Server Configuration wizard.
    /// </summary>
    private readonly ServerConfigurationController _controller;

    #endregion Fields

    /// <summary>
    /// Initializes a new instance of the <see cref="ServerConfigNewClusterPage"/> class.
    /// </summary>
    /// <param name="controller">Configuration wizard controller object</param>
    public ServerConfigNewClusterPage(ServerConfigurationController controller)
    {
      // The designer code must run first, because every control used below is created there.
      InitializeComponent();
      _controller = controller;
      // This is the starting tooltip; CheckPasswords replaces it with the too-short message when
      // that result comes back.
      PasswordsToolTip.SetToolTip(RootPwdErrorSign, Resources.ServerConfigPasswordsDoNotMatch);
      PageVisible = false;
      // The combo box is filled here so that Activate can select the saved host by its exact text.
      HostAddressComboBox.LoadLocalIpAddresses();
    }

    #region Configuration Wizard Page Overrides

    /// <summary>
    /// This method is called automatically when the page becomes visible on the wizard.
    /// </summary>
    public override void Activate()
    {
      // FindStringExact returns -1 when no item matches, which leaves nothing selected, so the
      // host check below receives an empty string.
      HostAddressComboBox.SelectedIndex = HostAddressComboBox.FindStringExact(_controller.Settings.InnoDbClusterSeedInstanceHost);
      // The defaults apply when a setting is null or empty.
      ClusterNameTextBox.Text = string.IsNullOrEmpty(_controller.Settings.InnoDbClusterName) ? "myCluster" : _controller.Settings.InnoDbClusterName;
      ClusterAdminUsernameTextBox.Text = string.IsNullOrEmpty(_controller.Settings.InnoDbClusterUsername) ? "ic" : _controller.Settings.InnoDbClusterUsername;
      // ServerId is nullable; when it has no value the box shows "1", the same as the designer
      // default.
      ServerIdTextBox.Text = _controller.Settings.ServerId.HasValue ? _controller.Settings.ServerId.Value.ToString() : "1";
      // Refreshes every error indicator for the loaded values, so NextOk reflects them before the
      // page is shown.
      FireAllValidations();
      CheckPasswords();
      base.Activate();
    }

    /// <summary>
    /// Method called to determine if the Next button can be enabled on the wizard.
    /// </summary>
    /// <returns>True if the Next button can be enabled, false if not</returns>
    public override bool NextOk()
    {
      // Next is allowed only when both password icons are hidden and each of these five controls
      // has an empty error; a message set by any validator blocks it until a later check clears
      // it.
      return !RootPwdErrorSign.Visible &&
        !RepeatPwdErrorSign.Visible &&
        string.IsNullOrEmpty(ValidationsErrorProvider.GetError(ClusterNameTextBox)) &&
        string.IsNullOrEmpty(ValidationsErrorProvider.GetError(ClusterAdminUsernameTextBox)) &&
        string.IsNullOrEmpty(ValidationsErrorProvider.GetError(ClusterAdminPasswordTextBox)) &&
        string.IsNullOrEmpty(ValidationsErrorProvider.GetError(HostAddressComboBox)) &&
        string.IsNullOrEmpty(ValidationsErrorProvider.GetError(ServerIdTextBox));
    }

    /// <summary>
    /// This method is called when the page needs to validate before moving to the next page.
    /// </summary>
    /// <returns>
    /// True means the wizard can advance to the next page; false will not change the page.
    /// </returns>
    public override bool Next()
    {
      // The name and user name are stored trimmed, but the password is stored exactly as typed.
      _controller.Settings.InnoDbClusterName = ClusterNameTextBox.Text.Trim();
      _controller.Settings.InnoDbClusterUsername = ClusterAdminUsernameTextBox.Text.Trim();
      _controller.Settings.InnoDbClusterPassword = ClusterAdminPasswordTextBox.Text;
      // SelectedItem is null when no address is selected, so both host settings become null.
      string localHostAddress = HostAddressComboBox.SelectedItem?.ToString();
      _controller.Settings.ReportHost = localHostAddress;
      _controller.Settings.InnoDbClusterSeedInstanceHost = localHostAddress;
      // Convert.ToUInt32 throws on text that is not a whole number in the UInt32 range, such as
      // "abc" or "-1".
      _controller.Settings.ServerId = Convert.ToUInt32(ServerIdTextBox.Text);
      return base.Next();
    }

    #endregion Configuration Wizard Page Overrides

    #region Controls Events

    #region Password Controls

    /// <summary>
    /// Checks the passwords.
    /// </summary>
    private void CheckPasswords()
    {
      var rootPassword = ClusterAdminPasswordTextBox.Text;
      var confirmPassword = ClusterAdminRepeatPasswordTextbox.Text;
      // reset error indicators
      RootPwdMinLenLabel.Visible = false;
      RootPwdErrorSign.Visible = false;
      RepeatPwdErrorSign.Visible = false;
      PwdNotMatchLabel.Visible = false;
      // Each check blanks the stored password; Next writes it again from the text box.
      _controller.Settings.InnoDbClusterPassword = string.Empty;

      // Only TooShort and NotMatch show indicators; any other result leaves them all hidden, as
      // reset above.
      var checkResult = Utilities.CheckPasswords(rootPassword, confirmPassword);
      switch (checkResult)
      {
        case PasswordCheckResult.TooShort:
          RootPwdErrorSign.Visible = true;
          PasswordsToolTip.SetToolTip(RootPwdErrorSign, Resources.ServerConfigPasswordNotGoodEnough);
          RootPwdMinLenLabel.Visible = true;
          break;

        case PasswordCheckResult.NotMatch:
          RepeatPwdErrorSign.Visible = true;
          PwdNotMatchLabel.Visible = true;
          PasswordsToolTip.SetToolTip(RepeatPwdErrorSign, Resources.ServerConfigPasswordsDoNotMatch);
          break;
      }

      // Refreshes the wizard buttons, so a change in icon visibility reaches NextOk.
      UpdateButtons();
    }

    #endregion Password Controls

    /// <summary>
    /// Fires all validations executed on textboxes.
    /// </summary>
    private void FireAllValidations()
    {
      // Only direct children of the page are scanned. Every text box here is added straight to
      // Controls, so each one is checked, password boxes included.
      foreach (var control in Controls.Cast<Control>().Where(c => c is TextBox))
      {
        TextBoxValidated(control, EventArgs.Empty);
      }

      // The combo box is not a TextBox and is checked separately, so Activate also covers the
      // host.
      HostAddressComboBox_SelectionChangeCommitted(HostAddressComboBox, EventArgs.Empty);
    }

    /// <summary>
    /// Handles the SelectionChangeCommitted event of the HostAddressComboBox control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    private void HostAddressComboBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
      var comboBox = sender as ComboBox;
      if (comboBox == null)
      {
        return;
      }

      // A missing selection is passed as an empty string, never null.
      var errorMessage = Utilities.ValidateHostNameOrIpAddress(comboBox.SelectedItem?.ToString() ?? string.Empty);
      ValidationsErrorProvider.SetError(comboBox, errorMessage);
      // Keeps 6 pixels between the combo box and the error icon.
      ValidationsErrorProvider.SetIconPadding(comboBox, 6);
      PublicAddressErrorLabel.Text = errorMessage;
      UpdateButtons();
    }

    /// <summary>
    /// Handles the TextChanged event of the input TextBox controls.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void TextBoxTextChanged(object sender, EventArgs e)
    {
      // Each keystroke restarts the 800 ms interval, so the check runs only after typing pauses.
      ResetValidationsTimer();
    }

    /// <summary>
    /// Handles the Validated event of the input TextBox controls.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void TextBoxValidated(object sender, EventArgs e)
    {
      // Stopping the timer keeps a pending tick from checking the same box again right after a
      // Validated event.
      ValidationsTimer.Stop();
      var textBox = sender as TextBox;
      if (textBox == null)
      {
        return;
      }

      // A null message clears the ErrorProvider entry in SetError below.
      string errorMessage = null;
      Label errorLabel = null;

      // If trimming changes the text, TextChanged fires and restarts the timer, so the focused box
      // may be validated once more. Passwords are taken as typed.
      if (textBox != ClusterAdminPasswordTextBox && textBox != ClusterAdminRepeatPasswordTextbox)
      {
        textBox.Text = textBox.Text.Trim();
      }

      // Cases match the controls' Name values set in InitializeComponent, so renaming a control
      // also needs its case here.
      switch (textBox.Name)
      {
        case "ClusterNameTextBox":
          errorMessage = MySqlServerInstance.ValidateClusterName(textBox.Text);
          errorLabel = ClusterNameErrorLabel;
          break;

        case "ClusterAdminUsernameTextBox":
          errorMessage = Utilities.ValidateUserName(textBox.Text);
          // The root check runs only when the general user-name check passed, and ignores case:
          // "ROOT" becomes "root" and is rejected.
          if (errorMessage == string.Empty && textBox.Text.Trim().ToLowerInvariant() == "root")
          {
            errorMessage = Resources.ServerConfigUserNameIsRoot;
          }

          errorLabel = ClusterAdminUsernameErrorLabel;
          break;

        case "ClusterAdminPasswordTextBox":
        // Both password boxes leave errorMessage null, so their ErrorProvider entry is cleared;
        // their state shows only through the icons and labels that CheckPasswords sets.
        case "ClusterAdminRepeatPasswordTextbox":
          CheckPasswords();
          break;

        case "ServerIdTextBox":
          // A new LocalServerInstance is created on each check only to validate the ID text.
          var localServerInstance = new LocalServerInstance(_controller, null);
          errorMessage = localServerInstance.ValidateServerId(ServerIdTextBox.Text);
          errorLabel = ServerIdErrorLabel;
          break;
      }

      ValidationsErrorProvider.SetError(textBox, errorMessage);
      // Icon padding is set only when there is a message to show.
      if (!string.IsNullOrEmpty(errorMessage))
      {
        ValidationsErrorProvider.SetIconPadding(textBox, 6);
      }

      // The password cases set no label, so only the other boxes update label text.
      if (errorLabel != null)
      {
        errorLabel.Text = errorMessage;
      }

      UpdateButtons();
    }

    /// <summary>
    /// The validations timer is there to handle validations after the user has stopped typing for a few milliseconds.
    /// </summary>
    private void ResetValidationsTimer()
    {
      ValidationsTimer.Stop();
      // Stop followed by Start restarts the interval from zero.
      ValidationsTimer.Start();
    }

    /// <summary>
    /// Checks the input of the currently focused input textbox.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void ValidationsTimer_Tick(object sender, EventArgs e)
    {
      // Only the focused text box is checked; when focus has moved elsewhere, its Validated event
      // already ran the check.
      var focusedTextbox = Controls.Cast<Control>().Where(control => control is TextBox && control.Focused).Cast<TextBox>().FirstOrDefault();
      if (focusedTextbox != null)
      {
        TextBoxValidated(focusedTextbox, EventArgs.Empty);
      }
    }

    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // components holds the tooltips, the error provider and the timer, so disposing it releases
      // them too.
      if (disposing && (components != null))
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerConfigNewClusterPage));
      this.ClusterAdminRepeatPasswordTextbox = new System.Windows.Forms.TextBox();
      this.ClusterAdminRepeatPasswordLabel = new System.Windows.Forms.Label();
      this.ClusterAdminUsernameTextBox = new System.Windows.Forms.TextBox();
      this.ClusterNameTextBox = new System.Windows.Forms.TextBox();
      this.NewClusterLabel = new System.Windows.Forms.Label();
      this.ClusterAdminPasswordTextBox = new System.Windows.Forms.TextBox();
      this.ClusterAdminPasswordLabel = new System.Windows.Forms.Label();
      this.ClusterAdminUsernameLabel = new System.Windows.Forms.Label();
      this.ClusterNameLabel = new System.Windows.Forms.Label();
      this.AdditionalNotesLabel = new System.Windows.Forms.Label();
      this.InstructionsLabel = new System.Windows.Forms.Label();
      this.RootPwdMinLenLabel = new System.Windows.Forms.Label();
      this.RootPwdErrorSign = new System.Windows.Forms.PictureBox();
      this.RepeatPwdErrorSign = new System.Windows.Forms.PictureBox();
      this.PwdNotMatchLabel = new System.Windows.Forms.Label();
      this.PublicAddressLabel = new System.Windows.Forms.Label();
      this.HostAddressComboBox = new MySql.Installer.Core.Controls.LocalIpAddressesComboBox();
      this.ServerIdTextBox = new System.Windows.Forms.TextBox();
      this.ServerIdLabel = new System.Windows.Forms.Label();
      this.HelpTooltip = new System.Windows.Forms.ToolTip(this.components);
      this.ValidationsErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.ClusterNameErrorLabel = new System.Windows.Forms.Label();
      this.ClusterAdminUsernameErrorLabel = new System.Windows.Forms.Label();
      this.ServerIdErrorLabel = new System.Windows.Forms.Label();
      this.PublicAddressErrorLabel = new System.Windows.Forms.Label();
      this.ValidationsTimer = new System.Windows.Forms.Timer(this.components);
      this.PasswordsToolTip = new System.Windows.Forms.ToolTip(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.RootPwdErrorSign)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RepeatPwdErrorSign)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ValidationsErrorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // subCaptionLabel
      // 
      this.subCaptionLabel.Enabled = false;
      this.subCaptionLabel.Location = new System.Drawing.Point(476, 0);
      this.subCaptionLabel.Size = new System.Drawing.Size(90, 15);
      this.subCaptionLabel.Visible = false;
      // 
      // captionLabel
      // 
      this.captionLabel.Size = new System.Drawing.Size(191, 25);
      this.captionLabel.Text = "InnoDB Cluster Setup";
      // 
      // ClusterAdminRepeatPasswordTextbox
      // 
      this.ClusterAdminRepeatPasswordTextbox.AccessibleDescription = "A text box to input the password confirmation";
      this.ClusterAdminRepeatPasswordTextbox.AccessibleName = "Cluster Admin Repeat Password";
      this.ClusterAdminRepeatPasswordTextbox.Location = new System.Drawing.Point(184, 303);
      this.ClusterAdminRepeatPasswordTextbox.Name = "ClusterAdminRepeatPasswordTextbox";
      this.ClusterAdminRepeatPasswordTextbox.PasswordChar = '•';
      this.ClusterAdminRepeatPasswordTextbox.Size = new System.Drawing.Size(145, 22);
      this.ClusterAdminRepeatPasswordTextbox.TabIndex = 11;
      this.HelpTooltip.SetToolTip(this.ClusterAdminRepeatPasswordTextbox, "Confirm the administration account password.");
      this.ClusterAdminRepeatPasswordTextbox.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
      this.ClusterAdminRepeatPasswordTextbox.Validated += new System.EventHandler(this.TextBoxValidated);
      // 
      // ClusterAdminRepeatPasswordLabel
      // 
      this.ClusterAdminRepeatPasswordLabel.AccessibleDescription = "A label displaying the repeat password";
      this.ClusterAdminRepeatPasswordLabel.AccessibleName = "Cluster Admin Repeat Password Text";
      this.ClusterAdminRepeatPasswordLabel.AutoSize = true;
      this.ClusterAdminRepeatPasswordLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ClusterAdminRepeatPasswordLabel.Location = new System.Drawing.Point(27, 306);
      this.ClusterAdminRepeatPasswordLabel.Name = "ClusterAdminRepeatPasswordLabel";
      this.ClusterAdminRepeatPasswordLabel.Size = new System.Drawing.Size(99, 15);
      this.ClusterAdminRepeatPasswordLabel.TabIndex = 10;
      this.ClusterAdminRepeatPasswordLabel.Text = "Repeat Password:";
      // 
      // ClusterAdminUsernameTextBox
      // 
      this.ClusterAdminUsernameTextBox.AccessibleDescription = "A text box to input the administrative user name for the InnoDB cluster";
      this.ClusterAdminUsernameTextBox.AccessibleName = "Cluster Admin User Name";
      this.ClusterAdminUsernameTextBox.Location = new System.Drawing.Point(184, 247);
      this.ClusterAdminUsernameTextBox.Name = "ClusterAdminUsernameTextBox";
      this.ClusterAdminUsernameTextBox.Size = new System.Drawing.Size(145, 22);
      this.ClusterAdminUsernameTextBox.TabIndex = 6;
      this.ClusterAdminUsernameTextBox.Text = "ic";
      this.HelpTooltip.SetToolTip(this.ClusterAdminUsernameTextBox, resources.GetString("ClusterAdminUsernameTextBox.ToolTip"));
      this.ClusterAdminUsernameTextBox.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
      this.ClusterAdminUsernameTextBox.Validated += new System.EventHandler(this.TextBoxValidated);
      // 
      // ClusterNameTextBox
      // 
      this.ClusterNameTextBox.AccessibleDescription = "A text box to input the name of the cluster";
      this.ClusterNameTextBox.AccessibleName = "Cluster Name";
      this.ClusterNameTextBox.Location = new System.Drawing.Point(184, 219);
      this.ClusterNameTextBox.Name = "ClusterNameTextBox";
      this.ClusterNameTextBox.Size = new System.Drawing.Size(145, 22);
      this.ClusterNameTextBox.TabIndex = 4;
      this.ClusterNameTextBox.Text = "myCluster";
      this.HelpTooltip.SetToolTip(this.ClusterNameTextBox, "Enter a unique name to identify the cluster.\r\nAlphanumeric characters, space and " +
        "_ only recommended.");
      this.ClusterNameTextBox.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
      this.ClusterNameTextBox.Validated += new System.EventHandler(this.TextBoxValidated);
      // 
      // NewClusterLabel
      // 
      this.NewClusterLabel.AccessibleDescription = "A label displaying the text create new InnoDB cluster";
      this.NewClusterLabel.AccessibleName = "Create New InnoDB Cluster Text";
      this.NewClusterLabel.AutoSize = true;
      this.NewClusterLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.NewClusterLabel.Location = new System.Drawing.Point(27, 75);
      this.NewClusterLabel.Name = "NewClusterLabel";
      this.NewClusterLabel.Size = new System.Drawing.Size(159, 15);
      this.NewClusterLabel.TabIndex = 1;
      this.NewClusterLabel.Text = "Create a New InnoDB Cluster";
      // 
      // ClusterAdminPasswordTextBox
      // 
      this.ClusterAdminPasswordTextBox.AccessibleDescription = "A text box to input the administrative user password for the InnoDB cluster";
      this.ClusterAdminPasswordTextBox.AccessibleName = "Cluster Admin Password";
      this.ClusterAdminPasswordTextBox.Location = new System.Drawing.Point(184, 275);
      this.ClusterAdminPasswordTextBox.Name = "ClusterAdminPasswordTextBox";
      this.ClusterAdminPasswordTextBox.PasswordChar = '•';
      this.ClusterAdminPasswordTextBox.Size = new System.Drawing.Size(145, 22);
      this.ClusterAdminPasswordTextBox.TabIndex = 8;
      this.HelpTooltip.SetToolTip(this.ClusterAdminPasswordTextBox, "Enter a password for the cluster administration account.");
      this.ClusterAdminPasswordTextBox.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
      this.ClusterAdminPasswordTextBox.Validated += new System.EventHandler(this.TextBoxValidated);
      // 
      // ClusterAdminPasswordLabel
      // 
      this.ClusterAdminPasswordLabel.AccessibleDescription = "A label displaying the text cluster admin password";
      this.ClusterAdminPasswordLabel.AccessibleName = "Cluster Admin Password Text";
      this.ClusterAdminPasswordLabel.AutoSize = true;
      this.ClusterAdminPasswordLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ClusterAdminPasswordLabel.Location = new System.Drawing.Point(27, 278);
      this.ClusterAdminPasswordLabel.Name = "ClusterAdminPasswordLabel";
      this.ClusterAdminPasswordLabel.Size = new System.Drawing.Size(139, 15);
      this.ClusterAdminPasswordLabel.TabIndex = 7;
      this.ClusterAdminPasswordLabel.Text = "Cluster Admin Password:";
      // 
      // ClusterAdminUsernameLabel
      // 
      this.ClusterAdminUsernameLabel.AccessibleDescription = "A label displaying the text cluster admin user name";
      this.ClusterAdminUsernameLabel.AccessibleName = "Cluster Admin User Name Text";
      this.ClusterAdminUsernameLabel.AutoSize = true;
      this.ClusterAdminUsernameLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ClusterAdminUsernameLabel.Location = new System.Drawing.Point(27, 250);
      this.ClusterAdminUsernameLabel.Name = "ClusterAdminUsernameLabel";
      this.ClusterAdminUsernameLabel.Size = new System.Drawing.Size(147, 15);
      this.ClusterAdminUsernameLabel.TabIndex = 5;
      this.ClusterAdminUsernameLabel.Text = "Cluster Admin User Name:";
      // 
      // ClusterNameLabel
      // 
      this.ClusterNameLabel.AccessibleDescription = "A label displaying the text InnoDB cluster name";
      this.ClusterNameLabel.AccessibleName = "InnoDB Cluster Name Text";
      this.ClusterNameLabel.AutoSize = true;
      this.ClusterNameLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ClusterNameLabel.Location = new System.Drawing.Point(27, 222);
      this.ClusterNameLabel.Name = "ClusterNameLabel";
      this.ClusterNameLabel.Size = new System.Drawing.Size(124, 15);
      this.ClusterNameLabel.TabIndex = 3;
      this.ClusterNameLabel.Text = "InnoDB Cluster Name:";
      // 
      // AdditionalNotesLabel
      // 
      this.AdditionalNotesLabel.AccessibleDescription = "A label displaying additional notes about the InnoDB cluster setup";
      this.AdditionalNotesLabel.AccessibleName = "Additional Notes";
      this.AdditionalNotesLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.AdditionalNotesLabel.Location = new System.Drawing.Point(27, 407);
      this.AdditionalNotesLabel.Name = "AdditionalNotesLabel";
      this.AdditionalNotesLabel.Size = new System.Drawing.Size(512, 48);
      this.AdditionalNotesLabel.TabIndex = 15;
      this.AdditionalNotesLabel.Text = resources.GetString("AdditionalNotesLabel.Text");
      // 
      // InstructionsLabel
      // 
      this.InstructionsLabel.AccessibleDescription = "A label displaying text that instructs how to configure a new InnoDB cluster";
      this.InstructionsLabel.AccessibleName = "Instructions";
      this.InstructionsLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.InstructionsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.InstructionsLabel.Location = new System.Drawing.Point(27, 96);
      this.InstructionsLabel.Name = "InstructionsLabel";
      this.InstructionsLabel.Size = new System.Drawing.Size(512, 106);
      this.InstructionsLabel.TabIndex = 2;
      this.InstructionsLabel.Text = resources.GetString("InstructionsLabel.Text");
      // 
      // RootPwdMinLenLabel
      // 
      this.RootPwdMinLenLabel.AccessibleDescription = "A label displaying the minimum length required for the password";
      this.RootPwdMinLenLabel.AccessibleName = "Cluster Password Min Length Text";
      this.RootPwdMinLenLabel.AutoSize = true;
      this.RootPwdMinLenLabel.Location = new System.Drawing.Point(353, 278);
      this.RootPwdMinLenLabel.Name = "RootPwdMinLenLabel";
      this.RootPwdMinLenLabel.Size = new System.Drawing.Size(104, 13);
      this.RootPwdMinLenLabel.TabIndex = 9;
      this.RootPwdMinLenLabel.Text = "Minimum length: 4";
      // 
      // RootPwdErrorSign
      // 
      this.RootPwdErrorSign.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.RootPwdErrorSign.Image = global::MySql.Installer.Plugins.Properties.Resources.warning_sign;
      this.RootPwdErrorSign.Location = new System.Drawing.Point(335, 276);
      this.RootPwdErrorSign.Name = "RootPwdErrorSign";
      this.RootPwdErrorSign.Size = new System.Drawing.Size(16, 16);
      this.RootPwdErrorSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.RootPwdErrorSign.TabIndex = 49;
      this.RootPwdErrorSign.TabStop = false;
      // 
      // RepeatPwdErrorSign
      // 
      this.RepeatPwdErrorSign.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.RepeatPwdErrorSign.Image = global::MySql.Installer.Plugins.Properties.Resources.warning_sign;
      this.RepeatPwdErrorSign.Location = new System.Drawing.Point(335, 306);
      this.RepeatPwdErrorSign.Name = "RepeatPwdErrorSign";
      this.RepeatPwdErrorSign.Size = new System.Drawing.Size(16, 16);
      this.RepeatPwdErrorSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.RepeatPwdErrorSign.TabIndex = 50;
      this.RepeatPwdErrorSign.TabStop = false;
      // 
      // PwdNotMatchLabel
      // 
      this.PwdNotMatchLabel.AccessibleDescription = "A label displaying text about the password and its confirmation not matching";
      this.PwdNotMatchLabel.AccessibleName = "Passwords Not Matching Text";
      this.PwdNotMatchLabel.AutoSize = true;
      this.PwdNotMatchLabel.Location = new System.Drawing.Point(353, 309);
      this.PwdNotMatchLabel.Name = "PwdNotMatchLabel";
      this.PwdNotMatchLabel.Size = new System.Drawing.Size(133, 13);
      this.PwdNotMatchLabel.TabIndex = 12;
      this.PwdNotMatchLabel.Text = "Passwords do not match";
      // 
      // PublicAddressLabel
      // 
      this.PublicAddressLabel.AccessibleDescription = "A label displaying the text host address";
      this.PublicAddressLabel.AccessibleName = "Public Address Text";
      this.PublicAddressLabel.AutoSize = true;
      this.PublicAddressLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.PublicAddressLabel.Location = new System.Drawing.Point(27, 334);
      this.PublicAddressLabel.Name = "PublicAddressLabel";
      this.PublicAddressLabel.Size = new System.Drawing.Size(80, 15);
      this.PublicAddressLabel.TabIndex = 13;
      this.PublicAddressLabel.Text = "Host Address:";
      // 
      // HostAddressComboBox
      // 
      this.HostAddressComboBox.AccessibleDescription = "A combo box to select or input the IP address or host name to access the InnoDB c" +
    "luster from the internet";
      this.HostAddressComboBox.AccessibleName = "Host Address";
      this.HostAddressComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.HostAddressComboBox.FormattingEnabled = true;
      this.HostAddressComboBox.Location = new System.Drawing.Point(184, 331);
      this.HostAddressComboBox.Name = "HostAddressComboBox";
      this.HostAddressComboBox.Size = new System.Drawing.Size(145, 21);
      this.HostAddressComboBox.TabIndex = 14;
      this.HelpTooltip.SetToolTip(this.HostAddressComboBox, resources.GetString("HostAddressComboBox.ToolTip"));
      this.HostAddressComboBox.SelectionChangeCommitted += new System.EventHandler(this.HostAddressComboBox_SelectionChangeCommitted);
      // 
      // ServerIdTextBox
      // 
      this.ServerIdTextBox.AccessibleDescription = "A text box to input the server id";
      this.ServerIdTextBox.AccessibleName = "Server Id";
      this.ServerIdTextBox.Location = new System.Drawing.Point(184, 359);
      this.ServerIdTextBox.Name = "ServerIdTextBox";
      this.ServerIdTextBox.Size = new System.Drawing.Size(68, 22);
      this.ServerIdTextBox.TabIndex = 54;
      this.ServerIdTextBox.Text = "1";
      this.HelpTooltip.SetToolTip(this.ServerIdTextBox, "Specifies the server ID of the seed instance. The server ID must be unique for ea" +
        "ch server instance in the cluster.");
      this.ServerIdTextBox.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
      this.ServerIdTextBox.Validated += new System.EventHandler(this.TextBoxValidated);
      // 
      // ServerIdLabel
      // 
      this.ServerIdLabel.AccessibleDescription = "A label displaying the text server id";
      this.ServerIdLabel.AccessibleName = "Server Id Text";
      this.ServerIdLabel.AutoSize = true;
      this.ServerIdLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.ServerIdLabel.Location = new System.Drawing.Point(27, 362);
      this.ServerIdLabel.Name = "ServerIdLabel";
      this.ServerIdLabel.Size = new System.Drawing.Size(56, 15);
      this.ServerIdLabel.TabIndex = 53;
      this.ServerIdLabel.Text = "Server ID:";
      // 
      // HelpTooltip
      // 
      this.HelpTooltip.AutoPopDelay = 20000;
      this.HelpTooltip.InitialDelay = 500;
      this.HelpTooltip.ReshowDelay = 100;
      this.HelpTooltip.ShowAlways = true;
      // 
      // ValidationsErrorProvider
      // 
      this.ValidationsErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.ValidationsErrorProvider.ContainerControl = this;
      this.ValidationsErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("ValidationsErrorProvider.Icon")));
      // 
      // ClusterNameErrorLabel
      // 
      this.ClusterNameErrorLabel.AutoSize = true;
      this.ClusterNameErrorLabel.Location = new System.Drawing.Point(353, 224);
      this.ClusterNameErrorLabel.Name = "ClusterNameErrorLabel";
      this.ClusterNameErrorLabel.Size = new System.Drawing.Size(0, 13);
      this.ClusterNameErrorLabel.TabIndex = 55;
      // 
      // ClusterAdminUsernameErrorLabel
      // 
      this.ClusterAdminUsernameErrorLabel.AutoSize = true;
      this.ClusterAdminUsernameErrorLabel.Location = new System.Drawing.Point(353, 252);
      this.ClusterAdminUsernameErrorLabel.Name = "ClusterAdminUsernameErrorLabel";
      this.ClusterAdminUsernameErrorLabel.Size = new System.Drawing.Size(0, 13);
      this.ClusterAdminUsernameErrorLabel.TabIndex = 56;
      // 
      // ServerIdErrorLabel
      // 
      this.ServerIdErrorLabel.AutoSize = true;
      this.ServerIdErrorLabel.Location = new System.Drawing.Point(276, 364);
      this.ServerIdErrorLabel.Name = "ServerIdErrorLabel";
      this.ServerIdErrorLabel.Size = new System.Drawing.Size(0, 13);
      this.ServerIdErrorLabel.TabIndex = 57;
      // 
      // PublicAddressErrorLabel
      // 
      this.PublicAddressErrorLabel.AutoSize = true;
      this.PublicAddressErrorLabel.Location = new System.Drawing.Point(356, 334);
      this.PublicAddressErrorLabel.Name = "PublicAddressErrorLabel";
      this.PublicAddressErrorLabel.Size = new System.Drawing.Size(0, 13);
      this.PublicAddressErrorLabel.TabIndex = 58;
      // 
      // ValidationsTimer
      // 
      this.ValidationsTimer.Interval = 800;
      this.ValidationsTimer.Tick += new System.EventHandler(this.ValidationsTimer_Tick);
      // 
      // ServerConfigNewClusterPage
      // 
      this.AccessibleDescription = "A configuration wizard page to create a new InnoDB cluster with the local instan" +
    "ce as primary";
      this.AccessibleName = "Create New Cluster Page";
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Caption = "InnoDB Cluster Setup";
      this.Controls.Add(this.PublicAddressErrorLabel);
      this.Controls.Add(this.ServerIdErrorLabel);
      this.Controls.Add(this.ClusterAdminUsernameErrorLabel);
      this.Controls.Add(this.ClusterNameErrorLabel);
      this.Controls.Add(this.ServerIdTextBox);
      this.Controls.Add(this.ServerIdLabel);
      this.Controls.Add(this.HostAddressComboBox);
      this.Controls.Add(this.PublicAddressLabel);
      this.Controls.Add(this.PwdNotMatchLabel);
      this.Controls.Add(this.RepeatPwdErrorSign);
      this.Controls.Add(this.RootPwdMinLenLabel);
      this.Controls.Add(this.RootPwdErrorSign);
      this.Controls.Add(this.ClusterAdminRepeatPasswordTextbox);
      this.Controls.Add(this.ClusterAdminRepeatPasswordLabel);
      this.Controls.Add(this.ClusterAdminUsernameTextBox);
      this.Controls.Add(this.ClusterNameTextBox);
      this.Controls.Add(this.NewClusterLabel);
      this.Controls.Add(this.ClusterAdminPasswordTextBox);
      this.Controls.Add(this.ClusterAdminPasswordLabel);
      this.Controls.Add(this.ClusterAdminUsernameLabel);
      this.Controls.Add(this.ClusterNameLabel);
      this.Controls.Add(this.AdditionalNotesLabel);
      this.Controls.Add(this.InstructionsLabel);
      this.Name = "ServerConfigNewClusterPage";
      this.Controls.SetChildIndex(this.InstructionsLabel, 0);
      this.Controls.SetChildIndex(this.AdditionalNotesLabel, 0);
      this.Controls.SetChildIndex(this.ClusterNameLabel, 0);
      this.Controls.SetChildIndex(this.ClusterAdminUsernameLabel, 0);
      this.Controls.SetChildIndex(this.ClusterAdminPasswordLabel, 0);
      this.Controls.SetChildIndex(this.ClusterAdminPasswordTextBox, 0);
      this.Controls.SetChildIndex(this.NewClusterLabel, 0);
      this.Controls.SetChildIndex(this.ClusterNameTextBox, 0);
      this.Controls.SetChildIndex(this.ClusterAdminUsernameTextBox, 0);
      this.Controls.SetChildIndex(this.ClusterAdminRepeatPasswordLabel, 0);
      this.Controls.SetChildIndex(this.ClusterAdminRepeatPasswordTextbox, 0);
      this.Controls.SetChildIndex(this.RootPwdErrorSign, 0);
      this.Controls.SetChildIndex(this.RootPwdMinLenLabel, 0);
      this.Controls.SetChildIndex(this.RepeatPwdErrorSign, 0);
      this.Controls.SetChildIndex(this.PwdNotMatchLabel, 0);
      this.Controls.SetChildIndex(this.PublicAddressLabel, 0);
      this.Controls.SetChildIndex(this.HostAddressComboBox, 0);
      this.Controls.SetChildIndex(this.ServerIdLabel, 0);
      this.Controls.SetChildIndex(this.ServerIdTextBox, 0);
      this.Controls.SetChildIndex(this.captionLabel, 0);
      this.Controls.SetChildIndex(this.subCaptionLabel, 0);
      this.Controls.SetChildIndex(this.ClusterNameErrorLabel, 0);
      this.Controls.SetChildIndex(this.ClusterAdminUsernameErrorLabel, 0);
      this.Controls.SetChildIndex(this.ServerIdErrorLabel, 0);
      this.Controls.SetChildIndex(this.PublicAddressErrorLabel, 0);
      ((System.ComponentModel.ISupportInitialize)(this.RootPwdErrorSign)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RepeatPwdErrorSign)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ValidationsErrorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private TextBox ClusterAdminRepeatPasswordTextbox;
    private Label ClusterAdminRepeatPasswordLabel;
    private TextBox ClusterAdminUsernameTextBox;
    private TextBox ClusterNameTextBox;
    private Label NewClusterLabel;
    private TextBox ClusterAdminPasswordTextBox;
    private Label ClusterAdminPasswordLabel;
    private Label ClusterAdminUsernameLabel;
    private Label ClusterNameLabel;
    private Label AdditionalNotesLabel;
    private Label InstructionsLabel;
    private Label RootPwdMinLenLabel;
    /// <summary>
    /// Its visibility is set by CheckPasswords and read by NextOk; while it shows, Next stays
    /// disabled.
    /// </summary>
    private PictureBox RootPwdErrorSign;
    private PictureBox RepeatPwdErrorSign;
    private Label PwdNotMatchLabel;
    private Label PublicAddressLabel;
    private Core.Controls.LocalIpAddressesComboBox HostAddressComboBox;
    private TextBox ServerIdTextBox;
    private Label ServerIdLabel;
    private ToolTip HelpTooltip;
    /// <summary>
    /// Holds the per-control messages that NextOk reads; an empty message means the control passed
    /// its check.
    /// </summary>
    private ErrorProvider ValidationsErrorProvider;
    private Label ClusterAdminUsernameErrorLabel;
    private Label ClusterNameErrorLabel;
    private Label ServerIdErrorLabel;
    private Label PublicAddressErrorLabel;
    /// <summary>
    /// Runs on an 800 ms interval; TextBoxTextChanged restarts it and TextBoxValidated stops it.
    /// </summary>
    private Timer ValidationsTimer;
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Kept apart from HelpTooltip so the warning icons' texts can change without touching the
    /// field help.
    /// </summary>
    private ToolTip PasswordsToolTip;
  }
}
