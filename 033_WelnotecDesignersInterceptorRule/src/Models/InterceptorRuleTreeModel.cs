/*
 * Builds the top level of a rule tree from the children of an InterceptorNodeInfo root. Each child
 * gets a node model chosen by its shape: list, childless or branch. Every model receives the same
 * context id, and Nodes returns a copied array.
 */
using Decisions.Silverlight.UI.Tree;
using TorveNor.Design.Flow.InterceptorRules;
using System;
using System.Linq;
using System.Collections.ObjectModel;

namespace Welnotec.Designers.InterceptorRules.Models
{
    public class InterceptorRuleTreeModel : ISilverTreeModel
    {
        private ObservableCollection<ISilverNodeModel> nodes = null;

        public InterceptorRuleTreeModel(InterceptorNodeInfo root, string interceptorContextId)
        {

            if (root == null)
                throw new ArgumentNullException("root");

                nodes = new ObservableCollection<ISilverNodeModel>();
                // A null Children array counts as empty, so the tree then has no nodes.
                foreach (InterceptorNodeInfo child in root.Children ?? new InterceptorNodeInfo[] { })
                {
                    if (child == null)
                        continue;

                    // IsList is tested first, so a list child becomes an array node even when it
                    // has no children.
                    if (child.IsList)
                    {
                        nodes.Add(new InterceptorRuleArrayNodeModel(child, interceptorContextId));
                    }
                    else if (child.Children == null || child.Children.Length == 0)
                    {
                        nodes.Add(new InterceptorRuleLeafModel(child, interceptorContextId));
                    }
                    else
                    {
                        nodes.Add(new InterceptorRuleNodeModel(child, interceptorContextId));
                    }
                }
 
        }

        public ISilverNodeModel[] Nodes
        {
            get { return nodes == null ? new ISilverNodeModel[] { } : nodes.ToArray(); }
        }
    }
}
