/*
 * Walks one browser session through a chain of forms and checks how data flows fill and change
 * data repeater rows. The triggers tested are form startup, row selection, value change, row add
 * and remove, event buttons and closing a sub-dialog. Controls are found by ID, either on the page
 * or inside a repeater by ID plus a zero-based row index. After each accept click,
 * `WaitForFormSubmit` moves the page to the next form, and handles for the new form are fetched
 * again. Most checks use helpers that poll until a timeout because the flows finish asynchronously
 * in the browser. Each region depends on the one before it having submitted its form, so the
 * regions must keep their order.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.UserControls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.UserControls
{
    [FrameworkUnitTestCategory("Form Controls", "Form User Controls")]
    [TestFixture]
    public partial class DataRepeaterWebTest : BaseUnitTest
    {

        /// <summary>
        /// Tests the DataFlow task.
        /// Run At Startup data flow runs On Form load and does not runs again.
        /// Autorun data flow runs on data repeater selection change event.
        /// Manual run data flow will run when a new row modified or added or removed manually
        /// Steps:
        /// Open the Form and validate the items on the data repeater. Run at startup flow in FirstName run only at startup.
        /// Now click on the second row and data flow runs and update the rest of the row. Now no data flow will run when we click first row be
        ///     cause data flow already run at startup and due to autoselect false it does not run again.
        /// Add a new row and Remove a row. Data flow with form load and is configured to run on data row add or remove.
        /// Update the row FirstName. Data flow with FirstName will run on change updated TextBox.
        /// Select a row and the next row with data flow with DataRepeater Selection will run.
        /// Data Repeater with constant value When form load.
        /// Add a row and remove a row.
        /// Verify the resulted rows by the data flow.
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            // The whole scenario runs inside one lambda on one driver, so the first failed
            // assertion ends the run and later regions are not reached. Every region shares the
            // `page` object and the reused local variables declared here.
            WebTestRunner.RunTest(driver =>
            {
                // The page object is built once from the flow ID. It is kept for every later form:
                // after each submit, new components are looked up through this same object.
                RunFlowPage page = new RunFlowPage(driver, "ca96db63-fc5f-11e7-afc0-9cb6d0e75f5c");

                // Five repeaters on the first form, each checked for a different trigger. The
                // first fills at startup and feeds the all-scenarios repeater through row
                // selection. The value-change repeater drives the row-remove repeater.
                var dataRepeaterFirstName = page.GetComponentByID<DataRepeater>("1d3e38d6-7eb2-4a73-8a7a-e213fadc9bb7");
                // This repeater stays empty until a row of the first repeater is focused. It then
                // holds exactly one row that mirrors the selected row.
                var dataRepeaterFirstNameAllRunScenarios = page.GetComponentByID<DataRepeater>("781ae175-e0f1-4921-8fc3-abf3b07d6f62");
                var dataRepeaterRunAtStartUp = page.GetComponentByID<DataRepeater>("e7f4d108-9040-4e47-9d05-87ffe24ba3c7");
                // Typing into this repeater's rows, and adding or removing rows in it, is what
                // changes the row count of the repeater fetched on the next line.
                var dataRepeaterRunOnDROnDataValueChange = page.GetComponentByID<DataRepeater>("6dcf9a37-ad1d-4f28-bdbd-4b5d25311790");
                var dataRepeaterRunForDataRowRemove = page.GetComponentByID<DataRepeater>("7f48687b-7e39-417b-9e12-50ca212c089b");
                // This accept button is used both for the focus check and to submit the first
                // form. It is reassigned after every submit because each form has its own accept
                // button.
                var acceptBtn = page.GetComponentByID<SilverButton>("45187a89-f7b1-4e72-b333-39ff0366ae1f");
                // These add and remove handles belong to the first form. They are replaced after
                // the first submit with the buttons of the next form, and again on the
                // constant-input form.
                var drAddBtn = page.GetComponentByID<DataRepeaterAddButton>("eb9fd007-9f6a-4849-a2f4-999dec206008");
                var drRemoveBtn = page.GetComponentByID<DataRepeaterRemoveButton>("73165071-b633-4aca-8ff3-95826488ee15");

                #region check Silver Button with tab index 1 should be in focus and tabout works properly
                // Loading is checked before focus so that a missing button fails with its own
                // message rather than as a focus failure.
                FrameworkUnitTestAssertion.Assert(acceptBtn.IsLoaded, "Button on the first form which has teab index as one is not loaded");
                // `IsActive` is read once with no wait, so focus must already be on this button
                // when the page first renders.
                FrameworkUnitTestAssertion.Assert(acceptBtn.IsActive(), "Fail: Silver Button control with tabIndex-1 does not have focus on form load.");
                #endregion

                #region check run at startup
                //Validating the colour has not changed as the selected data row is to ignore
                FrameworkUnitTestAssertion.Assert(!dataRepeaterFirstName.IsRowSelected("rgb(255, 0, 0)"), "Fail: No row should be selected on the data repeater which gets value via data flow on startup when selected data repeater row is kept as ignore");
                //Validating the rows values on data repeater and ignoring colors.
                FrameworkUnitTestAssertion.Assert(dataRepeaterFirstName.GetAllItemsWithWait(5, TimeSpan.FromSeconds(5)), $"Run At Startup data flow not working. Data Repeater items rows count does not match, Expected: '5' but Getting: '{dataRepeaterFirstName.GetAllItems().Count()}'");
                // This repeater gets a 10-second window against 5 seconds for the one above, so
                // its startup flow may finish later and still pass. The message calls
                // `GetAllItems` again, so on failure it shows the count at that moment rather than
                // the count the helper saw.
                FrameworkUnitTestAssertion.Assert(dataRepeaterRunAtStartUp.GetAllItemsWithWait(5, TimeSpan.FromSeconds(10)), $"AutoRun data flow not working. Data Repeater items rows count does not match, Expected: '5' but Getting: '{dataRepeaterRunAtStartUp.GetAllItems().Count()}'");
                // The zero-row check uses a short 2-second window. This repeater only fills once a
                // row in the first repeater is selected, which has not happened yet.
                FrameworkUnitTestAssertion.Assert(dataRepeaterFirstNameAllRunScenarios.GetAllItemsWithWait(0, TimeSpan.FromSeconds(2)), $"Data Repeater showing items rows even no selection is made on the first data repeater, Expected: '0' but Getting: '{dataRepeaterFirstNameAllRunScenarios.GetAllItems().Count()}'");
                #endregion

                #region check run with other events(selection chnage, select all row, add row and remove row)
                //Validating Data Repeater Selection Connection.
                SilverTextBox firstNameText = dataRepeaterFirstName.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
                // Row index 1 is the second row. Its text is read directly with no polling, which
                // relies on the 5-row wait above having already painted the rows.
                FrameworkUnitTestAssertion.Assert(firstNameText.Text == "Alex", "FirstName of the second item row does not match on the data repeater which gets value by autorun data flow, Expected:'Alex', Getting:" + firstNameText.Text + ".");

                //focused input box should show same input as data repeater selected data row first name
                firstNameText.SetFocus();
                // Focusing a row's textbox is how the test selects that row. Confirming focus
                // before the next check makes sure the selection-change flow was actually
                // triggered.
                FrameworkUnitTestAssertion.Assert(firstNameText.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Second row FirstName textbox does not get active after focusing on it");

                // Exactly one row is expected, not one per selection. The same count of 1 is
                // asserted again after the third row is focused, which shows a selection replaces
                // the dependent repeater's content instead of appending to it.
                FrameworkUnitTestAssertion.Assert(dataRepeaterFirstNameAllRunScenarios.GetAllItemsWithWait(1, TimeSpan.FromSeconds(10)), $"Data flow is not executed on Data Repeater Selection Change event, Expected item row count does not match. Expected: '1' but Getting: '{dataRepeaterFirstNameAllRunScenarios.GetAllItems().Count()}'");
                // `firstNameText` is reused for a different control: the same textbox ID, but
                // looked up in the dependent repeater at row 0, its only row.
                firstNameText = dataRepeaterFirstNameAllRunScenarios.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 0);
                // Polls for up to 2 seconds because the dependent row may appear before the flow
                // has written the selected row's first name into it.
                firstNameText.AssertUntilTextMatch("Alex", "Data flow triggered at data repeater selection change event does not send the correct data. First Name on the second data repeater does not match", TimeSpan.FromSeconds(2));

                // Row index 2 is the third row of the startup repeater. Its text is read directly,
                // since the rows were confirmed loaded earlier.
                firstNameText = dataRepeaterFirstName.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 2);
                FrameworkUnitTestAssertion.Assert(firstNameText.Text == "Sam", $"FirstName of the second item row does not match on the data repeater which gets value by autorun data flow, Expected:'Sam', Getting:" + firstNameText.Text + ".");
                // Moving focus from the second row to the third changes the selection again. This
                // is the second selection-change trigger in this region.
                firstNameText.SetFocus();
                FrameworkUnitTestAssertion.Assert(firstNameText.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Third row FirstName textbox does not get active after focusing on it");

                //On click of the last row.
                FrameworkUnitTestAssertion.Assert(dataRepeaterFirstNameAllRunScenarios.GetAllItemsWithWait(1, TimeSpan.FromSeconds(10)), $"Data flow is not executed on Data Repeater Selection Change event, Expected item row count does not match. Expected: '1' but Getting: '{dataRepeaterFirstNameAllRunScenarios.GetAllItems().Count()}'");
                // The handle is fetched again from row 0 of the dependent repeater after the new
                // selection. The check below then expects the third row's value, not the earlier
                // one.
                firstNameText = dataRepeaterFirstNameAllRunScenarios.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 0);
                // Passing this check together with the row count of 1 above shows that the
                // dependent repeater now holds only the newly selected row's data.
                firstNameText.AssertUntilTextMatch("Sam", "Data flow triggered at data repeater selection change event does not send the correct data. First Name on the second data repeater does not match", TimeSpan.FromSeconds(2));
                #endregion

                #region check run at value change
                //Validating Data Repeater value change event causes refresh.
                FrameworkUnitTestAssertion.Assert(dataRepeaterRunOnDROnDataValueChange.GetAllItemsWithWait(1, TimeSpan.FromSeconds(2)), $"Data repeater does not show value on form load when constant value was provided, Expected: '1' but Getting: '{dataRepeaterRunOnDROnDataValueChange.GetAllItems().Count()}'");
                // The textbox at row 0 of the value-change repeater. Setting its `Text` is the
                // value change that should run the flow feeding the row-remove repeater.
                firstNameText = dataRepeaterRunOnDROnDataValueChange.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 0);
                firstNameText.Text = "Leo";
                // The row-remove repeater is expected to show one row after the value-change flow
                // runs. This count of 1 is the baseline for the add (to 2) and remove (back to 1)
                // steps below.
                FrameworkUnitTestAssertion.Assert(dataRepeaterRunForDataRowRemove.GetAllItemsWithWait(1, TimeSpan.FromSeconds(2)), $"Data row count does not match where data repeater gets value via data flow triggered by value change event, Expected: '1' but Getting: '{dataRepeaterRunForDataRowRemove.GetAllItems().Count()}'");
                // Reads back the same textbox that was typed into, so it checks that the typed
                // value survives the flow run and repaint rather than being overwritten.
                firstNameText.AssertUntilTextMatch("Leo", "Data flow triggered at data repeater value change event does not send the correct data. First Name on the fourth data repeater does not match", TimeSpan.FromSeconds(2));

                //Validating Data Repeater row added event handler.
                drAddBtn.Click();
                //Checking if Special characters in Text is displayed properly or not
                drAddBtn.AssertUntilTextMatch("Add Data \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.", "Fail: Given text with special character is not displayed on data repeater add button.");
                // After the add click, the row-remove repeater goes from 1 row to 2. The row-added
                // trigger has to run its flow for that second row to appear.
                FrameworkUnitTestAssertion.Assert(dataRepeaterRunForDataRowRemove.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)), $"Data flow does not get executed when trigger is set as 'Data Repeater-Row Added'. Expected row count: '2' but Getting: '{dataRepeaterRunForDataRowRemove.GetAllItems().Count()}'");

                //Validating Data Repeater row removed event handler.
                firstNameText = dataRepeaterRunOnDROnDataValueChange.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 1);
                // Row index 1 only exists because the add click above created a second row in the
                // value-change repeater. Focusing it selects that row, so the remove button below
                // acts on it.
                firstNameText.SetFocus();
                // Focus is confirmed before checking the remove button's label and clicking it.
                // Without a selected row, the remove click would have no target row.
                FrameworkUnitTestAssertion.Assert(firstNameText.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Second row FirstName textbox does not get active after focusing on it");
                // The remove button's label is checked with the same special-character string as
                // the add button. It uses the helper's default timeout because no `TimeSpan` is
                // passed.
                drRemoveBtn.AssertUntilTextMatch("Remove Data \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.", "Fail: Given text with special character is not displayed on data repeater remove button.");
                drRemoveBtn.Click();
                // The row-remove repeater drops from 2 rows back to 1. This gets a longer 4-second
                // window than the add step.
                FrameworkUnitTestAssertion.Assert(dataRepeaterRunForDataRowRemove.GetAllItemsWithWait(1, TimeSpan.FromSeconds(4)), $"Data flow does not get executed when trigger is set as 'Data Repeater-Row Removed'. Expected row count: '1' but Getting: '{dataRepeaterRunForDataRowRemove.GetAllItems().Count()}'");
                #endregion

                #region Run With Types: Int, Decimal, Time, Date, DateTime
                //Validating Data Repeater with different types. Validating Textbox and Numberbox required.
                acceptBtn.Click();
                // After the accept click, this waits for the next form. Every handle fetched below
                // belongs to that new form.
                page.WaitForFormSubmit();

                // The types form: a repeater whose rows hold a number and a price, a main-form
                // number box, a total box, and an event button that recalculates the total.
                var dataRepeaterRunWithTypes = page.GetComponentByID<DataRepeater>("9fc918b1-a364-4c29-be4a-ce476ff613cb");
                FrameworkUnitTestAssertion.Assert(dataRepeaterRunWithTypes.IsLoaded, "Fail: Data repeater with number boxes is not loaded on form load");
                var numberInput = page.GetComponentByID<SilverNumberBox>("bebe1cfd-2829-4c49-bd1d-6321ca89b6cc");
                var totalNumber = page.GetComponentByID<SilverNumberBox>("6a519727-913e-4288-974f-26e1f052ea1e");
                // Reassigned to this form's add and remove buttons. The first form's buttons are
                // no longer on the page after the submit.
                drAddBtn = page.GetComponentByID<DataRepeaterAddButton>("aa3c3940-9b16-48f5-83d6-3dc4fa08b134");
                drRemoveBtn = page.GetComponentByID<DataRepeaterRemoveButton>("416b3471-049b-4c90-ba4f-16f95020c1ed");
                SilverEventButton dataButton = page.GetComponentByID<SilverEventButton>("d0267919-a18a-403c-b0aa-5ae7c8181144");
                acceptBtn = page.GetComponentByID<SilverButton>("81b5c874-ad3b-4fd2-99ef-e9684216c016");

                //With Data Repeater having three fields types(int, decimal, time), Validating Textbox and Numberbox for first row.

                FrameworkUnitTestAssertion.Assert(numberInput.IsLoaded, "Fail: Number box 1 on the main form is not loaded");
                // With no rows in the repeater, the total after the event button equals this
                // main-form input alone. Setting 10 here gives a total of 10.
                numberInput.ValueAsInt = 10;
                dataButton.Click();
                // `IsIntValueMatched` polls for up to 2 seconds, because the event button's flow
                // updates the total asynchronously.
                FrameworkUnitTestAssertion.Assert(totalNumber.IsIntValueMatched(10, TimeSpan.FromSeconds(2)), $"Total textbox on the main form does not get updated value when clicked on Event button. Expected 10, Getting {totalNumber.ValueAsInt}");

                // Adds one empty row. The row count is confirmed before the row's number boxes are
                // looked up at index 0.
                drAddBtn.Click();
                FrameworkUnitTestAssertion.Assert(dataRepeaterRunWithTypes.GetAllItemsWithWait(1, TimeSpan.FromSeconds(2)), $"New row is not added when clicked on Data Repeater Add Button. Row count does not match, Expected: '1' but Getting: '{dataRepeaterRunWithTypes.GetAllItems().Count()}'");
                // `numberInput` now points to the row's number box. The main-form box keeps its
                // value of 10 even though this variable no longer refers to it.
                numberInput = dataRepeaterRunWithTypes.GetComponentByID<SilverNumberBox>("6a17ad2b-694d-4755-b315-acffc6ecd7bf", 0);
                var priceInput = dataRepeaterRunWithTypes.GetComponentByID<SilverNumberBox>("2d793487-39bc-42e6-855e-7dacaf427d23", 0);
                numberInput.ValueAsInt = 10;
                // The row number 10 and price 2 go into the total together with the main input.
                // The expected 30 fits main input plus number times price: 10 + 10 × 2 = 30.
                priceInput.ValueAsInt = 2;
                dataButton.Click();

                // The total is only recalculated when the event button is clicked, not when the
                // row values are typed. That is why the button is clicked again before this check.
                FrameworkUnitTestAssertion.Assert(totalNumber.IsIntValueMatched(30, TimeSpan.FromSeconds(2)), $"Total textbox on the main form does not get updated value when clicked on Event button after adding new row on repeater. Expected 30, Getting {totalNumber.ValueAsInt}");
                // Focusing the row's number box selects row 0, so the remove button has a target
                // row.
                numberInput.SetFocus();
                FrameworkUnitTestAssertion.Assert(numberInput.IsActiveWithWait(TimeSpan.FromSeconds(2)), "First numberbox on data repeater does not get active after focusing on it");
                drRemoveBtn.Click();
                // After removal the repeater is empty again, with 0 rows.
                FrameworkUnitTestAssertion.Assert(dataRepeaterRunWithTypes.GetAllItemsWithWait(0, TimeSpan.FromSeconds(2)), $"Selected row is not removed when clicked on Data Repeater Button Button. Row count does not match, Expected: '0' but Getting: '{dataRepeaterRunWithTypes.GetAllItems().Count()}'");
                dataButton.Click();
                // With no rows left, the recalculated total falls back to the main input alone: 10
                // + 0 = 10. This check allows 5 seconds.
                FrameworkUnitTestAssertion.Assert(totalNumber.IsIntValueMatched(10, TimeSpan.FromSeconds(5)), $"Total textbox on the main form does not get updated value when clicked on Event button after removing row from the data repeater. Expected 10, Getting {totalNumber.ValueAsInt}");
                #endregion

                #region Run with three combo box of two column lists and inside labels and  single textbox
                //With Data Repeater having three combo box of two column lists and inside labels and  single textbox, Validating combo box source property between 
                //data repeater and main form own combo box.

                var dataRepeatetLabelComboTextbox = page.GetComponentByID<DataRepeater>("d4ca2720-e5de-4e4d-8793-4ded87df44c9");
                // The main-form textbox whose value the repeater's flow copies into the row's
                // nickname textbox.
                var inputFirstName = page.GetComponentByID<SilverTextBox>("ab3bbadf-7b12-4be1-a4d7-e04083cba507");
                inputFirstName.Text = "Bob";
                // Tabbing out commits the typed text before the event button inside the row is
                // clicked. The flow then reads the committed value.
                inputFirstName.Tabout();
                // An event button inside row 0 of the repeater. Clicking it runs the row's flow,
                // which writes the main-form text into that row.
                SilverEventButton emptyClear = dataRepeatetLabelComboTextbox.GetComponentByID<SilverEventButton>("1f22005d-0fd6-4276-ba18-b5575d36c557", 0);
                emptyClear.Click();

                //This step will also covers the scenario where "autoRunData" is set as 'true', if 'autoRunData' in true then data flow will run on input value change
                //of user control.
                var nickNameText = dataRepeatetLabelComboTextbox.GetComponentByID<SilverTextBox>("6c594950-7517-4e6c-831a-28e4c1d6492e", 0);
                // Polls up to 5 seconds for row 0's nickname to match the text typed on the main
                // form.
                nickNameText.AssertUntilTextMatch("Bob", "Data Flow in Data Repeater does not update text box of DR from the inputs of the main form. Nick Name text box value on the data repeater does not match", TimeSpan.FromSeconds(5));

                //This step also covers the case where data repeater auto refresh is enabled as 'false'. It will run the data flow on input change of user control before
                //repainting of the data repeater, so the updated values of inputs(user control) in data flow should be used to render the data repeater again after data reperator complete processed.
                inputFirstName.Text = "Bob";
                // The same text is typed and committed again, so this second pass checks that the
                // row still shows the value after another flow run while the repeater does not
                // refresh automatically.
                inputFirstName.Tabout();
                emptyClear.Click();
                // The row handle is fetched again after the second run in case the repeater was
                // repainted. The earlier handle is not reused here.
                nickNameText = dataRepeatetLabelComboTextbox.GetComponentByID<SilverTextBox>("6c594950-7517-4e6c-831a-28e4c1d6492e", 0);
                nickNameText.AssertUntilTextMatch("Bob", "Data Flow in Data Repeater does not update text box of DR from the inputs of the main form. Nick Name text box value on the data repeater does not match", TimeSpan.FromSeconds(5));

                acceptBtn.Click();
                // Submits to the list-controls form, where the repeater's rows each hold a combo
                // box, a label and a textbox.
                page.WaitForFormSubmit();

                // The repeater holds three rows. Each of the three controls below uses one ID, and
                // the rows are told apart by index 0, 1 and 2.
                var dataRepeaterMainForm = page.GetComponentByID<DataRepeater>("e69a1f6d-7cd7-4659-bf24-ff6efbe22042");
                FrameworkUnitTestAssertion.Assert(dataRepeaterMainForm.IsLoaded, "Fail: Data repeater with list controls is not loaded on form load");

                // The event button that runs the flow to fill the combo boxes' lists, and the
                // accept button for this form.
                dataButton = page.GetComponentByID<SilverEventButton>("e11dda98-7745-4345-952c-9cee6daf6c86");
                acceptBtn = page.GetComponentByID<SilverButton>("34a8e3ab-bf4d-4c4a-b7ec-44117f6bbc60");

                // Three combo boxes share one ID, one per row: index 0, 1 and 2.
                var labelSize = dataRepeaterMainForm.GetComponentByID<SilverCombo>("16b4d3d2-b611-44d9-95e5-8f30ede524f7", 0);
                var labelSizeInput = dataRepeaterMainForm.GetComponentByID<SilverCombo>("16b4d3d2-b611-44d9-95e5-8f30ede524f7", 1);
                var labelSizeOutput = dataRepeaterMainForm.GetComponentByID<SilverCombo>("16b4d3d2-b611-44d9-95e5-8f30ede524f7", 2);

                FrameworkUnitTestAssertion.Assert(dataRepeaterMainForm.GetAllItemsWithWait(3, TimeSpan.FromSeconds(2)), $"Three (i.e; multiple) rows are not added on single data Repeater. Row count does not match, Expected: '3' but Getting: '{dataRepeaterMainForm.GetAllItems().Count()}'");
                // Clicking opens the dropdown so `TotalItemsInList` can be read. Before the flow
                // runs, the list is expected to be empty.
                labelSize.Click();
                FrameworkUnitTestAssertion.Assert(labelSize.TotalItemsInList == 0, $"Fail: 'dropdownListInDataRepeater' list in not empty initially. Expected list count is '0', getting '{labelSize.TotalItemsInList}'");

                // Running the flow should fill the combo lists. Waiting for the spinner to clear
                // stops the list count from being read while the repeater is still repainting.
                dataButton.Click();
                dataRepeaterMainForm.WaitUntilSpinnerGone();
                // The row count is still 3 after the flow, so filling the lists does not add or
                // drop rows.
                FrameworkUnitTestAssertion.Assert(dataRepeaterMainForm.GetAllItemsWithWait(3, TimeSpan.FromSeconds(2)), $"Three (i.e; multiple) rows are not added on single data Repeater. Row count does not match, Expected: '3' but Getting: '{dataRepeaterMainForm.GetAllItems().Count()}'");

                // The dropdown is opened again after the repaint so the new list contents are
                // read.
                labelSize.Click();
                FrameworkUnitTestAssertion.Assert(labelSize.TotalItemsInList == 4, $"Fail: 'dropdownListInDataRepeater' list is empty after running the data flow. Expected list count is '4', getting '{labelSize.TotalItemsInList}'");
                // Besides the count of 4, the exact four entries are checked, so a list with the
                // right size but wrong entries fails.
                FrameworkUnitTestAssertion.Assert(labelSize.IsInList("Small", "Medium", "Large", "ExtraLarge"), $"Fail: 'dropdownListInDataRepeater' list does not update after running the data flow.");

                // Labels and textboxes share one ID per control type across the three rows, and
                // are told apart by row index.
                var labelInput = dataRepeaterMainForm.GetComponentByID<SilverLabel>("c68a7410-bb07-408d-983d-30e6cea8301a", 0);
                var labelInputInLowerCase = dataRepeaterMainForm.GetComponentByID<SilverLabel>("c68a7410-bb07-408d-983d-30e6cea8301a", 1);
                var labelInputInUpperCase = dataRepeaterMainForm.GetComponentByID<SilverLabel>("c68a7410-bb07-408d-983d-30e6cea8301a", 2);
                var inputTextSize = dataRepeaterMainForm.GetComponentByID<SilverTextBox>("6b34dac7-1b3a-46db-bbbf-fe841d2dc27e", 0);
                var inputTextSizeInLowerCase = dataRepeaterMainForm.GetComponentByID<SilverTextBox>("6b34dac7-1b3a-46db-bbbf-fe841d2dc27e", 1);
                var inputTextSizeInUpperCase = dataRepeaterMainForm.GetComponentByID<SilverTextBox>("6b34dac7-1b3a-46db-bbbf-fe841d2dc27e", 2);
                // The label texts are saved before any combo selection. The next form's repeater
                // is later expected to show these same values.
                var inputLabelBeforeChnageInDrTextBox = labelInput.Text;
                var inputLabelBeforeChnageInDrTextBoxInLowerCase = labelInputInLowerCase.Text;
                var inputLabelBeforeChnageInDrTextBoxInUpperCase = labelInputInUpperCase.Text;

                // Each row's combo gets a different selection (Small, Medium, ExtraLarge), so a
                // mix-up between rows would show in the textbox and mapping checks below.
                labelSize.SelectItem("Small");
                FrameworkUnitTestAssertion.Assert(labelSize.Text == "Small", $"Fail: Selected value in dropdown list does not matched. Expected is 'Small' and actual is '{labelSize.Text}'");

                labelSizeInput.SelectItem("Medium");
                FrameworkUnitTestAssertion.Assert(labelSizeInput.Text == "Medium", $"Fail: Selected value in dropdown list does not matched. Expected is 'Medium' and actual is '{labelSizeInput.Text}'");

                labelSizeOutput.SelectItem("ExtraLarge");
                FrameworkUnitTestAssertion.Assert(labelSizeOutput.Text == "ExtraLarge", $"Fail: Selected value in dropdown list does not matched. Expected is 'ExtraLarge' and actual is '{labelSizeOutput.Text}'");

                // The textbox texts are saved after the selections. They are compared here against
                // the combos and kept for comparison on the next form.
                var inputTextAfterChnageInDrTextBox = inputTextSize.Text;
                var inputTextAfterChnageInDrTextBoxInLowerCase = inputTextSizeInLowerCase.Text;
                var inputTextAfterChnageInDrTextBoxInUpperCase = inputTextSizeInUpperCase.Text;
                // Each row's textbox must equal its own row's combo text. This shows the selection
                // is copied into the textbox of the same row.
                FrameworkUnitTestAssertion.Assert(inputTextAfterChnageInDrTextBox == labelSize.Text, $"Fail: Selected value in dropdown list does not update in the Textbox. Expected is '{labelSize.Text}' and actual is '{inputTextAfterChnageInDrTextBox}'");
                FrameworkUnitTestAssertion.Assert(inputTextAfterChnageInDrTextBoxInLowerCase == labelSizeInput.Text, $"Fail: Selected value in dropdown list does not update in the Textbox. Expected is '{labelSizeInput.Text}' and actual is '{inputTextAfterChnageInDrTextBoxInLowerCase}'");
                FrameworkUnitTestAssertion.Assert(inputTextAfterChnageInDrTextBoxInUpperCase == labelSizeOutput.Text, $"Fail: Selected value in dropdown list does not update in the Textbox. Expected is '{labelSizeOutput.Text}' and actual is '{inputTextAfterChnageInDrTextBoxInUpperCase}'");

                //Validating dropdonw list or the input textboxes on data repeater form shows selected values of the data repeater to the data repeater of the
                //other form when the source data of the data repeater are of type 'String'.
                acceptBtn.Click();
                // Submitting carries the repeater's rows to the next form, where a second repeater
                // is filled from them.
                page.WaitForFormSubmit();
                var langaugeLabel = page.GetComponentByID<SilverLabel>("22c5b492-dfe9-44c2-9029-6dde050f9ff0");

                acceptBtn = page.GetComponentByID<SilverButton>("5648b704-0304-45ef-9bb6-ac74166fa483");
                // The repeater on the following form, expected to show the three rows mapped from
                // the previous form's repeater.
                var dataRepeaterOfOtherForm = page.GetComponentByID<DataRepeater>("5aabb37a-11a7-4e02-815c-35cf3217510f");
                // This check uses a 5-second window, longer than the 2 seconds used on the
                // previous form, so the mapped rows have more time to render.
                FrameworkUnitTestAssertion.Assert(dataRepeaterOfOtherForm.GetAllItemsWithWait(3, TimeSpan.FromSeconds(5)), $"Row items count does not match on the data repeater which is mapped with the previous form. Expected: '3' but getting: '{dataRepeaterOfOtherForm.GetAllItems().Count()}'");

                // The same control IDs are looked up again inside the new repeater. The old
                // handles belonged to the previous form's repeater and are replaced.
                labelInput = dataRepeaterOfOtherForm.GetComponentByID<SilverLabel>("c68a7410-bb07-408d-983d-30e6cea8301a", 0);
                labelInputInLowerCase = dataRepeaterOfOtherForm.GetComponentByID<SilverLabel>("c68a7410-bb07-408d-983d-30e6cea8301a", 1);
                labelInputInUpperCase = dataRepeaterOfOtherForm.GetComponentByID<SilverLabel>("c68a7410-bb07-408d-983d-30e6cea8301a", 2);
                labelSize = dataRepeaterOfOtherForm.GetComponentByID<SilverCombo>("16b4d3d2-b611-44d9-95e5-8f30ede524f7", 0);
                labelSizeInput = dataRepeaterOfOtherForm.GetComponentByID<SilverCombo>("16b4d3d2-b611-44d9-95e5-8f30ede524f7", 1);
                labelSizeOutput = dataRepeaterOfOtherForm.GetComponentByID<SilverCombo>("16b4d3d2-b611-44d9-95e5-8f30ede524f7", 2);
                inputTextSize = dataRepeaterOfOtherForm.GetComponentByID<SilverTextBox>("6b34dac7-1b3a-46db-bbbf-fe841d2dc27e", 0);
                inputTextSizeInLowerCase = dataRepeaterOfOtherForm.GetComponentByID<SilverTextBox>("6b34dac7-1b3a-46db-bbbf-fe841d2dc27e", 1);
                inputTextSizeInUpperCase = dataRepeaterOfOtherForm.GetComponentByID<SilverTextBox>("6b34dac7-1b3a-46db-bbbf-fe841d2dc27e", 2);

                // Labels must equal the texts saved before the combo changes, so the selections on
                // the previous form do not alter the labels that get mapped across.
                FrameworkUnitTestAssertion.Assert(labelInput.Text == inputLabelBeforeChnageInDrTextBox, $"Fail: Label value does not mapped correctly. Expected is '{inputLabelBeforeChnageInDrTextBox}' and actual is '{labelInput.Text}'");
                FrameworkUnitTestAssertion.Assert(labelInputInLowerCase.Text == inputLabelBeforeChnageInDrTextBoxInLowerCase, $"Fail: Label value does not mapped correctly. Expected is '{inputLabelBeforeChnageInDrTextBoxInLowerCase}' and actual is '{labelInputInLowerCase.Text}'");
                FrameworkUnitTestAssertion.Assert(labelInputInUpperCase.Text == inputLabelBeforeChnageInDrTextBoxInUpperCase, $"Fail: Label value does not mapped correctly. Expected is '{inputLabelBeforeChnageInDrTextBoxInUpperCase}' and actual is '{labelInputInUpperCase.Text}'");

                // Each combo must keep the selection made on the previous form, row by row.
                FrameworkUnitTestAssertion.Assert(labelSize.Text == "Small", $"Fail: Value does not mapped correctly. Expected is 'Small' and actual is '{labelSize.Text}'");
                FrameworkUnitTestAssertion.Assert(labelSizeInput.Text == "Medium", $"Fail: Value does not mapped correctly. Expected is 'Medium' and actual is '{labelSizeInput.Text}'");
                FrameworkUnitTestAssertion.Assert(labelSizeOutput.Text == "ExtraLarge", $"Fail: Value does not mapped correctly. Expected is 'ExtraLarge' and actual is '{labelSizeOutput.Text}'");

                // Textboxes must equal the texts saved after the selections, so the copied values
                // carry across the submit as well.
                FrameworkUnitTestAssertion.Assert(inputTextSize.Text == inputTextAfterChnageInDrTextBox, $"Fail: Value does not mapped correctly. Expected is '{inputTextAfterChnageInDrTextBox}' and actual is '{inputTextSize.Text}'");
                FrameworkUnitTestAssertion.Assert(inputTextSizeInLowerCase.Text == inputTextAfterChnageInDrTextBoxInLowerCase, $"Fail: Value does not mapped correctly. Expected is '{inputTextAfterChnageInDrTextBoxInLowerCase}' and actual is '{inputTextSizeInLowerCase.Text}'");
                FrameworkUnitTestAssertion.Assert(inputTextSizeInUpperCase.Text == inputTextAfterChnageInDrTextBoxInUpperCase, $"Fail: Value does not mapped correctly. Expected is '{inputTextAfterChnageInDrTextBoxInUpperCase}' and actual is '{inputTextSizeInUpperCase.Text}'");

                #endregion
                #region Constant Input for Data Repeater
                //Verification of the data rows added on the repeater when data repeater on sub-dialog surface gets input as constant value and Validating new row add or remove.     
                acceptBtn.Click();
                // Submits to the constant-input form. Its repeater starts with rows given as a
                // constant value.
                page.WaitForFormSubmit();

                var dataRepeaterForConstantInput = page.GetComponentByID<DataRepeater>("80c3cebe-c83d-4976-bfdb-41a7c17024b7");
                drAddBtn = page.GetComponentByID<DataRepeaterAddButton>("73f336e8-354f-4c6e-944e-f5666a1e5ac2");
                drRemoveBtn = page.GetComponentByID<DataRepeaterRemoveButton>("609677bf-9d7b-4967-bcaf-f667a57c7e04");
                // Two event buttons on this form. The first runs a flow that clears the repeater.
                // The second runs a flow that puts one row into it.
                emptyClear = page.GetComponentByID<SilverEventButton>("4863b93f-d7c3-47e6-a171-76b9c76e4a6e");
                var nullEmptyClearAsNull = page.GetComponentByID<SilverEventButton>("961b0508-e3da-40b6-bce5-910e48b2e16e");
                acceptBtn = page.GetComponentByID<SilverButton>("6ea0bff7-2b46-498c-bf73-0b21406c9ad6");

                // The constant value gives two rows at load. This is the starting count before the
                // clear and add steps.
                FrameworkUnitTestAssertion.Assert(dataRepeaterForConstantInput.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)), $"Data repeater row count does not match on form load when data repeater is provided with constant value, Expected: '2' but Getting: '{dataRepeaterForConstantInput.GetAllItems().Count()}'");

                //Event button where "Pass Data Repeater" set as null and empty. Validating Return Empty as true.
                FrameworkUnitTestAssertion.Assert(emptyClear.IsLoaded, "Event button to clear data repeater value is not loaded on the form");
                // Clearing drops the rows given by the constant value, from 2 to 0.
                emptyClear.Click();
                FrameworkUnitTestAssertion.Assert(dataRepeaterForConstantInput.GetAllItemsWithWait(0, TimeSpan.FromSeconds(2)), $"Data Repeater not clearing when passed null or no data, Row count does not match. Expected: '0' but Getting: '{dataRepeaterForConstantInput.GetAllItems().Count()}'");
                // Adding after a clear checks that the repeater still accepts new rows once it has
                // been emptied by a flow, going from 0 to 1.
                drAddBtn.Click();
                FrameworkUnitTestAssertion.Assert(dataRepeaterForConstantInput.GetAllItemsWithWait(1, TimeSpan.FromSeconds(2)), $"New row does not get added when clicked on the data repeater add button after clearing data repeater as empty via data flow, Expected row count: '1' but Getting: '{dataRepeaterForConstantInput.GetAllItems().Count()}'");

                // This time the only row present was added by the user. The clear must remove it
                // as well, going from 1 to 0.
                emptyClear.Click();
                FrameworkUnitTestAssertion.Assert(dataRepeaterForConstantInput.GetAllItemsWithWait(0, TimeSpan.FromSeconds(2)), $"Row count does not match. Data repeater not clearing when passed null or no data when all new added rows via data repeater are only present. Expected row count: '0' but Getting: '{dataRepeaterForConstantInput.GetAllItems().Count()}'");
                drAddBtn.Click();
                FrameworkUnitTestAssertion.Assert(dataRepeaterForConstantInput.GetAllItemsWithWait(1, TimeSpan.FromSeconds(2)), $"New row does not get added when clicked on the data repeater add button after clearing data repeater as empty via data flow, Expected row count: '1' but Getting: '{dataRepeaterForConstantInput.GetAllItems().Count()}'");
                drAddBtn.Click();
                // Two adds in a row take the count from 0 to 2, so repeated adds each create a
                // separate row.
                FrameworkUnitTestAssertion.Assert(dataRepeaterForConstantInput.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)), $"New second row does not get added when clicked on the data repeater add button for the second time, Expected row count: '2' but Getting: '{dataRepeaterForConstantInput.GetAllItems().Count()}'");
                // Focusing row 0 selects it, so the remove button acts on that row.
                firstNameText = dataRepeaterForConstantInput.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 0);
                firstNameText.SetFocus();
                FrameworkUnitTestAssertion.Assert(firstNameText.IsActiveWithWait(TimeSpan.FromSeconds(2)), "First row FirstName textbox does not get active after focusing on it");
                drRemoveBtn.Click();
                // The remove leaves one of the two added rows, going from 2 to 1.
                FrameworkUnitTestAssertion.Assert(dataRepeaterForConstantInput.GetAllItemsWithWait(1, TimeSpan.FromSeconds(2)), $"Selected row does not get removed when clicked on the data repeater remove button. Row count does not match, Expected row count: '1' but Getting: '{dataRepeaterForConstantInput.GetAllItems().Count()}'");

                // Clearing must also work after a mix of add and remove, going from 1 to 0.
                emptyClear.Click();
                FrameworkUnitTestAssertion.Assert(dataRepeaterForConstantInput.GetAllItemsWithWait(0, TimeSpan.FromSeconds(2)), $"Row count does not match. Data repeater not clearing when passed null or no data after adding new row via data repeater add button and removing one row via data repeater remove button. Expected row count: '0' but Getting: '{dataRepeaterForConstantInput.GetAllItems().Count()}'");

                // Clicking the second event button fills the repeater through its flow. The count
                // goes from 0 to 1, as the failure message expects a single flow-added row.
                nullEmptyClearAsNull.Click();
                FrameworkUnitTestAssertion.Assert(dataRepeaterForConstantInput.GetAllItemsWithWait(1, TimeSpan.FromSeconds(2)), $"New row does not get added when clicked on the event button which adds one row by data flow. Expected row count: '1' but Getting: '{dataRepeaterForConstantInput.GetAllItems().Count()}'");
                drAddBtn.Click();
                // A user-added row is placed next to the flow-added one, giving 2 rows.
                FrameworkUnitTestAssertion.Assert(dataRepeaterForConstantInput.GetAllItemsWithWait(2, TimeSpan.FromSeconds(2)), $"New second row does not get added when clicked on the data repeater add button after adding one row on data repeater by data flow. Expected row count: '2' but Getting: '{dataRepeaterForConstantInput.GetAllItems().Count()}'");
                firstNameText = dataRepeaterForConstantInput.GetComponentByID<SilverTextBox>("60b06359-40e6-4f4e-9357-f6cd65bc4b18", 0);
                firstNameText.SetFocus();
                FrameworkUnitTestAssertion.Assert(firstNameText.IsActiveWithWait(TimeSpan.FromSeconds(2)), "First row FirstName textbox does not get active after focusing on it");
                // Removing the focused row 0 takes the count from 2 to 1, so a row added by the
                // flow can also be removed by the remove button.
                drRemoveBtn.Click();
                FrameworkUnitTestAssertion.Assert(dataRepeaterForConstantInput.GetAllItemsWithWait(1, TimeSpan.FromSeconds(2)), $"Selected row does not get removed when clicked on the data repeater remove button where row was added by data flow which was triggered by Event Button. Expected row count: '1' but Getting: '{dataRepeaterForConstantInput.GetAllItems().Count()}'");

                emptyClear.Click();
                // The final clear brings the count back to 0. Tracing the counts through this
                // region gives 2, 0, 1, 0, 1, 2, 1, 0, 1, 2, 1, 0.
                FrameworkUnitTestAssertion.Assert(dataRepeaterForConstantInput.GetAllItemsWithWait(0, TimeSpan.FromSeconds(2)), $"Row count does not match. Data repeater not clearing when passed null or no data after adding new row via data flow and data repeater add button and removing one row via data repeater remove button. Expected row count: '0' but Getting: '{dataRepeaterForConstantInput.GetAllItems().Count()}'");

                #endregion
                #region Toggle-Button, Label and Date Picker
                //With Data Repeater having toggle-button and label, date picker and Validating Data flow
                //is running when refresh in only set as true and not running when it set as false 
                //and check "Done waiting for refresh" runs or not and validating value of toggle-button.
                acceptBtn.Click();
                // Submits to the form whose repeater rows hold a toggle button and a label. These
                // rows are filled by a flow that runs at startup.
                page.WaitForFormSubmit();

                var dataRepeaterToggleButtonAndLabel = page.GetComponentByID<DataRepeater>("f3fb781e-755a-482e-978c-349f266af97e");
                var dataRunButton = page.GetComponentByID<SilverEventButton>("dfc137fb-7caa-46ef-b5b1-27af7e368d6b");
                acceptBtn = page.GetComponentByID<SilverButton>("86dc2de3-287e-4a52-84b8-dec1f0c0ca16");
                // The toggle buttons and labels share one ID per control type. Rows 0 and 1 are
                // the two rows created at startup.
                var toggleButton = dataRepeaterToggleButtonAndLabel.GetComponentByID<SilverToggleButton>("f0f29d70-397a-416f-8652-a415cae371ea", 0);
                var toggleButtonTwo = dataRepeaterToggleButtonAndLabel.GetComponentByID<SilverToggleButton>("f0f29d70-397a-416f-8652-a415cae371ea", 1);
                var labelFirst = dataRepeaterToggleButtonAndLabel.GetComponentByID<SilverLabel>("4939ac12-37fe-4244-9ae8-b0bd258be942", 0);
                var labelTwo = dataRepeaterToggleButtonAndLabel.GetComponentByID<SilverLabel>("4939ac12-37fe-4244-9ae8-b0bd258be942", 1);
                // Each control's loading is checked on its own, so a failure names the row and
                // control that did not render.
                FrameworkUnitTestAssertion.Assert(toggleButton.IsLoaded, $"Toggle button inside data repeater 'first item/row' in not loaded");
                FrameworkUnitTestAssertion.Assert(labelFirst.IsLoaded, $"Label inside data repeater 'first item/row' in not loaded");
                FrameworkUnitTestAssertion.Assert(toggleButtonTwo.IsLoaded, $"Toggle button inside data repeater 'second item/row' in not loaded");
                FrameworkUnitTestAssertion.Assert(labelTwo.IsLoaded, $"Label inside data repeater 'second item/row' in not loaded");

                // The startup flow fills 2 rows. This check allows 10 seconds for it.
                FrameworkUnitTestAssertion.Assert(dataRepeaterToggleButtonAndLabel.GetAllItemsWithWait(2, TimeSpan.FromSeconds(10)), $"Data repeater row count does not match on form load where data repeater gets value via data flow which triggers at start-up, Expected: '2' but Getting: '{dataRepeaterToggleButtonAndLabel.GetAllItems().Count()}'");

                // Each label and toggle is polled for up to 10 seconds. Labels are compared by
                // text and toggles by value, and each toggle is expected to read "True".
                labelFirst.AssertUntilTextMatch("Test1", "Fail: Label value for the first row does not match when first row was added via data flow at start-up", TimeSpan.FromSeconds(10));
                toggleButton.AssertUntilValueMatch("True", "Toggle button value does not match for the first row which gets added via data flow on start-up", TimeSpan.FromSeconds(10));
                labelTwo.AssertUntilTextMatch("Test2", "Fail: Label value for the first row does not match when first row was added via data flow at start-up", TimeSpan.FromSeconds(10));
                toggleButtonTwo.AssertUntilValueMatch("True", "Toggle button value does not match for the first row which gets added via data flow on start-up", TimeSpan.FromSeconds(10));

                //Event button only sets toggle button value and parse data repeater. Data flow does not have data repeater as trigger.
                dataRunButton.Click();
                // The event button runs a flow that is not triggered by the repeater itself.
                // Waiting for the spinner lets that flow finish before the rows are counted.
                dataRepeaterToggleButtonAndLabel.WaitUntilSpinnerGone();
                // The count goes from 2 to 4, so this flow appends two rows instead of replacing
                // the two created at startup.
                FrameworkUnitTestAssertion.Assert(dataRepeaterToggleButtonAndLabel.GetAllItemsWithWait(4, TimeSpan.FromSeconds(10)), $"Data repeater row count does not match. Data flow does not get trigger after click on Event button, Expected: '4' but Getting: '{dataRepeaterToggleButtonAndLabel.GetAllItems().Count()}'");
                // The handles move to rows 2 and 3, the rows just appended. The rows created at
                // startup are not checked again.
                toggleButton = dataRepeaterToggleButtonAndLabel.GetComponentByID<SilverToggleButton>("f0f29d70-397a-416f-8652-a415cae371ea", 2);
                labelFirst = dataRepeaterToggleButtonAndLabel.GetComponentByID<SilverLabel>("4939ac12-37fe-4244-9ae8-b0bd258be942", 2);
                toggleButtonTwo = dataRepeaterToggleButtonAndLabel.GetComponentByID<SilverToggleButton>("f0f29d70-397a-416f-8652-a415cae371ea", 3);
                labelTwo = dataRepeaterToggleButtonAndLabel.GetComponentByID<SilverLabel>("4939ac12-37fe-4244-9ae8-b0bd258be942", 3);

                // The appended rows carry the next label values in sequence, Test3 and Test4 after
                // Test1 and Test2, with their toggles also reading "True".
                labelFirst.AssertUntilTextMatch("Test3", "Fail: Label value for the first row does not match when first row was added via data flow at start-up", TimeSpan.FromSeconds(10));
                toggleButton.AssertUntilValueMatch("True", "Toggle button value does not match for the first row which gets added via data flow on start-up", TimeSpan.FromSeconds(10));
                labelTwo.AssertUntilTextMatch("Test4", "Fail: Label value for the first row does not match when first row was added via data flow at start-up", TimeSpan.FromSeconds(10));
                toggleButtonTwo.AssertUntilValueMatch("True", "Toggle button value does not match for the first row which gets added via data flow on start-up", TimeSpan.FromSeconds(10));
                #endregion
                #region Sub-Dialog inside Data Repeater
                //Validating that changes made on a sub-dialog opened from a data repeater row are mapped back to the row
                //and counted as a data repeater value change, while cancelling the sub-dialog changes nothing.
                acceptBtn.Click();
                // Submits to the form whose repeater row opens a sub-dialog. A number box on this
                // form counts the repeater's value-change events.
                page.WaitForFormSubmit();

                var dataRepeaterWithSubDialog = page.GetComponentByID<DataRepeater>("ec45e3c5-c728-40db-93fa-94fae5cef7ba");
                acceptBtn = page.GetComponentByID<SilverButton>("2a85a5ce-3847-4150-8124-4e838b0834b5");
                // The counter of the repeater's value-change events. It starts at 0 because
                // nothing has changed the single constant row at load.
                var valueChangeCountBox = page.GetComponentByID<SilverNumberBox>("a23e2363-997e-447c-ad3c-2a9ffd4b3f06");
                FrameworkUnitTestAssertion.Assert(dataRepeaterWithSubDialog.IsLoaded, "Data Repeater is not loaded on the form");
                FrameworkUnitTestAssertion.Assert(dataRepeaterWithSubDialog.GetAllItemsWithWait(1, TimeSpan.FromSeconds(10)), $"Data repeater row count does not match on form load where data repeater gets constant value, Expected: '1' but Getting: '{dataRepeaterWithSubDialog.GetAllItems().Count()}'");
                FrameworkUnitTestAssertion.Assert(valueChangeCountBox.IsLoaded, "Numberbox is not loaded on the form");
                FrameworkUnitTestAssertion.Assert(valueChangeCountBox.IsIntValueMatched(0, TimeSpan.FromSeconds(10)), $"Number box value should be '0' on form load as no change was made on data repeater. Getting number box value as: '{valueChangeCountBox.ValueAsInt}'.");
                // The sub-dialog button in row 0. Clicking it opens a sub-dialog form whose
                // controls are then looked up on the page, not inside the repeater.
                var subDialogBtn = dataRepeaterWithSubDialog.GetComponentByID<SilverSubDataFlowButton>("75c871a9-64e3-4322-b6e3-80588f2de384", 0);
                var firstNameInRepeater = dataRepeaterWithSubDialog.GetComponentByID<SilverTextBox>("8223612e-c495-4f9a-932c-3978b306eac0", 0);
                var numberInRepeater = dataRepeaterWithSubDialog.GetComponentByID<SilverNumberBox>("819594f9-df9c-46c5-8b23-756fd2ae7937", 0);
                FrameworkUnitTestAssertion.Assert(firstNameInRepeater.IsLoaded, "Textbox inside data repeater 'first item/row' in not loaded");
                FrameworkUnitTestAssertion.Assert(numberInRepeater.IsLoaded, "Number Box inside data repeater 'first item/row' in not loaded");

                subDialogBtn.Click();
                // Waits for the sub-dialog to render before its textbox and buttons are looked up.
                page.WaitUntilSpinnerGone();
                var subDialogFirstName = page.GetComponentByID<SilverTextBox>("91a478ef-b4b8-415f-bbc2-4b04eb0d9ea6");
                FrameworkUnitTestAssertion.Assert(subDialogFirstName.IsLoaded, "Fail: Textbox on sub-dialog form is not loaded");
                var changeBtn = page.GetComponentByID<SilverButton>("db32611a-5897-492b-a841-ffaddd8df332");
                FrameworkUnitTestAssertion.Assert(changeBtn.IsLoaded, "Fail: Change button on sub-dialog form is not loaded");
                subDialogFirstName.Text = "Martin";
                // Tabbing out commits the new first name before the change button closes the
                // sub-dialog. The closing step then maps that committed value into the row.
                subDialogFirstName.Tabout();
                changeBtn.Click();
                // After the change button is clicked, the parent form is shown again. This waits
                // for it before its controls are looked up again.
                page.WaitUntilSpinnerGone();

                // The repeater and the counter are fetched again because the parent form is
                // re-rendered after the sub-dialog closes, as the 'not re-loaded' message implies.
                dataRepeaterWithSubDialog = page.GetComponentByID<DataRepeater>("ec45e3c5-c728-40db-93fa-94fae5cef7ba");
                valueChangeCountBox = page.GetComponentByID<SilverNumberBox>("a23e2363-997e-447c-ad3c-2a9ffd4b3f06");
                FrameworkUnitTestAssertion.Assert(dataRepeaterWithSubDialog.IsLoaded, "Data Repeater is not re-loaded on the form after closing sub-dialog form");
                FrameworkUnitTestAssertion.Assert(dataRepeaterWithSubDialog.GetAllItemsWithWait(1, TimeSpan.FromSeconds(10)), $"Data repeater row count does not match on form load where data repeater gets constant value, Expected: '1' but Getting: '{dataRepeaterWithSubDialog.GetAllItems().Count()}'");
                firstNameInRepeater = dataRepeaterWithSubDialog.GetComponentByID<SilverTextBox>("8223612e-c495-4f9a-932c-3978b306eac0", 0);
                FrameworkUnitTestAssertion.Assert(firstNameInRepeater.IsLoaded, "Textbox inside data repeater 'first item/row' in not re-loaded after closing sub-dialog form");
                // Row 0's first name must match the value typed on the sub-dialog. Polls up to 10
                // seconds.
                firstNameInRepeater.AssertUntilTextMatch("Martin", "Mapping between sub-dialog to data repeater is not working. FirstName textbox value on data repeater does not match.", TimeSpan.FromSeconds(10));
                // One change made through the sub-dialog raises the counter from 0 to 1.
                FrameworkUnitTestAssertion.Assert(valueChangeCountBox.IsIntValueMatched(1, TimeSpan.FromSeconds(10)), $"Number box value deos not match. DataRepeater is recognizing a change value occurrence from a sub dialog within the repeater itself. Expected number box value: '1' and actual value: '{valueChangeCountBox.ValueAsInt}'.");

                // A second round trip with a different name. The counter is expected to go from 1
                // to 2, so each confirmed sub-dialog change counts once.
                subDialogBtn.Click();
                page.WaitUntilSpinnerGone();
                subDialogFirstName = page.GetComponentByID<SilverTextBox>("91a478ef-b4b8-415f-bbc2-4b04eb0d9ea6");
                FrameworkUnitTestAssertion.Assert(subDialogFirstName.IsLoaded, "Fail: Textbox on sub-dialog form is not loaded");
                changeBtn = page.GetComponentByID<SilverButton>("db32611a-5897-492b-a841-ffaddd8df332");
                FrameworkUnitTestAssertion.Assert(changeBtn.IsLoaded, "Fail: Change button on sub-dialog form is not loaded");
                subDialogFirstName.Text = "Bob";
                subDialogFirstName.Tabout();
                changeBtn.Click();
                page.WaitUntilSpinnerGone();

                dataRepeaterWithSubDialog = page.GetComponentByID<DataRepeater>("ec45e3c5-c728-40db-93fa-94fae5cef7ba");
                valueChangeCountBox = page.GetComponentByID<SilverNumberBox>("a23e2363-997e-447c-ad3c-2a9ffd4b3f06");
                FrameworkUnitTestAssertion.Assert(dataRepeaterWithSubDialog.IsLoaded, "Data Repeater is not re-loaded on the form after closing sub-dialog form");
                FrameworkUnitTestAssertion.Assert(dataRepeaterWithSubDialog.GetAllItemsWithWait(1, TimeSpan.FromSeconds(10)), $"Data repeater row count does not match on form load where data repeater gets constant value, Expected: '1' but Getting: '{dataRepeaterWithSubDialog.GetAllItems().Count()}'");
                firstNameInRepeater = dataRepeaterWithSubDialog.GetComponentByID<SilverTextBox>("8223612e-c495-4f9a-932c-3978b306eac0", 0);
                FrameworkUnitTestAssertion.Assert(firstNameInRepeater.IsLoaded, "Textbox inside data repeater 'first item/row' in not re-loaded after closing sub-dialog form");
                firstNameInRepeater.AssertUntilTextMatch("Bob", "Mapping between sub-dialog to data repeater is not working for the second time. FirstName textbox value on data repeater does not match.", TimeSpan.FromSeconds(10));
                FrameworkUnitTestAssertion.Assert(valueChangeCountBox.IsIntValueMatched(2, TimeSpan.FromSeconds(10)), $"Number box value deos not match. DataRepeater is recognizing a change value occurrence from a sub dialog within the repeater itself for the second time. Expected number box value: '2' and actual value: '{valueChangeCountBox.ValueAsInt}'.");

                // The third round trip opens the sub-dialog and closes it with the cancel button,
                // without editing anything.
                subDialogBtn.Click();
                page.WaitUntilSpinnerGone();
                subDialogFirstName = page.GetComponentByID<SilverTextBox>("91a478ef-b4b8-415f-bbc2-4b04eb0d9ea6");
                FrameworkUnitTestAssertion.Assert(subDialogFirstName.IsLoaded, "Fail: Textbox on sub-dialog form is not loaded");
                var cancelBtn = page.GetComponentByID<SilverButton>("1a627daa-3f48-426d-8f52-fb93fbf22752");
                FrameworkUnitTestAssertion.Assert(cancelBtn.IsLoaded, "Fail: Cancel button on sub-dialog form is not loaded");
                cancelBtn.Click();
                page.WaitUntilSpinnerGone();

                dataRepeaterWithSubDialog = page.GetComponentByID<DataRepeater>("ec45e3c5-c728-40db-93fa-94fae5cef7ba");
                valueChangeCountBox = page.GetComponentByID<SilverNumberBox>("a23e2363-997e-447c-ad3c-2a9ffd4b3f06");
                // The accept button is fetched again along with the repeater and counter, because
                // this form was re-rendered after the sub-dialog closed.
                acceptBtn = page.GetComponentByID<SilverButton>("2a85a5ce-3847-4150-8124-4e838b0834b5");
                FrameworkUnitTestAssertion.Assert(dataRepeaterWithSubDialog.IsLoaded, "Data Repeater is not re-loaded on the form after closing sub-dialog form");
                FrameworkUnitTestAssertion.Assert(dataRepeaterWithSubDialog.GetAllItemsWithWait(1, TimeSpan.FromSeconds(10)), $"Data repeater row count does not match on form load where data repeater gets constant value, Expected: '1' but Getting: '{dataRepeaterWithSubDialog.GetAllItems().Count()}'");
                firstNameInRepeater = dataRepeaterWithSubDialog.GetComponentByID<SilverTextBox>("8223612e-c495-4f9a-932c-3978b306eac0", 0);
                FrameworkUnitTestAssertion.Assert(firstNameInRepeater.IsLoaded, "Textbox inside data repeater 'first item/row' in not re-loaded after closing sub-dialog form");
                // After the cancel, row 0 keeps the name set by the second change.
                firstNameInRepeater.AssertUntilTextMatch("Bob", "FirstName textbox value on data repeater does not match when opening sub-dialog form and clicking on cancel buttton without making any change.", TimeSpan.FromSeconds(10));
                // The counter stays at 2, so cancelling the sub-dialog is not counted as a value
                // change.
                FrameworkUnitTestAssertion.Assert(valueChangeCountBox.IsIntValueMatched(2, TimeSpan.FromSeconds(10)), $"Number box value deos not match. DataRepeater recognizing a change value occurrence from a sub dialog even when no changes was made on the sub-dialog form. Expected number box value: '2' and actual value: '{valueChangeCountBox.ValueAsInt}'.");
                #endregion
                #region Visibility rule and value change count
                //Validating repaint of the data repeater by data flow, visibility rule of the label inside user control
                //and the number of data repeater value change events.
                acceptBtn.Click();
                // Submits to the form that checks repaint, a label's visibility rule, and a
                // counter of the repeater's value-change events.
                page.WaitForFormSubmit();

                var dataRepeaterVisibility = page.GetComponentByID<DataRepeater>("bca28587-45d3-4789-8d4a-cf4ee95dd855");
                // The row textbox and the row label at row 0. Later checks read their text and
                // visibility after each repaint.
                var userControlText = dataRepeaterVisibility.GetComponentByID<SilverTextBox>("c212b13f-923f-4c44-8fdb-73ad48c82d50", 0);
                // Text typed into this main-form textbox runs a flow that repaints the repeater.
                // Row 0's textbox then takes the typed value.
                var textboxToRunDataFlow = page.GetComponentByID<SilverTextBox>("4f2f11ac-fdf0-480f-8bd7-34e7c6bbdd5f");
                var valueChangeEventCount = page.GetComponentByID<SilverNumberBox>("06eb634b-5c71-4fe1-a91a-aa44034113c9");
                var userControlLabel = dataRepeaterVisibility.GetComponentByID<SilverLabel>("9a8c4c64-a183-4457-a966-e92f01c3f399", 0);
                // An event button that adds one more row to the repeater through a flow. Each
                // added row starts with the same default text seen at load.
                var addDataBtn = page.GetComponentByID<SilverEventButton>("ad5d63dc-960e-4b41-8327-e74f753aa700");
                acceptBtn = page.GetComponentByID<SilverButton>("4b806df3-47ba-4923-9d15-6e75faf9693e");

                FrameworkUnitTestAssertion.Assert(dataRepeaterVisibility.IsLoaded, "Fail on form no. 8: Data Repeater does not loaded");
                // On load the label is hidden. This is read once with no wait, while text checks
                // nearby poll.
                FrameworkUnitTestAssertion.Assert(!userControlLabel.IsVisible(), "Fail on form no. 8: On form load, Label does not disable even after initially visible set as false");
                userControlText.AssertUntilTextMatch("Dana", "Fail on form no. 8: On form load, textbox value on user control does not matched when value coming from dataflow that triggerd on startup");
                // The startup flow's repaint already counts as one value change, so the count
                // starts at 1, not 0. The counter is read directly here and in the checks that
                // follow. Each read relies on the poll just before it having waited for the flow
                // to finish.
                FrameworkUnitTestAssertion.Assert(valueChangeEventCount.ValueAsInt == 1, $"Fail on form no. 8: On form load, Number of DataRepeater value change events should be 1 but it is: {valueChangeEventCount.ValueAsInt}");

                // Each new value typed on the main form repaints row 0 and raises the counter by
                // one. In this sequence it goes 1, 2, 3, 4, 5.
                textboxToRunDataFlow.Text = "sample";
                userControlText.AssertUntilTextMatch("sample", "Fail on form no. 8: Textbox value on user control does not matched when repaint Data Repeater via dataflow that triggerd on textboxToRunDataFlow value change");
                FrameworkUnitTestAssertion.Assert(valueChangeEventCount.ValueAsInt == 2, $"Fail on form no. 8: Number of DataRepeater value change events should be 2 but it is: {valueChangeEventCount.ValueAsInt}");
                // The label stays hidden while row 0 shows "sample". The visibility rule is
                // checked again after every repaint.
                FrameworkUnitTestAssertion.Assert(!userControlLabel.IsVisible(), "Fail on form no. 8: Label gets visible after changing value of textbox even after visibility rule evaluates false");

                textboxToRunDataFlow.Text = "this";
                userControlText.AssertUntilTextMatch("this", "Fail on form no. 8: Textbox value on user control does not matched when repaint DataRepeater via dataflow that triggerd on textboxToRunDataFlow value change");
                FrameworkUnitTestAssertion.Assert(valueChangeEventCount.ValueAsInt == 3, $"Fail on form no. 8: Number of DataRepeater value change events should be 3 but it is: {valueChangeEventCount.ValueAsInt}");
                FrameworkUnitTestAssertion.Assert(!userControlLabel.IsVisible(), "Fail on form no. 8: Label gets visible after changing value of textbox even after visibility rule evaluates false");

                // Among the values tried here, only "admin" makes the label visible. The check
                // therefore switches to `IsVisibleWithWait`, which polls for the label to appear.
                textboxToRunDataFlow.Text = "admin";
                userControlText.AssertUntilTextMatch("admin", "Fail on form no. 8: Textbox value on user control does not matched when repaint DataRepeater via dataflow that triggerd on textboxToRunDataFlow value change");
                FrameworkUnitTestAssertion.Assert(valueChangeEventCount.ValueAsInt == 4, $"Fail on form no. 8: Number of DataRepeater value change events should be 4 but it is: {valueChangeEventCount.ValueAsInt}");
                FrameworkUnitTestAssertion.Assert(userControlLabel.IsVisibleWithWait(), "Fail on form no. 8: Label does not get visible after changing value of textbox even after visibility rule evaluates true");

                // Switching away from "admin" must hide the label again. `IsHiddenWithWait` polls
                // for that.
                textboxToRunDataFlow.Text = "mixed";
                userControlText.AssertUntilTextMatch("mixed", "Fail on form no. 8: Textbox value on user control does not matched when repaint DataRepeater via dataflow that triggerd on textboxToRunDataFlow value change");
                FrameworkUnitTestAssertion.Assert(valueChangeEventCount.ValueAsInt == 5, $"Fail on form no. 8: Number of DataRepeater value change events should be 5 but it is: {valueChangeEventCount.ValueAsInt}");
                FrameworkUnitTestAssertion.Assert(userControlLabel.IsHiddenWithWait(), "Fail on form no. 8: Label does not get hidden after changing value of textbox even after visibility rule evaluates false");

                //Setting the same value again does not raise a value change event.
                textboxToRunDataFlow.Text = "mixed";
                // Typing the same value again leaves the counter at 5. Setting a value the row
                // already has is not counted as a change.
                userControlText.AssertUntilTextMatch("mixed", "Fail on form no. 8: Textbox value on user control does not matched when repaint DataRepeater via dataflow that triggerd on textboxToRunDataFlow value change");
                FrameworkUnitTestAssertion.Assert(valueChangeEventCount.ValueAsInt == 5, $"Fail on form no. 8: Number of DataRepeater value change events should be 5 but it is: {valueChangeEventCount.ValueAsInt}");
                FrameworkUnitTestAssertion.Assert(!userControlLabel.IsVisible(), "Fail on form no. 8: Label does not get hidden after changing value of textbox even after visibility rule evaluates false");

                // Typing straight into the row's textbox also counts as a value change, raising
                // the counter from 5 to 6. The label's visibility follows the row text here too.
                userControlText.Text = "admin";
                userControlText.AssertUntilTextMatch("admin", "Fail on form no. 8: Textbox value on user control does not matched when repaint DataRepeater via dataflow that triggerd on textboxToRunDataFlow value change");
                FrameworkUnitTestAssertion.Assert(userControlLabel.IsVisibleWithWait(), "Fail on form no. 8: Label does not get visible after changing value of textbox even after visibility rule evaluates true");
                FrameworkUnitTestAssertion.Assert(valueChangeEventCount.ValueAsInt == 6, $"Fail on form no. 8: Number of DataRepeater value change events should be 6 but it is: {valueChangeEventCount.ValueAsInt}");

                // Typing another value into the row raises the counter from 6 to 7 and hides the
                // label again.
                userControlText.Text = "hey";
                userControlText.AssertUntilTextMatch("hey", "Fail on form no. 8: Textbox value on user control does not matched when repaint DataRepeater via dataflow that triggerd on textboxToRunDataFlow value change");
                FrameworkUnitTestAssertion.Assert(userControlLabel.IsHiddenWithWait(), "Fail on form no. 8: Label does not get hidden after changing value of textbox even after visibility rule evaluates false");
                FrameworkUnitTestAssertion.Assert(valueChangeEventCount.ValueAsInt == 7, $"Fail on form no. 8: Number of DataRepeater value change events should be 7 but it is: {valueChangeEventCount.ValueAsInt}");

                // Adds a second row through the flow. Waiting for the spinner lets the repaint
                // finish before the new row's controls are looked up at index 1.
                addDataBtn.Click();
                dataRepeaterVisibility.WaitUntilSpinnerGone();
                var secondSurfaceText = dataRepeaterVisibility.GetComponentByID<SilverTextBox>("c212b13f-923f-4c44-8fdb-73ad48c82d50", 1);
                var secondSurfaceLabel = dataRepeaterVisibility.GetComponentByID<SilverLabel>("9a8c4c64-a183-4457-a966-e92f01c3f399", 1);
                // Row 0 keeps the value typed into it, so the repaint after the add does not reset
                // existing rows.
                userControlText.AssertUntilTextMatch("hey", "Fail on form no. 8: Textbox value on user control does not matched when repaint DataRepeater via dataflow that triggerd on add data event button click");
                FrameworkUnitTestAssertion.Assert(userControlLabel.IsHiddenWithWait(), "Fail on form no. 8: Label does not get hidden after changing value of textbox even after visibility rule evaluates false");
                // The add raises the counter by exactly one, from 7 to 8.
                FrameworkUnitTestAssertion.Assert(valueChangeEventCount.ValueAsInt == 8, $"Fail on form no. 8: Number of DataRepeater value change events should be 8 but it is: {valueChangeEventCount.ValueAsInt}");
                // The new row starts with the same default text as the first row had at load. Its
                // label is therefore hidden.
                secondSurfaceText.AssertUntilTextMatch("Dana", "Fail on form no. 8: Textbox value on second surface does not matched when repaint DataRepeater via dataflow that triggerd on add data event button click");
                FrameworkUnitTestAssertion.Assert(secondSurfaceLabel.IsHiddenWithWait(), "Fail on form no. 8: Label does not get hidden after changing value of textbox even after visibility rule evaluates false");

                secondSurfaceText.Text = "admin";
                // The counter is polled until its text reads "9" instead of being read once. No
                // other wait runs between typing into row 1 and this check.
                valueChangeEventCount.AssertUntilTextMatch("9", "Fail on form no. 8: Number of DataRepeater value change events does not matched");

                // The third row is added the same way. The checks below confirm each earlier row
                // keeps its own text and label visibility through the repaint.
                addDataBtn.Click();
                dataRepeaterVisibility.WaitUntilSpinnerGone();
                var thirdSurfaceText = dataRepeaterVisibility.GetComponentByID<SilverTextBox>("c212b13f-923f-4c44-8fdb-73ad48c82d50", 2);
                var thirdSurfaceLabel = dataRepeaterVisibility.GetComponentByID<SilverLabel>("9a8c4c64-a183-4457-a966-e92f01c3f399", 2);
                userControlText.AssertUntilTextMatch("hey", "Fail on form no. 8: Textbox value on user control does not matched when repaint DataRepeater via dataflow that triggerd on add data event button click");
                FrameworkUnitTestAssertion.Assert(userControlLabel.IsHiddenWithWait(), "Fail on form no. 8: Label does not get hidden after changing value of textbox even after visibility rule evaluates false");
                secondSurfaceText.AssertUntilTextMatch("admin", "Fail on form no. 8: Textbox value on second surface does not matched when repaint DataRepeater via dataflow that triggerd on add data event button click");
                // Row 1 now holds "admin", so its label is visible while rows 0 and 2 stay hidden.
                // Visibility is worked out per row.
                FrameworkUnitTestAssertion.Assert(secondSurfaceLabel.IsVisibleWithWait(), "Fail on form no. 8: Label does not get hidden after changing value of textbox even after visibility rule evaluates false");
                thirdSurfaceText.AssertUntilTextMatch("Dana", "Fail on form no. 8: Textbox value on third surface does not matched when repaint DataRepeater via dataflow that triggerd on add data event button click");
                FrameworkUnitTestAssertion.Assert(thirdSurfaceLabel.IsHiddenWithWait(), "Fail on form no. 8: Label does not get hidden after changing value of textbox even after visibility rule evaluates false");
                // The second add raises the counter from 9 to 10.
                FrameworkUnitTestAssertion.Assert(valueChangeEventCount.ValueAsInt == 10, $"Fail on form no. 8: Number of DataRepeater value change events should be 10 but it is: {valueChangeEventCount.ValueAsInt}");

                textboxToRunDataFlow.Text = "admin";
                // Waits for the repaint started by the main-form text before row 0 is read.
                userControlText.WaitUntilSpinnerGone();
                // Row 0 goes from "hey" to "admin" through the main-form flow, even though the row
                // had been edited directly before.
                userControlText.AssertUntilTextMatch("admin", "Fail on form no. 6: On form load, textbox value on user control does not matched when value coming from dataflow that triggerd on startup");
                FrameworkUnitTestAssertion.Assert(userControlLabel.IsVisibleWithWait(), "Fail on form no. 6: On form load, Label does not disable even after initially visible set as false");
                // The counter reaches 11, one more than before this main-form change.
                FrameworkUnitTestAssertion.Assert(valueChangeEventCount.ValueAsInt == 11, $"Fail on form no. 6: On form load, Number of Data Repeater value change events should be 11 but it is: {valueChangeEventCount.ValueAsInt}");
                #endregion
                #region Items and Total
                //Validating rows added to the data repeater via data flow from the main form inputs and the total calculated from the rows.
                acceptBtn.Click();
                // Submits to the items form. Each event-button click adds one row from the
                // main-form item name and price, and a total box sums the row prices.
                page.WaitForFormSubmit();

                var dataRepeaterItems = page.GetComponentByID<DataRepeater>("60091ca2-d8cf-426d-8577-5ce11db641ec");
                var itemInput = page.GetComponentByID<SilverTextBox>("7ec7a792-5a02-4e7b-b095-aabf252ee462");
                var itemPriceInput = page.GetComponentByID<SilverNumberBox>("1160d393-31ae-463a-9cfb-7d57b6d3ad4e");
                var totalPrice = page.GetComponentByID<SilverNumberBox>("15fdd6b9-0f8d-457b-bc36-60ef7118e735");
                var addItemBtn = page.GetComponentByID<SilverEventButton>("5ea29ffa-6c8c-4e1e-840a-63ae174d81cf");
                FrameworkUnitTestAssertion.Assert(totalPrice.IsLoaded, "Fail: Textbox that displayed total does not load");
                // With no rows, the total starts at 0.00.
                FrameworkUnitTestAssertion.Assert(totalPrice.IsDecimalValueMatched(0.00m), $"Fail: Total value should be 0.00 on form load but getting {totalPrice.ValueAsDecimal}");

                // The item name and price are entered on the main form. The add-item button's flow
                // then copies them into a new row.
                itemInput.Text = "item1";
                itemPriceInput.ValueAsDecimal = 12m;
                addItemBtn.Click();
                // Waits for the repaint before counting rows. Each click is expected to add
                // exactly one row.
                dataRepeaterItems.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(dataRepeaterItems.GetAllItemsWithWait(1, TimeSpan.FromSeconds(10)), $"Data repeater row count does not match, Expected: '1' but Getting: '{dataRepeaterItems.GetAllItems().Count()}'");
                var firstItemText = dataRepeaterItems.GetComponentByID<SilverTextBox>("fa4d0910-aafe-4e3c-a9fc-997cd4e064bf", 0);
                var firstItemPrice = dataRepeaterItems.GetComponentByID<SilverNumberBox>("cc9c5e92-18e5-41e7-b75c-3ca17479916e", 0);
                firstItemText.AssertUntilTextMatch("item1", "First item value in datarepeater does not match that coming from dataflow from main form");
                FrameworkUnitTestAssertion.Assert(firstItemPrice.IsDecimalValueMatched(12.00m), $"Fail: First price value in datarepeater does not match that coming from dataflow from main form. Expected '12.00' and Actual:{firstItemPrice.ValueAsDecimal}");
                // With one row priced 12, the total is 12.00.
                FrameworkUnitTestAssertion.Assert(totalPrice.IsDecimalValueMatched(12.00m), $"Fail: Total value should be 12.00 but getting {totalPrice.ValueAsDecimal}");

                itemInput.Text = "item2";
                itemPriceInput.ValueAsDecimal = 24m;
                addItemBtn.Click();
                dataRepeaterItems.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(dataRepeaterItems.GetAllItemsWithWait(2, TimeSpan.FromSeconds(10)), $"Data repeater row count does not match, Expected: '2' but Getting: '{dataRepeaterItems.GetAllItems().Count()}'");
                var secondItemText = dataRepeaterItems.GetComponentByID<SilverTextBox>("fa4d0910-aafe-4e3c-a9fc-997cd4e064bf", 1);
                var secondItemPrice = dataRepeaterItems.GetComponentByID<SilverNumberBox>("cc9c5e92-18e5-41e7-b75c-3ca17479916e", 1);
                // Row 0 is checked again after the second add using the handles fetched earlier.
                // This shows the earlier rows keep their values when a row is added.
                firstItemText.AssertUntilTextMatch("item1", "First item value in datarepeater does not match that coming from dataflow from main form");
                FrameworkUnitTestAssertion.Assert(firstItemPrice.IsDecimalValueMatched(12.00m), $"Fail: First price value in datarepeater does not match that coming from dataflow from main form. Expected '12.00' and Actual:{firstItemPrice.ValueAsDecimal}");
                secondItemText.AssertUntilTextMatch("item2", "Second item value in datarepeater does not match that coming from dataflow from main form");
                FrameworkUnitTestAssertion.Assert(secondItemPrice.IsDecimalValueMatched(24.00m), $"Fail: Second price value in datarepeater does not match that coming from dataflow from main form. Expected '24.00' and Actual:{secondItemPrice.ValueAsDecimal}");
                // The total is the sum of the row prices: 12 + 24 = 36.00.
                FrameworkUnitTestAssertion.Assert(totalPrice.IsDecimalValueMatched(36.00m), $"Fail: Total value should be 36.00 but getting {totalPrice.ValueAsDecimal}");

                // Editing a price inside a row updates the total without any button click: 14 + 24
                // = 38.00.
                firstItemPrice.ValueAsDecimal = 14m;
                FrameworkUnitTestAssertion.Assert(firstItemPrice.IsDecimalValueMatched(14.00m), $"Fail: First price value in datarepeater does not match. Expected '14.00' and Actual:{firstItemPrice.ValueAsDecimal}");
                FrameworkUnitTestAssertion.Assert(totalPrice.IsDecimalValueMatched(38.00m), $"Fail: Total value should be 38.00 but getting {totalPrice.ValueAsDecimal}");

                // The third item is added after the edit. Row 0 must keep the edited 14 rather
                // than fall back to the 12 it was created with.
                itemInput.Text = "item3";
                itemPriceInput.ValueAsDecimal = 18m;
                addItemBtn.Click();
                dataRepeaterItems.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(dataRepeaterItems.GetAllItemsWithWait(3, TimeSpan.FromSeconds(10)), $"Data repeater row count does not match, Expected: '3' but Getting: '{dataRepeaterItems.GetAllItems().Count()}'");
                var thirdItemText = dataRepeaterItems.GetComponentByID<SilverTextBox>("fa4d0910-aafe-4e3c-a9fc-997cd4e064bf", 2);
                var thirdItemPrice = dataRepeaterItems.GetComponentByID<SilverNumberBox>("cc9c5e92-18e5-41e7-b75c-3ca17479916e", 2);
                firstItemText.AssertUntilTextMatch("item1", "First item value in datarepeater does not match that coming from dataflow from main form");
                FrameworkUnitTestAssertion.Assert(firstItemPrice.IsDecimalValueMatched(14.00m), $"Fail: First price value in datarepeater does not match that coming from dataflow from main form. Expected '14.00' and Actual:{firstItemPrice.ValueAsDecimal}");
                secondItemText.AssertUntilTextMatch("item2", "Second item value in datarepeater does not match that coming from dataflow from main form");
                FrameworkUnitTestAssertion.Assert(secondItemPrice.IsDecimalValueMatched(24.00m), $"Fail: Second price value in datarepeater does not match that coming from dataflow from main form. Expected '24.00' and Actual:{secondItemPrice.ValueAsDecimal}");
                thirdItemText.AssertUntilTextMatch("item3", "Third item value in datarepeater does not match that coming from dataflow from main form");
                FrameworkUnitTestAssertion.Assert(thirdItemPrice.IsDecimalValueMatched(18.00m), $"Fail: Third price value in datarepeater does not match that coming from dataflow from main form. Expected '18.00' and Actual:{thirdItemPrice.ValueAsDecimal}");
                // The final total sums all three rows, including the edited one: 14 + 24 + 18 =
                // 56.00.
                FrameworkUnitTestAssertion.Assert(totalPrice.IsDecimalValueMatched(56.00m), $"Fail: Total value should be 56.00 but getting {totalPrice.ValueAsDecimal}");
                #endregion
            }, null, false);
        }
    }
}
