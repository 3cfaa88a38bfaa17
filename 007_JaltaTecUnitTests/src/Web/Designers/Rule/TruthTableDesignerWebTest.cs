/*
 * Drives browser tests of the truth-table rule designer through Selenium. Each test logs in,
 * creates a uniquely named truth-table rule, reads its entity ID from the page, defines a 'Name'
 * input with the condition 'Name Contains a', sets up the result column or columns, saves the rule
 * and runs it in the debugger with 'a' (expected success) and 'b' (expected failure). The private
 * helpers are called in that order and share only the driver and the 60-second WebDriverWait each
 * test passes in. The entity ID captured right after creation is deleted in a finally block. Many
 * selectors use jQuery-only pseudo-classes such as :visible and :contains.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

namespace JaltaTec.UnitTests.Web.Designers.Rule
{
    /// <summary>
    /// NUnit fixture grouped under the "Designer" / "Rule Designer" category; it holds no fields,
    /// so every test builds its own wait, rule name and page objects and nothing carries over
    /// between tests.
    /// </summary>
    [FrameworkUnitTestCategory("Designer", "Rule Designer")]
    [TestFixture]
    public class TruthTableDesignerWebTest
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so every test fails early if
        /// Selenium is not configured instead of failing inside a browser step.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// 12053 - Web_[Rule Designer] - Verify the Truth table can be created by logged in user for Single Data Return.
        /// </summary>
        [Test]
        public void CreateSingleDataReturnTruthTableTest()
        {
            // The lambda receives a logged-in driver; everything that creates data runs inside it,
            // so the cleanup in the finally block runs in the same session as the creation.
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                #region Declaration and Create Page Objects
                // This one wait object is handed to every helper below, so 60 seconds is the
                // ceiling for each individual wait in the test rather than for the whole test.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Guid.NewGuid().ToString() gives 32 hex digits split by hyphens; dropping the
                // hyphens leaves 32 hex characters, so the rule name is "TT_" plus those 32
                // characters, 35 in all, and is unique per run. GetEntityId later matches a span's
                // text exactly against this name.
                string name = Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");
                var ruleName = $"TT_{name}";
                // Starts empty so the finally block has a value to pass even when a step fails
                // before GetEntityId has run.
                var currentEntityId = string.Empty;
                #endregion

                try
                {
                    // The ID string and "Tiles" are passed unchanged to the page object; the home
                    // page must exist before the action bar and dialogs can be built on it.
                    HomePage hp = new HomePage(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "Tiles");
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");

                    // Creates the rule and waits until the rule surface is visible, so the entity
                    // ID lookup that follows can find the new rule's name on the page.
                    ClickOnCreateRuleAndSelectTruthTableProvideName(hp, waitableDriver, driver, "Create Rule", ruleName);

                    // Captured immediately after creation so that any later failure still leaves
                    // an ID for the finally block to delete.
                    currentEntityId = GetEntityId(waitableDriver, ruleName);

                    // Must run before the result cell is touched: it adds the 'Name' input, the
                    // 'Contains' condition and its value 'a', which the debugger runs later depend
                    // on.
                    AddInputDataAndAddCondition(hp, waitableDriver, driver);

                    IWebElement resultOutputDataCell = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".rule-surface .tt-table .tt-table__row .tt-table__col-result:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(resultOutputDataCell, "Unable to Result Cell.");
                    // Hovering has to come before the edit-button click that follows, because that
                    // button is only reached through the hover on this cell.
                    Actions builder = new Actions(driver);
                    builder.MoveToElement(resultOutputDataCell).Build().Perform();

                    // Click [ignore] : appears while hovering.
                    WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, ".rule-surface .tt-table .tt-table__row .tt-table__col-result .tt-inline-edit-button", "Unable to find edit icon after hovering");

                    //Check if Rule builder is present
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-layer__data:visible [data-node-name='Output Overrides']:visible", "Rule builder is not displayed after clicking on [ignore] link present under Result");

                    // Select mapping type as constant and pass value on it.
                    ClickOnLinkSelectConstantAndPassValue(waitableDriver, driver);

                    //rule saving.
                    SaveTheCreatedRule(waitableDriver, driver);

                    //rule debugger
                    DebugTheCreatedRule(waitableDriver, driver);
                }
                finally
                {
                    // Removes the registration for the rule created above whether the test passed
                    // or failed, so repeated runs do not pile up rules named TT_….
                    var orm = new ORM<ElementRegistration>();
                    orm.Delete(currentEntityId);
                }
            });
        }

        /// <summary>
        /// 12073 - Web_[Rule Designer] - Verify the Truth table can be created by logged in user for Multiple Data Return.
        /// </summary>
        [Test]
        public void CreateMultipleDataReturnTruthTableTest()
        {
            // Same flow as the single-return test up to the condition; it then adds a second
            // output, enables a composite type, edits both output columns and saves and debugs the
            // same way.
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                #region Declaration and Create Page Objects
                // Shared 60-second wait for every helper call in this test.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Produces "TT_" followed by 32 hex digits, the same scheme as the single-return
                // test, so both tests can run without name collisions.
                string name = Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");
                var ruleName = $"TT_{name}";
                var currentEntityId = string.Empty;
                #endregion

                try
                {
                    // Same home page object and arguments as the single-return test; the dialogs
                    // and action bar below are built on it.
                    HomePage hp = new HomePage(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "Tiles");
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");

                    ClickOnCreateRuleAndSelectTruthTableProvideName(hp, waitableDriver, driver, "Create Rule", ruleName);

                    // Read right after creation so the finally block can delete the rule even if
                    // the multiple-output steps fail.
                    currentEntityId = GetEntityId(waitableDriver, ruleName);

                    // Sets up the same 'Name Contains a' condition as the other test, so the
                    // debugger inputs 'a' and 'b' keep their expected outcomes.
                    AddInputDataAndAddCondition(hp, waitableDriver, driver);

                    //Check if '+' icon is displayed for adding mulitple output.
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-surface .tt_add_outcome_cell:visible", "+ icon is not visible on rule surface for adding mulitple outcome");

                    // Clicking '+' opens the Add Output dialog whose Name field is filled next;
                    // the second output column appears only after that dialog is confirmed.
                    WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, ".rule-surface .tt_add_outcome_cell:visible", "Unable to find + icon for adding mulitple outcome");

                    #region Provide Name and Click OK button for Add Output dialog.
                    // The new output is named "Result"; this name is what the later
                    // [data-node-name*='Result'] selector in the Output Values panel relies on.
                    WebElementHelper.FindElementAndProvideInput(waitableDriver, ".ui-dialog [data-node-name='Input Data'] .field-value input[type=text]", "Name textbox field not found under Input Data node for adding Output data.", "Result");

                    // Validation should not be present.
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".ui-dialog [data-node-name='Input Data'] .field-value .vi-bl-error", 0, "Validation is still present even after providing value on Name textbox on Add Output Data dialog");

                    // Click OK button on Add Data Out dialog.
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".ui-dialog #btnOk:visible", "Unable to find OK button on Add Output Data dialog.");

                    // Add Output Data dialog should not be present.
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".ui-dialog #btnOk:visible", 0, "Add Output Data dialog is still visible after clicking on OK button");
                    #endregion

                    // .tt-table__header-row .tt-table__col-result will present if table have two results.
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".tt-table__header-row .tt-table__col-result:visible", 2, "Truth Table does not show two result column as we added two output data for multiple return.");

                    // Check if 'Create Composite Type' is displayed under Output node.
                    WebElementHelper.AssertIfElementIsPresent(driver, "#propertyGridContainer [data-node-name='Output'] [data-node-name='CompileCompositeType']", "'Create Composite Type' option is not visible under Output node after adding multiple outputs.");

                    // Check Create Composite Type.
                    WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, "#propertyGridContainer [data-node-name='Output'] [data-node-name='CompileCompositeType'] .checkbox", "Unable to find checkbox of 'Create Composite Type' under Output node.");

                    // Hover on gear icon over last options column
                    IWebElement gearIconElementOptionCol = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".tt-table__row .tt-table__col-settings svg");
                    // Hovering over the settings column is what brings up the gear icon that the
                    // local function below clicks.
                    Actions action = new Actions(driver);
                    action.MoveToElement(gearIconElementOptionCol).Build().Perform();

                    //Check gear icon is perform click action. Due to DOM changing sometime this action gets faild.
                    void gearIconAction()
                    {
                        // The element is looked up again inside the function, so each retry by
                        // DoSafeFromStaling works on a fresh reference rather than a stale one
                        // left over from a DOM change.
                        IWebElement gearOptionCellElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".tt-table__row .tt-setting-cell svg:visible");
                        FrameworkUnitTestAssertion.AssertNotNull(gearOptionCellElement, "Fail : Unable to find Pencil icon for adding values both input and output rule data");
                        gearOptionCellElement.Click();
                    }

                    // Runs the lookup-and-click through the stale-element guard; the menu check
                    // after this relies on the click having gone through.
                    WebTestsHelper.DoSafeFromStaling(waitableDriver, gearIconAction);

                    #region Check is Edit Column action is displayed or not.
                    // The 'Edit Columns' entry only exists in the menu opened by the gear click,
                    // so this check confirms that the click above took effect.
                    WebElementHelper.AssertIfElementIsPresent(driver, ".menu-container span:contains('Edit Columns'):visible", "Menu showing Edit Column action is not displayed after clicking on Gear icon or unable to perform click action on gear icon.");

                    // Click on Edit Column Action.
                    WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, ".menu-container span:contains('Edit Columns'):visible", "Menu displayed after clicking on Gear icon does not display Edit Column action");


                    // Rule builder shows two outputs i.e Result and Result 2 under Output Values.
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-layer [data-node-name*='Output Values']:visible", "Rule builder dialog showing both output data is not visible after clicking on Edit Column action");

                    // Select Bool
                    var outputValueBool = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
                    {
                        // The cast yields null for a driver without script support; the lambda
                        // then returns null, which keeps the wait polling and never reports
                        // success.
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        if (js != null)
                        {
                            // Counts active labels in the Output Values panel. ExecuteScript
                            // returns the jQuery length as a number, and Convert.ToInt32 turns a
                            // null result into 0.
                            var isSelected = js.ExecuteScript($"return $(\".rule-layer__data:visible [data-node-name*='Output Values'] label.active\").length");
                            // Exactly one active label counts as selected. Example: the first poll
                            // sees 0, clicks the labels and returns null; the next poll sees 1 and
                            // returns "closed". A count of 2 is not treated as selected and leads
                            // to another click.
                            if (Convert.ToInt32(isSelected).Equals(1))
                                return "closed";
                            else
                            {
                                // Clicks every matched label through jQuery on the outer driver;
                                // returning null afterwards makes the wait poll again and re-check
                                // the active count.
                                driver.ExecuteScript($"return $(\".rule-layer__data:visible [data-node-name*='Output Values'] label\").click()");
                                return null;
                            }
                        }

                        return null;
                    });
                    // A null result means the polling never saw exactly one active label, so the
                    // test stops here.
                    FrameworkUnitTestAssertion.AssertNotNull(outputValueBool, "Fail : Unable to select check box value as True");                    

                    #region Provide Value in Result Textbox under output Value and Check calidation is not there on it.
                    // The attribute-contains selector [data-node-name*='Result'] matches any node
                    // whose name contains "Result"; the value "True" is typed into the matched
                    // text box and the next line requires that no validation error is shown.
                    WebElementHelper.FindElementAndProvideInput(waitableDriver, ".rule-layer__data:visible [data-node-name*='Output Values'] [data-node-name*='Result'] .field-value input[type=text]", "Unable to find textbox for providing value for added output data 'Result'", "True");
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".rule-layer__data:visible [data-node-name*='Output Values'] [data-node-name*='Result'] .field-value .vi-bl-error", 0, "Validation is still present even after providing output value on Result textbox");
                    // Clicking the Properties tab is the same step AddInputDataAndAddCondition
                    // uses to close the rule builder, so the builder is out of the way before
                    // saving.
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".dp-panels-root .dp-panel-toggler li:contains('Properties')", "On the right panel unable to find Properties tab");
                    #endregion

                    // Save must come before debugging: DebugTheCreatedRule first checks that the
                    // header no longer shows 'Saving'.
                    SaveTheCreatedRule(waitableDriver, driver);

                    DebugTheCreatedRule(waitableDriver, driver);
                    #endregion
                }
                finally
                {
                    // Deletes the rule registration by the ID captured after creation, run in
                    // finally so failed runs clean up too.
                    new ORM<ElementRegistration>().Delete(currentEntityId);
                }
            });
        }
        #region private common function
        /// <summary>
        /// Opens the primary action named by contentName, picks the 'Truth Table' sub-type and
        /// template, names the rule and creates it, then waits for the rule surface. The name
        /// dialog is always looked up by the title "Create Rule", regardless of contentName. The
        /// assertNotNull parameter is not read.
        /// </summary>
        private void ClickOnCreateRuleAndSelectTruthTableProvideName(HomePage homePage, WebDriverWait waitableDriver, RemoteWebDriver driver, string contentName, string truthTableName, bool assertNotNull = false)
        {
            // The action bar click can only work once the loading overlay has cleared, so this
            // wait comes first.
            WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
            PortalActionsBar bar = new PortalActionsBar(homePage);
            bar.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, contentName);
            CreateEntityDialog dialog = new CreateEntityDialog(homePage, contentName);
            dialog.ClickSubTypeEntity("Truth Table");
            // Reads the active sub-entity twice: once for the check and once for the failure
            // message, so the message shows whatever was selected when it was built.
            FrameworkUnitTestAssertion.Assert(dialog.GetActiveSubEntity() == "Truth Table", $"Fail: On 'Create Rule' dialog 'Truth Table' entity list is not selected after clicking on it, getting selected entity category as '{dialog.GetActiveSubEntity()}'");
            dialog.SelectTemplate("Truth Table");
            var nameDialog = new CreateEntityNameDialog(homePage, "Create Rule");
            nameDialog.Name = truthTableName;
            nameDialog.Create();
            // Gives the portal spinner up to 10 seconds after Create; only then is the rule
            // surface checked.
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
            #region Wait for Rule builder to appear.
            // Wait for Rule Builder to appear.
            WebElementHelper.AssertIfElementIsPresent(driver, ".rule-surface:visible", "Rule Designer mot visible after providing rule name and clicking on OK button");
            #endregion
        }
        /// <summary>
        /// Builds the rule's single input and condition in a fixed order: define a 'Name' data
        /// input, pick it as the condition's data element, choose the verb 'Contains', then enter
        /// 'a' as the condition value. The debugger later types 'a' and 'b' into that 'Name' input
        /// and expects success and failure respectively, so changing 'Name' or 'a' here breaks
        /// those checks.
        /// </summary>
        private void AddInputDataAndAddCondition(BasePage page, WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, ".rule-designer .rule-prompt button:contains('Setup Input Data')", "'Setup Input Data' button not found to add Rule input data.");
            WebElementHelper.AssertIfElementIsPresent(driver, ".ui-dialog-title:contains('Data Definitions'):visible", "Data Definitions dialog not visibile after clicking on Add New link to add Rule input data.");
            // The data definition's name is "Name"; SelectNameForAnchorData and the debugger's
            // [data-label='Name'] selector both expect this exact name.
            WebElementHelper.FindElementAndProvideInput(waitableDriver, ".SubWindow [id^='Dialog'] .dp-datadefinitions .dd-left-side .dd-row [id='nameInput']:first", "Name textbox field not found on Data Definations dialog.", "Name");
            WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".SubWindow [id^='Dialog'] .dp-datadefinitions .dd-left-side .dd-row .vi-bl-error:visible", 0, "Validation is shown on Name textbox even after providing valid value");
            // Tab moves focus out of the name field before the dialog is closed.
            driver.Keyboard.SendKeys(Keys.Tab);
            //Click on close button.
            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".SubWindow .ui-dialog-buttonpane #btnClose:visible", "Close button not found on Data Definations dialog.");
            // Confirms the Data Definitions dialog is gone before the condition header is clicked;
            // otherwise the dialog would cover the truth-table header.
            WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".ui-dialog-title:contains('Data Definitions'):visible", 0, "Data Definitions dialog is still present even after clicking on Close button");
            // check data [Name] is displayed in input data.
            WebElementHelper.AssertIfElementIsPresent(driver, ".rule-designer .rule-edit-prompt__inputs:contains('Name'):visible", "Provided data defination 'Name' is not displayed on the Rule Prompt holder");
            #region Setup Condition for Name.
            // A fixed half-second pause before clicking the phrase items of the column header.
            System.Threading.Thread.Sleep(500);
            // Click on anchor link i.e. Select Data Element from NOT | [Select Data Element] | [Pick Verb]
            ClickOnAnchor(waitableDriver, 1, "[Select Data Element]");
            // Must follow the anchor click, since the data picker it waits for is opened by that
            // click.
            SelectNameForAnchorData(page, waitableDriver);

            //Select Verb as Contains.
            ClickOnVerb(waitableDriver, 1, "[Pick Verb]");
            // The jQuery :contains(Contains) filter matches the menu link whose text includes
            // 'Contains'; the following assertion checks the same selector again.
            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer__data .dp-datadef-pick li a:contains(Contains):visible", "Contains condition is not displayed on rule builder menu");
            WebElementHelper.AssertIfElementIsPresent(driver, ".rule-layer__data .dp-datadef-pick li a:contains(Contains):visible", "Contains is not selected after clicking on it.");

            // Click rule builder close button.
            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer button:visible", "Close button is not found on rule builder dialog");
            // Zero visible builder layers means the builder closed; the later checks look at the
            // truth table surface behind it.
            WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".rule-layer__data:visible", 0, "Rule Builder is still visible even after clicking outside the dialog");

            // Check Name and Contains are present
            WebElementHelper.AssertIfElementIsPresent(driver, ".rule-surface .tt-table a:contains('Name'):visible", "'Name' data member is not selected as Data Element");
            // Both the data element and the verb must show in the table header before a condition
            // value can be entered.
            WebElementHelper.AssertIfElementIsPresent(driver, ".rule-surface .tt-table a:contains('Contains'):visible", "'Contains' is not selected as Pick Verb");
            #endregion

            #region Add Rule input Value - > Link [ignore] text
            // Finds the visible inline-editing cell of the condition row; the edit button used
            // next is reached by hovering over this cell.
            IWebElement posibilitiesCellElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".tt-inline-editing-cell:visible");
            FrameworkUnitTestAssertion.AssertNotNull(posibilitiesCellElement, "Unable to find null link.");

            // Hover on null link
            Actions builder = new Actions(driver);
            // The hover has to come before the click on .tt-inline-edit-button below.
            builder.MoveToElement(posibilitiesCellElement).Build().Perform();


            // Click [ignore] : appears while hovering.
            WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, ".tt-inline-edit-button", "Unable to find edit icon after hovering");

            //Check if Rule builder is present
            WebElementHelper.AssertIfElementIsPresent(driver, ".rule-layer__data:visible [data-node-name='Inputs']:visible", "Rule builder dialog is not displayed after clicking on [ignore] link present under Add Condtion table for adding codition input data value");

            // Provide Input Value
            WebElementHelper.FindElementAndProvideInput(waitableDriver, ".rule-layer__data [data-node-name='Inputs'] .editor-value-container input[type=text]:visible", "Unable to find input box for providing value for mapping type", "a");
            // The value 'a' must be accepted without a validation error, since the debugger run
            // with 'a' expects a success result.
            WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".rule-layer__data .vi-bl-error:visible", 0, "Validation is shown on input box even after providing value for mapping type");

            // Click on Properties tab on right side dialog.
            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".dp-panels-root .dp-panel-toggler li:contains('Properties')", "On the right panel unable to find Properties tab");

            // Check rule builder dialog is closed after clicking outside the dialog.
            WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".rule-layer:visible", 0, "Rule builder dialog is still present after clicking outside the dialog");
            #endregion
        }
        /// <summary>
        /// NOT is the first phrase item of a header column, so itemIndex 1.
        /// </summary>
        private void ClickOnNot(WebDriverWait waitableDriver, int columnIndex)
        {
            ClickOnPhraseItem(waitableDriver, 1, columnIndex, "NOT");
        }

        /// <summary>
        /// The data-element anchor is the second phrase item, so itemIndex 2; the text argument is
        /// the label expected on it, e.g. "[Select Data Element]".
        /// </summary>
        private void ClickOnAnchor(WebDriverWait waitableDriver, int columnIndex, string text)
        {
            ClickOnPhraseItem(waitableDriver, 2, columnIndex, text);
        }

        /// <summary>
        /// The verb link is the third phrase item, so itemIndex 3; its expected label is e.g.
        /// "[Pick Verb]".
        /// </summary>
        private void ClickOnVerb(WebDriverWait waitableDriver, int columnIndex, string text)
        {
            ClickOnPhraseItem(waitableDriver, 3, columnIndex, text);
        }
        /// <summary>
        /// Clicks one phrase item of a truth-table header column, found by two 1-based nth-child
        /// positions, then checks its text. Example: itemIndex 2 and columnIndex 1 give ".tt-table
        /// .tt-table__header-row .tt-table__col-phrase:nth-child(1)
        /// .tt-header-phrase__item:nth-child(2)".
        /// </summary>
        private void ClickOnPhraseItem(WebDriverWait waitableDriver, int itemIndex, int columnIndex, string text)
        {
            By locator = By.CssSelector($".tt-table .tt-table__header-row .tt-table__col-phrase:nth-child({columnIndex}) .tt-header-phrase__item:nth-child({itemIndex})");

            // FindElementSafe returning nothing keeps the wait polling, so the click below runs
            // only once the element is present.
            IWebElement el = WebDriverExtender.UntilWithoutTimeout(waitableDriver, driver => WebDriverExtender.FindElementSafe(driver, locator));
            el.Click();

            // The text is read after the click, so the check compares the expected label with the
            // element's text as it is after clicking.
            FrameworkUnitTestAssertion.Assert(el.Text == text, $"Fatal : Expected item has {text} text. Column: {columnIndex}");
        }

        /// <summary>
        /// Waits for the .rule-layer container and picks "Name" from it as a sequential pick, then
        /// asserts that position 1 holds 'Name' of type 'String' and that further items are
        /// offered.
        /// </summary>
        private void SelectNameForAnchorData(BasePage page, WebDriverWait waitableDriver)
        {
            // After picking up data a data picker comes
            // it is not a dialog anymore but a part of lover content page
            // all other 'rule-picker's will be hidden
            var dataPicker = WebDriverExtender.UntilWithoutTimeout(waitableDriver, driver => WebDriverExtender.FindElementSafe(driver, By.CssSelector(".rule-layer")));

            // The picker is built on the located .rule-layer element, so it works inside that
            // container only.
            var picker = new SequentialPicker(page, dataPicker)
                .PickNext("Name");

            // 'String' is the type the picker is expected to show for the 'Name' input defined in
            // AddInputDataAndAddCondition.
            FrameworkUnitTestAssertion.Assert(picker.SequenceContainsItem(1, "Name", "String", false),"Added data input is not displayed: Name should be displayed");
            picker.AssertHasNextItems();
        }
        /// <summary>
        /// Opens the debugger for the saved rule and runs it twice. With the condition 'Name
        /// Contains a', input 'a' must show the success icon; after a new session, input 'b' must
        /// show the failure icon.
        /// </summary>
        private void DebugTheCreatedRule(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // Check if it still showing 'Saving' after clicking on Save Button of Save rule dialog.
            WebElementHelper.CheckLengthOfTheElement(waitableDriver, "#designerHeaderInfoContainer #DesignerEntityName:contains('Saving'):visible", 0, "Debugger window not found. It keep showing 'Saving..' on designer header info container after performing Save Rule action");

            // Check if Debugger link is visible
            WebElementHelper.AssertIfElementIsPresent(driver, "#designerHeaderMenuContainer label:contains('Debug'):visible", "Unable to find Debug Rule Link button on designer header menu.");

            // Hover on Debug link
            IWebElement debugRuleElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#designerHeaderMenuContainer label:contains('Debug')");
            // Asserted before hovering so a missing link fails with a clear message instead of an
            // error from the hover action.
            FrameworkUnitTestAssertion.AssertNotNull(debugRuleElement, "Fail : Debug Rule Link not found");
            Actions action = new Actions(driver);
            action.MoveToElement(debugRuleElement).Build().Perform();

            // Click Debug Link.
            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#designerHeaderMenuContainer label:contains('Debug'):visible", "Unable to find Debug Rule button on designer header menu.");
            // Clicking Debug can start another save, so 'Saving' must clear again before the
            // loading overlay wait and the debugger window check.
            WebElementHelper.CheckLengthOfTheElement(waitableDriver, "#designerHeaderInfoContainer #DesignerEntityName:contains('Saving'):visible", 0, "Debugger window not found. It keep showing 'Saving..' on designer header info container after clickig on Debug Rule button");
            WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
            // The input box and Run button used next exist only inside this debugger window.
            WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window #debugger-root:visible", "Debugger window is not displayed after clicking on debug rule.");

            // Provide Value on Input Box and click on run.
            ProvideValueOnInputBoxAndClickOnRun(waitableDriver, driver, "a");

            // Check if rule tab is active tab. If not then click on it.
            CheckRuleTabIsActiveIfNotClickOnIt(waitableDriver, driver);

            // on debugger window under rule tab there will be settings icon on td which will have class as .tt-icon-success
            IWebElement resultElementSuccess = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".debugger-tabs .rule-surface .tt-table .tt-icon-success");
            // When the success icon is missing, the failure icon is checked first so a wrong
            // outcome gets its own message; when neither icon exists, the AssertNotNull below
            // reports the missing success icon.
            if (resultElementSuccess == null)
            {
                IWebElement resultElementFailure = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".debugger-tabs .rule-surface .tt-table .tt-icon-failure");
                FrameworkUnitTestAssertion.AssertIsNull(resultElementFailure, "Fail : Expected Result is Success but showing Failure for valid input.");
            }
            // Success is required: 'a' satisfies 'Name Contains a'.
            FrameworkUnitTestAssertion.AssertNotNull(resultElementSuccess, "Fail : Expected result Success is not displayed for valid input.");

            // Create new session.
            CreateNewSession(waitableDriver, driver);

            // Provide value on input box
            ProvideValueOnInputBoxAndClickOnRun(waitableDriver, driver, "b");

            // Check if rule tab is active tab. If not then click on it.
            CheckRuleTabIsActiveIfNotClickOnIt(waitableDriver, driver);

            // on debugger window under rule tab there will be settings icon on td which will have class as .tt-icon-failure.
            IWebElement resultElementFailureAgain = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".debugger-tabs .rule-surface .tt-table .tt-icon-failure");
            // Mirror of the check above: a success icon shown for 'b' gets its own message, and
            // when neither icon is present the AssertNotNull below reports the missing failure
            // icon.
            if (resultElementFailureAgain == null)
            {
                IWebElement resultElementSuccessAginIfFailNotFound = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".debugger-tabs .rule-surface .tt-table .tt-icon-success");
                FrameworkUnitTestAssertion.AssertIsNull(resultElementSuccessAginIfFailNotFound, "Fail : Expected Result is Failure but showing Success for invalid input.");
            }
            // Failure is required: 'b' does not contain 'a', so the condition is not met.
            FrameworkUnitTestAssertion.AssertNotNull(resultElementFailureAgain, "Fail : Expected result Failure is not displayed for invalid input.");
        }

        /// <summary>
        /// Hovers over the save button in the designer header, clicks it, confirms the save dialog
        /// with its OK button and waits for that dialog to go away.
        /// </summary>
        private void SaveTheCreatedRule(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // Check if save rule link is visible on rule designer.
            WebElementHelper.AssertIfElementIsPresent(driver, "#designerHeaderMenuContainer .menu_header__save:visible", "Unable to find Save Rule button on designer header menu.");

            // Hover on SaveRule Link.
            IWebElement saveRuleElement = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#designerHeaderMenuContainer .menu_header__save");
            // Asserted before hovering so a missing save button fails with a message instead of an
            // error from the hover action.
            FrameworkUnitTestAssertion.AssertNotNull(saveRuleElement, "Fail : Debug Link not found");
            Actions action = new Actions(driver);
            // The hover comes before the click on the same save button.
            action.MoveToElement(saveRuleElement).Build().Perform();

            // Again checking if #designerHeaderMenuContainer .menu_header__save is still visible or not.
            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#designerHeaderMenuContainer .menu_header__save", "Unable to find Save Rule button on designer header menu.");

            // Check if Save Rule dialog is visible.
            WebElementHelper.AssertIfElementIsPresent(driver, ".ui-dialog #btnOk:visible", "Save Rule dialog is not visible after clicking on Save Rule button");

            // Click on save button of save rule dialog.
            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".ui-dialog #btnOk:visible", "Unable to find Save button on Save Rule dialog");

            // Check if Save Rule dialog still visible after clicking on Save button of the dialog.
            WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".ui-dialog #btnOk", 0, "Save Rule dialog is still visible even after clicking on Save button.");
        }

        /// <summary>
        /// Finds the span whose trimmed HTML equals the entity name, walks up to its nearest table
        /// and then that table's nearest div, and returns that div's 'entityid' attribute. The
        /// doubled braces in the interpolated string become single braces in the script.
        /// </summary>
        private string GetEntityId(WebDriverWait waitableDriver, string entityName)
        {
            // The entity name is inserted between single quotes in the script, so the match is
            // exact and case-sensitive.
            string sltor = $"return $('span').filter(function(){{return $.trim($(this).html())=='{entityName}'}}).closest('table').closest('div').attr('entityid')";

            var id = WebDriverExtender.UntilWithoutTimeout(waitableDriver, driver =>
            {
                if (driver is IJavaScriptExecutor js)
                {
                    // "as string" turns a missing attribute or a non-string result into null,
                    // which keeps the wait polling until the attribute appears.
                    return js.ExecuteScript(sltor) as string;
                }
                return null;
            });

            // An empty or null ID fails the test here; the finally block then has no ID from this
            // lookup to delete.
            FrameworkUnitTestAssertion.AssertStringNotEmpty(id, $"Entity Id for {entityName} flow/form is empty or null");

            // The caller stores this ID for cleanup in its finally block.
            return id;
        }
        /// <summary>
        /// Starts a fresh debugger session so the second run with 'b' gets a new input table rather
        /// than the one from the first run.
        /// </summary>
        private void CreateNewSession(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            //Check if New session is created or not.
            WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window #debugger-navigation [id*='newSessionNode_anchor'] .dt-new-session-label:visible", "Create New Session button not found on debugger dialog.");

            // Click on Create New Session button
            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".debugger-window #debugger-navigation [id*='newSessionNode_anchor'] .dt-new-session-label", "Create New Session button not found on debugger dialog.");

            // check if new sesstion is created or not
            WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window .unittests-runner", "New Session is not displayed after clicking on Create New Session button.");
        }

        /// <summary>
        /// Enters one value into the debugger's input box for the 'Name' data and presses Run; the
        /// caller checks the success or failure icon afterwards.
        /// </summary>
        private void ProvideValueOnInputBoxAndClickOnRun(WebDriverWait waitableDriver, RemoteWebDriver driver, string inputValueToCheck)
        {
            // Check if value is getting provided under input value section of debugger dialog.
            WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window #debugger-root .right-side .unittests-table .field-value input:visible", "Flow input data text box not present on debugger window for providing value.");

            // Runs the notification check before the input is typed into.
            WebElementHelper.CheckNotification(waitableDriver, driver);

            // Provide value on Flow input data textbox.
            WebElementHelper.FindElementAndProvideInput(waitableDriver, ".debugger-window #debugger-root .right-side .unittests-table .field-value input", "Unable to find Flow input data value textbox on debugger dialog.", inputValueToCheck);
            // A fixed one-second pause after typing, before the validation check on the 'Name'
            // field.
            System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));

            // Validation should not be present after providing valid input.
            WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".debugger-window #debugger-root .right-side [data-label='Name'] .validation-issues-container", 0, "Validation is still present even after providing value on Name text box of flow input data on debugger dialog.");

            // Click on Run button.
            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".debugger-window #debugger-root .right-side #btnRun", "Unable to find Run button on debugger dialog.");
        }

        /// <summary>
        /// Sets the result column's output override to the Constant mapping type with the value
        /// checkbox switched on, then closes the rule builder.
        /// </summary>
        private void ClickOnLinkSelectConstantAndPassValue(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            //Check if Rule builder is present
            WebElementHelper.AssertIfElementIsPresent(driver, ".rule-layer__data:visible [data-node-name='Output Overrides']:visible", "Rule builder is not displayed after clicking on [ignore] link present under Result");

            // Rule builder serface has data.
            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer__data:visible [data-node-name='Output Overrides'] .mapping-type-selector__type", "Unable to find mapping type selector drop down.");

            // Check if Menu is displayed after clicking on mapping type selector drop down.
            WebElementHelper.AssertIfElementIsPresent(driver, ".menu-container:visible", "Mapping type menu is not displayed after clicking on ignore link");

            // Check if constant option is displayed in menu and click on it.
            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".menu-container:visible .ShowTooltipForAction [data-action-name='Constant']:visible", "Menu does not show Constant mapping type option");

            // After selecting mapping as constant a 'Value' checklist is displayed.
            WebElementHelper.AssertIfElementIsPresent(driver, ".rule-layer__data:visible [data-label='Value']:visible", "Value checkbox is not displayed after selecting mapping type as constant.");

            // Select Value as true.
            var outputValueBool = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
            {
                // The cast yields null for a driver without script support; the lambda then
                // returns null and the wait keeps polling.
                IJavaScriptExecutor js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    // Counts active labels under the 'Value' field; Convert.ToInt32 turns a null
                    // result into 0.
                    var isSelected = js.ExecuteScript($"return $(\".rule-layer__data:visible [data-label='Value'] label.active\").length");
                    // Exactly one active label means the value is on. Example: 0 active leads to a
                    // click and null; the next poll sees 1 and returns "closed".
                    if (Convert.ToInt32(isSelected).Equals(1))
                        return "closed";
                    else
                    {
                        // Clicks the 'Value' labels through jQuery and returns null so the next
                        // poll re-reads the active count.
                        driver.ExecuteScript($"return $(\".rule-layer__data:visible [data-label='Value'] label\").click()");
                        return null;
                    }
                }

                return null;
            });
            // A null result means the polling never saw exactly one active label.
            FrameworkUnitTestAssertion.AssertNotNull(outputValueBool, "Fail : Unable to select check box value as True");

            // Check if value is selected or not.
            WebElementHelper.AssertIfElementIsPresent(driver, ".rule-layer__data:visible [data-label='Value'] label.active", "Check box value is not as true after clicking on it.");

            // Click on rule builder close button.
            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer button:visible", "Close button is not found on rule builder dialog");

            // after clicking on close button rule builder dialog should not be present.
            WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".rule-layer__data:visible", 0, "Rule builder is still present even after clicking on close button.");
        }
        /// <summary>
        /// Makes sure the debugger's RULE tab is active before its truth table icons are read,
        /// clicking the tab and re-checking until its label matches.
        /// </summary>
        private void CheckRuleTabIsActiveIfNotClickOnIt(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            string ruleTabTextToCheckInLower = string.Empty;
            // The lambda returns "closed" once the active tab's text contains RULE and null after
            // clicking the tab, so the wait polls until the tab switch shows.
            var isRuleTabActiveOrNot = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
            {
                IJavaScriptExecutor js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    // Convert.ToString returns an empty string for a null script result, which
                    // then fails the RULE match and leads to a click.
                    ruleTabTextToCheckInLower = Convert.ToString(js.ExecuteScript($"return $(\"#debugger-content .ui-tabs-nav .ui-state-active .ui-tabs-anchor\").text()"));
                    // The case-insensitive IndexOf also covers the exact "RULE" match. Example:
                    // "Rule" fails Equals("RULE") but IndexOf returns 0, so it is accepted.
                    if (Convert.ToString(ruleTabTextToCheckInLower).Equals("RULE") || (ruleTabTextToCheckInLower.IndexOf("RULE", StringComparison.OrdinalIgnoreCase) != -1))
                        return "closed";
                    else
                    {
                        // Clicks the tab cell containing 'RULE' and returns null so the next poll
                        // re-reads the active tab.
                        WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#debugger-content .ui-tabs-nav .tabItem .ui-tabs-anchor td:contains('RULE')", "Unable to find 'RULE' tab on the rule debugger.");
                        return null;
                    }
                }

                return null;
            });
            // A null result means the RULE tab never became active, so the icon checks in
            // DebugTheCreatedRule would read the wrong tab.
            FrameworkUnitTestAssertion.AssertNotNull(isRuleTabActiveOrNot, $"Fail : RULE tab does not become active tab after clicking on it.");
        }
        #endregion
    }
}
