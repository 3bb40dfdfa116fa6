// Stand-in for the installer host's library (MySql.Utility): extension methods the pages use.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace MySql.Utility.Classes
{
  public static class ExtensionMethods
  {
    /// <summary>
    /// Returns the text without control characters.
    /// </summary>
    public static string Sanitize(this string text)
    {
      return text == null ? null : new string(text.Where(c => !char.IsControl(c)).ToArray());
    }

    /// <summary>
    /// Tells whether a control under the provider's container has an error.
    /// </summary>
    public static bool HasErrors(this ErrorProvider errorProvider)
    {
      return errorProvider.ContainerControl != null && HasErrors(errorProvider, errorProvider.ContainerControl);
    }

    private static bool HasErrors(ErrorProvider errorProvider, Control parent)
    {
      // Asking Mono's provider about a control adds an icon window beside it: those are skipped, and
      // the list is taken before asking.
      return parent.Controls.Cast<Control>().Where(control => control.GetType().DeclaringType != typeof(ErrorProvider)).ToList()
        .Any(control => !string.IsNullOrEmpty(errorProvider.GetError(control))
          || ((control is ScrollableControl || control is GroupBox) && HasErrors(errorProvider, control)));
    }

    /// <summary>
    /// Returns the text of the member's <see cref="DescriptionAttribute"/>, or its name.
    /// </summary>
    public static string GetDescription(this Enum value)
    {
      return value.GetType().GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
    }

    /// <summary>
    /// Fills the combo box with the members of the value's enum; <see cref="ComboBox.SelectedValue"/> is the member.
    /// </summary>
    /// <param name="value">A member of the enum, selected afterwards.</param>
    /// <param name="addEmptyItem">Whether an empty item with a null value comes first.</param>
    /// <param name="useDescriptions">Whether items show their descriptions instead of their names.</param>
    /// <param name="sortByText">Whether items are sorted by their text.</param>
    public static void InitializeComboBoxFromEnum(this ComboBox comboBox, Enum value, bool addEmptyItem, bool useDescriptions, bool sortByText)
    {
      var items = Enum.GetValues(value.GetType()).Cast<Enum>()
        .Select(member => new KeyValuePair<object, string>(member, useDescriptions ? member.GetDescription() : member.ToString()));
      if (sortByText)
      {
        items = items.OrderBy(item => item.Value);
      }

      if (addEmptyItem)
      {
        items = new[] { new KeyValuePair<object, string>(null, string.Empty) }.Concat(items);
      }

      comboBox.DataSource = null;
      comboBox.DisplayMember = "Value";
      comboBox.ValueMember = "Key";
      comboBox.DataSource = items.ToList();
      comboBox.SelectedValue = value;
    }
  }
}
