/*
 * Drives a browser through one flow made of successive forms, checking that validation rules on a
 * data repeater, and on the controls inside its rows, appear and clear as the test edits values,
 * moves focus, adds or removes rows and submits. Every control is found by a fixed component ID
 * through the run-flow page, and controls inside a repeater also take a zero-based row index. Each
 * form's section ends with a submit click followed by WaitForFormSubmit, and the next form's
 * components are looked up only after that, so the sections must keep this order. Every check goes
 * through FrameworkUnitTestAssertion.Assert with a message describing the expected behaviour.
 */
using System;
using System.Linq;
using TorveNor.Utilities.Extensions;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.UserControls;
using OpenQA.Selenium.Remote;
using NUnit.Framework;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.UserControls
{
    /// <summary>
    /// Files this fixture under the two category names given, next to the other form user-control
    /// tests.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form User Controls")]
    [TestFixture]
    public class DataRepeaterWebTest : BaseUnitTest
    {
        /// <summary>
        /// One long test covering four forms in sequence: flow-sourced rules on number boxes, a
        /// rule fired by selection change plus an optional outcome, rules fired by value change and
        /// by row add or remove, and a rule that takes the selected row's line number as input.
        /// </summary>
        [Test]
        public void ValidationTest()
        {
            // All steps run inside the delegate passed to WebTestRunner.RunTest, which supplies
            // the driver that every page object below wraps.
            WebTestRunner.RunTest(driver =>
            {
                // Identifier of the flow that hosts every form checked in this test; RunFlowPage
                // opens it with the driver.
                const string flowWithForm = "af2bcab3-8039-11e8-9c2d-902b34b3f4ae";
                RunFlowPage runFlow = new RunFlowPage(driver, flowWithForm);
                // Components are looked up only after the loading spinner is gone, so the lookups
                // below find the rendered form.
                runFlow.WaitUntilSpinnerGone();
                // The first repeater must be loaded before any of its row controls are read.
                DataRepeater dataRepeater = runFlow.GetComponentByID<DataRepeater>("785dd75e-18fd-4dd6-bdc0-fa6316e3a530");
                FrameworkUnitTestAssertion.Assert(dataRepeater.IsLoaded, "Fail: Data repeater is not loaded on form load");
                // This submit button is reused for both submits of the first form.
                SilverButton submitButton = runFlow.GetComponentByID<SilverButton>("6e9081c7-ee6c-4e6c-a73c-c3411271b269");
                SilverDatePicker calendarControl = runFlow.GetComponentByID<SilverDatePicker>("57eae4f9-b933-4986-9499-144df17642a9");
                calendarControl.DataName = "Invoice.Date";
                // The add button must be present because the second row is created through it.
                DataRepeaterAddButton addDataRepeaterRowButton = runFlow.GetComponentByID<DataRepeaterAddButton>("3e50fe13-49ce-4eef-afa4-d574f35c8167");
                FrameworkUnitTestAssertion.Assert(addDataRepeaterRowButton.IsLoaded, "Fail: Data repater add button is not loaded on form load");
                // Row index 0 selects the first row; the same component ID with index 1 and 2
                // later reaches the matching box in the rows added below.
                SilverTextBox firstRowProductId = dataRepeater.GetComponentByID<SilverTextBox>("9204c34e-d59d-4674-8d73-e92a0832cf0e", 0);
                firstRowProductId.DataName = "Form Data.ProductID";
                // Quantity and price of this row are the two fields whose validation comes from
                // the flow-sourced rule checked after the first submit.
                SilverNumberBox firstRowQuantity = dataRepeater.GetComponentByID<SilverNumberBox>("474b3a5b-7aba-4f45-be77-044a3edc9dd2", 0);
                SilverNumberBox firstRowPrice = dataRepeater.GetComponentByID<SilverNumberBox>("95468f0c-aba6-46b7-b833-db5c63f2e25e", 0);
                SilverNumberBox firstRowShippingCost = dataRepeater.GetComponentByID<SilverNumberBox>("e4717d48-2b13-442c-9da4-b51ba313c343", 0);

                // Only one row exists at this point; the repeater's own add button appends the
                // second row, and the event button below appends the third, so later checks cover
                // rows created both ways.
                addDataRepeaterRowButton.Click();

                // Waits up to five seconds for exactly two rows. The message argument is built
                // after the wait call returns, so GetAllItems().Count() reports the row count seen
                // at the end of the wait, for example '1' if the click never added a row.
                FrameworkUnitTestAssertion.Assert(dataRepeater.GetAllItemsWithWait(2, TimeSpan.FromSeconds(5)), "Data Repeater should have two items after clicking on Add Datarepeater button, expected: '2' but getting: '{0}'".InvariantFormat(dataRepeater.GetAllItems().Count()));

                // An event button on the form, not the repeater's add button, is expected to add a
                // row through its event.
                SilverEventButton addNewProductButton = runFlow.GetComponentByID<SilverEventButton>("3fa6ed77-4f2e-4c10-abb9-117cd0102ed8");
                addNewProductButton.Click();

                // Three rows are expected now: one from load, one from the add button, one from
                // the event button.
                FrameworkUnitTestAssertion.Assert(dataRepeater.GetAllItemsWithWait(3, TimeSpan.FromSeconds(5)), "Data Repeater should have three items after clicking on Event button, expected: '3' but getting: '{0}'".InvariantFormat(dataRepeater.GetAllItems().Count()));

                // Rows 1 and 2 are looked up only after the row count was confirmed, since their
                // controls do not exist before the clicks.
                SilverTextBox secondRowProductId = dataRepeater.GetComponentByID<SilverTextBox>("9204c34e-d59d-4674-8d73-e92a0832cf0e", 1);
                secondRowProductId.DataName = "Form Data.ProductID";
                SilverNumberBox secondRowQuantityNumberBox = dataRepeater.GetComponentByID<SilverNumberBox>("474b3a5b-7aba-4f45-be77-044a3edc9dd2", 1);
                SilverNumberBox secondRowPriceNumberBox = dataRepeater.GetComponentByID<SilverNumberBox>("95468f0c-aba6-46b7-b833-db5c63f2e25e", 1);
                SilverNumberBox secondShippingCostTextbox = dataRepeater.GetComponentByID<SilverNumberBox>("e4717d48-2b13-442c-9da4-b51ba313c343", 1);

                //Third row controls
                SilverTextBox thirdRowProductId = dataRepeater.GetComponentByID<SilverTextBox>("9204c34e-d59d-4674-8d73-e92a0832cf0e", 2);
                // The third row gets the same data name as the first two product ID boxes.
                thirdRowProductId.DataName = "Form Data.ProductID";
                SilverNumberBox thirdRowQuantityNumberBox = dataRepeater.GetComponentByID<SilverNumberBox>("474b3a5b-7aba-4f45-be77-044a3edc9dd2", 2);
                SilverNumberBox thirdRowPriceNumberBox = dataRepeater.GetComponentByID<SilverNumberBox>("95468f0c-aba6-46b7-b833-db5c63f2e25e", 2);
                SilverNumberBox thirdRowShippingCost = dataRepeater.GetComponentByID<SilverNumberBox>("e4717d48-2b13-442c-9da4-b51ba313c343", 2);

                //Focus the control and remove focus from control
                secondRowQuantityNumberBox.ValueAsInt = 0;

                // Quantity is set to 0 and price to 0.00, so both fail the more-than-zero rule;
                // Tabout moves focus away so the row's edits are taken up before submit.
                secondRowPriceNumberBox.ValueAsDouble = 0.00;
                secondRowPriceNumberBox.Tabout();

                // The third row gets the same zero values as the second, so both added rows fail
                // the rule in the same way.
                thirdRowQuantityNumberBox.ValueAsInt = 0;

                thirdRowPriceNumberBox.ValueAsDouble = 0.00;
                thirdRowPriceNumberBox.Tabout();

                // Submitting with failing rows must keep the form open and show the messages
                // checked below rather than move to the next form.
                submitButton.Click();

                // The first row was not edited, yet the test expects it to show the required check
                // on product ID and the flow-sourced messages on quantity and price.
                FrameworkUnitTestAssertion.Assert(firstRowProductId.HasRequiredValidation(), "no required validation on product ID textbox.");
                // GetAllIssues is searched with Contains, so other issues on the same box do not
                // fail the check; quantity and price carry the same rule with the words in swapped
                // order.
                FrameworkUnitTestAssertion.Assert(firstRowQuantity.GetAllIssues().Contains("Quantity and Price should be more than 0"), "Quantity textbox on data repeater does not show validation when validation source is flow");
                FrameworkUnitTestAssertion.Assert(firstRowPrice.GetAllIssues().Contains("Price and Quantity should be more than 0"), "Price textbox on data repeater does not show validation when validation source is flow");
                // The second-row checks prove the rule reaches rows created by the repeater's add
                // button.
                FrameworkUnitTestAssertion.Assert(secondRowQuantityNumberBox.GetAllIssues().Contains("Quantity and Price should be more than 0"), "Quantity textbox on second row of data repeater does not show validation when row was added using Data Repeater Add button");
                FrameworkUnitTestAssertion.Assert(secondRowPriceNumberBox.GetAllIssues().Contains("Price and Quantity should be more than 0"), "Price textbox on second row of data repeater does not show validation when row was added using Data Repeater Add button");
                // The third-row checks prove the rule also reaches rows created through the event
                // button.
                FrameworkUnitTestAssertion.Assert(thirdRowQuantityNumberBox.GetAllIssues().Contains("Quantity and Price should be more than 0"), "Quantity textbox on third row of data repeater does not show validation when row was added using data Event button");
                FrameworkUnitTestAssertion.Assert(thirdRowPriceNumberBox.GetAllIssues().Contains("Price and Quantity should be more than 0"), "Price textbox on third row of data repeater does not show validation when row was added using Event button");

                // Every row now gets a product ID plus quantity 25 and price 60.00, which satisfy
                // both the required check and the more-than-zero rule.
                firstRowProductId.Text = "product0";
                firstRowQuantity.ValueAsInt = 25;
                firstRowPrice.ValueAsDouble = 60.00;
                // Each row ends with a Tabout on price, so the row's new values are taken up
                // before its messages are checked.
                firstRowPrice.Tabout();
                secondRowProductId.Text = "product1";
                secondRowQuantityNumberBox.ValueAsInt = 25;
                secondRowPriceNumberBox.ValueAsDouble = 60.00;
                secondRowPriceNumberBox.Tabout();
                thirdRowProductId.Text = "PId From DF";
                thirdRowQuantityNumberBox.ValueAsInt = 25;
                thirdRowPriceNumberBox.ValueAsDouble = 60.00;
                thirdRowPriceNumberBox.Tabout();

                // The rule is evaluated again after the edits, so the checks wait for the messages
                // to vanish instead of reading them at once.
                FrameworkUnitTestAssertion.Assert(firstRowQuantity.WaitUntilAllValidationsGone(), "Validation is still visible on the Quantity textbox on first row even when validation flow evaluates true");
                FrameworkUnitTestAssertion.Assert(firstRowPrice.WaitUntilAllValidationsGone(), "Validation is still visible on the Price textbox on first row even when validation flow evaluates true");
                FrameworkUnitTestAssertion.Assert(secondRowQuantityNumberBox.WaitUntilAllValidationsGone(), "Validation is still visible on the Quantity textbox on second row even when validation flow evaluates true.This row was added by data repeater add button");
                FrameworkUnitTestAssertion.Assert(secondRowPriceNumberBox.WaitUntilAllValidationsGone(), "Validation is still visible on the Price textbox on second row even when validation flow evaluates true.This row was added by data repeater add button");
                // Each check names the way its row was created, matching the three ways rows were
                // added above.
                FrameworkUnitTestAssertion.Assert(thirdRowQuantityNumberBox.WaitUntilAllValidationsGone(), "Validation is still visible on the Quantity textbox on third roweven when validation flow evaluates true.This row was added by event button");
                FrameworkUnitTestAssertion.Assert(thirdRowPriceNumberBox.WaitUntilAllValidationsGone(), "Validation is still visible on the Price textbox on third row even when validation flow evaluates true.This row was added by event button");

                // With all rows valid the submit must pass, and WaitForFormSubmit blocks until the
                // next form is shown.
                submitButton.Click();
                runFlow.WaitForFormSubmit();

                // The second form has two repeaters: one whose rule fires on selection change and
                // one expected to stay empty for the optional outcome check.
                DataRepeater datarepeaterForValidationFlow = runFlow.GetComponentByID<DataRepeater>("2492fe5c-213c-4fff-92e2-9e16768cffa7");
                FrameworkUnitTestAssertion.Assert(datarepeaterForValidationFlow.IsLoaded, "Fail: Data repeater is not loaded on form load");
                // This form has its own submit button, kept separate from the first form's button.
                SilverButton submitButtonForValidationFlow = runFlow.GetComponentByID<SilverButton>("eae1e388-e815-46a3-b25e-87e9521b46a5");

                DataRepeater datarepeaterForOutcomeScenario = runFlow.GetComponentByID<DataRepeater>("1eca2a83-ec16-4363-b39f-36c38172d447");
                FrameworkUnitTestAssertion.Assert(datarepeaterForOutcomeScenario.IsLoaded, "Fail: Data repeater is not loaded on form load");

                // Three rows are expected here without any clicks, so they come with the form
                // itself.
                FrameworkUnitTestAssertion.Assert(datarepeaterForValidationFlow.GetAllItemsWithWait(3, TimeSpan.FromSeconds(5)), "Row items count does not match. Expected: '3' but getting: '{0}'".InvariantFormat(datarepeaterForValidationFlow.GetAllItems().Count()));

                // The email box in row 0 and row 1 is used to change the repeater's selected row
                // by moving focus.
                SilverTextBox validationFlowDataRepeaterfirstRowEmailTextBox = datarepeaterForValidationFlow.GetComponentByID<SilverTextBox>("4ce447bd-fe9e-457b-b1fc-d3014e033cbb", 0);
                SilverTextBox validationFlowDataRepeatersecondRowEmailTextBox = datarepeaterForValidationFlow.GetComponentByID<SilverTextBox>("4ce447bd-fe9e-457b-b1fc-d3014e033cbb", 1);

                // No focus is set before this check; the first row's email box must already hold
                // focus when the form opens.
                FrameworkUnitTestAssertion.Assert(validationFlowDataRepeaterfirstRowEmailTextBox.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Email Address text box on first row of data repeater is expected to be selected as data repeater has tab index 1");
                // Moving focus into the second row changes the selection, which fires the rule;
                // with that row selected the rule must fail.
                validationFlowDataRepeatersecondRowEmailTextBox.SetFocus();
                FrameworkUnitTestAssertion.Assert(validationFlowDataRepeatersecondRowEmailTextBox.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Data Repeater second row email address textbox does not get focus after setting focus on the same");
                FrameworkUnitTestAssertion.Assert(datarepeaterForValidationFlow.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown on Data Repeater though rule evaluates false when rule trigger is set to data repeater selection change");
                // Returning focus to the first row must clear the repeater's message, so the rule
                // result follows the selected row.
                validationFlowDataRepeaterfirstRowEmailTextBox.SetFocus();
                FrameworkUnitTestAssertion.Assert(validationFlowDataRepeaterfirstRowEmailTextBox.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Data Repeater first row email address textbox does not get focus after setting focus on the same");
                FrameworkUnitTestAssertion.Assert(datarepeaterForValidationFlow.WaitUntilAllValidationsGone(), "Validation is displayed on Data Repeater though rule evaluates true when rule trigger is set to data repeater selection change");
                // Going back to the second row checks the rule fires again on a repeated selection
                // change, not only on the first one; this wait allows four seconds.
                validationFlowDataRepeatersecondRowEmailTextBox.SetFocus();
                FrameworkUnitTestAssertion.Assert(validationFlowDataRepeatersecondRowEmailTextBox.IsActiveWithWait(TimeSpan.FromSeconds(4)), "Data Repeater second row email address textbox does not get focus after setting focus on the same");
                FrameworkUnitTestAssertion.Assert(datarepeaterForValidationFlow.HasValidationWithMessage("Validation Rule Broken"), "Validation is not shown on Data Repeater for the second time though rule evaluates false when rule trigger is set to data repeater selection change");
                
                // Submitting while the rule is broken keeps this form open, so only the spinner is
                // awaited and the same controls stay usable.
                submitButtonForValidationFlow.Click();
                runFlow.WaitUntilSpinnerGone();
                // The empty outcome repeater must show no validation after this submit, even
                // though it holds no rows.
                FrameworkUnitTestAssertion.Assert(!datarepeaterForOutcomeScenario.HasValidations(), "Validation is shown on the empty Data Repeater even when Outcome Scenarios is set as Optional");
                
                // Selecting the first row again makes the rule pass, so the following submit can
                // move on.
                validationFlowDataRepeaterfirstRowEmailTextBox.SetFocus();
                FrameworkUnitTestAssertion.Assert(validationFlowDataRepeaterfirstRowEmailTextBox.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Data Repeater first row email address textbox does not get focus after setting focus on the same");
                FrameworkUnitTestAssertion.Assert(datarepeaterForValidationFlow.WaitUntilAllValidationsGone(), "Validation is displayed on Data Repeater though rule evaluates true when rule trigger is set to data repeater selection change");
                submitButtonForValidationFlow.Click();
                // After this wait the third form is shown and its components can be looked up.
                runFlow.WaitForFormSubmit();

                // The third form's repeater has rules fired by value change, row add and row
                // remove, and is expected to open with two rows.
                DataRepeater datarepeaterForDataValueChange = runFlow.GetComponentByID<DataRepeater>("975dbe8f-8710-44d6-a014-187682116320");
                FrameworkUnitTestAssertion.Assert(datarepeaterForDataValueChange.IsLoaded, "Fail: Data repeater is not loaded");
                FrameworkUnitTestAssertion.Assert(datarepeaterForDataValueChange.GetAllItemsWithWait(2, TimeSpan.FromSeconds(5)), "Row items count does not match. Expected: '2' but getting: '{0}'".InvariantFormat(datarepeaterForDataValueChange.GetAllItems().Count()));

                // The submit button variable is reassigned to this form's button, so later clicks
                // on it target the third form.
                submitButton = runFlow.GetComponentByID<SilverButton>("3e864b4f-f51b-4dab-bb60-9869aee6c97a");
                // Age boxes of both rows feed the age rule; only the second row's age is changed
                // below.
                SilverNumberBox firstRowAgeTextbox =datarepeaterForDataValueChange.GetComponentByID<SilverNumberBox>("8c8596a1-7732-4479-b636-c550ab958f85", 0);
                SilverNumberBox secondRowAgeTextbox = datarepeaterForDataValueChange.GetComponentByID<SilverNumberBox>("8c8596a1-7732-4479-b636-c550ab958f85", 1);
                // Add and remove buttons are looked up here so their own validation state can be
                // checked alongside the repeater's.
                DataRepeaterAddButton addDataRepeaterRowButtonForDataValueChange = runFlow.GetComponentByID<DataRepeaterAddButton>("6861a2ed-6800-489d-a1e6-668cfaffcc4d");
                DataRepeaterRemoveButton removeDataRepeaterRowButtonForDataValueChange = runFlow.GetComponentByID<DataRepeaterRemoveButton>("38c229d8-a31e-4fb8-add1-88de98922fdb");

                //Validate at form load.
                SilverTextBox firstRowFirstNameTextBox =datarepeaterForDataValueChange.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 0);
                // The first name box is checked in both rows: row 0 for the value-change rule, row
                // 1 for the required override.
                SilverTextBox secondRowFirstNameTextBox = datarepeaterForDataValueChange.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);

                // The age rule must already be showing when the form opens, without any edits.
                FrameworkUnitTestAssertion.Assert(datarepeaterForDataValueChange.HasValidationWithMessage("Age should be greater than 18"), "Validation rule using flow as source does not get trigger at form load when keeping 'Run Rule At Startup' is kept as true");
                // Neither the add nor the remove button may show validation while the repeater
                // does.
                FrameworkUnitTestAssertion.Assert(addDataRepeaterRowButtonForDataValueChange.HasNoValidations(), "Validation is displayed on data repeater add button if validation flow is added to the form with the empty constant or null value of validations issues");
                FrameworkUnitTestAssertion.Assert(removeDataRepeaterRowButtonForDataValueChange.HasNoValidations(), "Validation is displayed on data repeater remove button if validation flow is added to the form with the empty constant or null value of validations issues");

                //here changed the value in the age textbox which is source for rule
                secondRowAgeTextbox.ValueAsInt = 20;
                // Setting the second row's age to 20 and tabbing out fires the value-change rule;
                // the test expects the message to clear, so the startup failure must come from
                // that row's age.
                secondRowAgeTextbox.Tabout();
                FrameworkUnitTestAssertion.Assert(datarepeaterForDataValueChange.WaitUntilAllValidationsGone(), "Validation is displayed on Data Repeater though rule evaluates true when rule trigger is set to data repeater value change and validation rule uses flow as source");
                // Entering "admin" in the first row's first name and tabbing out fires the rule
                // that rejects that name.
                firstRowFirstNameTextBox.Text = "admin";
                firstRowFirstNameTextBox.Tabout();
                FrameworkUnitTestAssertion.Assert(datarepeaterForDataValueChange.HasValidationWithMessage("First Name Should Not Have Admin"), "Validation is not displayed on data repeater when rule evaluates false, where rule source is flow and trigger event is set to data repeater value change");
                // The add and remove buttons must still show no validation while the repeater
                // shows this rule's message.
                FrameworkUnitTestAssertion.Assert(addDataRepeaterRowButtonForDataValueChange.HasNoValidations(), "Validation is displayed on data repeater add button if validation flow is added to the form with the empty constant or null value of validations issues when rule evaluates false");
                FrameworkUnitTestAssertion.Assert(removeDataRepeaterRowButtonForDataValueChange.HasNoValidations(), "Validation is displayed on data repeater remove button if validation flow is added to the form with the empty constant or null value of validations issues when rule evaluates false");
                
                //Again changed the value in the same textbox for rule to evaluate true.
                firstRowFirstNameTextBox.Text = "Bob";
                // Replacing the name with "Bob" and tabbing out must make the same rule pass and
                // clear the repeater's message.
                firstRowFirstNameTextBox.Tabout();
                FrameworkUnitTestAssertion.Assert(datarepeaterForDataValueChange.WaitUntilAllValidationsGone(), "Fail: Validation is displayed on Data Repeater though rule evaluates true when rule trigger is set to data repeater value change and validation rule uses flow as source with validation issue as empty conatant or null");

                //Make textbox value empty and click on submit button and validate required message is displayed
                secondRowFirstNameTextBox.Text = Keys.Clear;
                // The click must not leave the form; the second row's empty first name shows the
                // required message in its overridden wording.
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(secondRowFirstNameTextBox.HasValidationWithMessage("First Name is Required"),"Fail: Override Required message is not displayed on First Name textbox");

                //Now we set again value in the same textbox, now we do not see required message.
                secondRowFirstNameTextBox.SetFocus();
                // Focus is set before typing, and Tabout afterwards takes the new value up so the
                // required message can clear.
                secondRowFirstNameTextBox.Text = "Bob Junior";
                secondRowFirstNameTextBox.Tabout();
                FrameworkUnitTestAssertion.Assert(secondRowFirstNameTextBox.WaitUntilAllValidationsGone(),"Fail: Override Required message is displayed on First Name textbox even after given some value to textbox");

                //Add new row and validated rule based on row count works fine with event trigger. 
                addDataRepeaterRowButtonForDataValueChange.Click();
                // A third row is expected within two seconds of the click; the count in the
                // message is read after the wait, as with the other row checks.
                FrameworkUnitTestAssertion.Assert(datarepeaterForDataValueChange.GetAllItemsWithWait(3, TimeSpan.FromSeconds(2)), "New row does not get added on data repeater when clicked on the data repeater add button, expected: '3' but getting: '{0}'".InvariantFormat(datarepeaterForDataValueChange.GetAllItems().Count()));
                // The row-added trigger re-runs the count rule, which passes only at two rows, so
                // three rows must show its message.
                FrameworkUnitTestAssertion.Assert(datarepeaterForDataValueChange.HasValidationWithMessage("Row count should be equal to 2"), "Validation is not displayed on Data Repeater though rule evaluates false when rule trigger is set to data repeater row added");
                SilverTextBox thirdRowFirstNameTextbox = datarepeaterForDataValueChange.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 2);
                // Focusing a control in the new row checks that the row was rendered and can take
                // focus.
                thirdRowFirstNameTextbox.SetFocus();
                FrameworkUnitTestAssertion.Assert(thirdRowFirstNameTextbox.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Third row FirstName textbox does not get active after focusing on it");

                //Remove row and validated rule based on row count works fine with event trigger. 
                removeDataRepeaterRowButtonForDataValueChange.Click();
                // The remove click must bring the repeater back to two rows, the count the rule
                // accepts.
                FrameworkUnitTestAssertion.Assert(datarepeaterForDataValueChange.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)), 
                    "Data repeater row count does not match when clicked on data repeater remove button, expected: '2' but getting: '{0}'"
                    .InvariantFormat(datarepeaterForDataValueChange.GetAllItems().Count()));
                // The row-removed trigger must re-run the count rule, which now passes and clears
                // the message.
                FrameworkUnitTestAssertion.Assert(datarepeaterForDataValueChange.WaitUntilAllValidationsGone(), "Validation is displayed on Data Repeater though rule evaluates true when rule trigger is set to data repeater row removed"); 
                //Submit the form
                submitButton.Click();
                // With every rule passing, this submit moves the flow to the fourth form.
                runFlow.WaitForFormSubmit();

                // The fourth repeater has its own spinner, which must be gone before its five rows
                // are counted.
                DataRepeater datarepeaterForFlowValueChange = runFlow.GetComponentByID<DataRepeater>("b17ed71f-0078-4b9d-9422-ff27eaa0f16b");
                datarepeaterForFlowValueChange.WaitUntilSpinnerGone();
                // Five rows are expected from the form itself, without any clicks.
                FrameworkUnitTestAssertion.Assert(datarepeaterForFlowValueChange.GetAllItemsWithWait(5, TimeSpan.FromSeconds(5)), "Row items count does not match. Expected: '5' but getting: '{0}'".InvariantFormat(datarepeaterForFlowValueChange.GetAllItems().Count()));

                //Validation the rule on the basis of input linenumber for Flow as Rule Source
                SilverTextBox dataRepeaterFirstRowFirstNameTextBox = datarepeaterForFlowValueChange.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 0);
                // Only the first two rows are used; moving focus between them changes the line
                // number the rule takes as input.
                SilverTextBox dataRepeaterSecondRowFirstNameTextBox = datarepeaterForFlowValueChange.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
                // The submit button variable is reassigned once more, to the fourth form's button.
                submitButton = runFlow.GetComponentByID<SilverButton>("13dbe416-2078-4325-959c-4eb7de719db7");

                // Both first name boxes must be loaded before focus is moved into them.
                FrameworkUnitTestAssertion.Assert(dataRepeaterFirstRowFirstNameTextBox.IsLoaded,"FirstName textbox on the first row of data repeater is not loaded");
                FrameworkUnitTestAssertion.Assert(dataRepeaterSecondRowFirstNameTextBox.IsLoaded,"FirstName textbox on the second row of data repeater is not loaded");
                // The rule must already be broken at load, as the one on the third form was.
                FrameworkUnitTestAssertion.Assert(datarepeaterForFlowValueChange.HasValidationWithMessage("Validation Rule Broken"), "Validation rule does not get trigger at form load when keeping 'Run Rule At Startup' is kept as true and rule gets input from data repeater input line number");
                // With focus in row 0 the rule must still fail; this wait allows up to ten seconds
                // for the box to become active.
                dataRepeaterFirstRowFirstNameTextBox.SetFocus();
                FrameworkUnitTestAssertion.Assert(dataRepeaterFirstRowFirstNameTextBox.IsActiveWithWait(TimeSpan.FromSeconds(10)), "First row First Name textbox does not get active after focusing on it");
                FrameworkUnitTestAssertion.Assert(datarepeaterForFlowValueChange.HasValidationWithMessage("Validation Rule Broken"),"Validation is not displayed on Data Repeater though rule evaluates false when rule trigger is set to data repeater selection change and rule gets input from data repeater input line number");
                // Moving focus to row 1 changes the input line number, and with that row selected
                // the rule must pass and its message must clear.
                dataRepeaterSecondRowFirstNameTextBox.SetFocus();
                FrameworkUnitTestAssertion.Assert(dataRepeaterSecondRowFirstNameTextBox.IsActiveWithWait(TimeSpan.FromSeconds(10)), "Second row First Name textbox does not get active after focusing on it");
                FrameworkUnitTestAssertion.Assert(datarepeaterForFlowValueChange.WaitUntilAllValidationsGone(),"Validation is displayed on Data Repeater though rule evaluates true when rule trigger is set to data repeater selection change and rule gets input from data repeater input line number");
            });
        }
    }
}
