using System.Collections.Generic;

namespace TorveNor.Design.Flow.InterceptorRules
{
    /// <summary>
    /// This extension class makes it easier to navigate up and down the InterceptorNode tree.
    /// </summary>
    internal static class InterceptorNodeExtensions
    {
        /// <summary>
        /// Will enumerate an interceptor tree downwards (not including self)
        /// </summary>
        internal static IEnumerable<InterceptorNode> EnumerateChildren(this InterceptorNode node)
        {
            // Breadth-first walk: all children of a node are yielded before any grandchildren.
            // Because it is an iterator, nothing runs until enumeration starts, and each
            // enumeration walks the tree afresh.
            Queue<InterceptorNode> q = new Queue<InterceptorNode>();
            q.Enqueue(node);
            while (q.Count > 0)
            {
                InterceptorNode n = q.Dequeue();
                // A node with null Children is treated as a leaf rather than failing.
                foreach (InterceptorNode child in n.Children ?? new InterceptorNode[0])
                {
                    // The start node is only enqueued, never yielded, so it is excluded from the
                    // results.
                    yield return child;
                    q.Enqueue(child);
                }
            }
        }

        /// <summary>
        /// Will enumerate an interceptor tree downwards (including self)
        /// </summary>
        internal static IEnumerable<InterceptorNode> EnumerateChildrenAndSelf(this InterceptorNode node)
        {
            // Self always comes first, followed by the breadth-first order of EnumerateChildren.
            yield return node;
            foreach (InterceptorNode n in node.EnumerateChildren())
            {
                yield return n;
            }
        }

        /// <summary>
        /// Will enumerate an interceptor tree downwards, only including those that are of type T (not including self)
        /// </summary>
        internal static IEnumerable<T> EnumerateChildren<T>(this InterceptorNode node) where T : InterceptorNode
        {
            foreach (InterceptorNode n in node.EnumerateChildren())
            {
                // Nodes that derive from T also match, so asking for a base node type returns its
                // subclasses too.
                if (n is T)
                {
                    yield return (T)n;
                }
            }
        }

        /// <summary>
        /// Will enumerate an interceptor tree downwards, only including those that are of type T (including self)
        /// </summary>
        internal static IEnumerable<T> EnumerateChildrenAndSelf<T>(this InterceptorNode node) where T : InterceptorNode
        {
            foreach (InterceptorNode n in node.EnumerateChildrenAndSelf())
            {
                if (n is T)
                {
                    yield return (T)n;
                }
            }
        }
    }
}
