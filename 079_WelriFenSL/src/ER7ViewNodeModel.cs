/*
 * A tree node over one fragment of ER7 text, where each node owns an ER7ViewTreeModel built from
 * the same text that splits it lazily into child nodes. Edit, Add Child and Delete rewrite a
 * node's text, reload its subtree, then climb the parent chain so that each ancestor rejoins its
 * children's text with their delimiters, and finally raise Changed. Root nodes keep their segment
 * type apart from their children and put it back in front when rejoining. Expansion of the bound
 * SilverNode waits until the child model has finished loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using Decisions.Silverlight.UI.Controls;
using Decisions.Silverlight.UI.Controls.Timber;
using Decisions.Silverlight.UI.Dialogs;
using Decisions.Silverlight.UI.Tree;

using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.SL;


namespace WelriFen.SL
{
    public class ER7ViewNodeModel : SilverNodeModelBase<ER7ViewTreeModel>, ISilverUINodeModel, ISilverNodeActionModel
    {
        /// <summary>
        /// Read only for Root nodes, as child 0 of the text; it is placed back in front of the
        /// fields in UpdateER7FromChilds because the tree model skips that piece.
        /// </summary>
        private string segmentType;
        /// <summary>
        /// Shown as a label prefix when ShowFieldPosition is on and the node is not Root; it
        /// defaults to -1 when no position is passed.
        /// </summary>
        private int position;
        private string er7;
        private ER7NodeTypeEnum type;
        /// <summary>
        /// Null until SetView binds an element, so Expand and Model_Initialized both check it
        /// before touching it.
        /// </summary>
        private SilverNode uiNode;

        private event EventHandler changed;

        /// <summary>
        /// The base receives a new tree model over the same text and options; the label is computed
        /// here, before any children are loaded.
        /// </summary>
        public ER7ViewNodeModel(string er7, ER7NodeTypeEnum type, bool showEmpty = false, bool showFieldPosition = false, int position = -1)
            : base(new ER7ViewTreeModel(er7, type, showEmpty, showFieldPosition))
        {
            this.er7 = er7;
            this.type = type;
            this.position = position;
            UpdateLabel();
            if (this.type == ER7NodeTypeEnum.Root)
                SetSegmentType();
        }

        public string ER7
        {
            get { return er7; }
            private set
            {
                er7 = value;
            }
        }

        private string toolTip;
        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; }
        }


        /// <summary>
        /// Rebuilds this node's text by joining its non-removed children in order, putting each
        /// child's own delimiter before every child after the first. For example, children "A",
        /// removed "X" and "B" with delimiter "^" give "A^B", so a removed child's delimiter
        /// disappears with it.
        /// </summary>
        public void UpdateER7FromChilds()
        {
            var segmentFields = new System.Text.StringBuilder();
            bool isFirst = true;

            foreach (var iSubNode in this.Model.Nodes)
            {
                var subNode = iSubNode as ER7ViewNodeModel;
                if (subNode != null)
                {
                    if (subNode.IsRemoved)
                        continue;
                    if (isFirst)
                    {
                        segmentFields.Append(subNode.ER7);
                        isFirst = false;
                        continue;
                    }
                    else
                        segmentFields.Append(subNode.GetDelimiter() + subNode.ER7);
                }
            }

            // For a Root with segment type "PID" and joined fields "1|x", this yields "PID" plus
            // the child delimiter plus "1|x", restoring the piece that the child list left out.
            this.ER7 = type == ER7NodeTypeEnum.Root && !string.IsNullOrEmpty(segmentType) 
                ? segmentType + ER7TreeHelper.GetChildDelimiter(type)  + segmentFields.ToString()
                : segmentFields.ToString();
            
            // Passing the new text to the tree model only marks it for reload when the text
            // differs; it does not split the text again here.
            this.Model.ER7 = ER7;
            UpdateLabel();
        }

        void SetSegmentType()
        {
            this.segmentType = ER7TreeHelper.GetChild(ER7, this.type, 0);
        }

        /// <summary>
        /// The order matters: the segment type is refreshed before the label uses it, the subtree
        /// reloads from the new text, ancestors then rejoin it, and listeners hear about the change
        /// last.
        /// </summary>
        internal void Update()
        {
            if (this.type == ER7NodeTypeEnum.Root)
                SetSegmentType();
            UpdateLabel();
            UpdateSubTree();
            UpdateParentTree();
            InvokeChanged();
        }

        void UpdateParentTree()
        {
            UpdateParent(this);
        }

        /// <summary>
        /// Recurses up to the top node, so every ancestor rejoins its text after its child has
        /// already been updated; this assumes each parent is an ER7ViewNodeModel.
        /// </summary>
        void UpdateParent(ER7ViewNodeModel nodeModel)
        {
            if (nodeModel.ParentNode != null)
            {
                var parent = (ER7ViewNodeModel)nodeModel.ParentNode;
                parent.UpdateER7FromChilds();
                UpdateParent(parent);
            }
        }

        /// <summary>
        /// Initialize does work only if the assignment reset the model, so text that has not
        /// changed keeps its current children.
        /// </summary>
        void UpdateSubTree()
        {
            this.Model.ER7 = er7;
            this.Model.Initialize();
        }

        /// <summary>
        /// Binds the UI element, which must be a SilverNode or an exception is thrown, then
        /// refreshes the label and starts loading or expanding.
        /// </summary>
        public void SetView(UIElement element)
        {
            this.uiNode = element as SilverNode;
            if (this.uiNode == null)
                throw new Exception("Element must be SilverNode");

            UpdateLabel();
            Expand(uiNode);
        }

        /// <summary>
        /// Uses the helper's label when it returns one and the raw text otherwise; position 3 with
        /// label "abc" gives "3. abc" for non-Root nodes.
        /// </summary>
        void UpdateLabel()
        {
            string desc = ER7TreeHelper.GetLabel(er7, type, true);
            string label = !string.IsNullOrEmpty(desc) ? desc : er7;
            base.Label = type != ER7NodeTypeEnum.Root && Model.ShowFieldPosition ? string.Format("{0}. {1}", position, label) : label;
        }

        /// <summary>
        /// When the children are not loaded yet, it subscribes to Initialized at most once and
        /// starts the load, and Model_Initialized later performs the expansion. When they are
        /// loaded, it expands non-Root nodes at once and applies the tooltip.
        /// </summary>
        void Expand(SilverNode node)
        {
            if (!Model.IsInitialized)
            {
                if (!Model.InitializedSet)
                {
                    this.Model.Initialized += Model_Initialized;
                }
                this.Model.Initialize();
            }
            else
            {
                if (uiNode != null)
                {
                    uiNode.Expanded = type != ER7NodeTypeEnum.Root;
                    if (!string.IsNullOrEmpty(ToolTip))
                        System.Windows.Controls.ToolTipService.SetToolTip(uiNode, ToolTip);
                }
            }
        }

        /// <summary>
        /// Loading may finish on a background thread, so the work is dispatched to the UI thread;
        /// the handler removes itself so that later reloads do not expand the node again.
        /// </summary>
        void Model_Initialized(object sender, EventArgs e)
        {
            SilverDispatcher.Send(() =>
            {
                this.Model.Initialized -= Model_Initialized;
                if (this.uiNode != null && !uiNode.Expanded)
                    uiNode.Expanded = (type != ER7NodeTypeEnum.Root);
            });
        }

        public override string ToString()
        {
            return Label;
        }

        public string GetDelimiter()
        {
            return ER7TreeHelper.GetDelimiter(type);
        }

        #region Context Menu

        /// <summary>
        /// Edit and Delete are always offered; Add Child is offered only when the helper reports a
        /// child level for this node's type.
        /// </summary>
        public ContextMenuItem[] GetActions()
        {
            var actList = new List<ContextMenuItem>();
            actList.Add(new ContextMenuItem("Edit", item => SilverDispatcher.SafeSend(EditCallBack)));
            actList.Add(new ContextMenuItem("Delete", item => SilverDispatcher.SafeSend(DeleteCallBack)));
            if (CanAddChild())
                actList.Add(new ContextMenuItem("Add Child", item => SilverDispatcher.SafeSend(AddChild)));

            return actList.ToArray();
        }

        bool CanAddChild()
        {
            var childType = ER7TreeHelper.GetChildType(type);
            return childType.HasValue;
        }

        /// <summary>
        /// Deletion runs only after the user answers Yes.
        /// </summary>
        void DeleteCallBack()
        {
            MessageDialog.Question("Are you sure you want to delete this item?",
                MessageDialogButton.YesNo, (sender, args) =>
                {
                    if (args.MessageDialogResult == MessageDialogButton.Yes)
                    {
                        DeleteSelf();
                    }
                });
        }

        /// <summary>
        /// A node with no parent cannot be deleted. Marking it removed makes the parent's rejoin
        /// skip it, and the parent's tree model is then reloaded from the rejoined text so that the
        /// node drops out of the child list.
        /// </summary>
        void DeleteSelf()
        {
            if (this.ParentNode == null)
                return;
            IsRemoved = true;
            UpdateParentTree();

            ((ER7ViewNodeModel)this.ParentNode).Model.ER7 = ((ER7ViewNodeModel)this.ParentNode).ER7;
            ((ER7ViewNodeModel)this.ParentNode).Model.Initialize();
            SelectParent();
            InvokeChanged();
        }

        void SelectParent()
        {
        }

        /// <summary>
        /// The dialog opens prefilled with the current text; on OK the text is replaced wholesale
        /// and Update propagates it down and up the tree.
        /// </summary>
        void EditCallBack()
        {
            StringEditDialog dlg = new StringEditDialog();
            dlg.SetupDialog("Edit", string.Empty, ER7, GetTextType.ShortText);
            dlg.Show();
            dlg.Closed += (sender, e) =>
            {
                if (dlg.DialogResult == true)
                {
                    ER7 = dlg.GetAnswer();
                    Update();
                }
            };
        }

        /// <summary>
        /// The helper inserts the entered text into this node's text for its level, and Update then
        /// reloads this subtree and every ancestor.
        /// </summary>
        private void AddChild()
        {
            StringEditDialog dlg = new StringEditDialog();
            dlg.SetupDialog("New Child Node", string.Empty, string.Empty, GetTextType.ShortText);
            dlg.Show();
            dlg.Closed += (sender, e) =>
            {
                if (dlg.DialogResult == true)
                {
                    string answer = dlg.GetAnswer();
                    this.ER7 = ER7TreeHelper.AddChild(ER7, type, answer);
                    this.Update();
                }
            };
        }

        #endregion

        /// <summary>
        /// Set only by DeleteSelf and never cleared; UpdateER7FromChilds uses it to skip this node.
        /// </summary>
        public bool IsRemoved { get; private set; }

        /// <summary>
        /// Always true, so every node offers the context menu from GetActions.
        /// </summary>
        public bool HasActions
        {
            get { return true; }
        }

        void InvokeChanged()
        {
            if (changed != null)
                changed(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raised after an edit, an added child or a deletion, once the ancestors have been
        /// rejoined.
        /// </summary>
        public event EventHandler Changed
        {
            add { changed += value; }
            remove { changed -= value; }
        }

    }

    /// <summary>
    /// An envelope node whose label is blanked, so the whole message text is not shown as its
    /// caption; it is created without a position.
    /// </summary>
    public sealed class ER7ViewEnvelopeNodeModel :  ER7ViewNodeModel
    {
        public ER7ViewEnvelopeNodeModel(string hl7Envelope, bool showEmtpy, bool showFieldPosition)
            :base(hl7Envelope, ER7NodeTypeEnum.Envelope, showEmtpy, showFieldPosition)
        {
            this.Label = string.Empty;
        }
    }
}
