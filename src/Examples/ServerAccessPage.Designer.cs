using System.ComponentModel;
using System.Windows.Forms;

namespace MySql.Installer.Plugins.Examples
{
  partial class ServerAccessPage
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MySql.Installer.Plugins.Examples.ServerAccessPage));
      this.ExistingUserTextBox = new System.Windows.Forms.TextBox();
      this.ExistingPasswordLabel = new System.Windows.Forms.Label();
      this.ExistingUserLabel = new System.Windows.Forms.Label();
      this.ExistingRootPasswordTextBox = new System.Windows.Forms.TextBox();
      this.CompatibleServersListView = new System.Windows.Forms.ListView();
      this.SelectedColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.ServerVersionColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.PortColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.ArchitectureColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.ReplicationTypeColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.StatusColumnHeader = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
      this.InstructionsLabel = new System.Windows.Forms.Label();
      this.AskingCredentialsLabel = new System.Windows.Forms.Label();
      this.CheckButton = new System.Windows.Forms.Button();
      this.CheckResultsPanel = new System.Windows.Forms.Panel();
      this.CheckResultLabel = new System.Windows.Forms.Label();
      this.CheckResultPictureBox = new System.Windows.Forms.PictureBox();
      this.CredentialsProvidedLabel = new System.Windows.Forms.Label();
      this.HelpToolTip = new System.Windows.Forms.ToolTip(this.components);
      this.ShowAllInstancesCheckBox = new System.Windows.Forms.CheckBox();
      this.CheckResultsPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.CheckResultPictureBox)).BeginInit();
      this.SuspendLayout();
      // 
      // subCaptionLabel
      // 
      this.subCaptionLabel.Location = new System.Drawing.Point(25, 66);
      this.subCaptionLabel.Size = new System.Drawing.Size(521, 18);
      this.subCaptionLabel.Text = "Identify and connect to the target MySQL server.";
      this.subCaptionLabel.Visible = false;
      // 
      // captionLabel
      // 
      this.captionLabel.Size = new System.Drawing.Size(164, 25);
      this.captionLabel.Text = "Connect To Server";
      // 
      // ExistingUserTextBox
      // 
      this.ExistingUserTextBox.AccessibleDescription = "A text box to input the account\'s user name";
      this.ExistingUserTextBox.AccessibleName = "User Name";
      this.ExistingUserTextBox.Location = new System.Drawing.Point(95, 382);
      this.ExistingUserTextBox.Name = "ExistingUserTextBox";
      this.ExistingUserTextBox.Size = new System.Drawing.Size(174, 23);
      this.ExistingUserTextBox.TabIndex = 7;
      this.ExistingUserTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
      // 
      // ExistingPasswordLabel
      // 
      this.ExistingPasswordLabel.AccessibleDescription = "A label displaying the text password";
      this.ExistingPasswordLabel.AccessibleName = "Password Text";
      this.ExistingPasswordLabel.AutoSize = true;
      this.ExistingPasswordLabel.Location = new System.Drawing.Point(29, 415);
      this.ExistingPasswordLabel.Name = "ExistingPasswordLabel";
      this.ExistingPasswordLabel.Size = new System.Drawing.Size(60, 15);
      this.ExistingPasswordLabel.TabIndex = 9;
      this.ExistingPasswordLabel.Text = "Password:";
      // 
      // ExistingUserLabel
      // 
      this.ExistingUserLabel.AccessibleDescription = "A label displaying the text user name";
      this.ExistingUserLabel.AccessibleName = "User Name Text";
      this.ExistingUserLabel.AutoSize = true;
      this.ExistingUserLabel.Location = new System.Drawing.Point(23, 385);
      this.ExistingUserLabel.Name = "ExistingUserLabel";
      this.ExistingUserLabel.Size = new System.Drawing.Size(66, 15);
      this.ExistingUserLabel.TabIndex = 6;
      this.ExistingUserLabel.Text = "User name:";
      // 
      // ExistingRootPasswordTextBox
      // 
      this.ExistingRootPasswordTextBox.AccessibleDescription = "A text box to input the account\'s password";
      this.ExistingRootPasswordTextBox.AccessibleName = "Password";
      this.ExistingRootPasswordTextBox.Location = new System.Drawing.Point(95, 412);
      this.ExistingRootPasswordTextBox.Name = "ExistingRootPasswordTextBox";
      this.ExistingRootPasswordTextBox.Size = new System.Drawing.Size(174, 23);
      this.ExistingRootPasswordTextBox.TabIndex = 10;
      this.ExistingRootPasswordTextBox.UseSystemPasswordChar = true;
      this.ExistingRootPasswordTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
      // 
      // CompatibleServersListView
      // 
      this.CompatibleServersListView.AccessibleDescription = "A list view containing server instances compatible with the samples";
      this.CompatibleServersListView.AccessibleName = "Compatible Server Instances List";
      this.CompatibleServersListView.CheckBoxes = true;
      this.CompatibleServersListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SelectedColumnHeader,
            this.ServerVersionColumnHeader,
            this.PortColumnHeader,
            this.ArchitectureColumnHeader,
            this.ReplicationTypeColumnHeader,
            this.StatusColumnHeader});
      this.CompatibleServersListView.FullRowSelect = true;
      this.CompatibleServersListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.CompatibleServersListView.HideSelection = false;
      this.CompatibleServersListView.Location = new System.Drawing.Point(33, 156);
      this.CompatibleServersListView.MultiSelect = false;
      this.CompatibleServersListView.Name = "CompatibleServersListView";
      this.CompatibleServersListView.ShowGroups = false;
      this.CompatibleServersListView.Size = new System.Drawing.Size(497, 170);
      this.CompatibleServersListView.TabIndex = 4;
      this.CompatibleServersListView.UseCompatibleStateImageBehavior = false;
      this.CompatibleServersListView.View = System.Windows.Forms.View.Details;
      this.CompatibleServersListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.CompatibleServersListView_ItemChecked);
      // 
      // SelectedColumnHeader
      // 
      this.SelectedColumnHeader.Text = "";
      this.SelectedColumnHeader.Width = 26;
      // 
      // ServerVersionColumnHeader
      // 
      this.ServerVersionColumnHeader.Text = "Server";
      this.ServerVersionColumnHeader.Width = 114;
      // 
      // PortColumnHeader
      // 
      this.PortColumnHeader.Text = "Port";
      this.PortColumnHeader.Width = 41;
      // 
      // ArchitectureColumnHeader
      // 
      this.ArchitectureColumnHeader.Text = "Architecture";
      this.ArchitectureColumnHeader.Width = 46;
      // 
      // ReplicationTypeColumnHeader
      // 
      this.ReplicationTypeColumnHeader.Text = "Type";
      this.ReplicationTypeColumnHeader.Width = 189;
      // 
      // StatusColumnHeader
      // 
      this.StatusColumnHeader.Text = "Status";
      this.StatusColumnHeader.Width = 132;
      // 
      // InstructionsLabel
      // 
      this.InstructionsLabel.AccessibleDescription = "A label displaying instructions about the wizard page";
      this.InstructionsLabel.AccessibleName = "Instructions Text";
      this.InstructionsLabel.AutoSize = true;
      this.InstructionsLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.InstructionsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.InstructionsLabel.Location = new System.Drawing.Point(30, 91);
      this.InstructionsLabel.Name = "InstructionsLabel";
      this.InstructionsLabel.Size = new System.Drawing.Size(397, 30);
      this.InstructionsLabel.TabIndex = 2;
      this.InstructionsLabel.Text = "Here are the compatible MySQL Srver instances installed in this computer.\r\nPlease" +
    " select the ones where the sample schemas and data will be created.";
      // 
      // AskingCredentialsLabel
      // 
      this.AskingCredentialsLabel.AccessibleDescription = "A label displaying text about entering credentials to connect to the server";
      this.AskingCredentialsLabel.AccessibleName = "Asking Credentials Text";
      this.AskingCredentialsLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.AskingCredentialsLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.AskingCredentialsLabel.Location = new System.Drawing.Point(33, 341);
      this.AskingCredentialsLabel.Name = "AskingCredentialsLabel";
      this.AskingCredentialsLabel.Size = new System.Drawing.Size(497, 35);
      this.AskingCredentialsLabel.TabIndex = 5;
      this.AskingCredentialsLabel.Text = "Now give us the credentials we should use (needs to have root privileges).\r\nClick" +
    " \"Check\" to make sure they work.";
      // 
      // CheckButton
      // 
      this.CheckButton.AccessibleDescription = "A button to test the given credentials";
      this.CheckButton.AccessibleName = "Check";
      this.CheckButton.Location = new System.Drawing.Point(95, 445);
      this.CheckButton.Name = "CheckButton";
      this.CheckButton.Size = new System.Drawing.Size(75, 23);
      this.CheckButton.TabIndex = 11;
      this.CheckButton.Text = "Check";
      this.CheckButton.UseVisualStyleBackColor = true;
      this.CheckButton.Click += new System.EventHandler(this.CheckButton_Click);
      // 
      // CheckResultsPanel
      // 
      this.CheckResultsPanel.AccessibleDescription = "A panel containing controls related to the status of the credentials check";
      this.CheckResultsPanel.AccessibleName = "Status Group";
      this.CheckResultsPanel.Controls.Add(this.CheckResultLabel);
      this.CheckResultsPanel.Controls.Add(this.CheckResultPictureBox);
      this.CheckResultsPanel.Location = new System.Drawing.Point(176, 445);
      this.CheckResultsPanel.Name = "CheckResultsPanel";
      this.CheckResultsPanel.Size = new System.Drawing.Size(283, 23);
      this.CheckResultsPanel.TabIndex = 12;
      this.CheckResultsPanel.Visible = false;
      // 
      // CheckResultLabel
      // 
      this.CheckResultLabel.AccessibleDescription = "A label displaying the status of checking the given credentials";
      this.CheckResultLabel.AccessibleName = "Status";
      this.CheckResultLabel.AutoSize = true;
      this.CheckResultLabel.Location = new System.Drawing.Point(25, 5);
      this.CheckResultLabel.Name = "CheckResultLabel";
      this.CheckResultLabel.Size = new System.Drawing.Size(38, 15);
      this.CheckResultLabel.TabIndex = 0;
      this.CheckResultLabel.Text = "label1";
      this.HelpToolTip.SetToolTip(this.CheckResultLabel, "At least one MySQL Server instance must have a successful connection using the pr" +
        "ovided credentials in order to proceed.");
      // 
      // CheckResultPictureBox
      // 
      this.CheckResultPictureBox.AccessibleDescription = "A picture box with an icon depicting the status of the credentials check";
      this.CheckResultPictureBox.AccessibleName = "Status Icon";
      this.CheckResultPictureBox.Image = global::MySql.Installer.Plugins.Properties.Resources.MySQLInstallerConfig_Done;
      this.CheckResultPictureBox.Location = new System.Drawing.Point(4, 2);
      this.CheckResultPictureBox.Name = "CheckResultPictureBox";
      this.CheckResultPictureBox.Size = new System.Drawing.Size(16, 16);
      this.CheckResultPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.CheckResultPictureBox.TabIndex = 17;
      this.CheckResultPictureBox.TabStop = false;
      this.HelpToolTip.SetToolTip(this.CheckResultPictureBox, "At least one MySQL Server instance must have a successful connection using the pr" +
        "ovided credentials in order to proceed.");
      // 
      // CredentialsProvidedLabel
      // 
      this.CredentialsProvidedLabel.AccessibleDescription = "A label displaying text about server credentials being taken from the server conf" +
    "iguration";
      this.CredentialsProvidedLabel.AccessibleName = "Credentials Not Needed";
      this.CredentialsProvidedLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.CredentialsProvidedLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
      this.CredentialsProvidedLabel.Location = new System.Drawing.Point(275, 382);
      this.CredentialsProvidedLabel.Name = "CredentialsProvidedLabel";
      this.CredentialsProvidedLabel.Size = new System.Drawing.Size(255, 53);
      this.CredentialsProvidedLabel.TabIndex = 8;
      this.CredentialsProvidedLabel.Text = "Credentials provided in Server configuration";
      // 
      // HelpToolTip
      // 
      this.HelpToolTip.AutoPopDelay = 10000;
      this.HelpToolTip.InitialDelay = 500;
      this.HelpToolTip.ReshowDelay = 100;
      // 
      // ShowAllInstancesCheckBox
      // 
      this.ShowAllInstancesCheckBox.AccessibleDescription = "A check box to show all server instances including the ones in read only mode";
      this.ShowAllInstancesCheckBox.AccessibleName = "Show All Instances";
      this.ShowAllInstancesCheckBox.AutoSize = true;
      this.ShowAllInstancesCheckBox.Location = new System.Drawing.Point(33, 134);
      this.ShowAllInstancesCheckBox.Name = "ShowAllInstancesCheckBox";
      this.ShowAllInstancesCheckBox.Size = new System.Drawing.Size(368, 19);
      this.ShowAllInstancesCheckBox.TabIndex = 3;
      this.ShowAllInstancesCheckBox.Text = "Show MySQL Server instances maybe running in read-only mode";
      this.HelpToolTip.SetToolTip(this.ShowAllInstancesCheckBox, resources.GetString("ShowAllInstancesCheckBox.ToolTip"));
      this.ShowAllInstancesCheckBox.UseVisualStyleBackColor = true;
      this.ShowAllInstancesCheckBox.CheckedChanged += new System.EventHandler(this.ShowAllInstancesCheckBox_CheckedChanged);
      // 
      // ServerAccessPage
      // 
      this.AccessibleName = "Server Access Page";
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.Caption = "Connect To Server";
      this.Controls.Add(this.ShowAllInstancesCheckBox);
      this.Controls.Add(this.CredentialsProvidedLabel);
      this.Controls.Add(this.CheckResultsPanel);
      this.Controls.Add(this.CheckButton);
      this.Controls.Add(this.AskingCredentialsLabel);
      this.Controls.Add(this.InstructionsLabel);
      this.Controls.Add(this.CompatibleServersListView);
      this.Controls.Add(this.ExistingUserTextBox);
      this.Controls.Add(this.ExistingPasswordLabel);
      this.Controls.Add(this.ExistingUserLabel);
      this.Controls.Add(this.ExistingRootPasswordTextBox);
      this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "ServerAccessPage";
      this.SubCaption = "Identify and connect to the target MySQL server.";
      this.Controls.SetChildIndex(this.captionLabel, 0);
      this.Controls.SetChildIndex(this.subCaptionLabel, 0);
      this.Controls.SetChildIndex(this.ExistingRootPasswordTextBox, 0);
      this.Controls.SetChildIndex(this.ExistingUserLabel, 0);
      this.Controls.SetChildIndex(this.ExistingPasswordLabel, 0);
      this.Controls.SetChildIndex(this.ExistingUserTextBox, 0);
      this.Controls.SetChildIndex(this.CompatibleServersListView, 0);
      this.Controls.SetChildIndex(this.InstructionsLabel, 0);
      this.Controls.SetChildIndex(this.AskingCredentialsLabel, 0);
      this.Controls.SetChildIndex(this.CheckButton, 0);
      this.Controls.SetChildIndex(this.CheckResultsPanel, 0);
      this.Controls.SetChildIndex(this.CredentialsProvidedLabel, 0);
      this.Controls.SetChildIndex(this.ShowAllInstancesCheckBox, 0);
      this.CheckResultsPanel.ResumeLayout(false);
      this.CheckResultsPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.CheckResultPictureBox)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion Component Designer generated code

    private TextBox ExistingUserTextBox;
    private Label ExistingPasswordLabel;
    private Label ExistingUserLabel;
    private TextBox ExistingRootPasswordTextBox;
    private ListView CompatibleServersListView;
    private ColumnHeader ServerVersionColumnHeader;
    private ColumnHeader ArchitectureColumnHeader;
    private ColumnHeader StatusColumnHeader;
    private Label InstructionsLabel;
    private Label AskingCredentialsLabel;
    private Button CheckButton;
    private Panel CheckResultsPanel;
    private Label CheckResultLabel;
    private PictureBox CheckResultPictureBox;
    private Label CredentialsProvidedLabel;
    private ColumnHeader PortColumnHeader;
    private ColumnHeader SelectedColumnHeader;
    private ColumnHeader ReplicationTypeColumnHeader;
    private ToolTip HelpToolTip;
    private CheckBox ShowAllInstancesCheckBox;
  }
}
