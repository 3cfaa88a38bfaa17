/*
 * Property-grid editor for a rule path string, shown as a single link with no label. Clicking it
 * opens the rule designer for the stored path, or asks the enclosing InterceptorRuleEditor to open
 * its rule designer when the path is empty or whitespace.
 */
using System.Windows;
using System.Windows.Controls;
using Decisions.Silverlight.UI.Controls.PropertyGrid;
using Decisions.Silverlight.UI.Core;
using Decisions.Silverlight.UI.LocalServices;
using Decisions.Silverlight.UI.Providers;

namespace Welnotec.Designers.InterceptorRules.Editors
{
	public partial class EditRuleInDesignerEditor : EditorBase
	{
		public EditRuleInDesignerEditor()
		{
			InitializeComponent();
		}

		public override PropertyEditorLabelPlacement LabelPlacement
		{
			get { return PropertyEditorLabelPlacement.None; }
		}

		private void OnOpenDesignerLinkClicked(object sender, RoutedEventArgs e)
		{
			string path = this.GetValue<string>();
			if (string.IsNullOrWhiteSpace(path))
			{
				InterceptorRuleEditor editor = this.GetProvidedStuff<InterceptorRuleEditor>();
				// An empty path can only be handled through the editor, so the click throws when
				// none is provided.
				if (editor == null)
					throw new System.InvalidOperationException("Cannot find interceptor rule ui.");
				editor.OpenRuleDesigner();
			}
			else
				LocalServicesHelper.DesignerService.ShowRuleDesigner(path);
		}
	}
}
