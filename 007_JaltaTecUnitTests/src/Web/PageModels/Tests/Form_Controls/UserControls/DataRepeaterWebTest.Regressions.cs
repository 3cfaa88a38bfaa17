/*
 * Runs browser regression tests for data repeater controls through Selenium under NUnit. Each test
 * passes a lambda to WebTestRunner.RunTest, opens a portal page or a run form by ID, and then
 * works in one of two ways. Some tests resolve typed page models by component ID, first the
 * repeater and then controls inside a row by zero-based row index. Others query the DOM with
 * jQuery-style selectors through WebElementHelper and CheckColor. Actions that make the form
 * refresh or move focus are followed by a spinner wait or a waiting check before the next lookup.
 * The actual count or value goes into the failure message.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;
using System.Globalization;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Flows;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.UserControls;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.UserControls
{
    /// <summary>
    /// Unit tests for data repeater web version.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form User Controls")]
    [TestFixture]
    public partial class DataRepeaterWebTest : BaseUnitTest
    {

        #region Tests
        #region DC-2317: Regression test of test case: FrameworkUnitTest - JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.UserControls.DataRepeaterWebTest::DataRepeaterOnFlowRunPart from Data Repeater in a Flow Run Part or with Flow Run Part is not working
        /// <summary>
        /// This test DataRepeaterOnFlowRunPart will add & remove row(s) in different data repeaters using corresponding add & remove buttons.
        /// </summary>
        [Test]
        public void DataRepeaterOnFlowRunPart()
        {
            // The whole scenario runs inside the lambda passed to RunTest, which supplies the
            // driver used by every page model below.
            WebTestRunner.RunTest(driver =>
            {
                // Arranging
                var page = new HomePage(driver, "20360727-946a-11e7-9c78-fcaa149e83d6", "FlowRunPartWithDataRepeaterOfSameType");
                // Waiting up to five seconds for the portal spinner lets the flow run part render
                // before the lookups below resolve its components by ID.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The repeaters and their add and remove buttons are looked up through flowRunPart
                // rather than page, which scopes the search to the part that hosts both repeaters.
                var flowRunPart = page.GetComponentByID<FlowRunSilverPart>("54c6ffef-8e72-4984-aafe-c6a192408b69");
                var firstDataRepeater = flowRunPart.GetComponentByID<DataRepeater>("90b33faf-75fd-406c-94c9-2bde65d7df57");
                var firstDataRepeaterAddButton = flowRunPart.GetComponentByID<DataRepeaterAddButton>("81500d9d-db0c-47ff-acb7-45c08dc50366");
                var firstDataRepeaterRemoveButton = flowRunPart.GetComponentByID<DataRepeaterRemoveButton>("7502a8ca-4fd7-4e36-a3bc-55b79af32f67");
                // The second repeater holds the same row type as the first. Its buttons have their
                // own IDs, but its row contents share component IDs with the first repeater, as
                // the two textbox lookups further down show.
                var secondDataRepeater = flowRunPart.GetComponentByID<DataRepeater>("fcab241e-1bc1-4216-b4e2-aeea99b3cf0f");
                var secondDataRepeaterAddButton = flowRunPart.GetComponentByID<DataRepeaterAddButton>("d6bafdbc-36b7-408b-b0fa-1aa1b245616c");
                var secondDataRepeaterRemoveButton = flowRunPart.GetComponentByID<DataRepeaterRemoveButton>("9dc8a03d-d7ea-4ef1-bb19-18d15e9890be");

                //Acting

                // Clicking on the first data repeater add button.
                firstDataRepeaterAddButton.Click();

                // Assert - 2 rows are present within the first data repeater.
                var hasRowsInFirstDataRepeater = firstDataRepeater.GetAllItemsWithWait(2, TimeSpan.FromSeconds(4));
                // The count is read after the wait only to put the actual number into the failure
                // message. The pass or fail decision rests on the boolean from
                // GetAllItemsWithWait, called with two items and a four-second limit.
                var totalRowsInFirstDataRepeater = firstDataRepeater.GetAllItems().Count();
                FrameworkUnitTestAssertion.Assert(hasRowsInFirstDataRepeater,$"New row is not added on the first data repeater when clicked on the data repeater add button. Row count - Expected: '2' but Getting: '{totalRowsInFirstDataRepeater}'");

                // Acting - On the second row, textbox is focused.
                var firstDataRepeaterFirstTextbox = firstDataRepeater.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
                // Index 1 picks the second row, the one just added. Giving its textbox focus makes
                // it the row the remove button acts on, which the removal message below calls the
                // selected row.
                firstDataRepeaterFirstTextbox.SetFocus();

                // Assert - Second textbox within first data repeater is active.
                var isFirstDataRepeaterFirstTextboxActive = firstDataRepeaterFirstTextbox.IsActiveWithWait(TimeSpan.FromSeconds(2));
                // The focus check runs before remove is clicked, so a removal failure below is not
                // caused by focus never reaching the new row.
                FrameworkUnitTestAssertion.Assert(isFirstDataRepeaterFirstTextboxActive, "Second row textbox on first data repeater does not get active after focusing on it");

                // Acting - Clicking on the first data repeater remove button.
                firstDataRepeaterRemoveButton.Click();

                // Assert - Only one row is present within the first data repeater.
                var hasOnlyOneRowInFirstDataRepeater = firstDataRepeater.GetAllItemsWithWait(1, TimeSpan.FromSeconds(4));
                // This follows the same pattern as after adding: wait up to four seconds for the
                // count to fall from two to one, then read the count only for the message.
                var totalRowsInFirstDataRepeaterAfterRemovingRow = firstDataRepeater.GetAllItems().Count();
                FrameworkUnitTestAssertion.Assert(hasOnlyOneRowInFirstDataRepeater, $"Selected row is not removed from the first data repeater when clicked on the data repeater remove button. Row count - Expected: '1' but Getting: '{totalRowsInFirstDataRepeaterAfterRemovingRow}'");

                // Acting - Clicking on the second data repeater add button.
                secondDataRepeaterAddButton.Click();

                // Assert - 2 rows are present within the second data repeater.
                var hasRowsInSecondDataRepeater = secondDataRepeater.GetAllItemsWithWait(2, TimeSpan.FromSeconds(4));
                // Adding to the second repeater must also produce two rows even though both
                // repeaters share one type, which is the case the failure message singles out.
                var totalRowsInSecondDataRepeater = secondDataRepeater.GetAllItems().Count();
                FrameworkUnitTestAssertion.Assert(hasRowsInSecondDataRepeater, $"New row is not added on the second data repeater when clicked on the data repeater add button where both data repeater are of same type. Row count - Expected: '2' but Getting: '{totalRowsInSecondDataRepeater}'");

                // Acting - On the second row, textbox is focused.
                var secondDataRepeaterFirstTextbox = secondDataRepeater.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
                // The textbox ID equals the one used in the first repeater, so only the lookup
                // scope on secondDataRepeater tells the two fields apart.
                secondDataRepeaterFirstTextbox.SetFocus();

                // Assert - Second textbox within second data repeater is active.
                var isSecondDataRepeaterFirstTextboxActive = secondDataRepeaterFirstTextbox.IsActiveWithWait(TimeSpan.FromSeconds(2));
                // Focus on the second repeater's new row is confirmed before its remove button is
                // clicked, mirroring the sequence used for the first repeater.
                FrameworkUnitTestAssertion.Assert(isSecondDataRepeaterFirstTextboxActive, "Second row textbox on second data repeater does not get active after focusing on it");

                // Acting - Clicking on the second data repeater remove button.
                secondDataRepeaterRemoveButton.Click();

                // Assert - Only one row is present within the second data repeater.
                var HasOnlyOneRowInSecondDataRepeater = secondDataRepeater.GetAllItemsWithWait(1, TimeSpan.FromSeconds(4));
                // The final count is read for the message once the wait for a single remaining row
                // has ended, and nothing else runs after this assertion.
                var totalRowsInSecondDataRepeaterAfterRemovingRow = secondDataRepeater.GetAllItems().Count();
                FrameworkUnitTestAssertion.Assert(HasOnlyOneRowInSecondDataRepeater, $"Selected row is not removed from the second data repeater when clicked on the data repeater remove butto nwhere both data repeater are of same type. Row count - Expected: '1' but Getting: '{totalRowsInSecondDataRepeaterAfterRemovingRow}'"); 
            });
        }

        #endregion DC-2317: Regression test of test case: FrameworkUnitTest - JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.UserControls.DataRepeaterWebTest::DataRepeaterOnFlowRunPart from Data Repeater in a Flow Run Part or with Flow Run Part is not working

        #region DC-WEB-UNITTEST-20200909-165827: Data repeater with simple types with SilverTextBox, SilverDateTimePicker, SilverNumberBox and SilverCheckBox
        /// <summary>
        /// This test SimpleTypesTest will validate the data repeaters with different simple types (DateTime, String, Integer, Boolean)
        /// </summary>
        [Test]
        public void SimpleTypesTest()
        {
            // The run form is opened directly by flow ID, so unlike the first test there is no
            // portal home page or flow run part between the form and the repeaters.
            WebTestRunner.RunTest(driver =>
            {
                // Arranging
                var runForm = new RunFlowPage(driver, "5217aaba-c588-11e9-a3b0-902b34bb47a3");
                // The repeater lookups follow the spinner wait so the form has finished loading
                // before IsLoaded is checked.
                runForm.WaitUntilSpinnerGone();
                // There is one repeater per simple type. Its first row shows the flow value both
                // in an input control and in a label, and both are checked below.
                var dataRepeaterDateTime = runForm.GetComponentByID<DataRepeater>("ce3f2340-89ba-476c-ae9a-d1cb38095b07");
                var dataRepeaterString = runForm.GetComponentByID<DataRepeater>("7eae6a17-297d-4006-8cb6-51c0a0a7fa2d");
                var dataRepeaterBoolean = runForm.GetComponentByID<DataRepeater>("673affe6-78f2-4e1d-bbc2-f962fa6d9a61");
                var dataRepeaterInteger = runForm.GetComponentByID<DataRepeater>("edea977c-9088-42e7-8a47-52eba64bd543");

                // Assert - Data repeaters are loaded
                FrameworkUnitTestAssertion.Assert(dataRepeaterDateTime.IsLoaded, "Fail: Data repeater with date time type is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(dataRepeaterString.IsLoaded, "Fail: Data repeater with string type is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(dataRepeaterBoolean.IsLoaded, "Fail: Data repeater with boolean type is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(dataRepeaterInteger.IsLoaded, "Fail: Data repeater with integer type is not loaded on form load");

                // Arrange - Get first row on data repeater
                var dateTimePickerForDateTimeType = dataRepeaterDateTime.GetComponentByID<SilverDateTimePicker>("55363447-4711-44c7-9e82-bccebb264b16", 0);
                // Index 0 is the first row. Each repeater pairs an input control with a label that
                // reads the same value, so a binding fault in either one shows up as a mismatch.
                var labelForDateTimeType = dataRepeaterDateTime.GetComponentByID<SilverLabel>("fe334d63-7283-48c0-8aa9-14180a55e528", 0);

                var textboxForStringTypeFirstRow = dataRepeaterString.GetComponentByID<SilverTextBox>("37c7f5a4-13d5-4fe3-abdc-df0d0bf1e6b4", 0);
                var labelForStringType = dataRepeaterString.GetComponentByID<SilverLabel>("a254b215-5182-4894-b33b-a78986da289e", 0);

                var checkboxForBooleanType = dataRepeaterBoolean.GetComponentByID<SilverCheckBox>("b9996bf0-9a06-4957-86d5-e055aad13e40", 0);
                var labelForBooleanType = dataRepeaterBoolean.GetComponentByID<SilverLabel>("0cec032c-404c-4cea-839e-9951a54c5833", 0);

                // The integer repeater uses a number box, so its value is checked as an int while
                // its label is checked as text.
                var numberboxForIntegerType = dataRepeaterInteger.GetComponentByID<SilverNumberBox>("53d9f84d-9c3b-45b4-aa86-b43190447d3d", 0);
                var labelForIntegerType = dataRepeaterInteger.GetComponentByID<SilverLabel>("082ed8df-3fae-43b6-9eec-101a743dcaa2", 0);

                // Assert - first row is loaded on each data repeater for simple types
                FrameworkUnitTestAssertion.Assert(dateTimePickerForDateTimeType.IsLoaded,"Fail: Datetime picker is not loaded on data repeater first row");
                FrameworkUnitTestAssertion.Assert(labelForDateTimeType.IsLoaded, "Fail: Label is not loaded on data repeater first row");
                FrameworkUnitTestAssertion.Assert(textboxForStringTypeFirstRow.IsLoaded, "Fail: Textbox is not loaded on data repeater first row");
                FrameworkUnitTestAssertion.Assert(labelForStringType.IsLoaded, "Fail: Label is not loaded on data repeater first row");
                FrameworkUnitTestAssertion.Assert(checkboxForBooleanType.IsLoaded, "Fail: Checkbox is not loaded on data repeater first row");
                FrameworkUnitTestAssertion.Assert(labelForBooleanType.IsLoaded, "Fail: Label is not loaded on data repeater first row");
                FrameworkUnitTestAssertion.Assert(numberboxForIntegerType.IsLoaded, "Fail: Numberbox is not loaded on data repeater first row");
                FrameworkUnitTestAssertion.Assert(labelForIntegerType.IsLoaded, "Fail: Label is not loaded on data repeater first row");

                // Arrange - Expected date time value on data repeater
                var dateTimeValue = new DateTime(2018, 03, 23);

                //Assert - Check fields values

                // DateTime Attribute 
                FrameworkUnitTestAssertion.Assert(dateTimePickerForDateTimeType.DateControl.HasDateTimeValue(dateTimeValue), $"Fail: DateTime value does not matched. Expected DateTime:'{dateTimeValue}' Getting:'{dateTimePickerForDateTimeType.DateControl.Value}'");
                // The label text is parsed back into a DateTime rather than compared as a string,
                // so the check depends on the label's format only through the parsing culture.
                var textOfLabel = labelForDateTimeType.Text;
                // The culture named by Default_Culture decides the day and month order. Here the
                // expected day is above 12, so reading the label with the order reversed makes
                // Parse throw rather than silently yield a different date.
                var testDateTime = DateTime.Parse(textOfLabel, new CultureInfo(Default_Culture));
                // DateTime.Equals compares the full value, including time of day. The expected
                // value was built with no time part, so a label carrying any time other than
                // midnight fails even if the date is right.
                FrameworkUnitTestAssertion.Assert(DateTime.Equals(dateTimeValue, testDateTime), $"Fail: DateTime value does not matched on label. Expected DateTime:'{dateTimeValue}' Getting:'{testDateTime}'");

                // To avoid false positive result due to the fact that when the form is open, field value is not equal to flow's Attribute value,
                // we assert that the field value is the same as the label value which is the flow Attribute's value instead. 	
                // String Attribute
                textboxForStringTypeFirstRow.AssertUntilTextMatch("Decisions", "Textbox value does not matched");
                labelForStringType.AssertUntilTextMatch("Decisions", "Textbox label value does not matched");

                // Integer Attribute
                FrameworkUnitTestAssertion.Assert(numberboxForIntegerType.IsIntValueMatched(12), "Number-box value does not matched");

                // The label is compared as the exact text "12", not as a number. Any grouping or
                // decimal formatting in the label would fail this check even when the number box
                // passed.
                labelForIntegerType.AssertUntilTextMatch("12", "Numberbox label value does not matched");
               
                // Boolean Attribute
                FrameworkUnitTestAssertion.Assert(checkboxForBooleanType.Value == true, $"Fail: Checkbox value does not matched, Expected: 'true' but Actual: {checkboxForBooleanType.Value}");
                // The expected text is "True" with a capital letter, so a label that renders the
                // value in lowercase would fail this exact-text check even though the checkbox
                // assertion above passed.
                labelForBooleanType.AssertUntilTextMatch("True", "Label Boolean value does not matched");
            });
        }
        #endregion DC-WEB-UNITTEST-20200909-165827: Data repeater with simple types with SilverTextBox, SilverDateTimePicker, SilverNumberBox and SilverCheckBox

        #region DC-1642: Regression test of test case: Can't tab into a data repeater's fields without first clicking on the field.
        /// <summary>
        /// This test TabbingTest will checks whether the focus is active or not and able to enter the value in 
        /// first, second and then third text box by tabbing in data repeater individual rows.
        /// </summary>
        [Test]
        public void TabbingTest()
        {
            // Tabbing is checked across rows that the flow creates on demand. Each change to a
            // row's option list makes the data flow add a further row, and Tab must then move
            // focus into that row.
            WebTestRunner.RunTest(driver => 
            {
                // Arrange
                var page = new RunFlowPage(driver, "42b1c528-426b-11ea-9ed8-902b34b80ee3");
                
                // Row 0 is the only row present at this point, so only its components are looked
                // up before the first selection.
                page.WaitUntilSpinnerGone();

                var dataRepeater = page.GetComponentByID<DataRepeater>("728b7e83-feef-4d60-91d3-3294d5085720");

                var firstRowQuestionTextbox = dataRepeater.GetComponentByID<SilverTextBox>("738e8886-61af-451e-9d1f-396658803914", 0);
                // The option list is a checkbox list at row index 0. Its component ID is reused
                // for rows 1 and 2 below, with only the row index changing.
                var firstRowFirstOptionCheckbox = dataRepeater.GetComponentByID<SilverCheckBoxList>("2c142e93-43f3-4c2b-a2ab-2f9c7cd33342",0);
                // The submit button sits on the page, outside the repeater, and is expected to be
                // the next tab stop after the last row.
                var submitButton = page.GetComponentByID<SilverButton>("ce240279-c8ec-4e68-aaf9-d5838d7912a4");

                // Assert - Data Repeater Control is Loaded on form.
                FrameworkUnitTestAssertion.Assert(dataRepeater.IsLoaded, "Data Repeater is loaded on form");
                // The question textbox starts disabled. A browser skips disabled fields when
                // tabbing, so Tab is expected to go from one row's option list straight to the
                // next row's.
                FrameworkUnitTestAssertion.Assert(firstRowQuestionTextbox.IsDisabled(), "Fail: 'Question' textbox does not disabled initially.");
                FrameworkUnitTestAssertion.Assert(firstRowFirstOptionCheckbox.IsActive(), "Fail: 'Option' radio button list does not active on form load");

                // Select First 'Option' - '1' on first row.
                firstRowFirstOptionCheckbox.Selected = new[] { "1" };
                // Checking option 1 makes the form refresh and add a second row. Waiting for the
                // spinner to clear lets that row exist before its components are resolved.
                page.WaitUntilSpinnerGone();

                // Row index 1 is resolved only now, after the refresh, because that row did not
                // exist before the selection.
                var secondRowQuestionTextbox = dataRepeater.GetComponentByID<SilverTextBox>("738e8886-61af-451e-9d1f-396658803914", 1);
                var secondRowFirstOptionCheckbox = dataRepeater.GetComponentByID<SilverCheckBoxList>("2c142e93-43f3-4c2b-a2ab-2f9c7cd33342", 1);

				// Assert - Second row is generated after first option selected for previous row, first option checkbox list is active.
				var hasActiveOnFirstOptionOnSecondRow = firstRowFirstOptionCheckbox.IsActiveWithWait();
                // Focus must survive the refresh, because the Tab below starts from whatever
                // element holds focus.
                FrameworkUnitTestAssertion.Assert(hasActiveOnFirstOptionOnSecondRow, "Fail: Focus is lost from 'Options' checkboxlist after data flow refreshes list on value change");

                // Tab from row 0's option list must land on row 1's option list, passing over the
                // disabled question textbox.
                firstRowFirstOptionCheckbox.Tabout();

                // Assert - tabbing, 'Option' on second row is active.
                var hasActiveOnSecondOptionOnSecondRow = secondRowFirstOptionCheckbox.IsActiveWithWait();
                FrameworkUnitTestAssertion.Assert(hasActiveOnSecondOptionOnSecondRow, "Fail: Second Options does not have focus on it after tabbing from the First Options.");

                // Arrange - Unselect first Option on second row.
                secondRowFirstOptionCheckbox.Uncheck(new[] { "1" });
                // Unchecking option 1 on row 1 also triggers a refresh, which adds a third row.
                // The spinner wait comes before the row-2 lookups for the same reason as before.
                page.WaitUntilSpinnerGone();

                // Row index 2 exists only after that refresh.
                var thirdRowQuestionTextbox = dataRepeater.GetComponentByID<SilverTextBox>("738e8886-61af-451e-9d1f-396658803914", 2);
                var thirdRowFirstOptionCheckbox = dataRepeater.GetComponentByID<SilverCheckBoxList>("2c142e93-43f3-4c2b-a2ab-2f9c7cd33342", 2);

                // Assert - Third row generated after unselecting first option on second row, active on second row.
                var hasActiveOnFirstOptionSecondRow = secondRowFirstOptionCheckbox.IsActiveWithWait();
                FrameworkUnitTestAssertion.Assert(hasActiveOnFirstOptionSecondRow, "Fail: Focus is lost from 'Options' checkboxlist after data flow refreshes list on value change");

                // The same Tab check is repeated one row down, from row 1's option list to row
                // 2's.
                secondRowFirstOptionCheckbox.Tabout();

                // Assert - tabbing, 'Option' on third row is active.
                var hasActiveOnSecondOptionSecondRow = thirdRowFirstOptionCheckbox.IsActiveWithWait();
                FrameworkUnitTestAssertion.Assert(hasActiveOnSecondOptionSecondRow, "Fail: Second Options does not have focus on it after tabbing from the First Options.");

                // Row 2 is the last row, so Tab leaves the repeater and should reach the submit
                // button.
                thirdRowFirstOptionCheckbox.Tabout();

                // Assert - tabbing from the third row, submit button is active.
                var isSubmitButtonActive = submitButton.IsActiveWithWait();
                FrameworkUnitTestAssertion.Assert(isSubmitButtonActive, "Fail: Submit button does not have focus on it after tabbing from the Third Options.");

                // Tab from the submit button wraps around to the start of the form, and focus is
                // expected on row 0's option list.
                submitButton.Tabout();

                // Assert - tabbed to the first item in the form after reaching the last field of the last row within the data repeater
                FrameworkUnitTestAssertion.Assert(firstRowFirstOptionCheckbox.IsActiveWithWait(), "Fail: First Options does not have focus on it after tabbing from the Submit button.");

                // Clicking submit ends the scenario, and no assertion follows the click.
                submitButton.Click();
            });
        }
        #endregion DC-1642: Regression test of test case: Can't tab into a data repeater's fields without first clicking on the field.

        #region DC-WEB-UI-20200911-1625452079716:-Missing-Tests-002 

        /// <summary>
        /// This test SimpleDataRepeatersTest will run the flow from the form which contains data repeaters, validate the item holders and the read only data repeater,
        /// and click through both forms without getting an error.
        /// </summary>
        [Test]
        public void SimpleDataRepeatersTest()
        {
            // This test and the next three open the same flow ID. They work through selectors and
            // WebElementHelper rather than typed page models.
            WebTestRunner.RunTest(driver =>
            {
                var page = new RunFlowPage(driver, "fe78cc86-d961-11e6-9bdf-902b34b3f4ae");

                // A single wait with a 60-second limit is shared by all the helper calls in this
                // test that take it.
                var webDriverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                
                // Each selector combines the component wrapper's data-component-id with a
                // descendant whose id starts with 'datarepeater'. :visible, :first, :eq and
                // :contains are jQuery pseudo-classes, not standard CSS, so these strings need a
                // lookup that understands jQuery selectors.
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='36ea075b-7ae8-405a-929d-e1e205813498'] [id^='datarepeater']:visible", "Unable to find data repeater control on the form");

                // Item holders are the per-row containers. Finding one proves rows were rendered,
                // and the next check pins their count.
                var dataRepeaterItemHolder = WebDriverExtender.GetElementByCssSelector(webDriverWait, "[data-component-id='36ea075b-7ae8-405a-929d-e1e205813498'] [id^='datarepeater'] .itemHolder", false);
                FrameworkUnitTestAssertion.AssertNotNull(dataRepeaterItemHolder, "Fail : Unable to find repeater item holder on data repeater.");

                // Exactly two item holders are expected, so a repeater that renders one row or
                // three fails here.
                WebElementHelper.CheckLengthOfTheElement(webDriverWait, "[data-component-id='36ea075b-7ae8-405a-929d-e1e205813498'] [id^='datarepeater'] .itemHolder", 2, $"Count of item holder on data repeater does not match as per given");

                // The read-only repeater is a separate component on the same form. The next check
                // looks for an isReadOnly element on that component, not on the first repeater.
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='f580bb55-fe0e-4d50-af68-b58fb6c57e7e'] [id^='datarepeater']:visible", "Unable to find data repeater control with 'Is Read Only' property as true on the form");

                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='f580bb55-fe0e-4d50-af68-b58fb6c57e7e'] .isReadOnly:visible", "Data Repeater does not have Read Only property even when Is Read Only is set as true");

                // Clicking this button moves the flow to a second form that also contains a data
                // repeater, as the error check message below states.
                WebElementHelper.FindElementAndClickOnIt(webDriverWait, driver, "#9d6b80ea-9d56-40a9-9784-c9df6ccb7a22 button:visible", "Unable to find simple button control on the form");

                // Assert - no error dialog
                WebElementHelper.AssertIfElementIsPresent(driver, ".error-dialog", "An Error is displayed after clicking on button which is connected to second form which also has data repeater", 5, false);

                // The second form's button leads to the end step, and the error-dialog check after
                // it covers leaving the second form.
                WebElementHelper.FindElementAndClickOnIt(webDriverWait, driver, "#9d88c7e2-9154-4f93-8775-735197d03249 button:visible", "Unable to find simple button control on the second form");

                // Assert - no error dialog
                WebElementHelper.AssertIfElementIsPresent(driver, ".error-dialog", "An Error is displayed after clicking on button which is connected to end step", 5, false);
            });
        }
        #endregion DC-WEB-UI-20200911-1625452079716:-Missing-Tests-002

        #region DC-WEB-UNITTEST-20200910-212441.Visibility-And-Enabled-Is-Dependent-On-Data-Repeater
        /// <summary>
        /// This test provides input in the text box and removes it again with backspace
        /// - Verify Data Repeaters show/enable disable as data is provided or removed from the text box.
        /// </summary>
        [Test]
        public void DataRepeaterBehaviorTest()
        {
			// Typing into one textbox drives both the visibility of one repeater and the enabled
			// state of another, so both are checked after each edit.
			WebTestRunner.RunTest(driver =>
			{
				var page = new RunFlowPage(driver, "fe78cc86-d961-11e6-9bdf-902b34b3f4ae");

				var webDriverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Typing "admin" is the input that should show the first repeater and enable the
                // second.
                WebElementHelper.FindElementAndProvideInput(webDriverWait, "#a11569be-a525-486a-8bea-42750fa01db4 .silvertextbox input:visible", "Unable to find the textbox which triggers the hide/show and enable/disable data repeaters", "admin");

                // Visibility is counted with :visible: a count of 1 means the repeater is
                // displayed, and 0 means it is hidden.
                WebElementHelper.CheckLengthOfTheElement(webDriverWait, "[data-component-id='a99d2fcb-93a0-426b-be0e-d7f0ba9334bd'] [id^='datarepeater']:visible", 1, "Data Repeater is expected to get visible after providing valid input on the text box but it is still hidden");

                // A disabled repeater is marked by a visible ControlOverlay on its component. A
                // count of 0 here therefore means enabled, and a count of 1 further down means
                // disabled.
                WebElementHelper.CheckLengthOfTheElement(webDriverWait, "[data-component-id='65e65124-9e65-4f1a-bf1f-ad5ce04e7ae4'] .ControlOverlay:visible", 0, "Data Repeater is expected to get enabled after providing valid input on the text box but it is still disabled");

                // Keys go to whichever element holds focus, so this relies on the textbox still
                // having it after the input step. One Backspace turns "admin" into "admi", which
                // the following checks expect to hide and disable the repeaters again.
                driver.Keyboard.SendKeys(Keys.Backspace);

                WebElementHelper.CheckLengthOfTheElement(webDriverWait, "[data-component-id='a99d2fcb-93a0-426b-be0e-d7f0ba9334bd'] [id^='datarepeater']:visible", 0, "Data Repeater is expected to get hidden after performing backspace on text box but it is still visible");

                WebElementHelper.CheckLengthOfTheElement(webDriverWait, "[data-component-id='65e65124-9e65-4f1a-bf1f-ad5ce04e7ae4'] .ControlOverlay:visible", 1, "Data Repeater is expected to get disabled performing backspace on the text box but it is still enabled");
            });
        }
        #endregion DC-WEB-UNITTEST-20200910-212441.Visibility-And-Enabled-Is-Dependent-On-Data-Repeater

        #region DC-WEB-UNITTEST-20200910-213010.Selection-and-validation-on-DR-line-number-line-indicator
        /// <summary>
        ///  This test verifies whether the data repeater line numbers are displayed properly and the text displayed in these line numbers should match with row number on which they are getting displayed
        /// </summary>
        [Test]
        public void DataRepeaterLineNumberSelectionTypeTest()
        {
            // This test and the next check line indicators, the per-row markers whose text and
            // background colour the repeater shows.
            WebTestRunner.RunTest(driver =>
            {
                var page = new RunFlowPage(driver, "fe78cc86-d961-11e6-9bdf-902b34b3f4ae");

                var webDriverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='36ea075b-7ae8-405a-929d-e1e205813498'] [id^='datarepeater']:visible", "Unable to find data repeater control on the form which has selection types as Line Indicator");

                // Two line indicators, one per item holder, must exist on the line-number
                // repeater.
                WebElementHelper.CheckLengthOfTheElement(webDriverWait, "[data-component-id='36ea075b-7ae8-405a-929d-e1e205813498'] [id^='datarepeater'] [id^='lineindicator']", 2, $"Both item holder does have line number indicator on them");

                // The first indicator, picked with :first, must show 1 in its span.
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='36ea075b-7ae8-405a-929d-e1e205813498'] [id^='datarepeater'] [id^='lineindicator']:first span:contains('1')", "First item holder on data picker does have line number indicator with value as '1'.");

                // :eq is zero-based, so :eq(1) is the second indicator, which must show 2.
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='36ea075b-7ae8-405a-929d-e1e205813498'] [id^='datarepeater'] [id^='lineindicator']:eq(1) span:contains('2')", "Second item holder on data picker does have line number indicator with value as '2'.");

                // Before any input, the second indicator carries the unselected background.
                // Colours are written in the rgb() form that browsers report for a computed
                // background-color.
                CheckColor(webDriverWait, "[data-component-id='36ea075b-7ae8-405a-929d-e1e205813498'] [id^='datarepeater'] [id^='lineindicator']:eq(1)", "background-color", "rgb(255, 255, 0)", "Line Indicator Color for no selection on the second item holder on data repeater");

                // Typing into the first row's first textbox selects that row, which should change
                // its indicator colour.
                WebElementHelper.FindElementAndProvideInput(webDriverWait, "[data-component-id='36ea075b-7ae8-405a-929d-e1e205813498'] [id^='datarepeater'] .itemHolder:first .silvertextbox:first input.valueHolder", "Unable to find text box on the data repeater", "a");

                // The selected colour on this repeater is rgb(255, 0, 0). Because the unselected
                // colour was checked before the input, the pair of checks shows the change caused
                // by typing.
                CheckColor(webDriverWait, "[data-component-id='36ea075b-7ae8-405a-929d-e1e205813498'] [id^='datarepeater'] [id^='lineindicator']:first", "background-color", "rgb(255, 0, 0)", "Line Indicator Selected Color after selecting first item holder on data repeater");
            });
        }
        #endregion DC-WEB-UNITTEST-20200910-213010.Selection-and-validation-on-DR-line-number-line-indicator

        #region DC-WEB-UNITTEST-20200910-213734.DR-visual-indicator-selection-validation
        /// <summary>
        /// This test verifies data repeater visual indicator is displayed properly and validated by selecting in the data repeater item holder
        /// </summary>
        [Test]
        public void DataRepeaterVisualIndicatorSelectionTypeTest()
        {
            // The visual-indicator repeater sits on the flow's second form. The test therefore
            // confirms the first form, clicks through, and confirms the second form before
            // checking indicators.
            WebTestRunner.RunTest(driver =>
            {
                var page = new RunFlowPage(driver, "fe78cc86-d961-11e6-9bdf-902b34b3f4ae");

                var webDriverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // The first form is identified by the textbox that appears on it inside the form
                // surface.
                WebElementHelper.AssertIfElementIsPresent(driver, ".form-surface-view #a11569be-a525-486a-8bea-42750fa01db4:visible", "Form not loaded after performing run flow action");

                // This is the same button the earlier test clicks to move to the second form.
                WebElementHelper.FindElementAndClickOnIt(webDriverWait, driver, "#9d6b80ea-9d56-40a9-9784-c9df6ccb7a22 button:visible", "Unable to find simple button control on the first form");

                WebElementHelper.AssertIfElementIsPresent(driver, ".form-surface-view [data-component-id='62b2a23a-050a-41d7-b5c6-fa181015b5bf']:visible", "Second form not loaded or unable to perform click action button on the first form.");

                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='664124e5-ffc4-41b7-9c0a-1b560822fc55'] [id^='datarepeater']:visible", "Unable to find data repeater control on the form which has selection types as Visual Indicator");

                WebElementHelper.CheckLengthOfTheElement(webDriverWait, "[data-component-id='664124e5-ffc4-41b7-9c0a-1b560822fc55'] [id^='datarepeater'] [id^='lineindicator']", 2, $"Both item holder does have line indicator as visual on them");

                // On load the second row already shows the selected colour rgb(0, 176, 240), so
                // the repeater starts with that row selected.
                CheckColor(webDriverWait, "[data-component-id='664124e5-ffc4-41b7-9c0a-1b560822fc55'] [id^='datarepeater'] [id^='lineindicator']:eq(1)", "background-color", "rgb(0, 176, 240)", "Selected line number is not displayed as selected on form load");

                // Typing into the first row should move the selection from the second row to the
                // first.
                WebElementHelper.FindElementAndProvideInput(webDriverWait, "[data-component-id='664124e5-ffc4-41b7-9c0a-1b560822fc55'] [id^='datarepeater'] .itemHolder:first .silvertextbox:first input.valueHolder", "Unable to find text box on the data repeater", "a");

                // The first indicator must now show the selected colour.
                CheckColor(webDriverWait, "[data-component-id='664124e5-ffc4-41b7-9c0a-1b560822fc55'] [id^='datarepeater'] [id^='lineindicator']:first", "background-color", "rgb(0, 176, 240)", "Line Indicator Color for selection on the first item holder on data repeater");

                // The second indicator falls back to rgb(255, 255, 0), the same unselected colour
                // the line-number test expects. This confirms the selection moved to the first row
                // rather than being added alongside the second.
                CheckColor(webDriverWait, "[data-component-id='664124e5-ffc4-41b7-9c0a-1b560822fc55'] [id^='datarepeater'] [id^='lineindicator']:eq(1)", "background-color", "rgb(255, 255, 0)", "Line Indicator Color for no selection on the second item holder on data repeater");
            });
        }
        #endregion DC-WEB-UNITTEST-20200910-213734.DR-visual-indicator-selection-validation
        #endregion Tests
    }
}
