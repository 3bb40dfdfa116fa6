// Stand-in for the installer host's library (MySql.Installer.Core): the wizard window that pages
// through a controller's pages and ends on the host's "Apply Configuration" page.
using MySql.Installer.Core.Controllers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MySql.Installer.Core.Wizard
{
  /// <summary>
  /// A wizard window showing the pages of a <see cref="ProductConfigurationController"/>.
  /// </summary>
  public class WizardForm : Form
  {
    private readonly List<ConfigWizardPage> _pages;
    private readonly ListBox _pagesListBox = new ListBox { Dock = DockStyle.Left, Width = 180, Enabled = false };
    private readonly Panel _pagePanel = new Panel { Dock = DockStyle.Fill };
    private readonly Button _backButton = new Button { Text = "< Back" };
    private readonly Button _nextButton = new Button { Text = "Next >" };
    private readonly Button _finishButton = new Button { Text = "Finish" };
    private readonly Button _cancelButton = new Button { Text = "Cancel" };

    public WizardForm(ProductConfigurationController controller)
    {
      Text = controller.Package?.Product.Name;
      ClientSize = new Size(760, 560);
      var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
      buttons.Controls.AddRange(new Control[] { _cancelButton, _finishButton, _nextButton, _backButton });
      Controls.Add(_pagePanel);
      Controls.Add(_pagesListBox);
      Controls.Add(buttons);
      CancelButton = _cancelButton;
      _pages = controller.Pages.Concat(new[] { new ApplyConfigurationPage(controller) }).ToList();
      foreach (var page in _pages)
      {
        page.Wizard = this;
        page.Visible = false;
        page.Dock = DockStyle.Fill;
        _pagePanel.Controls.Add(page);
      }

      _backButton.Click += (sender, e) => GoBack();
      _nextButton.Click += (sender, e) => GoNext();
      _finishButton.Click += (sender, e) => Finish();
      _cancelButton.Click += (sender, e) =>
      {
        DialogResult = DialogResult.Cancel;
        Close();
      };
      Load += (sender, e) => ShowPage(FindPage(1));
    }

    /// <summary>
    /// Gets the page in front.
    /// </summary>
    public ConfigWizardPage CurrentPage { get; private set; }

    /// <summary>
    /// Enables or disables the page at the given index; disabled pages are skipped when paging.
    /// </summary>
    public void EnablePage(int index, bool enabled)
    {
      _pages[index].Enabled = enabled;
      UpdateButtons();
    }

    /// <summary>
    /// Moves to the previous page.
    /// </summary>
    public void GoBack()
    {
      ShowPage(FindPage(-1));
    }

    /// <summary>
    /// Moves to the next page when the current page accepts its input.
    /// </summary>
    public void GoNext()
    {
      var next = FindPage(1);
      if (CurrentPage.NextOk() && next != null && CurrentPage.Next())
      {
        ShowPage(next);
      }
    }

    /// <summary>
    /// Lets the current page finish and closes the wizard.
    /// </summary>
    public void Finish()
    {
      if (CurrentPage.Finish())
      {
        DialogResult = DialogResult.OK;
        Close();
      }
    }

    /// <summary>
    /// Validates the current page only: Mono validates every child when a form closes, and the
    /// hidden pages' checks would change settings their pages do not show.
    /// </summary>
    public override bool ValidateChildren()
    {
      return CurrentPage == null || CurrentPage.ValidateChildren();
    }

    /// <summary>
    /// Enables the buttons for the current page and lists the pages that will be shown.
    /// </summary>
    public void UpdateButtons()
    {
      if (CurrentPage == null)
      {
        return;
      }

      _nextButton.Enabled = CurrentPage.NextOk() && FindPage(1) != null;
      _backButton.Enabled = FindPage(-1) != null;
      _pagesListBox.DataSource = _pages.Where(page => page.PageVisible && page.Enabled).Select(page => page.Caption).ToList();
      _pagesListBox.SelectedItem = CurrentPage.Caption;
    }

    private ConfigWizardPage FindPage(int direction)
    {
      var index = CurrentPage == null ? -1 : _pages.IndexOf(CurrentPage);
      for (index += direction; index >= 0 && index < _pages.Count; index += direction)
      {
        if (_pages[index].PageVisible && _pages[index].Enabled)
        {
          return _pages[index];
        }
      }

      return null;
    }

    private void ShowPage(ConfigWizardPage page)
    {
      if (page == null)
      {
        return;
      }

      if (CurrentPage != null)
      {
        CurrentPage.Visible = false;
      }

      CurrentPage = page;
      page.Visible = true;
      page.Activate();
      UpdateButtons();
    }
  }
}
