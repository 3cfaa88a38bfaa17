/*
 * Finds, edits and deletes items in a link array editor. It locates the list item by running
 * jQuery: inside an element whose data-path contains dataPathPart, it takes the anchor whose HTML
 * exactly equals title and returns its enclosing li. The edit and delete helpers reuse this lookup
 * and click an icon in the item.
 */
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.Designers
{
    public class LinkArrayEditor
    {
        public static IWebElement GetLinkItem(WebDriverWait waitDriver, string dataPathPart, string title)
        {
            var script = "return $('[data-path*=\"" + dataPathPart + "\"] " + ".link-array-editor" + " a').filter(function(){ return $(this).html() === '" + title + "'}).closest('li')[0]";

            return waitDriver.GetElementByJavaScript(script, null, true, "No link array editor item found with title: " + title);
        }

        public static void EditLinkItem(WebDriverWait waitDriver, string dataPathPart, string title)
        {
            var item = GetLinkItem(waitDriver, dataPathPart, title);
            // If no item is found, nothing is clicked.
            if (item != null)
            {
                var edit = waitDriver.GetElementByCssSelector(item, ".linkArrayEditIcon");
                edit.Click();
            }
        }

        public static void DeleteLinkItem(WebDriverWait waitDriver, string dataPathPart, string title)
        {
            var item = GetLinkItem(waitDriver, dataPathPart, title);
            if (item != null)
            {
                var edit = waitDriver.GetElementByCssSelector(item, ".linkArrayRemoveIcon");
                edit.Click();
            }
        }
    }
}
