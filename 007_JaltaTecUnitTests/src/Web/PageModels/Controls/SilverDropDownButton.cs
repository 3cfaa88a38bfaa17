/*
 * Page model for a dropdown button whose click opens a list of outcomes. The button element and
 * the li items under the control layout are cached and looked up again once stale, while the open
 * list is searched page-wide by polling for the first displayed dropdown container, so selection,
 * style checks and class checks may click the button to open it first.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverDropDownButton : BaseControl
    {
        IWebElement _dropDownButton;
        IWebElement[] _outcomePathsElements;

        protected SilverDropDownButton( BasePage page ) : base( page )
        {
        }

        public SilverDropDownButton(BasePage page, string componentId) : base(page, componentId)
        {
        }

        /// <summary>
        /// Polls for up to ten seconds by default for the first displayed list container anywhere
        /// in the driver and its ul; the last element found is returned, which can be null or
        /// hidden when the wait runs out.
        /// </summary>
        private IWebElement GetDropdownButtonList( TimeSpan? timeout = null)
        {
            timeout = timeout ?? TimeSpan.FromSeconds(10);
            IWebElement dropdownButtonList=null;
            WaitUntil(() => {
                dropdownButtonList = _driver.FindElements(By.ClassName("SilverbuttonDropdown-list"))?.FirstOrDefault(x => x.Displayed)?.FindElement(By.TagName("ul"));
                return dropdownButtonList!=null && dropdownButtonList.Displayed;
            }, timeout);
            return dropdownButtonList;
        }

        public void SelectOutcomeFromList(string outcomePath)
        {
            // Throws NoSuchElementException when no list appears; the list is then fetched again
            // before its items are searched.
            if (GetDropdownButtonList() == null)
            {
                throw new NoSuchElementException();
            }
            // Picks the first li whose text contains outcomePath, so "Save" would also match an
            // item reading "Save and close" if it comes first.
            GetDropdownButtonList().FindElementsSafe( By.TagName( "li" ) ).FirstOrDefault( i => i.Text.Contains( outcomePath ) ).Click();
        }

        public void SelectOutcome(string outcomePath)
        {
            DropDownButton.Click();
            SelectOutcomeFromList( outcomePath );
        }

        public IWebElement DropDownButton
        {
            get
            {
                // Cached, but found again under the control layout when missing or stale after a
                // re-render.
                if (_dropDownButton == null || _dropDownButton.IsStale()) _dropDownButton = ControlLayoutElement.FindElementSafe( By.ClassName( "SilverbuttonDropdown-com" ) );
                return _dropDownButton;
            }
        }

        public override void Tabout()
        {
            DropDownButton.SendKeys(OpenQA.Selenium.Keys.Tab);
        }
        public override bool IsActive()
        {
            return IsElementActive(DropDownButton);
        }

        private IWebElement TextAtTopElement
        {
            get
            {
                return DropDownButton.FindElementSafe(By.TagName("div"));
            }
        }

        public string TextAtTop => TextAtTopElement?.Text.Trim();

        /// <summary>
        /// Only items carrying a non-empty outcomepath attribute contribute, in page order.
        /// </summary>
        public string[] OutcomePaths => OutcomePathsElements?.Where( t => !string.IsNullOrEmpty( t.GetAttribute( "outcomepath" ) ) )
            .Select( t => t.GetAttribute( "outcomepath" ) ).ToArray();

        public bool HasOutcomes(string[] outcomes)
        {
            // Order-sensitive: the same paths in a different order, or an extra item, give false.
            return OutcomePaths.SequenceEqual(outcomes);
        }

        protected IWebElement[] OutcomePathsElements
        {
            get
            {
                // Re-queried as a whole if any cached item has gone stale.
                if ( _outcomePathsElements == null || _outcomePathsElements.Any(t => t.IsStale()) )
                    _outcomePathsElements = ControlLayoutElement.FindElements(By.TagName("li"))?.ToArray();
                return _outcomePathsElements;
            }
        }

        public override void SendKey(string keys)
        {
            DropDownButton.SendKeys(keys);
        }

        public void AssertListItemStyles(string style, string value, string message)
        {
            // Checks only the first item; font-family goes through HasFontFamily instead of an
            // exact CSS comparison.
            if (OutcomePathsElements.Length != 0)
            {
                if( style == "font-family")
                    AssertFontFamily(OutcomePathsElements[0], value, message);
                else AssertCssValue(OutcomePathsElements[0], style, value, message);
            }
            else throw new FrameworkAssertion("No outcome path element found.");
        }

        public void AssertListItemStylesAppliedByCssClass(string style, string value, string message)
        {
            // Clicks the button only when no styled list item exists on the page yet, so an
            // already open list is left as is.
            if (_driver.FindElementSafe(By.CssSelector("li.SilverbuttondropdownList.list-item")) == null)
                DropDownButton.Click();
            var ele = _driver.FindElementSafe(By.CssSelector("li.SilverbuttondropdownList.list-item"));
            AssertCssValue(ele, style, value, message);
        }

        public void AssertButtonStylesAppliedByCssClass(string style, string value, string message)
        {
            var span = DropDownButton.FindElementSafe(By.TagName("Span"));
            AssertCssValue(span, style, value, message);
        }

        public void AssertLabelStyle(string style, string value, string message)
        {
            if (style == "font-family")
                AssertFontFamily(TextAtTopElement, value, message);
            else AssertCssValue(TextAtTopElement, style, value, message);
        }

        private void AssertFontFamily(IWebElement element, string value, string message)
        {
            if (!HasFontFamily(element, value))
            {
                throw new FrameworkAssertion("Message:" + message + ", Expected Css Value '" + value + "'");
            }
        }

        public bool ButtonHasClass(string className)
        {
            return DropDownButton.FindElementSafe(By.ClassName(className)) != null;
        }

        public bool LabelHasClass(string className)
        {
            // Opens the list before looking up the first list-item on the page.
            DropDownButton.Click();
            return _driver.FindElementSafe(By.ClassName("list-item")).HasClass(className);
        }

        public bool OutcomeListHasClass(string className)
        {
            return ControlLayoutElement.FindElementSafe(By.ClassName("SilverbuttonDropdown-list")).HasClass(className);
        }

        public bool IsSuggestionListDisplayed(TimeSpan? timeout = null) => GetDropdownButtonList(timeout) != null;

        public void CloseSuggestionList()
        {
            // With the list hidden this waits the full ten-second default before doing nothing;
            // the button is clicked only when the list is shown.
            if (IsSuggestionListDisplayed())
                DropDownButton.Click();
        }
    }
}
