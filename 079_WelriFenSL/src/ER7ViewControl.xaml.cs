/*
 * Shows an ER7 envelope both as a tree of nodes and as editable text, and keeps the text box
 * filled from the tree's root model. The constructor stores the envelope and any parser errors,
 * loads the XAML, and then builds the envelope model from the two checkbox states. The text is
 * refreshed when the model initializes, when the tree loads, when nodes are added or removed, and
 * when the text box gains focus. Selecting a node highlights its text. The checkboxes change flags
 * on the model and re-initialize it. A hosting dialog reads the final text through GetHL7Envelope.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Decisions.Silverlight.UI.Controls.Timber;
using Decisions.Silverlight.UI.Tree;
using TorveNor;
using TorveNor.SL;
using TorveNor.Utilities;

namespace WelriFen.SL
{
	public partial class ER7ViewControl : UserControl
	{
		/// <summary>
		/// Created once in EnsureModel and then also set as the tree's root node, which the
		/// handlers read back from tree.RootModelNode.
		/// </summary>
		private ER7ViewEnvelopeNodeModel rootNodeModel;
		private string er7Envelope;

		public ER7ViewControl(string hl7Envelope, bool hadParserErrors = false, string[] parserErrors = null)
		{
			er7Envelope = hl7Envelope;
			HadParserErrors = hadParserErrors;
			ParserErrors = parserErrors;

			// ParserErrorsSummary is a plain auto-property with no change notification, so it is
			// filled before DataContext is set and bindings are first evaluated.
			if (HadParserErrors) BuildParserErrorsSummary();

			DataContext = this;

			// InitializeComponent must run before InitializeTree, because EnsureModel reads
			// chbShowEmpty and chbShowFieldPosition, which the XAML creates.
			InitializeComponent();
			InitializeTree();

			// Each time the text box gains focus, its text is replaced by the model's current ER7.
			txtER7.GotFocus += (sender, args) => UpdateTextAreaFromTree();
		}

		#region Properties

		public bool HadParserErrors { get; set; }
		public string[] ParserErrors { get; set; }
		public string ParserErrorsSummary { get; set; }

		#endregion

		private void InitializeTree()
		{
			EnsureModel();

			// An already initialized model is pushed to the text once the tree loads. Otherwise
			// the push waits for the model's Initialized event.
			if (rootNodeModel.Model.IsInitialized)
				tree.Loaded += TreeOnLoaded;
			else
				rootNodeModel.Model.Initialized += OnTreeModelInitialized;

			tree.AutoSelectNewNodes = true;
			tree.SelectedNodeChanged += tree_SelectedNodeChanged;
			tree.Loaded += TreeOnLoaded;

			tree.RootModelNode = rootNodeModel;

			// watch for tree change events so we can update the text area when they happen.
			tree.TreeNodeAdded += (sender, args) => UpdateTextAreaFromTree();
			tree.TreeNodeRemoved += (sender, args) => UpdateTextAreaFromTree();
		}

		private void OnTreeModelInitialized(object sender, EventArgs e)
		{
			UpdateTextAreaFromTree();
		}

		private void TreeOnLoaded(object sender, RoutedEventArgs routedEventArgs)
		{
			UpdateTextAreaFromTree();
		}

		private void UpdateTextAreaFromTree()
		{
			Action action = null;

			// The text box may only be set on the UI thread, so calls from other threads hand the
			// assignment to SilverDispatcher.SafeSend.
			if (SilverDispatcher.IsOnUIThread)
			{
				txtER7.Text = ((ER7ViewEnvelopeNodeModel) tree.RootModelNode).ER7;
			}
			else
			{
				if (action == null)
				{
					action =
						() =>
						txtER7.Text = ((ER7ViewEnvelopeNodeModel) tree.RootModelNode).ER7;
				}
				SilverDispatcher.SafeSend(
					action);
			}
		}

		private void tree_SelectedNodeChanged(object sender, SilverTreeNodeEventArgs args)
		{
			SelectedER7Node = ((ER7ViewNodeModel) args.NodeModel).ER7;
			// The text is rebuilt before searching, so the selection offset is computed against
			// the current ER7.
			txtER7.Text = ((ER7ViewEnvelopeNodeModel) tree.RootModelNode).ER7;
			SelectOnTextArea(SelectedER7Node);
		}

		private void SelectOnTextArea(string textToSelect)
		{
			// This uses the first case-insensitive match. If a node's text such as "1" also
			// appears earlier in the envelope, that earlier occurrence is highlighted.
			txtER7.SelectionStart = txtER7.Text.IndexOf(textToSelect, StringComparison.CurrentCultureIgnoreCase);
			txtER7.SelectionLength = textToSelect.Length;
			txtER7.Focus();
		}

		internal void EnsureModel()
		{
			if (rootNodeModel == null)
			{
				// A null IsChecked counts as unchecked.
				rootNodeModel = new ER7ViewEnvelopeNodeModel(er7Envelope, chbShowEmpty.IsChecked.HasValue && chbShowEmpty.IsChecked.Value, chbShowFieldPosition.IsChecked.HasValue && chbShowFieldPosition.IsChecked.Value);
			}
		}

		internal void EnsureSelection()
		{
			// Does nothing until a node was selected, the model has finished initializing, and the
			// tree exists.
			if (string.IsNullOrWhiteSpace(SelectedER7Node)) return;
			// wait until the model is initialized before selecting
			if (rootNodeModel == null) return;
			if (!rootNodeModel.Model.IsInitialized) return;
			if (tree == null) return;
			// The whole tree is expanded first, so FindNode can reach nodes that were previously
			// collapsed.
			ExpandNode(tree.RootNode);
			var node = tree.FindNode(IsCurrentNode);
			if (node != null)
			{
				tree.SelectedNode = node;
				// Walks up from the found node, expanding collapsed ancestors until it reaches the
				// root or an already expanded parent.
				while (node.ParentNode != null && !node.ParentNode.Expanded)
				{
					node = node.ParentNode;
					node.Expanded = true;
				}
				tree.ScrollNodeIntoView(tree.SelectedNode);
			}
		}

		private void ExpandNode(Decisions.Silverlight.UI.Controls.Timber.SilverNode node)
		{
			var nodeModel = node.NodeData as ISilverNodeModel;
			if (nodeModel == null) return;
			// A node whose children are an async model not yet initialized is left collapsed and
			// is not descended into.
			if (nodeModel.Children is ISilverTreeAsyncModel && !((ISilverTreeAsyncModel) nodeModel.Children).IsInitialized)
				return;
			node.Expanded = true;
			var silverNodes = node.ChildNodes;
			foreach (var childNode in silverNodes)
				ExpandNode(childNode);
		}

		public string SelectedER7Node { get; private set; }

		private bool IsCurrentNode(ISilverNodeModel node)
		{
			var model = node as ER7ViewNodeModel;
			if (model == null) return false;
			// Matches by exact, case-sensitive ER7 equality, so any node with identical text
			// qualifies.
			return model.ER7 == SelectedER7Node;
		}

		private void ChbShowEmpty_OnClick(object sender, RoutedEventArgs e)
		{
			// A null IsChecked leaves the model untouched. Otherwise the flag is set and
			// Initialize is called so the tree reflects it.
			if (chbShowEmpty.IsChecked.HasValue)
			{
				((ER7ViewEnvelopeNodeModel) tree.RootModelNode).Model.ShowEmpty = (bool) chbShowEmpty.IsChecked;
				((ER7ViewEnvelopeNodeModel) tree.RootModelNode).Model.Initialize();
			}
		}

		private void ChbShowFieldPosition_OnClick(object sender, RoutedEventArgs e)
		{
			if (chbShowFieldPosition.IsChecked.HasValue)
			{
				((ER7ViewEnvelopeNodeModel) tree.RootModelNode).Model.ShowFieldPosition = (bool) chbShowFieldPosition.IsChecked;
				((ER7ViewEnvelopeNodeModel) tree.RootModelNode).Model.Initialize();
			}
		}

		internal string GetHL7Envelope()
		{
			// Leading and trailing whitespace, including line breaks, is removed from what the
			// caller receives.
			return txtER7.Text.Trim();
		}

		private void BuildParserErrorsSummary()
		{
			ParserErrorsSummary = (ParserErrors.IsEmpty()) ? String.Empty : String.Join("\r\n", ParserErrors);
		}

		/// <summary>
		/// Toggles the error details and swaps the link caption to match the new state.
		/// </summary>
		private void LinkDetails_OnClick(object sender, RoutedEventArgs e)
		{
			if (txtErrors.Visibility == Visibility.Collapsed)
			{
				txtErrors.Visibility = Visibility.Visible;
				LinkDetails.Content = "Hide Details";
			}
			else
			{
				txtErrors.Visibility = Visibility.Collapsed;
				LinkDetails.Content = "Show Details";
			}
		}
	}
}
