using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Data.Common;
using System.Drawing;


namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.UserControls
{
    /// <summary>
    /// The category attribute groups these tests with the other form user control tests.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form User Controls")]
    [TestFixture]
    public partial class DataRepeaterWebTest : BaseUnitTest
    {
        /// <summary>
        /// Check the height and width of the control present on data repeater remains same after adding a new row.
        /// </summary>
        [Test]
        public void CheckDataRepeaterSizeRemainsSameAfterAddingNewRow()
        {
            // Each test body runs in a delegate so that WebTestRunner owns the driver's lifetime.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The id identifies the flow to run. The component ids in the selectors below
                // belong to that flow's form, so changing the flow means updating every selector.
                RunFlowPage runFlowpage = new RunFlowPage(driver, "f15c390d-2ffc-11e7-9bf1-902b34b3f4ae");
                // A 60 second wait covers form load and the sub dialog round trip, which can be
                // slow.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //check for data repeater is visible
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater']:visible",
                    "Unable to find data repeater control on the form", 60, true);

                // The :first and :visible pseudo-selectors are jQuery extensions, not standard
                // CSS. This relies on GetElementByCssSelector evaluating them through jQuery.
                string controlSelectorForFirstRepeterItemHolder = "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id^='datarepeater'] .silvertextbox:first input.valueHolder:visible";
                // The textbox must exist before its size can be measured.
                IWebElement controlPresentOnRepeaterItemHolder = waitableDriver.GetElementByCssSelector(controlSelectorForFirstRepeterItemHolder);
                // The null check turns a missing textbox into a named failure before its CSS
                // values are read.
                FrameworkUnitTestAssertion.AssertNotNull(controlPresentOnRepeaterItemHolder, "Fail : Unable to find textbox control on the data repeater form");
                // GetCssValue returns computed strings such as "30px". The comparison below is
                // string equality, so any sub-pixel difference in the rendered value fails the
                // test.
                string heightOfControlBeforeAddingRow = controlPresentOnRepeaterItemHolder.GetCssValue("Height");
                // Width is captured alongside height for the after-add comparison.
                string widthOfControlBeforeAddingRow = controlPresentOnRepeaterItemHolder.GetCssValue("Width");

                //click on data repeater add button.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#d35f42b8-8145-48ca-975f-84028619ac95 .SilverButtonStyle input:visible",
                    "Unable to find the Data Repeater Add button on the form");

                //check data repeater has 2 rows after clicking on add button
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[data-component-id='2af3a302-4129-49d3-90ef-42158f0de33d'] [id*='datarepeater'] [id*='repeaterItemHolder']",
                    2, "Repeater item holder is not added on the data repeater after clicking on Data Repeater Add Button.");


                // This reuses the first-row selector on purpose. The size is compared on the same
                // original control, before and after the second row exists.
                IWebElement secondControlPresentOnRepeaterItemHolder = waitableDriver.GetElementByCssSelector(controlSelectorForFirstRepeterItemHolder);
                // Height after the add, compared as a string with the earlier value.
                string heightOfControlAfterAddingRow = secondControlPresentOnRepeaterItemHolder.GetCssValue("Height");
                // Width after the add, compared as a string with the earlier value.
                string widthOfControlAfterAddingRow = secondControlPresentOnRepeaterItemHolder.GetCssValue("Width");

                //check the height and width of the control present on data repeater remains same even when new rows are added.
                FrameworkUnitTestAssertion.Assert(heightOfControlBeforeAddingRow.Equals(heightOfControlAfterAddingRow),
                    string.Format("Fail : Height of the control on data repeater changes after adding new item holder. Height before adding row :'{0}' Height after adding row :'{1}'.", heightOfControlBeforeAddingRow, heightOfControlAfterAddingRow));

                // Width is checked separately from height so the failure message names which
                // dimension changed.
                FrameworkUnitTestAssertion.Assert(widthOfControlBeforeAddingRow.Equals(widthOfControlAfterAddingRow),
                    string.Format("Fail : Width of the control on data repeater changes after adding new item holder. Width before adding row :'{0}' Width after adding row :'{1}'.", widthOfControlBeforeAddingRow, widthOfControlAfterAddingRow));


            });
        }

        /// <summary>
        /// Test that removed rows are not shown when adding new row via event button from data repeater form
        /// </summary>
        [Test]
        public void TestRemovedRowAreNotShownWhenAddingNewRowViaEventButton()
        {
            // The driver is created and disposed by WebTestRunner.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // This flow's form starts with one default repeater row. The test removes it, then
                // adds a row through an event button.
                RunFlowPage runFlowpage = new RunFlowPage(driver, "64ae8b86-66dc-11e7-9bfa-902b34b3f4ae");
                // The wait is shared by the clicks and row-count checks below.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //wait until the form is loaded.
                WebElementHelper.AssertIfElementIsPresent(driver, ".form-surface-view:visible",
                    "Form not loaded after performing run flow action", 60, true);

                //check for data repeater is visible
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e']:visible",
                    "Unable to find data repeater control on the form", 60, true);



                //focus on the text box on data repeater
                driver.ExecuteScript("$(\"[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .silvertextbox:eq(0) .valueHolder:visible\").focus()");

                //click on Data Repeater Remove button.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#3374a57c-ab18-42bd-a5a5-528454ff71ee .dataRepeaterRemoveButton:visible",
                    "Unable to find Data Repeater Remove button on the main form");

                //Check the default present row on data repeater has removed.
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:visible",
                    0, "Default present data row is not removed from the data repeater after clicking Data Repeater Remove Button.");


                //click on Event button to add new row using add event
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#7a55acd2-82d3-4102-9241-bca05aa23de8 button:visible",
                    "Unable to find Event button on the form");

                //Check the length of data repeater after adding a new row. There should only 1 row after add event button.
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[data-component-id='fab18068-1fda-47cd-958a-11d7eeed181e'] .itemHolder:visible",
                    1, "After removing all rows when adding new row using Event Button previously removed rows also displayed.");


            });
        }

        /// <summary>
        /// Check when clicking on link of the sub dialog button on data repeater form the link is not opening or not firing the event
        /// </summary>
        [Test]
        public void PopUpSubDialogByButtonFromDataRepeaterForm()
        {
            // The driver is owned by WebTestRunner.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The three sub dialog tests share this flow. Each one uses a different textbox
                // index (0, 1 or 2) in a row, so the results of the button, link and image do not
                // overlap.
                RunFlowPage runFlowpage = new RunFlowPage(driver, "01b6c17b-4ac1-11e7-9bf6-902b34b3f4ae");
                // The wait is shared by every helper call in this test.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //wait until the form is loaded.
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id^='datarepeater']:visible",
                    "Unable to find data repeater control on the form which has sub dialog control on it", 60, true);

                //run sub dialog by button and check the data returns to controls
                RunSubDialogFlowAndCheckDataReturn(waitableDriver, driver, "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [data-component-name='SilverSubDataFlowButton'] button:visible", "Button",
                    "GUEST ACCOUNT", "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id*='repeaterItemHolder']:eq(0) .silvertextbox:eq(0)",
                    "Unable to find first text box on the data repeater form");



                //click on data repeater add button.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#0f27f71a-58fa-47cb-9b53-cc1b0456b094 .dataRepeaterAddButton",
                    "Unable to find the Data Repeater Add button.");

                //check data repeater has 2 rows after clicking on add button
                WebElementHelper.CheckLengthOfTheElement(waitableDriver, "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id*='datarepeater'] [id*='repeaterItemHolder']:visible",
                    2, "Repeater item holder is not added on the data repeater after clicking on Data Repeater Add Button when repeater has Sub Dialog button controls on it.");

                //run sub dialog query from new added row present on data repeater
                RunSubDialogFlowAndCheckDataReturn(waitableDriver, driver, "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id*='repeaterItemHolder']:eq(1) [data-component-name='SilverSubDataFlowButton'] button:visible",
                    "Button", "ADMINISTRATOR ACCOUNT",
                    "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id*='repeaterItemHolder']:eq(1) .silvertextbox:eq(0)", "Unable to find first text box on the new added item holder on data repeater form");


                //check the value of the first texbox on data repeater remain unchanged after running sub dialog from new added rows.
                string controlSelectorForFirstTextboxValue = string.Format("[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id*='repeaterItemHolder']:eq(0) .silvertextbox:eq(0)", " ");
                // The selectorForValue argument is wrapped as ("selector input").val() so that it
                // reads the inner input's current value.
                CheckValueOnTheControl(waitableDriver, driver, controlSelectorForFirstTextboxValue, "Unable to find first text box on the data repeater form",
                    "(\"" + controlSelectorForFirstTextboxValue + " input\").val()",
                    "GUEST ACCOUNT", "Value of textbox on the first repeater gets change when adding new repeater and running subdialog from using sub dialog button present on the new added repeater");
            });
        }

        /// <summary>
        /// Check when clicking on link of the sub dialog link on data repeater form, the data is not returned by data flow of sub dialog in controls on data repeater.
        /// </summary>
        [Test]
        public void PopUpSubDialogByLinkFromDataRepeaterForm()
        {
            // This follows the same sequence as the button test, but through the link control and
            // the second textbox of each row.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // This uses the same flow as the button test.
                RunFlowPage runFlowpage = new RunFlowPage(driver, "01b6c17b-4ac1-11e7-9bf6-902b34b3f4ae");
                // The wait is shared by every helper call in this test.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //wait until the form is loaded.
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id^='datarepeater']:visible",
                    "Unable to find data repeater control on the form which has sub dialog control on it", 60, true);


                //run sub dialog by link and check the data returns to controls
                RunSubDialogFlowAndCheckDataReturn(waitableDriver, driver, "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [data-component-name='SilverSubDataFlowLink'] .SubDataFlowLink:visible", "Link",
                    "GUEST ACCOUNT", "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id*='repeaterItemHolder']:eq(0) .silvertextbox:eq(1)", "Unable to find second textbox on the data repeater form");

                //click on data repeater add button.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#0f27f71a-58fa-47cb-9b53-cc1b0456b094 .dataRepeaterAddButton",
                    "Unable to find the Data Repeater Add button.");

                //check data repeater has 2 rows after clicking on add button
                WebElementHelper.CheckLengthOfTheElement(waitableDriver,
                    "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id*='datarepeater'] [id*='repeaterItemHolder']:visible",
                    2, "Repeater item holder is not added on the data repeater after clicking on Data Repeater Add Button when repeater has Sub Dialog button controls on it.");

                //run sub dialog query from new added row present on data repeater
                RunSubDialogFlowAndCheckDataReturn(waitableDriver, driver, "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id*='repeaterItemHolder']:eq(1) [data-component-name='SilverSubDataFlowLink'] .SubDataFlowLink:visible",
                    "Link", "ADMINISTRATOR ACCOUNT",
                    "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id*='repeaterItemHolder']:eq(1) .silvertextbox:eq(1)",
                    "Unable to find second textbox on the new added item holder on data repeater form");

                //check the value of the first texbox on data repeater remain unchanged after running sub dialog from new added rows.
                string controlSelectorForFirstTextboxValue = string.Format("[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id*='repeaterItemHolder']:eq(0) .silvertextbox:eq(1)", " ");
                // The first row must still hold GUEST ACCOUNT. This proves that the sub dialog run
                // from the second row wrote only into the second row.
                CheckValueOnTheControl(waitableDriver, driver, controlSelectorForFirstTextboxValue, "Unable to find first text box on the data repeater form",
                    "(\"" + controlSelectorForFirstTextboxValue + " input\").val()",
                    "GUEST ACCOUNT", "Value of textbox on the first repeater gets change when adding new repeater and running subdialog from using sub dialong link control present on the new added repeater");
            });
        }

        /// <summary>
        /// Check when click on image as a sub dialog on data repeater form, the popup is not opened
        /// </summary>
        [Test]
        public void PopUpSubDialogByImageButtonFromDataRepeaterForm()
        {
            // This follows the same sequence again with the image control, writing into the third
            // textbox of each row.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // This uses the same flow as the other sub dialog tests.
                RunFlowPage runFlowpage = new RunFlowPage(driver, "01b6c17b-4ac1-11e7-9bf6-902b34b3f4ae");
                // The wait is shared by every helper call in this test.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                //wait until the form is loaded.
                WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id^='datarepeater']:visible",
                    "Unable to find data repeater control on the form which has sub dialog control on it", 60, true);


                //run sub dialog by image button and check the data returns to controls
                RunSubDialogFlowAndCheckDataReturn(waitableDriver, driver, "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [data-component-name='SilverSubDataFlowImage'] img:visible",
                    "Image Button", "GUEST ACCOUNT",
                    "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id*='repeaterItemHolder']:eq(0) .silvertextbox:eq(2)", "Unable to find third textbox on the data repeater form");


                //click on data repeater add button.
                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#0f27f71a-58fa-47cb-9b53-cc1b0456b094 .dataRepeaterAddButton",
                    "Unable to find the Data Repeater Add button.");

                //check data repeater has 2 rows after clicking on add button
                WebElementHelper.CheckLengthOfTheElement(waitableDriver,
                    "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id*='datarepeater'] [id*='repeaterItemHolder']:visible",
                    2, "Repeater item holder is not added on the data repeater after clicking on Data Repeater Add Button when repeater has Sub Dialog button controls on it.");

                //run sub dialog query from new added row present on data repeater
                RunSubDialogFlowAndCheckDataReturn(waitableDriver, driver, "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id*='repeaterItemHolder']:eq(1) [data-component-name='SilverSubDataFlowImage'] img:visible",
                    "Image Button", "ADMINISTRATOR ACCOUNT",
                    "[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id*='repeaterItemHolder']:eq(1) .silvertextbox:eq(2)",
                    "Unable to find third textbox on the new added item holder data repeater form");

                //check the value of the first texbox on data repeater remain unchanged after running sub dialog from new added rows.
                string controlSelectorForFirstTextboxValue = string.Format("[data-component-id='e754dac4-5e58-4565-9b6e-4fe7ebdab62d'] [id*='repeaterItemHolder']:eq(0) .silvertextbox:eq(2)", " ");
                // The first row's third textbox must keep its earlier value after the second row's
                // dialog returns.
                CheckValueOnTheControl(waitableDriver, driver, controlSelectorForFirstTextboxValue, "Unable to find first text box on the data repeater form",
                    "(\"" + controlSelectorForFirstTextboxValue + " input\").val()",
                    "GUEST ACCOUNT", "Value of textbox on the first repeater gets change when adding new repeater and running subdialog form by subdialog image button present on the new added repeater");
            });
        }

        #region

        /// <summary>
        /// controlSelector falls back to an empty string when null, so the lookup gets a selector
        /// string instead of a null argument. The color comparison goes through
        /// AssertColorOfElement rather than string equality, so differently written values for the
        /// same color can still match.
        /// </summary>
        private static void CheckColor(WebDriverWait waitableDriver, string controlSelector, string colorCss, string expectedColor, string assertionMessage)
        {
            // With a null selector the lookup runs with an empty string.
            IWebElement controlPresentOnForm = waitableDriver.GetElementByCssSelector(controlSelector ?? "");
            string actualColor = controlPresentOnForm.GetCssValue(colorCss);
            bool IsColorMatches = WebElementHelper.AssertColorOfElement(actualColor, expectedColor);
            // The message reports both the expected and the actual color.
            FrameworkUnitTestAssertion.Assert(IsColorMatches,
                string.Format("Fail : {0} does not match. Expected : {1} and Getting is {2}'", assertionMessage, expectedColor, actualColor));
        }
        /// <summary>
        /// Check the element present on form has correct size.
        /// </summary>
        private static void CheckSize(WebDriverWait waitableDriver, string controlSelector, string heightOrWidth, string expectedSize, string assertionMessage)
        {
            // Falls back to an empty string when the selector is null.
            IWebElement controlPresentOnForm = waitableDriver.GetElementByCssSelector(controlSelector ?? "");
            // An empty property name gives a value that will not match any real expected size.
            string actualSize = controlPresentOnForm.GetCssValue(heightOrWidth ?? "");
            // Sizes are compared as exact strings, for example "30px" to "30px".
            FrameworkUnitTestAssertion.Assert(actualSize == expectedSize,
                string.Format("Fail : {0}. Expected :'{1}' but getting:'{2}'", assertionMessage, expectedSize, actualSize));
        }
        /// <summary>
        /// Find  value on the control present on data repeater
        /// </summary>
        private void FindValueOnControlPresentOnDataRepeater(WebDriverWait waitableDriver, RemoteWebDriver driver, string controlSelector, string controlAssertion, string expectedValue, string assertionForValue)
        {
            //find the control on repeater item holder and check the value on it
            IWebElement controlPresentOnRepeaterItemHolder = waitableDriver.GetElementByCssSelector(controlSelector, false);
            // The null check turns a missing control into a named failure before GetAttribute is
            // called on it.
            FrameworkUnitTestAssertion.AssertNotNull(controlPresentOnRepeaterItemHolder, "Fail : " + controlAssertion + ".");
            // Reads the value attribute, so controlSelector must point at the input element
            // itself, not its wrapper.
            string actualValue = controlPresentOnRepeaterItemHolder.GetAttribute("value");
            // Unlike CheckValueOnTheControl, this check needs an exact match and does not poll.
            FrameworkUnitTestAssertion.Assert(actualValue.Equals(expectedValue),
                string.Format("Fail : " + assertionForValue + ".Expected : '{0}' but getting : '{1}'", expectedValue, actualValue));
        }
        /// <summary>
        /// Navigate to folder where the flow is present and them run flow.
        /// </summary>
        private void NavigateToFolderAndRunFlow(WebDriverWait waitableDriver, RemoteWebDriver driver, string flowName)
        {
            // Navigate to the file/folder the flow is in. Search for the flow, open its context menu, and click the Run menu item
            HomePage homePage = new HomePage(driver, "b51d5047-d961-11e6-9bdf-902b34b3f4ae", "Tiles");

            //wait until spinner is closed
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
            // The short spinner wait before the search keeps the search from typing into a portal
            // that is still loading.
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, flowName);

            //run flow from designer context menu item
            IWebElement runFlowContextMenuItem = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
            // The click opens the flow's form. The form-surface check below waits for it.
            runFlowContextMenuItem.Click();

            //wait until form is loaded
            IWebElement formLoaded = waitableDriver.GetElementByCssSelector(".form-surface-view:visible", false);
            // A null result here means the form never became visible within the wait.
            FrameworkUnitTestAssertion.AssertNotNull(formLoaded, "Fail :  Form is not loaded");
        }

        /// <summary>
        /// The control is looked up before Tab is pressed. Focus is then compared against that same
        /// element reference.
        /// </summary>
        private void CheckFocusAfterTab(WebDriverWait waitableDriver, RemoteWebDriver driver, string controlSelector, string assertionForControl, string assertionForFocus)
        {
            // Falls back to an empty string when the selector is null.
            IWebElement controlPresentOnForm = waitableDriver.GetElementByCssSelector(controlSelector ?? "");
            // The null check stops Tab from being pressed when the target control is missing.
            FrameworkUnitTestAssertion.AssertNotNull(controlPresentOnForm, "Fail : " + assertionForControl);

            //press tab and verify that text box gets the focus
            driver.Keyboard.PressKey(Keys.Tab);
            // The comparison uses element reference equality. If the DOM re-renders after the
            // lookup, the comparison fails even when focus moved correctly.
            bool focusOnnextTextBox = driver.SwitchTo().ActiveElement().Equals(controlPresentOnForm);
            FrameworkUnitTestAssertion.Assert(focusOnnextTextBox, "Fail : " + assertionForFocus);
        }
        /// <summary>
        /// selectorForValue is appended to "return $", so callers pass a jQuery call such as
        /// ("selector input").val(). The control is looked up first so that a missing control fails
        /// with controlAssertion, not with a value mismatch.
        /// </summary>
        private void CheckValueOnTheControl(WebDriverWait waitableDriver, RemoteWebDriver driver, string controlSelector, string controlAssertion,
            string selectorForValue, string expectedValue, string textMatchAssertionMessage)
        {
            // The control is checked for presence before polling its value.
            IWebElement controlPresentOnForm = waitableDriver.GetElementByCssSelector(controlSelector, false);
            // A missing control fails here with controlAssertion.
            FrameworkUnitTestAssertion.AssertNotNull(controlPresentOnForm, "Fail : " + controlAssertion + ".");

            // Declared outside the lambda so that the last polled value can be reported in the
            // failure message.
            string actualValue = string.Empty;
            // Polls until the value read by script equals or contains the expected text. The
            // lambda returns a non-null marker only on a match, so a null updatedResult below
            // means the value never appeared.
            object updatedResult = waitableDriver.UntilWithoutTimeout(d =>
            {
                //use wait driver until condition when condition rurns non null print otherwise wait till non null is returned.
                if (d is IJavaScriptExecutor jsDriver)
                {
                    // Pass 'return' statements to jsWaitDriver.ExecuteScript(...) with  to activate value matching assert in failed cases
                    actualValue = Convert.ToString(jsDriver.ExecuteScript("return $" + selectorForValue));
                    // The Contains check also accepts a value with extra text around the expected
                    // one. An exact-match test should not rely on this.
                    if (actualValue.Equals(expectedValue) || actualValue.Contains(expectedValue))
                        return "closed";
                    else
                        return null;
                }
                // A driver that cannot run JavaScript returns null on every poll, which ends in
                // the value-mismatch assertion rather than an error.
                return null;
            });

            //assert that selected value returned to the form
            FrameworkUnitTestAssertion.AssertNotNull(updatedResult,
                string.Format("Fail :  {0}. Expected : '{1}' but getting : '{2}'.", textMatchAssertionMessage, expectedValue, actualValue));
        }
        /// <summary>
        /// Method to run sub dialog by button or link or image present on the form and checks that the data is displayed on the repeater using sub dialog
        /// </summary>
        private void RunSubDialogFlowAndCheckDataReturn(WebDriverWait waitableDriver, RemoteWebDriver driver, string cssSelectorForSubDialogControl, string subDialogType,
            string valueNameToSelect, string textboxSelector, string assertionForTextBox)
        {
            //find sub dialog flow button and click on it
            IWebElement subdialogControl = waitableDriver.GetElementByCssSelector(cssSelectorForSubDialogControl, false);
            // The lookup passes false, presumably so it does not throw. The null check turns a
            // missing control into a named test failure.
            FrameworkUnitTestAssertion.AssertNotNull(subdialogControl, "Fail : Sub dialog " + subDialogType + " does not found on the form");
            // The click is wrapped in DoSafeFromStaling because the repeater may re-render the
            // control between lookup and click. That would leave subdialogControl as a stale
            // element reference.
            WebTestsHelper.DoSafeFromStaling(waitableDriver, delegate
            {
                // Clicking opens the sub dialog.
                subdialogControl.Click();
            });


            //wait until sub dialog is opened
            WebElementHelper.AssertIfElementIsPresent(driver, "[data-component-id='72a1ced6-6e98-4955-a791-d6f0d80e9558']:visible",
                "Sub Dialog is not shown after clicking on sub dialog control", 60, true);

            //check for grid table is present on the sub dialog
            WebElementHelper.AssertIfElementIsPresent(driver, "#249a4d39-4490-44c9-a903-239a64c555a0 .ui-jqgrid-btable:visible", "Dynamic data grid table does not found on the form",
                60, true);

            //select the account which will populate the value on the textbox present on the data repeater form.
            WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, "#249a4d39-4490-44c9-a903-239a64c555a0 .ui-jqgrid-btable " + "td[aria-describedby*=AccountID]:contains(" +
                valueNameToSelect + ")" + ":visible", valueNameToSelect + " does not found on the data grid.");

            //wait until selected row changes
            object updatedResult = waitableDriver.UntilWithoutTimeout(d =>
            {
                // The first click on a grid cell does not always leave its row highlighted. Each
                // poll re-clicks the cell through jQuery until the parent row has the
                // ui-state-highlight class. Done must not be pressed before the row is selected,
                // or no value is returned.
                if (d is IJavaScriptExecutor jsDriver)
                {
                    // Pass 'return' statements to jsWaitDriver.ExecuteScript(...) and retry the action until non null is returned
                    bool isHighlightDisplayed = (bool)jsDriver.ExecuteScript(string.Format("return $(\"{0}\").parent('tr').hasClass(\"ui-state-highlight\")", "#249a4d39-4490-44c9-a903-239a64c555a0 .ui-jqgrid-btable "
                        + "td[aria-describedby*=AccountID]:contains(" + valueNameToSelect + ")"));
                    // The highlight on the row is taken as proof that the row is selected.
                    // Returning a non-null marker stops the wait.
                    if (isHighlightDisplayed)
                    {
                        // Any non-null return ends UntilWithoutTimeout.
                        return "Closed";
                    }
                    else
                    {
                        // This uses the outer driver rather than jsDriver. Both refer to the same
                        // browser session here.
                        driver.ExecuteScript("$(\""
                            + "#249a4d39-4490-44c9-a903-239a64c555a0 .ui-jqgrid-btable "
                            + "td[aria-describedby*=AccountID]:contains(" + valueNameToSelect + ")"
                            + "\")" + ".click()");
                        // Null keeps the wait polling after the re-click.
                        return null;
                    }
                }
                // Non-JavaScript drivers never satisfy the condition.
                return null;
            });

            //select the done button on the sub data flow
            WebElementHelper.CheckElementAndExecuteClickEvent(waitableDriver, driver, "#618201ce-04d6-43ad-b4c0-0c9219ba024a button:visible",
                "Done button does not found on the sub dialog form");

            //wait until the sub dialog is closed
            WebElementHelper.CheckLengthOfTheElement(waitableDriver, "#249a4d39-4490-44c9-a903-239a64c555a0 .ui-jqgrid-btable:visible", 0, "Sub dialog flow does not closed after clicking on Done button");



            // This runs only after the grid has disappeared, so the value is read once the dialog
            // has returned its data. The expected text is the grid value that was clicked. For
            // example, picking GUEST ACCOUNT means the textbox must then contain GUEST ACCOUNT.
            CheckValueOnTheControl(waitableDriver, driver, textboxSelector, assertionForTextBox,
                "(\"" + textboxSelector + " input\").val()", valueNameToSelect,
                "Selected value from sub dialog flow is not displayed on the textbox present");
        }

        #endregion
    }
}
