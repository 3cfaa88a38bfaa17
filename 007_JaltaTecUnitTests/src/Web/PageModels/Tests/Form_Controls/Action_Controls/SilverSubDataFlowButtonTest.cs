/*
 * Drives a browser through Selenium to check the sub data flow button control on running flow
 * forms. The tests cover opening sub-dialog flows and passing data into and out of them, key
 * triggers, visibility and validation rules, styling, tab order, run at startup and translated
 * labels. Each test hands a delegate to WebTestRunner.RunTest, which supplies the RemoteWebDriver.
 * The delegate opens a flow with RunFlowPage, finds controls by component ID with
 * GetComponentByID, acts on them and checks results with FrameworkUnitTestAssertion.Assert. After
 * a click that opens, submits or closes a form, the code calls page.WaitForFormSubmit before
 * reading controls again, and looks controls up anew where a form was rendered again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataTable = System.Data.DataTable;
using System.Globalization;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Remote;
using System.Runtime.InteropServices;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// Puts the fixture under the framework's category pair shown, next to NUnit's own TestFixture
    /// marking.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class SilverSubDataFlowButtonTest
    {
        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium configuration check comes
        /// before any test opens a browser.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Covers the full round trip of sub-dialogs: returning a selection to the main form,
        /// editing grid rows through a sub-dialog, and where focus lands after a sub-dialog is
        /// closed.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // RunTest calls this delegate with a live driver; every test below passes the same
            // trailing null and false.
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver)
            {
                // Starts one flow by ID before the page opens. The finally block below starts a
                // different flow whether the steps pass or throw, so that flow runs after every
                // outcome of this test.
                TorveNor.Design.Flow.FlowEngine.Start("c67ef397-2ea4-11e8-9c3a-902b34b3b5cb", null);
                try
                {
                    // Opens the flow under test in the browser; every control below is found
                    // through this page object.
                    RunFlowPage page = new RunFlowPage(driver, "73aabc18-b88d-11e7-9bfc-902b34cef3f9");

                    // The main-form textbox is found now and reused later, first as the target of
                    // the returned account and then as the control that holds focus before a
                    // sub-dialog opens.
                    SilverTextBox textboxDataBasicSubmit = page.GetComponentByID<SilverTextBox>("85b778b5-28bf-4fe6-964f-1130fdf1055a");
                    // First of two sub-dialog buttons; it is clicked here, and again near the end
                    // to test focus return.
                    SilverSubDataFlowButton subDialogWithButtonStyleButton = page.GetComponentByID<SilverSubDataFlowButton>("b1efcd5d-63cc-4d1d-9a6b-92bf06c14631");
                    // Second sub-dialog button, only used in the focus checks near the end of the
                    // test.
                    SilverSubDataFlowButton subDialogWithButtonStyleButton2 = page.GetComponentByID<SilverSubDataFlowButton>("6d640fee-8eb6-4adb-988e-bd9c4e4c6468");

                    FrameworkUnitTestAssertion.Assert(subDialogWithButtonStyleButton.IsSemantic(), "Fail: Silver SubDataFlow Button is not semantic control.");
                    // The help message must equal the shared constant in WebTestConstants; the
                    // failure text prints both values so a mismatch shows at once.
                    FrameworkUnitTestAssertion.Assert(subDialogWithButtonStyleButton.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + subDialogWithButtonStyleButton.HelpMessage + "'");
                    // The expected label mixes quotes, backslashes, brackets and symbols, written
                    // with C# escapes, so the check covers text that needs escaping when shown in
                    // the page.
                    subDialogWithButtonStyleButton.AssertUntilTextMatch("Sub Dialog Button (With Set Focus on Previous Control Property) \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.", "Fail: Given text with special character is not displayed on sub data flow button.");
                    // Opens the sub-dialog; its controls do not exist to be found until the wait
                    // below has returned.
                    subDialogWithButtonStyleButton.Click();
                    page.WaitForFormSubmit();

                    // These three controls belong to the sub-dialog, so they are found only after
                    // it has opened.
                    SilverRadioButtonList radioAccountSelectionDataBasicSubmit = page.GetComponentByID<SilverRadioButtonList>("54a9e61b-7fe0-4f39-afcf-76417dc44aef");
                    SilverButton btnSubmitDataBasicSubmit = page.GetComponentByID<SilverButton>("e4742105-bbd3-43fd-b7bf-be5d3c9f2140");
                    SilverButton cancelButton = page.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");

                    // Waits for the radio list to be visible before setting it, since selecting an
                    // item in a list not yet shown would fail.
                    radioAccountSelectionDataBasicSubmit.WaitUntil(radioAccountSelectionDataBasicSubmit.IsVisible);
                    string accountToSelect = "ADMINISTRATOR ACCOUNT";
                    radioAccountSelectionDataBasicSubmit.SelectedItem = accountToSelect;
                    // Submitting the sub-dialog closes it and should map the chosen account back
                    // to the main-form textbox found earlier.
                    btnSubmitDataBasicSubmit.Click();

                    page.WaitForFormSubmit();
                    // Allows up to two seconds for the returned value to appear in the main-form
                    // textbox.
                    textboxDataBasicSubmit.AssertUntilTextMatch(accountToSelect,
                        "Textbox on basic form: account id does not matched with selected account id",
                        TimeSpan.FromSeconds(2));

                    // Third sub-dialog button, which opens an editor for the grid row that is
                    // selected.
                    SilverSubDataFlowButton subDialogWithButtonStyleButton3 = page.GetComponentByID<SilverSubDataFlowButton>("ae8a7453-d9d1-474b-8415-a3b540afcf12");
                    SilverDynamicDataGrid gridEmpData = page.GetComponentByID<SilverDynamicDataGrid>("b4376ade-1c05-41df-9c20-3fc6b6c022c9");

                    // Both columns are read once, before any edit. Later checks use indexes 0 and
                    // 1 of these lists as the original values, even after the grid has changed.
                    var grid_employeeNames = gridEmpData.GetCellValuesFromAllrowsByColumnName("EmployeeName");
                    // The DOB column text is parsed later with the invariant culture, so it has to
                    // be in month-first form.
                    var grid_employeeDOBs = gridEmpData.GetCellValuesFromAllrowsByColumnName("DOB");
                    //This is to check that data grid editor contains proper data.
                    FrameworkUnitTestAssertion.Assert(gridEmpData.HasCellsValueMatchedByColumnName("EmployeeName", new[]{"abc", "xyz"}), "Fail : Data grid 'EmployeeName' column values does not matched. Expected is 'abc, xyz' and actual is " + string.Join(",", grid_employeeNames));

                    //Select the first row and send data to the Textbox below
                    gridEmpData.SelectRow(rowIndex: 1);
                    // Clicking with a row selected sends that row's values into the sub-dialog's
                    // textbox and date picker.
                    subDialogWithButtonStyleButton3.Click();
                    page.WaitForFormSubmit();

                    // Collects each date picked in the sub-dialog, in the order of the saves; at
                    // the end it must equal the grid's DOB column in order.
                    List<DateTime> data = new List<DateTime>();
                    // These controls live in the sub-dialog just opened, so they are found after
                    // the wait.
                    SilverTextBox textBoxEmployeeName = page.GetComponentByID<SilverTextBox>("3dbf351d-6f36-4780-a16a-4c246f9822fb");
                    SilverDateTimePicker employeeStartDate = page.GetComponentByID<SilverDateTimePicker>("6888240a-04e1-495a-8447-58a54751e76d");
                    SilverButton subDataFlowSave = page.GetComponentByID<SilverButton>("ffd0b328-f3f8-473f-a803-139c47a319d1");

                    //Check the selected values below control
                    FrameworkUnitTestAssertion.Assert(textBoxEmployeeName.Text == grid_employeeNames[0], "Fail: Textbox does not get the data grid selected row value. Expected is '" + grid_employeeNames[0] + "' and actual is '" + textBoxEmployeeName.Text + "' ");
                    //Note: current date order has MM/dd/yyyy
                    DateTime dt = DateTime.Parse(grid_employeeDOBs[0], CultureInfo.InvariantCulture);
                    // The date picker must hold the DOB of the row sent in, parsed from the grid
                    // text captured before any edit.
                    FrameworkUnitTestAssertion.Assert(employeeStartDate.DateControl.HasDateTimeValue(dt),
                        $"DateTime value does not get saved when selecting using calendar for StartDate editor." +
                        $"Expected:'{dt}' Getting:'{employeeStartDate.DateControl.Value}'");

                    //Set into textbox fields below
                    textBoxEmployeeName.Text = "John";

                    //Save these values to the list for further validation
                    var testDate = new DateTime(2016, 8, 5, 0, 0, 0);
                    // The date is added before it is picked so the list keeps the same order as
                    // the saves that follow.
                    data.Add(testDate);
                    //Select the same date as content: August 5, 2016
                    employeeStartDate.SelectDateTimeFromCalendar(testDate, true);
                    // SelectDateTimeFromCalendar drives the calendar popup, and this check
                    // confirms the picker took the date and did not keep the old one.
                    FrameworkUnitTestAssertion.Assert(
                        employeeStartDate.DateControl.HasDateTimeValue(testDate),
                        $"unable to select date form calendar on DateTimePicker. Expected DateTime:'{testDate}' Getting:'{employeeStartDate.DateControl.Value}'");

                    //Save input/output data to the output and refresh the data on the grid
                    subDataFlowSave.Click();
                    // Saving closes the sub-dialog and refreshes the grid, so the button and grid
                    // are found again below rather than reused.
                    page.WaitForFormSubmit();
                    subDialogWithButtonStyleButton3 = page.GetComponentByID<SilverSubDataFlowButton>("ae8a7453-d9d1-474b-8415-a3b540afcf12");
                    gridEmpData = page.GetComponentByID<SilverDynamicDataGrid>("b4376ade-1c05-41df-9c20-3fc6b6c022c9");
                    // After the first save the names read xyz, John. The row that was first and
                    // held abc no longer appears, and the edited row now comes after xyz. The call
                    // waits up to the limit given for the grid to refresh.
                    FrameworkUnitTestAssertion.Assert(
                        gridEmpData.HasCellsValueMatchedByColumnNameWithWait("EmployeeName", new[] { "xyz", "John" }, 5),
                        "Fail : Data grid 'EmployeeName' column values does not update. Expected is 'xyz, John' and actual is " +
                        string.Join(",", gridEmpData.GetCellValuesFromAllrowsByColumnName("EmployeeName")));

                    // Row 1 is selected again, but after the save it holds xyz, the name that was
                    // second in the original capture, so the checks below compare against index 1.
                    gridEmpData.SelectRow(rowIndex: 1);
                    subDialogWithButtonStyleButton3.Click();
                    page.WaitForFormSubmit();

                    // The sub-dialog opens again as a new form, so its three controls are found
                    // again.
                    textBoxEmployeeName = page.GetComponentByID<SilverTextBox>("3dbf351d-6f36-4780-a16a-4c246f9822fb");
                    employeeStartDate = page.GetComponentByID<SilverDateTimePicker>("6888240a-04e1-495a-8447-58a54751e76d");
                    subDataFlowSave = page.GetComponentByID<SilverButton>("ffd0b328-f3f8-473f-a803-139c47a319d1");

                    // The textbox must show xyz, the value at index 1 of the original capture,
                    // which is the row now first in the grid.
                    FrameworkUnitTestAssertion.Assert(textBoxEmployeeName.Text == grid_employeeNames[1], "Fail: Textbox does not get the data grid selected row value. Expected is '" + grid_employeeNames[1] + "' and actual is '" + textBoxEmployeeName.Text + "' ");
                    // InvariantCulture reads the date month first, matching the grid text noted
                    // beside it.
                    dt = DateTime.Parse(grid_employeeDOBs[1], CultureInfo.InvariantCulture); //Note: current date order has MM/dd/yyyy
                    // The picker must start with the original DOB of the row sent in.
                    FrameworkUnitTestAssertion.Assert(employeeStartDate.DateControl.HasDateTimeValue(dt), $"DateTime value does not get saved when selecting using calendar for StartDate editor." + $"Expected:'{dt}' Getting:'{employeeStartDate.DateControl.Value}'");

                    // The name typed here replaces xyz, so after this save both original names are
                    // gone from the grid.
                    textBoxEmployeeName.Text = "Ramesh";

                    //Save the data to check it in output later
                    testDate = new DateTime(2014, 2, 14, 0, 0, 0);
                    // Second date, added after the first one, so the list ends up as first save,
                    // then second save.
                    data.Add(testDate);

                    //Select the calendar date: February 14, 2014
                    employeeStartDate.SelectDateTimeFromCalendar(testDate, true);
                    // Confirms the calendar selection took effect before saving.
                    FrameworkUnitTestAssertion.Assert(
                        employeeStartDate.DateControl.HasDateTimeValue(testDate),
                        $"unable to select date form calendar on DateTimePicker. Expected DateTime:'{testDate}' Getting:'{employeeStartDate.DateControl.Value}'");
                    //Save and refresh
                    subDataFlowSave.Click();
                    // Saving refreshes the grid again, so the grid is found again below.
                    page.WaitForFormSubmit();

                    // The grid is found again after the save because the earlier reference was
                    // taken before the refresh.
                    gridEmpData = page.GetComponentByID<SilverDynamicDataGrid>("b4376ade-1c05-41df-9c20-3fc6b6c022c9");
                    // Both edited rows now read in save order, with the earlier edit first.
                    FrameworkUnitTestAssertion.Assert(
                        gridEmpData.HasCellsValueMatchedByColumnNameWithWait("EmployeeName", new[] { "John", "Ramesh" }, 5),
                        "Fail : Data grid 'EmployeeName' column values does not update. Expected is 'John, Ramesh' and actual is " +
                        string.Join(",", gridEmpData.GetCellValuesFromAllrowsByColumnName("EmployeeName")));
                    // The DOB column is read after the final save so it reflects both edits.
                    var employee_dobs = gridEmpData.GetCellValuesFromAllrowsByColumnName("DOB");
                    //Parse the date and check that the sub-dialog has correctly set the date selected value from the calendar
                    var dates = new List<DateTime>();
                    // Each cell text is parsed with the invariant culture, the same way as the
                    // original DOB values were read.
                    foreach (string date in employee_dobs)
                    {
                        dates.Add(DateTime.Parse(date, CultureInfo.InvariantCulture));
                    }

                    // SequenceEqual checks count and order. With two rows, the first row must hold
                    // the first picked date and the second row the second, so a date saved to the
                    // wrong row also fails.
                    FrameworkUnitTestAssertion.Assert(dates.SequenceEqual(data), "Fail: DOB value does not update correctly.");

                    // Focus is put on the main-form textbox before the sub-dialog opens, setting
                    // the starting point for the focus-return checks.
                    textboxDataBasicSubmit.SetFocus();
                    FrameworkUnitTestAssertion.Assert(textboxDataBasicSubmit.IsActiveWithWait(), "Fail: Textbox is not focused, after setting focus on textbox.");

                    // The first button's label says it sets focus on the previous control, and it
                    // is opened here with focus starting on the textbox.
                    subDialogWithButtonStyleButton.Click();
                    page.WaitForFormSubmit();

                    // The cancel button is found again because each opening of the sub-dialog
                    // renders a new form.
                    cancelButton = page.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");
                    cancelButton.Click();
                    page.WaitForFormSubmit();

                    // After cancelling, the first sub-dialog button is expected to be the active
                    // element.
                    FrameworkUnitTestAssertion.Assert(subDialogWithButtonStyleButton.IsActiveWithWait(), "Fail: first SubDataFlowButton is not focused, after closing Sub Dialog Data Flow which is opened by clicking on subDataFlowButton, when 'Set Focus on Previous Control' property is set as False for first sub dialog button. ");

                    // Opens the sub-dialog from the second button and then cancels it.
                    subDialogWithButtonStyleButton2.Click();
                    page.WaitForFormSubmit();
                    cancelButton = page.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");
                    cancelButton.Click();
                    page.WaitForFormSubmit();
                    // Focus is still expected on the first button after this cancel.
                    FrameworkUnitTestAssertion.Assert(subDialogWithButtonStyleButton.IsActiveWithWait(), "Fail:First SubDataFlowButton is not focused, after closing Sub Dialog Data Flow which is opened by clicking on SecondsubDataFlowButton, when 'Set Focus on Previous Control' property is set as True for second sub dialog button. ");

                    // Tabbing out of the first button should move focus to the second button,
                    // which is next in tab order; the wait is five seconds.
                    subDialogWithButtonStyleButton.Tabout();
                    FrameworkUnitTestAssertion.Assert(subDialogWithButtonStyleButton2.IsActiveWithWait(TimeSpan.FromSeconds(5)), "Fail: secondsubDataFlowButton is not focused, after setting focus on it using tab from first subDataFlowButton");

                    // Opens the sub-dialog a third time, now with focus starting on the second
                    // button.
                    subDialogWithButtonStyleButton2.Click();
                    page.WaitForFormSubmit();
                    cancelButton = page.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");
                    cancelButton.Click();
                    page.WaitForFormSubmit();
                    // Even with focus having started on the second button, the first button is
                    // expected to be active after the cancel.
                    FrameworkUnitTestAssertion.Assert(subDialogWithButtonStyleButton.IsActiveWithWait(), "Fail: First SubDataFlowButton is not focused, after closing Sub Dialog Data Flow which is opened by clicking on SecondsubDataFlowButton, even when 'Set Focus on Previous Control' property is set as True for second sub dialog button. ");
                }
                finally
                {
                    // Runs in finally so the second flow starts even when an assertion above
                    // throws.
                    TorveNor.Design.Flow.FlowEngine.Start("bd39ba70-2eac-11e8-9c3a-902b34b3b5cb", null);
                }
            }, null, false);
        }

        /// <summary>
        /// Checks the key triggers set on the sub-dialog button and the effect of each key on the
        /// form.
        /// </summary>
        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver)
            {
                // The same flow is opened by ValidationRuleTest, which uses the same button and
                // textbox IDs.
                RunFlowPage page = new RunFlowPage(driver, "df9588c2-b805-11e7-9bfc-902b34cef3f9");

                SilverTextBox textbox1 = page.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                SilverTextBox textbox2 = page.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                SilverSubDataFlowButton subDialog = page.GetComponentByID<SilverSubDataFlowButton>("3bca6aa2-b974-45ad-b45e-a22810332c28");
                SilverButton submitButton = page.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");
                // Waits for the button to be displayed before giving it focus.
                subDialog.WaitUntil(subDialog.IsDisplayed);

                //For sub-dialog form.
                subDialog.SetFocus();
                // With textbox1 still empty, pressing r is expected to leave exactly one fatal
                // validation on the button.
                subDialog.SendKey("r");
                FrameworkUnitTestAssertion.Assert(subDialog.GetAllFatalValidations(null).Length == 1, "Sub dialog button does not have validation after triggering 'r' key.");
                // Fills textbox1 so that the next trigger can clear the validation and copy the
                // value.
                textbox1.Text = "decisions";
                subDialog.SetFocus();
                // Focus is set again before the key, since typing in the textbox moved focus away
                // from the button.
                subDialog.SendKey("d");
                FrameworkUnitTestAssertion.Assert(subDialog.GetAllFatalValidations(null).Length == 0, "Sub dialog button still have validation after triggering 'd' key.");
                // Pressing d is expected to leave textbox2 with the same text as textbox1.
                FrameworkUnitTestAssertion.Assert(textbox1.Text == textbox2.Text, "Textbox's value does not matched after triggering 'd' key on sub dialog button. Textbox1: " + textbox1.Text + " and Textbox2: " + textbox2.Text);
                subDialog.SendKey("f");
                // Pressing f moves focus to textbox1; IsActive is checked at once, without a wait.
                FrameworkUnitTestAssertion.Assert(textbox1.IsActive(), "Input TextBox is not focused after triggering 'f' key on sub dialog button.");

                //For sub-dialog form 2.
                subDialog.SetFocus();
                // Pressing t submits the form, so the code waits and then looks up a button on the
                // next form.
                subDialog.SendKey("t");
                page.WaitForFormSubmit();
                SilverSubDataFlowButton subDialog2 = page.GetComponentByID<SilverSubDataFlowButton>("e725a23d-26a2-4fb2-9b69-1b830c4b40ac");
                subDialog2.WaitUntil(subDialog2.IsDisplayed);
                // The label on the next form must match exactly, which confirms that t moved the
                // flow forward.
                FrameworkUnitTestAssertion.Assert(subDialog2.Text == "Sub Dialog Button with fatal validation", "Sub dialog button on key triggers and validation form 2: Expected - 'Sub Dialog Button with fatal validation' and Getting - '" + subDialog2.Text + "'");
            }, null, false);

        }

        /// <summary>
        /// Checks that visibility and enabled rules on sub-dialog buttons follow the values typed
        /// into textboxes.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver)
            {
                // Both buttons start hidden and disabled, from their initial settings in this
                // flow.
                RunFlowPage page = new RunFlowPage(driver, "df9588da-b805-11e7-9bfc-902b34cef3f9");

                SilverSubDataFlowButton subDialog = page.GetComponentByID<SilverSubDataFlowButton>("17abb623-7363-4c0f-9b51-e3cb784b0ebc");
                SilverSubDataFlowButton subDialog2 = page.GetComponentByID<SilverSubDataFlowButton>("27da2774-db5c-4c53-a8c3-002e4773c243");
                SilverButton submitButton = page.GetComponentByID<SilverButton>("9eb3aa4d-a2bc-4cd5-970c-7b8464989b8c");
                SilverTextBox textbox1 = page.GetComponentByID<SilverTextBox>("4e1114d5-bc99-45da-8e81-261fc901e329");
                SilverTextBox textbox2 = page.GetComponentByID<SilverTextBox>("07d00f92-d3b8-47e9-b9bf-6cbfa72c4a3b");

                // Plain IsVisible, with no wait, is used for the initial state because nothing has
                // changed since the form loaded.
                FrameworkUnitTestAssertion.Assert(!subDialog.IsVisible(), "'Sub dialog Button1' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(subDialog.IsDisabled(), "Sub dialog Button1' is enabled when InitiallyEnabled is set to false.");
                FrameworkUnitTestAssertion.Assert(!subDialog2.IsVisible(), "'Sub dialog Button2' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(subDialog2.IsDisabled(), "'Sub dialog Button2' is enabled when InitiallyEnabled is set to false.");
              
                // These two values make the rules for each button true.
                textbox1.Text = "dalrovel";
                textbox2.Text = "decisions";

                // The WithWait forms are used because the rules run after typing and the button
                // may not change at once.
                FrameworkUnitTestAssertion.Assert(subDialog.IsVisibleWithWait(), "'Sub Dialog Button1' is not visible after entering valid value inside 'Textbox1'.");
                FrameworkUnitTestAssertion.Assert(!subDialog.IsDisabled(), "'Sub Dialog Button1' is not enabled after entering valid value inside 'Textbox1'.");
                FrameworkUnitTestAssertion.Assert(subDialog2.IsVisibleWithWait(), "'Sub Dialog Button2' is not visible after entering valid value inside 'Textbox2'.");
                FrameworkUnitTestAssertion.Assert(!subDialog2.IsDisabled(), "'Sub Dialog Button2' is not enabled after entering valid value inside 'Textbox2'.");

                // Values that make each rule false, so both buttons should go back to hidden and
                // disabled.
                textbox1.Text = "abc";
                textbox2.Text = "xyz";

                FrameworkUnitTestAssertion.Assert(subDialog.IsHiddenWithWait(), "'Sub Dialog Button1' is visible when invalid value entered inside textebox1.");
                FrameworkUnitTestAssertion.Assert(subDialog.IsDisabled(), "Sub Dialog Button1' is enabled when invalid value entered inside textebox1.");
                FrameworkUnitTestAssertion.Assert(subDialog2.IsHiddenWithWait(), "'Sub Dialog Button2' is visible when invalid value entered inside textebox2.");
                FrameworkUnitTestAssertion.Assert(subDialog2.IsDisabled(), "'Sub Dialog Button2' is enabled when invalid value entered inside textebox2.");
                // Submitting leads to a second form, where the button's initial visible and
                // enabled states come from flow data mapped from this form.
                submitButton.Click();
                page.WaitForFormSubmit();
                var subDialogOnSecondForm = page.GetComponentByID<SilverSubDataFlowButton>("5d203355-27b1-425e-bcbc-96ba47c0b237");
                FrameworkUnitTestAssertion.Assert(subDialogOnSecondForm.IsVisible(), "'Sub Dialog Button On Second Form' is not visible when Initially Visible from flow data value is mapped as true from previous form.");
                FrameworkUnitTestAssertion.Assert(!subDialogOnSecondForm.IsDisabled(), "'Sub Dialog Button On Second Form' is not enabled when Initially Enabled from flow data value is mapped as true from previous form.");
            }, null, false);
        }

        /// <summary>
        /// Checks that fatal and warning validation messages on the sub-dialog button follow the
        /// values in two textboxes, on two forms.
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver)
            {
                // Same flow and component IDs as KeyTriggersTest.
                RunFlowPage page = new RunFlowPage(driver, "df9588c2-b805-11e7-9bfc-902b34cef3f9");

                SilverSubDataFlowButton subDialog = page.GetComponentByID<SilverSubDataFlowButton>("3bca6aa2-b974-45ad-b45e-a22810332c28");
                SilverTextBox input = page.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                SilverTextBox output = page.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                SilverButton submitButton = page.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");
                SilverEventButton eventButton = page.GetComponentByID<SilverEventButton>("2902486f-2ae5-456d-8ef5-7366f42f6385");
                subDialog.WaitUntil(subDialog.IsDisplayed);

                // The event button is clicked before issues are read; afterwards two issues are
                // expected, one for each textbox.
                eventButton.Click();
                // GetAllIssues returns fatal and warning messages together; the checks below
                // separate them only by their text.
                string[] values = subDialog.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(values.Length == 2,
                    $"Validation tooltip on sub dialog button before entering any value in textbox's: Expected - 2, Getting - {values.Length}");
                FrameworkUnitTestAssertion.Assert(values.Contains("Please enter valid text in output text box."),
                    "Fatal validation tooltip is not present on sub dialog button.");
                FrameworkUnitTestAssertion.Assert(values.Contains("Please enter valid text in input text box."), "Warning validation tooltip is not present on sub dialog button.");

                // A valid input with an invalid output should leave only the output-box message.
                input.Text = "decisions";
                output.Text = "abc";
                var values2 = subDialog.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(values2.Length == 1,
                    $"Number of validation tooltip on sub dialog button after entering valid text in input textbox and invalid text in output textbox: Expected - 1, Getting - {values2.Length}");
                FrameworkUnitTestAssertion.Assert(values2.Contains("Please enter valid text in output text box."), "Fatal validation tooltip is not present on sub dialog button after entering invalid text inside output textbox.");
                FrameworkUnitTestAssertion.Assert(values2.Contains("Please enter valid text in input text box.") == false, "Warning validation tooltip is still present on sub dialog button after entering valid text inside input textbox.");

                // Values swapped: the output becomes valid and the input invalid, so only the
                // input-box message should remain.
                output.Text = "decisions";
                input.Text = "abc";
                string[] values3 = subDialog.GetAllIssues();
                FrameworkUnitTestAssertion.Assert(values3.Length == 1,
                    $"Number of validation tooltips on sub dialog button after entering valid text in output textbox and invalid in input textbox: Expected - 0, Getting - {values3.Length}");
                FrameworkUnitTestAssertion.Assert(values3.Contains("Please enter valid text in input text box."), "Warning validation tooltip is not present on sub dialog button after entering invalid text inside input textbox.");
                FrameworkUnitTestAssertion.Assert(values3.Contains("Please enter valid text in output text box.") == false, "Fatal validation tooltip is still present on sub dialog button after entering valid text inside output textbox.");


                // Submitting moves to a second form whose two buttons each carry one kind of
                // validation.
                submitButton.Click();
                page.WaitForFormSubmit();
                SilverSubDataFlowButton subDialogWithFatalValidation = page.GetComponentByID<SilverSubDataFlowButton>("e725a23d-26a2-4fb2-9b69-1b830c4b40ac");
                SilverSubDataFlowButton subDialogWithWarningValidation = page.GetComponentByID<SilverSubDataFlowButton>("8f3e1cbe-c222-4a87-8bcc-ad157ecbf35d");
                SilverTextBox outputOnSecondForm = page.GetComponentByID<SilverTextBox>("f24a9a53-c424-40b2-bff1-9bdfc87331fc");
                SilverTextBox inputOnSecondForm = page.GetComponentByID<SilverTextBox>("0a46c0a3-5ba6-4f98-ad33-de458e54a71b");

                outputOnSecondForm.Text = "abc";
                // An invalid output value should give one fatal validation on the first button.
                string[] values4 = subDialogWithFatalValidation.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(values4.Length == 1,
                    "No fatal validation present on 'SubDialogWithFatalValidation' after entring invalid value inside textbox 1.");

                inputOnSecondForm.Text = "abc";
                // An invalid input value should give one warning validation on the second button.
                string[] values5 = subDialogWithWarningValidation.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(values5.Length == 1,
                    "No warning validation present on 'SubDialogWithWarningValidation' after entring invalid value inside textbox 2.");

                // Valid values in both boxes should clear both lists to zero.
                outputOnSecondForm.Text = "decisions";
                inputOnSecondForm.Text = "dalrovel";
                string[] values6 = subDialogWithFatalValidation.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(values6.Length == 0,
                    "Fatal validation present on 'SubDialogWithFatalValidation' after entring valid value inside textbox 1.");
                string[] values7 = subDialogWithWarningValidation.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(values7.Length == 0,
                    "Warning validation present on 'SubDialogWithWarningValidation' after entring valid value inside textbox 2.");
            }, null, false);
        }

        /// <summary>
        /// Checks computed CSS values of sub-dialog buttons styled in different ways, and that an
        /// overridden background color survives validation.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver)
            {
                // This flow is also used by TabbingTest and TranslationTest.
                RunFlowPage page = new RunFlowPage(driver, "df9588fd-b805-11e7-9bfc-902b34cef3f9");
                SilverSubDataFlowButton customStyleSubDialogButton = page.GetComponentByID<SilverSubDataFlowButton>("c2b91d4c-74a0-403d-88db-22fecd920c76");
                SilverSubDataFlowButton customStyleUsingFormFontSubDialogButton = page.GetComponentByID<SilverSubDataFlowButton>("37a01f23-3641-4d83-b193-a93bd21ce78a");
                SilverSubDataFlowButton customStyleSubDialogButtonUsingCssClass = page.GetComponentByID<SilverSubDataFlowButton>("2f8714f6-d1cd-4692-a388-17be9b8d9722");
                SilverSubDataFlowButton overrideBackgroundColorButton = page.GetComponentByID<SilverSubDataFlowButton>("427e0d39-df37-4862-8406-894bcbd1118e");
                SilverTextBox textboxStringMandotaryAdmin = page.GetComponentByID<SilverTextBox>("280a20f2-61b1-4b69-b224-1525200419ff");
                SilverSubDataFlowButton overrideBackgroundColorOnValidationButton = page.GetComponentByID<SilverSubDataFlowButton>("a4397204-a60b-4f5d-8994-d7af8777439a");

                // Font family is checked with HasFontFamily and not an exact match, since the
                // computed value can be a list of font names.
                FrameworkUnitTestAssertion.Assert((customStyleSubDialogButton.HasFontFamily("Verdana")), "Custom Style Sub Dialog Button : font-family is not applied properly.");
                // AssertButtonStyle compares the browser's computed value, so colors are written
                // as rgba with an alpha of 1 and bold weight as 700.
                customStyleSubDialogButton.AssertButtonStyle("font-Size", "15px", "Custom Style Sub Dialog Button font-size is not applied properly.");
                customStyleSubDialogButton.AssertButtonStyle("color", "rgba(0, 0, 0, 1)", "Custom Style Sub Dialog Button font-color is not applied properly.");
                customStyleSubDialogButton.AssertButtonStyle("font-weight", "700", "Custom Style Sub Dialog Button font-weight is not applied properly.");
                customStyleSubDialogButton.AssertButtonStyle("text-decoration", "underline", "Custom Style Sub Dialog Button text-decoration");
                customStyleSubDialogButton.AssertButtonStyle("font-style", "italic", "Custom Style Sub Dialog Button font-style");
                customStyleSubDialogButton.AssertButtonStyle("background-color", "rgba(209, 237, 255, 1)", "Custom Style Sub Dialog Button background-color  is not applied properly.");

                // Matching the font name in lower case is left to HasFontFamily.
                FrameworkUnitTestAssertion.Assert((customStyleUsingFormFontSubDialogButton.HasFontFamily("times new roman")), "Custom Style Using Form Font On Sub Dialog Button : Inavlid font-family is applied");
                customStyleUsingFormFontSubDialogButton.AssertButtonStyle("font-Size", "14px", "Custom Style Using Form Font On Sub Dialog Button font-size");
                customStyleUsingFormFontSubDialogButton.AssertButtonStyle("color", "rgba(48, 117, 255, 1)", "Custom Style Using Form Font On Sub Dialog Button font-color");
                customStyleUsingFormFontSubDialogButton.AssertButtonStyle("background-color", "rgba(209, 237, 255, 1)", "Custom Style Using Form Font On Sub Dialog Button background-color");
                customStyleUsingFormFontSubDialogButton.AssertButtonStyle("font-weight", "700", "Custom Style Using Form Font On Sub Dialog Button font-weight");
                customStyleUsingFormFontSubDialogButton.AssertButtonStyle("text-decoration", "underline", "Custom Style Using Form Font On Sub Dialog Button text-decoration");
                customStyleUsingFormFontSubDialogButton.AssertButtonStyle("font-style", "italic", "Custom Style Using Form Font On Sub Dialog Button font-style");

                // This button takes its style from a CSS class; the rest of its checks use
                // longhand properties.
                customStyleSubDialogButtonUsingCssClass.AssertButtonStyle("font-Size", "18px", "Custom style using css class Sub Dialog button font-size");
                customStyleSubDialogButtonUsingCssClass.AssertButtonStyle("font-weight", "700", "Custom style using css class Sub Dialog button font-weight");
                customStyleSubDialogButtonUsingCssClass.AssertButtonStyle("text-transform", "uppercase", "Custom style using css class Sub Dialog button text-transform");
                customStyleSubDialogButtonUsingCssClass.AssertButtonStyle("color", "rgba(255, 255, 255, 1)", "Custom style using css class Sub Dialog button font-color");
                customStyleSubDialogButtonUsingCssClass.AssertButtonStyle("background-color", "rgba(42, 164, 235, 1)", "Custom style using css class Sub Dialog button background-color");
                // Only the top edge of the border is checked, by width, style and color as
                // separate longhand properties.
                customStyleSubDialogButtonUsingCssClass.AssertButtonStyle("border-top-width", "1px", "Custom style using css class Sub Dialog button border-width");
                customStyleSubDialogButtonUsingCssClass.AssertButtonStyle("border-top-style", "solid", "Custom style using css class Sub Dialog button border-style");
                customStyleSubDialogButtonUsingCssClass.AssertButtonStyle("border-top-color", "rgba(42, 164, 235, 1)", "Custom style using css class Sub Dialog button border-color");
                // The background color set as an override is expected in place of any styled
                // color.
                overrideBackgroundColorButton.AssertButtonStyle("background-color", "rgba(255, 192, 0, 1)", "Override background color on sub dialog button");

                // The same background is asserted before, during and after validation, so a
                // validation state must not replace the overridden color.
                overrideBackgroundColorOnValidationButton.AssertButtonStyle("background-color", "rgba(199, 162, 227, 1)", "Override background color on sub dialog button before validation");
                // Any text other than admin should raise the message checked below.
                textboxStringMandotaryAdmin.Text = "Sachin";
                FrameworkUnitTestAssertion.Assert(overrideBackgroundColorOnValidationButton.HasValidationWithMessage("Textbox value should be admin"), "Validation message on SubDialogButton is not appear even passing the wrong value in textbox.");
                overrideBackgroundColorOnValidationButton.AssertButtonStyle("background-color", "rgba(199, 162, 227, 1)", " After validation, Override background color is not matching on sub dialog button ");

                textboxStringMandotaryAdmin.Text = "admin";
                // WaitUntilAllValidationsGone returns whether the validation cleared within its
                // wait.
                FrameworkUnitTestAssertion.Assert(overrideBackgroundColorOnValidationButton.WaitUntilAllValidationsGone(), "Validation message on SubDialogButton still appear even passing the valid value in textbox.");
                overrideBackgroundColorOnValidationButton.AssertButtonStyle("background-color", "rgba(199, 162, 227, 1)", "After validation gone, Override background color on sub dialog button is not matching");

            }, null, false);
        }

        /// <summary>
        /// Checks tab order across sub-dialog buttons and a plain button, and the border shown on a
        /// focused sub-dialog button.
        /// </summary>
        [Test]
        public void TabbingTest()
        {
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver)
            {
                RunFlowPage page = new RunFlowPage(driver, "df9588fd-b805-11e7-9bfc-902b34cef3f9");

                SilverSubDataFlowButton customStyleSubDialogButton = page.GetComponentByID<SilverSubDataFlowButton>("c2b91d4c-74a0-403d-88db-22fecd920c76");
                SilverSubDataFlowButton customStyleUsingFormFontSubDialogButton = page.GetComponentByID<SilverSubDataFlowButton>("37a01f23-3641-4d83-b193-a93bd21ce78a");
                SilverSubDataFlowButton customStyleSubDialogButtonUsingCssClass = page.GetComponentByID<SilverSubDataFlowButton>("2f8714f6-d1cd-4692-a388-17be9b8d9722");
                SilverButton dummySilverButton = page.GetComponentByID<SilverButton>("4158dd74-5c93-4741-92f3-ab9f14892706");
            
                // Waits for the first button to be displayed before setting focus.
                customStyleSubDialogButton.WaitUntil(customStyleSubDialogButton.IsDisplayed);
            
                //set handle on first control
                customStyleSubDialogButton.SetFocus();
                // Confirms focus took before the focus style is read, since the checks below
                // depend on it.
                FrameworkUnitTestAssertion.Assert(customStyleSubDialogButton.IsActive(), "'Custom Style Sub Dialog Buttons Button' is not focused after setting focus on it.");
                //check first control for focus style
                customStyleSubDialogButton.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)", "'Custom Style Sub Dialog Button' border-color after setting focus on it.");
                customStyleSubDialogButton.AssertButtonStyle("border-top-style", "solid", "'Custom Style Sub Dialog Button' border-style after setting focus on it.");
                customStyleSubDialogButton.AssertButtonStyle("border-top-width", "1px", "'Custom Style Sub Dialog Button' border-width after setting focus on it.");

                //tab out to second control
                customStyleSubDialogButton.SendKey(Keys.Tab);
                FrameworkUnitTestAssertion.Assert(dummySilverButton.IsActive(), "Button is not focus after taabing out from 'Custom Style Sub Dialog Button.'");
                dummySilverButton.SendKey(Keys.Tab);
                FrameworkUnitTestAssertion.Assert(customStyleUsingFormFontSubDialogButton.IsActive(), "'Custom Style Using Form Font Sub Dialog Button' is not focus after taabing out from button.");
                //check second control for focus style
                customStyleUsingFormFontSubDialogButton.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)", "'Custom Style Using Form Font Sub Dialog Button' border-color after setting focus on it.");
                customStyleUsingFormFontSubDialogButton.AssertButtonStyle("border-top-style", "solid", "'Custom Style Using Form Font Sub Dialog Button' border-style after setting focus on it.");
                customStyleUsingFormFontSubDialogButton.AssertButtonStyle("border-top-width", "1px", "'Custom Style Using Form Font Sub Dialog Button' border-width after setting focus on it.");

            }, null, false);
        }

        /// <summary>
        /// Checks that a textbox, a checkbox list and a grid are mapped into a sub-dialog and that
        /// edited values are mapped back to the main form.
        /// </summary>
        [Test]
        public void InputsAndOutputsTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The account text and four fruit names are the inputs; both variables are
                // reassigned later to hold the output values.
                var accountID = "administrator";
                var stringArr = new[] { "Apple", "Banana", "Pineapple", "Papaya" };

                RunFlowPage page = new RunFlowPage(driver, "f4aa4cd9-b8c9-11e7-9bfc-902b34cef3f9");
                SilverSubDataFlowButton subDialog = page.GetComponentByID<SilverSubDataFlowButton>("5153142c-c2cc-4771-a8ad-004031c6bca0");
                SilverTextBox accountTextBox = page.GetComponentByID<SilverTextBox>("37bf576c-dabe-4cc4-b09d-9c93336d27fa");
                SilverTextBox mainTextBox = page.GetComponentByID<SilverTextBox>("49754ebf-2fa2-4446-acba-022d48cbe59c");
                SilverCheckBoxList mainCheckBoxList = page.GetComponentByID<SilverCheckBoxList>("c9d4ab7f-e8dc-4866-b8d4-793380bbf2bb");
                SilverCheckBoxList resultCheckinBoxList = page.GetComponentByID<SilverCheckBoxList>("730a6ce6-dfb1-4d07-b0d8-96bcc349106b");
                SilverDynamicDataGrid dataGetTable = page.GetComponentByID<SilverDynamicDataGrid>("946dbe46-c672-477c-be3f-2009530e4006");
                SilverDynamicDataGrid resultTable = page.GetComponentByID<SilverDynamicDataGrid>("8c7fe07c-ab93-4a28-9539-45840cd1cb7a");

                // Inputs are set on the main form before the click so they are carried into the
                // sub-dialog.
                accountTextBox.Text = accountID;
                mainCheckBoxList.Selected = stringArr;

                subDialog.Click();
                page.WaitForFormSubmit();

                // These controls belong to the sub-dialog and are found after it opens.
                SilverTextBox resultTextbox = page.GetComponentByID<SilverTextBox>("736e7b06-fd5e-4d5c-9bc8-399118aacb52");
                SilverCheckBoxList resultCheckboxlist = page.GetComponentByID<SilverCheckBoxList>("2afe4ab5-2407-4078-8a82-657a010a8f49");
                SilverDynamicDataGrid resultDataTable = page.GetComponentByID<SilverDynamicDataGrid>("c216d420-fca1-4697-bae2-f23a13fbcf86");
                SilverButton setButton = page.GetComponentByID<SilverButton>("a7df3686-16ae-4e0d-adc4-b59244f2b9c7");
                SilverButton cancelButton = page.GetComponentByID<SilverButton>("5f11451c-87d6-48d9-99de-9aa5b9bdb6a0");

                // The textbox in the sub-dialog must show the account text sent in, within two
                // seconds.
                resultTextbox.AssertUntilTextMatch(accountID, "Textbox on 'Inputs And Outputs Data Form' does not mapped correctly.", TimeSpan.FromSeconds(2));

                //checklist
                var checkboxListPass = resultCheckboxlist.HasCheckBoxes(stringArr);
                FrameworkUnitTestAssertion.Assert(resultCheckboxlist.AllCheckBoxes.Length == stringArr.Length, $"Checkbox List on 'Inputs And Outputs Data Form'. Expected number of checkboxes - {stringArr.Length} and getting - {resultCheckboxlist.AllCheckBoxes.Length}");
                FrameworkUnitTestAssertion.Assert(checkboxListPass == true, "Checkbox List on 'Inputs And Outputs Data Form' : Expected - '" + string.Join(",", stringArr) + "' and Getting - " + string.Join(",", resultCheckboxlist.AllCheckBoxes));

                //datagrid

                var gridCells1 = string.Join(",", dataGetTable.GetCellValuesFromAllrowsByColumnName("Name"));
                var gridCells2 = string.Join(",", resultDataTable.GetCellValuesFromAllrowsByColumnName("Name"));
                var cellsPass = gridCells1.Equals(gridCells2);
                // The source grid is expected to hold three rows, and the sub-dialog grid must
                // have the same three.
                FrameworkUnitTestAssertion.Assert(resultDataTable.TotalRowCount() == 3, $"Data Grid 'Inputs And Outputs Data Form' : Expected number of rows - 3 and getting - {resultDataTable.TotalRowCount()}");
                FrameworkUnitTestAssertion.Assert(cellsPass == true, "Output Data Grid 'Inputs And Outputs Data Form' : Expected 'Name' column values - " + gridCells1 + " and getting - " + gridCells2);

                //Output data.
                accountID = "admin";
                resultTextbox.Text = accountID;
                stringArr = new[] { "Banana", "Pineapple" };
                resultCheckboxlist.Selected = stringArr;
                // The set button closes the sub-dialog and maps its values back to the main form.
                setButton.Click();

                page.WaitForFormSubmit();

                // The main-form textbox must now show the changed account text.
                mainTextBox.AssertUntilTextMatch(accountID, "Output Textbox value on main form does not mapped correctly.", TimeSpan.FromSeconds(2));

                //checklist
                checkboxListPass = resultCheckinBoxList.HasCheckBoxes(stringArr);
                FrameworkUnitTestAssertion.Assert(resultCheckinBoxList.AllCheckBoxes.Length == stringArr.Length, $"Output Checkbox List on main form. Expected number of checkboxes - {stringArr.Length} and getting - {resultCheckinBoxList.AllCheckBoxes.Length}");
                FrameworkUnitTestAssertion.Assert(checkboxListPass == true, "Checkbox List on on main form : Expected - '" + string.Join(",", stringArr) + "' and Getting - " + string.Join(",", resultCheckinBoxList.AllCheckBoxes));

                //datagrid
                gridCells1 = string.Join(",", dataGetTable.GetCellValuesFromAllrowsByColumnName("Name"));
                gridCells2 = string.Join(",", resultTable.GetCellValuesFromAllrowsByColumnName("Name"));
                cellsPass = gridCells1.Equals(gridCells2);
                FrameworkUnitTestAssertion.Assert(resultTable.TotalRowCount() == 3, $"Output Data Grid on main form : Expected number of rows - 3 and getting - {resultTable.TotalRowCount()}");
                FrameworkUnitTestAssertion.Assert(cellsPass == true, "Output Data Grid on main form : Expected 'Name' column values - " + gridCells1 + " and getting - " + gridCells2);


            }, null, false);
        }
    
        /// <summary>
        /// Checks that a sub-dialog set to run at startup opens without a click and returns its
        /// selection to the form.
        /// </summary>
        [Test]
        public void RunAtStartUpTest()
        {
            WebTestRunner.RunTest(delegate(RemoteWebDriver driver)
            {
                // No button is clicked: the radio list exists only because the sub-dialog opened
                // when the flow started.
                RunFlowPage page = new RunFlowPage(driver, "0271e487-d992-11e7-9bfd-902b34cef3f9");
                SilverTextBox textboxStartUp = page.GetComponentByID<SilverTextBox>
                    ("7300b82a-2cb9-4dd7-83f8-d9fa3a627654");
                SilverSubDataFlowButton subDialogWithRunAtStartUpButton =
                    page.GetComponentByID<SilverSubDataFlowButton>
                    ("8c6f7c7d-af09-430e-97e5-d7f96070b61b");
                SilverButton dummyButton = page.GetComponentByID<SilverButton>("43246a8a-cbcf-48fc-99f3-799525145fe1");
                // The submit button, cancel button and radio list use the same component IDs as
                // the sub-dialog in BasicTest.
                SilverButton btnSubmitDataRunAtStartUp = page.GetComponentByID<SilverButton>("e4742105-bbd3-43fd-b7bf-be5d3c9f2140");
                SilverButton cancelBtnSubmitDataRunAtStartUp = page.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");
                SilverRadioButtonList radioAccountSelectionDataRunAtStartUp = page.GetComponentByID<SilverRadioButtonList>("54a9e61b-7fe0-4f39-afcf-76417dc44aef");
                // Waits for the radio list to be visible, since the sub-dialog opens as the page
                // loads.
                radioAccountSelectionDataRunAtStartUp.WaitUntil(radioAccountSelectionDataRunAtStartUp.IsVisible);
                string accountSelected = "ADMINISTRATOR ACCOUNT";
                radioAccountSelectionDataRunAtStartUp.SelectedItem = accountSelected;
                btnSubmitDataRunAtStartUp.Click();
                page.WaitForFormSubmit();
                // The selected account must appear in the form's textbox within two seconds.
                textboxStartUp.AssertUntilTextMatch(accountSelected, "Textbox on basic form: account id does not matched with selected account id.", TimeSpan.FromSeconds(2));
            }, null, false);
        }

        /// <summary>
        /// Checks that one sub-dialog button shows a translated label and that another keeps its
        /// own text.
        /// </summary>
        [Test]
        public void TranslationTest() {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver) {
                // Unlike the other tests, RunFlowPage gets two more arguments, the first naming an
                // account; the flow is the one used by DisplayAttributeTest.
                RunFlowPage page = new RunFlowPage(driver, "df9588fd-b805-11e7-9bfc-902b34cef3f9",
                    "TRANSLATION ACCOUNT", "decisions");

                SilverSubDataFlowButton subDialogWithRunAtStartUpButton = page.GetComponentByID<SilverSubDataFlowButton>("51b45495-2ff2-4ad6-bd11-258558caa162");
                SilverSubDataFlowButton subDialogWithRunAtStartUpButtonNoTrans = page.GetComponentByID<SilverSubDataFlowButton>("5e64e94c-bf4e-4629-ab24-c098f9deb370");

                // This button is expected to show the translated label given here instead of its
                // own text.
                subDialogWithRunAtStartUpButton.AssertUntilTextMatch("knopka", "Fail: Control 'SilverSubDataFlowButton' is expected to have translated text");
                // This button is expected to keep the label Button unchanged.
                subDialogWithRunAtStartUpButtonNoTrans.AssertUntilTextMatch("Button", "Fail: Control 'SilverSubDataFlowButton' is not expected to have translated text");
            }, null, false);
        }
    }
}
