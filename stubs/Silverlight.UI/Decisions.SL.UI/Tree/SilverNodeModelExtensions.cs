// Stand-in for the Silverlight UI library's tree helpers (Decisions.Silverlight.UI.Tree).
using System.Collections.Generic;
using System.Linq;

namespace Decisions.Silverlight.UI.Tree
{
    /// <summary>Walks a node's subtree (the nodes its models hold now; unloaded models give none).</summary>
    public static class SilverNodeModelExtensions
    {
        public static IEnumerable<T> GetDescendants<T>(this ISilverNodeModel node) where T : ISilverNodeModel
        {
            if (node == null || node.Children == null)
                yield break;
            foreach (ISilverNodeModel child in node.Children.Nodes ?? new ISilverNodeModel[0])
            {
                if (child == null)
                    continue;
                if (child.ParentNode == null)
                    child.ParentNode = node;
                if (child is T)
                    yield return (T)child;
                foreach (T descendant in child.GetDescendants<T>())
                    yield return descendant;
            }
        }

        public static IEnumerable<T> GetDescendantsAndSelf<T>(this ISilverNodeModel node) where T : ISilverNodeModel
        {
            if (node is T)
                yield return (T)node;
            foreach (T descendant in node.GetDescendants<T>())
                yield return descendant;
        }
    }
}
