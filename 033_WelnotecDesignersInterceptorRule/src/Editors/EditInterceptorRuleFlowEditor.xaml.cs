/*
 * Property-grid editor for a flow path string, shown as a single link with no label. The link
 * reads "Create Flow" while the value is empty or whitespace and "Edit Flow" otherwise. Clicking
 * it has the enclosing InterceptorRuleEditor create a flow, or opens the existing one in the flow
 * designer.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Decisions.Silverlight.UI.Controls.PropertyGrid;
using Decisions.Silverlight.UI.Core;
using Decisions.Silverlight.UI.LocalServices;
using Decisions.Silverlight.UI.Providers;

namespace Welnotec.Designers.InterceptorRules.Editors
{
	public partial class EditInterceptorRuleFlowEditor : EditorBase
	{
		public EditInterceptorRuleFlowEditor()
		{
			InitializeComponent();
		}

		public override PropertyEditorLabelPlacement LabelPlacement
		{
			get { return PropertyEditorLabelPlacement.None; }
		}

		public override void ReadValue()
		{
			base.ReadValue();
			string path = this.GetValue<string>();
			if (String.IsNullOrWhiteSpace(path))
				this.lnkFlow.Content = "Create Flow";
			else
				this.lnkFlow.Content = "Edit Flow";
		}

		private void OnOpenDesignerLinkClicked(object sender, RoutedEventArgs e)
		{
			string path = this.GetValue<string>();
			if (String.IsNullOrWhiteSpace(path))
			{
				InterceptorRuleEditor editor = this.GetProvidedStuff<InterceptorRuleEditor>();
				if (editor == null)
					throw new InvalidOperationException("Cannot find interceptor rule ui.");
				// The new flow's id arrives through the callback and is stored as this editor's
				// value, so a later ReadValue switches the link to "Edit Flow".
				editor.CreateInterceptorRuleFlow((id) => SetValue(id));
			}
			else
				LocalServicesHelper.DesignerService.ShowFlowDesigner(path);
		}
	}
}
