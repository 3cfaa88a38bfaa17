/*
 * Runs Selenium UI tests against the Update Input editor in the report designer's Add Colors and
 * Icon Rules dialog. Each test logs in through WebTestRunner, builds a 60-second WebDriverWait and
 * calls DoInitials. DoInitials opens a report in the designer, clears its Colors and Icon rules
 * and opens the Add Colors and Icon Rules dialog. The first test checks that Update Input yields
 * no inputs when no rule is picked. The second picks the UpdateRuleData rule and calls
 * EditExistingRuleAndUpdateRuleItems twice to change the rule's data definitions, save and close
 * it, and checks that the input list goes from one item to two.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;
using System;
using System.Threading;

namespace JaltaTec.UnitTests.Web
{
    /// <summary>
    /// The fixture holds no fields, so each private helper gets the driver and wait object as
    /// arguments; each test repeats the whole setup through DoInitials instead of sharing page
    /// state.
    /// </summary>
    [FrameworkUnitTestCategory("Designer", "Report Designer")]
    [TestFixture]
    internal class UpdateRuleDataTriggerWebTest 
    {
       
        /// <summary>
        /// Check if Selenium is configured or not
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
           // NUnit runs this once before the first test in the fixture, so the Selenium
           // configuration check comes before any LoginUserAndRunDesignerTest call.
           WebTestsHelper.CheckIfSelenimumIsConfigured();
        }


        /// <summary>
        /// With no rule chosen in the dialog, clicking Update Input must leave the entity picker
        /// list empty.
        /// </summary>
        [Test]
        public void CheckRuleDataIsUpdateWhenNoRuleSelect()
        {          
            // The lambda receives the logged-in driver; all steps of the test run inside it.
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {           
                // This wait object is passed to every helper that looks up elements, while the raw
                // driver is kept for direct script calls and clicks.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // DoInitials returns with the Add Colors and Icon Rules dialog open and its Rule
                // field still empty, which is the state this test checks.
                DoInitials(driver, waitableDriver);

                // 3- check if Add Colors and Icon Rule dialog is opened or not
                var dialog = waitableDriver.GetElementByCssSelector(".SubWindow .ui-dialog-title:contains('Add Colors and Icon Rules'):visible");
                // A null here means the selector did not match a visible dialog title with that
                // text.
                FrameworkUnitTestAssertion.AssertNotNull(dialog, "Fail : 'Add Colors and Icon Rules' dialog not opened after click on 'add new' link");

                // 4- click on Update Input link.
                var updateInput = waitableDriver.GetElementByCssSelector("div[editor=\'UpdateRuleDataTriggerEditor\'] a:visible");
                // The count below is read by a single script call rather than a polled wait.
                updateInput.Click();
                // This fixed one-second pause is therefore the only time the picker gets to react
                // to the click.
                Thread.Sleep(1000);
                // The jQuery length comes back from the browser as a script number, so
                // Convert.ToInt32 is used before comparing.
                var inputCount = driver.ExecuteScript("return $(\"#entityPicker_Entities_nav ul li\").length");
                int count = Convert.ToInt32(inputCount);
                // Passes only when the count is exactly 0.
                FrameworkUnitTestAssertion.Assert(count == 0, "Fail: rule input is expected to be null/empty but it present.");
           }); 
        }

        /// <summary>
        /// Picks the UpdateRuleData rule, resets its inputs, and checks that Update Input shows one
        /// input, then two after mInput2 is added to the rule.
        /// </summary>
        [Test]
        public void CheckRuleDataIsUpdateWhenExistingRuleIsSelected()
        {
            // Steps run in order: pick the rule, reset it, check one input, add mInput2, check two
            // inputs.
            WebTestRunner.LoginUserAndRunDesignerTest(driver =>
            {
                // Same 60-second wait as the first test; the later lookups are scoped to dialog
                // elements through it.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Leaves the Add Colors and Icon Rules dialog open with its existing rules
                // removed.
                DoInitials(driver, waitableDriver);

                // Checks presence with a jQuery selector first; the dialog element fetched below
                // is then used to scope later lookups to this dialog.
                WebElementHelper.AssertIfElementIsPresent(driver, "span.ui-dialog-title:contains('Add Colors and Icon Rules'):visible", "Add Colors and Icon Rule dialog not opened after click on 'add new' link");


                // The returned element is the scope for the Rule link and the Update Input link
                // later in this test.
                var dialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Add Colors and Icon Rules");
                // Fails the test early if the dialog could not be found by its title.
                FrameworkUnitTestAssertion.AssertNotNull(dialog, "Fail : Add Colors and Icon Rule dialog not opened after click on 'add new' link");

                //7 - find and click on rule link
                var addRuleLink = waitableDriver.GetElementByCssSelector(dialog, "[data-label=\'Rule\'] .editor-value-container .pickEntity");
                // The pickEntity link inside the Rule field opens the Pick Entity dialog.
                FrameworkUnitTestAssertion.AssertNotNull(addRuleLink, "Fail : create rule link not found on opened dialog.");
                // Opens the Pick Entity dialog that lists the existing rules.
                addRuleLink.Click();

                //8 - select first rule from given rule list.
                var ruleTreeDialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Pick Entity");
                // Later lookups on the search box and button are scoped to this dialog element.
                FrameworkUnitTestAssertion.AssertNotNull(ruleTreeDialog, "Pick Entity dialog is not get opened for select existing rule.");
                var searchTextBox = waitableDriver.GetElementByCssSelector(ruleTreeDialog, "#searchBoxHolder input:visible");
                FrameworkUnitTestAssertion.AssertNotNull(searchTextBox, "Fail : Unable to find Search box on Pick Element dialog");
                // Searching for UpdateRuleData narrows the rule tree so the node can be found by
                // its text.
                searchTextBox.SendKeys("UpdateRuleData");
                var searchButton = waitableDriver.GetElementByCssSelector(ruleTreeDialog, "#searchBoxHolder .dp-searchbox__submit");
                FrameworkUnitTestAssertion.AssertNotNull(searchButton, "Fail : Unable to find Search icon on the search box on Pick Element dialog");
                // Starts the search; the tree then reloads.
                searchButton.Click();
                // Waits until no visible Loading node remains, so the click below targets the
                // filtered tree.
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "#pickerHolder .ep-tree-container .jstree-loading:contains('Loading'):visible", 0, "Loading icon still visible on the list");
                // Clicks the tree node whose link text contains UpdateRuleData.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".ep-tree-container li a:contains('UpdateRuleData'):visible", "Fail : UpdateRuleData rule not found after searching on Pecik Entity dialog");
                // The jstree-clicked class marks the selected node, so this proves the click took
                // effect before OK commits the choice.
                WebElementHelper.AssertIfElementIsPresent(driver, ".ep-tree-container li a.jstree-clicked:contains('UpdateRuleData'):visible", "UpdateRuleData is not shown as selected after clicking on it");
                // Clicks OK to commit the picked rule to the Rule field.
                WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, ".ui-dialog-buttonset #btnOk:visible", "Unable to find Ok button on Pick Entity dialog.");
                // Expects zero visible Pick Entity titles, which shows the picker closed and
                // control is back on the rule dialog.
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".SubWindow .ui-dialog-title:contains('Pick Entity'):visible", 0, "Pick Entity is still visible even after clicking on OK button");

                // 9- verify Rule input is present or not, which we have added on first rule. 
                EditExistingRuleAndUpdateRuleItems(driver, waitableDriver, false);
                // The earlier call with false removes mInput2 from the rule's inputs if the prompt
                // shows it, then saves, so the rule is back to its single-input state before the
                // checks below.
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-label=\'Rule/Flow Inputs\']:visible", "Unable to find Rule/Flow Input on the Add Colors and Icon Rules dialog");

                // 11- Again click on Update Input and check if first input get updated.
                var updateInput = waitableDriver.GetElementByCssSelector(dialog, "div[editor=\'UpdateRuleDataTriggerEditor\'] a:visible");
                // updateInput is used only for this null check; the click below finds the link
                // again by selector.
                FrameworkUnitTestAssertion.AssertNotNull(updateInput, "Update Input link not found on 'Add New Color Rule' dialog");               
                // Clicks Update Input so the dialog reloads the rule's current inputs.
                WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, "div[editor=\'UpdateRuleDataTriggerEditor\'] a:visible", "Update Input link not found on 'Add New Color Rule' dialog");
                // Lets the spinner helper run before the input list is read.
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");               
                // jQuery :eq(0) is zero-based, so this is the first listed input.
                var ruleInputItem = waitableDriver.GetElementByCssSelector(dialog, "[data-label=\'Rule/Flow Inputs\'] ul li:eq(0)");
                // The first input must be mInput1.
                FrameworkUnitTestAssertion.Assert(ruleInputItem.Text.Contains("mInput1"), $"Fail : rule input is not showing expected value. Expected value 'mInput1' and actual value {ruleInputItem.Text}");
                // Counts every list item under Rule/Flow Inputs in any dialog.
                var ruleInputCount = driver.ExecuteScript("return $(\".ui-dialog [data-label='Rule/Flow Inputs'] ul li\").length");
                // Exactly 1 confirms that mInput2, if it was shown before, was dropped by the
                // update.
                FrameworkUnitTestAssertion.Assert(Convert.ToInt32(ruleInputCount) == 1, $"Fail : rule input data is not updated after click on update input link.Count is expected 1. but actual getting {ruleInputCount}");

                // 12- Update previous rule data by adding new rule
                EditExistingRuleAndUpdateRuleItems(driver, waitableDriver, true);

                // 13- check updated data and check if it's updated or not.
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                // The Rule/Flow Inputs field must still be visible after the rule designer has
                // closed.
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-label=\'Rule/Flow Inputs\']:visible", "Unable to find Rule/Flow Input on the Add Colors and Icon Rules dialog");
                // The second Update Input click should pick up the mInput2 definition just added
                // to the rule.
                WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, "div[editor=\'UpdateRuleDataTriggerEditor\'] a:visible", "Update Input link not found on 'Add New Color Rule' dialog");
                // Lets the spinner helper run again before the list is read.
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                // Index 1 is the second item, where mInput2 is expected to follow mInput1.
                ruleInputItem = waitableDriver.GetElementByCssSelector(dialog, "[data-label=\'Rule/Flow Inputs\'] ul li:eq(1)");
                // A null means the list still holds only one item.
                FrameworkUnitTestAssertion.AssertNotNull(ruleInputItem, "Fail : rule input is not updated after click on 'update input' link.");
                // The second input must be mInput2.
                FrameworkUnitTestAssertion.Assert(ruleInputItem.Text.Contains("mInput2"), $"Fail : rule input is not showing expected value. Expected value 'mInput2' and actual value {ruleInputItem.Text}");
                // This count is scoped to the PropertyGrid inside the dialog container.
                ruleInputCount = driver.ExecuteScript("return $(\".dialog-container .PropertyGrid [data-label='Rule/Flow Inputs'] ul li\").length");
                // 2 means mInput1 plus the new mInput2; any other value fails the test.
                FrameworkUnitTestAssertion.Assert(Convert.ToInt32(ruleInputCount) == 2, $"Fail : rule input data is not updated after click on update input link.Count is expected 2. but actual getting {ruleInputCount}");
            });
        }

        #region private methods    

        /// <summary>
        /// do some initial operations to setup rule as well as open rule add colors and rule dialog
        /// </summary>
        /// <param name="driver"></param>
        /// <param name="waitableDriver"></param>
        private void DoInitials(RemoteWebDriver driver, WebDriverWait waitableDriver)
        {
            // 1- click on ReportWithRunTimeEditorFilter
            HomePage page = new HomePage(driver,"882d54e6-6f12-11e4-9010-bbe00278d969","Tiles");                
            // Lets the loading indicator helper run before the designer is searched.
            WebElementHelper.CheckVisibility(waitableDriver, "div.loading");                    
            // Finds and clicks the ReportWithRunTimeEditorFilter entry in the designer.
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "ReportWithRunTimeEditorFilter");

            // 2- click on Edit Report in context menu.
            var editReport = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Edit Report");

            // Opening the report can raise an Object is locked prompt, which the next call
            // answers.
            editReport.Click();
            // Answers the Object is locked prompt if it appears.
            UnlockLockedObject(waitableDriver,driver);
            // Lets the spinner helper run before the property grid is used.
            WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

            //5- expand all the properties and remove existing colors and icon rule. 
            var expandResult = waitableDriver.UntilWithoutTimeout(d =>
            {
                // Any driver that cannot run scripts makes the lambda return null, so that pass
                // does nothing.
                var jsAvailable = d as IJavaScriptExecutor;
                if (jsAvailable != null)
                {
                    // arrow-e marks a collapsed node, so a count of 1 means the Colors and Icon
                    // section is still closed.
                    var count = jsAvailable.ExecuteScript($"return $(\"[data-node-name='Colors and Icon'] .arrow-e:visible\").length");
                    // Only a count of exactly 1 triggers the click; 0 or several matches end the
                    // loop as Closed.
                    if (Convert.ToInt32(count).Equals(1))
                    {
                        // Called before each scripted click in this method.
                        WebElementHelper.CheckNotification(waitableDriver, driver);
                        // Expands the section; returning null then lets the wait evaluate the
                        // lambda again.
                        driver.ExecuteScript("$(\"[data-node-name='Colors and Icon'] .arrow-e:visible\").click()");
                        // Example: first pass finds 1 collapsed arrow, clicks and returns null;
                        // next pass finds 0 and returns Closed.
                        return null;
                    }
                    else
                    {
                        // A non-null result ends the wait and satisfies the assertion below.
                        return "Closed";
                    }                  
                }
                return null;
            });
            // Non-null means the expand loop finished with the section open.
            FrameworkUnitTestAssertion.AssertNotNull(expandResult, $"Fail : Unable to expand Colors and Icon property.");

            // remove the existing colors and icon rule if present.
            var removeResult = waitableDriver.UntilWithoutTimeout(d =>
            {
                // Same guard as the expand loop: no script support means null and no action.
                var jsAvailable = d as IJavaScriptExecutor;
                if (jsAvailable != null)
                {
                    // Counts the rules currently listed in the Colors and Icon array editor.
                    var count = jsAvailable.ExecuteScript($"return $(\"[data-node-name='Colors and Icon'] .link-array-editor ul li\").length");
                    // Any count other than 0 means rules remain and must be removed.
                    if (!Convert.ToInt32(count).Equals(0))
                    {
                        // Called before the scripted remove click.
                        WebElementHelper.CheckNotification(waitableDriver, driver);
                        // jQuery click on the matched set clicks every visible remove icon in one
                        // pass; the next pass counts again.
                        driver.ExecuteScript("$(\"[data-node-name='Colors and Icon'] .link-array-editor ul li .linkArrayRemoveIcon:visible\").click()");
                        // Example: 2 rules, so icons are clicked and null returned; the next pass
                        // counts 0 and returns Closed.
                        return null;
                    }
                    else
                    {
                        // Reached only once the list is empty, so the Add New link below starts
                        // from no rules.
                        return "Closed";
                    }                  
                }
                return null;
            } );
            // The assertion fails the test when the wait result is null.
            FrameworkUnitTestAssertion.AssertNotNull(expandResult, $"Fail : Unable to remove the previously present rule from Colors and Rule Icons.");

            // 6- if previous rule data is not present, click on Add New link.
            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "div[data-node-name='Colors and Icon'] .field-container .add-new:visible", "Add New link not found inside color property section");           
        }
        
        /// <summary>
        /// Opens the picked rule in the rule designer, removes mInput2 from its prompt inputs if
        /// present, adds mInput2 back when isAddNewItemInArray is true, saves through the Save Rule
        /// dialog and closes the designer. Callers pass false to reset the rule and true to extend
        /// it, and the Add Colors and Icon Rules dialog must already be open with a rule picked.
        /// </summary>
        private void EditExistingRuleAndUpdateRuleItems(RemoteWebDriver driver, WebDriverWait waitableDriver, bool isAddNewItemInArray)
        {
            // 10- open the rule editor page and cehck if mInput2 data exits or not
            WebElementHelper.AssertIfElementIsPresent(driver, ".SubWindow .ui-dialog-title:contains('Add Colors and Icon Rules'):visible", "Add Colors and Icon Rules dialog not opened after click on 'add new' link");
            // The dialog is fetched again here because the method finds it by title instead of
            // taking it as a parameter.
            var dialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Add Colors and Icon Rules");
            // Fails early if the dialog title lookup returns null.
            FrameworkUnitTestAssertion.AssertNotNull(dialog, "Fail : Add Colors and Icon Rules dialog not opened after click on 'add new' link");
            // editEntity is only visible once a rule is picked, so this fails if the picker step
            // did not commit a rule.
            var editRuleLink = waitableDriver.GetElementByCssSelector(dialog, "[data-label=\'Rule\'] .editor-value-container .editEntity:visible");
            // A null here means no visible edit link was found in the Rule field.
            FrameworkUnitTestAssertion.AssertNotNull(editRuleLink, "Fail : edit rule link not found on Add Row Color Rule dialog.");
            // Opens the rule designer for the picked rule.
            editRuleLink.Click();
            // Matches any visible element whose id contains rule-designer.
            WebElementHelper.AssertIfElementIsPresent(driver, "div[id*=\'rule-designer\']:visible", "Rule Editor is not opened after click on edit rule action");
            
            // The rule prompt holds the input names that the checks below read.
            WebElementHelper.AssertIfElementIsPresent(driver, ".rule-designer .rule-prompt:visible", "Rule data input not found on the top \'Rule Promt\'.");
            // Counts prompt input blocks whose text contains mInput2.
            var ruleInput = driver.ExecuteScript("return $(\".rule-designer .rule-prompt .rule-edit-prompt__inputs:contains('mInput2')\").length");
            // Converts the script number to an int before comparing.
            int ruleInputPresent = Convert.ToInt32(ruleInput);
            // Only a count of exactly 1 runs the removal; 0 skips it, and so would a count above
            // 1.
            if (ruleInputPresent == 1)
            {
                // remove data present here. 
                WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, ".rule-designer .rule-prompt .rule-prompt__edit:visible", "Unable to find Edit Input Data button on rule prompt.");  
                // The Data Definitions dialog must be open before its rows are touched.
                WebElementHelper.AssertIfElementIsPresent(driver, ".ui-dialog-title:contains('Data Definitions'):visible", "Data Definitions dialog not visibile after clicking on Add New link to add Rule input data.");

                // remove data definition
                var dataRow = waitableDriver.GetElementByCssSelector(".SubWindow [id^=\'Dialog\'] .dp-datadefinitions .dd-left-side .dd-row:eq(1)");
                // Hovering over the row comes first because the delete icon is looked up with
                // :visible.
                Actions builder = new Actions(driver);
                // Performs the hover over the second data row.
                builder.MoveToElement(dataRow).Build().Perform();
                // The delete icon is looked up inside the hovered row only.
                var deleteIcon = waitableDriver.GetElementByCssSelector(dataRow, "td .dp-delete-icon:visible");
                // Deletes the second row, which this code treats as mInput2.
                deleteIcon.Click();

                // close data definition - it will remove existing data definition from rule input. 
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".SubWindow .ui-dialog-buttonpane #btnClose:visible", "Close button not found on Data Definations dialog.");
                // Zero visible Data Definitions titles confirms the close finished before saving.
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".ui-dialog-title:contains('Data Definitions'):visible", 0, "Data Definitions dialog is still present even after clicking on Close button.");
            }          

            // Adds mInput2 only when the caller asks for a new input.
            if (isAddNewItemInArray)
            {
                // click on Edit input data and add new data which will help us to check if update rule input works or not.  
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".rule-designer .rule-prompt button:visible", "Unable to find Edit Input Data button on the rule prompt");

                // The Data Definitions dialog must be open before a name is typed.
                WebElementHelper.AssertIfElementIsPresent(driver, ".ui-dialog-title:contains('Data Definitions'):visible", "Data Definitions dialog not visibile after clicking on Add New link to add Rule input data.");

                // now add mInput2 data definition,which will help to add new item inside rule array of data. 
                WebElementHelper.AssertIfElementIsPresent(driver, ".SubWindow [id^=\'Dialog\'] .dp-datadefinitions:visible .dd-left-side .dd-row:visible", "Unable to find data member row on Data Definitions dialog to add new member");
                // Types mInput2 into the name box at index 1, the second row's name field.
                WebElementHelper.FindElementAndProvideInput(waitableDriver, ".SubWindow .dp-datadefinitions:visible .dd-left-side .dd-row [id=\'nameInput\']:eq(1)", "Name textbox field not found on Data Definations dialog", "mInput2");
                // Tab moves focus out of the name box before the dialog is closed.
                driver.Keyboard.SendKeys(Keys.Tab);
                
                // close data definition - it will add new data definition to rule input. 
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".SubWindow .ui-dialog-buttonpane:visible button", "Close button not found on Data Definations dialog.");
                // Waits for the Data Definitions dialog to close before saving.
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".ui-dialog-title:contains('Data Definitions'):visible", 0, "Data Definitions dialog is still present even after clicking on Close button.");
            }
          
            // now save the designer, that's is after adding or removing data input.
            WebElementHelper.AssertIfElementIsPresent(driver, "div[id*=\'rule-designer\'] .DesignerHeader:visible", "designer header not found inside rule editor page",60,true);
            // headerContainer serves only the null check; the save button is found by its own
            // selector.
            var headerContainer = waitableDriver.GetElementByCssSelector("div[id*=\'rule-designer\'] .DesignerHeader:visible");
            // Fails if the designer header cannot be found.
            FrameworkUnitTestAssertion.AssertNotNull(headerContainer, "designer header not found inside rule editor page.");
            // The save button is looked up inside the rule designer header.
            var saveButton = waitableDriver.GetElementByCssSelector(".rule-designer .DesignerHeader .menu_header__save");
            // Fails if the save button is missing.
            FrameworkUnitTestAssertion.AssertNotNull(saveButton, "Fail : Unable to find Save Rule button on the designer header."); 
            // Clicking save is expected to open a Save Rule dialog.
            WebElementHelper.ExecuteClickEvent(saveButton, driver);
            // Expects exactly one visible Save Rule title.
            WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".ui-dialog-titlebar .ui-dialog-title:contains('Save Rule'):visible", 1, "Save Rule dialog is not displayed after clicking on Save Rule button.");
            var saveDialogButton = waitableDriver.UntilWithoutTimeout(d =>
            {
                // Uses the driver as a script executor when it supports it.
                var jsAvailable = d as IJavaScriptExecutor;
                // The script returns the DOM element, which comes back as an IWebElement; the
                // title's grandparent is the dialog holding btnOk, and a null result leaves the
                // wait running.
                return jsAvailable?.ExecuteScript($"return $(\".ui-dialog-titlebar .ui-dialog-title:contains('Save Rule'):visible\").parent().parent().find('#btnOk')[0]") as IWebElement;
            });
            // Fails if no OK button was returned from the Save Rule dialog.
            FrameworkUnitTestAssertion.AssertNotNull(saveDialogButton, "Save button not found on save rule dialog.");
           
            // First click on the Save Rule OK button.
            WebElementHelper.ExecuteClickEvent(saveDialogButton, driver);
            // Polls until the Save Rule title is gone, clicking OK again on each pass where it
            // remains.
            var ruleSavedResult = waitableDriver.UntilWithoutTimeout(d =>
            {                
                var jsAvailable = d as IJavaScriptExecutor;
                if (jsAvailable != null)
                {                    
                    // This count ignores visibility, so a hidden Save Rule dialog still counts.
                    var count = jsAvailable.ExecuteScript($"return $(\".ui-dialog-titlebar .ui-dialog-title:contains('Save Rule')\").length");
                    // A count of 0 ends the wait.
                    if (Convert.ToInt32(count).Equals(0))
                    {
                        // The non-null string ends the wait and satisfies the assertion after it.
                        return "closed";
                    }
                    // Reclicks OK by script; returning null makes the next pass count again.
                    driver.ExecuteScript("$(\".ui-dialog-titlebar .ui-dialog-title:contains('Save Rule'):visible\").parent().parent().find('#btnOk')[0].click()");
                    return null;
                }
                else
                {
                    // No script support means no action on this pass.
                    return null;
                }                
            });
            // Non-null means no Save Rule title was left in the page.
            FrameworkUnitTestAssertion.AssertNotNull(ruleSavedResult, "Fail : Save Rule dialog is still visible even after clicking on Save button");
            // Waits until the header no longer shows Saving, so closing does not cut off the save.
            WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[id*=\'rule-designer\'] .DesignerHeader #designerHeaderInfoContainer .designer-header-text:contains('Saving'):visible", 0, "It keep showing Saving after clicking on Save button.");
           

            // now close the rule designer. Otherwise it is still locking object and will create issue in next execution.
            var closeHeaderButton = waitableDriver.GetElementByCssSelector(".DesignerHeader #CloseDesignerEntityImageButton:visible");           
            //Close header button can exist in two dom's. When there is an array, the header button gets close to the array field, instead of the top left.
            //So we can't use data-driven-id, since that shows up multiple places.
            //Coordinates clicks for better chance of success.
            var closeDesignerButton = waitableDriver.GetElementByCssSelector("[id*=\'rule-designer\'] .DesignerHeader #designerHeaderInfoContainer #CloseDesignerEntityImageButton");
            // Only closeDesignerButton, found inside designerHeaderInfoContainer, is clicked.
            FrameworkUnitTestAssertion.AssertNotNull(closeDesignerButton, "Close button not found on rule designer header.");
            // ILocatable exposes the element's coordinates for the mouse click.
            ILocatable closer = (ILocatable)closeDesignerButton;
            // Takes the mouse from the driver's input devices to click at those coordinates.
            IMouse mouse = ((IHasInputDevices)driver).Mouse;
            // Clicks the close button at its on-screen coordinates.
            mouse.Click(closer.Coordinates);
            // Closing can raise another Save prompt, which is answered here.
            CheckSaveDialogAndClickOnSaveButton(waitableDriver, driver);
            // Zero visible rule-designer elements proves the designer is closed before control
            // returns to the test.
            WebElementHelper.CheckLengthOfTheElement(waitableDriver, "div[id*='rule-designer']:visible", 0, "Rule Editor is still opened after click on close button.");
        }

        /// <summary>
        /// sometime we get a dialog to check if we have permission to check the object. This method unlock it. 
        /// </summary>
        /// <param name="waitableDriver"></param>
        private void UnlockLockedObject(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // Lets the spinner helper run before checking for the lock prompt.
            WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
            // Counts dialogs holding a span with the text Object is locked; 0 means the object
            // opened without a prompt.
            var count = driver.ExecuteScript("return $('span:contains(Object is locked)').closest('.ui-dialog').length");
            // Any count above 0 means the prompt is showing and must be answered.
            if (Convert.ToInt32(count) > 0)
            {
                // The lock prompt is found by its title.
                var dialog = WebElementHelper.GetDialogByTitle(waitableDriver, "Object is locked");
                // The Yes button is looked up inside that dialog.
                var buttonYes = waitableDriver.GetElementByCssSelector(dialog, "#btnYesDialog");
                // Fails if the Yes button is not found.
                FrameworkUnitTestAssertion.AssertNotNull(buttonYes, "Fail : Yes button on 'Object is locked' dialog not found.");
                // Clicking Yes answers the prompt so the edit can go on.
                WebElementHelper.ExecuteClickEvent(buttonYes, driver);
            }
        }

        /// <summary>
        /// check and handle the save dialog after clicking on Close Button on Rule Editor Page.
        /// We get this dialog only sometime and not always.  
        /// </summary>
        /// <param name="waitableDriver"></param>
        /// <param name="driver"></param>
        private void CheckSaveDialogAndClickOnSaveButton(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // Matches any dialog holding a span whose text contains Save, so a count above 0
            // starts the handling below.
            var count = driver.ExecuteScript("return $('span:contains(\"Save\")').closest('.ui-dialog').length");
            // A count of 0 skips the handling, since the prompt does not appear on every close.
            if (Convert.ToInt32(count) > 0)
            {
                // Once a match is found, exactly one Save Rule title must exist or the test fails.
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, ".ui-dialog-titlebar .ui-dialog-title:contains('Save Rule')", 1, "Save Rule dialog not found after clicking on Close button");
                // Takes the visible btnOk inside a dialog.
                var okButton = waitableDriver.GetElementByCssSelector(".ui-dialog #btnOk:visible");
                // Fails if the OK button is not found.
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : Save button on 'Save' dialog not found.");                             
                // Clicks OK to answer the save prompt.
                WebElementHelper.ExecuteClickEvent(okButton, driver);
            }

        }
        #endregion


    }
}
