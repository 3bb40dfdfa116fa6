// Stand-in for the installer host's library (MySql.Installer.Core): the base of every wizard page.
using System.Drawing;
using System.Windows.Forms;

namespace MySql.Installer.Core.Wizard
{
  /// <summary>
  /// A page shown by the <see cref="WizardForm"/>.
  /// </summary>
  public class ConfigWizardPage : UserControl
  {
    protected Label captionLabel;
    protected Label subCaptionLabel;

    public ConfigWizardPage()
    {
      captionLabel = new Label { Name = "captionLabel", Location = new Point(25, 20), AutoSize = true, Font = new Font("Segoe UI", 14F) };
      subCaptionLabel = new Label { Name = "subCaptionLabel", Location = new Point(25, 50), AutoSize = true };
      Controls.Add(captionLabel);
      Controls.Add(subCaptionLabel);
      Size = new Size(566, 503);
      PageVisible = true;
    }

    public string Caption
    {
      get => captionLabel.Text;
      set => captionLabel.Text = value;
    }

    public string SubCaption
    {
      get => subCaptionLabel.Text;
      set => subCaptionLabel.Text = value;
    }

    /// <summary>
    /// Gets or sets a value indicating whether the wizard shows this page when paging.
    /// </summary>
    public bool PageVisible { get; set; }

    /// <summary>
    /// Gets the wizard window hosting this page.
    /// </summary>
    public WizardForm Wizard { get; internal set; }

    /// <summary>
    /// Called each time the wizard brings this page to the front.
    /// </summary>
    public virtual void Activate()
    {
      UpdateButtons();
    }

    public virtual bool Next()
    {
      return true;
    }

    public virtual bool NextOk()
    {
      return true;
    }

    public virtual bool Finish()
    {
      return true;
    }

    protected virtual void UpdateButtons()
    {
      Wizard?.UpdateButtons();
    }
  }
}
