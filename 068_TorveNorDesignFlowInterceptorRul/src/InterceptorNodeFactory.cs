using TorveNor.Design.DataStructure;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace TorveNor.Design.Flow.InterceptorRules
{
    internal static class InterceptorNodeFactory
    {
        /// <summary>
        /// Converts a DataDescription that might have a Value into an InterceptorNode tree.  This function is does most of the work of generating the Node tree
        /// using the types and values of the parameter.
        /// </summary>
        internal static InterceptorNode ConvertDataToNode(InterceptorNode parent, DataDescription dd, DataPair[] rootData, bool digIntoTypes = true)
        {            
            InterceptorNode node = null;
            // Direct children of the root, or nodes with no parent, use the bare name. Deeper
            // nodes are dotted onto the parent path, e.g. "Order" + "." + "Total" gives
            // "Order.Total", which is the key looked up in rootData.
            string fullName = !(parent == null || parent is InterceptorRootNode) ? parent.Path + "." + dd.Name : dd.Name;
            object value;
            
            // A missing value is not an error; the node is still built with a null value so the
            // shape of the tree follows the type.
            if (!DataUtilities.TryGetValue(rootData, fullName, out value))
            {
                value = null;
            }

            bool isValueOnly = false;
            //determine whether this local node is considered as value only. A value only node is a value. It doesn't mean it isn't a data structure... just means we 
            // don't explore it. Essentially we include enums, arrays, datestime, nullable, as "valueonly" because those values can already be chosen.
            if (dd.Type is DecisionsNativeType && !dd.IsList && digIntoTypes)
            {
                Type nativeType = ((DecisionsNativeType)dd.Type).ToNativeType();
                if (nativeType.IsEnum || nativeType.IsValueType || nativeType.IsNullable() || nativeType == typeof(string))
                {
                    isValueOnly = true;
                }
                else
                {
                    // A native class that the data structure service does not know has no members
                    // to explore, so it is treated as a plain value.
                    DecisionsType type = DataStructureService.GetDecisionsTypeByFullName(nativeType.FullName);
                    if (type == null)
                    {
                        isValueOnly = true;
                    }
                }
            }

            // When digIntoTypes is false, every description becomes a leaf, whatever its type.
            if (isValueOnly || !digIntoTypes)
            {
                node = new InterceptorDataNode(parent, dd.Type, dd.Name, value);
            }
            else if (dd.IsList)
            {
                IList arr = value as IList;
                // A null or non-list value becomes an empty array of the element type, so an array
                // node always gets a list to hold.
                if (arr == null)
                {
                    System.Type nativeType = dd.Type.GetNativeType();
                    arr = Array.CreateInstance(nativeType, 0);
                }
                node = new InterceptorArrayNode(parent, dd.Type, dd.Name, arr, rootData);
            }
            else
            {
                InterceptorCategoryNode catNode = new InterceptorCategoryNode(parent, dd.Name);
                List<InterceptorNode> nodeList = new List<InterceptorNode>();
                foreach (DataDescription member in dd.GetDataDescriptions(DataDescriptionType.PARAMETER))
                {
                    // The recursive call leaves digIntoTypes at its default of true. This happens
                    // even when this call was made with true, so nested members are always
                    // explored until they reach value-only types.
                    nodeList.Add(ConvertDataToNode(catNode, member, rootData));
                }
                catNode.SetChildren(nodeList.ToArray());
                node = catNode;
            }

            return node;
        }

        /// <summary>
        /// This will take an ID array name and turn it into the name that would stored in a rule (replaces any numbers with '[]').  This is useful when looking up
        /// a value from the RuleGroupResultsNode, and we want to generalize the name of the array (specifically)
        /// </summary>
        internal static string NormalizeArrayPath(string path)
        {
            // Any dot-separated segment that parses as an int becomes "[]", e.g. "Items.3.Price"
            // becomes "Items.[].Price". Any other numeric segment is also replaced.
            string[] parts = path.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                int val;
                if (int.TryParse(parts[i], out val))
                {
                    parts[i] = "[]";
                }
            }
            path = string.Join(".", parts);
            return path;
        }
    }
}
