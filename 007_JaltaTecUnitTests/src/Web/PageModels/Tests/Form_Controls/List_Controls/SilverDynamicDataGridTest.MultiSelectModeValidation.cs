/*
 * Runs one browser form through validation checks on data grids in multiple-select mode, first for
 * fatal rules and then for warning rules. Grids and buttons are fetched from the page by component
 * ID, switched to MultipleSelect and given the fixture's Culture. Each scenario breaks a rule with
 * one row selection, asserts the expected message, then replaces the selection with rows (1, 4)
 * and asserts that the validation disappears. The steps depend on their order, because later
 * checks rely on the grid state left by earlier ones, and the warning pass starts only after
 * WaitForFormSubmit returns.
 */
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using NUnit.Framework;
using System.Collections.Generic;
using System.Linq;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium;


using OpenQA.Selenium.Remote;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    [FrameworkUnitTestCategoryAttribute("Form Controls","Form List Controls")]
    [TestFixture]
    public partial class SilverDynamicDataGridTest
    {
        /// <summary>
        /// The whole scenario runs as a lambda inside WebTestRunner.RunTest, which supplies the
        /// driver; all components below are read through that driver.
        /// </summary>
        [Test]
        public void MultiSelectModeValidationTest() => WebTestRunner.RunTest(
           driver => {

               // Opens the flow form for the given ID, signed in with the fixture's UserId and
               // Password; every later lookup goes through this page object.
               RunFlowPage formpage = new RunFlowPage(driver, "43dda8e5-acf8-11e7-9c20-902b34b3b5cb", UserId, Password);

               // Added to the front of most failure messages so that a failed assertion names the
               // selection mode under test.
               string testName = "Multi Select";

               // SetDataGridMode returns the grid, so the lookup and the mode switch happen in one
               // expression; the row selection calls below assume multiple-select behaviour.
               SilverDynamicDataGrid dynamicDataGridOn_FormLoad= formpage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930").SetDataGridMode(DataGridMode.MultipleSelect);

               SilverDynamicDataGrid dynamicDataGridOn_ValueChange = formpage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651").SetDataGridMode(DataGridMode.MultipleSelect);

               SilverDynamicDataGrid dynamicDataGridOn_Event = formpage.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a").SetDataGridMode(DataGridMode.MultipleSelect);

               SilverDynamicDataGrid dynamicDataGridOn_On_All_Outcome = formpage.GetComponentByID<SilverDynamicDataGrid>("ff1d360b-49c1-47fe-b0a5-598dcad792ef").SetDataGridMode(DataGridMode.MultipleSelect);

               SilverDynamicDataGrid dynamicDataGridOn_All_Outcome = formpage.GetComponentByID<SilverDynamicDataGrid>("3238a387-8af1-48da-b3cf-9fb3f9d63366").SetDataGridMode(DataGridMode.MultipleSelect);

               // Each grid gets the fixture's Culture before any assertion reads its validation
               // text.
               dynamicDataGridOn_FormLoad.Culture = Culture;

               dynamicDataGridOn_ValueChange.Culture = Culture;

               dynamicDataGridOn_Event.Culture = Culture;

               dynamicDataGridOn_On_All_Outcome.Culture = Culture;

               dynamicDataGridOn_All_Outcome.Culture = Culture;


               // The event button fires the rule of the triggered-event grid, which neither
               // loading the form nor changing its value runs.
               SilverEventButton eventButton = formpage.GetComponentByID<SilverEventButton>("5a577bd6-a835-47db-ad60-51dddd8eeb08"); //Event Outcome Button

               SilverButton FormSubmitbutton = formpage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

              
               //Fatal Validation Testing


               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_FormLoad.HasValidationWithMessage("Validation rule gets broken on form load"), testName + ": Fatal validation not working, expected is validation is applied on form load on data grid.");


               // Selecting rows (1, 4) satisfies the form-load rule; nothing else on the form
               // needs to happen for the validation to clear.
               dynamicDataGridOn_FormLoad.SelectMultipleRows(1, 4);

               // The bool returned by the wait is the value the assertion checks, so a validation
               // that never clears shows up as a failed assertion.
               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_FormLoad.WaitUntilAllValidationsGone(), testName + ": Fatal validation still present on data grid after satisfying the rule, expected is validation have gone from data grid");

               //Validation on value changed event
               dynamicDataGridOn_ValueChange.SelectMultipleRows(2, 3);
               // Rows (2, 3) break the value-changed rule, so its message must appear here without
               // any button click.
               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_ValueChange.HasValidationWithMessage("Validation Rule Broken on value changed event"), testName + ": Fatal validation not working, expected is validation is applied on value changed event.");

               // The (2, 3) selection is cleared first, so that only the (1, 4) selection is
               // present when the rule is checked again.
               dynamicDataGridOn_ValueChange.DeselectMultipleRows(2, 3);

               dynamicDataGridOn_ValueChange.SelectMultipleRows(1, 4);

               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_ValueChange.WaitUntilAllValidationsGone(), testName + ": Fatal validation still present on data grid after satisfying the rule, expected is validation have gone from data grid on value changed event");


               //Validation on triggered event

               dynamicDataGridOn_Event.SelectMultipleRows(1, 2);

               // The event rule runs only on this click, so changing the selection alone would not
               // show the message checked next.
               eventButton.Click();


               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_Event.HasValidationWithMessage("Validation Rule Broken by triggered on event button click"), testName + ": Fatal validation not working, expected is validation is applied on triggered event.");

               // The breaking rows are removed before the valid rows are picked, which leaves the
               // grid with the (1, 4) selection alone.
               dynamicDataGridOn_Event.DeselectMultipleRows(1, 2);

               dynamicDataGridOn_Event.SelectMultipleRows(1, 4);

               // A second click is needed because the event rule is not checked again on selection
               // change.
               eventButton.Click();

               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_Event.WaitUntilAllValidationsGone(), testName + ": Fatal validation still present on data grid after satisfying the rule, expected is validation have gone from data grid on triggered event");


               //Required Validation
               dynamicDataGridOn_All_Outcome.SelectMultipleRows(2, 3);
               
               // At this first submit the required grid has nothing selected and the all-outcome
               // grid holds rows (2, 3), so one click breaks both rules checked next.
               FormSubmitbutton.Click();


               // Validation on all outcome's

               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_On_All_Outcome.HasRequiredValidation("requiredValidationop"), "Required valiadtion not working on data grid with multi select mode");

               // The same submit must also fire the outcome rule on the other grid, because of the
               // (2, 3) selection made before the click.
               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_All_Outcome.HasValidationWithMessage("Validation Rule Broken at all outcome scenario"), "Fatal validation not working, expected is validation is applied on  all outcomes by clicking on submit button");


               // Filling the required grid clears its rule, while the all-outcome grid still holds
               // (2, 3) until it is changed below.
               dynamicDataGridOn_On_All_Outcome.SelectMultipleRows(1, 4);

               // Submitting again checks the required rule against the new selection.
               FormSubmitbutton.Click();
               // Only the required grid is checked here, because the other grid still breaks its
               // rule at this point.
               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_On_All_Outcome.WaitUntilAllValidationsGone(), testName + ": Required validation still present on data grid, expected is validation have gone from data grid after click on submit button");


               // Rows 2 and 3 were selected before the first submit to break the rule on this
               // grid; they are cleared first so that only rows 1 to 4 remain when the next submit
               // runs.
               dynamicDataGridOn_All_Outcome.DeselectMultipleRows(2, 3);
               // After the (2, 3) rows are cleared, the (1, 4) selection satisfies the outcome
               // rule.
               dynamicDataGridOn_All_Outcome.SelectMultipleRows(1, 4);

               // This third submit lets the outcome rule run again on rows 1 to 4; every grid
               // then has no validation left, so WaitForFormSubmit depends on the form actually
               // being accepted.
               FormSubmitbutton.Click();

               // Checked after the third submit, because the outcome rule reruns only on a submit.
               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_All_Outcome.WaitUntilAllValidationsGone(), testName + ": Fatal validation still present on data grid after satisfying the rule, expected is validation have gone on all outcomes after click on submit button");


              
               //Submitting form valides its all validations gone and submitted successfully!
               formpage.WaitForFormSubmit();


               //Warning Validation Testing

               SilverLabel subFormWarningMsg = formpage.GetComponentByID<SilverLabel>("a60823b3-ff9e-4036-b9f5-d3af23be5372");

               // After the submit, each grid is looked up again by the same component ID instead
               // of reusing the earlier objects, and is set back to MultipleSelect.
               SilverDynamicDataGrid dynamicDataGridOn_FormLoad_Warning = formpage.GetComponentByID<SilverDynamicDataGrid>("5b52b8e1-1e5f-4a7f-85c0-7b77aa52f930").SetDataGridMode(DataGridMode.MultipleSelect);

               SilverDynamicDataGrid dynamicDataGridOn_ValueChange_Warning = formpage.GetComponentByID<SilverDynamicDataGrid>("f8ce784d-eac2-4f8d-b704-8ad59b37d651").SetDataGridMode(DataGridMode.MultipleSelect);

               SilverDynamicDataGrid dynamicDataGridOn_Event_Warning = formpage.GetComponentByID<SilverDynamicDataGrid>("cdfe2aae-3284-48a6-bd35-e6501d2ccd1a").SetDataGridMode(DataGridMode.MultipleSelect);

               // This handle is read from the same component ID as dynamicDataGridOn_All_Outcome,
               // so the warning outcome steps act on that grid.
               SilverDynamicDataGrid dynamicDataGridOn_On_All_Outcome_Warning = formpage.GetComponentByID<SilverDynamicDataGrid>("3238a387-8af1-48da-b3cf-9fb3f9d63366").SetDataGridMode(DataGridMode.MultipleSelect);


               // The event and submit buttons are also looked up again after the submit, so that
               // the warning pass clicks these newer handles.
               SilverEventButton eventButton_Warning = formpage.GetComponentByID<SilverEventButton>("5a577bd6-a835-47db-ad60-51dddd8eeb08"); //Event Outcome Button


               SilverButton FormSubmitbutton_Warning = formpage.GetComponentByID<SilverButton>("21245d66-9ff4-44dc-bf29-0b35bfbd1bff");

               // Culture is set again on the new grid objects, because the values set earlier were
               // on the earlier objects.
               dynamicDataGridOn_FormLoad_Warning.Culture = Culture;

               dynamicDataGridOn_ValueChange_Warning.Culture = Culture;

               dynamicDataGridOn_Event_Warning.Culture = Culture;

               dynamicDataGridOn_On_All_Outcome_Warning.Culture = Culture;

               // Validation on OnLoad Event 

               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_FormLoad_Warning.HasValidationWithMessage("Warning validation rule gets broken on form load"), testName + ": Warning validation not working, expected is validation is applied on form load on data grid.");

               // Rows (1, 4) satisfy the warning form-load rule, as they did the fatal one.
               dynamicDataGridOn_FormLoad_Warning.SelectMultipleRows(1, 4);

               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_FormLoad_Warning.WaitUntilAllValidationsGone(), testName + ": Warning validation still present on data grid after satisfying the rule, expected is validation have gone from data grid");


               // Validation on value changed event


               dynamicDataGridOn_ValueChange_Warning.SelectMultipleRows(2, 3);
               // Rows (2, 3) break the warning value-changed rule, so its message is expected
               // before any button click.
               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_ValueChange_Warning.HasValidationWithMessage("Warning Validation Rule Broken on value changed event"), testName + ": Warning validation not working, expected is validation is applied on value changed event.");

               // Clearing rows (2, 3) first makes (1, 4) the only selection the warning rule sees.
               dynamicDataGridOn_ValueChange_Warning.DeselectMultipleRows(2, 3);

               dynamicDataGridOn_ValueChange_Warning.SelectMultipleRows(1, 4);

               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_ValueChange_Warning.WaitUntilAllValidationsGone(), testName + ": Warning validation still present on data grid after satisfying the rule, expected is validation have gone from data grid on value changed event");


               //Validation on triggered event

               dynamicDataGridOn_Event_Warning.SelectMultipleRows(1, 2);

               // The warning event rule runs only when the button is clicked, so the message is
               // checked after this click.
               eventButton_Warning.Click();


               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_Event_Warning.HasValidationWithMessage("Warning Validation Rule Broken by triggered on event button click"), testName + ": Warning validation not working, expected is validation is applied on triggered event.");

               // The breaking selection is removed before the valid one is made.
               dynamicDataGridOn_Event_Warning.DeselectMultipleRows(1, 2);

               dynamicDataGridOn_Event_Warning.SelectMultipleRows(1, 4);

               // As in the fatal pass, the event button is clicked a second time so that the
               // warning rule is checked again against rows 1 to 4 before the wait.
               eventButton_Warning.Click();
               
               // The wait passes only if the rule run by the second click accepts the (1, 4)
               // selection.
               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_Event_Warning.WaitUntilAllValidationsGone(), testName + ": Warning validation still present on data grid after satisfying the rule, expected is validation have gone from data grid on triggered event");



               // Validation on all outcome's

               dynamicDataGridOn_On_All_Outcome_Warning.SelectMultipleRows(2, 3);
               
               // Rows (2, 3) are selected before this submit so that the warning outcome rule
               // breaks on it.
               FormSubmitbutton_Warning.Click();
               // This message has no testName prefix, unlike most messages in this test.
               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_On_All_Outcome_Warning.HasValidationWithMessage("Warning Validation Rule Broken at all outcome scenario"), "Warning validation not working, expected is validation is applied on  all outcomes by clicking on submit button");

               // The breaking rows are cleared before the valid ones are chosen, as in the other
               // scenarios.
               dynamicDataGridOn_On_All_Outcome_Warning.DeselectMultipleRows(2, 3);
               dynamicDataGridOn_On_All_Outcome_Warning.SelectMultipleRows(1, 4);
               

               // The outcome rule runs only on submit, so a second click is needed before the
               // final wait.
               FormSubmitbutton_Warning.Click();
               // This is the final check, and it passes only when the warning outcome validation
               // is gone after the second submit.
               FrameworkUnitTestAssertion.Assert(dynamicDataGridOn_On_All_Outcome_Warning.WaitUntilAllValidationsGone(), testName + ": Warning validation still present on data grid after satisfying the rule, expected is validation have gone on all outcomes after click on submit button");
              
           }
        );

    }
}
