/*
 * Shows one row of an interceptor rule editor, bound to an InterceptorRuleLeafModel taken from the
 * control's DataContext. When the data context changes, the row moves its event subscriptions to
 * the new model, rebinds its labels and refreshes the rule, visibility and advanced-mode views;
 * the model's later PropertyChanged events drive the same update methods. Buttons and links open
 * context menus, popup layers or context editors. Calls to InterceptorRuleServiceClient are pushed
 * off the UI thread and are followed by ClientEventsHandler.GetNow(). The context and layer fields
 * are shared by all handlers: opening a popup closes the previous layer, and that layer's
 * AfterClose handler applies the chosen verb or commits the edited value.
 */
using Welnotec.Designers.InterceptorRules.Models;
using TorveNor.Design.Flow.InterceptorRules;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using Decisions.Silverlight.UI;
using Decisions.Silverlight.UI.Contexts;
using Decisions.Silverlight.UI.Controls;
using Decisions.Silverlight.UI.Controls.Layers;
using Decisions.Silverlight.UI.Controls.Timber;
using Decisions.Silverlight.UI.Core;
using Decisions.Silverlight.UI.Providers;
using Decisions.Silverlight.UI.Themes;
using Decisions.Silverlight.UI.Tree;
using Welnotec.Designers.Common.Mapping;
using Welnotec.Designers.Rules;
using Welnotec.Designers.Rules.Models;
using TorveNor.ServiceLayer.Actions.Common;
using Decisions.Silverlight.UI.Controls.PropertyGrid;
using TorveNor.Design.Properties;
using TorveNor.Design.Flow.Service;
using TorveNor;
using TorveNor.SL;

namespace Welnotec.Designers.InterceptorRules
{
	public partial class InterceptorRuleRow : UserControl
	{
		/// <summary>
		/// Assigned only in the DataContext handler and null when the DataContext is not an
		/// InterceptorRuleLeafModel; model events are checked against it so that stale senders are
		/// ignored.
		/// </summary>
		private InterceptorRuleLeafModel context = null;
		/// <summary>
		/// The verb or value popup opened from this row, if any; it is replaced each time a link
		/// opens a new popup.
		/// </summary>
		private RuleBuilderEditLayer layer = null;

		public InterceptorRuleRow()
		{
			InitializeComponent();
			this.DataContextChanged += OnInterceptorRuleRowDataContextChanged;
			this.LayoutUpdated += OnInterceptorRuleRowLayoutUpdated;
			this.Loaded += OnInterceptorRuleRowLoaded;
		}

		/// <summary>
		/// Sizes column 1 so its right edge sits at x = 222 within the parent
		/// InterceptorRuleEditor, whatever the row's indent; for example, a row whose origin is at
		/// x = 40 in the editor gets a width of 182.
		/// </summary>
		private void OnInterceptorRuleRowLayoutUpdated(object sender, EventArgs e)
		{
			InterceptorRuleEditor parentPropertyEditor = this.GetProvidedStuff<InterceptorRuleEditor>();
			if (parentPropertyEditor != null)
			{
				try
				{
					GeneralTransform xForm = this.TransformToVisual(parentPropertyEditor);
					Point p = xForm.Transform(new Point(0, 0));

					double columnWidth = 222 - p.X;

					// LayoutUpdated fires after every layout pass, so the width is assigned only
					// when it differs; this avoids starting another pass with an unchanged value.
					if (!LayoutRoot.ColumnDefinitions[1].Width.IsAbsolute || LayoutRoot.ColumnDefinitions[1].Width.Value != columnWidth)
						LayoutRoot.ColumnDefinitions[1].Width = new GridLength(columnWidth);
				}
				catch { }
			}
		}

		/// <summary>
		/// Subscriptions are removed from the old context and added to each new context.
		/// OnContextPropertyChanged also ignores any sender other than the current context.
		/// </summary>
		private void OnInterceptorRuleRowDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (context != null)
			{
				context.NewEditorMappingSet -= OnContextNewEditorMappingSet;
				context.NewPopupMappingSet -= OnContextNewPopupMappingSet;
				context.PropertyChanged -= OnContextPropertyChanged;
			}

			context = e.NewValue as InterceptorRuleLeafModel;
			// Runs before the null check, so a row without a model collapses its advanced-mode
			// controls.
			UpdateAdvancedModeView();

			if (context != null)
			{
				lblLabel.SetBinding(TextBlock.TextProperty, new Binding("Label"){ Source = context });
				lblValue.SetBinding(TextBlock.TextProperty, new Binding("ValueLabel"){ Source = context });

				context.NewEditorMappingSet += OnContextNewEditorMappingSet;
				context.NewPopupMappingSet += OnContextNewPopupMappingSet;
				context.PropertyChanged += OnContextPropertyChanged;

				// Initial sync; the PropertyChanged subscription only reports later changes.
				UpdateRuleData(context.RuleDisplayData);
				UpdateVisibility(context.IsHidden);
			}
		}

		/// <summary>
		/// UpdateVisibility does nothing when no SilverNode is provided, so the hidden state is
		/// applied again once the row has loaded.
		/// </summary>
		private void OnInterceptorRuleRowLoaded(object sender, RoutedEventArgs e)
		{
			if (context != null)
                UpdateVisibility(context.IsHidden);
		}

		private void OnContextPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (sender != context)
				return;

			// With a mapping context, the pick button replaces the edit button; without one, the
			// inline mapping editor and its label are also hidden and the host's editor is
			// cleared.
			if (e.PropertyName == "HasMappingContext")
			{
				if (context.HasMappingContext)
				{
					btnPickValue.Visibility = Visibility.Visible;
					btnEditValue.Visibility = Visibility.Collapsed;
				}
				else
				{
					btnPickValue.Visibility = Visibility.Collapsed;
					btnEditValue.Visibility = Visibility.Visible;
					lblMappingType.Visibility = Visibility.Collapsed;
					host.Visibility = Visibility.Collapsed;
					host.SetEditor(null, null);
				}
			}
			else if (e.PropertyName == "RuleDisplayData")
            {
                UpdateRuleData(context.RuleDisplayData);
            }
            else if (e.PropertyName == "IsInAdvancedMode")
            {
                UpdateAdvancedModeView();
            }
            else if (e.PropertyName == "IsHidden")
			{
				UpdateVisibility(context.IsHidden);
			}
		}

		/// <summary>
		/// Switches only between Visible and Collapsed and leaves the node as it is when it already
		/// matches.
		/// </summary>
		private void UpdateVisibility(bool hidden)
		{
			SilverNode node = this.GetProvidedStuff<SilverNode>();
			if (node == null)
				return;

			if (hidden && node.Visibility == Visibility.Visible)
				node.Visibility = Visibility.Collapsed;
			else if (!hidden && node.Visibility == Visibility.Collapsed)
				node.Visibility = Visibility.Visible;
		}

        /// <summary>
        /// UpdateRuleData can later show lnkVerb and lnkEditValue again when rule data exists,
        /// which is why the DataContext handler calls this method before UpdateRuleData.
        /// </summary>
        private void UpdateAdvancedModeView()
        {
            if (context != null && context.IsInAdvancedMode)
            {
				chkUse.Visibility = Visibility.Visible;
				lnkVerb.Visibility = Visibility.Visible;
                lnkEditValue.Visibility = Visibility.Visible;
            }
            else
            {
                chkUse.Visibility = Visibility.Collapsed;
                lnkVerb.Visibility = Visibility.Collapsed;
                lnkEditValue.Visibility = Visibility.Collapsed;
            }
        }

		/// <summary>
		/// Shows the inline editor for the node; a mapping type of "Constant" gets the label
		/// "Change value to:" and every other type gets "Select path:". The edit-mapping link is
		/// hidden, so only one of the host and the link is visible at a time.
		/// </summary>
		private void OnContextNewEditorMappingSet(IContextProvider provider, PropertyNodeInformation node, string mappingType)
		{
			lblMappingType.Visibility = Visibility.Visible;
			lblMappingType.Text = mappingType == "Constant" ? "Change value to:" : "Select path:";
			lnkEditMapping.Visibility = Visibility.Collapsed;
			host.Visibility = Visibility.Visible;
			host.SetEditor(provider, node);
			ThemeManager.SetStyleKey(host, "NoLabel"); // this looks better when the label isn't shown.
		}

		/// <summary>
		/// Clears the inline editor and shows the link instead; a value of "Flow Data" gives the
		/// caption "Edit Mapping: [Flow Data]", which OnEditMappingLinkClick later reuses as the
		/// window title.
		/// </summary>
		private void OnContextNewPopupMappingSet(IContextProvider provider, string value)
		{
			lblMappingType.Visibility = Visibility.Collapsed;
			host.Visibility = Visibility.Collapsed;
			host.SetEditor(null, null);
			lnkEditMapping.Visibility = Visibility.Visible;
			lnkEditMapping.Content = string.Format("Edit Mapping: [{0}]", value);
		}

		/// <summary>
		/// Filter rejects a path exactly one level below rootCategory whose last segment ends with
		/// "__mapping"; every other path is left to the StartsWith check against rootCategory.
		/// </summary>
		private class FilterMappingContextHelper
		{
			IEnumerable<string> rootCategory;

			public FilterMappingContextHelper(IEnumerable<string> rootCategory)
			{
				this.rootCategory = rootCategory;
			}

			public bool Filter(IContextProvider provider, string[] path)
			{
				// A null path is treated as empty for the check on its last segment.
				string pathEnd = (path ?? new string[0]).LastOrDefault() ?? string.Empty;
				if (pathEnd.EndsWith("__mapping") && path.Length == rootCategory.Count() + 1)
					return false;

				return path.StartsWith(rootCategory);
			}
		}

		/// <summary>
		/// The filter root is MappingContextPath without its last segment; a path of ["Input",
		/// "Order", "Total"] gives a root of ["Input", "Order"], so the editor lists entries under
		/// the parent of the mapped property.
		/// </summary>
		private void OnEditMappingLinkClick(object sender, RoutedEventArgs e)
		{
			ContextEditor contextEditor = new ContextEditor();
			contextEditor.SetContextBuilder(new KnownContextBuilder(new FilteredContextProvider(new FilterMappingContextHelper(context.MappingContextPath.Take(context.MappingContextPath.Length - 1)).Filter, context.MappingContext, false){ CompleteWrappedContext = false} ));
			contextEditor.ShowOkCancelButtons = true;
			contextEditor.HideFirstLevel = true;
			contextEditor.EditorType = PropertyEditorType.Normal;
			// This is required to make inline data fields work.
			contextEditor.AddProvidedObject<IMappingContext>(this.GetProvidedStuff<IMappingContext>());
			// The context path that is being filtered won't be available when the "Test Value" button is clicked, so that button should be hidden in this case.
			contextEditor.TestValidationOnCommit = false;
			contextEditor.ShowInWindow((lnkEditMapping.Content as string) ?? string.Empty);
		}

        /// <summary>
        /// The service request runs on a background thread through StartSafeThread.
        /// </summary>
        private void OnEditValueButtonClick(object sender, RoutedEventArgs e)
        {
			SilverDispatcher.StartSafeThread(SelectRowForEditing);
        }

        /// <summary>
        /// The caption follows IsHiddenOnServer, not IsHidden, and so does the toggle it triggers.
        /// </summary>
        private void OnSettingsButtonClick(object sender, RoutedEventArgs e)
        {
			ContextMenuView menu = new ContextMenuView(new ContextMenuItem[] {
				new ContextMenuItem(context.IsHiddenOnServer ? "Show" : "Hide", ToggleHiddenMenuItemClick) });
            menu.AutoCloseMenu = true;
            menu.AutoHideMenu = true;
            menu.Highlighted = true;
			menu.ShowAtBottom(btnSettings);
		}

		private void ToggleHiddenMenuItemClick(ContextMenuItem item)
		{
			if (context.IsHiddenOnServer)
				context.Show();
			else
				context.Hide();
		}

		/// <summary>
		/// Does nothing without an interceptor context id; otherwise it asks the service to put
		/// this row's data path into editing.
		/// </summary>
		private void SelectRowForEditing()
        {
			if (context == null || string.IsNullOrWhiteSpace(context.InterceptorContextId))
				return;

			InterceptorRuleServiceClient client = new InterceptorRuleServiceClient();

			client.SelectInterceptorNodeForEditing(SilverServices.Context, context.InterceptorContextId, context.DataNode.Path);
			ClientEventsHandler.GetNow();
		}

        /// <summary>
        /// Builds the menu from the "values" editor setting of the mapping path. Each label is the
        /// text after the first '+', so "a+b" shows "b", and keys without '+' are shown whole. The
        /// full key stays in Tag for SetNewMapping. A separator is added only after at least one
        /// value item, and "Stop Editing" is the last item in every case.
        /// </summary>
        private void OnPickValueButtonClick(object sender, RoutedEventArgs e)
        {
            if (!context.HasMappingContext)
                return;

            string[] mappingValues = context.MappingContext.GetEditorConfigurationValue<string[]>(context.MappingContextPath, "values");

			List<ContextMenuItem> items = new List<ContextMenuItem>();

            foreach (string mapKey in mappingValues ?? new string[] {})
            {
                string key = mapKey;
                string label = key;
                if (label.IndexOf('+') >= 0)
                    label = label.Substring(label.IndexOf('+') + 1);

                ContextMenuItem item = new ContextMenuItem(label, SetNewMapping)
                {
                    Tag = key
                };

                items.Add(item);
            }

            if (items.Count > 0)
                items.Add(ContextMenuItem.SeparatorItem);

            items.Add(new ContextMenuItem("Stop Editing", StopEditingRow));

            ContextMenuView menu = new ContextMenuView(items);
            menu.AutoCloseMenu = true;
            menu.AutoHideMenu = true;
            menu.Highlighted = true;
            menu.ShowAtRight(btnPickValue);
        }

        /// <summary>
        /// When called from the menu on the UI thread, the method restarts itself on a background
        /// thread, so the service call runs off the UI thread.
        /// </summary>
        private void StopEditingRow(ContextMenuItem item)
        {
			if (SilverDispatcher.IsOnUIThread)
			{
				SilverDispatcher.StartSafeThread<ContextMenuItem>(StopEditingRow, item);
				return;
			}

			InterceptorRuleServiceClient client = new InterceptorRuleServiceClient();

			client.RemoveInterceptorNodeFromEditing(SilverServices.Context, context.InterceptorContextId, context.DataNode.Path);
			ClientEventsHandler.GetNow();
		}

		private void SetNewMapping(ContextMenuItem item)
		{
			if (context != null && context.HasMappingContext && item != null && item.Tag is string)
				context.SetMappingType((string)item.Tag);
		}
        
        /// <summary>
        /// The service request is started first, and the font changes right away without waiting
        /// for it: 12pt bold while checked. Clearing the local values lets the font inherit again.
        /// </summary>
        private void OnUseCheckClick(object sender, RoutedEventArgs e)
        {
			SetRuleUsage(chkUse.IsChecked ?? false);

			if (chkUse.IsChecked ?? false)
			{
				FontSize = 12;
				FontWeight = FontWeights.Bold;
			}
			else
			{						
				ClearValue(Control.FontSizeProperty);
				ClearValue(Control.FontWeightProperty);
			}
		}

		/// <summary>
		/// Checking adds this data path to the rule. Unchecking removes the step with
		/// RuleDisplayData.Id from the mapping context's session; if there is no rule data or no
		/// IMappingContext, only GetNow runs.
		/// </summary>
		private void SetRuleUsage(bool use)
		{
			if (SilverDispatcher.IsOnUIThread)
			{
				SilverDispatcher.StartSafeThread<bool>(SetRuleUsage, use);
				return;
			}

			InterceptorRuleServiceClient client = new InterceptorRuleServiceClient();

			if (use)
				client.AddInterceptorDataToRule(SilverServices.Context, context.InterceptorContextId, context.DataNode.Path);
			else
			{						
				if (!use && context.RuleDisplayData != null)
				{
					IMappingContext mappingContext = null;
					// This method runs on a background thread, so the provided IMappingContext is
					// read through SilverDispatcher.Send.
					SilverDispatcher.Send(() => mappingContext = this.GetProvidedStuff<IMappingContext>());

					if (mappingContext != null)
					{
						client.RemoveStep(SilverServices.Context, mappingContext.SessionId, context.RuleDisplayData.Id);
					}
				}
			}
			ClientEventsHandler.GetNow();
		}

        /// <summary>
        /// Null data means the row has no rule step: the box is unchecked and the verb link, value
        /// link and validation panel are hidden. Otherwise the placeholders "[verb]" and "[edit]"
        /// stand in for missing text.
        /// </summary>
        private void UpdateRuleData(RuleStepDisplayData data)
        {
            if (data == null)
            {
				chkUse.IsChecked = false;
				panelValidation.Visibility = Visibility.Collapsed;

                lnkVerb.Visibility = Visibility.Collapsed;
                lnkEditValue.Visibility = Visibility.Collapsed;
                return;
            }

            chkUse.IsChecked = true;
			lnkVerb.Visibility = Visibility.Visible;
			lnkVerb.Content = data.HasVerb ? data.VerbInfo : "[verb]";

			if (data.HasValue)
			{
				lnkEditValue.Visibility = Visibility.Visible;
				lnkEditValue.Content = string.IsNullOrWhiteSpace(data.ValueInfo) ? "[edit]" : data.ValueInfo;
			}
			else
				lnkEditValue.Visibility = Visibility.Collapsed;

			if (data.ValidationIssues == null || data.ValidationIssues.Length == 0)
				panelValidation.Visibility = Visibility.Collapsed;
			else
			{
				// Error styling is used only when every issue is at Error level; any mix with
				// other levels gets warning styling.
				bool hasError = data.ValidationIssues.All(v => v.Level == BreakLevel.Error);
				ThemeManager.SetStyleKey(validationIcon, hasError ? "ErrorIconIndicator" : "WarningIconIndicator");
				ThemeManager.SetStyleKey(validationIconBg, hasError ? "ValidationErrorBack" : "ValidationWarningBack");
				// Each issue's reason goes on its own line. Only non-blank details go into the
				// tooltip, and the tooltip is hidden when there are none.
				txtError.Text = string.Join(Environment.NewLine, data.ValidationIssues.Select(v => v.Reason));
				string tooltipText = string.Join(Environment.NewLine, data.ValidationIssues.Where(v => !string.IsNullOrWhiteSpace(v.Details)).Select(v => v.Details));

				if (!string.IsNullOrWhiteSpace(tooltipText))
				{
					tpErrorDetails.Content = tooltipText;
					tpErrorDetails.Visibility = Visibility.Visible;
				}
				else
					tpErrorDetails.Visibility = Visibility.Collapsed;

				panelValidation.Visibility = Visibility.Visible;
			}
        }

		protected void ClosePopup()
		{
			if (layer == null)
				return;

			layer.Close();
		}

		/// <summary>
		/// Opens a verb tree for the rule step, anchored on lnkVerb, after closing any earlier
		/// popup. The chosen verb is applied in OnLayerAfterClose.
		/// </summary>
		private void OnVerbLinkClick(object sender, RoutedEventArgs e)
		{
			if (context.RuleDisplayData == null)
				return;

			IMappingContext mappingContext = this.GetProvidedStuff<IMappingContext>();

			if (mappingContext == null)
				return;

			SilverTree verbTree = new SilverTree();
			verbTree.RootModelNode = new RuleVerbNodeModel(mappingContext.SessionId, context.RuleDisplayData.Id);

			if (layer != null)
				ClosePopup();

			layer = new RuleBuilderEditLayer(this.GetProvidedStuff<ISilverContext>(), lnkVerb, verbTree, false, null);
			layer.AfterClose += OnLayerAfterClose;

			layer.Show();
		}

		/// <summary>
		/// Opens an editor for the step's values without OK/Cancel buttons; OnLayerAfterClose
		/// commits it when the popup closes.
		/// </summary>
		private void OnEditValueLinkClick(object sender, RoutedEventArgs e)
		{
			if (context.RuleDisplayData == null)
				return;

			IMappingContext mappingContext = this.GetProvidedStuff<IMappingContext>();

			if (mappingContext == null)
				return;

			ContextEditor ctxEd = new ContextEditor()
			{
				ShowOkCancelButtons = false,
				DisplayObjectEditors = false,
			};

			ctxEd.SetContextBuilder(new RuleStepContextBuilder(mappingContext.SessionId, context.RuleDisplayData.Id, false));

			if (layer != null)
				ClosePopup();

			layer = new RuleBuilderEditLayer(this.GetProvidedStuff<ISilverContext>(), lnkEditValue, ctxEd, false, null);
			layer.AfterClose += OnLayerAfterClose;

			layer.Show();
		}

		/// <summary>
		/// Decides which popup closed from the type of its content. For a verb tree, a selected
		/// leaf that has ToolboxInfo becomes the new verb. For a context editor, focus moves to the
		/// main window and the edit is then completed with OK, so closing the value popup commits
		/// it.
		/// </summary>
		private void OnLayerAfterClose(object sender, SilverLayerEventArgs args)
		{
			RuleBuilderLayerContent content = args.Layer == null ? null : args.Layer.Content as RuleBuilderLayerContent;
			UIElement ui = content == null ? null : content.Content as UIElement;

			if (ui is SilverTree)
			{
				SilverNode selectedNode = ((SilverTree)ui).SelectedNode;
				if (selectedNode != null && selectedNode.NodeData is RuleVerbLeafNodeModel)
				{
					RuleVerbLeafNodeModel nodeData = (RuleVerbLeafNodeModel)selectedNode.NodeData;
					if (nodeData.ToolboxInfo != null)
						SelectNewVerb(nodeData);
				}
			}
			else if (ui is ContextEditor)
			{
				if (Application.Current.MainWindow is Control)
					((Control)Application.Current.MainWindow).Focus();

				IContextProvider ctxProv = ((ContextEditor)ui).Context;
				if (ctxProv != null)
					ctxProv.EditComplete(EditCompleteType.OK);
			}
		}

        /// <summary>
        /// The guard runs both on the UI thread and again after the method restarts itself on a
        /// background thread through StartThread. The step is then set from the toolbox entry's
        /// StepNode and StepId.
        /// </summary>
        private void SelectNewVerb(RuleVerbLeafNodeModel nodeData)
        {
            if (context == null || context.RuleDisplayData == null)
                return;

            if (SilverDispatcher.IsOnUIThread)
			{
				SilverDispatcher.StartThread<RuleVerbLeafNodeModel>(SelectNewVerb, nodeData);
				return;
			}

			IMappingContext mappingContext = null;
			// Like SetRuleUsage, the provided IMappingContext is read on the UI thread through
			// Send.
			SilverDispatcher.Send(() => mappingContext = this.GetProvidedStuff<IMappingContext>());

			if (mappingContext == null)
				return;

			InterceptorRuleServiceClient client = new InterceptorRuleServiceClient();
			client.SetStep(SilverServices.Context, mappingContext.SessionId, context.RuleDisplayData.Id, nodeData.ToolboxInfo.StepNode, nodeData.ToolboxInfo.StepId);
			ClientEventsHandler.GetNow();
		}
	}
}
