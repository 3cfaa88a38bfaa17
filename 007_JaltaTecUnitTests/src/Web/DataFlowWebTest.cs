/*
 * Runs browser smoke tests over Selenium against data-flow forms. Each test logs in through
 * WebTestRunner, opens a flow's form and drives drop-downs, text boxes, buttons or a checkbox. It
 * then asserts, through jQuery run in the page, that labels, a data grid or a radio list were
 * filled by the flow. The private helpers at the end hold the shared steps: opening a flow from
 * the folder tree or the home page, triggering the checkbox, checking the grid, and retrying the
 * dependent drop-down until it has reloaded.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web
{
    /// <summary>
    /// The two labels put the whole fixture under the smoke-test and form-control categories, so
    /// every test here is picked up when either category is selected.
    /// </summary>
    [FrameworkUnitTestCategory("Smoke Test", "Form Controls")]
    [TestFixture]
    class DataFlowWebTest
    {
        /// <summary>
        /// NUnit runs this once, before the first test of the fixture, so the Selenium check is not
        /// repeated for each test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Selecting value in second dependency combo will not bind proper text in second dependency.
        /// </summary>
        [Test]
        public void DataFlowBlockingWithValidationTest()
        {
            // All page work happens inside the lambda, which receives the driver of an already
            // logged-in session.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                //Arrange.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // The page model is kept only to read the two result labels at the end of the
                // test; the drop-downs and button are reached by raw selectors.
                var formPageModel = new RunFlowPage(driver, "66fdb427-4e84-11e6-8c14-902b34b80ee3");
                // This 7-second wait is passed to CheckUpdatedSecondDropDownList for its
                // reopen-and-check loop, while every other lookup uses the 60-second wait.
                var localWaitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(7));
                // Ids like this one are element ids on the form, used as #id in selectors; the
                // second list's id is also written out literally further down.
                const string identifierFirstDropDownList = "e0e2ec2d-fc07-4089-b20f-22bff4abf613";
                //Act.                
                //Fill input on first dropdown list.
                IWebElement divFirstDropDownList = waitableDriver.GetElementByCssSelector(
                        $"#{identifierFirstDropDownList}:visible", false);
                // :visible is a jQuery extension rather than standard CSS, so the drop-down must
                // be shown, not just present in the markup, for this lookup to match.
                FrameworkUnitTestAssertion.AssertNotNull(divFirstDropDownList, "Fail : First dropdown list not found on the form.");

                IWebElement elementFirstDropDownArrow = waitableDriver.GetElementByCssSelector(
                        $"#{identifierFirstDropDownList} .arrow-down:visible", false);
                // The arrow is looked up inside the first drop-down's element, so an arrow
                // belonging to another control on the form cannot match here.
                FrameworkUnitTestAssertion.AssertNotNull(elementFirstDropDownArrow, "Fail : Unable to find drop down arrow button on drop down list control.");
                //Click on Arrow
                elementFirstDropDownArrow.Click();

                // The popup selector is not tied to a drop-down id; it finds whichever combobox
                // popup is visible, which is only correct while one list is open at a time.
                IWebElement firstComboListElement = waitableDriver.GetElementByCssSelector(
                        $".dp-popup-layer__combobox:visible", false);

                // A null here means clicking the arrow did not open the popup.
                FrameworkUnitTestAssertion.AssertNotNull(firstComboListElement,
                                                  "Fail : Drop down list is not visible when clicked on drop down arrow button of first drop down list.");
                //Select value of first drop down combo.
                IWebElement elementWithValueToSelect = waitableDriver.GetElementByCssSelector(firstComboListElement,
                                                                                              $".dp-combobox-item:contains('a')",
                                                                                              false);
                // :contains is a case-sensitive substring match on the item's text, so any item
                // whose text includes 'a' can match, not only an item whose whole text is 'a'.
                FrameworkUnitTestAssertion.AssertNotNull(elementWithValueToSelect,
                                                  $"Fail :Item 'a' not present in first dropdownlist.");
                // Picking 'a' in the parent list is what should load the dependent list shown
                // next, whose first item is then expected to be "A1".
                elementWithValueToSelect.Click();
                //Assert

                const string identifierSecondDropDownList = "d14d0e86-7d0f-460b-bf6b-48bcd142ef12";
                //Click on item of second drop down list.
                IWebElement divSecondDropDownList = waitableDriver.GetElementByCssSelector("#d14d0e86-7d0f-460b-bf6b-48bcd142ef12",
                        false);
                // This lookup has no :visible, so it only shows that the second drop-down exists
                // in the page; its arrow is required to be visible below.
                FrameworkUnitTestAssertion.AssertNotNull(divSecondDropDownList, "Fail : Second dropdown list on form not found.");

                IWebElement elementSecondDropDownArrow = waitableDriver.GetElementByCssSelector(
                        $"#{identifierSecondDropDownList} .arrow-down:visible", false);
                // The arrow must be visible before it is clicked to open the second list.
                FrameworkUnitTestAssertion.AssertNotNull(elementSecondDropDownArrow, "Fail : Arrow element not present on dropdown list.");
                //Click second drop down list.
                elementSecondDropDownArrow.Click();
                // Confirms the open second list reflects choice 'a': it retries until the first
                // item reads "A1", requires exactly five items, selects the first one and checks
                // that the input now holds "A1".
                CheckUpdatedSecondDropDownList(localWaitableDriver, driver, identifierSecondDropDownList, "A1");

                //Change value of first dropdown combo.
                elementFirstDropDownArrow = waitableDriver.GetElementByCssSelector(
                        $"#e0e2ec2d-fc07-4089-b20f-22bff4abf613 .arrow-down", false);
                // This second arrow lookup has no :visible, unlike the first one, so a present but
                // hidden arrow would still be returned and clicked.
                FrameworkUnitTestAssertion.AssertNotNull(elementFirstDropDownArrow, "Fail : Unable to find drop down arrow button on drop down list control.");
                //Click on Arrow
                elementFirstDropDownArrow.Click();

                // Reopening the first list; the popup found here is again the one visible popup on
                // the page.
                firstComboListElement = waitableDriver.GetElementByCssSelector(
                        $".dp-popup-layer__combobox:visible", false);

                FrameworkUnitTestAssertion.AssertNotNull(firstComboListElement,
                                                  "Fail : First dropdown combo list not found.");
                //Select value of first drop down combo.
                elementWithValueToSelect = waitableDriver.GetElementByCssSelector(firstComboListElement,
                                                                                  $".dp-combobox-item:contains('b')",
                                                                                  false);
                // As with 'a', any item whose text contains 'b' satisfies this lookup.
                FrameworkUnitTestAssertion.AssertNotNull(elementWithValueToSelect,
                                                  $"Fail :Item 'b' not present in first dropdownlist.");
                // Changing the parent from 'a' to 'b' should clear the previously chosen "A1" in
                // the dependent list, which the val() check below asserts.
                elementWithValueToSelect.Click();

                //assert the value assign to the second dependency combo box.

                var identifierForSecondDropdownListInput =
                    $"#d14d0e86-7d0f-460b-bf6b-48bcd142ef12 .dp-combobox input";
                // The same input selector is then reused in the jQuery call that reads the current
                // value.
                var inputSecondDropDown =
                    waitableDriver.GetElementByCssSelector(identifierForSecondDropdownListInput ?? "", false);
                // The element must exist before its value is read, so an empty value cannot be
                // confused with a missing input.
                FrameworkUnitTestAssertion.AssertNotNull(inputSecondDropDown,
                    "Fail : Input Element of second dropdown list not found");

                // jQuery val() reads the input's current value; the "as string" cast gives null
                // for a non-string result, and IsNullOrEmpty treats null and "" alike as a cleared
                // list.
                var val = driver.ExecuteScript($"return $('{identifierForSecondDropdownListInput}').val()") as string;
                // For example, if "A1" were still held after switching to 'b', this assertion
                // fails and the message shows the value 'A1'.
                FrameworkUnitTestAssertion.Assert(string.IsNullOrEmpty(val), $"Fail : Input value of second dropdown list should be empty. Actual value is '{val}'.");

                //click on submit button to check cross validation.
                IWebElement submitButton = waitableDriver.GetElementByCssSelector(
                        $"#d2bc41ed-1851-4704-ae5c-4e4e69e5cc5e .buttonControl", false);
                // This button is scoped to its own container id; the second submit further down
                // uses a broader selector.
                FrameworkUnitTestAssertion.AssertNotNull(submitButton, "Fail : Button element not found on the form.");
                // Submitting while the dependent list is empty is meant to raise cross validation,
                // which the wait below looks for.
                submitButton.Click();
                //wait for spinner
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                //Validation check for the Button element using dependency value. 
                string validationResult = waitableDriver.UntilWithoutTimeout(d =>
                {
                    // The cast gives null when the driver cannot run script, and that case falls
                    // through to return null without clicking.
                    var javaScriptExecutedDriver = d as IJavaScriptExecutor;
                    // Only a driver that can run script lets the code count validation markers.
                    if (javaScriptExecutedDriver != null)
                    {
                        // There is no space before .validation-issues, so the class must sit on
                        // the container element itself, not on a child of it.
                        object outputResult = javaScriptExecutedDriver.ExecuteScript($"return $(\"#d2bc41ed-1851-4704-ae5c-4e4e69e5cc5e.validation-issues\").length");
                        // The script's numeric result comes back as an object; Convert.ToInt32
                        // turns it into a count, where 0 means no marker yet.
                        if (Convert.ToInt32(outputResult) > 0)
                        {
                            // Any non-null string ends the wait; only its nullness is checked by
                            // the assertion after the wait.
                            return "button has validation";
                        }
                        else
                        {
                            //Click the submit button
                            IWebElement buttonForValidation = waitableDriver.GetElementByCssSelector(
                                $"#d2bc41ed-1851-4704-ae5c-4e4e69e5cc5e .buttonControl", false);
                            // When no marker is present yet, the button is looked up again and
                            // clicked again, so each pass submits anew before the next check.
                            buttonForValidation.Click();
                            // Null tells the wait that the condition is not met yet.
                            return null;
                        }
                    }
                    // Reached only when the driver cannot run script.
                    return null;
                });


                //assert the button validation
                FrameworkUnitTestAssertion.AssertNotNull(validationResult, "Fail : Button does not show validation border when no value is selected on dependency dropdown.");
                
                //click on second list arrow
                elementWithValueToSelect = waitableDriver.GetElementByCssSelector(
                    $"#d14d0e86-7d0f-460b-bf6b-48bcd142ef12 .arrow-down", false);
                // The variable is reused here to hold the second list's arrow, not a list item.
                FrameworkUnitTestAssertion.AssertNotNull(elementWithValueToSelect,
                    $"Fail : Arrow element not present on dropdown list.");
                // Opens the second list again so the helper can check that it now shows the items
                // loaded for 'b'.
                elementWithValueToSelect.Click();
                // With 'b' chosen in the parent, the dependent list must start with "B1" and again
                // hold five items; "B1" is then selected.
                CheckUpdatedSecondDropDownList(localWaitableDriver, driver, identifierSecondDropDownList, "B1");

                //submit again to check cross validation
                submitButton = waitableDriver.GetElementByCssSelector(
                     $"button.buttonControl", false);
                // The selector here is any visible-or-not button.buttonControl on the page, so the
                // first such button found is the one clicked.
                FrameworkUnitTestAssertion.AssertNotNull(submitButton, "Fail : Button element not found on the form.");
                // This time both lists hold values, so submitting is expected to let the flow
                // write its results into the labels read below.
                submitButton.Click();
                // The labels are read only after this spinner check, so they are checked once the
                // submit has been processed.
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");
                //assert the output
                //get dependency parent value
                SilverLabel labelParent = formPageModel.GetComponentByID<SilverLabel>("07e126a3-2006-4d37-9413-3b72fb6c43a6");
                // Text must equal "b" exactly; a case or whitespace difference fails the test.
                FrameworkUnitTestAssertion.Assert(labelParent.Text == "b", "Parent dropdown value does not mapped correctly. Expected is 'b' and actual is '" + labelParent.Text + "'.");

                //get dependency reflected value.
                SilverLabel labelReflected = formPageModel.GetComponentByID<SilverLabel>("d49a915d-a206-4d02-85ec-568c246a26b3");
                // This label should show the dependent drop-down's value, which the helper set to
                // "B1" just before the submit.
                FrameworkUnitTestAssertion.Assert(labelReflected.Text == "B1", "Reflected dropdown value does not mapped correctly. Expected is 'B1' and actual is '" + labelReflected.Text + "'.");
            });
        }

        /// <summary>
        /// Folder TypeList - Data Flow, Displays all folders within CM instead of just the base folder type configured in the data flow
        /// </summary>
        [Test]
        public void FolderEntityTypeDataFlow()
        {
            // The flow is opened from the home page by name, the checkbox is clicked, and the grid
            // is then expected to show two given values.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                //Arrange.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // The flow name is what SearchAndClickDesignerElement searches for before "Run
                // Flow" is used.
                RunUserDefinedTypeDataFlowAndClickCheckBox(waitableDriver, driver, "FolderEntityTypeFlow");
                
                //Assert the RDG for the update in the Pick List
                 AssertDataGridUpdatedData(waitableDriver, driver, "Dharmishta", "Abhishek", "Name");
                
            });
        }

        /// <summary>
        /// Allow syncing of data flows on pick lists based on TypeLists and Enums- Defined Data Structure
        /// </summary>
        [Test]
        public void DefinedDataStructureDataTypeDataFlow()
        {
            // Same steps as the folder test, run against another flow, with another pair of values
            // expected in the grid.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                //Arrange.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // Only the flow name differs from the other grid tests; the helper also fails the
                // test if an error dialog is found after the flow is run.
                RunUserDefinedTypeDataFlowAndClickCheckBox(waitableDriver, driver, "DefinedDataStructureTypeFlow");

                //Assert the RDG for the update in the Pick List
                AssertDataGridUpdatedData(waitableDriver, driver, "High", "Urgent", "Priority");

            });
        }

        /// <summary>
        /// Data Flow- Enum type not syncing on radio button list
        /// </summary>
        [Test]
        public void ValueListEnumTypeDataFlow()
        {
            // The checkbox is expected to fill a radio button list instead of a grid.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                //Arrange.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // The same helper opens the flow and clicks the checkbox, so the radio list should
                // be filled by the time the checks below start.
                RunUserDefinedTypeDataFlowAndClickCheckBox(waitableDriver, driver, "ValueListEnumTypeFlow");

                //Assert the radio button list updation through the Data Flow
                WebElementHelper.AssertIfElementIsPresent(driver, ".silver-radiobuttonlist", "Unable to find radio button list on the form");
                // The radio list may be present before the flow runs; its visible option controls
                // show that the flow filled it.
                WebElementHelper.AssertIfElementIsPresent(driver, "#f21871be-b76b-4be2-96f4-769404fde24b .SilverRadioButtonsControl:visible", "Radio list does not get updated via data flow");
                // Exactly four visible options are required; any other count fails with the given
                // message.
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "#f21871be-b76b-4be2-96f4-769404fde24b .SilverRadioButtonsControl:visible", 4, "Radio button list does not display all the values");
            });
        }
        /// <summary>
        /// Data Flow is stubbed- Simple Data Structure
        /// </summary>
        [Test]
        public void SimpleDataStructureTypeDataFlow()
        {
            // Same grid check pattern, run against the flow for the simple data structure type.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                //Arrange.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // After the checkbox click, the grid must contain both address values passed
                // below.
                RunUserDefinedTypeDataFlowAndClickCheckBox(waitableDriver, driver, "SimpleDataStructureTypeFlow");

                //Assert the RDG for the update in the Pick List
                AssertDataGridUpdatedData(waitableDriver, driver, "Dadar", "Vikhroli", "Address");

            });
        }
        /// <summary>
        /// Case - TypeList - Data Flow
        /// </summary>
        [Test]
        public void CaseEntityTypeDataFlow()
        {
            // Same grid check pattern, run against the flow for the case entity type, with
            // first-name values.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                //Arrange.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // The flow is run and the checkbox clicked before the grid is searched.
                RunUserDefinedTypeDataFlowAndClickCheckBox(waitableDriver, driver, "CaseEntityTypeFlow");

                //Assert the RDG for the update in the Pick List
                AssertDataGridUpdatedData(waitableDriver, driver, "Mahendra", "Martin", "FirstName");

            }); 
        }

        /// <summary>
        /// Data Flow is stubbed- Execution
        /// </summary>
        [Test]
        public void DataFlowExecutionTest()
        {
            // Covers three run modes on one form: run at startup, auto run, and run on value
            // change, each writing a textbox value into its own label.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                //Arrange.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                
                // The form id argument is passed, but the helper only checks for a visible form
                // surface.
                NavigateToFolderAndRunFlow(waitableDriver, driver, "FlowToTestDataFlowExecution", 
                    "#a3b866cf-abaf-41b4-9fe1-6d205952d476");

                //Assert the Data Flow: Run At Startup functionality
                WebElementHelper.AssertIfElementIsPresent(driver, 
                    "#c8f43718-0f13-4e3c-b6d2-59833e2a7f0e .silverLabel:visible",
                    "Unable to find label on the form which shows value of textbox when data flow is kept as Run At StartUp");
                // The expression is evaluated in the page with jQuery, and its text result is
                // compared with "RunAtStartup", which should already be there without any user
                // input.
                WebElementHelper.CheckValueOnElement(driver, 
                    @"$(""#c8f43718-0f13-4e3c-b6d2-59833e2a7f0e .silverLabel:visible"").text()",
                    "RunAtStartup",
                    "Data Flow: Run At Startup not get executed when form loads");


                //Assert the Data Flow: AutoRun functionality
                WebElementHelper.AssertIfElementIsPresent(driver, 
                    "#f87f44b3-4049-46af-b710-3ea6986adfa1 .silverLabel:visible",
                    "Unable to find label on the form which shows value of textbox when data flow is kept as AutoRun");
                // The auto-run checks pass an extra argument, 4, which the startup and
                // value-change checks leave out.
                WebElementHelper.CheckValueOnElement(driver, 
                    @"$(""#f87f44b3-4049-46af-b710-3ea6986adfa1 .silverLabel:visible"").text()", 
                    "AutoRun",
                    "Data Flow: AutoRun not get executed after 2 seconds when form loads",
                    4);
                
                //Change input again, AutoRun would run again with time gap
                WebElementHelper.FindElementAndProvideInput(waitableDriver, 
                    "#f8a5b272-844b-4ff8-8a34-7361eb9ea34e input.valueHolder:visible",
                    "Unable to find second textbox on the form from which auto run data flow gets input", 
                    "ReTestAutoRun");
                // After new text is typed into the second textbox, the same label must change to
                // that text, showing that auto run fired a second time.
                WebElementHelper.CheckValueOnElement(driver, 
                    @"$(""#f87f44b3-4049-46af-b710-3ea6986adfa1 .silverLabel:visible"").text()", 
                    "ReTestAutoRun",
                    "Data Flow: AutoRun not get executed second time after 2 seconds", 
                    4);


                //Assert the Data Flow: Run On Value Changed functionality
                WebElementHelper.AssertIfElementIsPresent(driver, 
                    "#991bd643-e09d-42c5-a17b-257796abe70e .silverLabel",
                    "Unable to find label on the form which shows value of textbox when data flow is kept as Run On Value Changed");
                //As no change in input, it will not run this time.
                WebElementHelper.CheckValueOnElement(driver, 
                    @"$(""#991bd643-e09d-42c5-a17b-257796abe70e .silverLabel"").text()", 
                    "",
                    "Data Flow: Run On Value Changed not working, Label is expected to be null as no changes were made on the textbox");
                // Until now the third textbox was untouched and its label had to be empty; typing
                // "ReTest" here should run the value-changed flow once.
                WebElementHelper.FindElementAndProvideInput(waitableDriver,
                    "#c84aeca7-ee1b-4fd9-a9a2-32d705c31fe0 input.valueHolder:visible",
                        "Unable to find third textbox on the form from which execute data flow run on value changed", 
                        "ReTest");

                //Change some input, data flow will run again
                WebElementHelper.CheckValueOnElement(driver, 
                    @"$(""#991bd643-e09d-42c5-a17b-257796abe70e .silverLabel"").text()", 
                    "ReTest", 
                    "Data Flow: Run On Value Changed not working, Label value is expected to get changed after changing value on the textbox");

            });
        }

        #region UtilityMethods

        /// <summary>
        /// Waits until the open dependent list shows the expected first item, reopening it through
        /// its arrow on each mismatch. It then requires exactly five items, selects the first
        /// through WebElementHelper, and checks that the fixed second-list input now holds that
        /// item.
        /// </summary>
        private void CheckUpdatedSecondDropDownList(WebDriverWait waitableDriver, RemoteWebDriver driver, string sectionIdOfSecondDropdownList, string firstListItem)
        {
            //Click second drop down list.
            string validationResult = waitableDriver.UntilWithoutTimeout(d =>
            {
                // The cast gives null when the driver cannot run script, in which case the lambda
                // returns null without reopening the list.
                var javaScriptExecutedDriver = d as IJavaScriptExecutor;
                if (javaScriptExecutedDriver != null)
                {
                    // Reads the text of the first item in whatever combobox popup is in the page,
                    // not one tied to the given id.
                    object outputResult = javaScriptExecutedDriver.ExecuteScript(
                        $@"return $("".dp-popup-layer__combobox .dp-combobox-item:eq(0) span"").text()");
                    // Convert.ToString turns a null result into "", which never equals the
                    // expected item, so an empty or missing popup also causes another arrow click.
                    // Example: if the popup still lists "A1" while "B1" is expected, the arrow is
                    // clicked and the check runs again.
                    if (!Convert.ToString(outputResult).Equals(firstListItem))
                    {
                        //Click on Arrow
                        IWebElement elementSecondDropDownArrow = waitableDriver.GetElementByCssSelector(
                            $"#{sectionIdOfSecondDropdownList} .arrow-down:visible", false);
                        // The click goes through WebElementHelper with the driver rather than
                        // IWebElement.Click, the same way the list item is clicked below.
                        WebElementHelper.ExecuteClickEvent(elementSecondDropDownArrow, driver);
                        return null;
                    }
                    else
                    {
                        // Any non-null value stops the wait; this string is never shown, since the
                        // assertion below prints its own message.
                        return "Dropdown list value not get updated.";
                    }
                }
                return null;
            });

            // A null result here means the list never showed the expected first item.
            FrameworkUnitTestAssertion.AssertNotNull(validationResult, "Fail : Second dropdown list not get updated.");

            //Assert the drop down list item count
            object outputExpectedListCount = driver.ExecuteScript(string.Format("return $(\".dp-popup-layer__combobox .dp-combobox-item\").length"));
            var actualListCount = Convert.ToInt32(outputExpectedListCount);
            // Exactly five items are required; for example, a count of 4 fails with "actual list
            // count is '4'".
            FrameworkUnitTestAssertion.Assert(actualListCount.Equals(5),
                string.Format("Fail : The list count does not matched. Expected list count is '5' and actual list count is '{0}'",
                    actualListCount));
            //Item doesn't validates after selecting value from list
            driver.ExecuteScript($"$('#{sectionIdOfSecondDropdownList}.validation-issues').mouseout()");

            //Select first item of second drop down combo.
            IWebElement listItemElementToSelect = waitableDriver.GetElementByCssSelector(
                $".dp-popup-layer__combobox .dp-combobox-item:eq(0)", false);
            FrameworkUnitTestAssertion.AssertNotNull(listItemElementToSelect, "Fail : First list item in second dropdown list not found.");
            // Clicking the first item is what sets the input checked below.
            WebElementHelper.ExecuteClickEvent(listItemElementToSelect, driver);

            //Assert the drop down input value
            var identifierForSecondDropdownListInput = $"#d14d0e86-7d0f-460b-bf6b-48bcd142ef12 .dp-combobox input";
            // The input id is written out in full, and it is the same id both callers pass as the
            // section id.
            IWebElement inputSecondDropDown =
                waitableDriver.GetElementByCssSelector(identifierForSecondDropdownListInput ?? "", false);
            FrameworkUnitTestAssertion.AssertNotNull(inputSecondDropDown,
                "Fail : Input Element of second dropdown list not found");

            // Reads the input's current value through jQuery; a non-string result becomes null
            // through the cast.
            var val = driver.ExecuteScript("return $('#d14d0e86-7d0f-460b-bf6b-48bcd142ef12 .dp-combobox input').val()") as string;
            // Null or empty fails first; otherwise the value must equal the expected item exactly,
            // with matching case.
            FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(val) && val.Equals(firstListItem), "Fail : Input value of second dropdown does not matched. " + 
                $"Actual value is '{val}' and expected value is '{firstListItem}'.");
        }

        /// <summary>
        /// Opens a flow by walking the folder tree, searches for the flow by name, runs it and
        /// requires a visible form surface before returning.
        /// </summary>
        private void NavigateToFolderAndRunFlow(WebDriverWait waitableDriver, 
            RemoteWebDriver driver, string flowName, string formId)
        {
            //Navigage to Data Flow Testing Folder
            var folder = new FolderTreeCommandHandler(driver);
            // The folders are opened in order from the top of the path down, and Execute is called
            // after the target folder is clicked.
            folder.Expand("Unit Tests")
                .Expand("UI Testing")
                .Expand("Flow With Form Controls")
                .Click("Data Flow Testing").Execute();

            // The search is made by flow name once the target folder is open.
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, flowName);

            // The "Run Flow" action is found by its label, not by a fixed selector.
            IWebElement runFlowActionElement = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
            runFlowActionElement.Click();

            // A visible form surface is the only sign this helper uses to decide the flow's form
            // has opened.
            var formLoadedElement = waitableDriver.GetElementByCssSelector(".form-surface-view:visible", false);
            FrameworkUnitTestAssertion.AssertNotNull(formLoadedElement, "Form not loaded after run flow action.");
        }

        /// <summary>
        /// Opens a flow from the home page instead of the folder tree, runs it, checks for an error
        /// dialog, then clicks the form's checkbox. Callers then assert on the grid or radio list
        /// that should be filled after the click.
        /// </summary>
        private void RunUserDefinedTypeDataFlowAndClickCheckBox(WebDriverWait waitableDriver, 
            RemoteWebDriver driver, string flowName)
        {
            //Navigage to Data Flow Testing Folder
            var homePage = new HomePage(driver, "bab9aa00-3581-11e7-9be8-902b34b41aa4", "Tiles");
            // The flow is found by the name the test passes in.
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, flowName);

            // Uses the same action lookup as NavigateToFolderAndRunFlow.
            IWebElement runFlowActionElement = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
            // Clicking runs the flow, which is expected to open its form.
            runFlowActionElement.Click();
            // The error dialog check comes before the form check, so an error after running the
            // flow is reported first.
            WebElementHelper.CheckErrorDialog(driver);
            //Assert, form loaded
            var formLoadedElement = waitableDriver.GetElementByCssSelector(".form-surface-view:visible", false);
            // Nothing on the form is touched until a visible form surface is found.
            FrameworkUnitTestAssertion.AssertNotNull(formLoadedElement, "Form not loaded after run flow action.");

            //Click on the silver-checkbox
            IWebElement silverCheckboxElement = waitableDriver.GetElementByCssSelector($".silver-checkbox input:visible", false);
            // The lookup only proves a visible checkbox exists; the click itself is done through
            // jQuery below.
            FrameworkUnitTestAssertion.AssertNotNull(silverCheckboxElement, "Fail : Checkbox control does not found on the form.");
            // jQuery's click() acts on every element matching '.silver-checkbox input', visible or
            // not, and fires its click handlers.
            driver.ExecuteScript("$('.silver-checkbox input').click()");
        }

        /// <summary>
        /// Requires a visible grid on the form and two cells containing the given values; the
        /// column name argument is not used in any selector.
        /// </summary>
        private void AssertDataGridUpdatedData(WebDriverWait waitableDriver,
            RemoteWebDriver driver, string expectedRowData, string expectedRowAnotherData, string columnName)
        {

            //Search for the RDG 
            IWebElement dataGridDiv = waitableDriver.GetElementByCssSelector($".form-surface-view .reportViewerData:visible", false);

            // The grid must be visible on the form surface before its cells are searched.
            FrameworkUnitTestAssertion.AssertNotNull(dataGridDiv,
                "Fail : Dynamic data grid control does not visible on the form.");

            //Search the first row containing the expected data
            IWebElement dataGridRowData = waitableDriver.GetElementByCssSelector($".form-surface-view .reportViewerData:visible table tr td:contains({expectedRowData})", false);
            // The text is read before the assertion; when no cell matched it is null, so the
            // message then shows actual as ''.
            string actualValueOfDataGridCell = dataGridRowData?.Text;

            // Only the cell's existence is asserted; a cell that merely contains the expected text
            // as part of longer text also passes.
            FrameworkUnitTestAssertion.AssertNotNull(dataGridRowData, $"Fail : Data grid row data not equal to expected. Via data flow the expected data of row is '{expectedRowData}' and actual is '{actualValueOfDataGridCell}'.");

            //Search the second row containing the expected data
            //In the Table data of this form, the value of the second row would change on changing the sort on th
            IWebElement dataGridRowAnotherData = waitableDriver.GetElementByCssSelector($".form-surface-view .reportViewerData:visible table tr td:contains({expectedRowAnotherData})", false);
            // The same pattern is used for the second value, with the same null handling for the
            // message.
            actualValueOfDataGridCell = dataGridRowAnotherData?.Text;

            // Both values must appear somewhere in the grid; neither their row order nor their
            // column is checked.
            FrameworkUnitTestAssertion.AssertNotNull(dataGridRowAnotherData, $"Fail : Data grid another row data not equal to expected. Via data flow the expected data of row is '{expectedRowAnotherData}' and actual is '{actualValueOfDataGridCell}'.");
        }

        #endregion
    }
}
