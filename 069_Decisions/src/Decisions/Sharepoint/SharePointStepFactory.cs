/*
 * Supplies the flow designer toolbox with SharePoint steps built from stored SharePointListItem
 * records, and turns a chosen toolbox entry back into a step. The toolbox is a path of nodes.
 * GetRootCategories offers "Integration", and GetSubCategories walks down to "Sharepoint", then to
 * category names, then to list names. GetStepsInformation lists the steps under a full four-node
 * path. Each entry carries a step id of the form prefix$recordId, which CreateStep splits to pick
 * the step class and pass it the id. Favorites and search always return empty arrays.
 */
using Decisions.Sharepoint;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps.Sharepoint;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.Sharepoint
{
    public class SharePointStepFactory : BaseFlowEntityFactory
    {

        /// <summary>
        /// First node of every toolbox path this factory answers; any other root gets no
        /// subcategories or steps.
        /// </summary>
        private const string ROOT_CATEGORY_NODE = "Integration";
        private const string PARENT_NODE = "Sharepoint";


        public override string[] GetRootCategories(string flowId, string folderId)
        {
            return new string[] { ROOT_CATEGORY_NODE };
        }

        /// <summary>
        /// Loads every stored list item record through the ORM on each call, and the subcategory
        /// and step queries filter this full set in memory.
        /// </summary>
        public SharePointListItem[] GetAllSharePointListItems()
        {
            ORM<SharePointListItem> orm = new ORM<SharePointListItem>();
            return orm.Fetch();
        }

        public override FlowStepToolboxInformation[] GetFavoriteSteps(string flowId, string folderId)
        {
            return new FlowStepToolboxInformation[0];
        }

        public override string[] GetSubCategories(string[] nodes, string flowId, string folderId)
        {


            // Paths are checked level by level. [Integration] yields [Sharepoint], and
            // [Integration, Sharepoint] yields the distinct category names. Adding a category
            // yields the distinct list names in that category. Any other path, including a
            // four-node leaf, has no subcategories.
            if (nodes == null || nodes.Length == 0 || nodes[0] != ROOT_CATEGORY_NODE)
                return new string[0];

            if (nodes.Length == 1)
                return new string[] { PARENT_NODE };

            if (nodes[1] != PARENT_NODE)
                return new string[0];

            if (nodes.Length == 2)
                return GetAllSharePointListItems().Select(t => t.CategoryName).Distinct().ToArray();

            if (nodes.Length == 3)
                return GetAllSharePointListItems().Where(t => t.CategoryName == nodes[2]).Select(t => t.ListName).Distinct().ToArray();



            return new string[0];
        }

        

        /// <summary>
        /// Treats two records as equal when their ListName matches, with null counting as an empty
        /// name.
        /// </summary>
        private IEqualityComparer<SharePointListItem> equalityComparer = new SharePointListItemComparer();

        public override FlowStepToolboxInformation[] GetStepsInformation(string[] nodes, string flowId, string folderId)
        {
            if (nodes == null || nodes.Length != 4)
                return new FlowStepToolboxInformation[0];

            if (nodes[0] != ROOT_CATEGORY_NODE || nodes[1] != PARENT_NODE)
                return new FlowStepToolboxInformation[0];

            List<FlowStepToolboxInformation> result = new List<FlowStepToolboxInformation>();
            ORM<SharePointListItem> orm = new ORM<SharePointListItem>();

            // Every record kept has ListName equal to nodes[3], so the comparer collapses them to
            // at most one record, and the loop adds at most seven entries.
            SharePointListItem[] lists = GetAllSharePointListItems().Where(t => t.ListName == nodes[3] && t.CategoryName == nodes[2]).Distinct(equalityComparer).ToArray();

            foreach (SharePointListItem list in lists)
            {
                // A plain list gets "Item" labels and any other list type gets "Document", giving
                // for example "Get All Items" versus "Get All Documents".
                string name = list.ListType == SharePointListType.List ? "Item" : "Document";
                // Each step id is a prefix, a '$' and the record's id; CreateStep relies on this
                // exact format and these exact prefixes.
                result.Add(new FlowStepToolboxInformation("Add " + name, nodes, string.Format("addSharePointList${0}", list.sharePointListItemId)));
                result.Add(new FlowStepToolboxInformation("Update " + name, nodes, string.Format("updateSharePointList${0}", list.sharePointListItemId)));
                result.Add(new FlowStepToolboxInformation("Get All " + name + "s", nodes, string.Format("getAllItems${0}", list.sharePointListItemId)));
                result.Add(new FlowStepToolboxInformation("Delete " + name, nodes, string.Format("deleteItem${0}", list.sharePointListItemId)));
                result.Add(new FlowStepToolboxInformation("Fetch " + name + "s", nodes, string.Format("fetchItems${0}", list.sharePointListItemId)));
                result.Add(new FlowStepToolboxInformation("Add Folder", nodes, string.Format("addFolder${0}", list.sharePointListItemId)));
                result.Add(new FlowStepToolboxInformation("Folder Exists", nodes, string.Format("folderExists${0}", list.sharePointListItemId)));
            }

            return result.ToArray();
        }

        public override IFlowEntity CreateStep(string[] nodes, string stepId, StepCreationInfo additionalInfo)
        {
            // For example, "deleteItem$42" splits into ["deleteItem", "42"] and the id "42" goes
            // to DeleteFromSharepointListStep. A null id, or one without '$', yields a single part
            // and returns null.
            string[] path = (stepId ?? string.Empty).Split('$');
            if (path.Length < 2)
                return null;
            string sharePointListItemId = path[1];
            // The prefixes are tested in turn and none is a prefix of another, so at most one
            // branch matches; an unknown prefix falls through to null.
            if (stepId.StartsWith("addSharePointList"))
            {
                return new AddToSharepointListStep(sharePointListItemId);
            }
            if (stepId.StartsWith("updateSharePointList"))
            {
                return new UpdateSharepointListItemStep(sharePointListItemId);
            }
            if (stepId.StartsWith("getAllItems"))
            {
                return new GetItemsFromListStep(sharePointListItemId);
            }
            if (stepId.StartsWith("deleteItem"))
            {
                return new DeleteFromSharepointListStep(sharePointListItemId);
            }
            if (stepId.StartsWith("fetchItems"))
            {
                return new FetchListItems(sharePointListItemId);
            }
            if (stepId.StartsWith("addFolder"))
            {
                return new AddSharePointFolderStep(sharePointListItemId);
            }
            if (stepId.StartsWith("folderExists"))
            {
                return new SharePointFolderExistsStep(sharePointListItemId);
            }

            return null;
        }

        public override FlowStepToolboxInformation[] SearchSteps(string flowId, string folderId, string searchString, int maxRecords)
        {
            return new FlowStepToolboxInformation[0];
        }
    }

    /// <summary>
    /// Used by GetStepsInformation to drop records that share a list name; the comparison is
    /// ordinal and looks only at ListName, ignoring category and id.
    /// </summary>
    public class SharePointListItemComparer : IEqualityComparer<SharePointListItem>
    {
        public bool Equals(SharePointListItem x, SharePointListItem y)
        {
            return (x.ListName ?? "").Equals(y.ListName ?? "");
        }

        public int GetHashCode(SharePointListItem obj)
        {
            return (obj.ListName ?? "").GetHashCode();
        }
    }
}
