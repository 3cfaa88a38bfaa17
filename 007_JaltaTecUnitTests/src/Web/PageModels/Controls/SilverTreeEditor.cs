/*
 * Page model for a tree editor. It wraps a TreeView helper over the control's layout and checks
 * the root node texts against an expected list, in order.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    class SilverTreeEditor : BaseDataControl
    {
        public TreeView TreeView { get; private set; }

        public SilverTreeEditor(BasePage page, string componentId) : base(page, componentId)
        {
            TreeView = new TreeView(_driver, ControlLayoutElement);
        }

        public int ExpandedLevel
        {
            get
            {
                // Counts every ul under the first jstree-node, including nested ones.
                return ControlLayoutElement.FindElementsSafe(By.ClassName("jstree-node")).FirstOrDefault().FindElementsSafe(By.TagName("ul")).Count;
            }
        }

        public bool IsRootNodesMatchedWithWait(TimeSpan? timespan = null, params string[] items)
        {
            // Polls until the roots match or the wait ends, then checks once more so the result
            // reflects the final state; the match is exact and order-sensitive.
            WaitUntil(() => IsRootNodesMatched(items), timespan);
            return IsRootNodesMatched(items);
        }

        public bool IsRootNodesMatched(params string[] items)
        {
            bool match = false;
            match = TreeView.GetRootNodes().ToArray().SequenceEqual(items);
            return match;
        }

        public void AssertCssStyle(string css, string value, string message)
        {
            var tree = ControlLayoutElement.FindElementSafe(By.ClassName("silver-treeeditor"));
            AssertCssValue(tree, css, value, message);
        }

    }
}
