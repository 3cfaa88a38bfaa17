/*
 * Drives the truth-table rule designer in a browser through Selenium for UI tests. Rows, columns,
 * headers and sample texts are located through CSS or jQuery-style selectors. Counts are polled
 * until they match before they are asserted. A cell is edited by hovering it to reveal its inline
 * edit button, which opens a rule layer; that layer is then filled in and closed. Two index
 * conventions coexist: the nth-child locators and GetCell are one-based within body rows, while
 * the :eq-based methods are zero-based over every row of .tt-table, with header row 0 holding th
 * cells. Most actions return the page for chaining.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.Designers;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.Utilities;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.PageObjects;
using OpenQA.Selenium.Support.UI;
using System;
using System.Linq;
using System.Threading;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;

namespace JaltaTec.UnitTests.Web.Designers.Rule
{
    public class TruthtableDesignerPage : BaseRuleDesignerPage
    {
        [FindsByAttribute(How = How.CssSelector, Using = ".tt-table__col-add-condition .dp-plus-icon")]
        public IWebElement AddConditionLink { get; set; }

        [FindsByAttribute(How = How.CssSelector, Using = ".tt-table__btn-add-row")]
        public IWebElement AddRowLink { get; set; }

        [FindsByAttribute(How = How.CssSelector, Using = "table.tt-table")]
        public IWebElement Grid { get; set; }

        #region Cell selectors

        /// <summary>
        /// CSS nth-child is one-based, so (2, 3) yields ".tt-table__body tr:nth-child(2)
        /// td:nth-child(3) .tt-cell", which is the second body row and third cell.
        /// </summary>
        private By GetLocatorForCell(int rowIndex, int colIndex)
        {
            return By.CssSelector(@".tt-table__body tr:nth-child(" + rowIndex + @") td:nth-child(" + colIndex + @") .tt-cell");
        }

        /// <summary>
        /// nth-child counts every sibling cell in the row, so colIndex is the absolute column
        /// position and not the position among result columns; GetResultCell computes it from the
        /// phrase count.
        /// </summary>
        private By GetLocatorForResultCell(int rowIndex, int colIndex)
        {
            return By.CssSelector(
                @".tt-table__row:nth-child(" + rowIndex + @") .tt-table__col-result:nth-child(" + colIndex + @") .tt-cell");
        }

        /// <summary>
        /// The phrase number is used directly as the nth-child position, so phrase columns are
        /// expected to start at the first cell of the row.
        /// </summary>
        private By GetLocatorForExpectedResultCell(int rowIndex, int colIndex)
        {
            return By.CssSelector(
                @".tt-table__row:nth-child(" + rowIndex + @") .tt-table__col-phrase:nth-child(" + colIndex + @") .tt-cell");
        }

        /// <summary>
        /// These are zero-based anchor positions inside a header cell, passed to
        /// GetLinkAtCellWithText as the a:eq(n) index.
        /// </summary>
        private int VAR_LINK_NUMBER = 1;

        private int VERB_LINK_NUMBER = 2;

        private int VALUE_LINK_NUMBER = 0;

        #endregion

        /// <summary>
        /// Only the id, name and login vary per test; the remaining base-constructor arguments are
        /// fixed for every truth-table designer.
        /// </summary>
        public TruthtableDesignerPage(RemoteWebDriver webDriver, string truthtableId, string name, string userId = "admin@vendor.example", string password = "admin")
            : base(webDriver, truthtableId, name, null, true, 0, "ruleid", userId, password)
        {
        }

        /// <summary>
        /// This only clicks, with no wait afterwards, so follow it with a count check such as
        /// EnsurePhraseCount before using the new column.
        /// </summary>
        public TruthtableDesignerPage AddCondition()
        {
            this.AddConditionLink.Click();

            return this;
        }

        /// <summary>
        /// This only clicks; EnsureRowCount can then wait for the new row to render.
        /// </summary>
        public TruthtableDesignerPage AddRow()
        {
            this.AddRowLink.Click();

            return this;
        }

        /// <summary>
        /// Runs a jQuery count over the whole document rather than just this designer, and polls
        /// until it equals expectedNumber. Convert.ChangeType turns the script's numeric result,
        /// which Selenium returns as a 64-bit integer, into an int. The assertion reports the last
        /// count read; -1 means no count was ever obtained.
        /// </summary>
        public TruthtableDesignerPage EnsureElementNumber(string elementName, int expectedNumber)
        {
            int number = -1;
            WaitableDriver.Until(d =>
            {
                var result = ((IJavaScriptExecutor)d).ExecuteScript($"return $('{elementName}').length");
                number = (int)Convert.ChangeType(result, typeof(int));

                return expectedNumber == number;
            });

            FrameworkUnitTestAssertion.Assert(number == expectedNumber, "There are {0} of {1} instead of expected {2}", number, elementName, expectedNumber);

            return this;
        }

        /// <summary>
        /// Before comparing, each element's text has CR, LF and tab characters removed, runs of
        /// whitespace collapsed, and the result trimmed. For example, "\n  Yes \t" becomes "Yes",
        /// and "A\tB" becomes "AB" because tabs are dropped rather than spaced. The comparison is
        /// then exact. elementText is placed verbatim inside a single-quoted JavaScript literal, so
        /// it must not contain a quote or backslash.
        /// </summary>
        public TruthtableDesignerPage EnsureTTElementWithTextNumber(string elementName, string elementText, int expectedNumber)
        {
            int number = -1;
            WaitableDriver.Until(d =>
            {
                var result = ((IJavaScriptExecutor)d).ExecuteScript($"return $('.tt-table {elementName}').filter(function () {{ return $.trim($(this).text().replace(/\\r?\\n|\\r|\\t/g, '').replace(/\\s+/g, ' ')) === '{elementText}'; }}).length");
                number = (int)Convert.ChangeType(result, typeof(int));

                return expectedNumber == number;
            });

            FrameworkUnitTestAssertion.Assert(number == expectedNumber, "There are {0} of {1} instead of expected {2}", number, elementName, expectedNumber);

            return this;
        }

        /// <summary>
        /// Unlike EnsureElementNumber, this counts through GetTTElementNumber with Selenium's own
        /// CSS engine, scoped under .tt-table inside this page's root. elementName must therefore
        /// be plain CSS, with no jQuery extensions.
        /// </summary>
        public TruthtableDesignerPage EnsureTTElementNumber(string elementName, int expectedNumber)
        {
            int number = -1;

            this.WaitableDriver.Until<bool>((d) =>
            {
                number = this.GetTTElementNumber(elementName);

                return expectedNumber == number;
            });

            FrameworkUnitTestAssertion.Assert(number == expectedNumber, "There are {0} of {1} instead of expected {2}", number, elementName, expectedNumber);

            return this;
        }

        /// <summary>
        /// Waits for the .tt-lock-layer overlay of this designer to become visible; it does not
        /// wait for the overlay to disappear.
        /// </summary>
        public TruthtableDesignerPage WaitExternalDataUpdating()
        {
            WebElementHelper.WaitUntilElementIsVisible(this.WaitableDriver, GetDesignerSelector(this.ruleId) + " .tt-lock-layer");
            return this;
        }

        public TruthtableDesignerPage EnsurePhraseCount(int expectedCount)
        {
            return EnsureTTElementNumber(".tt-header-phrase", expectedCount);
        }

        /// <summary>
        /// Counts .tt-table__row elements. Whether the load-more row carries that class as well
        /// cannot be told from here.
        /// </summary>
        public TruthtableDesignerPage EnsureRowCount(int expectedCount)
        {
            return EnsureTTElementNumber(".tt-table__row", expectedCount);
        }

        /// <summary>
        /// Counts the result cells of the element with id row1, so at least one row must exist;
        /// with no rows the count is 0.
        /// </summary>
        public TruthtableDesignerPage EnsureColCount(int expectedCount)
        {
            return EnsureTTElementNumber("#row1 .tt-table__col-result", expectedCount);
        }

        public TruthtableDesignerPage EnsureHeaderCount(int headerCount)
        {
            return EnsureTTElementNumber(".tt-cell.tt-header-result", headerCount);
        }

        /// <summary>
        /// Uses the same selector as EnsureColCount, counting result cells of row1 rather than
        /// header cells.
        /// </summary>
        public TruthtableDesignerPage EnsureResultCount(int resultCount)
        {
            return EnsureTTElementNumber("#row1 .tt-table__col-result", resultCount);
        }

        /// <summary>
        /// Does not wait: FindElements returns an empty collection when nothing matches, giving 0.
        /// </summary>
        public int GetTTElementNumber(string elementName)
        {
            var rows = By.CssSelector(".tt-table " + elementName).FindElements(rootElement);
            return rows.Count();
        }

        /// <summary>
        /// Both arguments are one-based nth-child positions. Selenium's FindElement throws when the
        /// cell is absent rather than returning null.
        /// </summary>
        public IWebElement GetPhraseExpectedResultCell(int rowNumber, int phraseNumber)
        {
            var expansionContent = this.GetLocatorForExpectedResultCell(rowNumber, phraseNumber)
                .FindElement(rootElement);

            return expansionContent;

        }

        public IWebElement GetCell(int rowIndex, int colIndex)
        {
            return this.rootElement.FindElementSafe(this.GetLocatorForCell(rowIndex, colIndex));
        }

        public TruthtableDesignerPage EnsurePhraseExpectedValue(int rowNumber, int phraseNumber, string expectedValue)
        {
            FrameworkUnitTestAssertion.AssertEqual(this.GetPhraseExpectedResultCell(rowNumber, phraseNumber).Text.Trim(), expectedValue);
            return this;
        }

        /// <summary>
        /// The absolute column is the live phrase count plus one extra column plus resultNumber.
        /// For example, with 3 phrases and resultNumber 1 the cell is nth-child(5). Because the
        /// phrase count is read on each call, adding a condition shifts the result columns
        /// automatically.
        /// </summary>
        public IWebElement GetResultCell(int rowNumber, int resultNumber)
        {
            var phraseCount = GetTTElementNumber(".tt-header-phrase");
            var margin = 1;
            var expansionContent = this.GetLocatorForResultCell(rowNumber, phraseCount + margin + resultNumber)
                .FindElement(rootElement);

            return expansionContent;

        }

        /// <summary>
        /// Compares the trimmed cell text for exact equality with expectedResult.
        /// </summary>
        public TruthtableDesignerPage EnsureResultValue(int rowNumber, int resultNumber, string expectedResult)
        {
            FrameworkUnitTestAssertion.AssertEqual(this.GetResultCell(rowNumber, resultNumber).Text.Trim(), expectedResult);
            return this;
        }

        /// <summary>
        /// The sample text is the trimmed text of the evaluation-container element inside the
        /// phrase's expected-result cell.
        /// </summary>
        public string GetSampleTextForCell(int rowNumber, int phraseNumber)
        {
            var cell = this.GetPhraseExpectedResultCell(rowNumber, phraseNumber);

            return cell.FindElement(By.ClassName("evaluation-container")).Text.Trim();
        }

        public TruthtableDesignerPage EnsureSampleTextForCell(int rowNumber, int phraseNumber, string expectedText)
        {
            FrameworkUnitTestAssertion.AssertEqual(this.GetSampleTextForCell(rowNumber, phraseNumber), expectedText);
            return this;
        }

        /// <summary>
        /// Looks for the lock-layer link across the whole page rather than within this designer's
        /// selector.
        /// </summary>
        public TruthtableDesignerPage EditExternalData()
        {
            WebElementHelper.FindElementAndClickOnIt(this.WaitableDriver, _driver, ".tt-lock-layer a.add-new", "Edit Report link is not found on designer dialog");

            return this;
        }

        /// <summary>
        /// The load-more button shares the .tt-table__btn-add-row class with AddRowLink. The
        /// .tt-table__loadmore-row ancestor and the designer selector narrow the match to the right
        /// button.
        /// </summary>
        public TruthtableDesignerPage LoadMore()
        {
            WebElementHelper.FindElementAndClickOnIt(this.WaitableDriver, _driver, GetDesignerSelector(this.ruleId) + " .tt-table__loadmore-row .tt-table__btn-add-row", "LoadMore button is not found on designer dialog");

            return this;
        }

        #region Result Cells common
        /// <summary>
        /// Delegates to SetBoolConstantToCell, so rowIndex and colIndex are zero-based :eq
        /// positions over all table rows.
        /// </summary>
        internal TruthtableDesignerPage SpecifyBooleanResultCell(int rowIndex, int colIndex, bool value, string expectedCurrentText = null)
        {
            this.SetBoolConstantToCell(rowIndex, colIndex, 0, "Specified Outcome Data", value, expectedCurrentText, "check__constant");
            return this;
        }

        /// <summary>
        /// The current label's length is read first and handed to KeyboardUtilities.SendClearInput
        /// so the old text can be cleared before typing. For example, label "abc" gives 3. The
        /// fixed one-second sleeps let the editor react between steps. Clicking outside commits the
        /// edit. Row and column are one-based because GetCell is used.
        /// </summary>
        internal TruthtableDesignerPage SetIntersectionValue(int rowIndex, int colIndex, string value, string intersectionTextValueToAssert = null)
        {
            var cell = this.GetCell(rowIndex, colIndex);
            var labelLenth = this.WaitableDriver.GetElementByCssSelector(cell, ".mrd-editable-value", true).Text.Length;
            cell.Click();

            var keyboard = new Actions(_driver);

            KeyboardUtilities.SendClearInput(keyboard, labelLenth);
            Thread.Sleep(TimeSpan.FromSeconds(1));

            keyboard.SendKeys(value)
                .Build().Perform();
            Thread.Sleep(TimeSpan.FromSeconds(1));

            MouseUtilities.ClickOutside(_driver);
            Thread.Sleep(TimeSpan.FromSeconds(1));

            if (intersectionTextValueToAssert != null) this.AssertIntersectionValue(rowIndex, colIndex, intersectionTextValueToAssert);

            return this;
        }

        /// <summary>
        /// Uses a substring check, so an expected "1" also passes for a label reading "10".
        /// </summary>
        private void AssertIntersectionValue(int rowIndex, int colIndex, string value)
        {
            var label = this.GetCell(rowIndex, colIndex).FindElement(By.CssSelector(".mrd-editable-value"));
            FrameworkUnitTestAssertion.Assert(label.Text.Contains(value), "Wrong Intersection Value");
        }

        /// <summary>
        /// The type is chosen from the opened menu with a jQuery :contains match, so a type name
        /// that is a substring of another may select the first matching entry. WaitReloading
        /// follows each step that changes the layer.
        /// </summary>
        internal TruthtableDesignerPage SetIntersectionConstantType(int rowIndex, int colIndex, string typeName)
        {
            var layer = OpenRuleLayerForCell(rowIndex, colIndex);
            DesignerTestHelper.WaitReloading(_driver);

            this.WaitableDriver.GetElementByCssSelector(layer, ".mapping-type-selector__type", true).Click();
            var menu = this.WaitableDriver.GetElementByCssSelector(".menu-container", false);
            this.WaitableDriver.GetElementByCssSelector(menu, $"span:contains('{typeName}')", true).Click();
            DesignerTestHelper.WaitReloading(_driver);
            this.CloseLayer();
            DesignerTestHelper.WaitReloading(_driver);
            return this;
        }

        /// <summary>
        /// The date is written to the "Value" property of a property grid bound to the opened rule
        /// layer. The optional check is the same substring assertion used for text values.
        /// </summary>
        internal TruthtableDesignerPage SetIntersectionDateTimeValue(int rowIndex, int colIndex, DateTime value, string cellValueToAssert = null)
        {
            var layer = OpenRuleLayerForCell(rowIndex, colIndex);

            BasePropertyGrid intersectionPropertyGrid = new BasePropertyGrid(this, layer);
            intersectionPropertyGrid.SetDateTime("Value", value);
            DesignerTestHelper.WaitReloading(_driver);
            this.CloseLayer();
            DesignerTestHelper.WaitReloading(_driver);
            if (cellValueToAssert != null) this.AssertIntersectionValue(rowIndex, colIndex, cellValueToAssert);
            return this;
        }

        /// <summary>
        /// The inline edit button appears only on hover, which is why hovering comes first and a
        /// one-second pause follows before the click. The rule layer it opens is returned for the
        /// caller to fill in.
        /// </summary>
        private IWebElement OpenRuleLayerForCell(int rowIndex, int colIndex)
        {
            var cell = this.GetCell(rowIndex, colIndex);
            cell.Hover();
            Thread.Sleep(1000);
            this.WaitableDriver.GetElementByCssSelector(cell, ".tt-inline-edit-button", false).Click();
            DesignerTestHelper.WaitReloading(_driver);

            var layer = this.GetRuleBuilderLayer();
            return layer;
        }
        #endregion

        #region  Boolean Specified Outcome Data

        /// <summary>
        /// Same flow as SpecifyBooleanResultCell, with the "Value" property name and the default
        /// check__constant editor.
        /// </summary>
        internal TruthtableDesignerPage SpecifyBooleanValueCell(int rowIndex, int colIndex, bool value, string expectedCurrentText = null)
        {
            this.SetBoolConstantToCell(rowIndex, colIndex, 0, "Value", value, expectedCurrentText);
            return this;
        }

        /// <summary>
        /// Hover and click are retried inside the wait, and any exception counts as a failed
        /// attempt. Once the layer is open, it switches to "Constant", clears the null marker if
        /// present, sets the checkbox editor named by dataType to value, and closes the layer.
        /// rowIndex and colIndex are zero-based :eq positions that include the header row.
        /// </summary>
        public TruthtableDesignerPage SetBoolConstantToCell
            (int rowIndex, int colIndex, int linkIndex, string propertyName, bool value, string expectedCurrentText = null, string dataType = "check__constant")
        {
            this.WaitableDriver.Until<bool>(p =>
            {
                try
                {
                    var cell = this.WaitableDriver.GetElementByCssSelector(rootElement, $".tt-table tr:eq({rowIndex}) td:eq({colIndex})");
                    var act = new Actions(_driver);
                    act.MoveToElement(cell)
                       .Build()
                       .Perform();
                    Thread.Sleep(1000);
                    this.WaitableDriver.GetElementByCssSelector(cell, ".tt-inline-edit-button:visible").Click();
                    return true;
                }
                catch { return false; }
            });

            WebElementHelper.SelectCommonDropdownItem(this.WaitableDriver, "Constant", this.WaitableDriver.GetElementByCssSelector(".rule-layer:visible"));
            RemoveNullBtn();
            WebElementHelper.CheckPropertyEditorCheckBox(this.WaitableDriver, this.WaitableDriver.GetElementByCssSelector(".rule-layer:visible"), dataType, value, null);
            this.CloseLayer();

            return this;
        }

        /// <summary>
        /// Uses a separate waitable driver built with a timeout argument of 5 for this optional
        /// lookup, and clicks the null marker only when the lookup returns one.
        /// </summary>
        private void RemoveNullBtn()
        {
            var nullBtn = WebDriverExtender.GetElementByCssSelector(WebTestsHelper.GetWaitableDriver(_driver, 5), ".rule-layer:visible .null");

            if (nullBtn != null)
            {
                var act = new Actions(_driver);
                act.Click(nullBtn)
                   .Build()
                   .Perform();
            }
        }
        #endregion
      
        /// <summary>
        /// Any exception or a missing add button makes the wait retry, clicking again on the next
        /// attempt. The dialog found by title is then filled in by SetUpOutputType, and the page
        /// waits for reloading.
        /// </summary>
        internal BaseRuleDesignerPage AddOutputData(string name, string type)
        {
            IWebElement dialog = null;

            this.WaitableDriver.Until<bool>(d =>
            {
                try
                {
                  
                    var addOutputButton = WebDriverExtender.GetElementByCssSelector(WaitableDriver, this.rootElement,
                        ".tt-cell.tt_add_outcome_cell.dp-plus-icon");
                    if (addOutputButton == null) return false;
                    addOutputButton.Click();
                    dialog = WebElementHelper.GetDialogByTitle(this.WaitableDriver, "Add Output Data", true);
                }
                catch { return false; }
                return true;
            });

            this.SetUpOutputType(name, type, dialog, false);

            DesignerTestHelper.WaitReloading(_driver);

            return this;
        }

        /// <summary>
        /// Unlike the ".rule-layer:visible" lookups used elsewhere, this takes the .rule-layer
        /// match without a visibility filter.
        /// </summary>
        internal override IWebElement GetRuleBuilderLayer()
        {
            var layer = this.FindElementByCss(".rule-layer");
            return layer;
        }

        /// <summary>
        /// Follows the same hover, edit and Constant steps as the boolean version, but with no
        /// pause after hovering. The text input is addressed by resultName + "__constant". If its
        /// value differs, the caret goes Home and one Delete is sent per existing character before
        /// typing. For example, current "abc" and target "xy" gives Home, three Deletes, then "xy".
        /// A value that already matches is left untouched.
        /// </summary>
        internal TruthtableDesignerPage SpecifyResultCellStringValue(string resultName, int rowIndex, int colIndex, string value, string currentText = "[ignore]")
        {

            this.WaitableDriver.Until<bool>(p =>
            {
                try
                {
                    var cell = WebDriverExtender.GetElementByCssSelector(WaitableDriver, this.rootElement, $".tt-table tr:eq({rowIndex}) td:eq({colIndex})");
                    var act = new Actions(_driver);
                    act.MoveToElement(cell)
                       .Build()
                       .Perform();
               

                    this.WaitableDriver.GetElementByCssSelector(cell, ".tt-inline-edit-button:visible").Click();
                }
                catch { return false; }
                return true;
            });

            

            WebElementHelper.SelectCommonDropdownItem(this.WaitableDriver, "Constant", this.WaitableDriver.GetElementByCssSelector(".rule-layer:visible"));

            var IsNull = WebDriverExtender.GetElementByCssSelector(WebTestsHelper.GetWaitableDriver(_driver, 5), ".rule-layer:visible label.null");
            if (IsNull == null)
            {
                //Already Set Value
            }
            else
            {
                IsNull.Click();
            }
            var inputEditor = WebElementHelper.GetPropertyEditorTextInput(WaitableDriver, this.GetRuleBuilderLayer(), resultName + "__constant");
           if (inputEditor.GetAttribute("value") != value)
            {
                if (!string.IsNullOrEmpty(inputEditor.GetAttribute("value")))
                {
                    WebElementHelper.SendKeysToPropertyEditorTextBox(WaitableDriver, this.GetRuleBuilderLayer(), resultName + "__constant", new[] { Keys.Home }.Concat(inputEditor.GetAttribute("value").Select(v => Keys.Delete)).ToArray());
                }
                WebElementHelper.SendKeysToPropertyEditorTextBox(WaitableDriver, this.GetRuleBuilderLayer(), resultName + "__constant", new[] { value });

            }
            this.CloseLayer();

            return this;
        }

        /// <summary>
        /// Passes when either a label or an editable-value element in the zero-based :eq cell
        /// contains text as a substring. Both lookups use the waitable driver built with the
        /// timeout argument 5.
        /// </summary>
        internal TruthtableDesignerPage EnsureLinkAtCellHasText(int rowIndex, int colIndex, int linkNumber, string text, bool isHeader = false)
        {
            bool IsSelected;
            if (WebDriverExtender.GetElementByCssSelector(WebTestsHelper.GetWaitableDriver(_driver, 5), rootElement, $".tt-table tr:eq({rowIndex}) td:eq({colIndex}) label:contains({text})") != null ||
                WebDriverExtender.GetElementByCssSelector(WebTestsHelper.GetWaitableDriver(_driver, 5), rootElement, $".tt-table tr:eq({rowIndex}) td:eq({colIndex}) .mrd-editable-value:contains({text})") != null
                ){IsSelected = true;}else{ IsSelected=false; }
            FrameworkUnitTestAssertion.Assert(IsSelected, "Text not found");
            return this;
        }

        /// <summary>
        /// The output is found by a substring match on its header link. After the remove icon is
        /// used, a half-second pause lets the page update.
        /// </summary>
        internal TruthtableDesignerPage DeleteOutputCells(string name)
        {
            var link = this.WaitableDriver.GetElementByCssSelector(rootElement,
                       ".tt-cell.tt-header-result a:contains('" + name + "')", true);
            this.DeleteOutput(link, ".tt-result-icon.tt-result-remove:visible");
            Thread.Sleep(500); // Wait For Page To change
            return this;
        }

        #region Add Column
        /// <summary>
        /// Polls for the linkNumber-th anchor, zero-based, in the th or td cell at the :eq
        /// position. The wait ends once the anchor is found and its text equals assertText, or once
        /// it is found at all when assertText is null. A stale element inside the poll counts as a
        /// retry. A stale element during the final assertions re-runs the whole lookup recursively.
        /// </summary>
        private IWebElement GetLinkAtCellWithText(int rowIndex, int colIndex, int linkNumber, string assertText, bool isHeader = false)
        {
            IWebElement link = null;

            try
            {
                var columnElementName = isHeader ? "th" : "td";

                this.WaitableDriver.Until<bool>(d =>
                {
                    try
                    {
                        link = this.WaitableDriver.GetElementByCssSelector(rootElement,
                           $".tt-table tr:eq({rowIndex}) {columnElementName}:eq({colIndex}) a:eq({linkNumber})");

                        if (link != null)
                        {
                            return assertText == null || string.Equals(link.Text, assertText);
                        }
                    }
                    catch (StaleElementReferenceException)
                    {
                        return false;
                    }
                    return false;

                });

                if (assertText != null)
                {
                    FrameworkUnitTestAssertion.AssertNotNull(link, "Cell [{0}, {1}] has text '{2}' instead of expected '{3}'", rowIndex, colIndex, link.Text, assertText);
                    FrameworkUnitTestAssertion.Assert(string.Equals(link.Text, assertText),
                        "Cell's link [{0}, {1}, {2}] has text '{3}' instead of expected '{4}'", rowIndex, colIndex, linkNumber, link.Text, assertText);
                }

                return link;
            }
            catch (StaleElementReferenceException e)
            {
                return this.GetLinkAtCellWithText(rowIndex, colIndex, linkNumber, assertText, isHeader);
            }
        }
        #endregion
     
        /// <summary>
        /// The outer wait ends only when the lambda returns a non-null element. A missing add
        /// button returns null and repeats the whole sequence. Hovering "Run Flow" exposes the
        /// "Pick" option, which opens the "Pick Entity" dialog. There the flow header is clicked
        /// and OK pressed, retrying until neither step throws.
        /// </summary>
        internal void AddAction(int rowIndex, int colIndex, string flowName)
        {
            IWebElement dialog = null;
            this.WaitableDriver.Until(d =>
            {
                var cell = this.WaitableDriver.GetElementByCssSelector(rootElement,
                     $".tt-table tr:eq({rowIndex}) td:eq({colIndex})");
                var addActionButton = this.WaitableDriver.GetElementByCssSelector(cell, ".outcome-action-list__add");

                if (addActionButton == null) return null;

                addActionButton.Click();

                //select Action radion button pick
                var btn = this.WaitableDriver.GetElementByCssSelector("span.Action-text-center:contains('Run Flow'):visible", true);
                var act = new Actions(_driver);
                act.MoveToElement(btn)
                   .Build()
                   .Perform();

                var pickRadio = this.WaitableDriver.GetElementByCssSelector("span.Action-text-center:contains('Pick'):visible", true);
                pickRadio.Click();

                // Wait till the dialog appears.
                dialog = WebElementHelper.GetDialogByTitle(this.WaitableDriver, "Pick Entity", true);

                this.WaitableDriver.Until<bool>(p =>
                {
                    try
                    {
                        var flow = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".header span:contains('" + flowName + "'):visible", true);
                        flow.Click();
                        var okButton = this.WaitableDriver.GetElementByCssSelector(dialog, "#btnOk", true);
                        okButton.Click();
                    }
                    catch { return false; }
                    return true;

                });
                return dialog;
             });
        }

        /// <summary>
        /// Fails when the zero-based :eq cell has no displayed checkbox. Otherwise the checkbox's
        /// checked state must equal value.
        /// </summary>
        public void AssertBoolCellValue(int rowIndex, int colIndex, bool value)
        {
            var cell = this.WaitableDriver.GetElementByCssSelector(rootElement,
                            $".tt-table tr:eq({rowIndex}) td:eq({colIndex})");

           var checkbox = cell.FindElementSafe(By.CssSelector("input[type='checkbox']"));

            if (checkbox == null || !checkbox.Displayed) FrameworkUnitTestAssertion.AssertAlways($"Checkbox is not displayed in the cell with rowIndex: {rowIndex} and colIndex: {colIndex}");

            FrameworkUnitTestAssertion.AssertEqual(checkbox.Selected, value, $"Checkbox value does not matched in the cell with rowIndex: {rowIndex} and colIndex: {colIndex}. Expected value: {value} and actual value: {checkbox.Selected}");
        }

        /// <summary>
        /// Works on header row 0 (th cells). The variable link is set to "check" and re-read until
        /// it shows that text before the verb link is clicked and set to "Is". The last lookup
        /// waits until the verb link is present again after the layer closes.
        /// </summary>
        internal TruthtableDesignerPage BuildSimpleColumn(int colIndex)
        {
            this.DoSafeFromStaling(() =>
            {
                this.GetLinkAtCellWithText(0, colIndex, this.VAR_LINK_NUMBER, null, true).Click();
            });

            var varLayer = this.GetRuleBuilderLayer();
            var w = new SequentialPicker(this, varLayer);
            w.SelectSequence("check");
            this.CloseLayer();

            this.GetLinkAtCellWithText(0, colIndex, this.VAR_LINK_NUMBER, "check", true);

            this.GetLinkAtCellWithText(0, colIndex, this.VERB_LINK_NUMBER, null, true).Click();
            this.SelectVerb("Is");
            this.CloseLayer();
            this.GetLinkAtCellWithText(0, colIndex, this.VERB_LINK_NUMBER, null, true);

            return this;
        }

        /// <summary>
        /// Opens the unit-test page, sets the named boolean input, and runs the truth table. The
        /// debugger page returned can then be checked with EnsureDebugResult.
        /// </summary>
        internal TruthTableDebuggerPage RunDebuggerWithBooleanInput(string boolInputName, bool boolInputValue)
        {
            var utp = OpenUnitTestsPage();
            utp.InputCheckBox(boolInputName, boolInputValue);
            return utp.RunTruthTable(null);
        }
    }
}
