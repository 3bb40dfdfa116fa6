// Stand-in for the installer host's library (MySql.Installer.Core): the host's last wizard page,
// listing the configuration steps the controller will run.
using MySql.Installer.Core.Controllers;
using System.Windows.Forms;

namespace MySql.Installer.Core.Wizard
{
  /// <summary>
  /// Lists the controller's configuration steps with their timeouts.
  /// </summary>
  public class ApplyConfigurationPage : ConfigWizardPage
  {
    private readonly ProductConfigurationController _controller;
    private readonly ListView _stepsListView = new ListView { View = View.Details, Location = new System.Drawing.Point(28, 90), Size = new System.Drawing.Size(500, 300) };

    public ApplyConfigurationPage(ProductConfigurationController controller)
    {
      _controller = controller;
      Caption = "Apply Configuration";
      _stepsListView.Columns.Add("Step", 380);
      _stepsListView.Columns.Add("Timeout (s)", 100);
      Controls.Add(_stepsListView);
    }

    public override void Activate()
    {
      _stepsListView.Items.Clear();
      foreach (var step in _controller.ConfigurationSteps)
      {
        _stepsListView.Items.Add(new ListViewItem(new[] { step.Description, step.Timeout.ToString() }));
      }

      base.Activate();
    }
  }
}
