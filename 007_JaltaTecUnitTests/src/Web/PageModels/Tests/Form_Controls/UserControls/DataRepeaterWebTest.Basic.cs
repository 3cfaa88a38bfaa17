/*
 * Drives one browser session through a multi-form flow to exercise the data repeater control end
 * to end: row loading, focus and help text, mapping to and from a sub-dialog, required and custom
 * validation, computed row and grand totals, adding rows by button, by event and by tab-out,
 * arrow-key row movement, date controls inside rows, and mapped drop-down values on a filtered
 * repeater. Every step runs inside one callback given to WebTestRunner.RunTest, so each check
 * relies on the page state left by the step before it. Components are found by fixed IDs, with a
 * zero-based row index for controls repeated inside a repeater. Failures are reported through
 * FrameworkUnitTestAssertion with messages that show the expected and actual values.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.UserControls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using System;
using System.Linq;
using Keys = OpenQA.Selenium.Keys;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.UserControls
{
    [FrameworkUnitTestCategory("Form Controls", "Form User Controls")]
    [TestFixture]
    public partial class DataRepeaterWebTest : BaseUnitTest
    {
        /// <summary>
        /// Single long scenario test; because the steps share page state, a failure midway stops
        /// every later check, and reordering steps changes what the later assertions see.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // The driver handed to the callback is the only browser handle; every page model below
            // wraps it.
            WebTestRunner.RunTest(driver =>
            {
                // Opens the flow by its ID; this one page object is reused for lookups on every
                // form the flow moves through.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "f53d32ab-9485-11e7-9c78-fcaa149e83d6");
                var dataRepeater = runFlowPage.GetComponentByID<DataRepeater>("785dd75e-18fd-4dd6-bdc0-fa6316e3a530");
                FrameworkUnitTestAssertion.Assert(dataRepeater.IsLoaded, "Fail: Data repeater with default one row is not loaded on form load");
                // GetAllItemsWithWait returns a bool after polling up to five seconds for the
                // repeater to report one item; the message counts items again so it shows the
                // count at the moment of failure.
                FrameworkUnitTestAssertion.Assert(dataRepeater.GetAllItemsWithWait(1, TimeSpan.FromSeconds(5)),
                    $"Row items count does not match. Expected: '1' but getting: '{dataRepeater.GetAllItems().Count()}'");
                // Each row repeats the same component ID, so the second argument picks the row; 0
                // is the first row.
                var productIdTextBox = dataRepeater.GetComponentByID<SilverTextBox>("9204c34e-d59d-4674-8d73-e92a0832cf0e", 0);
                FrameworkUnitTestAssertion.Assert(productIdTextBox.IsLoaded, "Fail: ProductId textbox is not loaded on data repeater first row");
                // Focus is checked right after load, before anything is typed or clicked, because
                // any interaction would move focus away.
                FrameworkUnitTestAssertion.Assert(productIdTextBox.IsActive(), "First row - Product Id textbox does not have focus on form load when data repeater has tab order set to 1.");
                FrameworkUnitTestAssertion.Assert(dataRepeater.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + dataRepeater.HelpMessage + "'");
                // This value is the marker that the sub-dialog's textbox is expected to show after
                // the link is followed.
                productIdTextBox.Text = "DRToSubDialog";
                var subDfLinkButton = dataRepeater.GetComponentByID<SilverSubDataFlowLink>("9978ce21-497c-4226-a88e-617044067410",0);
                FrameworkUnitTestAssertion.Assert(subDfLinkButton.IsLoaded,"Fail: Sub data flow link button is not loaded on data repeater first row");
                // Clicking the sub data flow link leaves the repeater form for the sub-dialog.
                subDfLinkButton.Click();
                
                // The sub-dialog's controls are looked up only after the submit wait, so the
                // lookups target the new form.
                runFlowPage.WaitForFormSubmit();
                var firstNameTextBox = runFlowPage.GetComponentByID<SilverTextBox>("fb187d41-f3f2-484f-bcde-ff0834948b59");
                FrameworkUnitTestAssertion.Assert(firstNameTextBox.IsLoaded, "Fail: Textbox on sub-dialog is not loaded");
                var doneButton = runFlowPage.GetComponentByID<SilverButton>("fb268402-ef70-49af-9cec-046cb6285977");
                FrameworkUnitTestAssertion.Assert(doneButton.IsLoaded, "Fail: Done button on sub-dialog is not loaded");
                FrameworkUnitTestAssertion.Assert(firstNameTextBox.Text == "DRToSubDialog", "Mapping between data repeater to sub-dialog is not working, Expected value on textbox of subdialog form:'DRToSubDialog' and Getting:" + firstNameTextBox.Text + ".");

                // A second marker travels the other way, from the sub-dialog back into the first
                // row of the repeater.
                firstNameTextBox.Text = "SubDialogToDR";
                doneButton.Click();
                
                // After Done the test waits for the spinner, then fetches the repeater and its
                // textbox again instead of reusing the objects from before the sub-dialog.
                runFlowPage.WaitUntilSpinnerGone();
                dataRepeater = runFlowPage.GetComponentByID<DataRepeater>("785dd75e-18fd-4dd6-bdc0-fa6316e3a530");
                FrameworkUnitTestAssertion.Assert(dataRepeater.IsLoaded, "Fail: Data repeater is not loaded again after clicking on the silver button");
                productIdTextBox = dataRepeater.GetComponentByID<SilverTextBox>("9204c34e-d59d-4674-8d73-e92a0832cf0e", 0);
                FrameworkUnitTestAssertion.Assert(productIdTextBox.IsLoaded, "Fail: Textbox inside data repeater is not loaded");
                // Retries the text comparison for up to two seconds, since the mapped value may
                // not be shown immediately.
                productIdTextBox.AssertUntilTextMatch("SubDialogToDR",
                    "Mapping between sub-dialog to data repeater is not working. PrcoductID textbox value on data repeater does not match.", TimeSpan.FromSeconds(2));
                // Clears the first row's product ID and tabs out, leaving it empty before its
                // required validation is checked further down.
                productIdTextBox.Text = "";
                productIdTextBox.Tabout();

                var twoWayDataButton = runFlowPage.GetComponentByID<SilverButton>("6e9081c7-ee6c-4e6c-a73c-c3411271b269");
                // This button is clicked several times in the flow; after each click the test
                // fetches controls again and checks their state.
                twoWayDataButton.Click();
                var dateControl = runFlowPage.GetComponentByID<SilverDatePicker>("57eae4f9-b933-4986-9499-144df17642a9");
                // DataName is set on the page model before each HasRequiredValidation call in this
                // test.
                dateControl.DataName = "Invoice.Date";
                dateControl.SetFocus();
                FrameworkUnitTestAssertion.Assert(dateControl.HasRequiredValidation(), "no required validation on Date Picker.");
                // Fetches the first row's textbox again from the same repeater object; this
                // reference stays on row 0 and is used later for the arrow-key checks.
                productIdTextBox = dataRepeater.GetComponentByID<SilverTextBox>("9204c34e-d59d-4674-8d73-e92a0832cf0e", 0);

                productIdTextBox.DataName = "Form Data.ProductID";
                var quantityControl = dataRepeater.GetComponentByID<SilverNumberBox>("474b3a5b-7aba-4f45-be77-044a3edc9dd2", 0);
                var priceControl = dataRepeater.GetComponentByID<SilverNumberBox>("95468f0c-aba6-46b7-b833-db5c63f2e25e",0);
                var totalPriceControl = dataRepeater.GetComponentByID<SilverNumberBox>("e4717d48-2b13-442c-9da4-b51ba313c343",0);
                FrameworkUnitTestAssertion.Assert(productIdTextBox.HasRequiredValidation(), "no required validation on Date Picker.");
                // With quantity and price still empty, both fields are expected to list the same
                // custom validation message among their issues.
                FrameworkUnitTestAssertion.Assert(quantityControl.GetAllIssues().Contains("QTY and PRICE should be more than 0"),
                    "custom validation for value should be more then 0 is not there");
                FrameworkUnitTestAssertion.Assert(priceControl.GetAllIssues().Contains("QTY and PRICE should be more than 0"),
                    "custom validation for value should be more then 0 is not there");

                // The M/d/yyyy pattern writes single-digit months and days without a leading zero.
                dateControl.Text = DateTime.Now.ToString("M/d/yyyy");
                dateControl.Tabout();
                productIdTextBox.Text = "product0";
                // Quantity 25 and price 60.00 are typed into the first row; tabbing out of price
                // precedes the total check, which polls for up to five seconds until the row total
                // reads 1,680.00.
                quantityControl.ValueAsInt = 25;
                priceControl.ValueAsDouble = 60.00;
                priceControl.Tabout();
                totalPriceControl.AssertUntilTextMatch("1,680.00", "Invoice Line 1 expected total 1,680.00", TimeSpan.FromSeconds(5));

                // The grand total sits outside the repeater and is checked after each row is
                // filled, giving the running sums 1,680.00, then 1,680.00 + 1,680.00 = 3,360.00,
                // then 3,360.00 + 448.00 = 3,808.00.
                var totalPriceControlOutsideDR = runFlowPage.GetComponentByID<SilverNumberBox>("e63a376a-99c7-4bd2-97de-6063eee45f18");
                totalPriceControlOutsideDR.AssertUntilTextMatch("1,680.00", "expected grand total 1,680.00", TimeSpan.FromSeconds(5));

                // Rows are added here with the repeater's own add button; the third row is added
                // later through an event button instead.
                var addDrItemButton = runFlowPage.GetComponentByID<DataRepeaterAddButton>("3e50fe13-49ce-4eef-afa4-d574f35c8167");
                addDrItemButton.Click();
                // Waits up to five seconds for the second row, then asserts the count with a
                // message naming the add button.
                runFlowPage.WaitUntil(()=> dataRepeater.GetAllItems().Count() == 2, TimeSpan.FromSeconds(5));
                FrameworkUnitTestAssertion.Assert(dataRepeater.GetAllItems().Count() == 2, "Data Repeater should have two items after clicking on Add Datarepeater button");
                
                twoWayDataButton.Click();
                // Index 1 is the newly added second row; its controls are fetched by the same IDs
                // as row 0.
                var secondRowProductIdTextBox = dataRepeater.GetComponentByID<SilverTextBox>("9204c34e-d59d-4674-8d73-e92a0832cf0e", 1);
                secondRowProductIdTextBox.DataName = "Form Data.ProductID";
                quantityControl = dataRepeater.GetComponentByID<SilverNumberBox>("474b3a5b-7aba-4f45-be77-044a3edc9dd2", 1);
                priceControl = dataRepeater.GetComponentByID<SilverNumberBox>("95468f0c-aba6-46b7-b833-db5c63f2e25e", 1);
                totalPriceControl = dataRepeater.GetComponentByID<SilverNumberBox>("e4717d48-2b13-442c-9da4-b51ba313c343",1);
                // The new row is expected to show the first row's product ID from the flow before
                // it is overwritten with "product1".
                secondRowProductIdTextBox.AssertUntilTextMatch("product0", "Fail: Second row does not update via data flow. Expected value of textbox is 'product0' but getting " + secondRowProductIdTextBox.Text);
                FrameworkUnitTestAssertion.Assert(quantityControl.GetAllIssues().Contains("QTY and PRICE should be more than 0"),
                    "custom validation for value should be more then 0 is not there for second row");
                FrameworkUnitTestAssertion.Assert(priceControl.GetAllIssues().Contains("QTY and PRICE should be more than 0"),
                    "custom validation for value should be more then 0 is not there for second row");
                // The second row gets the same quantity and price as the first, so its row total
                // is also 1,680.00.
                secondRowProductIdTextBox.Text = "product1";
                quantityControl.ValueAsInt = 25;
                priceControl.ValueAsDouble = 60.00;
                priceControl.Tabout();
                totalPriceControl.AssertUntilTextMatch("1,680.00", "Invoice Line 2 expected total 1,680.00", TimeSpan.FromSeconds(5));
                
                // 1,680.00 from row one plus 1,680.00 from row two gives 3,360.00.
                totalPriceControlOutsideDR.AssertUntilTextMatch("3,360.00", "expected grand total 3,360.00", TimeSpan.FromSeconds(5));

                var addRowButton = runFlowPage.GetComponentByID<SilverEventButton>("3fa6ed77-4f2e-4c10-abb9-117cd0102ed8");
                // A third row is added through an event button rather than the repeater add
                // button, then the count is awaited and asserted as with the second row.
                addRowButton.Click();
                runFlowPage.WaitUntil(() => dataRepeater.GetAllItems().Count() == 3, TimeSpan.FromSeconds(5));
                FrameworkUnitTestAssertion.Assert(dataRepeater.GetAllItems().Count() == 3, "Data Repeater should have three items after clicking on 'Add Row' event button");
                var thirdRowProductIdTextBox = dataRepeater.GetComponentByID<SilverTextBox>("9204c34e-d59d-4674-8d73-e92a0832cf0e", 2);
                thirdRowProductIdTextBox.DataName = "Form Data.ProductID";
                quantityControl = dataRepeater.GetComponentByID<SilverNumberBox>("474b3a5b-7aba-4f45-be77-044a3edc9dd2", 2);
                priceControl = dataRepeater.GetComponentByID<SilverNumberBox>("95468f0c-aba6-46b7-b833-db5c63f2e25e", 2);
                totalPriceControl = dataRepeater.GetComponentByID<SilverNumberBox>("e4717d48-2b13-442c-9da4-b51ba313c343",2);
                // No quantity, price or product ID is typed into the third row before tabbing out
                // of price, yet its total is expected to become 448.00.
                priceControl.Tabout();
                totalPriceControl.AssertUntilTextMatch("448.00", "Invoice Line 3 expected total 448.00", TimeSpan.FromSeconds(5));
                
                // The earlier 3,360.00 plus the third row's 448.00 gives 3,808.00.
                totalPriceControlOutsideDR.AssertUntilTextMatch("3,808.00", "expected grand total 3,808.00", TimeSpan.FromSeconds(5));

                // Row navigation check: focus starts in row 2, ArrowUp is expected to move it to
                // row 1, and ArrowDown back to row 2, each focus checked with a four-second wait.
                secondRowProductIdTextBox.SetFocus();
                FrameworkUnitTestAssertion.Assert(secondRowProductIdTextBox.IsActiveWithWait(TimeSpan.FromSeconds(4)), "Second row ProductID textbox does not get active after focusing on it");
                secondRowProductIdTextBox.SendKey(Keys.ArrowUp);
                FrameworkUnitTestAssertion.Assert(productIdTextBox.IsActiveWithWait(TimeSpan.FromSeconds(4)), "First row ProductID textbox does not get active after up using Move Up shortcut key 'ArrowUp'.");
                // productIdTextBox still points at row 0, so ArrowDown is sent from the first row.
                productIdTextBox.AppendText(Keys.ArrowDown);
                FrameworkUnitTestAssertion.Assert(secondRowProductIdTextBox.IsActiveWithWait(TimeSpan.FromSeconds(4)), "Second row ProductID textbox does not get active after up using Move Down shortcut key 'ArrowDown'.");
                // This click leaves the invoice form; the submit wait comes before the preview
                // repeater is looked up.
                twoWayDataButton.Click();
                runFlowPage.WaitForFormSubmit();
                var previewDataRepeater = runFlowPage.GetComponentByID<DataRepeater>("0249c02a-88d3-420e-b767-64465521ae0e");
                FrameworkUnitTestAssertion.Assert(previewDataRepeater.IsLoaded, "Fail: Data repeater with mapped values from first form is not loaded on form load");
                // The preview repeater should load with the three rows built on the previous form.
                FrameworkUnitTestAssertion.Assert(previewDataRepeater.GetAllItemsWithWait(3,TimeSpan.FromSeconds(5)), $"Preview Form Data Repeater should have three items on Load, expected: '3' but getting: '{previewDataRepeater.GetAllItems().Count()}'");

                // The first preview row's date-time and date pickers are used for the clearing and
                // typing checks that follow.
                var dateTimeControl = previewDataRepeater.GetComponentByID<SilverDateTimePicker>("55650b80-bcf7-46c5-bd8a-0ba21e77b598",0);
                var datePickerControl = previewDataRepeater.GetComponentByID<SilverDatePicker>("e987cc1b-8510-4f20-a853-b161d7219204",0);
                FrameworkUnitTestAssertion.Assert(dateTimeControl.IsLoaded, "DateTime picker is not loaded inside Data Repeater.");
                FrameworkUnitTestAssertion.Assert(datePickerControl.IsLoaded, "Date picker is not loaded inside Data Repeater.");

                var clearAllButton = runFlowPage.GetComponentByID<SilverButton>("c6463445-9a9e-4f15-8733-0a3c79237524");
                // This add button has a different ID from the one on the first form and is fetched
                // again before it is clicked.
                addDrItemButton = runFlowPage.GetComponentByID<DataRepeaterAddButton>("a71f0ddf-99ee-42ed-8ce3-df696ce3ab18");

                // Sets the date part's culture to the test's default before any date text is typed
                // or compared.
                dateTimeControl.DateControl.Culture = Default_Culture;
                // Both date fields are emptied before Clear All is clicked, so the
                // required-validation checks run against empty pickers.
                dateTimeControl.ClearUsingCalendar();
                datePickerControl.Text = "";
                clearAllButton.Click();
                datePickerControl.DataName = "Form Data.DateTest";
                FrameworkUnitTestAssertion.Assert(datePickerControl.HasRequiredValidation(), "Required validation is not displayed on DatePicker which is taken on data repeater.");
                dateTimeControl.DataName = "Form Data.DateTest";
                FrameworkUnitTestAssertion.Assert(dateTimeControl.HasRequiredValidation(), "Required validation is not displayed on DateTimePicker which is taken on data repeater.");
                // Enters the date-time through the tooltip text; dt holds the same moment and is
                // reused for the calendar check on the new row.
                dateTimeControl.DateControl.OpenToolTipForText("04/25/2018 20:20:20");
                dateTimeControl.Tabout();
                DateTime dt = new DateTime(2018, 4, 25, 20, 20, 20); //dt is equal to April 25, 2018 8:20:20 PM
                FrameworkUnitTestAssertion.Assert(dateTimeControl.DateControl.HasDateTimeValue(dt), $"Date Time picker value does not match with the entered date after clicking on tab. expected:'{dt}' Getting:'{dateTimeControl.DateControl.Value}'");
                datePickerControl.DateControl.OpenToolTipForText("04/25/2018");
                datePickerControl.Tabout();
                DateTime dp = new DateTime(2018, 4, 25);
                FrameworkUnitTestAssertion.Assert(datePickerControl.DateControl.HasDateTimeValue(dp), $"Date picker value does not match with the entered date after clicking on tab. expected:'{dp}' Getting:'{datePickerControl.DateControl.Value}'");
                // Clicking add should create a fourth row; the repeater object is fetched again
                // before the count is polled.
                addDrItemButton = runFlowPage.GetComponentByID<DataRepeaterAddButton>("a71f0ddf-99ee-42ed-8ce3-df696ce3ab18");
                addDrItemButton.Click();
                previewDataRepeater = runFlowPage.GetComponentByID<DataRepeater>("0249c02a-88d3-420e-b767-64465521ae0e");

                FrameworkUnitTestAssertion.Assert(previewDataRepeater.GetAllItemsWithWait(4, TimeSpan.FromSeconds(5)),
                    $"Data Repeater should have two items after clicking on Add Datarepeater button, expected: '4' but getting: '{previewDataRepeater.GetAllItems().Count()}'");

                //check DateTime plugged into the Data repeater on the run time date correctly 
                DateTime dateTimeNow = DateTime.Now;
                var dateTimeOfNewRow = previewDataRepeater.GetComponentByID<SilverDateTimePicker>("55650b80-bcf7-46c5-bd8a-0ba21e77b598",3); //Data of the new added row
                FrameworkUnitTestAssertion.Assert(dateTimeOfNewRow.DateControl.HasDateTimeValue(dateTimeNow), $"Date Time picker on the new added row does not show the current value . Expected DateTime:'{dateTimeNow}' Getting:'{dateTimeOfNewRow.DateControl.Value}'");

                var dateValueOfNewRow = previewDataRepeater.GetComponentByID<SilverDatePicker>("e987cc1b-8510-4f20-a853-b161d7219204",3);
                // Index 3 is the fourth, newly added row; its total textbox is the last control in
                // the row and drives the tab-out row creation.
                var totalValueData = previewDataRepeater.GetComponentByID<SilverTextBox>("3441c977-0d5e-4df6-b505-659b4b095ab4",3); // to check tab on last text box of dr create a new row

                //check whether after tabbing out from DateTime control and Date control is switching correctly
                
                dateTimeOfNewRow.SetFocus();
                // Selects the same moment as dt through the calendar, so the assertion after
                // tab-out can compare against dt.
                dateTimeOfNewRow.SelectDateTimeFromCalendar(new DateTime(2018, 4, 25, 20, 20, 20), true);
                dateTimeOfNewRow.Tabout();
                FrameworkUnitTestAssertion.Assert(dateTimeOfNewRow.DateControl.HasDateTimeValue(dt), $"On data repeater form unable to select date form calendar on DateTimePicker. Expected DateTime:'{dt}' Getting:'{dateTimeOfNewRow.DateControl.Value}'");
                dateValueOfNewRow.DateControl.OpenToolTipForText("04/25/2018");
                dateValueOfNewRow.Tabout();
                FrameworkUnitTestAssertion.Assert(dateValueOfNewRow.DateControl.HasDateTimeValue(dp), $"On data repeater form unable to select date form tooltip on DateTime control. expected:'{dp}' Getting:'{dateValueOfNewRow.DateControl.Value}'");
                // Checks tab order inside the row: date-time picker, then date picker, then the
                // total textbox.
                dateTimeOfNewRow.SetFocus();
                dateTimeOfNewRow.Tabout();
                FrameworkUnitTestAssertion.Assert(!dateTimeOfNewRow.IsActive(), "Fail: Date Time Picker control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(dateValueOfNewRow.IsActive(), "Fail: Date Picker control does not get focused after tabbing out from Date Time Picker control.");
                dateValueOfNewRow.Tabout();
                FrameworkUnitTestAssertion.Assert(totalValueData.IsActive(), "Fail: Total text box control does not get focused after tabbing out from Date Picker control.");

                // Tabbing out of the last control of the last row is expected to add a fifth row.
                totalValueData.Tabout(); //to check whether new row gets created
                FrameworkUnitTestAssertion.Assert(previewDataRepeater.GetAllItemsWithWait(5, TimeSpan.FromSeconds(5)),
                                                                                                                    $"'AutoAddNewRow' property does not work. New row was expected to get added after tabbing out from Total textbox, expected row count: '5' but getting: '{previewDataRepeater.GetAllItems().Count()}'");

                // Index 4 is the row created by tab-out; focus is expected to land on its
                // date-time picker and then follow the same tab order as row 3.
                var dateTimeValueOfNewlyAddedRow = previewDataRepeater.GetComponentByID<SilverDateTimePicker>("55650b80-bcf7-46c5-bd8a-0ba21e77b598",4);//check whether focus goes to Date Time picker control after adding the new row
                var dateValueOfNewlyAddedRow = previewDataRepeater.GetComponentByID<SilverDatePicker>("e987cc1b-8510-4f20-a853-b161d7219204",4);
                var totalValueOfNewlyAddedRow = previewDataRepeater.GetComponentByID<SilverTextBox>("3441c977-0d5e-4df6-b505-659b4b095ab4",4);
                FrameworkUnitTestAssertion.Assert(dateTimeValueOfNewlyAddedRow.IsActive(), "Fail: Date Picker control does not get focused after tabbing out from textbox control which adds new row on tabbing.");
                dateTimeValueOfNewlyAddedRow.Tabout();
                FrameworkUnitTestAssertion.Assert(!dateTimeValueOfNewlyAddedRow.IsActive(), "Fail: Date Time Picker control still have focus on it even after tabbing out from it.");
                FrameworkUnitTestAssertion.Assert(dateValueOfNewlyAddedRow.IsActive(), "Fail: Date Picker control does not get focused after tabbing out from Date Time Picker control on the new added row.");
                dateValueOfNewlyAddedRow.Tabout();
                FrameworkUnitTestAssertion.Assert(totalValueOfNewlyAddedRow.IsActive(), "Fail: Total text box control does not get focused after tabbing out from Date Picker control on the new added row.");
                
                // Focus is left inside the first row's date-time picker while Clear All is
                // clicked; no error dialog may appear, and the form must then submit.
                dateTimeControl.SetFocus();
                clearAllButton.Click();
                // GetErrorDialog returns null when no error is shown; the null-conditional keeps
                // the message from failing when that is the case.
                FrameworkUnitTestAssertion.Assert(dateTimeControl.GetErrorDialog() == null, $"Getting error while focus is in DateTimePicker and trying to submit the form. Error: '{dateTimeControl.GetErrorDialog()?.GetErrorDetails()}'");
                runFlowPage.WaitForFormSubmit();

                //Filter data repeater capability test
                var addItem = runFlowPage.GetComponentByID<DataRepeaterAddButton>("4ac2ebb8-dc55-4f2d-a061-31e953972f95");
                // Controls on the next form: an add and a remove button, the repeater they act on,
                // and the button that leads to the mapping form.
                var removeItem = runFlowPage.GetComponentByID<DataRepeaterRemoveButton>("b8503ae7-bccf-43a2-830c-d8ab089323e5");
                var filterableDataRepeater = runFlowPage.GetComponentByID<DataRepeater>("262cceca-8588-4957-8fb0-d860331f5194");
                var quantityButton = runFlowPage.GetComponentByID<SilverButton>("47af690c-b3fd-494e-ab10-4125cfbe8b52");
               
                // One click on add should give the repeater one item within four seconds.
                addItem.Click();
                FrameworkUnitTestAssertion.Assert(filterableDataRepeater.GetAllItemsWithWait(1, TimeSpan.FromSeconds(4)),
                    $"Item does not get add in the datarepeater after clicked on the DataRepeater add button. Total item count does not match, expected: '2' but getting: '{filterableDataRepeater.GetAllItems().Count()}'");
                var bottleSizeListCombo = filterableDataRepeater.GetComponentByID<SilverCombo>("16b4d3d2-b611-44d9-95e5-8f30ede524f7", 0);
                // The combo's list is read after it is clicked open; four entries are expected,
                // and ExtraLarge is picked for the mapping check.
                bottleSizeListCombo.Click();
                FrameworkUnitTestAssertion.Assert(bottleSizeListCombo.TotalItemsInList == 4, $"Fail: 'bottleSizeListSilverCombo' list is empty after adding data repeater via 'DataRepeaterAddButton' even value is assigned to it and no value to data repeater. Expected list count is '4', getting '{bottleSizeListCombo.TotalItemsInList}'");
                FrameworkUnitTestAssertion.Assert(bottleSizeListCombo.IsInList("Small", "Medium", "Large", "ExtraLarge"), "Fail: 'bottleSizeListSilverCombo' list does not populate even value is assigned to it.");
                bottleSizeListCombo.SelectItem("ExtraLarge");
                var bottleTypeList = filterableDataRepeater.GetComponentByID<SilverCombo>("79898392-acb4-4b52-ba23-109b9fd604d3", 0);
                var wineTypeList = filterableDataRepeater.GetComponentByID<SilverMultiSelectDropdown>("6d8a8294-a6d4-4fa6-ad1f-ef6ee885cfa1", 0);
                // This list is expected to hold two entries supplied by the flow, and Cello is
                // picked.
                bottleTypeList.Click();
                FrameworkUnitTestAssertion.Assert(bottleTypeList.TotalItemsInList == 2, $"Fail: 'Drop-down list' which gets value from flow is empty. Expected list count is '2', getting '{bottleTypeList.TotalItemsInList}'");
                FrameworkUnitTestAssertion.Assert(bottleTypeList.IsInList("Cello", "Milton"), "Fail: 'Drop-down list' list does not populate when it gets input from the flow");
                bottleTypeList.SelectItem("Cello");
                // The multi-select shows three entries from the flow, and only Medium is selected.
                wineTypeList.Click();
                FrameworkUnitTestAssertion.Assert(wineTypeList.IsInList("Small", "Medium", "Large"), "Fail: 'Small, Medium, Large' items does not visible in the list of multi select dropdown when it gets value from flow.");
                wineTypeList.SelectItems("Medium");
                // Leads to the form that shows the mapped values; its repeater is awaited for one
                // row before the values are read.
                quantityButton.Click();
                var previewAssignedData = runFlowPage.GetComponentByID<SilverLabel>("65a32296-a68a-44e1-b8d4-29872116fe26");
                var filteredDataRepeater = runFlowPage.GetComponentByID<DataRepeater>("a13cd5f8-7527-4cd7-9119-e51603de45b8");
                var filteredLabel = filteredDataRepeater.GetComponentByID<SilverLabel>("384fdc80-a1bf-48bd-935d-daca578c66b0", 0);
                var closeButton = runFlowPage.GetComponentByID<SilverButton>("164d5cf4-2ba2-4375-9411-b6f23b8eae35"); 
                FrameworkUnitTestAssertion.Assert(filteredDataRepeater.GetAllItemsWithWait(1, TimeSpan.FromSeconds(5)),$"Fail: Mapping form should have one row on form load. Expected row count: '1' but Getting: '{filteredDataRepeater.GetAllItems().Count()}'");
                var bottleTypeListSilverCombo = filteredDataRepeater.GetComponentByID<SilverCombo>("79898392-acb4-4b52-ba23-109b9fd604d3", 0);
                var wineTypeListSilverCombo = filteredDataRepeater.GetComponentByID<SilverMultiSelectDropdown>("6d8a8294-a6d4-4fa6-ad1f-ef6ee885cfa1", 0);
                var bottleSizeListSilverCombo = filteredDataRepeater.GetComponentByID<SilverCombo>("16b4d3d2-b611-44d9-95e5-8f30ede524f7", 0); 
                // Each mapped control is expected to carry the value picked on the previous form:
                // Cello, ExtraLarge and Medium.
                FrameworkUnitTestAssertion.Assert(bottleTypeListSilverCombo.HasValueWithWait("Cello", TimeSpan.FromSeconds(2)), $"Fail: Mapping from the drop down list which gets value from the flow is not correct. Actual value: '{bottleTypeListSilverCombo.Text}' & Expected value: 'Cello'.");
                FrameworkUnitTestAssertion.Assert(bottleSizeListSilverCombo.HasValueWithWait("ExtraLarge", TimeSpan.FromSeconds(2)), $"Fail: Mapping from the drop down list is not correct. Actual value: '{bottleSizeListSilverCombo.Text}' & Expected value: 'ExtraLarge'.");
                FrameworkUnitTestAssertion.Assert(wineTypeListSilverCombo.IsItemsSelected("Medium"), "Fail: Mapping from the mulit-select drop down list which gets value from the flow is not correct.");
                // The row label's text is polled until it reads "Cello1".
                filteredLabel.AssertUntilTextMatch("Cello1", $"Data Extension in data repeater is not working, Expected: Cello1 and Actual: {filteredLabel.Text}");
                // After Close and the submit wait, the filtered repeater should no longer be
                // loaded, which the test treats as the form having submitted.
                closeButton.Click();
                runFlowPage.WaitForFormSubmit();
                filteredDataRepeater = runFlowPage.GetComponentByID<DataRepeater>("a13cd5f8-7527-4cd7-9119-e51603de45b8");
                FrameworkUnitTestAssertion.Assert(!filteredDataRepeater.IsLoaded, $"Fail: Form does not gets submit when using data extension in data repeater");
          });
        }
    }
}
