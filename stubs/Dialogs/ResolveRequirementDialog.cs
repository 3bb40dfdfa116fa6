// Stand-in for the installer host's library (MySql.Installer.Dialogs): a modal window telling what
// is missing.
using System.Drawing;
using System.Windows.Forms;

namespace MySql.Installer.Dialogs
{
  public class ResolveRequirementDialog : Form
  {
    public ResolveRequirementDialog(string requirement)
    {
      Text = "Requirement Not Met";
      ClientSize = new Size(420, 120);
      StartPosition = FormStartPosition.CenterParent;
      var okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(330, 85) };
      Controls.Add(new Label { Text = requirement, Location = new Point(12, 12), Size = new Size(396, 60) });
      Controls.Add(okButton);
      AcceptButton = okButton;
    }
  }
}
