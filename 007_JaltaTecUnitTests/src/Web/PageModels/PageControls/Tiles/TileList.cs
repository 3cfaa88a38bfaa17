/*
 * Models a list tile with a content cell and a list. The List class styles the first td of the
 * tileList element and, separately, gathers its li items once for the bullet and item checks.
 */
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Tiles
{
    public class TileList : TileProvider
    {
        public Content Content { get; private set; }

        public List List { get; private set; }

        public TileList(IWebElement tilePart, BasePage page) : base(tilePart, page)
        {
            this.Content = new Content(tileMainPart.FindElementSafe(By.ClassName("tileContent")));
            this.List = new List(tileMainPart.FindElementSafe(By.ClassName("tileList")));
        }
    }

    public class List : Style
    {
        private System.Collections.ObjectModel.ReadOnlyCollection<IWebElement> tileList = null;

        /// <summary>
        /// The styled element and the items are found independently: Style gets the first td, while
        /// the items are the li elements under the same tileList element.
        /// </summary>
        public List(IWebElement tileList) : base(tileList.FindElementSafe(By.TagName("td")))
        {
            this.tileList = tileList.FindElementsSafe(By.TagName("li"));
        }

        public bool IsBulletStyleMatched(string bulletStyle)
        {
            // Only the first item is checked, and by substring, so "•" passes if the first li's
            // text contains it anywhere.
            return tileList.First().Text.Contains(bulletStyle);
        }

        public void AssertListItem(params string[] items)
        {
            bool IItemExists = false;
            for(int i=0; i< items.Length; i++)
            {
                // Items are compared by position and by substring: items[0] against the first li,
                // items[1] against the second, and so on. Expecting "Apple" therefore passes for
                // an item reading "Apple pie". IndexOf(string) is culture-sensitive, and any li
                // beyond the given items is not checked.
                IItemExists = tileList.ElementAt(i).Text.IndexOf(items[i]) > -1;
                FrameworkUnitTestAssertion.Assert(IItemExists, "Fail: List item does not matched. Expected is "+ items[i] + " and actual is '" + tileList.ElementAt(i).Text +"'");
            }
        }
    }
}
