/*
 * Page model for a mobile grid that keeps the SilverDynamicDataGrid behaviour but finds the header
 * and rows through the mobile markup, the jqThRow header and tr.jqgrow rows. Rows are addressed by
 * their position in the rendered list. Both assertions poll the live page until the value matches
 * or the timeout ends, then throw FrameworkAssertion with the expected and actual text.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using Newtonsoft.Json.Linq;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.PageModels.Controls.UserControls;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Mobile
{
    public class MobileDynamicDataGrid : SilverDynamicDataGrid
    {
        public MobileDynamicDataGrid(BasePage page, String componentId) : base(page, componentId)
        {
        }

        protected override IWebElement header => ControlLayoutElement.FindElement(By.ClassName("jqThRow"));

        protected override IWebElement[] GetAllRows()
        {
            return ControlLayoutElement.FindElements(By.CssSelector("tr.jqgrow")).ToArray();
        }

        /// <summary>
        /// Index is a zero-based position among the rows now rendered, not a data id; an index past
        /// the end throws IndexOutOfRangeException.
        /// </summary>
        protected override IWebElement FindRowById(int index)
        {
            return GetAllRows()[index];
        }

        public void AssertRowValue(int index, string expectedValues, string failMessage, int timeout = 5)
        {
            bool result = false;
            // Line breaks inside a row become spaces, so a row showing 'Alice' over '42' compares
            // as 'Alice 42'; the text is re-read on every poll, so the message shows the last
            // value seen.
            var rowValue = FindRowById(index).Text.Replace("\r\n", " ");
            WaitUntil(() => result = (rowValue = FindRowById(index).Text.Replace("\r\n", " ")).Equals(expectedValues), TimeSpan.FromSeconds(timeout));
            if (result == false)
                throw new FrameworkAssertion(failMessage + ", Expected: '" + expectedValues + "', Actual : '" + rowValue + "'.");
        }

        private string[] GetAllColumnNames()
        {
            return header.FindElementsSafe(By.TagName("p")).Select(col => col.Text).ToArray();
        }

        public void AssertColumnNames(string[] columnsNames, string failMessage, int timeout = 5)
        {
            bool result = false;
            // SequenceEqual is order-sensitive, so the header names must match in both count and
            // order.
            WaitUntil(() => result = GetAllColumnNames().SequenceEqual(columnsNames), TimeSpan.FromSeconds(timeout));
            if (result == false)
                throw new FrameworkAssertion(failMessage + ", Expected : " + String.Join(", ", columnsNames) + ", Actual : " + String.Join(", ", GetAllColumnNames()));
        }
    }
}
