/*
 * Collects the seed instance address, port, cluster admin credentials, report host and server id
 * needed to join this server to an InnoDB cluster, and writes them to the controller's settings.
 * Activate loads the settings into the controls and runs every validator. Typing restarts a timer
 * whose tick revalidates the focused text box. Each validator records its message in
 * ValidationsErrorProvider and a label, then calls UpdateButtons. A shared flag holds the last
 * test connection result; NextOk needs it plus empty errors before Next copies the values back.
 */
using MySql.Installer.Core.Classes;
using MySql.Installer.Core.Wizard;
using MySql.Utility.Classes.MySql;
using MySql.Utility.Enums;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace MySql.Installer.Plugins.Server
{
  /// <summary>
  /// Wizard page to configure existing instances to become part of an InnoDB cluster
  /// </summary>
  public class ServerConfigAddToClusterPage : ConfigWizardPage
  {
    /// <summary>
    /// Source of the initial values read in Activate and target of the values written in Next.
    /// </summary>
    private readonly ServerConfigurationController _controller;
    /// <summary>
    /// True only after a Test Connection click returned Success with no later revalidation of the
    /// address, port, user or password boxes; NextOk requires it.
    /// </summary>
    private bool _seedInstanceConnectionSuccessfull;

    /// <summary>
    /// Initializes a new instance of the <see cref="ServerConfigAddToClusterPage"/> class.
    /// </summary>
    /// <param name="controller">Server configuration controller tied to the page.</param>
    public ServerConfigAddToClusterPage(ServerConfigurationController controller)
    {
      InitializeComponent();
      _controller = controller;
      PageVisible = false;
      _seedInstanceConnectionSuccessfull = false;
      // Fills the list before Activate looks up ReportHost in it.
      HostAddressComboBox.LoadLocalIpAddresses();
    }

    /// <summary>
    /// Load the values for the items on this page
    /// </summary>
    public override void Activate()
    {
      SeedInstanceAddressTextBox.Text = _controller.Settings.InnoDbClusterSeedInstanceHost;
      SeedInstancePortTextBox.Text = _controller.Settings.InnoDbClusterSeedInstancePort.ToString();
      ClusterAdminUserNameTextBox.Text = _controller.Settings.InnoDbClusterUsername;
      // FindStringExact returns -1 when ReportHost is not listed, leaving nothing selected, so the
      // host check then runs on an empty string.
      HostAddressComboBox.SelectedIndex = HostAddressComboBox.FindStringExact(_controller.Settings.ReportHost);
      ServerIdTextBox.Text = _controller.Settings.ServerId.HasValue ? _controller.Settings.ServerId.Value.ToString() : "1";
      // Because the address, port, user and password boxes all reset the test result when
      // validated, every activation requires a fresh test connection.
      FireAllValidations();
      base.Activate();
    }

    /// <summary>
    /// Returns the localized text description of the enum
    /// </summary>
    /// <param name="value">Enum value to be translated</param>
    /// <returns>Description of the enum</returns>
    public static string GetDescription(Enum value)
    {
      // Finds the enum member by its name and reads its DescriptionAttribute; a member without one
      // yields its plain name, e.g. "Success".
      var attr = value.GetType().GetMember(value.ToString())[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
      var attribute = (attr.Length == 0 ? null : attr[0]) as DescriptionAttribute;
      return attribute != null ? attribute.Description : value.ToString();
    }

    /// <summary>
    /// Saves the options prior to processing settings.
    /// </summary>
    /// <returns>True if the method succeeds, false if it fails.</returns>
    public override bool Next()
    {
      // Port and server id go through Convert.ToUInt32, so their text must be numeric; NextOk
      // checks that their validators reported no error.
      _controller.Settings.InnoDbClusterSeedInstanceHost = SeedInstanceAddressTextBox.Text;
      _controller.Settings.InnoDbClusterSeedInstancePort = Convert.ToUInt32(SeedInstancePortTextBox.Text);
      _controller.Settings.InnoDbClusterUsername = ClusterAdminUserNameTextBox.Text;
      _controller.Settings.InnoDbClusterPassword = ClusterAdminPasswordTextBox.Text;
      // With no item selected, ReportHost becomes null.
      _controller.Settings.ReportHost = HostAddressComboBox.SelectedItem?.ToString();
      // The port reported to the cluster is the local server's own configured port.
      _controller.Settings.SlaveReportPort = _controller.Settings.Port;
      _controller.Settings.ServerId = Convert.ToUInt32(ServerIdTextBox.Text);
      return base.Next();
    }

    /// <summary>
    /// Every validated control must carry an empty error, the password must be non-empty and the
    /// last test connection must have succeeded.
    /// </summary>
    public override bool NextOk()
    {
      return string.IsNullOrEmpty(ValidationsErrorProvider.GetError(SeedInstanceAddressTextBox)) &&
        string.IsNullOrEmpty(ValidationsErrorProvider.GetError(SeedInstancePortTextBox)) &&
        string.IsNullOrEmpty(ValidationsErrorProvider.GetError(ClusterAdminUserNameTextBox)) &&
        !string.IsNullOrEmpty(ClusterAdminPasswordTextBox.Text) &&
        string.IsNullOrEmpty(ValidationsErrorProvider.GetError(HostAddressComboBox)) &&
        string.IsNullOrEmpty(ValidationsErrorProvider.GetError(ServerIdTextBox)) &&
        _seedInstanceConnectionSuccessfull;
    }

    protected override void UpdateButtons()
    {
      // The test button needs the same connection-field checks as NextOk, without the host and
      // server id.
      TestSeedInstanceConnectionButton.Enabled = string.IsNullOrEmpty(ValidationsErrorProvider.GetError(SeedInstanceAddressTextBox)) &&
        string.IsNullOrEmpty(ValidationsErrorProvider.GetError(SeedInstancePortTextBox)) &&
        string.IsNullOrEmpty(ValidationsErrorProvider.GetError(ClusterAdminUserNameTextBox)) &&
        !string.IsNullOrEmpty(ClusterAdminPasswordTextBox.Text);
      // Losing a valid connection field also voids an earlier successful test.
      if (!TestSeedInstanceConnectionButton.Enabled)
      {
        _seedInstanceConnectionSuccessfull = false;
      }
      // Called after the flag is updated so the base logic sees the cleared value.
      base.UpdateButtons();
    }

    /// <summary>
    /// Simulates a complete validation on the page
    /// </summary>
    private void FireAllValidations()
    {
      // Only direct children are scanned, which covers every text box added in
      // InitializeComponent.
      foreach (var textBoxControl in Controls.OfType<TextBox>())
      {
        TextBoxValidated(textBoxControl, EventArgs.Empty);
      }
      // The combo box is not a TextBox, so its check is invoked separately.
      HostAddressComboBox_SelectionChangeCommitted(HostAddressComboBox, EventArgs.Empty);
    }

    /// <summary>
    /// Occurs when the selection in the combo box has changed and it said to have been committed.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    private void HostAddressComboBox_SelectionChangeCommitted(object sender, EventArgs e)
    {
      var comboBox = sender as ComboBox;
      if (comboBox == null)
      {
        return;
      }

      // Ensure the selected value is a valid host name or IP address and cancel moving on if the validation does not succeed.
      var validation = Utilities.ValidateHostNameOrIpAddress(comboBox.SelectedItem?.ToString() ?? string.Empty);
      // An empty validation string clears the error mark.
      ValidationsErrorProvider.SetError(comboBox, validation);
      ValidationsErrorProvider.SetIconPadding(comboBox, 6);
      HostAddressErrorLabel.Text = validation;
      UpdateButtons();
    }

    /// <summary>
    /// Responds to the user clicking on the TestSeedInstanceConnectionButton button to perform a connection with the settings in the tab form
    /// </summary>
    /// <param name="sender">The object raising this event</param>
    /// <param name="e">Event parameters</param>
    private void TestSeedInstanceConnectionButton_Click(object sender, EventArgs e)
    {
      // CanConnect runs on the UI thread, so the page is blocked until it returns.
      Cursor = Cursors.WaitCursor;
      var mySqlUser = new ServerUser(ClusterAdminUserNameTextBox.Text, ClusterAdminPasswordTextBox.Text,
                _controller.Settings.DefaultAuthenticationPlugin, SeedInstanceAddressTextBox.Text, null);
      var mysqlInstance = new MySqlServerInstance(Convert.ToUInt32(SeedInstancePortTextBox.Text), mySqlUser);
      var connectionResult = mysqlInstance.CanConnect(true);
      // Any result other than Success, including timeouts or bad credentials, leaves Next
      // unavailable.
      _seedInstanceConnectionSuccessfull = connectionResult == ConnectionResultType.Success;
      if (_seedInstanceConnectionSuccessfull)
      {
        // Success and failure use separate providers so each shows its own icon; each branch
        // clears the other so only one mark sits on the button.
        SeedInstanceConnectionErrorProvider.Clear();
        SeedInstanceConnectionSucceedErrorProvider.SetError(TestSeedInstanceConnectionButton, GetDescription(connectionResult));
        SeedInstanceConnectionSucceedErrorProvider.SetIconPadding(TestSeedInstanceConnectionButton, 6);
      }
      else
      {
        SeedInstanceConnectionSucceedErrorProvider.Clear();
        SeedInstanceConnectionErrorProvider.SetError(TestSeedInstanceConnectionButton, GetDescription(connectionResult));
        SeedInstanceConnectionErrorProvider.SetIconPadding(TestSeedInstanceConnectionButton, 6);
      }

      Cursor = Cursors.Default;
      // Reapplies button state with the new connection result.
      UpdateButtons();
    }

    /// <summary>
    /// Resets the timer used to perform validation of the controls on this page.
    /// </summary>
    private void TextBoxTextChanged(object sender, EventArgs e)
    {
      // Each keystroke restarts the timer, so validation runs only once typing pauses for a full
      // interval.
      ResetValidationsTimer();
    }

    /// <summary>
    /// Validated event to validate the user input on the text boxes of this page.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    private void TextBoxValidated(object sender, EventArgs e)
    {
      // Stops a pending tick so a focus-change validation is not repeated.
      ValidationsTimer.Stop();
      var textBox = sender as TextBox;
      if (textBox == null)
      {
        return;
      }

      string validation = null;
      Label validationErrorLabel = null;
      // The text is trimmed before validation, so both the checks and the values saved in Next
      // never carry leading or trailing spaces. The password is taken as typed.
      if (textBox != ClusterAdminPasswordTextBox)
      {
        textBox.Text = textBox.Text.Trim(); // Trim text box content
      }

      bool resetTestConnection = false;
      // Dispatches on the control's Name, which must match the names assigned in
      // InitializeComponent.
      switch (textBox.Name)
      {
        case nameof(SeedInstanceAddressTextBox):
          validation = Utilities.ValidateHostNameOrIpAddress(textBox.Text);
          validationErrorLabel = SeedInstanceAddressErrorLabel;
          resetTestConnection = true;
          break;

        case nameof(SeedInstancePortTextBox):
          validation = Utilities.ValidatePortNumber(textBox.Text);
          validationErrorLabel = SeedInstancePortErrorLabel;
          resetTestConnection = true;
          break;

        case nameof(ClusterAdminUserNameTextBox):
          validation = Utilities.ValidateUserName(textBox.Text);
          validationErrorLabel = ClusterAdminUserNameErrorLabel;
          resetTestConnection = true;
          break;

        // The password has no validator or label; its non-emptiness is checked in NextOk and
        // UpdateButtons, and only the test result is reset here.
        case nameof(ClusterAdminPasswordTextBox):
          resetTestConnection = true;
          break;
        case nameof(ServerIdTextBox):
          // The server id is not used by the test connection, so this case leaves the test result
          // intact; the instance is built only to call ValidateServerId.
          var localInstance = new LocalServerInstance(_controller, null, 3310);
          validation = localInstance.ValidateServerId(ServerIdTextBox.Text);
          validationErrorLabel = ServerIdErrorLabel;
          break;

        // Unlisted text boxes get no error change and no button update.
        default:
          return;
      }

      if (resetTestConnection)
      {
        SeedInstanceConnectionSucceedErrorProvider.Clear();
        SeedInstanceConnectionErrorProvider.Clear();
        _seedInstanceConnectionSuccessfull = false;
      }
      // A null or empty validation clears any earlier error on the box.
      ValidationsErrorProvider.SetError(textBox, validation);
      if (!string.IsNullOrEmpty(validation))
      {
        ValidationsErrorProvider.SetIconPadding(textBox, 6);
      }
      if (validationErrorLabel != null)
      {
        // Mirrors the message next to the box; an empty string blanks the label.
        validationErrorLabel.Text = validation;
      }

      UpdateButtons();
    }

    /// <summary>
    /// Resets the timer used to perform validation of the controls on this page.
    /// </summary>
    private void ResetValidationsTimer()
    {
      // Stop followed by Start restarts the countdown from zero.
      ValidationsTimer.Stop();
      ValidationsTimer.Start();
    }

    /// <summary>
    /// Tick event for the validations timer.  Makes sure a text box that failed validation before the 
    /// user switched pages gets its validation error erase if the text is corrected.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Event arguments.</param>
    private void ValidationsTimer_Tick(object sender, EventArgs e)
    {
      // Only the focused text box is revalidated, i.e. the one being typed in.
      var textBox = Controls.Cast<Control>().Where(control => control is TextBox && control.Focused).Cast<TextBox>().FirstOrDefault();
      if (textBox != null)
      {
        TextBoxValidated(textBox, EventArgs.Empty);
      }
    }

    /// <summary>
    /// This method is an override of the Dispose method and in this method the Form's components are disposed of
    /// </summary>
    /// <param name="disposing">Is this method being run from another one in this class</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // Disposes the error providers, tooltip and timer registered with this container.
        components?.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Owns the error providers, tooltip and timer created in InitializeComponent.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private TextBox SeedInstanceAddressTextBox;
    private Label AddLocalInstanceTitleLabel;
    private Label SeedInstanceAddressLabel;
    private Label AdditionalNotesLabel;
    private Label InstructionsLabel;
    private Label SeedInstancePortLabel;
    private TextBox ClusterAdminUserNameTextBox;
    private Label ClusterAdminUserNameLabel;
    private TextBox ClusterAdminPasswordTextBox;
    private Label ClusterAdminPasswordLabel;
    private TextBox SeedInstancePortTextBox;
    private Core.Controls.LocalIpAddressesComboBox HostAddressComboBox;
    private System.Windows.Forms.Label HostAddressLabel;
    private System.Windows.Forms.TextBox ServerIdTextBox;
    private System.Windows.Forms.Label ServerIdLabel;
    /// <summary>
    /// Holds each control's validation message; NextOk and UpdateButtons decide validity solely by
    /// whether these messages are empty.
    /// </summary>
    private ErrorProvider ValidationsErrorProvider;
    private System.Windows.Forms.Label ServerIdErrorLabel;
    private System.Windows.Forms.Label HostAddressErrorLabel;
    private System.Windows.Forms.Label ClusterAdminUserNameErrorLabel;
    private System.Windows.Forms.Label SeedInstancePortErrorLabel;
    private System.Windows.Forms.Label SeedInstanceAddressErrorLabel;
    private System.Windows.Forms.Button TestSeedInstanceConnectionButton;
    /// <summary>
    /// Marks a failed test connection on the test button.
    /// </summary>
    private ErrorProvider SeedInstanceConnectionErrorProvider;
    /// <summary>
    /// Marks a successful test connection on the test button, using its own icon.
    /// </summary>
    private ErrorProvider SeedInstanceConnectionSucceedErrorProvider;
    private ToolTip HelpToolTip;
    /// <summary>
    /// Interval is left at its default; each restart delays the tick that revalidates the focused
    /// box.
    /// </summary>
    private Timer ValidationsTimer;

    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerConfigAddToClusterPage));
      this.SeedInstanceAddressTextBox = new System.Windows.Forms.TextBox();
      this.AddLocalInstanceTitleLabel = new System.Windows.Forms.Label();
      this.SeedInstanceAddressLabel = new System.Windows.Forms.Label();
      this.AdditionalNotesLabel = new System.Windows.Forms.Label();
      this.InstructionsLabel = new System.Windows.Forms.Label();
      this.SeedInstancePortLabel = new System.Windows.Forms.Label();
      this.ClusterAdminUserNameTextBox = new System.Windows.Forms.TextBox();
      this.ClusterAdminUserNameLabel = new System.Windows.Forms.Label();
      this.ClusterAdminPasswordTextBox = new System.Windows.Forms.TextBox();
      this.ClusterAdminPasswordLabel = new System.Windows.Forms.Label();
      this.SeedInstancePortTextBox = new System.Windows.Forms.TextBox();
      this.HostAddressComboBox = new MySql.Installer.Core.Controls.LocalIpAddressesComboBox();
      this.HostAddressLabel = new System.Windows.Forms.Label();
      this.ServerIdTextBox = new System.Windows.Forms.TextBox();
      this.ServerIdLabel = new System.Windows.Forms.Label();
      this.ValidationsErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.ServerIdErrorLabel = new System.Windows.Forms.Label();
      this.HostAddressErrorLabel = new System.Windows.Forms.Label();
      this.ClusterAdminUserNameErrorLabel = new System.Windows.Forms.Label();
      this.SeedInstancePortErrorLabel = new System.Windows.Forms.Label();
      this.SeedInstanceAddressErrorLabel = new System.Windows.Forms.Label();
      this.TestSeedInstanceConnectionButton = new System.Windows.Forms.Button();
      this.SeedInstanceConnectionErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.SeedInstanceConnectionSucceedErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
      this.HelpToolTip = new System.Windows.Forms.ToolTip(this.components);
      this.ValidationsTimer = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.ValidationsErrorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SeedInstanceConnectionErrorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SeedInstanceConnectionSucceedErrorProvider)).BeginInit();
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
      // SeedInstanceAddressTextBox
      // 
      this.SeedInstanceAddressTextBox.AccessibleDescription = "A text box to input the seed instance IP address";
      this.SeedInstanceAddressTextBox.AccessibleName = "Seed Instance Address";
      this.SeedInstanceAddressTextBox.Location = new System.Drawing.Point(177, 209);
      this.SeedInstanceAddressTextBox.Name = "SeedInstanceAddressTextBox";
      this.SeedInstanceAddressTextBox.Size = new System.Drawing.Size(168, 22);
      this.SeedInstanceAddressTextBox.TabIndex = 4;
      this.HelpToolTip.SetToolTip(this.SeedInstanceAddressTextBox, "Address of the host where the MySQL instance used to create the cluster is locate" +
        "d.");
      this.SeedInstanceAddressTextBox.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
      this.SeedInstanceAddressTextBox.Validated += new System.EventHandler(this.TextBoxValidated);
      // 
      // AddLocalInstanceTitleLabel
      // 
      this.AddLocalInstanceTitleLabel.AccessibleDescription = "A label displaying a title text about adding a local Server instance to an InnoDB" +
    " cluster";
      this.AddLocalInstanceTitleLabel.AccessibleName = "Add Local Instance Text";
      this.AddLocalInstanceTitleLabel.AutoSize = true;
      this.AddLocalInstanceTitleLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.AddLocalInstanceTitleLabel.Location = new System.Drawing.Point(27, 74);
      this.AddLocalInstanceTitleLabel.Name = "AddLocalInstanceTitleLabel";
      this.AddLocalInstanceTitleLabel.Size = new System.Drawing.Size(295, 15);
      this.AddLocalInstanceTitleLabel.TabIndex = 1;
      this.AddLocalInstanceTitleLabel.Text = "Add Local MySQL Server Instance to an InnoDB Cluster";
      // 
      // SeedInstanceAddressLabel
      // 
      this.SeedInstanceAddressLabel.AccessibleDescription = "A label displaying the text seed instance address";
      this.SeedInstanceAddressLabel.AccessibleName = "Seed Instance Address Text";
      this.SeedInstanceAddressLabel.AutoSize = true;
      this.SeedInstanceAddressLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.SeedInstanceAddressLabel.Location = new System.Drawing.Point(27, 211);
      this.SeedInstanceAddressLabel.Name = "SeedInstanceAddressLabel";
      this.SeedInstanceAddressLabel.Size = new System.Drawing.Size(127, 15);
      this.SeedInstanceAddressLabel.TabIndex = 3;
      this.SeedInstanceAddressLabel.Text = "Seed Instance Address:";
      // 
      // AdditionalNotesLabel
      // 
      this.AdditionalNotesLabel.AccessibleDescription = "A label displaying additional notes about the InnoDB cluster setup";
      this.AdditionalNotesLabel.AccessibleName = "Additional Notes Text";
      this.AdditionalNotesLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.AdditionalNotesLabel.Location = new System.Drawing.Point(27, 418);
      this.AdditionalNotesLabel.Name = "AdditionalNotesLabel";
      this.AdditionalNotesLabel.Size = new System.Drawing.Size(513, 53);
      this.AdditionalNotesLabel.TabIndex = 14;
      this.AdditionalNotesLabel.Text = resources.GetString("AdditionalNotesLabel.Text");
      // 
      // InstructionsLabel
      // 
      this.InstructionsLabel.AccessibleDescription = "A label displaying instructions about adding the local server instance to an Inno" +
    "DB cluster";
      this.InstructionsLabel.AccessibleName = "Instructions";
      this.InstructionsLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.InstructionsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.InstructionsLabel.Location = new System.Drawing.Point(27, 97);
      this.InstructionsLabel.Name = "InstructionsLabel";
      this.InstructionsLabel.Size = new System.Drawing.Size(513, 97);
      this.InstructionsLabel.TabIndex = 2;
      this.InstructionsLabel.Text = resources.GetString("InstructionsLabel.Text");
      // 
      // SeedInstancePortLabel
      // 
      this.SeedInstancePortLabel.AccessibleDescription = "A label displaying the text seed instance port";
      this.SeedInstancePortLabel.AccessibleName = "Seed Instance Port Tex";
      this.SeedInstancePortLabel.AutoSize = true;
      this.SeedInstancePortLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.SeedInstancePortLabel.Location = new System.Drawing.Point(27, 237);
      this.SeedInstancePortLabel.Name = "SeedInstancePortLabel";
      this.SeedInstancePortLabel.Size = new System.Drawing.Size(107, 15);
      this.SeedInstancePortLabel.TabIndex = 5;
      this.SeedInstancePortLabel.Text = "Seed Instance Port:";
      // 
      // ClusterAdminUserNameTextBox
      // 
      this.ClusterAdminUserNameTextBox.AccessibleDescription = "A text box to input the administrative user name for the InnoDB cluster";
      this.ClusterAdminUserNameTextBox.AccessibleName = "Cluster Admin User Name";
      this.ClusterAdminUserNameTextBox.Location = new System.Drawing.Point(177, 264);
      this.ClusterAdminUserNameTextBox.Name = "ClusterAdminUserNameTextBox";
      this.ClusterAdminUserNameTextBox.Size = new System.Drawing.Size(168, 22);
      this.ClusterAdminUserNameTextBox.TabIndex = 8;
      this.ClusterAdminUserNameTextBox.Text = "ic";
      this.HelpToolTip.SetToolTip(this.ClusterAdminUserNameTextBox, "The user name for the cluster administrator account that was chosen when the Inno" +
        "DB cluster was initially created.");
      this.ClusterAdminUserNameTextBox.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
      this.ClusterAdminUserNameTextBox.Validated += new System.EventHandler(this.TextBoxValidated);
      // 
      // ClusterAdminUserNameLabel
      // 
      this.ClusterAdminUserNameLabel.AccessibleDescription = "A label displaying the text cluster admin user name";
      this.ClusterAdminUserNameLabel.AccessibleName = "Cluster Admin User Name Text";
      this.ClusterAdminUserNameLabel.AutoSize = true;
      this.ClusterAdminUserNameLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ClusterAdminUserNameLabel.Location = new System.Drawing.Point(27, 266);
      this.ClusterAdminUserNameLabel.Name = "ClusterAdminUserNameLabel";
      this.ClusterAdminUserNameLabel.Size = new System.Drawing.Size(147, 15);
      this.ClusterAdminUserNameLabel.TabIndex = 7;
      this.ClusterAdminUserNameLabel.Text = "Cluster Admin User Name:";
      this.HelpToolTip.SetToolTip(this.ClusterAdminUserNameLabel, "\r\n");
      // 
      // ClusterAdminPasswordTextBox
      // 
      this.ClusterAdminPasswordTextBox.AccessibleDescription = "A text box to input the administrative user password for the InnoDB cluster";
      this.ClusterAdminPasswordTextBox.AccessibleName = "Cluster Admin Password";
      this.ClusterAdminPasswordTextBox.Location = new System.Drawing.Point(177, 292);
      this.ClusterAdminPasswordTextBox.Name = "ClusterAdminPasswordTextBox";
      this.ClusterAdminPasswordTextBox.PasswordChar = '•';
      this.ClusterAdminPasswordTextBox.Size = new System.Drawing.Size(168, 22);
      this.ClusterAdminPasswordTextBox.TabIndex = 10;
      this.HelpToolTip.SetToolTip(this.ClusterAdminPasswordTextBox, "Enter a password for the cluster administration account.");
      this.ClusterAdminPasswordTextBox.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
      this.ClusterAdminPasswordTextBox.Validated += new System.EventHandler(this.TextBoxValidated);
      // 
      // ClusterAdminPasswordLabel
      // 
      this.ClusterAdminPasswordLabel.AccessibleDescription = "A label displaying the text cluster admin password";
      this.ClusterAdminPasswordLabel.AccessibleName = "Cluster Admin Password Text";
      this.ClusterAdminPasswordLabel.AutoSize = true;
      this.ClusterAdminPasswordLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ClusterAdminPasswordLabel.Location = new System.Drawing.Point(27, 294);
      this.ClusterAdminPasswordLabel.Name = "ClusterAdminPasswordLabel";
      this.ClusterAdminPasswordLabel.Size = new System.Drawing.Size(139, 15);
      this.ClusterAdminPasswordLabel.TabIndex = 9;
      this.ClusterAdminPasswordLabel.Text = "Cluster Admin Password:";
      // 
      // SeedInstancePortTextBox
      // 
      this.SeedInstancePortTextBox.AccessibleDescription = "A text box to input the port number of the seed instance";
      this.SeedInstancePortTextBox.AccessibleName = "Seed Instance Port";
      this.SeedInstancePortTextBox.Location = new System.Drawing.Point(177, 236);
      this.SeedInstancePortTextBox.Name = "SeedInstancePortTextBox";
      this.SeedInstancePortTextBox.Size = new System.Drawing.Size(68, 22);
      this.SeedInstancePortTextBox.TabIndex = 6;
      this.SeedInstancePortTextBox.Text = "3306";
      this.HelpToolTip.SetToolTip(this.SeedInstancePortTextBox, "TCP port number for the seed MySQL instance.");
      this.SeedInstancePortTextBox.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
      this.SeedInstancePortTextBox.Validated += new System.EventHandler(this.TextBoxValidated);
      // 
      // HostAddressComboBox
      // 
      this.HostAddressComboBox.AccessibleDescription = "A combo box to select or input the IP address or host name to access the InnoDB cl" +
    "uster from the internet";
      this.HostAddressComboBox.AccessibleName = "Host Address";
      this.HostAddressComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.HostAddressComboBox.FormattingEnabled = true;
      this.HostAddressComboBox.Location = new System.Drawing.Point(177, 320);
      this.HostAddressComboBox.Name = "HostAddressComboBox";
      this.HostAddressComboBox.Size = new System.Drawing.Size(168, 21);
      this.HostAddressComboBox.TabIndex = 13;
      this.HelpToolTip.SetToolTip(this.HostAddressComboBox, resources.GetString("HostAddressComboBox.ToolTip"));
      this.HostAddressComboBox.SelectionChangeCommitted += new System.EventHandler(this.HostAddressComboBox_SelectionChangeCommitted);
      // 
      // HostAddressLabel
      // 
      this.HostAddressLabel.AccessibleDescription = "A label displaying the text host address";
      this.HostAddressLabel.AccessibleName = "Host Address Text";
      this.HostAddressLabel.AutoSize = true;
      this.HostAddressLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.HostAddressLabel.Location = new System.Drawing.Point(27, 322);
      this.HostAddressLabel.Name = "HostAddressLabel";
      this.HostAddressLabel.Size = new System.Drawing.Size(80, 15);
      this.HostAddressLabel.TabIndex = 12;
      this.HostAddressLabel.Text = "Host Address:";
      // 
      // ServerIdTextBox
      // 
      this.ServerIdTextBox.AccessibleDescription = "A text box to input the server id for the local instance";
      this.ServerIdTextBox.AccessibleName = "Server Id";
      this.ServerIdTextBox.Location = new System.Drawing.Point(177, 348);
      this.ServerIdTextBox.Name = "ServerIdTextBox";
      this.ServerIdTextBox.Size = new System.Drawing.Size(68, 22);
      this.ServerIdTextBox.TabIndex = 67;
      this.ServerIdTextBox.Text = "1";
      this.HelpToolTip.SetToolTip(this.ServerIdTextBox, "Specifies the server ID of the slave instance. The server ID must be unique for ea" +
        "ch server instance in the cluster.");
      this.ServerIdTextBox.TextChanged += new System.EventHandler(this.TextBoxTextChanged);
      this.ServerIdTextBox.Validated += new System.EventHandler(this.TextBoxValidated);
      // 
      // ServerIdLabel
      // 
      this.ServerIdLabel.AccessibleDescription = "A label displaying the text server id";
      this.ServerIdLabel.AccessibleName = "Server Id Text";
      this.ServerIdLabel.AutoSize = true;
      this.ServerIdLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ServerIdLabel.Location = new System.Drawing.Point(27, 351);
      this.ServerIdLabel.Name = "ServerIdLabel";
      this.ServerIdLabel.Size = new System.Drawing.Size(56, 15);
      this.ServerIdLabel.TabIndex = 68;
      this.ServerIdLabel.Text = "Server ID:";
      // 
      // ValidationsErrorProvider
      // 
      this.ValidationsErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.ValidationsErrorProvider.ContainerControl = this;
      this.ValidationsErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("ValidationsErrorProvider.Icon")));
      // 
      // ServerIdErrorLabel
      // 
      this.ServerIdErrorLabel.AutoSize = true;
      this.ServerIdErrorLabel.Location = new System.Drawing.Point(270, 352);
      this.ServerIdErrorLabel.Name = "ServerIdErrorLabel";
      this.ServerIdErrorLabel.Size = new System.Drawing.Size(0, 13);
      this.ServerIdErrorLabel.TabIndex = 69;
      // 
      // HostAddressErrorLabel
      // 
      this.HostAddressErrorLabel.AutoSize = true;
      this.HostAddressErrorLabel.Location = new System.Drawing.Point(370, 324);
      this.HostAddressErrorLabel.Name = "HostAddressErrorLabel";
      this.HostAddressErrorLabel.Size = new System.Drawing.Size(0, 13);
      this.HostAddressErrorLabel.TabIndex = 70;
      // 
      // ClusterAdminUserNameErrorLabel
      // 
      this.ClusterAdminUserNameErrorLabel.AutoSize = true;
      this.ClusterAdminUserNameErrorLabel.Location = new System.Drawing.Point(370, 267);
      this.ClusterAdminUserNameErrorLabel.Name = "ClusterAdminUserNameErrorLabel";
      this.ClusterAdminUserNameErrorLabel.Size = new System.Drawing.Size(0, 13);
      this.ClusterAdminUserNameErrorLabel.TabIndex = 71;
      // 
      // SeedInstancePortErrorLabel
      // 
      this.SeedInstancePortErrorLabel.AutoSize = true;
      this.SeedInstancePortErrorLabel.Location = new System.Drawing.Point(270, 239);
      this.SeedInstancePortErrorLabel.Name = "SeedInstancePortErrorLabel";
      this.SeedInstancePortErrorLabel.Size = new System.Drawing.Size(0, 13);
      this.SeedInstancePortErrorLabel.TabIndex = 72;
      // 
      // SeedInstanceAddressErrorLabel
      // 
      this.SeedInstanceAddressErrorLabel.AutoSize = true;
      this.SeedInstanceAddressErrorLabel.Location = new System.Drawing.Point(370, 212);
      this.SeedInstanceAddressErrorLabel.Name = "SeedInstanceAddressErrorLabel";
      this.SeedInstanceAddressErrorLabel.Size = new System.Drawing.Size(0, 13);
      this.SeedInstanceAddressErrorLabel.TabIndex = 73;
      // 
      // TestSeedInstanceConnectionButton
      // 
      this.TestSeedInstanceConnectionButton.AccessibleDescription = "A button to test the connection to the seed instance";
      this.TestSeedInstanceConnectionButton.AccessibleName = "Test Seed Instance Connection";
      this.TestSeedInstanceConnectionButton.Enabled = false;
      this.TestSeedInstanceConnectionButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TestSeedInstanceConnectionButton.Location = new System.Drawing.Point(177, 376);
      this.TestSeedInstanceConnectionButton.Name = "TestSeedInstanceConnectionButton";
      this.TestSeedInstanceConnectionButton.Size = new System.Drawing.Size(116, 23);
      this.TestSeedInstanceConnectionButton.TabIndex = 74;
      this.TestSeedInstanceConnectionButton.Text = "Test Connection";
      this.HelpToolTip.SetToolTip(this.TestSeedInstanceConnectionButton, "Performs a connection to the seed instance");
      this.TestSeedInstanceConnectionButton.UseVisualStyleBackColor = true;
      this.TestSeedInstanceConnectionButton.Click += new System.EventHandler(this.TestSeedInstanceConnectionButton_Click);
      // 
      // SeedInstanceConnectionErrorProvider
      // 
      this.SeedInstanceConnectionErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.SeedInstanceConnectionErrorProvider.ContainerControl = this;
      this.SeedInstanceConnectionErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("SeedInstanceConnectionErrorProvider.Icon")));
      // 
      // SeedInstanceConnectionSucceedErrorProvider
      // 
      this.SeedInstanceConnectionSucceedErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
      this.SeedInstanceConnectionSucceedErrorProvider.ContainerControl = this;
      this.SeedInstanceConnectionSucceedErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("SeedInstanceConnectionSucceedErrorProvider.Icon")));
      // 
      // HelpToolTip
      // 
      this.HelpToolTip.AutoPopDelay = 20000;
      this.HelpToolTip.InitialDelay = 500;
      this.HelpToolTip.ReshowDelay = 100;
      // 
      // ValidationsTimer
      // 
      this.ValidationsTimer.Tick += new System.EventHandler(this.ValidationsTimer_Tick);
      // 
      // ServerConfigAddToClusterPage
      // 
      this.AccessibleDescription = "A configuration wizard page to add a local server instance to an InnoDB cluster";
      this.AccessibleName = "Add Server Instance To Cluster Page";
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Caption = "InnoDB Cluster Setup";
      this.Controls.Add(this.TestSeedInstanceConnectionButton);
      this.Controls.Add(this.SeedInstanceAddressErrorLabel);
      this.Controls.Add(this.SeedInstancePortErrorLabel);
      this.Controls.Add(this.ClusterAdminUserNameErrorLabel);
      this.Controls.Add(this.HostAddressErrorLabel);
      this.Controls.Add(this.ServerIdErrorLabel);
      this.Controls.Add(this.ServerIdLabel);
      this.Controls.Add(this.ServerIdTextBox);
      this.Controls.Add(this.HostAddressComboBox);
      this.Controls.Add(this.HostAddressLabel);
      this.Controls.Add(this.SeedInstancePortTextBox);
      this.Controls.Add(this.ClusterAdminPasswordTextBox);
      this.Controls.Add(this.ClusterAdminPasswordLabel);
      this.Controls.Add(this.ClusterAdminUserNameTextBox);
      this.Controls.Add(this.ClusterAdminUserNameLabel);
      this.Controls.Add(this.SeedInstancePortLabel);
      this.Controls.Add(this.SeedInstanceAddressTextBox);
      this.Controls.Add(this.AddLocalInstanceTitleLabel);
      this.Controls.Add(this.SeedInstanceAddressLabel);
      this.Controls.Add(this.AdditionalNotesLabel);
      this.Controls.Add(this.InstructionsLabel);
      this.Name = "ServerConfigAddToClusterPage";
      this.Controls.SetChildIndex(this.captionLabel, 0);
      this.Controls.SetChildIndex(this.subCaptionLabel, 0);
      this.Controls.SetChildIndex(this.InstructionsLabel, 0);
      this.Controls.SetChildIndex(this.AdditionalNotesLabel, 0);
      this.Controls.SetChildIndex(this.SeedInstanceAddressLabel, 0);
      this.Controls.SetChildIndex(this.AddLocalInstanceTitleLabel, 0);
      this.Controls.SetChildIndex(this.SeedInstanceAddressTextBox, 0);
      this.Controls.SetChildIndex(this.SeedInstancePortLabel, 0);
      this.Controls.SetChildIndex(this.ClusterAdminUserNameLabel, 0);
      this.Controls.SetChildIndex(this.ClusterAdminUserNameTextBox, 0);
      this.Controls.SetChildIndex(this.ClusterAdminPasswordLabel, 0);
      this.Controls.SetChildIndex(this.ClusterAdminPasswordTextBox, 0);
      this.Controls.SetChildIndex(this.SeedInstancePortTextBox, 0);
      this.Controls.SetChildIndex(this.HostAddressLabel, 0);
      this.Controls.SetChildIndex(this.HostAddressComboBox, 0);
      this.Controls.SetChildIndex(this.ServerIdTextBox, 0);
      this.Controls.SetChildIndex(this.ServerIdLabel, 0);
      this.Controls.SetChildIndex(this.ServerIdErrorLabel, 0);
      this.Controls.SetChildIndex(this.HostAddressErrorLabel, 0);
      this.Controls.SetChildIndex(this.ClusterAdminUserNameErrorLabel, 0);
      this.Controls.SetChildIndex(this.SeedInstancePortErrorLabel, 0);
      this.Controls.SetChildIndex(this.SeedInstanceAddressErrorLabel, 0);
      this.Controls.SetChildIndex(this.TestSeedInstanceConnectionButton, 0);
      ((System.ComponentModel.ISupportInitialize)(this.ValidationsErrorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SeedInstanceConnectionErrorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SeedInstanceConnectionSucceedErrorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

  }
}
