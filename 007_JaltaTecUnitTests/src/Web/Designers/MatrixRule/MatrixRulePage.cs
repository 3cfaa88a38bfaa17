/*
 * Page model for one matrix rule designer dialog, used by the Selenium tests. A page is either
 * opened by URL for a known rule id or attached to a designer already on screen. In both cases
 * rootElement is bound to the designer picked by order, so later lookups stay inside that dialog.
 * The public actions return the page for chaining; most of them find elements through
 * WaitableDriver, click, and wait for the designer to finish reloading before the next step.
 * Intersection lookups go through GetIntersections, which reads them afresh each time, and the
 * checks compare cell text or background colour with expected values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using JaltaTec.UnitTests.Web.Designers;
using JaltaTec.UnitTests.Web.Designers.Flow;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.Utilities;
using TorveNor;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.Utilities.FrameworkUnitTests;
using Welnotec.Components;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Designers.MatrixRule
{
    public class MatrixRulePage : BaseDesignerPage
    {
        private readonly string ruleId;
        private readonly string ruleName;
        /// <summary>
        /// Zero-based position of this page's designer among the .mrd-designer elements; it picks
        /// which designer every lookup is scoped to.
        /// </summary>
        private readonly int order;
        /// <summary>
        /// CSS nth-child counts from 1, hence the +1: order 0 selects .mrd-designer:nth-child(1).
        /// nth-child counts among all siblings, not only designers.
        /// </summary>
        private By GetDesignerLocator() => By.CssSelector($".mrd-designer:nth-child({order + 1})");
        public const string MRD_DESIGNER_FOLDER_ID = "348821f7-4666-11e9-9e8a-2016d8b5209f";

        /// <summary>
        /// The relative URL always carries the folder id, pageName, the rule id and action=edit.
        /// sampleId is appended only when it is non-empty; for example, sampleId s1 adds
        /// &amp;sampleId=s1 just before &amp;action=edit.
        /// </summary>
        public MatrixRulePage(RemoteWebDriver driver, string ruleId, string ruleName, string sampleId = null, bool openByUrl = true, int order = 0) 
            : base(driver, $"?FolderId={MRD_DESIGNER_FOLDER_ID}&pageName=Tiles&matrixRuleId={ruleId}{(string.IsNullOrEmpty(sampleId) ? "" : $"&sampleId={sampleId}")}&action=edit", openByUrl, "admin@company.example", "PASSWORD_PLACEHOLDER")
        {
            this.ruleId = ruleId;
            this.ruleName = ruleName;
            this.order = order;

            // Runs the designer-lock skip and waits for reloading before binding rootElement,
            // which every later lookup is scoped to.
            DesignerTestHelper.SkipDesignerLock(driver, order);
            DesignerTestHelper.WaitReloading(driver);
            rootElement = GetDesignerDialog(GetDesignerLocator());
        }

        /// <summary>
        /// Attaches to a designer already on screen, such as one opened from a flow, without
        /// navigating. The rule id and name are read from the page instead of being passed in.
        /// </summary>
        public MatrixRulePage(RemoteWebDriver driver, int order = 0) 
            : base(driver)
        {
            this.order = order;
            // Waits for the designer element at this order before reading its data-matrixruleid
            // attribute and header text.
            var designerHolder = WaitableDriver.UntilWithoutTimeout(dr=>dr.FindElementSafe(GetDesignerLocator()));
            ruleId = designerHolder.GetAttribute("data-matrixruleid");
            ruleName = designerHolder.FindElement(By.ClassName("designer-header-text")).Text;
            rootElement = GetDesignerDialog(GetDesignerLocator());
        }

        public IWebDriver GetDriver() => _driver;

        internal MatrixRulePage SetUpOutputType(string outputType)
        {
            // The whole open-and-pick sequence runs inside Until. When the Output Data category is
            // not yet present, the lambda returns false and the wait tries again from the start.
            WaitableDriver.Until(d => 
            {
                var ruleTypeCategory = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, "div[data-path*='Output Data']", false);
                if (ruleTypeCategory == null) return false;

                // The category is clicked only when its class contains collapsNodeCategory;
                // otherwise the combobox inside it is used as found.
                var isRuleTypeOpen = ruleTypeCategory.GetAttribute("class").Contains("collapsNodeCategory");
                if (isRuleTypeOpen)
                    ruleTypeCategory.Click();
                
                var ruleTypeCategoryEditor = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ruleTypeCategory, ".dp-combobox", true);
                WebDriverExtender.GetElementByCssSelector(WaitableDriver, ruleTypeCategoryEditor, ".arrow-down", false).Click();
                var openTypesForSelection = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".jstree-epick-dropdown", true);
                // The combobox is opened by its arrow, and the dropdown option chosen is the span
                // whose text contains the requested type name, such as Int32 or Date Time.
                var ruleTypeOption = WebDriverExtender.GetElementByCssSelector(WaitableDriver, openTypesForSelection, $"span:contains('{outputType}')", false);
                ruleTypeOption.Click();
                return true;
            });
            // Waits for the reload so that callers reading intersections next see the page after
            // the type change has been applied.
            DesignerTestHelper.WaitReloading(_driver);
            return this;
        }

        internal MatrixRulePage TestIntersectionsOnValidValues()
        {
            // GetIntersections already waits for at least one intersection, so the count check
            // here passes whenever it is reached. Each element is then passed to
            // TestIntersectionOnValidValue.
            WaitableDriver.Until(d =>
            {
                var intersections = GetIntersections().ToList();
                FrameworkUnitTestAssertion.Assert(intersections.Count > 0, "Intersection not found");
                intersections.ForEach(TestIntersectionOnValidValue);
                return true;
            });

            return this;
        }
        
        /// <summary>
        /// Opens the intersection's editor, picks the menu entry whose text contains typeName, then
        /// closes the dialog with #btnClose. It waits for reloading both after the pick and after
        /// the close before returning.
        /// </summary>
        internal MatrixRulePage SetIntersectionConstantType(string typeName, int intersectionNumber = 0)
        {
            var intersectionEditor = OpenIntersectionEditorDialog(intersectionNumber);
            
            var typeSelectorHolder = WebDriverExtender.GetElementByCssSelector(WaitableDriver, intersectionEditor, ".mapping-type-selector__type", true);
            typeSelectorHolder.Click();
            var typeSelector = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".menu-container", false);
            
            var constantSelector = WebDriverExtender.GetElementByCssSelector(WaitableDriver, typeSelector, $"span:contains('{typeName}')", true);
            constantSelector.Click();
            
            DesignerTestHelper.WaitReloading(_driver);
            
            var closeButton = WebDriverExtender.GetElementByCssSelector(WaitableDriver, intersectionEditor, "#btnClose", true);
            closeButton.Click();
            
            DesignerTestHelper.WaitReloading(_driver);

            return this;
        }

        /// <summary>
        /// Re-reads the intersections and checks that the .mrd-editable-value text of the one at
        /// intersectionNumber contains value. This is a substring test, so 1/1/2008 5:20 also
        /// matches text that has more after it.
        /// </summary>
        private void AssertIntersectionValue(int intersectionNumber, string value)
        {
            var intersections = GetIntersections().ToList() ;
            var valueHolder = WebDriverExtender.GetElementByCssSelector(WaitableDriver, intersections[intersectionNumber], ".mrd-editable-value", true);
            FrameworkUnitTestAssertion.Assert(valueHolder.Text.Contains(value), "Wrong Intersection Value");
        }

        /// <summary>
        /// The date-time is written into the Value property of the Edit Intersection property grid,
        /// using en-US culture and the default TimeFormats. The cell is checked afterwards only
        /// when an expected text is given.
        /// </summary>
        internal MatrixRulePage SetIntersectionDateTimeValue(int intersectionNumber, System.DateTime value, string intersectionValueToAssert = null)
        {
            var intersectionEditor = OpenIntersectionEditorDialog(intersectionNumber);
            var propertyGridUtilities = new PropertyGridDialog(this, "Edit Intersection", true, true);
            propertyGridUtilities.IsColumnPropertyEditorDialog = true;
            
            PropertyGridUtilities.SetDateTime(propertyGridUtilities.PropertyGrid, "Value", value, "en-US", default(TimeFormats));

            DesignerTestHelper.WaitReloading(_driver);
            
            var closeButton = WebDriverExtender.GetElementByCssSelector(WaitableDriver, intersectionEditor, "#btnClose", true);
            closeButton.Click();
            
            DesignerTestHelper.WaitReloading(_driver);

            if(intersectionValueToAssert != null)
                AssertIntersectionValue(intersectionNumber, intersectionValueToAssert);
            
            return this;
        }

        internal MatrixRulePage SetIntersectionInlineValue(int intersectionNumber, string value, string intersectionTextValue = null)
        {
            // Clicks the cell, then types with Actions.SendKeys, which has no target element and
            // so sends the keys to whatever element has focus. Fixed one-second pauses separate
            // the click, the typing and the commit.
            var intersections = GetIntersections().ToList();
            var intersection = intersections[intersectionNumber];
            intersection.Click();
            Thread.Sleep(TimeSpan.FromSeconds(1));
            var actions = new Actions(_driver);
            actions.SendKeys(value).Build().Perform();
            Thread.Sleep(TimeSpan.FromSeconds(1));
            // Clicking away from the cell moves focus out of the inline editor, which commits the
            // typed value.
            MouseUtilities.ClickOutside(_driver);
            Thread.Sleep(TimeSpan.FromSeconds(1));
            
            if(intersectionTextValue != null)
                AssertIntersectionValue(intersectionNumber, intersectionTextValue);
            return this;
        }

        /// <summary>
        /// Reads the first two rows by number from the sample-set table and hands each to
        /// evaluateRow. That method uses the row's label to choose between trueCount and
        /// falseCount, so the order of the True and False rows does not matter despite the variable
        /// names.
        /// </summary>
        internal MatrixRulePage EvaluateSampleSet(int? trueCount = null, int? falseCount = null)
        {
            var sampleTable = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".dp-sampleset-table", false);
            var falseRow = WebDriverExtender.GetElementByCssSelectorAndNumber(WaitableDriver, sampleTable, "tr", 1, false);
            evaluateRow(trueCount, falseCount, falseRow);
            var trueRow = WebDriverExtender.GetElementByCssSelectorAndNumber(WaitableDriver, sampleTable, "tr", 2, false);
            evaluateRow(trueCount, falseCount, trueRow);
            return this;
        }
        
        /// <summary>
        /// Compares the count cell of a row labelled False or True with the matching expected
        /// count. A null expectation counts as 0, and a row with any other label is not checked.
        /// For example, with counts 48 and 154, the True row must read 48.
        /// </summary>
        private void evaluateRow(int? trueCount, int? falseCount, IWebElement row)
        {
            var type = WebDriverExtender.GetElementByCssSelectorAndNumber(WaitableDriver, row, "td", 1, false).Text;
            if (type == "False")
            {
                // Convert.ToInt32 throws if the count cell text is not a whole number, which fails
                // the test with an exception rather than through the assertion.
                int value = Convert.ToInt32(WebDriverExtender.GetElementByCssSelector(WaitableDriver, row, ".dp-sampleset-table__cell.dp-sampleset-table__cell--count", false).Text);
                FrameworkUnitTestAssertion.Assert(value == falseCount.GetValueOrDefault(), "wrong false count");
            }
            else if (type == "True")
            {
                int value = Convert.ToInt32(WebDriverExtender.GetElementByCssSelector(WaitableDriver, row, ".dp-sampleset-table__cell.dp-sampleset-table__cell--count", false).Text);
                FrameworkUnitTestAssertion.Assert(value == trueCount.GetValueOrDefault(), "wrong true count");
            }
        }

        /// <summary>
        /// Moves the pointer over the chosen intersection and pauses before looking for its
        /// .mrd-button. It then clicks the button, waits for the reload, and returns the Edit
        /// Intersection dialog so callers can find its close button.
        /// </summary>
        private IWebElement OpenIntersectionEditorDialog(int intersectionNumber = 0)
        {
            var intersections = GetIntersections().ToList();

            new Actions(_driver).MoveToElement(intersections[intersectionNumber]).Build().Perform();
            Thread.Sleep(1000);
            
            var intersectionEditor = WebDriverExtender.GetElementByCssSelector(WaitableDriver, intersections[intersectionNumber], ".mrd-button", false);

            intersectionEditor.Click();
            //wait to reload dialog
            DesignerTestHelper.WaitReloading(_driver);
            return WebElementHelper.GetDialogByTitle(WaitableDriver, "Edit Intersection", true);
        }

        /// <summary>
        /// Polls until rootElement contains at least one .mrd-intersection element and returns the
        /// list found on that pass. Each call takes a fresh snapshot, so callers index into the
        /// order the page currently shows.
        /// </summary>
        internal IEnumerable<IWebElement> GetIntersections()
        {
            var webElements = new List<IWebElement>();
            WaitableDriver.Until(d => 
            {
                webElements = rootElement.FindElements(By.ClassName("mrd-intersection")).ToList();
                if (webElements == null || webElements.Count == 0) return false;
                return true;
            });

            return webElements;
        }

        /// <summary>
        /// Reads the textContent of the cell's editable value. If that lookup throws, the value
        /// stays the empty string, and only the exact text [null] fails the assertion.
        /// </summary>
        private void TestIntersectionOnValidValue(IWebElement element)
        {
            var defaultValue = "";
            try
            {
                defaultValue = element.FindElement(By.ClassName($"mrd-editable-value")).GetAttribute("textContent");
            }
            catch
            {
                
            }

            FrameworkUnitTestAssertion.Assert(defaultValue != "[null]", "Error to get default value");
        }

        /// <summary>
        /// Tree [One Axis] and Matrix [Two Axis] are matched against the itemvalue attribute of the
        /// dropdown items. The tests expect 2 and 4 intersections respectively after these calls.
        /// </summary>
        internal MatrixRulePage SetOneAxis()
        {
            SetAxis("Tree [One Axis]");
            return this;
        }

        internal MatrixRulePage SetTwoAxis()
        {
            SetAxis("Matrix [Two Axis]");
            return this;
        }

        private void SetAxis(string name)
        {
            // Uses the same retry pattern as SetUpOutputType. It returns false while the Rule Type
            // category is missing, clicks the category when it is marked collapsNodeCategory,
            // opens the dropdown, and picks the visible item whose itemvalue contains name.
            WaitableDriver.Until(d =>
            {
                var axisCategory = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, "div[data-label*='Rule Type']", false);
                if (axisCategory == null) return false;

                var isAxisTypeOpen = axisCategory.GetAttribute("class").Contains("collapsNodeCategory");
                if (isAxisTypeOpen)
                    axisCategory.Click();
                
                var axisTypeCategoryEditor = WebDriverExtender.GetElementByCssSelector(WaitableDriver, axisCategory, ".common_combo_editor", false);
                axisTypeCategoryEditor.FindElement(By.ClassName("common-dropdown-Arrow")).Click();
           
                var axisTypeOption = WebDriverExtender.GetElementByCssSelector(WaitableDriver, $"li[itemvalue*='{name}']:visible", false);
                axisTypeOption.Click();
                
                //wait to start axis rebuild
                Thread.Sleep(TimeSpan.FromSeconds(1));
                return true;
            });
        }

        /// <summary>
        /// Picks the sample at sampleNumber in the given set, then checks that the intersection at
        /// index intersectionShouldBeTrue is highlighted. For example, EvaluateSampleTest(id, 0, 6)
        /// needs intersection 6 to be non-white once sample 0 is picked.
        /// </summary>
        internal MatrixRulePage EvaluateSampleTest(string samplesetId, int sampleNumber, int intersectionShouldBeTrue = 0)
        {
            PickSample(samplesetId, (uint)sampleNumber, true);
            var intersections = GetIntersections().ToList();
            FrameworkUnitTestAssertion.Assert(IntersectionIsTrue(intersections[intersectionShouldBeTrue]), "Wrong sample value");
            return this;
        }

        /// <summary>
        /// An intersection counts as true when its computed background colour is anything other
        /// than opaque white, rgba(255, 255, 255, 1).
        /// </summary>
        private bool IntersectionIsTrue(IWebElement intersectionHolder) => intersectionHolder.GetCssValue("background-color") != "rgba(255, 255, 255, 1)";

        internal MatrixRulePage OpenDebugDialog()
        {
            // Clicks the Debug label in the designer's header menu. RunDebug then looks for the
            // visible debugger window this opens.
            var menu = WebDriverExtender.GetElementByCssSelector(WaitableDriver, rootElement, ".menu_header", false);
            var menuItem = WebDriverExtender.GetElementByCssSelector(WaitableDriver, menu, "label:contains('Debug')", false);
            menuItem.Click();
            
            return this;
        }

        internal MatrixRulePage RunDebug()
        {
            // Each pass finds the visible debugger window, clicks the run-all button and looks for
            // a .dt-session result. FindElement throws when nothing matches; the catch turns that
            // into false so the wait tries again, clicking the run button again on that pass.
            WaitableDriver.Until(p=>{
                var debugMenu = WebDriverExtender.GetElementByCssSelector(WaitableDriver, ".debugger-window:visible", false);
                try
                {
                    var debugButton = WebDriverExtender.GetElementByCssSelector(WaitableDriver, debugMenu, "#btnRunAll.big-run-button", false);
                    if (debugButton == null) return false;
                    debugButton.Click();

                    var debugResult = debugMenu.FindElement(By.ClassName("dt-session"));
                    if (debugResult == null) return false;

                    FrameworkUnitTestAssertion.AssertNotNull(debugResult, "Debug result not found");
                }
                catch
                {
                    return false;
                }
                return true;
            });

            return this;
        }
        
        /// <summary>
        /// Opens the given flow, selects the canvas element at stepPoint, and creates a new matrix
        /// rule through the add-new link of its Target property. The new designer is left open for
        /// MatrixRulePage(driver) to attach to.
        /// </summary>
        internal static void CreateMatrixRuleForRunMatrixRuleStep(RemoteWebDriver remoteDriver, string flowId, Point stepPoint)
        {
            var sut = new FlowDesignerPage(remoteDriver, flowId);
            sut.SelectCanvasElementByPoint(stepPoint);

            // One waitable driver, created with 60, is used for the element lookups here; the
            // dialog lookup below uses a separate one created with 3.
            var waitableDriver = WebTestsHelper.GetWaitableDriver(remoteDriver, 60);

            var targetHolder = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[data-label='Target']", false);
            var addEntityButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, targetHolder, "a.add-new.createEntity", false);
            addEntityButton.Click();
            
            var newEntityDialog = WebElementHelper.GetDialogByTitle(WebTestsHelper.GetWaitableDriver(remoteDriver, 3), "Create New MatrixRule", true);
            
            // Confirms the Create New MatrixRule dialog with its OK button without changing any
            // field.
            var createButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, newEntityDialog, "#btnOk", false);
            createButton.Click();
        }
    }
}
