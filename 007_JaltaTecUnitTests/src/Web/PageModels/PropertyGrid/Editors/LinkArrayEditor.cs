/*
 * Drives a link-array field in the property grid by clicking controls inside FieldContainer to
 * add, edit, remove and clear links, and it counts or asserts the listed items. Every item lookup
 * goes through GetAllItems, which reads the holders again on each call, so each query sees the
 * list as the page shows it at that moment.
 */
using System;
using System.Linq;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class LinkArrayEditor : BaseEditor
    {
        private IWebElement addNew;
        private IWebElement clearAll;
        private IWebElement[] linkItems;

        public LinkArrayEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
        }

        public void ClickOnAddNew()
        {
            FieldContainer.FindElement(By.ClassName("add-new-btn")).Click();
        }

        private IWebElement[] GetAllItems()
        {
            // The query runs inside DoSafeFromStaling and writes to the linkItems field, which is
            // then returned; the field carries the latest result out of the lambda.
            WebTestsHelper.DoSafeFromStaling(WaitableDriver, () =>
            {
                linkItems = FieldContainer.FindElements(By.ClassName("link-array-item-holder")).ToArray();
            });

            return linkItems;
        }

        private IWebElement GetLinkItem(string index)
        {
            // The index matches by containment, not equality, so the first holder in page order
            // whose data-index contains the text is taken, and null comes back when none does.
            var item = GetAllItems()?.Where(x => x.FindElementSafe(By.ClassName("link-array-item"))
                                                 .GetAttribute("data-index").Contains(index))
                                     .FirstOrDefault();
            return item;
        }

        public void ClickOnEditLink(string index)
        {
            var link = GetLinkItem(index).FindElementSafe(By.ClassName("linkArrayEditIcon"));
            link.Click();
        }

        public void ClickOnRemoveLink(string index)
        {
            var link = GetLinkItem(index).FindElementSafe(By.ClassName("linkArrayRemoveIcon"));
            link.Click();
        }

        public int GetItemCount()
        {
            return GetAllItems().Count();
        }

        public bool MatchItemCountWithWait(int count, int timeout = 5)
        {
            bool result = false;

            // result holds the outcome of the last poll, so false is returned when the count never
            // matched within the timeout.
            WaitUntil(() => result = GetItemCount() == count, TimeSpan.FromSeconds(timeout));

            return result;
        }

        public void ClickOnClearAll()
        {
            FieldContainer.FindElement(By.ClassName("clear-all")).Click();
        }

        public void AssertItems(string[] expectedItems, string failMessage)
        {
            var actualItems = GetAllItems().Select(x => x.Text.Trim()).ToArray();
            TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(
            actualItems.SequenceEqual(expectedItems),
            $"{failMessage}, Expected : {string.Join(", ", expectedItems)}, Actual : {string.Join(", ", actualItems)}");
        }
    }
}
