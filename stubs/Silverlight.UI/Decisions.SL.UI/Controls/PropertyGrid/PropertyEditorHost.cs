// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.PropertyGrid.PropertyEditorHost.
using System.Windows;
using System.Windows.Controls;
using TorveNor.Design.Properties;

namespace Decisions.Silverlight.UI.Controls.PropertyGrid
{
    /// <summary>Shows the editor of one property of a context provider (a text box over its value).</summary>
    public class PropertyEditorHost : ContentControl
    {
        public void SetEditor(IContextProvider provider, PropertyNodeInformation node)
        {
            if (provider == null || node == null)
            {
                Content = null;
                return;
            }
            object value = provider.GetValue(node.Path);
            TextBox box = new TextBox { Text = value == null ? string.Empty : value.ToString(), MinWidth = 120 };
            box.LostFocus += (s, e) => provider.SetValue(node.Path, box.Text);
            Content = box;
        }
    }
}
