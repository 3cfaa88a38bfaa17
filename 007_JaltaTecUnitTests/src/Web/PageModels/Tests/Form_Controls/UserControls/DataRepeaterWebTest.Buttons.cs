using System;
using System.Linq;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.UserControls
{
    public partial class DataRepeaterWebTest : BaseUnitTest
    {
        #region ActionButton Tests

        #region Data Repeater Home Click-Button Tests

        /// <summary>
        /// Test case to check whether Add/ remove button works with Form Rules are on.
        /// </summary>
        [Test]
        public void DataRepeaterButtonTestWhenFormRulesAreOnUsed()
        {
            // Every step uses the 60-second wait, because rules and data flows update the page
            // asynchronously after each action.
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage dataPage = new RunFlowPage(driver, "f15c390d-2ffc-11e7-9bf1-902b34b3f4ae");

                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string dataRepeaterAddButtonSelector = "#d35f42b8-8145-48ca-975f-84028619ac95 .SilverButtonStyle:visible";
                string dataRepeaterRemoveBtnSelector = "#a6ce3388-e72a-4bfb-8f69-994d768f26ed .SilverButtonStyle:visible";
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater']:visible", "Unable to find data repeater control on the form");
                WebElementHelper.FindElementAndClickOnIt(wait, driver, dataRepeaterAddButtonSelector + " input:visible", "Unable to find Data Repeater Add Button on the form");
                // Two item holders are expected because this form starts with one row, so one Add
                // click brings the count to 2. The selector below uses :eq(1) to reach the new
                // row.
                WebElementHelper.CheckLengthOfTheElement(wait, "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id*='datarepeater'] [id*='repeaterItemHolder']", 2, "Repeater item holder is not added on the data repeater after clicking on Data Repeater Add Button when form rules are present on data repeater form.");

                //Css selectors for elements present within item holder
                string dataRepeaterCompanyLblSelector = "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [id*='repeaterItemHolder']:eq(1) .silverLabel:first";
                string dataRepeaterDesignationLblSelector = "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [id*='repeaterItemHolder']:eq(1) [data-component-name='SilverLabel']:eq(1):visible";
                string dataRepeaterFirstTxtBoxSelector = "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [id*='repeaterItemHolder']:eq(1) .silvertextbox:first input.valueHolder:visible";
                string dataRepeaterSecondTxtBoxSelector = "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [id*='repeaterItemHolder']:eq(1) [data-component-name='SilverTextBox']:eq(1)";
                string dataRepeaterThirdTxtBoxSelector = "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [id*='repeaterItemHolder']:eq(1) [data-component-name='SilverTextBox']:eq(2)";

                //Test Case 1: Check Data flows on the Data Repeater Control
                WebElementHelper.FindElementAndClickOnIt(wait, driver, dataRepeaterFirstTxtBoxSelector, "Unable to find first text box on the second item holder/new added repeater which trigger data flow.");
                // The click alone is not relied on to focus the new row, so focus is also set
                // through jQuery in the page; the data flow that fills the label fires from the
                // focused textbox of the second item holder, index 1.
                driver.ExecuteScript("$(\"[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [id*='repeaterItemHolder']:eq(1) .silvertextbox input.valueHolder\").focus()");
                WebElementHelper.FindElementAndProvideInput(wait, dataRepeaterFirstTxtBoxSelector, "Unable to find first text box on the second item holder/new added repeater which trigger data flow", "admin");
                CheckValueOnTheControl(wait, driver, dataRepeaterCompanyLblSelector, "Unable to find first label on the second item holder/new added repeater which shows textbox value using data flow", "(\"" + dataRepeaterCompanyLblSelector + "\").text()", "admin", "Data flow not working correctly on new added repeater, label value does not get updated as per the textbox value."
                                                                                                                                                                                                                + "Label value -");

                //Test Case 2: Check Form rules on the repeater
                WebElementHelper.CheckLengthOfTheElement(wait, dataRepeaterSecondTxtBoxSelector + " .ControlOverlay", 0, "Second Textbox on data repeater is expected to get enabled but it is disabled when first textbox has valid input on it on the new added repeater.");

                // The element is fetched again here rather than reused, so the Backspace goes to
                // the textbox in the new row whose value was just set.
                IWebElement element = WebDriverExtender.GetElementByCssSelector(wait, dataRepeaterFirstTxtBoxSelector, false);
                // A single Backspace turns the valid "admin" entry into "admi", which the form
                // rule treats as invalid. That should put one overlay back on the second textbox
                // and disable it.
                element.SendKeys(Keys.Backspace);
                WebElementHelper.CheckLengthOfTheElement(wait, dataRepeaterSecondTxtBoxSelector + " .ControlOverlay", 1, "Second Textbox on data repeater is expected to get disabled but it is enabled when first textbox has invalid input on it on the new added repeater.");

                //Test Case 3: Check Validation Rule on the Text box of the Item holder Data Repeater.
                WebElementHelper.FindElementAndClickOnIt(wait, driver, dataRepeaterThirdTxtBoxSelector, "Unable to find third text box on the new added repeater which trigger validation rule");
                // Focus is set through script before typing, so the validation rule runs against
                // the focused textbox in the new row.
                driver.ExecuteScript("$(\"" + dataRepeaterThirdTxtBoxSelector + "\").focus()");
                WebElementHelper.FindElementAndProvideInput(wait, dataRepeaterThirdTxtBoxSelector + " input.valueHolder:visible", "Unable to find third textbox on the new added repeater/item holder on which validation rule is applied", "Abs");
                // "Abs" is the invalid value and "Admin" the valid one. The check passes when
                // exactly one visible .vi-bl-error appears, then none after the value is
                // corrected.
                WebElementHelper.CheckLengthOfTheElement(wait, dataRepeaterThirdTxtBoxSelector + " .vi-bl-error:visible", 1,
                    "Validation is not displayed by on the third text box on the new added repeater/item holder for invalid input on which validation rule is applied");
                WebElementHelper.FindElementAndProvideInput(wait, dataRepeaterThirdTxtBoxSelector + " input.valueHolder:visible", "Unable to find third textbox on the new added repeater/item holder on which validation rule is applied", "Admin");
                WebElementHelper.CheckLengthOfTheElement(wait, dataRepeaterThirdTxtBoxSelector + " .vi-bl-error:visible", 0, "Validation is still visible on the thrid text box on the new added repeater/item holder even after providing correct value on it");

                //Test Case 4: Check remove button
                WebElementHelper.FindElementAndClickOnIt(wait, driver, "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [id*='repeaterItemHolder']:eq(0) .silvertextbox:first input.valueHolder:visible", "Unable to find first textbox on the first item holder on data repeater");
                // The Remove button acts on the row that has focus, so focus is put on the first
                // item holder, index 0, before Remove is clicked.
                driver.ExecuteScript("$(\"[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [id*='repeaterItemHolder']:eq(0) .silvertextbox:first input.valueHolder:visible\").focus()");
                WebElementHelper.FindElementAndClickOnIt(wait, driver, dataRepeaterRemoveBtnSelector + " input:visible", "Unable to find the Data Repeater Remove button.");
                // Removal is judged by the value "DESIGNER ACCOUNT" leaving the control's
                // textboxes. This assumes that value lives only in the first row, which is the one
                // being removed.
                WebElementHelper.CheckLengthOfTheElement(wait, "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] .silvertextbox input[value='DESIGNER ACCOUNT']", 0, "Repeater item holder is not removed after clicking on Data Repeater Remove Button when form rules are present on the data repeater form");
            }); 
        }



        /// <summary>
        /// Test case to trigger the Data Repeater Form Events.
        /// </summary>
        public void EventButtonOnDataRepeaterFormTest()
        {
            WebTestRunner.RunTest(driver =>
            {

                RunFlowPage dataPage = new RunFlowPage(driver, "f15c390d-2ffc-11e7-9bf1-902b34b3f4ae");
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater']:visible", "Unable to find data repeater control on the form");
                // :eq(3) counts SilverTextBox components across the whole repeater, not inside one
                // row. Changing the row layout will move which textbox this selector picks.
                string firstRowDesignationTxtBox = "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [data-component-name='SilverTextBox']:eq(3)";

                //Test Case: Check that textbox is empty before the data flow is triggered.
                CheckValueOnTheControl(wait, driver, firstRowDesignationTxtBox, "Unable to find textbox on data repeater form on which data flow and validation rule is applied", "(\"" + firstRowDesignationTxtBox + " input\").val()", "",
                    "Textbox shows value even when data flow is not trigged");
                //Test Case-1: Test to trigger validation when event button is triggered/click on data repeater form.
                WebElementHelper.FindElementAndClickOnIt(wait, driver, "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] [data-component-name='SilverEventButton'] .buttonControl:visible", "Unable to find Event Button on the data repeater form");
                // A single click is expected to do two things: the data flow fills "DESIGNER
                // ACCOUNT", and the validation rule marks that value invalid, so one error marker
                // is expected.
                CheckValueOnTheControl(wait, driver, firstRowDesignationTxtBox, "Unable to find textbox on data repeater form on which data flow and validation rule is applied", "(\"" + firstRowDesignationTxtBox + " input\").val()", "DESIGNER ACCOUNT", "Textbox value not match.Event Button on repeater form does not trigger the data flow on the data repeater form");
                WebElementHelper.CheckLengthOfTheElement(wait, firstRowDesignationTxtBox + " .vi-bl-error", 1, "Validation is not shown on the textbox. Event Button on repeater form does not trigger the validation rule");

                //Test Case-2: Test to remove validation when invalid input is changed to valid in textbox in data repeater
                WebElementHelper.FindElementAndProvideInput(wait, firstRowDesignationTxtBox + " input", "Unable to find textbox on data repeater form on which data flow and validation rule is applied", "admin");
                // focusout is triggered in script because validation is re-run when focus leaves
                // the textbox. Typing alone may leave the error showing.
                driver.ExecuteScript("$(\"" + firstRowDesignationTxtBox + " input\").focusout()");
                WebElementHelper.CheckLengthOfTheElement(wait, firstRowDesignationTxtBox + " .vi-bl-error", 0, "Validation is stil shown on the textbox even after providing correct value on it");
            });
        }

        /// <summary>
        /// Test data flows on new added rows.
        /// 1. Add new row click by clicking on add Row button.
        /// 2. Test that new added item gets the dataflows on it. i.e. data gets refresh on that first time on new added row.
        /// 3. Data flow set focus on the new added row by clicking first textbox on the new added row.
        /// also Validate that text box gets focus and error is not display on browser element.
        /// 4. Set data on each rows with the help of event button and triggering the data flow with event button.
        /// </summary>
        [Test]
        public void CheckDataRepeaterRowGetsValueViaDataFlow()
        {
            WebTestRunner.RunTest(driver =>
            {

                RunFlowPage dataPage = new RunFlowPage(driver, "bf48d080-477e-11e7-9bf5-902b34b3f4ae");

                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='bb155035-ea63-4d4e-b600-bddd3b512d7f'] [id^='datarepeater']", "Unable to find data repeater control on the form");

                //click on the Data Repeater Add button
                WebElementHelper.FindElementAndClickOnIt(wait, driver, "#88a0be30-e171-4cb0-9cda-6752d9730d88 .dataRepeaterAddButton:visible", "Unable to find the Data Repeater Add button.");
                // The count uses :visible, and after the first Add click exactly one holder is
                // expected. Unlike the other forms, this one starts with no visible row.
                WebElementHelper.CheckLengthOfTheElement(wait, "[data-component-id='bb155035-ea63-4d4e-b600-bddd3b512d7f'] [id*='datarepeater'] [id*='repeaterItemHolder']:visible", 1, "Repeater item holder is not added on the data repeater after clicking on Data Repeater Add Button.");

                // check the watermark of the datepicker inside the added row
                IWebElement datePicker = driver.FindElement(By.ClassName("silver-datepicker"));
                FrameworkUnitTestAssertion.AssertNotNull(datePicker, "Fail: Datepicker is not visible after adding the row.");
                string watermark = WebElementExtender.FindElementSafe(datePicker, By.ClassName("datepicker-input")).GetAttribute("placeholder");
                // The placeholder text is compared exactly, angle brackets included, so a format
                // change or a different culture will fail this check.
                FrameworkUnitTestAssertion.Assert(watermark == "<M/d/yyyy>", "Fail: Watermark for datepicker inside data repeater does not matched. Expected '<M/d/yyyy>' and actual is '" + watermark + "'");

                //add second row on data repeater
                WebElementHelper.FindElementAndClickOnIt(wait, driver, "#88a0be30-e171-4cb0-9cda-6752d9730d88 .dataRepeaterAddButton:visible", "Unable to find the Data Repeater Add button.");
                WebElementHelper.CheckLengthOfTheElement(wait, "[data-component-id='bb155035-ea63-4d4e-b600-bddd3b512d7f'] [id*='datarepeater'] [id*='repeaterItemHolder']:visible", 2, "Repeater item holder is not added on the data repeater after clicking on Data Repeater Add Button for the second time.");

                // select second row on data repeater.
                WebElementHelper.FindElementAndClickOnIt(wait, driver, "[data-component-id='bb155035-ea63-4d4e-b600-bddd3b512d7f'] [id*='datarepeater'] [id*='repeaterItemHolder']:eq(1):visible", "Unable to find second row on the data repeater form");
                ExceptionHolder exceptionHolder2 = new ExceptionHolder();
                // :eq(1) is the line indicator of the second row, the one just clicked. A selected
                // row is expected to show the colour rgb(255, 0, 0).
                IWebElement lineIndicatorEle = WebDriverExtender.GetElementByCssSelector(wait, "[data-component-id='bb155035-ea63-4d4e-b600-bddd3b512d7f'] [id^='datarepeater'] [id^='lineindicator']:eq(1)", false);
                string actualColor = lineIndicatorEle.GetCssValue("background-color");
                // The colour comparison is done through the helper, because browsers may report
                // background-color in a different form, such as rgba.
                bool isColorMatched = WebElementHelper.AssertColorOfElement(actualColor, "rgb(255, 0, 0)");
                // The assertion runs inside ExceptionHolder.Execute, so its outcome is handled by
                // ExceptionHolder instead of being thrown straight out at this point.
                exceptionHolder2.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(isColorMatched, string.Format(
                        "Fail : Line does not get focused when clicked on surface. Color of visual indicator does not match. Expected : {0} and Getting is {1}'",
                        "rgb(255, 0, 0)", actualColor))
                );


                //Focus on second row on data repeater and test text boxes present on second row. Test that no javascript error is displayed on the browser.
                WebElementHelper.FindElementAndClickOnIt(wait, driver, "[data-component-id='bb155035-ea63-4d4e-b600-bddd3b512d7f'] [id*='repeaterItemHolder']:eq(1) [data-component-name='SilverTextBox']:first .valueHolder:visible", "Unable to find first name textbox on the data repeater second row"); 
                driver.ExecuteScript("$(\"[data-component-id='bb155035-ea63-4d4e-b600-bddd3b512d7f'] [id*='repeaterItemHolder']:eq(1) [data-component-name='SilverTextBox']:first .valueHolder\").focus()");
                // A short 2-second wait is used because the check expects no error dialog. A
                // 60-second wait would make every passing run slow.
                var ew = new WebDriverWait(driver, TimeSpan.FromSeconds(2));
                // The last argument, false, appears to make a missing element come back as null
                // instead of failing, which is what the null assertion below depends on.
                IWebElement errBox = WebDriverExtender.GetElementByCssSelector(ew, ".message-dialog", false);
                FrameworkUnitTestAssertion.AssertIsNull(errBox, "Fail : Error is displayed after focusing on the textbox present on the new added repeater.");

                //Trigger data flow using event button and validate whether the data is set on row which are selected when the data flow is triggered
                // This control sets the next row of the first row on second row (indexing here starts from 0).
                WebElementHelper.FindElementAndClickOnIt(wait, driver, "#39cf0081-1b13-4568-beab-f07cc8e56dab .buttonControl:visible", "Unable to find the Event Button on the form.");
                string secondRowFirstTxtBox = "[data-component-id='bb155035-ea63-4d4e-b600-bddd3b512d7f'] [id*='repeaterItemHolder']:eq(1) [data-component-name='SilverTextBox']:first .valueHolder";
                CheckValueOnTheControl(wait, driver, secondRowFirstTxtBox, "Unable to find first textbox on second repeater", "(\"" + secondRowFirstTxtBox + "\").val()", 
                    "Sheldon", "Selected row on repeater does not get value from the data flow");

                // This control set the value in in all rows (indexing here starts from 0).
                WebElementHelper.FindElementAndClickOnIt(wait, driver, "#687ebe36-849a-48a0-adfc-e7e8000f50b1 .buttonControl:visible", "Unable to find the Event Button on the form which triggers 'Set data on each row' data flow.");

                // Assert value on textbox present on first row and second row of the data repeater.
                WebElementHelper.CheckValueOnElement(driver, "$(\"[data-component-id='bb155035-ea63-4d4e-b600-bddd3b512d7f'] [id*='repeaterItemHolder']:eq(0) .silvertextbox:first .valueHolder\").val()",
                    "Dave", "Textbox on first row does not get updated when clicked on Event button which triggers 'Set data on each row' data flow", 4);
                // Both rows must read "Dave", which shows that the flow wrote every row and not
                // only the selected one.
                WebElementHelper.CheckValueOnElement(driver, "$(\"[data-component-id='bb155035-ea63-4d4e-b600-bddd3b512d7f'] [id*='repeaterItemHolder']:eq(1) .silvertextbox:first .valueHolder\").val()",
                    "Dave", "Data Flow not updating all rows on Data Repeater", 4);
                exceptionHolder2.Assert();
            });
        }
        #endregion

        #region Click control with Form Rules

        /// <summary>
        /// Test to check rules on data repeater buttons.
        /// </summary>
        [Test]
        public void DataRepeaterButtonsBehaviorTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage dataPage = new RunFlowPage(driver, "fe78cc86-d961-11e6-9bdf-902b34b3f4ae");

                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Enter data in the textbox present inside the Item holder
                WebElementHelper.FindElementAndProvideInput(wait, "#a11569be-a525-486a-8bea-42750fa01db4 .silvertextbox input:visible", 
                    "Unable to find the textbox which triggers the hide/show and enable/disable data repeaters", "admin");

                //Test Case 1 - Test whether on valid input in textbox, Data Repeater Add Button gets visible and enable.
                WebElementHelper.AssertIfElementIsPresent(driver, "#3cdd980e-0ee5-429e-ba23-5d6a362a80aa .SilverButtonStyle:visible",
                    "Data Repeater Add Button is expected to get visible after providing valid input on the text box but it is still hidden");
                // The Add button's visibility is checked under one id and its overlay under
                // another id. The overlay id belongs to the button's wrapper on the same form.
                WebElementHelper.CheckLengthOfTheElement(wait, "#4e142824-a7c1-41c9-b969-9056ebc2aa0b .ControlOverlay:visible", 0,
                    "Data Repeater Add Button is expected to get enabled after providing valid input on the text box but it is still disabled");

                //Test Case 2 - Test whether on valid input in textbox, Data Repeater Remove Button gets visible and enable. (Enable - Show)
                WebElementHelper.AssertIfElementIsPresent(driver, "#cec377a9-5625-4710-9384-17345adf388b .SilverButtonStyle:visible", "Data Repeater Remove Button is expected to get visible after providing valid input on the text box but it is still hidden");
                WebElementHelper.CheckLengthOfTheElement(wait, "#f88c9767-b1bb-460c-8c3a-88af8f2e54db .ControlOverlay:visible", 0, "Data Repeater Remove Button is expected to get enabled after providing valid input on the text box but it is still disabled");

                // Remove the data from first textbox of item holder
                driver.Keyboard.SendKeys(Keys.Backspace);

                //Test Case 3 - Test whether on invalid input in textbox, Data Repeater Add Button gets hidden and disable.
                WebElementHelper.CheckLengthOfTheElement(wait, "#3cdd980e-0ee5-429e-ba23-5d6a362a80aa .SilverButtonStyle:visible", 0,
                    "Data Repeater Add Button is expected to get hidden after performing backspace on text box but it is still visible");
                // One overlay means disabled. The rule hides and disables the buttons at the same
                // moment, so both are checked after the one keystroke.
                WebElementHelper.CheckLengthOfTheElement(wait, "#4e142824-a7c1-41c9-b969-9056ebc2aa0b .ControlOverlay:visible", 1,
                    "Data Repeater Add Button is expected to get disabled performing backspace on the text box but it is still enabled");

                //Test Case 4 - Test whether on invalid input in textbox, Data Repeater Remove Button gets hidden and disable.
                WebElementHelper.CheckLengthOfTheElement(wait, "#cec377a9-5625-4710-9384-17345adf388b .SilverButtonStyle:visible", 0,
                    "Data Repeater Remove Button is expected to get hidden after performing backspace on text box but it is still visible");
                WebElementHelper.CheckLengthOfTheElement(wait, "#f88c9767-b1bb-460c-8c3a-88af8f2e54db .ControlOverlay:visible", 1,
                    "Data Repeater Remove Button is expected to get disabled performing backspace on the text box but it is still enabled");
            });
        }

        #endregion

        /// <summary>
        /// Test whether 'Height' and 'Width' is changed as per the given value in Sequence.
        /// </summary>
        [Test]
        public void DataRepeaterButtonSizeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage dataPage = new RunFlowPage(driver, "fe78cc86-d961-11e6-9bdf-902b34b3f4ae");

                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Test for Data Repeater Add Button
                WebElementHelper.AssertIfElementIsPresent(driver, "#bc080b21-a65c-4988-98b5-5eb24d3a34de:visible", "Unable to find Data Repeater Add Button on the form");
                // check data repeater home height of button
                CheckSize(wait, "#bc080b21-a65c-4988-98b5-5eb24d3a34de", "height", "30px", "Height of the Data Repeater Add Button does not match with the given value");

                // check data repeater home width of button
                CheckSize(wait, "#bc080b21-a65c-4988-98b5-5eb24d3a34de", "width", "150px", "Width of the Data Repeater Add Button does not match with the given value");


                // Tests for Data Repeater Remove Button
                WebElementHelper.AssertIfElementIsPresent(driver, "#7eccfdfc-4638-40c8-9923-587d34cfdd84:visible", "Unable to find Data Repeater Remove Button on the form");
                // check data repeater height of button
                CheckSize(wait, "#7eccfdfc-4638-40c8-9923-587d34cfdd84", "height", "30px", "Height of the Data Repeater Remove Button does not match with the given value");

                // check data repeater width of button
                CheckSize(wait, "#7eccfdfc-4638-40c8-9923-587d34cfdd84", "width", "150px", "Width of the Data Repeater Remove Button does not match with the given value");
            });
        }

        #region Path Rules

        #region Visibility/Enable-Disable Controls using path rules
        
        /// <summary>
        /// Test that Data Repeater Add Button Functionality gets enabled when rule on it is true
        /// </summary>
        [Test]
        public void DataRepeaterAddButtonFunctionalityTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage dataPage = new RunFlowPage(driver, "fe78cc86-d961-11e6-9bdf-902b34b3f4ae");

                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Enter data in the textbox present inside the Item holder
                WebElementHelper.FindElementAndProvideInput(wait, "#a11569be-a525-486a-8bea-42750fa01db4 .silvertextbox input:visible", 
                    "Unable to find the textbox which triggers the hide/show and enable/disable data repeaters", "admin");


                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='36ea075b-7ae8-405a-929d-e1e205813498']:visible", "Unable to find first data repeater on the form");

                // click first Data Repeater Add Button.
                WebElementHelper.FindElementAndClickOnIt(wait, driver, "#bc080b21-a65c-4988-98b5-5eb24d3a34de .SilverButtonStyle input:visible", "Unable to find the first Data Repeater Add button.");
                // The first repeater already starts with rows, so three holders after one Add
                // click shows that exactly one row was added.
                WebElementHelper.CheckLengthOfTheElement(wait, "[data-component-id='36ea075b-7ae8-405a-929d-e1e205813498'] [id*='datarepeater'] [id*='repeaterItemHolder']", 3, "Repeater item holder is not added on the first data repeater after clicking on Data Repeater Add Button.");

                // The last repeater starts disabled. After valid input in the textbox, an overlay
                // count of 0 shows the path rule has enabled it.
                WebElementHelper.CheckLengthOfTheElement(wait, "[data-component-id='65e65124-9e65-4f1a-bf1f-ad5ce04e7ae4'] .ControlOverlay:visible", 0,
                    "Last Data Repeater is expected to get enabled after providing valid input on the text box but it is still disabled");
                WebElementHelper.CheckLengthOfTheElement(wait, "#4e142824-a7c1-41c9-b969-9056ebc2aa0b .ControlOverlay:visible", 0, "Data Repeater Add Button is expected to get enabled after providing valid input on the text box but it is still disabled");


                // click last/enabled Data Repeater Add Button.
                WebElementHelper.FindElementAndClickOnIt(wait, driver, "#4e142824-a7c1-41c9-b969-9056ebc2aa0b .SilverButtonStyle input:visible", "Unable to find the Data Repeater Add button which gets enabled when rule is true.");
                // The last repeater is also expected to hold three rows after its own Add click.
                WebElementHelper.CheckLengthOfTheElement(wait, "[data-component-id='65e65124-9e65-4f1a-bf1f-ad5ce04e7ae4'] [id*='datarepeater'] [id*='repeaterItemHolder']", 3, "Repeater item holder is not added on the last data repeater/enabled data repeater after clicking on Data Repeater Add Button.");

            });
        }

        #endregion


        #region Instead of Add row DataRepeater  Remove button Functionality
        /// <summary>
        /// Test that 'Data Repeater Remove Button Functionality' gets enabled when rule on it is true
        /// </summary>
        [Test]
        public void DataRepeaterRemoveButtonFunctionalityTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage dataPage = new RunFlowPage(driver, "fe78cc86-d961-11e6-9bdf-902b34b3f4ae");

                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Enter data in the textbox present inside the Item holder
                WebElementHelper.FindElementAndProvideInput(wait, "#a11569be-a525-486a-8bea-42750fa01db4 .silvertextbox input:visible", 
                    "Unable to find the textbox which triggers the hide/show and enable/disable data repeaters", "admin");

                // After setting the data in textbox, test is Repeater item holder is visible or not.
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='36ea075b-7ae8-405a-929d-e1e205813498']:visible", "Unable to find first data repeater on the form");

                // Selected first textbox of the repeater item holder
                WebElementHelper.FindElementAndClickOnIt(wait, driver, "[data-component-id='36ea075b-7ae8-405a-929d-e1e205813498'] [id*='datarepeater'] .silvertextbox:first input.valueHolder", "Unable to find textbox on the first item holder on data repeater");
                driver.ExecuteScript("$(\"[data-component-id='36ea075b-7ae8-405a-929d-e1e205813498'] [id*='datarepeater'] .silvertextbox:first input.valueHolder\").focus()");
                // CheckElementAndExecuteClickEvent is used here instead of a normal click, as the
                // Remove button is used the same way further down this test.
                WebElementHelper.CheckElementAndExecuteClickEvent(wait, driver, "#7eccfdfc-4638-40c8-9923-587d34cfdd84 .SilverButtonStyle input:visible", "Unable to find the first Data Repeater Remove button.");
                // One remaining holder is expected after removing the focused first row from this
                // repeater.
                WebElementHelper.CheckLengthOfTheElement(wait, "[data-component-id='36ea075b-7ae8-405a-929d-e1e205813498'] [id*='datarepeater'] [id*='repeaterItemHolder']", 1, "Repeater item holder is not removed on the first data repeater after clicking on Data Repeater Remove Button.");

                WebElementHelper.CheckLengthOfTheElement(wait, "[data-component-id='65e65124-9e65-4f1a-bf1f-ad5ce04e7ae4'] .ControlOverlay:visible", 0,
                    "Last Data Repeater is expected to get enabled after providing valid input on the text box but it is still disabled");
                WebElementHelper.CheckLengthOfTheElement(wait, "#f88c9767-b1bb-460c-8c3a-88af8f2e54db .ControlOverlay:visible", 0, "Data Repeater Remove Button is expected to get enabled after providing valid input on the text box but it is still disabled");
                // The enabled state is checked two ways: the overlay is gone and the
                // .EnableControl marker is present.
                WebElementHelper.CheckLengthOfTheElement(wait, "#f88c9767-b1bb-460c-8c3a-88af8f2e54db .EnableControl:visible", 1,
                    "Data Repeater Remove Button is expected to get enabled after providing valid input on the text box but it is still disabled");


                // Selected first textbox of the last repeater item holder
                WebElementHelper.CheckElementAndExecuteClickEvent(wait, driver, "[data-component-id='65e65124-9e65-4f1a-bf1f-ad5ce04e7ae4'] [id*='datarepeater'] .silvertextbox:first input.valueHolder", "Unable to find textbox on the first item holder on data repeater");
                // Focus is put on the last repeater's textbox so that its Remove button deletes a
                // row from that repeater, not from the first.
                driver.ExecuteScript("$(\"[data-component-id='65e65124-9e65-4f1a-bf1f-ad5ce04e7ae4'] .silvertextbox:first input.valueHolder\").focus()");
                WebElementHelper.CheckElementAndExecuteClickEvent(wait, driver, "#f88c9767-b1bb-460c-8c3a-88af8f2e54db .SilverButtonStyle input:visible", "Unable to find the Data Repeater Remove button which gets enabled when rule is true.");
                // The last repeater should be left with a single holder after the removal.
                WebElementHelper.CheckLengthOfTheElement(wait, "[data-component-id='65e65124-9e65-4f1a-bf1f-ad5ce04e7ae4'] [id*='datarepeater'] [id*='repeaterItemHolder']", 1, "Repeater item holder is not removed on the last data repeater after clicking on Data Repeater Remove Button.");

            });
        }

        /// <summary>
        /// Checks Add and Remove on a repeater whose rows come from a defined data structure.
        /// Remove deletes the focused row, and Add appends a row.
        /// </summary>
        [Test]
        public void CheckWorkingOfDataRepeaterAddAndRemoveButton()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage dataPage = new RunFlowPage(driver, "d9fbb1b5-2035-11e7-9bef-902b34b3f4ae");

                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Assert that Data Repeater is on the form.
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='fda43b05-c422-486c-85f3-82a428b47ac5'] [id^='datarepeater']:visible", "Unable to find data repeater control on the form");
                // Assert that an item holder is present on the data repeater.
                IWebElement repeaterItemHolder = WebDriverExtender.GetElementByCssSelector(wait, "[data-component-id='fda43b05-c422-486c-85f3-82a428b47ac5'] [id^='datarepeater'] .itemHolder", false);
                // string.Format is given no format arguments here, so the message text is used
                // unchanged.
                FrameworkUnitTestAssertion.AssertNotNull(repeaterItemHolder, string.Format("Fail : Unable to find repeater item holder on data repeater."));

                // Test whether the count of item holders on the data repeater matches.
                WebElementHelper.CheckLengthOfTheElement(wait, "[data-component-id='fda43b05-c422-486c-85f3-82a428b47ac5'] [id^='datarepeater'] .itemHolder", 2,
                    "Count of item holder on data repeater does not match as per given");

                // Remove first item holder on the data repeater. (By clicking on textbox present on first item holder on the data repeater)
                WebElementHelper.FindElementAndClickOnIt(wait, driver, "[data-component-id='fda43b05-c422-486c-85f3-82a428b47ac5'] [id*='datarepeater'] .silvertextbox:first input.valueHolder", "Unable to find textbox on the first item holder on data repeater");
                driver.ExecuteScript("$(\"[data-component-id='fda43b05-c422-486c-85f3-82a428b47ac5'] [id*='datarepeater'] .silvertextbox:first input.valueHolder\").focus()");
                // Click Data Repeater Remove Btn
                WebElementHelper.FindElementAndClickOnIt(wait, driver, "#c7cf4fd9-158b-4fa8-b08b-51c48783634b .SilverButtonStyle input:visible", "Unable to find the  Data Repeater Remove button.");
                // Removal is judged by the value "Dave" disappearing from the textboxes. This
                // relies on "Dave" being only in the first holder.
                WebElementHelper.CheckLengthOfTheElement(wait, "[data-component-id='fda43b05-c422-486c-85f3-82a428b47ac5'] .silvertextbox input[value='Dave']", 0, "On repeater using defined data structure as input type, item holder is not removed on the data repeater after clicking on Data Repeater Remove Button.");

                // Click instead of add row Data Repeater Add Button
                WebElementHelper.FindElementAndClickOnIt(wait, driver, "#ba8b1a86-25ad-4775-9bfb-087a5c9854d8 .SilverButtonStyle input:visible", "Unable to find the Data Repeater Add button.");
                // Assert that item holder gets added on the data repeater.
                WebElementHelper.CheckLengthOfTheElement(wait, "[data-component-id='fda43b05-c422-486c-85f3-82a428b47ac5'] [id^='datarepeater'] .itemHolder", 2, "On repeater using defined data structure as input type, item holder is not add on the data repeater after clicking on Data Repeater Add Button.");
                 
            });
        }
        
        #endregion
        #endregion
        #endregion
    }
}
