using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Controls;
using JaltaTec.UnitTests.Web.Dialog;
using JaltaTec.UnitTests.Web.Extenders;
using System;
using System.Threading;
using OpenQA.Selenium.Remote;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Design;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Portal;

namespace JaltaTec.UnitTests.Web.Designers.Rule
{
    [TestFixture]
    [FrameworkUnitTestCategory("Designer", "Rule Designer")]
    public class RuleDesignerWebTest
    {
        #region private const fields
        /// <summary>
        /// Id of the rule which is used in multiple entities and getting used in 5 flows and 1 form
        /// </summary>
        private const string RULE_USED_IN_MULTIPLE_ENTITIES_ID = "67943e88-af8f-11e9-9eb4-902b34b80ee3";
        /// <summary>
        /// Name of the rule which is used in multiple entities and getting used in 5 flows and 1 form
        /// </summary>
        private const string RULE_USED_IN_MULTIPLE_ENTITIES_NAME = "RuleUsedInMultipleEntities-DoNotUse";
        /// <summary>
        /// Id of the rule which is used in single entity flow
        /// </summary>
        private const string RULE_USED_IN_SINGLE_ENTITY_ID = "baef27f0-af9a-11e9-9eb4-902b34b80ee3";
        /// <summary>
        /// Name of the rule which is used in single entity flow
        /// </summary>
        private const string RULE_USED_IN_SINGLE_ENTITY_NAME = "RuleUsedInSingleEntity-DoNotUse";
        /// <summary>
        /// Id of the folder having all flows/form using the rule RuleUsedInMultipleEntities-DoNotUse and RuleUsedInSingleEntity-DoNotUse
        /// </summary>
        private const string DEPENDENCY_ENTITY_FOLDER_ID = "8ae1f162-af92-11e9-9eb4-902b34b80ee3";
        #endregion private const fields

        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// This method tests functionality of rule which uses Either or condition inside And condition.
        /// Steps are as below
        /// 1) Login to decisions portal as Admin.
        /// 2) Click on 'Create Rule' button.
        /// 3) Provide Rule name in rule name textbox
        /// 4) Click on 'Ok' button
        /// 5) After rule designer is shown click on 'Setup Input Data' button.
        /// 6) Provide input data as 'Name' having return data type as 'String'
        /// 7) Assert whether Data defination dialog is closed or not.
        /// 8) Assert whether data input is displayed on rule prompt holder
        /// 9) Check whether rule table displays Select Data Element or not
        /// 10) Click on Select Data Element and select 'Name' as anchor data
        /// 11) Assert whether 'Name' Data Input is getting added as anchor data
        /// 12) Choose verb as 'Contains'
        /// 13) Assert whether rule builder text uses changes get reflected on rule designer
        /// 14) Assert whether Mapping type Constant is selected by default after choosing verb as 'Contains'
        /// 15) Provide mapping value as 'a'
        /// 16) Assert whether condition is getting added or not
        /// 17) Assert that Debug link button should be present
        /// 18) Hover on Debug link button
        /// 19) Click on Debug button in menu
        /// 20) Assert debugger window should be displayed after clicking on debug.
        /// 21) Provide value test as 'a' and execute rule, assert that condition 'IF' should be true and Either condition with Or condition should not be executed.
        /// 22) Create new session and execute rule with value as 'b'. This time assert that only evaluation data is there for 'IF' condition which false
        /// and other condition is executed.
        /// 23) Create new session and execute rule with value as 'admin'. This time assert that only evaluation data is there for 'IF' and '
        /// 'EITHER' condition and other condition is not executed.
        /// 24) Create new session and execute rule with value as 'Alan'. This time assert that evaluation data is there for 'IF' condition true and for
        /// 'OR' condition and other EITHER condition is not executed.
        /// 25) Assert that on each execution Logical result should be as expected either True or False.
        /// </summary>
        [Test]
        public void CreateRuleHavingAndIfEitherOrConditionTest()
        {
            // The trailing arguments log in as the given admin account before the designer test
            // body runs.
            WebTestRunner.LoginUserAndRunDesignerTest(delegate(RemoteWebDriver driver)
            {
                // One 60-second wait object is shared by all helper calls in this test.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Strips braces and dashes so the name is letters and digits only, e.g. "R_" plus
                // 32 hex characters, which keeps it unique per run and safe inside the jQuery text
                // match used to find the entity id.
                string guidString = Guid.NewGuid().ToString().Replace("{", "").Replace("}", "").Replace("-", "");
                string ruleName = "R_" + guidString;

                // Starts empty so the finally block can run even when creation fails before the id
                // is known.
                string ruleEntityId = String.Empty;

                try
                {
                    HomePage homepage = new HomePage(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "Tiles");
                    WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
                    // CREATE NEW ENTITY and RULE IS OPENED
                    ClickOnCreateRuleAndProvideRuleName(homepage, waitableDriver, driver, "Create Rule", ruleName);
                    // GENERATE ENTITY ID
                    ruleEntityId = GetEntityId(waitableDriver, ruleName);
                    // SETUP INPUT DATA
                    WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, ".rule-designer .rule-prompt button:contains('Setup Input Data')", "'Setup Input Data' button not found to add Rule input data.");
                    // The final true and the 60 are passed to every presence check in this test
                    // with the same meaning.
                    WebElementHelper.AssertIfElementIsPresent(driver, ".ui-dialog-title:contains('Data Definitions'):visible", "Data Definitionst Data dialog not visibile after clicking on Add New link to add Rule input data", 60, true);
                    WebElementHelper.FindElementAndProvideInput(waitableDriver, ".SubWindow [id^='Dialog'] .dp-datadefinitions .dd-left-side .dd-row [id='nameInput']:first", "Name textbox field not found on Data Definations dialog.", "Name");
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".SubWindow [id^='Dialog'] .dp-datadefinitions .dd-left-side .dd-row .vi-bl-error:visible", 0, "Validation is shown on Name textbox even after providing valid value");
                    // Tab moves focus out of the name field so the definition is committed before
                    // the dialog is closed.
                    driver.Keyboard.SendKeys(Keys.Tab);
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".SubWindow .ui-dialog-buttonpane #btnClose:visible", "Close button not found on Data Definations dialog.");
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".ui-dialog-title:contains('Data Definitions'):visible", 0, "Data Definitions dialog is still present even after clicking on OK button");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-designer .rule-edit-prompt__inputs:contains('Name'):visible", "Provided data defination 'Name' is not displayed on the Rule Prompt holder", 60, true);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-surface .rule-text-container .rule-builder-text-item span:contains('Select Data Element'):visible", "Rule Table does not show Select Data Element", 60, true);
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-surface .rule-text-container .rule-builder-text-item span:contains('Select Data Element'):visible", "Rule Table does not show Select Data Element");
                    SelectNameForAnchorData(homepage, waitableDriver);
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer button:visible", "Next button is not found on rule builder dialog");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-builder-text-item span:contains('Name'):visible", "Anchor Data on rule designer does not get updated after selecting 'Name' on rule builder edit layer for If condition", 60, true);
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer__data .dp-datadef-pick li a:contains(Contains):visible", "Unabe to find Contains condition under 'Text Rules' node.");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-layer .jstree-clicked:contains('Contains'):visible", "Contains is not selected after clicking on it.", 60, true);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-builder-text-item span:contains('Contains'):visible", "Pick Verb on rule designer does not get updated after selecting 'Contains' on rule builder edit layer for If condition", 60, true);
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".rule-builder-text-item span:contains('Pick Verb'):visible", 0, "Rule builder text item on rule designer does not get updated as selected Text rules condition 'Contains'. It still shows 'Pick Verb'.");
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer__data button:contains('Next'):visible", "Unable to find next button after selecting condition for file data input.");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-layer__data [data-node-name='Inputs'] .editor-value-container input[type=text]:visible", "Unable to find input box for providing value for mapping type", 60, true);
                    WebElementHelper.FindElementAndProvideInput(waitableDriver, ".rule-layer__data [data-node-name='Inputs'] .editor-value-container input[type=text]:visible", "Unable to find input box for providing value for mapping type", "a");
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".rule-layer__data .vi-bl-error:visible", 0, "Validation is shown on input box even after providing value for mapping type");
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer__data button:contains('Done'):visible", "Unable to find Done button after providing mapping value.");
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer__data button:contains('Close'):visible", "Unable to find close button after setting rule condition.");
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".rule-layer__data:visible", 0, "Rule builder dialog is still present even after clicking on Close button.");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-info-no-debug span:contains('Name'):visible", "Input value 'Name' is not displayed on rule info after creating and adding all condition.", 60, true);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-info-no-debug span:contains('Contains')", "Condition - Contains is not added", 60, true);
                    // :last is used because "a" also appears in other spans of the rule text.
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-info-no-debug span:contains('a'):last", "Given Value on mapping is not added.", 60, true);

                    // SET EITHER CONDITION
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-surface .Rulemain .rule-action-info-block input[value=Add]:visible", "Add link button is not displayed on rule surface for adding condition for 'EITHER'.");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".menu-container:visible", "Menu displaying rule condition is not visible after clicking on Add link", 60, true);
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".menu-container .ShowTooltipForAction .Action-text-center:contains('Add Either/Or Group'):visible", "Add Either/Or Group condition is not displayed on the Menu Container");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-condition-text .info-text-block:contains('Either'):visible", "Added Add Either/Or Group condition is not added after seleting the same codition.", 60, true);
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-text-container .all-rule-content-row .any-row-either .rule-text-container .all-rule-content-row .rule-action-info-block .link:visible", "Add link for adding condition under EITHER is not found.");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".menu-container .ShowTooltipForAction .Action-text-center:contains('Add Either/Or Group'):visible", "Menu displaying rule condition is not visible after clicking on Add link of EITHER condition.", 60, true);
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".menu-container .ShowTooltipForAction span:contains('Add Condition'):last", "Add Condition is not displayed on menu for adding conddition for EITHER");
                    SelectNameForAnchorData(homepage, waitableDriver);
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer__data button:contains('Next')", "Unable to find next button after selecting condition for file data input.");
                    // :first picks the first "Is" entry, since other verb names also contain "Is".
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer__data .dp-datadef-pick li a:contains(Is):first", "Unabe to find IS condition under 'Evaluate' node.");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-layer .jstree-clicked:contains('Is'):visible", "Is is not selected after clicking on it.", 60, true);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-builder-text-item span:contains('is'):visible", "Pick Verb on rule designer does not get updated after selecting 'Is' on rule builder edit layer for Either condition", 60, true);
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".rule-builder-text-item span:contains('Pick Verb'):visible", 0, "Rule builder text item on rule designer does not get updated as selected Text rules condition 'Is' for Either condition. It still shows 'Pick Verb'.");
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer__data button:contains('Next'):visible", "Unable to find next button after selecting condition for file data input.");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-layer__data .editor-value-container input[type=text]:visible", "Unable to find input box for providing value for mapping type", 60, true);
                    WebElementHelper.FindElementAndProvideInput(waitableDriver, ".rule-layer__data .editor-value-container input[type=text]:visible", "Unable to find input box for providing value for mapping type", "admin");
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".rule-layer__data .vi-bl-error:visible", 0, "Validation is shown on input box even after providing value for mapping type");
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer__data button:contains('Done'):visible", "Unable to find Done button after providing mapping value.");
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer__data button:contains('Close'):visible", "Unable to find close button after setting rule condition.");
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".rule-layer__data:visible", 0, "Rule builder dialog is still present even after clicking on Close button.");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".any-row-either .rule-info-no-debug span:contains('Name'):visible", "Input value 'Name' is not displayed on rule info after creating and adding all condition for EITHER condition.", 60, true);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".any-row-either .rule-info-no-debug span:contains('is')", "Condition - IS is not added for EITHER condition", 60, true);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".any-row-either .rule-info-no-debug span:contains('admin'):last", "Given Value on mapping 'admin' is not added for EITHER condition.", 60, true);

                    // ADD CONDITION FOR OR
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-surface .Rulemain .all-rule-content-row .any-row-or .rule-action-info-block input.link:visible", "Add link button is not displayed on rule surface for adding condition for 'OR'.");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".menu-container .ShowTooltipForAction span:contains('Add Condition')", "Menu displaying rule condition is not visible after clicking on Add link", 60, true);
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".menu-container .ShowTooltipForAction span:contains('Add Condition')", "Add Condition is not displayed on menu for adding condition for OR");
                    SelectNameForAnchorData(homepage, waitableDriver);
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer__data button:contains('Next')", "Unable to find next button after selecting condition for file data input.");
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer__data .dp-datadef-pick li a:contains(Is):first", "Unabe to find IS condition under 'Evaluate' node.");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-layer .jstree-clicked:contains('Is'):visible", "Is is not selected after clicking on it.", 60, true);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".rule-builder-text-item span:contains('is'):visible", "Pick Verb on rule designer does not get updated after selecting 'Is' on rule builder edit layer for Or condition", 60, true);
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".rule-builder-text-item span:contains('Pick Verb'):visible", 0, "Rule builder text item on rule designer does not get updated as selected Text rules condition 'is' for Or condition. It still shows 'Pick Verb'.");
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer__data button:contains('Next')", "Unable to find next button after selecting condition for file data input.");
                    WebElementHelper.FindElementAndProvideInput(waitableDriver, ".rule-layer__data .editor-value-container input[type=text]:visible", "Unable to find input box for providing value for mapping type", "alan");
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".rule-layer__data .vi-bl-error:visible", 0, "Validation is shown on input box even after providing value for mapping type");
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer__data button:contains('Done')", "Unable to find Done button after providing mapping value.");
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-layer__data button:contains('Close'):visible", "Unable to find close button after setting rule condition.");
                    WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".rule-layer__data:visible", 0, "Rule builder dialog is still present even after clicking on Close button.");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".any-row-or .rule-info-no-debug span:contains('Name'):visible", "Input value 'Name' is not displayed on rule info after creating and adding all condition for OR condition.", 60, true);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".any-row-or .rule-info-no-debug span:contains('is')", "Condition - IS is not added for OR condition", 60, true);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".any-row-or .rule-info-no-debug span:contains('alan'):last", "Given Value on mapping 'alan' is not added for OR condition.", 60, true);

                    //CHECK DEBUGGER TAB AND CREATE NEW SESSION
                    WebElementHelper.AssertIfElementIsPresent(driver, "#designerHeaderMenuContainer label:contains('Debug'):visible", "Unable to find Debug Link button on designer header menu.", 60, true);
                    IWebElement debugLinkButton = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#designerHeaderMenuContainer label:contains('Debug')");
                    FrameworkUnitTestAssertion.AssertNotNull(debugLinkButton, "Fail : Debug Link not found");
                    Actions actionBuilder = new Actions(driver);
                    // The Debug entry is hovered first and then clicked; the click goes to the
                    // same selector after the hover.
                    actionBuilder.MoveToElement(debugLinkButton).Build().Perform();
                    WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#designerHeaderMenuContainer label:contains('Debug')", "Unable to find Debug button on designer header menu.");
                    WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window #debugger-root:visible", "Debugger window is not displayed after clicking on debug rule.", 60, true);

                    // CHECK CONDITION 1
                    ProvideValueOnInputBoxAndClickOnRun(waitableDriver, driver, "a");
                    // A run can leave a different debugger tab active, so each check switches back
                    // to the RULE tab before reading evaluation results.
                    CheckRuleTabIsActiveIfNotClickOnIt(waitableDriver, driver);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window .rule-debugger:visible .all-rule-content-row .rule-info-success-text .evaluation-container .eval-verb:contains(Contains)", "If condition is expected to be true for valid input but getting false.", 60, true);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window .rule-debugger:visible .all-rule-content-row .any-row-either .rule-info-failure-text .evaluation-container:visible", "Either condition is expected to be false when IF condition is true for input value 'a'.", 60, true);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window .rule-debugger:visible .all-rule-content-row .any-row-or .rule-info-failure-text .evaluation-container", "Or condition is expected to be false when IF condition is true for input value 'a'.", 60, true);
                    // With "a" the Contains condition passes but neither "admin" nor "alan"
                    // matches, so the either/or group fails and the overall result is False.
                    CheckFinalResult(waitableDriver, "False", "Final result does not match.");

                    // CHECK CONDITION 2
                    CreateNewSession(waitableDriver, driver);
                    ProvideValueOnInputBoxAndClickOnRun(waitableDriver, driver, "b");
                    CheckRuleTabIsActiveIfNotClickOnIt(waitableDriver, driver);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window .rule-debugger:visible .all-rule-content-row .rule-info-failure-text .evaluation-container .eval-verb:contains(Contains):visible", "If condition is expected to be false but getting true for invalid input.", 60, true);
                    // "b" does not contain "a", so the IF condition fails and the result is False;
                    // the either/or rows are not asserted for this input.
                    CheckFinalResult(waitableDriver, "False", "Final result does not match.");

                    //CHECK CONDITION 3
                    CreateNewSession(waitableDriver, driver);
                    ProvideValueOnInputBoxAndClickOnRun(waitableDriver, driver, "admin");
                    CheckRuleTabIsActiveIfNotClickOnIt(waitableDriver, driver);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window .rule-debugger:visible .all-rule-content-row .rule-info-success-text .evaluation-container .eval-verb:contains(Contains):visible", "If condition is expected to be true for valid input but getting false.", 60, true);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window .rule-debugger:visible .all-rule-content-row .any-row-either .rule-info-success-text .evaluation-container:visible", "Either condition is expected to be true for input value 'admin'.", 60, true);
                    // rule-info-normal marks a row that was not evaluated, unlike the success and
                    // failure markers used elsewhere.
                    WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window .rule-debugger:visible .all-rule-content-row .any-row-or .rule-info-normal:visible", "Or condition is expected not be executed when IF and Either condition is true for input value 'admin'.", 60, true);
                    // "admin" contains "a" and matches the Either value, so the Or branch is left
                    // unevaluated and the result is True.
                    CheckFinalResult(waitableDriver, "True", "Final result does not match.");

                    //CHECK CONDITION 4
                    CreateNewSession(waitableDriver, driver);
                    ProvideValueOnInputBoxAndClickOnRun(waitableDriver, driver, "alan");
                    CheckRuleTabIsActiveIfNotClickOnIt(waitableDriver, driver);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window .rule-debugger:visible .all-rule-content-row .rule-info-success-text .evaluation-container .eval-verb:contains(Contains):visible", "If condition is expected to be true for valid input but getting false.", 60, true);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window .rule-debugger:visible .all-rule-content-row .any-row-either .rule-info-failure-text .evaluation-container:visible", "Either condition is expected to be false when OR and If condition is true for input value 'alan'.", 60, true);
                    WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window .rule-debugger:visible .all-rule-content-row .any-row-or .rule-info-success-text .evaluation-container:visible", "Or condition is expected to be true when for input value 'alan'.", 60, true);
                    // "alan" contains "a" and fails the Either value "admin" but matches the Or
                    // value "alan", so the result is True.
                    CheckFinalResult(waitableDriver, "True", "Final result does not match.");
                }
                finally
                {
                    //DELETE ENTITY
                    ORM<ElementRegistration> ormComponent = new ORM<ElementRegistration>();
                    // Runs even when an assertion above fails, so the rule created for this run is
                    // removed; if the failure happened before the id was read, ruleEntityId is
                    // still String.Empty.
                    ormComponent.Delete(ruleEntityId, true);
                }
            }, null, true, null, "admin@company.example", "admin");
        }

        /// <summary>
        /// This method would be used in the feature when Rule dependency warning message and its configuration functionality are ready.
        /// </summary>
        private void RuleDependencyWarningMessage()
        {
            DesignerSettings designerSetting = PortalSettingsService.Instance.GetDesignerSettings(UserContextHolder.GetCurrent());
            // Saved so the finally block can put the warning threshold back after it is set to 0
            // below.
            int initialValueOfDependentEntities = designerSetting.ShowWarningIfItemIsRelatedToMoreThanXOtherRulesandFlows;

            WebTestRunner.RunTest(delegate(RemoteWebDriver driver)
            {
                //OPEN RULE DESIGNER FOR RULE HAVING MULTIPLE DEPENDENCIES
                RuleDesignerPage ruleDesignerPage = new RuleDesignerPage(driver, RULE_USED_IN_MULTIPLE_ENTITIES_ID, RULE_USED_IN_MULTIPLE_ENTITIES_NAME);
                // A new unique value each run means the forms' validation can only pass if they
                // picked up this edit, not an earlier one.
                string uniqueValue = WebTestsHelper.GetUniqueText("RV");

                //ADD NEW CONDITION
                ruleDesignerPage.OpenRuleBuilderLayer(0, 0);
                ruleDesignerPage.ClickLayerButton("Next");
                ruleDesignerPage.SelectVerb("Contains").ClickLayerButton("Next");
                // Ctrl+A then Delete clears the existing constant before the new unique value is
                // typed, so the value is replaced rather than appended.
                WebElementHelper.SendKeysToPropertyEditorTextBox(WebTestsHelper.GetWaitableDriver(driver), ruleDesignerPage.GetRuleBuilderLayer(), "value__constant", Keys.Control + "a" + Keys.Delete, uniqueValue);
                ruleDesignerPage.ClickLayerButton("Done").CloseRuleBuilderLayer();
                ruleDesignerPage.ClickClose();
                ElementRegistrationDialog ruleSaveDialog = new ElementRegistrationDialog(ruleDesignerPage, "Save Rule");
                ruleSaveDialog.Save();

                //WAIT FOR WARNING MESSAGE
                WarningMessageDialog warningMessageDialog = new WarningMessageDialog(ruleDesignerPage);
                FrameworkUnitTestAssertion.Assert(warningMessageDialog.IsDialogLoaded(), "Fail: Warning dialog does not get loaded.");
                // The expected count of 4 is part of the exact message text; any change to the
                // dependencies of this rule makes the equality check fail.
                string expectedWarningMessage = "This Rule has 4 dependencies, you may need to change them too. Do you want to continue?";
                string actualWarningMessage = warningMessageDialog.GetMessage();
                FrameworkUnitTestAssertion.Assert((actualWarningMessage == expectedWarningMessage), "Fail: Warning message does not matched. Expected is '" + expectedWarningMessage + "' and actual is '" + actualWarningMessage + "'");
                warningMessageDialog.ClickYes();
                ruleDesignerPage.WaitUntilSpinnerGone();

                //ASSERT DEPENDENT FORMS ON NEW RULE VALUE
                HomePageOptions homePageOption = new HomePageOptions
                {
                    FolderId = DEPENDENCY_ENTITY_FOLDER_ID,
                    PageName = "List"
                };
                HomePage homePage = new HomePage(driver, homePageOption);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                RunFormUsingSameEntity(ruleDesignerPage, "First Dependent Form", "b7853bdc-ba82-49a1-9471-1f1ae8c81aa9", uniqueValue);
                RunFormUsingSameEntity(ruleDesignerPage, "Second Dependent Form", "5f5e6e80-de32-4d85-a57a-8571b13210be", uniqueValue);
                RunFormUsingSameEntity(ruleDesignerPage, "Third Dependent Form", "98de74d0-21d4-4af2-a1f9-2bb16117bd81", uniqueValue);
                RunFormUsingSameEntity(ruleDesignerPage, "Fourth Dependent Form", "44ba68bb-ce97-4be3-9abb-5489728686e0", uniqueValue);

                //OPEN RULE DESIGNER FOR RULE HAVING SINGLE DEPENDENCIES
                designerSetting.ShowWarningIfItemIsRelatedToMoreThanXOtherRulesandFlows = 0;
                ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                try
                {
                    ruleDesignerPage = new RuleDesignerPage(driver, RULE_USED_IN_SINGLE_ENTITY_ID, RULE_USED_IN_SINGLE_ENTITY_NAME);
                    uniqueValue = WebTestsHelper.GetUniqueText("RV");

                    //ADD NEW CONDITION
                    ruleDesignerPage.OpenRuleBuilderLayer(0, 0);
                    ruleDesignerPage.ClickLayerButton("Next");
                    ruleDesignerPage.SelectVerb("Contains").ClickLayerButton("Next");
                    WebElementHelper.SendKeysToPropertyEditorTextBox(WebTestsHelper.GetWaitableDriver(driver), ruleDesignerPage.GetRuleBuilderLayer(), "value__constant", Keys.Control + "a" + Keys.Delete, uniqueValue);
                    ruleDesignerPage.ClickLayerButton("Done").CloseRuleBuilderLayer();
                    ruleDesignerPage.ClickClose();
                    ruleSaveDialog = new ElementRegistrationDialog(ruleDesignerPage, "Save Rule");
                    ruleSaveDialog.Save();

                    //WAIT FOR WARNING MESSAGE
                    warningMessageDialog = new WarningMessageDialog(ruleDesignerPage);
                    FrameworkUnitTestAssertion.Assert(warningMessageDialog.IsDialogLoaded(), "Fail: Warning dialog does not get loaded.");
                    expectedWarningMessage = "This Rule has 1 dependencies, you may need to change them too. Do you want to continue?";
                    actualWarningMessage = warningMessageDialog.GetMessage();
                    FrameworkUnitTestAssertion.Assert((actualWarningMessage == expectedWarningMessage), "Fail: Warning message does not matched. Expected is '" + expectedWarningMessage + "' and actual is '" + actualWarningMessage + "'");
                    warningMessageDialog.ClickYes();
                    ruleDesignerPage.WaitUntilSpinnerGone();

                    //ASSERT DEPENDENT FORMS ON NEW RULE VALUE
                    homePage = new HomePage(driver, homePageOption);
                    RunFormUsingSameEntity(ruleDesignerPage, "RuleUsedInSingleEntity - Form", "ef875e13-2900-4e88-824a-38ad82a58bb1", uniqueValue);
                }
                finally
                {
                    // Restored even when the single-dependency steps fail, so other tests see the
                    // original threshold.
                    designerSetting.ShowWarningIfItemIsRelatedToMoreThanXOtherRulesandFlows = initialValueOfDependentEntities;
                    ModuleSettingsAccessor<PortalSettings>.SaveSettings();
                }
            }, null, false);
        }

        /// <summary>
        /// This method provide dependent form running functionality.
        /// </summary>
        /// <param name="page">Instance of page</param>
        /// <param name="formName">Complete name of the form to run</param>
        /// <param name="textBoxId">Id of the textbox to provide value according to the rule</param>
        /// <param name="valueToTest">Value which should pass the rule validation</param>
        private void RunFormUsingSameEntity(BasePage page, string formName, string textBoxId, string valueToTest)
        {
            // Each call reads the same report viewer part, so the home page folder list has to be
            // open before the forms are run.
            ReportViewerPart reportViewerPart = page.GetComponentByID<ReportViewerPart>(PERMISSION_EDITOR_FORM_ID);
            reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.IsReportViewerPartLoaded(), "Page is not loaded with report viewer having right side as preview panel with actions.");
            FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Report viewer with rightside preview panel with actions is not loaded on Grid View");

            //SELECT ENTITY AND OPEN FORM
            reportViewerPart.ReportViewer.GridView.SelectEntity(formName);
            FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.RightSide), "Fail : RVSP : After selecting row it is expected that preview panel is visible at right side of gridview but it is not visible");
            FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.HasPreviewDescriptionPanelDisplayedWithWait(PreviewPanelMode.RightSide, TimeSpan.FromSeconds(2)), "Fail : RVSP : Description panel is not displayed in Right Side preview panel");
            FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.CheckHeaderNameOnRightSidePreviewPanel(formName), "Fail : Data inside preview panel of selected row is not matching");

            //FOLLOW AND ASSERT RULE VALIDATIONS
            reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction(RULE_REPORT_ACTION);
            FormDialog formDialog = new FormDialog(page);

            SilverTextBox textBox = formDialog.GetComponentByID<SilverTextBox>(textBoxId);
            SilverButton okButton = formDialog.GetComponentByID<SilverButton>(OK_BUTTON_ID);
            // TEXT_DATA is entered first to prove the rule rejects a non-matching value before the
            // unique value is shown to clear it.
            textBox.Text = TEXT_DATA;
            FrameworkUnitTestAssertion.Assert(textBox.Validation.HasValidationWithMessage(RULE_FAILURE_MESSAGE), "Fail: Validation tooltip with message does not found on the textbox control.");

            textBox.Text = valueToTest;
            // The form is only submitted once validation clears with the new value, which shows
            // the form follows the edited rule.
            FrameworkUnitTestAssertion.Assert(textBox.Validation.WaitUntilAllValidationsGone(), "Fail: Validation does not remove from the textbox control even after setting the correct value in it.");
            okButton.Click();
            formDialog.WaitForFormDialogClosed();
        }

        /// <summary>
        /// This method provides anchor data input by clicking on input data 'Name'
        /// </summary>
        /// <param name="page">instance of the page</param>
        /// <param name="waitableDriver">WebDriverWait instance</param>
        private void SelectNameForAnchorData(BasePage page, WebDriverWait waitableDriver)
        {
            IWebElement ruleBuilderEditLayer = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".rule-layer");
            SequentialPicker sequentialPicker = new SequentialPicker(page, ruleBuilderEditLayer).PickNext("Name");
            // Position 1 in the picker is expected to hold the "Name" String input after picking
            // it.
            FrameworkUnitTestAssertion.Assert(sequentialPicker.SequenceContainsItem(1, "Name", "String", false), "Added data input is not displayed: Name should be displayed");
            sequentialPicker.AssertHasNextItems();
        }

        /// <summary>
        /// This method click on 'Create Rule' button under 'Rule Designer' category and provides rule name in
        /// 'Rule Name' textbox and clicks on 'ok' button om 'Create Rule' dialog
        /// </summary>
        /// <param name="homePage"> instance of homepage</param>
        /// <param name="waitableDriver">WebDriverWait instance</param>
        /// <param name="driver">RemoteDriver instance</param>
        /// <param name="contentName">Name of the category to click</param>
        /// <param name="ruleName">Name of the new rule</param>
        /// <param name="assertNotNull">Flag to assert NotNull of page url</param>
        private void ClickOnCreateRuleAndProvideRuleName(HomePage homePage, WebDriverWait waitableDriver, RemoteWebDriver driver, string contentName, string ruleName, bool assertNotNull = false)
        {
            WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
            PortalActionsBar portalActionsBar = new PortalActionsBar(homePage);
            portalActionsBar.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, contentName);

            CreateEntityDialog entityDialog = new CreateEntityDialog(homePage, contentName);
            // Waits for the "Statement Rule" template to be listed before selecting it; 5 is
            // passed along with the expected names.
            entityDialog.AssertTemplateNames(new string[] { "Statement Rule" }, 5);
            entityDialog.SelectTemplate("Statement Rule");

            CreateEntityNameDialog createRuleDialog = new CreateEntityNameDialog(homePage, "Create Rule");
            createRuleDialog.Name = ruleName;
            createRuleDialog.Create();
            // The spinner wait comes before the surface check so the designer has finished loading
            // when it is looked for.
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
            WebElementHelper.AssertIfElementIsPresent(driver, ".rule-surface:visible", "Rule Designer mot visible after providing rule name and clicking on OK button", 60, true);
        }

        /// <summary>
        /// This method return the entity-id from the HTML thats attached to SpanId having text as ruleName.
        /// </summary>
        /// <param name="waitableDriver">Instance of WebDriverWait</param>
        /// <param name="entityName">Name of the entity whose entity id attribute value to get</param>
        /// <returns>Entity Id of the flow/form for the provided name</returns>
        private string GetEntityId(WebDriverWait waitableDriver, string entityName)
        {
            //Find the entity having entityId attribute value.
            //Find InnerText of the span Element whose Html matches entityName
            //Get parent table, it should be only one table
            //Get parent div, it should be only one div
            //Return value of div with having entitId as attribute

            string selector = string.Format(@"return $('span').filter(function(){{return $.trim($(this).html())=='{0}'}}).closest('table').closest('div').attr('entityid')", entityName);
            // The script returns undefined until the rule's name span is rendered inside its table
            // and div, which arrives here as null and keeps the wait polling.
            string entityId = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
             {
                 IJavaScriptExecutor JS = d as IJavaScriptExecutor;
                 // When the driver cannot run scripts the lambda returns null, so the wait never
                 // succeeds and the empty-id assertion below reports it.
                 return JS?.ExecuteScript(selector) as string;
             });
            // An empty or null id would leave nothing for the finally block to delete, so the test
            // stops here instead of going on with an unusable id.
            FrameworkUnitTestAssertion.AssertStringNotEmpty(entityId, string.Format("Entity Id for {0} flow/form is empty or null", entityName));
            return entityId;
        }

        /// <summary>
        /// This method creates new session under debugger
        /// </summary>
        /// <param name="waitableDriver">Instance of WebDriverWait</param>
        /// <param name="driver">Instance of RemoteDriver</param>
        private void CreateNewSession(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window #debugger-navigation [id*='newSessionNode_anchor'] .dt-new-session-label:visible", "Create New Session button not found on debugger dialog.", 60, true);
            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".debugger-window #debugger-navigation [id*='newSessionNode_anchor'] .dt-new-session-label", "Create New Session button not found on debugger dialog.");
            WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window .unittests-runner:visible", "New Session is not displayed after clicking on Create New Session button.", 60, true);
        }

        /// <summary>
        /// This method provides value on Name input field inside debugger and execute the rule by clickling on run button
        /// </summary>
        /// <param name="waitableDriver">Instance of WebDriverWait</param>
        /// <param name="driver">Instance of RemoteDriver</param>
        /// <param name="inputValueToCheck">Value to provide for 'Name' input</param>
        private void ProvideValueOnInputBoxAndClickOnRun(WebDriverWait waitableDriver, RemoteWebDriver driver, string inputValueToCheck)
        {
            WebElementHelper.AssertIfElementIsPresent(driver, ".debugger-window #debugger-root .right-side .unittests-table [data-label='Name'] .field-value input:visible", "Flow input data text box not present on debugger window for providing value.", 60, true);
            WebElementHelper.FindElementAndProvideInput(waitableDriver, ".debugger-window #debugger-root .right-side .unittests-table [data-label='Name'] .field-value input", "Unable to find Flow input data value textbox on debugger dialog.", inputValueToCheck);
            // Gives the typed value a moment to settle before the label click moves focus away and
            // the validation check runs.
            Thread.Sleep(TimeSpan.FromSeconds(1));
            IWebElement nameFieldLabel = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".debugger-window #debugger-root .right-side .unittests-table [data-label='Name'] .field-label");
            // Clicking the label takes focus off the input so its value is committed and
            // validation is re-evaluated.
            WebElementHelper.ExecuteClickEvent(nameFieldLabel, driver);
            // Run is only clicked once no validation issue remains, because a value that was not
            // committed would make the run use a stale or empty input.
            WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".debugger-window #debugger-root .right-side [data-label='Name'] .validation-issues-container", 0, "Validation is still present even after providing value on Name text box of flow input data on debugger dialog.");
            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".debugger-window #debugger-root .right-side #btnRun", "Unable to find Run button on debugger dialog.");
        }

        /// <summary>
        /// This method check whether final logical result is same as expectedResult or not.
        /// </summary>
        /// <param name="waitableDriver">Instance of WebDriverWait</param>
        /// <param name="expectedResult">Expected final logical result</param>
        /// <param name="assertionText">Text to display in case of assertion fails.</param>
        private void CheckFinalResult(WebDriverWait waitableDriver, string expectedResult, string assertionText)
        {
            // Scoped to the visible rule debugger, so a result label left over from an earlier,
            // hidden session is not read.
            IWebElement logicalResultLabel = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".debugger-window .rule-debugger:visible .logical-result [class*='text-view']:visible");
            FrameworkUnitTestAssertion.AssertNotNull(logicalResultLabel, "Fail : Logical Result label is missing");

            string logicalResultText = logicalResultLabel.Text;
            // The label text only has to contain the expected word, so extra text around "True" or
            // "False" still passes.
            FrameworkUnitTestAssertion.Assert(logicalResultText.Contains(expectedResult), String.Format("Fail : " + assertionText + ".Expected : '{0}' but getting '{1}'", expectedResult, logicalResultText));
        }

        /// <summary>
        /// This method click on RULE tab if actual tab is not RULE after executing any Run there.
        /// </summary>
        /// <param name="waitableDriver">Instance of WebDriverWait</param>
        /// <param name="driver">Instance of driver</param>
        private void CheckRuleTabIsActiveIfNotClickOnIt(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            string text = string.Empty;
            // The lambda returns null until the RULE tab is active, which keeps the wait polling;
            // each failed poll clicks the tab again, so the click is retried rather than done
            // once.
            object isClicked = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
            {
                IJavaScriptExecutor JS = d as IJavaScriptExecutor;
                if (JS != null)
                {
                    text = Convert.ToString(JS.ExecuteScript(String.Format(@"return $(""#debugger-content .ui-tabs-nav .ui-state-active .ui-tabs-anchor"").text()")));
                    // The active tab text is matched case-insensitively anywhere in the label, so
                    // any tab whose caption contains "RULE" counts as the rule tab; the exact
                    // Equals check is already covered by the IndexOf test.
                    if (text.Equals("RULE") || text.IndexOf("RULE", StringComparison.OrdinalIgnoreCase) != -1)
                        return "closed";
                    else
                    {
                        // This click happens inside the polling lambda, so it can run many times
                        // while the tab switch is still pending.
                        WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#debugger-content .ui-tabs-nav .tabItem .ui-tabs-anchor td:contains('RULE')", "Unable to find 'RULE' tab on the rule debugger.");
                    }
                }
                return null;
            });
            // A null result means the wait ended without ever seeing the RULE tab active.
            FrameworkUnitTestAssertion.AssertNotNull(isClicked, string.Format("Fail : RULE tab does not become active tab after clicking on it."));
        }

        /// <summary>
        /// This mehtod clicks on button even if navigation is not done in IE browser whose waiting time is 30 seconds.
        /// </summary>
        /// <param name="waitableDriver">Instance of WebDriverWait</param>
        /// <param name="driver">Instance of RemoteDriver</param>
        /// <param name="elementSelector">selector of the element which we want to assert visible status on the page</param>
        /// <param name="buttonSelector">selector of the button which we want to click</param>
        /// <param name="buttonAssertionText">It is the assertion text to display when element is not found on the page</param>
        /// <param name="assertionText">Text to display in case of assert fail</param>
        private void ClickAgainOnButtonIfNavigationIsNotDone(WebDriverWait waitableDriver, RemoteWebDriver driver, string elementSelector, string buttonSelector, string buttonAssertionText, string assertionText)
        {
            // Polls until exactly one element matches elementSelector, clicking the button again
            // on every poll where the count is not one; zero matches and two or more matches both
            // count as not navigated.
            object isClicked = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
            {
                IJavaScriptExecutor JS = d as IJavaScriptExecutor;
                if (JS != null)
                {
                    object length = JS.ExecuteScript(String.Format(@"return $(""{0}"").length", elementSelector));
                    // The jQuery length comes back from the script as a boxed number, so it is
                    // converted before comparing; only a count of exactly 1 ends the wait.
                    if (Convert.ToInt32(length).Equals(1))
                        return "closed";
                    else
                    {
                        WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, buttonSelector, buttonAssertionText);
                    }
                }

                return null;
            });
            // A null result means the element never appeared alone on the page before the wait
            // gave up.
            FrameworkUnitTestAssertion.AssertNotNull(isClicked, string.Format("Fail : {0}.", assertionText));
        }


        #region private const fields
        private const string PERMISSION_EDITOR_FORM_ID = "aa22f024-79f0-4fad-b1bf-7d6771f6dba9";
        private const string RULE_REPORT_ACTION = "Run Form";
        private const string TEXT_DATA = "Decisions";
        private const string RULE_FAILURE_MESSAGE = "Validation Rule Broken";
        private const string OK_BUTTON_ID = "0c2059d3-f8f2-4122-9775-da22c2c751ff";
        #endregion
    }
}
