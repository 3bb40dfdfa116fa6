/*
 * Lets the user choose whether to bootstrap MySQL Router for an InnoDB cluster, enter the seed
 * instance connection details and the router ports, and writes them to the controller's Settings.
 * Activate loads values from the controller into the text boxes, and Next copies them back. Boxes
 * are checked by TextBoxValidated, which runs on each Validated event, when ValidationsTimer fires
 * 800 ms after the last keystroke in the focused box, and for every box through
 * FireAllValidations. _seedInstanceConnectionSuccessfull is shared state: only a successful Test
 * Connection click sets it, and editing an enabled connection field or disabling the test button
 * clears it. NextOk needs that flag whenever the check box is checked.
 */
using MySql.Installer.Core.Wizard;
using MySql.Utility.Classes;
using MySql.Utility.Enums;
using System;
using System.Linq;
using System.Windows.Forms;
using MySql.Utility.Classes.MySql;
using MySql.Installer.Plugins.Properties;

namespace MySql.Installer.Plugins.Router
{
  /// <summary>
  /// Provides the ability to configure MySQL Router.
  /// </summary>
  public class RouterConfigurationPage : ConfigWizardPage
  {
    #region Fields

    /// <summary>
    /// Controller for the product that holds the information about settings to be used for configuration.
    /// </summary>
    private readonly RouterController _controller;

    /// <summary>
    /// Checks if the instance the user is wishing to connect to is successful.
    /// </summary>
    private bool _seedInstanceConnectionSuccessfull;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="RouterConfigurationPage" /> class.
    /// </summary>
    /// <param name="controller">Controller for the product that holds the information about settings to be used for configuration.</param>
    public RouterConfigurationPage(RouterController controller)
    {
      // Starts false, so with the check box checked NextOk blocks Next until a connection test
      // succeeds.
      _seedInstanceConnectionSuccessfull = false;
      Caption = Resources.RouterConfigurationTitle;
      InitializeComponent();
      _controller = controller;
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Occasionally called when the user selects this page for viewing.
    /// </summary>
    public override void Activate()
    {
      // Shows the pending Settings once the controller reports configuration changes, and the
      // values in OldSettings otherwise.
      var settings = _controller.HasConfigurationChanges() ? _controller.Settings : _controller.OldSettings;
      ConfigureForInnoDbClusterCheckBox.Checked = settings.ConfigureRouter;
      // Keeps the wizard page at index 1 enabled only while bootstrapping is chosen.
      Wizard.EnablePage(1, ConfigureForInnoDbClusterCheckBox.Checked);
      // Setting Text raises TextChanged on the boxes wired to TextChangedHandler, which restarts
      // the validation timer.
      ClusterHostnameTextBox.Text = settings.Uri;
      ClusterPortTextBox.Text = settings.Port.ToString();
      ClusterUsernameTextBox.Text = settings.Username;
      ClusterPasswordTextBox.Text = settings.Password;
      ClassicReadWritePortTextBox.Text = settings.ClassicRwPort.ToString();
      ClassicReadOnlyPortTextBox.Text = settings.ClassicRoPort.ToString();
      XProtocolReadWritePortTextBox.Text = settings.XProtocolRwPort.ToString();
      XProtocolReadOnlyPortTextBox.Text = settings.XProtocolRoPort.ToString();
      // Runs all validations, so loaded values get their error icons at once and disabled boxes
      // lose theirs, because each validator gives null for a disabled box.
      EnableControls(ConfigureForInnoDbClusterCheckBox.Checked);
      base.Activate();
    }

    /// <summary>
    /// Called when the user selects the finish button
    /// </summary>
    /// <returns>True if the current page allows the wizard to move on to the next page, false otherwise.</returns>
    public override bool Finish()
    {
      // Tells the controller to skip configuration before the base class finishes the wizard.
      _controller.SkipConfiguration();
      return base.Finish();
    }

    /// <summary>
    /// Called when the user selects the next button.
    /// </summary>
    /// <returns>True if the current page allows the wizard to move on to the next page, false otherwise.</returns>
    public override bool Next()
    {
      var settings = _controller.Settings;
      settings.ConfigureRouter = ConfigureForInnoDbClusterCheckBox.Checked;
      // Copied as shown. TextBoxValidated has already trimmed it if the box was validated.
      settings.Uri = ClusterHostnameTextBox.Text;
      // NextOk blocks Next while an enabled port box shows an error, but a disabled box is not
      // validated, so a port whose text is not a number keeps its stored value.
      settings.Port = uint.TryParse(ClusterPortTextBox.Text.Trim(), out var port) ? port : settings.Port;
      settings.Username = ClusterUsernameTextBox.Text;
      settings.Password = ClusterPasswordTextBox.Text;
      // The three derived port boxes are parsed too. Their text comes from the classic read/write
      // port, or from the loaded settings if that port was never edited.
      settings.ClassicRwPort = uint.TryParse(ClassicReadWritePortTextBox.Text.Trim(), out var classicRwPort) ? classicRwPort : settings.ClassicRwPort;
      settings.ClassicRoPort = uint.TryParse(ClassicReadOnlyPortTextBox.Text.Trim(), out var classicRoPort) ? classicRoPort : settings.ClassicRoPort;
      settings.XProtocolRwPort = uint.TryParse(XProtocolReadWritePortTextBox.Text.Trim(), out var xProtocolRwPort) ? xProtocolRwPort : settings.XProtocolRwPort;
      settings.XProtocolRoPort = uint.TryParse(XProtocolReadOnlyPortTextBox.Text.Trim(), out var xProtocolRoPort) ? xProtocolRoPort : settings.XProtocolRoPort;
      return base.Next();
    }

    /// <summary>
    /// Determines if the wizard can move to the next page.
    /// </summary>
    /// <returns>True if the current page allows the wizard to move on to the next page, false otherwise.</returns>
    public override bool NextOk()
    {
      // Moving on needs no validation errors and, when bootstrapping, a successful connection
      // test.
      return !ValidationsErrorProvider.HasErrors() && (!ConfigureForInnoDbClusterCheckBox.Checked || _seedInstanceConnectionSuccessfull);
    }

    /// <summary>
    /// Called when the ConfigureForInnoDbClusterCheckBox control has changed its state.
    /// </summary>
    /// <param name="sender">Object that fired the event.</param>
    /// <param name="e">Generic event arguments.</param>
    private void ConfigureForInnoDbClusterCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      // Does nothing if the event comes from anything other than a CheckBox.
      var checkBox = sender as CheckBox;
      if (checkBox == null)
      {
        return;
      }

      // EnableControls already updates the buttons through FireAllValidations. The call below
      // repeats this after the page index 1 state changes.
      EnableControls(checkBox.Checked);
      Wizard.EnablePage(1, checkBox.Checked);
      UpdateButtons();
    }

    /// <summary>
    /// Enables the cluster connection settings controls.
    /// </summary>
    /// <param name="enable">Flag indicating if the cluster connection settings controls will be enabled or disabled.</param>
    private void EnableControls(bool enable)
    {
      // The test button is enabled here, but the UpdateButtons call that follows through
      // FireAllValidations recomputes it under stricter conditions.
      ClusterHostnameTextBox.Enabled =
        ClusterPortTextBox.Enabled =
        ClusterUsernameTextBox.Enabled =
        ClusterPasswordTextBox.Enabled =
        ClassicReadWritePortTextBox.Enabled =
        ClassicReadOnlyPortTextBox.Enabled =
        XProtocolReadWritePortTextBox.Enabled =
        XProtocolReadOnlyPortTextBox.Enabled =
        TestSeedInstanceConnectionButton.Enabled = enable;
      FireAllValidations();
    }

    /// <summary>
    /// Forces a validation on all text boxes contained on this configuration page.
    /// </summary>
    private void FireAllValidations()
    {
      // Only direct children of the page are found; every text box on this page is added straight
      // to its Controls.
      var textBoxes = Controls.OfType<TextBox>();
      foreach (var textBox in textBoxes)
      {
        // Calls the handler with the box as sender, just as its Validated event would.
        TextBoxValidated(textBox, EventArgs.Empty);
      }

      UpdateButtons();
    }

    /// <summary>
    /// Resets the validation timer.
    /// </summary>
    private void ResetValidationsTimer()
    {
      // Stopping and then starting restarts the 800 ms interval, so a validation runs only after
      // typing pauses.
      ValidationsTimer.Stop();
      ValidationsTimer.Start();
    }

    /// <summary>
    /// Called when the TestSeedInstanceConnectionButton control has been clicked.
    /// </summary>
    /// <param name="sender">Object that fired the event.</param>
    /// <param name="e">Generic event arguments.</param>
    private void TestSeedInstanceConnectionButton_Click(object sender, EventArgs e)
    {
      // The connection test runs on the UI thread, so the page waits until CanConnect returns.
      Cursor = Cursors.WaitCursor;
      var seedInstanceUser = new ServerUser(ClusterUsernameTextBox.Text, ClusterPasswordTextBox.Text,
        MySqlAuthenticationPluginType.Native, ClusterHostnameTextBox.Text);
      // UpdateButtons enables this button only when ClusterPortTextBox has no validation error, so
      // its text is expected to convert to a number.
      var seedInstance = new MySqlServerInstance(Convert.ToUInt32(ClusterPortTextBox.Text), seedInstanceUser);
      var connectionResult = seedInstance.CanConnect(true);
      // This is the only place the flag becomes true.
      _seedInstanceConnectionSuccessfull = connectionResult == ConnectionResultType.Success;
      SeedInstanceConnectionErrorProvider.Clear();
      // One provider shows both outcomes. Its icon switches between done and error, and the
      // message is the description of the connection result.
      SeedInstanceConnectionErrorProvider.Icon = _seedInstanceConnectionSuccessfull
        ? Resources.MySQLInstallerConfig_DoneIcon
        : Resources.MySQLInstallerConfig_ErrorIcon;
      SeedInstanceConnectionErrorProvider.SetError(TestSeedInstanceConnectionButton, connectionResult.GetDescription());
      SeedInstanceConnectionErrorProvider.SetIconPadding(TestSeedInstanceConnectionButton, 6);
      Cursor = Cursors.Default;
      // Refreshes the buttons so NextOk sees the new test result.
      UpdateButtons();
    }

    /// <summary>
    /// Called when any of the text boxes' text has changed.
    /// </summary>
    /// <param name="sender">Object that fired the event.</param>
    /// <param name="e">Generic event arguments.</param>
    private void TextChangedHandler(object sender, EventArgs e)
    {
      ResetValidationsTimer();
    }

    /// <summary>
    /// Called when any of the text boxes finished validating.
    /// </summary>
    /// <param name="sender">Object that fired the event.</param>
    /// <param name="e">Generic event arguments.</param>
    private void TextBoxValidated(object sender, EventArgs e)
    {
      // Stops the timer because this box is being validated now, whether the call came from the
      // event, a timer tick or FireAllValidations.
      ValidationsTimer.Stop();
      var textBox = sender as TextBox;
      if (textBox == null)
      {
        return;
      }
      bool isPortsValidation = false;
      string validationResult;
      Label errorLabel = null;
      // Trimming here means the value that is validated is the same one Next later parses. The
      // password is taken as typed.
      if (textBox != ClusterPasswordTextBox)
      {
        textBox.Text = textBox.Text.Trim();
      }

      // Edits to an enabled box discard an earlier connection test. The router port cases turn
      // this off below.
      var clearSeedInstanceErrorProvider = textBox.Enabled;
      // Matches on the Name values set in InitializeComponent, so renaming a control makes it fall
      // into the default case.
      switch (textBox.Name)
      {
        case "ClusterHostnameTextBox":
          // A disabled box gets a null result, which clears its error and its label.
          validationResult = textBox.Enabled
            ? MySqlServerInstance.ValidateHostNameOrIpAddress(textBox.Text)
            : null;
          errorLabel = ClusterHostnameErrorLabel;
          break;
        case "ClusterPortTextBox":
          validationResult = textBox.Enabled
            ? MySqlServerInstance.ValidatePortNumber(textBox.Text)
            : null;
          errorLabel = ClusterPortErrorLabel;
          break;
        case "ClusterUsernameTextBox":
          validationResult = textBox.Enabled
            ? MySqlServerInstance.ValidateUserName(textBox.Text, true)
            : null;
          errorLabel = ClusterUsernameErrorLabel;
          break;
        case "ClusterPasswordTextBox":
          // The password has no error label, so errorLabel stays null for it.
          textBox.Text = textBox.Text.Sanitize();
          validationResult = textBox.Enabled
            ? MySqlServerInstance.ValidatePassword(textBox.Text, true)
            : null;
          break;
        case "ClassicReadWritePortTextBox":
        case "ClassicReadOnlyPortTextBox":
        case "XProtocolReadWritePortTextBox":
        case "XProtocolReadOnlyPortTextBox":
          isPortsValidation = true;
          // Router ports do not take part in the seed instance connection, so changing them keeps
          // the test result.
          clearSeedInstanceErrorProvider = false;
          validationResult = textBox.Enabled
            ? MySqlServerInstance.ValidatePortNumber(textBox.Text, true)
            : null;
          errorLabel = textBox == ClassicReadWritePortTextBox
            ? ClassicReadWritePortErrorLabel
            : textBox == ClassicReadOnlyPortTextBox
              ? ClassicReadOnlyPortErrorLabel
              : textBox == XProtocolReadWritePortTextBox
                ? XProtocolReadWritePortErrorLabel
                : XProtocolReadOnlyPortErrorLabel;
          // Derives the other three ports from the classic read/write port. For example, 6446
          // gives 6447, 6448 and 6449. Each derived box is validated at once, and those calls do
          // not recurse, because only the read/write box takes this branch.
          if (textBox == ClassicReadWritePortTextBox && uint.TryParse(textBox.Text, out uint readWritePortNumber))
          {
            ClassicReadOnlyPortTextBox.Text = $@"{readWritePortNumber + 1}";
            TextBoxValidated(ClassicReadOnlyPortTextBox, EventArgs.Empty);
            XProtocolReadWritePortTextBox.Text = $@"{readWritePortNumber + 2}";
            TextBoxValidated(XProtocolReadWritePortTextBox, EventArgs.Empty);
            XProtocolReadOnlyPortTextBox.Text = $@"{readWritePortNumber + 3}";
            TextBoxValidated(XProtocolReadOnlyPortTextBox, EventArgs.Empty);
          }
          break;
        default:
          // Any other text box leaves the error providers, labels and test flag untouched.
          return;
      }

      if (clearSeedInstanceErrorProvider)
      {
        SeedInstanceConnectionErrorProvider.Clear();
        // Clearing the flag here makes NextOk demand a new test after any change to host, port,
        // user or password.
        _seedInstanceConnectionSuccessfull = false;
      }

      var hasError = !string.IsNullOrEmpty(validationResult);
      // A message containing "in use" (any case) counts as a warning, not an error.
      var isPortInUseWarning = hasError && validationResult.IndexOf("in use", StringComparison.CurrentCultureIgnoreCase) >= 0;
      if (isPortsValidation)
      {
        // Clears the provider that is not used this time, so a port box never shows both an error
        // and a warning. For example, a box that was in use and is now not a number loses its
        // warning.
        var otherErrorProvider = isPortInUseWarning ? ValidationsErrorProvider : PortsErrorProvider;
        otherErrorProvider.SetError(textBox, string.Empty);
      }

      // In-use warnings on port boxes go to PortsErrorProvider, which NextOk does not consult, so
      // they do not block Next. Every other message goes to ValidationsErrorProvider.
      var errorProvider = isPortsValidation && isPortInUseWarning ? PortsErrorProvider : ValidationsErrorProvider;
      // A null or empty message removes the icon from the box.
      errorProvider.SetError(textBox, validationResult);
      if (hasError)
      {
        errorProvider.SetIconPadding(textBox, 6);
      }

      if (errorLabel != null)
      {
        // A valid value leaves the label empty.
        errorLabel.Text = validationResult;
      }

      UpdateButtons();
    }

    /// <summary>
    /// Enables or disables the buttons according to conditions met.
    /// </summary>
    protected override void UpdateButtons()
    {
      // Testing the connection is allowed only when bootstrapping, host, port and user have no
      // validation error and a password has been entered.
      TestSeedInstanceConnectionButton.Enabled = ConfigureForInnoDbClusterCheckBox.Checked &&
                                                   string.IsNullOrEmpty(ValidationsErrorProvider.GetError(ClusterHostnameTextBox)) &&
                                                   string.IsNullOrEmpty(ValidationsErrorProvider.GetError(ClusterPortTextBox)) &&
                                                   string.IsNullOrEmpty(ValidationsErrorProvider.GetError(ClusterUsernameTextBox)) &&
                                                    !string.IsNullOrEmpty(ClusterPasswordTextBox.Text);
      // Disabling the button drops an earlier success. After the password is cleared or a
      // connection field becomes invalid, the user must test again.
      if (!TestSeedInstanceConnectionButton.Enabled)
      {
        _seedInstanceConnectionSuccessfull = false;
      }

      // The base class decides the wizard buttons, presumably with NextOk, which reads the flag
      // just updated.
      base.UpdateButtons();
    }

    /// <summary>
    /// Tick event handler for the ValidationsTimer object.
    /// </summary>
    /// <param name="sender">Object where the event handler is attached.</param>
    /// <param name="e">Generic event arguments.</param>
    private void ValidationsTimer_Tick(object sender, EventArgs e)
    {
      var focusedControl = Controls.Cast<Control>().Where(control => control is TextBox && control.Focused).Cast<TextBox>().FirstOrDefault();
      if (focusedControl != null)
      {
        TextBoxValidated(focusedControl, EventArgs.Empty);
      }
    }

    #region IDisposable

    /// <summary>
    /// Release all resources used by this class.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> to release both managed and unmanaged resources;
    /// <c>false</c> to release only unmanaged resources.
    /// </param>
    protected override void Dispose(bool disposing)
    {
      // components owns the tool tip, the timer and the three error providers created in
      // InitializeComponent.
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    #endregion IDisposable

    #region Designer generated code

    private System.ComponentModel.IContainer components;
    private Label ClusterHostnameLabel;
    private TextBox ClusterHostnameTextBox;
    private TextBox ClusterPortTextBox;
    private Label ClusterPortLabel;
    private TextBox ClusterUsernameTextBox;
    private Label ClusterUsernameLabel;
    private TextBox ClusterPasswordTextBox;
    private Label ClusterPasswordLabel;
    private ToolTip PortErrorToolTip;
    private CheckBox ConfigureForInnoDbClusterCheckBox;
    private TextBox XProtocolReadWritePortTextBox;
    private Label XProtocolReadWritePortLabel;
    private Label ClassicReadWritePortLabel;
    private TextBox ClassicReadWritePortTextBox;
    private TextBox ClassicReadOnlyPortTextBox;
    private Label ClassicReadOnlyPortLabel;
    private TextBox XProtocolReadOnlyPortTextBox;
    private Label XProtocolReadOnlyPortLabel;
    private Label ClassicPortsLabel;
    private Label XProtocolPortsLabel;
    private Label ConfigureForInnoDbClusterHelpLabel;
    private Label RouterPortsHelpLabel;
    /// <summary>
    /// Ticks 800 ms after the last restart and validates the focused text box.
    /// </summary>
    private Timer ValidationsTimer;
    private Button TestSeedInstanceConnectionButton;
    /// <summary>
    /// Shows only the Test Connection result, next to the test button.
    /// </summary>
    private ErrorProvider SeedInstanceConnectionErrorProvider;
    /// <summary>
    /// Holds the validation errors that NextOk checks through HasErrors.
    /// </summary>
    private ErrorProvider ValidationsErrorProvider;
    private Label ClusterUsernameErrorLabel;
    private Label ClassicReadWritePortErrorLabel;
    private Label ClusterPortErrorLabel;
    private Label ClusterHostnameErrorLabel;
    private Label XProtocolReadOnlyPortErrorLabel;
    private Label XProtocolReadWritePortErrorLabel;
    private Label ClassicReadOnlyPortErrorLabel;
    /// <summary>
    /// Holds the port in-use warnings with its own icon. NextOk does not check it.
    /// </summary>
    private ErrorProvider PortsErrorProvider;

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RouterConfigurationPage));
      ClusterHostnameLabel = new Label();
      ClusterHostnameTextBox = new TextBox();
      ClusterPortTextBox = new TextBox();
      ClusterPortLabel = new Label();
      ClusterUsernameTextBox = new TextBox();
      ClusterUsernameLabel = new Label();
      ClusterPasswordTextBox = new TextBox();
      ClusterPasswordLabel = new Label();
      PortErrorToolTip = new ToolTip(components);
      ConfigureForInnoDbClusterCheckBox = new CheckBox();
      XProtocolReadWritePortTextBox = new TextBox();
      XProtocolReadWritePortLabel = new Label();
      ClassicReadWritePortLabel = new Label();
      ClassicReadWritePortTextBox = new TextBox();
      ClassicReadOnlyPortTextBox = new TextBox();
      ClassicReadOnlyPortLabel = new Label();
      XProtocolReadOnlyPortTextBox = new TextBox();
      XProtocolReadOnlyPortLabel = new Label();
      ClassicPortsLabel = new Label();
      XProtocolPortsLabel = new Label();
      ConfigureForInnoDbClusterHelpLabel = new Label();
      RouterPortsHelpLabel = new Label();
      ValidationsTimer = new Timer(components);
      TestSeedInstanceConnectionButton = new Button();
      SeedInstanceConnectionErrorProvider = new ErrorProvider(components);
      ValidationsErrorProvider = new ErrorProvider(components);
      ClusterHostnameErrorLabel = new Label();
      ClusterPortErrorLabel = new Label();
      ClassicReadWritePortErrorLabel = new Label();
      ClusterUsernameErrorLabel = new Label();
      ClassicReadOnlyPortErrorLabel = new Label();
      XProtocolReadWritePortErrorLabel = new Label();
      XProtocolReadOnlyPortErrorLabel = new Label();
      PortsErrorProvider = new ErrorProvider(components);
      ((System.ComponentModel.ISupportInitialize)(SeedInstanceConnectionErrorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(ValidationsErrorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(PortsErrorProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // subCaptionLabel
      // 
      subCaptionLabel.Location = new System.Drawing.Point(246, 0);
      subCaptionLabel.Size = new System.Drawing.Size(320, 11);
      subCaptionLabel.TabIndex = 0;
      subCaptionLabel.Visible = false;
      // 
      // captionLabel
      // 
      captionLabel.Size = new System.Drawing.Size(253, 25);
      captionLabel.TabIndex = 1;
      captionLabel.Text = "MySQL Router Configuration";
      // 
      // ClusterHostnameLabel
      // 
      ClusterHostnameLabel.AccessibleDescription = "A label displaying the text host name";
      ClusterHostnameLabel.AccessibleName = "Cluster Host Name Text";
      ClusterHostnameLabel.AutoSize = true;
      ClusterHostnameLabel.Location = new System.Drawing.Point(71, 178);
      ClusterHostnameLabel.Name = "ClusterHostnameLabel";
      ClusterHostnameLabel.Size = new System.Drawing.Size(65, 15);
      ClusterHostnameLabel.TabIndex = 4;
      ClusterHostnameLabel.Text = "Hostname:";
      // 
      // ClusterHostnameTextBox
      // 
      ClusterHostnameTextBox.AccessibleDescription = "A text box to input the cluster host name";
      ClusterHostnameTextBox.AccessibleName = "Cluster Host Name";
      ClusterHostnameTextBox.Location = new System.Drawing.Point(139, 175);
      ClusterHostnameTextBox.Name = "ClusterHostnameTextBox";
      ClusterHostnameTextBox.Size = new System.Drawing.Size(140, 23);
      ClusterHostnameTextBox.TabIndex = 5;
      ClusterHostnameTextBox.TextChanged += new EventHandler(TextChangedHandler);
      ClusterHostnameTextBox.Validated += new EventHandler(TextBoxValidated);
      // 
      // ClusterPortTextBox
      // 
      ClusterPortTextBox.AccessibleDescription = "A text box to input the cluster port";
      ClusterPortTextBox.AccessibleName = "Cluster Port";
      ClusterPortTextBox.Location = new System.Drawing.Point(139, 203);
      ClusterPortTextBox.Name = "ClusterPortTextBox";
      ClusterPortTextBox.Size = new System.Drawing.Size(46, 23);
      ClusterPortTextBox.TabIndex = 8;
      ClusterPortTextBox.TextChanged += new EventHandler(TextChangedHandler);
      ClusterPortTextBox.Validated += new EventHandler(TextBoxValidated);
      // 
      // ClusterPortLabel
      // 
      ClusterPortLabel.AccessibleDescription = "A label displaying the text port";
      ClusterPortLabel.AccessibleName = "Cluster Port Text";
      ClusterPortLabel.AutoSize = true;
      ClusterPortLabel.Location = new System.Drawing.Point(99, 206);
      ClusterPortLabel.Name = "ClusterPortLabel";
      ClusterPortLabel.Size = new System.Drawing.Size(32, 15);
      ClusterPortLabel.TabIndex = 7;
      ClusterPortLabel.Text = "Port:";
      // 
      // ClusterUsernameTextBox
      // 
      ClusterUsernameTextBox.AccessibleDescription = "A text box to input the cluster management user";
      ClusterUsernameTextBox.AccessibleName = "Management User";
      ClusterUsernameTextBox.Location = new System.Drawing.Point(139, 231);
      ClusterUsernameTextBox.Name = "ClusterUsernameTextBox";
      ClusterUsernameTextBox.Size = new System.Drawing.Size(140, 23);
      ClusterUsernameTextBox.TabIndex = 11;
      ClusterUsernameTextBox.TextChanged += new EventHandler(TextChangedHandler);
      ClusterUsernameTextBox.Validated += new EventHandler(TextBoxValidated);
      // 
      // ClusterUsernameLabel
      // 
      ClusterUsernameLabel.AccessibleDescription = "A label displaying the text management user";
      ClusterUsernameLabel.AccessibleName = "Management User Text";
      ClusterUsernameLabel.AutoSize = true;
      ClusterUsernameLabel.Location = new System.Drawing.Point(29, 234);
      ClusterUsernameLabel.Name = "ClusterUsernameLabel";
      ClusterUsernameLabel.Size = new System.Drawing.Size(107, 15);
      ClusterUsernameLabel.TabIndex = 10;
      ClusterUsernameLabel.Text = "Management User:";
      // 
      // ClusterPasswordTextBox
      // 
      ClusterPasswordTextBox.AccessibleDescription = "A text box to input the password to log into the cluster";
      ClusterPasswordTextBox.AccessibleName = "Cluster Password";
      ClusterPasswordTextBox.Location = new System.Drawing.Point(139, 259);
      ClusterPasswordTextBox.Name = "ClusterPasswordTextBox";
      ClusterPasswordTextBox.Size = new System.Drawing.Size(140, 23);
      ClusterPasswordTextBox.TabIndex = 14;
      ClusterPasswordTextBox.UseSystemPasswordChar = true;
      ClusterPasswordTextBox.TextChanged += new EventHandler(TextChangedHandler);
      ClusterPasswordTextBox.Validated += new EventHandler(TextBoxValidated);
      // 
      // ClusterPasswordLabel
      // 
      ClusterPasswordLabel.AccessibleDescription = "A label displaying the text password";
      ClusterPasswordLabel.AccessibleName = "Cluster Password Text";
      ClusterPasswordLabel.AutoSize = true;
      ClusterPasswordLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      ClusterPasswordLabel.Location = new System.Drawing.Point(71, 262);
      ClusterPasswordLabel.Name = "ClusterPasswordLabel";
      ClusterPasswordLabel.Size = new System.Drawing.Size(60, 15);
      ClusterPasswordLabel.TabIndex = 13;
      ClusterPasswordLabel.Text = "Password:";
      // 
      // ConfigureForInnoDbClusterCheckBox
      // 
      ConfigureForInnoDbClusterCheckBox.AccessibleDescription = "A check box to bootstrap MySQL Router to use it with an InnoDB cluster";
      ConfigureForInnoDbClusterCheckBox.AccessibleName = "Bootstrap MySQL Router For InnoDB Cluster";
      ConfigureForInnoDbClusterCheckBox.AutoSize = true;
      ConfigureForInnoDbClusterCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      ConfigureForInnoDbClusterCheckBox.Location = new System.Drawing.Point(29, 66);
      ConfigureForInnoDbClusterCheckBox.Name = "ConfigureForInnoDbClusterCheckBox";
      ConfigureForInnoDbClusterCheckBox.Size = new System.Drawing.Size(321, 19);
      ConfigureForInnoDbClusterCheckBox.TabIndex = 2;
      ConfigureForInnoDbClusterCheckBox.Text = "Bootstrap MySQL Router for use with InnoDB cluster";
      ConfigureForInnoDbClusterCheckBox.UseVisualStyleBackColor = true;
      ConfigureForInnoDbClusterCheckBox.CheckedChanged += new EventHandler(ConfigureForInnoDbClusterCheckBox_CheckedChanged);
      // 
      // XProtocolReadWritePortTextBox
      // 
      XProtocolReadWritePortTextBox.AccessibleDescription = "A read only text box displaying the X Protocol read write port";
      XProtocolReadWritePortTextBox.AccessibleName = "X Protocol Read Write Port";
      XProtocolReadWritePortTextBox.Location = new System.Drawing.Point(141, 439);
      XProtocolReadWritePortTextBox.Name = "XProtocolReadWritePortTextBox";
      XProtocolReadWritePortTextBox.ReadOnly = true;
      XProtocolReadWritePortTextBox.Size = new System.Drawing.Size(46, 23);
      XProtocolReadWritePortTextBox.TabIndex = 26;
      XProtocolReadWritePortTextBox.Validated += new EventHandler(TextBoxValidated);
      // 
      // XProtocolReadWritePortLabel
      // 
      XProtocolReadWritePortLabel.AccessibleDescription = "A label displaying the text read write";
      XProtocolReadWritePortLabel.AccessibleName = "X Protocol Read Write Port Text";
      XProtocolReadWritePortLabel.AutoSize = true;
      XProtocolReadWritePortLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      XProtocolReadWritePortLabel.Location = new System.Drawing.Point(66, 442);
      XProtocolReadWritePortLabel.Name = "XProtocolReadWritePortLabel";
      XProtocolReadWritePortLabel.Size = new System.Drawing.Size(69, 15);
      XProtocolReadWritePortLabel.TabIndex = 25;
      XProtocolReadWritePortLabel.Text = "Read/Write:";
      // 
      // ClassicReadWritePortLabel
      // 
      ClassicReadWritePortLabel.AccessibleDescription = "A label displaying the text read write";
      ClassicReadWritePortLabel.AccessibleName = "Classic Protocol Read Write Port Text";
      ClassicReadWritePortLabel.AutoSize = true;
      ClassicReadWritePortLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      ClassicReadWritePortLabel.Location = new System.Drawing.Point(67, 365);
      ClassicReadWritePortLabel.Name = "ClassicReadWritePortLabel";
      ClassicReadWritePortLabel.Size = new System.Drawing.Size(69, 15);
      ClassicReadWritePortLabel.TabIndex = 18;
      ClassicReadWritePortLabel.Text = "Read/Write:";
      // 
      // ClassicReadWritePortTextBox
      // 
      ClassicReadWritePortTextBox.AccessibleDescription = "A text box to input the classic protocol read write port";
      ClassicReadWritePortTextBox.AccessibleName = "Classic Protocol Read Write Port";
      ClassicReadWritePortTextBox.Location = new System.Drawing.Point(142, 362);
      ClassicReadWritePortTextBox.Name = "ClassicReadWritePortTextBox";
      ClassicReadWritePortTextBox.Size = new System.Drawing.Size(46, 23);
      ClassicReadWritePortTextBox.TabIndex = 19;
      ClassicReadWritePortTextBox.TextChanged += new EventHandler(TextChangedHandler);
      ClassicReadWritePortTextBox.Validated += new EventHandler(TextBoxValidated);
      // 
      // ClassicReadOnlyPortTextBox
      // 
      ClassicReadOnlyPortTextBox.AccessibleDescription = "A read only text box displaying the classic protocol read only port";
      ClassicReadOnlyPortTextBox.AccessibleName = "Classic Protocol Read Only Port";
      ClassicReadOnlyPortTextBox.Location = new System.Drawing.Point(142, 390);
      ClassicReadOnlyPortTextBox.Name = "ClassicReadOnlyPortTextBox";
      ClassicReadOnlyPortTextBox.ReadOnly = true;
      ClassicReadOnlyPortTextBox.Size = new System.Drawing.Size(46, 23);
      ClassicReadOnlyPortTextBox.TabIndex = 22;
      ClassicReadOnlyPortTextBox.Validated += new EventHandler(TextBoxValidated);
      // 
      // ClassicReadOnlyPortLabel
      // 
      ClassicReadOnlyPortLabel.AccessibleDescription = "A label displaying the text read only";
      ClassicReadOnlyPortLabel.AccessibleName = "Classic Protocol Read Only Port Text";
      ClassicReadOnlyPortLabel.AutoSize = true;
      ClassicReadOnlyPortLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      ClassicReadOnlyPortLabel.Location = new System.Drawing.Point(72, 393);
      ClassicReadOnlyPortLabel.Name = "ClassicReadOnlyPortLabel";
      ClassicReadOnlyPortLabel.Size = new System.Drawing.Size(64, 15);
      ClassicReadOnlyPortLabel.TabIndex = 21;
      ClassicReadOnlyPortLabel.Text = "Read Only:";
      // 
      // XProtocolReadOnlyPortTextBox
      // 
      XProtocolReadOnlyPortTextBox.AccessibleDescription = "A read only text box displaying the X Protocol read only port";
      XProtocolReadOnlyPortTextBox.AccessibleName = "X Protocol Read Only Port";
      XProtocolReadOnlyPortTextBox.Location = new System.Drawing.Point(141, 467);
      XProtocolReadOnlyPortTextBox.Name = "XProtocolReadOnlyPortTextBox";
      XProtocolReadOnlyPortTextBox.ReadOnly = true;
      XProtocolReadOnlyPortTextBox.Size = new System.Drawing.Size(46, 23);
      XProtocolReadOnlyPortTextBox.TabIndex = 29;
      XProtocolReadOnlyPortTextBox.Validated += new EventHandler(TextBoxValidated);
      // 
      // XProtocolReadOnlyPortLabel
      // 
      XProtocolReadOnlyPortLabel.AccessibleDescription = "A label displaying the text read only";
      XProtocolReadOnlyPortLabel.AccessibleName = "X Protocol Read Only Port Text";
      XProtocolReadOnlyPortLabel.AutoSize = true;
      XProtocolReadOnlyPortLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      XProtocolReadOnlyPortLabel.Location = new System.Drawing.Point(71, 470);
      XProtocolReadOnlyPortLabel.Name = "XProtocolReadOnlyPortLabel";
      XProtocolReadOnlyPortLabel.Size = new System.Drawing.Size(64, 15);
      XProtocolReadOnlyPortLabel.TabIndex = 28;
      XProtocolReadOnlyPortLabel.Text = "Read Only:";
      // 
      // ClassicPortsLabel
      // 
      ClassicPortsLabel.AccessibleDescription = "A label containing text about the classic protocol ports";
      ClassicPortsLabel.AccessibleName = "Classic Protocol Ports";
      ClassicPortsLabel.AutoSize = true;
      ClassicPortsLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      ClassicPortsLabel.Location = new System.Drawing.Point(29, 343);
      ClassicPortsLabel.Name = "ClassicPortsLabel";
      ClassicPortsLabel.Size = new System.Drawing.Size(297, 15);
      ClassicPortsLabel.TabIndex = 17;
      ClassicPortsLabel.Text = "Classic MySQL protocol connections to InnoDB cluster:";
      // 
      // XProtocolPortsLabel
      // 
      XProtocolPortsLabel.AccessibleDescription = "A label containing text about the X Protocol ports";
      XProtocolPortsLabel.AccessibleName = "X Protocol Ports";
      XProtocolPortsLabel.AutoSize = true;
      XProtocolPortsLabel.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
      XProtocolPortsLabel.Location = new System.Drawing.Point(27, 418);
      XProtocolPortsLabel.Name = "XProtocolPortsLabel";
      XProtocolPortsLabel.Size = new System.Drawing.Size(268, 15);
      XProtocolPortsLabel.TabIndex = 24;
      XProtocolPortsLabel.Text = "MySQL X protocol connections to InnoDB cluster:";
      // 
      // ConfigureForInnoDbClusterHelpLabel
      // 
      ConfigureForInnoDbClusterHelpLabel.AccessibleDescription = "A label displaying help text about boostrapping MySQL Router for InnoDB cluster usage";
      ConfigureForInnoDbClusterHelpLabel.AccessibleName = "Bootstrap MySQL Router Help";
      ConfigureForInnoDbClusterHelpLabel.Font = new System.Drawing.Font("Segoe UI", 8F);
      ConfigureForInnoDbClusterHelpLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      ConfigureForInnoDbClusterHelpLabel.Location = new System.Drawing.Point(29, 90);
      ConfigureForInnoDbClusterHelpLabel.Name = "ConfigureForInnoDbClusterHelpLabel";
      ConfigureForInnoDbClusterHelpLabel.Size = new System.Drawing.Size(505, 81);
      ConfigureForInnoDbClusterHelpLabel.TabIndex = 3;
      ConfigureForInnoDbClusterHelpLabel.Text = resources.GetString("ConfigureForInnoDbClusterHelpLabel.Text");
      // 
      // RouterPortsHelpLabel
      // 
      RouterPortsHelpLabel.AccessibleDescription = "A label containing help text about router connection ports";
      RouterPortsHelpLabel.AccessibleName = "Router Ports Help";
      RouterPortsHelpLabel.Font = new System.Drawing.Font("Segoe UI", 8F);
      RouterPortsHelpLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      RouterPortsHelpLabel.Location = new System.Drawing.Point(29, 293);
      RouterPortsHelpLabel.Name = "RouterPortsHelpLabel";
      RouterPortsHelpLabel.Size = new System.Drawing.Size(505, 46);
      RouterPortsHelpLabel.TabIndex = 16;
      RouterPortsHelpLabel.Text = resources.GetString("RouterPortsHelpLabel.Text");
      // 
      // ValidationsTimer
      // 
      ValidationsTimer.Interval = 800;
      ValidationsTimer.Tick += new EventHandler(ValidationsTimer_Tick);
      // 
      // TestSeedInstanceConnectionButton
      // 
      TestSeedInstanceConnectionButton.AccessibleDescription = "A button to test the connection to the InnoDB cluster";
      TestSeedInstanceConnectionButton.AccessibleName = "Test Connection";
      TestSeedInstanceConnectionButton.Location = new System.Drawing.Point(311, 258);
      TestSeedInstanceConnectionButton.Name = "TestSeedInstanceConnectionButton";
      TestSeedInstanceConnectionButton.Size = new System.Drawing.Size(127, 23);
      TestSeedInstanceConnectionButton.TabIndex = 15;
      TestSeedInstanceConnectionButton.Text = "Test Connection";
      TestSeedInstanceConnectionButton.UseVisualStyleBackColor = true;
      TestSeedInstanceConnectionButton.Click += new EventHandler(TestSeedInstanceConnectionButton_Click);
      // 
      // SeedInstanceConnectionErrorProvider
      // 
      SeedInstanceConnectionErrorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
      SeedInstanceConnectionErrorProvider.ContainerControl = this;
      // 
      // ValidationsErrorProvider
      // 
      ValidationsErrorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
      ValidationsErrorProvider.ContainerControl = this;
      // 
      // ClusterHostnameErrorLabel
      // 
      ClusterHostnameErrorLabel.AccessibleDescription = "A label displaying an error message about the cluster host name";
      ClusterHostnameErrorLabel.AccessibleName = "Cluster Host Name Error";
      ClusterHostnameErrorLabel.AutoSize = true;
      ClusterHostnameErrorLabel.Location = new System.Drawing.Point(308, 178);
      ClusterHostnameErrorLabel.Name = "ClusterHostnameErrorLabel";
      ClusterHostnameErrorLabel.Size = new System.Drawing.Size(0, 15);
      ClusterHostnameErrorLabel.TabIndex = 6;
      // 
      // ClusterPortErrorLabel
      // 
      ClusterPortErrorLabel.AccessibleDescription = "A label displaying an error message about the cluster port";
      ClusterPortErrorLabel.AccessibleName = "Cluster Port Error";
      ClusterPortErrorLabel.AutoSize = true;
      ClusterPortErrorLabel.Location = new System.Drawing.Point(213, 207);
      ClusterPortErrorLabel.Name = "ClusterPortErrorLabel";
      ClusterPortErrorLabel.Size = new System.Drawing.Size(0, 15);
      ClusterPortErrorLabel.TabIndex = 9;
      // 
      // ClassicReadWritePortErrorLabel
      // 
      ClassicReadWritePortErrorLabel.AccessibleDescription = "A label displaying an error message about the classic protocol read write port";
      ClassicReadWritePortErrorLabel.AccessibleName = "Classic Protocol Read Write Port Error";
      ClassicReadWritePortErrorLabel.AutoSize = true;
      ClassicReadWritePortErrorLabel.Location = new System.Drawing.Point(213, 365);
      ClassicReadWritePortErrorLabel.Name = "ClassicReadWritePortErrorLabel";
      ClassicReadWritePortErrorLabel.Size = new System.Drawing.Size(0, 15);
      ClassicReadWritePortErrorLabel.TabIndex = 20;
      // 
      // ClusterUsernameErrorLabel
      // 
      ClusterUsernameErrorLabel.AccessibleDescription = "A label displaying an error message about the management user";
      ClusterUsernameErrorLabel.AccessibleName = "Management User Error";
      ClusterUsernameErrorLabel.AutoSize = true;
      ClusterUsernameErrorLabel.Location = new System.Drawing.Point(308, 234);
      ClusterUsernameErrorLabel.Name = "ClusterUsernameErrorLabel";
      ClusterUsernameErrorLabel.Size = new System.Drawing.Size(0, 15);
      ClusterUsernameErrorLabel.TabIndex = 12;
      // 
      // ClassicReadOnlyPortErrorLabel
      // 
      ClassicReadOnlyPortErrorLabel.AccessibleDescription = "A label displaying an error message about the classic protocol read only port";
      ClassicReadOnlyPortErrorLabel.AccessibleName = "Classic Protocol Read Only Port Error";
      ClassicReadOnlyPortErrorLabel.AutoSize = true;
      ClassicReadOnlyPortErrorLabel.Location = new System.Drawing.Point(213, 393);
      ClassicReadOnlyPortErrorLabel.Name = "ClassicReadOnlyPortErrorLabel";
      ClassicReadOnlyPortErrorLabel.Size = new System.Drawing.Size(0, 15);
      ClassicReadOnlyPortErrorLabel.TabIndex = 23;
      // 
      // XProtocolReadWritePortErrorLabel
      // 
      XProtocolReadWritePortErrorLabel.AccessibleDescription = "A label displaying an error message about the X Protocol read write port";
      XProtocolReadWritePortErrorLabel.AccessibleName = "X Protocol Read Write Port Error";
      XProtocolReadWritePortErrorLabel.AutoSize = true;
      XProtocolReadWritePortErrorLabel.Location = new System.Drawing.Point(213, 442);
      XProtocolReadWritePortErrorLabel.Name = "XProtocolReadWritePortErrorLabel";
      XProtocolReadWritePortErrorLabel.Size = new System.Drawing.Size(0, 15);
      XProtocolReadWritePortErrorLabel.TabIndex = 27;
      // 
      // XProtocolReadOnlyPortErrorLabel
      // 
      XProtocolReadOnlyPortErrorLabel.AccessibleDescription = "A label displaying an error message about the X Protocol read only port";
      XProtocolReadOnlyPortErrorLabel.AccessibleName = "X Protocol Read Only Port Error";
      XProtocolReadOnlyPortErrorLabel.AutoSize = true;
      XProtocolReadOnlyPortErrorLabel.Location = new System.Drawing.Point(213, 470);
      XProtocolReadOnlyPortErrorLabel.Name = "XProtocolReadOnlyPortErrorLabel";
      XProtocolReadOnlyPortErrorLabel.Size = new System.Drawing.Size(0, 15);
      XProtocolReadOnlyPortErrorLabel.TabIndex = 30;
      // 
      // PortsErrorProvider
      // 
      PortsErrorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
      PortsErrorProvider.ContainerControl = this;
      PortsErrorProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("PortsErrorProvider.Icon")));
      // 
      // RouterConfigurationPage
      // 
      this.AccessibleDescription = "A configuration wizard page to bootstrap MySQL Router for InnoDB cluster usage";
      this.AccessibleName = "MySQL Router Configuration Page";
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      Caption = "MySQL Router Configuration";
      this.Controls.Add(XProtocolReadOnlyPortErrorLabel);
      this.Controls.Add(XProtocolReadWritePortErrorLabel);
      this.Controls.Add(ClassicReadOnlyPortErrorLabel);
      this.Controls.Add(ClusterUsernameErrorLabel);
      this.Controls.Add(ClassicReadWritePortErrorLabel);
      this.Controls.Add(ClusterPortErrorLabel);
      this.Controls.Add(ClusterHostnameErrorLabel);
      this.Controls.Add(TestSeedInstanceConnectionButton);
      this.Controls.Add(RouterPortsHelpLabel);
      this.Controls.Add(ConfigureForInnoDbClusterHelpLabel);
      this.Controls.Add(XProtocolPortsLabel);
      this.Controls.Add(ClassicPortsLabel);
      this.Controls.Add(XProtocolReadOnlyPortTextBox);
      this.Controls.Add(XProtocolReadOnlyPortLabel);
      this.Controls.Add(ClassicReadOnlyPortTextBox);
      this.Controls.Add(ClassicReadOnlyPortLabel);
      this.Controls.Add(ClassicReadWritePortTextBox);
      this.Controls.Add(ClassicReadWritePortLabel);
      this.Controls.Add(XProtocolReadWritePortTextBox);
      this.Controls.Add(XProtocolReadWritePortLabel);
      this.Controls.Add(ConfigureForInnoDbClusterCheckBox);
      this.Controls.Add(ClusterPasswordTextBox);
      this.Controls.Add(ClusterPasswordLabel);
      this.Controls.Add(ClusterUsernameTextBox);
      this.Controls.Add(ClusterUsernameLabel);
      this.Controls.Add(ClusterPortTextBox);
      this.Controls.Add(ClusterPortLabel);
      this.Controls.Add(ClusterHostnameTextBox);
      this.Controls.Add(ClusterHostnameLabel);
      this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "RouterConfigurationPage";
      this.Controls.SetChildIndex(ClusterHostnameLabel, 0);
      this.Controls.SetChildIndex(ClusterHostnameTextBox, 0);
      this.Controls.SetChildIndex(ClusterPortLabel, 0);
      this.Controls.SetChildIndex(ClusterPortTextBox, 0);
      this.Controls.SetChildIndex(ClusterUsernameLabel, 0);
      this.Controls.SetChildIndex(ClusterUsernameTextBox, 0);
      this.Controls.SetChildIndex(ClusterPasswordLabel, 0);
      this.Controls.SetChildIndex(ClusterPasswordTextBox, 0);
      this.Controls.SetChildIndex(ConfigureForInnoDbClusterCheckBox, 0);
      this.Controls.SetChildIndex(XProtocolReadWritePortLabel, 0);
      this.Controls.SetChildIndex(XProtocolReadWritePortTextBox, 0);
      this.Controls.SetChildIndex(ClassicReadWritePortLabel, 0);
      this.Controls.SetChildIndex(ClassicReadWritePortTextBox, 0);
      this.Controls.SetChildIndex(ClassicReadOnlyPortLabel, 0);
      this.Controls.SetChildIndex(ClassicReadOnlyPortTextBox, 0);
      this.Controls.SetChildIndex(XProtocolReadOnlyPortLabel, 0);
      this.Controls.SetChildIndex(XProtocolReadOnlyPortTextBox, 0);
      this.Controls.SetChildIndex(ClassicPortsLabel, 0);
      this.Controls.SetChildIndex(XProtocolPortsLabel, 0);
      this.Controls.SetChildIndex(ConfigureForInnoDbClusterHelpLabel, 0);
      this.Controls.SetChildIndex(captionLabel, 0);
      this.Controls.SetChildIndex(subCaptionLabel, 0);
      this.Controls.SetChildIndex(RouterPortsHelpLabel, 0);
      this.Controls.SetChildIndex(TestSeedInstanceConnectionButton, 0);
      this.Controls.SetChildIndex(ClusterHostnameErrorLabel, 0);
      this.Controls.SetChildIndex(ClusterPortErrorLabel, 0);
      this.Controls.SetChildIndex(ClassicReadWritePortErrorLabel, 0);
      this.Controls.SetChildIndex(ClusterUsernameErrorLabel, 0);
      this.Controls.SetChildIndex(ClassicReadOnlyPortErrorLabel, 0);
      this.Controls.SetChildIndex(XProtocolReadWritePortErrorLabel, 0);
      this.Controls.SetChildIndex(XProtocolReadOnlyPortErrorLabel, 0);
      ((System.ComponentModel.ISupportInitialize)(SeedInstanceConnectionErrorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(ValidationsErrorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(PortsErrorProvider)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion Designer generated code

    #endregion Methods
  }
}
