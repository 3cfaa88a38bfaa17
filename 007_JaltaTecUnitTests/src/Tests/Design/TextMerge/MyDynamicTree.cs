/*
 * Serves a fixed, hard-coded tree of merge variables through IVariableTreeProvider: two root
 * categories, one subcategory level under MDT1, and leaf variables whose Path values are
 * dot-joined category paths. GetData resolves those same leaf paths to values, so each Path
 * returned by GetVariableNames must exactly match a GetData branch. Any unknown path gives null at
 * every level.
 */
using System;
using TorveNor.Design.Text;
using TorveNor.Utilities.Data;
using TorveNor.Utilities;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.ContextData;
namespace JaltaTec.UnitTests.Tests.Design.TextMerge
{
    public class MyDynamicTree : IVariableTreeProvider 
    {
        /// <summary>
        /// Returns true whatever the data or merge type, so this provider claims every context.
        /// </summary>
        public bool Applies(DataDescription[] data, MergeDataType type)
        {
            return true;
        }

        public DynamicTreeNode[] GetRootCategories()
        {
            return new DynamicTreeNode[] {
                new DynamicTreeNode(){ Name = "MDT1", Path = "MDT1" },
                new DynamicTreeNode(){ Name = "MDT2", Path = "MDT2" }
            };
        }

        public DynamicTreeNode[] GetSubCategories(string parentCategoryPath)
        {
            // Only MDT1 has subcategories; MDT2, SUB1, SUB2 and any other path get null, not an
            // empty array.
            if (parentCategoryPath == "MDT1")
                return new DynamicTreeNode[] { 
                    new DynamicTreeNode(){ Name = "SUB1", Path = "MDT1.SUB1" },
                    new DynamicTreeNode(){ Name = "SUB2", Path = "MDT1.SUB2" }
                };
            else
                return null;
        }

        public DynamicTreeNode[] GetVariableNames(string categoryPath)
        {
            // The empty path lists variables outside any category, here only Today; MDT1 and
            // MDT1.SUB2 fall through to null.
            if (categoryPath == string.Empty)
                return new DynamicTreeNode[] { 
                    new DynamicTreeNode(){ Name = "Today", Path = "Today" }
                };
            else if (categoryPath == "MDT1.SUB1")
                return new DynamicTreeNode[] { 
                    new DynamicTreeNode(){ Name = "VAR1", Path = "MDT1.SUB1.VAR1" },
                    new DynamicTreeNode(){ Name = "VAR2", Path = "MDT1.SUB1.VAR2" }
                };
            else if (categoryPath == "MDT2")
                return new DynamicTreeNode[] { 
                    new DynamicTreeNode(){ Name = "VAR_OF_MDT2", Path = "MDT2.VAR_OF_MDT2" },
                    new DynamicTreeNode(){ Name = "CURRENT_DAY", Path = "MDT2.CURRENT_DAY" }
                };
            else
                return null;
        }

        public object GetData(string path, DataPair[] data)
        {
            // Matching is on the full leaf path, for example GetVariableNames("MDT1.SUB1") yields
            // path "MDT1.SUB1.VAR1", which maps to its fixed marker string; the data argument is
            // not consulted.
            if (path == "Today")
                return TorveNor.Utilities.DateUtilities.Now().Date.ToString();
            else if (path == "MDT1.SUB1.VAR1")
                return "___MDT1.SUB1.VAR1___";
            else if (path == "MDT1.SUB1.VAR2")
                return "___MDT1.SUB1.VAR2____";
            else if (path == "MDT2.VAR_OF_MDT2")
                return "__MDT2.VAR_OF_MDT2__";
            else if (path == "MDT2.CURRENT_DAY")
                return TorveNor.Utilities.DateUtilities.Now().DayOfWeek.ToString();
            else
                return null;
        }

        /// <summary>
        /// Returns null for every path.
        /// </summary>
        public string GetDesignText(string path)
        {
            return null;
        }
    }
}
