// Stand-in for the installer host's library (MySql.Utility): the modal message window and what it
// shows.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MySql.Utility.Classes
{
  public class InfoDialogProperties
  {
    public string Title { get; set; }

    public string Detail { get; set; }

    public string SubDetail { get; set; }

    public string MoreInfo { get; set; }

    public MessageBoxIcon Icon { get; set; }

    public static InfoDialogProperties GetErrorDialogProperties(string title, string detail)
    {
      return new InfoDialogProperties { Title = title, Detail = detail, Icon = MessageBoxIcon.Error };
    }

    public static InfoDialogProperties GetWarningDialogProperties(string title, string detail, string subDetail, string moreInfo)
    {
      return new InfoDialogProperties { Title = title, Detail = detail, SubDetail = subDetail, MoreInfo = moreInfo, Icon = MessageBoxIcon.Warning };
    }
  }
}

namespace MySql.Utility.Forms
{
  using MySql.Utility.Classes;

  public class InfoDialog : Form
  {
    private InfoDialog(InfoDialogProperties properties)
    {
      Text = $"{properties.Icon}: {properties.Title}";
      ClientSize = new Size(440, 160);
      StartPosition = FormStartPosition.CenterParent;
      var text = string.Join("\n\n", new[] { properties.Detail, properties.SubDetail, properties.MoreInfo }.Where(part => !string.IsNullOrEmpty(part)));
      var okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(350, 125) };
      Controls.Add(new Label { Text = text, Location = new Point(12, 12), Size = new Size(416, 105) });
      Controls.Add(okButton);
      AcceptButton = okButton;
    }

    /// <summary>
    /// Shows a modal message window.
    /// </summary>
    public static DialogResult ShowDialog(InfoDialogProperties properties)
    {
      using (var dialog = new InfoDialog(properties))
      {
        return dialog.ShowDialog();
      }
    }
  }
}
