/*
 * NUnit browser tests run a form flow holding several tab containers and check their behavior
 * through Selenium. Each test passes a lambda to WebTestRunner.LoginUserAndRunTest, builds a
 * 60-second WebDriverWait, then calls Login. Login opens the flow from the folder tree, runs it
 * and returns a FormControlCommandHandler bound to the shown form. Controls are then found through
 * that handler by section id. Most tests first type into one textbox, because the form's
 * visibility and enabled state depend on its value. Assertions compare visibility, text or
 * computed CSS strings exactly against fixed expected values.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Form_Controls.Containers
{
    /// <summary>
    /// Tests share no instance state; each one starts its own run of the flow through Login and
    /// finds its own elements.
    /// </summary>
    [TestFixture]
    class TabContainerWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // NUnit runs this once, before any test in the fixture.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Checks two rules tied to the textbox value. With "admin" typed, the first container is
        /// shown and the second has no overlay. One Backspace leaves "admi": then the first is
        /// hidden and the second gets exactly one div.ControlOverlay, which this test treats as the
        /// disabled marker.
        /// </summary>
        [Test]
        public void TabContainerHiddenDisableTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                // One wait object is shared with Login and with the element lookups below.
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.00));
                //Login
                var formControlCommandHandler = Login(waitableDriver,driver);

                IWebElement textboxControl = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Fail : 'Textbox Input' not found on the form.", "098bba94-ab84-42e1-ae32-32289d127d6d", "Fail : 'Textbox' control not found on the form.");
                // The two containers are checked for different rules: this one for visibility, the
                // next one for its overlay.
                IWebElement selectedTabContainer = formControlCommandHandler.GetSectionElementOfFormControlById("2494870c-1adf-44fa-b417-144513cb9056", "Fail : Tab Container not found on the form.");
                IWebElement enableDisableTabContainer = formControlCommandHandler.GetSectionElementOfFormControlById("dc19151e-6b14-4153-bbe1-3fe457388842", "Fail : Tab Container not found on the form.");
                
                textboxControl.SendKeys("admin");
                // The pause gives the form time to react to the typed value before Displayed or
                // the overlay is read.
                Thread.Sleep(TimeSpan.FromSeconds(1.00));

                FrameworkUnitTestAssertion.Assert(selectedTabContainer.Displayed, "Fail : Tab Container should be visible, but is invisible.");

                // FindElements returns an empty collection rather than throwing when nothing
                // matches, so a count of 0 means no overlay covers the container.
                ReadOnlyCollection<IWebElement> controlOverlayCollection = waitableDriver.UntilWithoutTimeout(d => enableDisableTabContainer.FindElements(By.CssSelector("div.ControlOverlay")));
                FrameworkUnitTestAssertion.Assert(controlOverlayCollection.Count == 0, "Fail : Tab Container control is expected to be enabled, but it is disabled.");

                // Removing the last character turns "admin" into "admi", which no longer matches,
                // so both rules should flip.
                textboxControl.SendKeys(OpenQA.Selenium.Keys.Backspace);
                Thread.Sleep(TimeSpan.FromSeconds(1.00));

                // Displayed is read again on the element found earlier, so that element must still
                // be in the DOM; if the form re-rendered it, Selenium would raise a stale element
                // error here.
                FrameworkUnitTestAssertion.Assert(!selectedTabContainer.Displayed, "Fail : Tab Container expected to be invisible, but is visible.");
                
                controlOverlayCollection = waitableDriver.UntilWithoutTimeout(d => enableDisableTabContainer.FindElements(By.CssSelector("div.ControlOverlay")));
                // Exactly one overlay is required, so two overlays fail this check just as none
                // would.
                FrameworkUnitTestAssertion.Assert(controlOverlayCollection.Count == 1, "Fail : Tab Container control is expected to be disabled, but it is enabled.");

            }, null, true, null,"admin@company.example","admin");
        }

        /// <summary>
        /// After typing "admin", reads the computed color, font family and font size of the first
        /// tab header link and compares each one exactly.
        /// </summary>
        [Test]
        public void TabContainerFormattingTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.00));
                //Login
                var formControlCommandHandler = Login(waitableDriver, driver);

                IWebElement textboxControl = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Fail : 'Textbox Input' not found on the form.", "098bba94-ab84-42e1-ae32-32289d127d6d", "Fail : 'Textbox' control not found on the form.");
                IWebElement defaultTabContainer = formControlCommandHandler.GetSectionElementOfFormControlById("2494870c-1adf-44fa-b417-144513cb9056", "Fail : Tab Container not found on the form.");

                textboxControl.SendKeys("admin");
                Thread.Sleep(TimeSpan.FromSeconds(1.00));
                // The jQuery-style ":first" pseudo-selector picks the first anchor inside the
                // container, which is the first tab header.
                var firstTab =
                    waitableDriver.GetElementByCssSelector(defaultTabContainer, "a:first");
                //checks font color Arial RGB HEX "#ffbfbf"
                var actualFontColor = firstTab.GetCssValue("color");
                // GetCssValue returns the browser's computed value, which for colors is an
                // rgb/rgba string rather than hex. The comparison is a plain string match, so any
                // difference in spacing or format fails.
                FrameworkUnitTestAssertion.Assert(actualFontColor== "rgba(255, 191, 191, 1)",
                    string.Format(
                        "font Color is not applied correctly on first tab of Tab Container. Expected:'rgba(255, 191, 191, 1)' getting:{0}",
                        actualFontColor));

                // The whole font-family value is compared, so a fallback list such as "Arial,
                // sans-serif" would fail this check.
                var actualFontFamily = firstTab.GetCssValue("font-family");
                FrameworkUnitTestAssertion.Assert(actualFontFamily == "Arial",
                    string.Format(
                        "font family is not applied correctly on first tab of tab container. Expected:'Arial' getting:{0}",
                        actualFontFamily));

                var actualFontSize = firstTab.GetCssValue("font-size");
                FrameworkUnitTestAssertion.Assert(actualFontSize == "10px",
                    string.Format(
                        "font Size is not applied correctly on first tab of tab container. Expected:'10px' getting:{0}",
                        actualFontSize));
            }, null, true, null, "admin@company.example", "admin");
        }

        /// <summary>
        /// Width and height are read from the container section itself, while background and border
        /// are read from its .TabPanelContainer child.
        /// </summary>
        [Test]
        public void TabContainerBackgroundColorWithDisplayPropertiesTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.00));
                //Login
                var formControlCommandHandler = Login(waitableDriver, driver);

                IWebElement textboxControl = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Fail : 'Textbox Input' not found on the form.", "098bba94-ab84-42e1-ae32-32289d127d6d", "Fail : 'Textbox' control not found on the form.");

                textboxControl.SendKeys("admin");
                Thread.Sleep(TimeSpan.FromSeconds(1.00));

                // Looked up only after the textbox value is set, because this same container's
                // enabled state depends on that value.
                var displayPropertiesTabContainer = formControlCommandHandler.GetSectionElementOfFormControlById("dc19151e-6b14-4153-bbe1-3fe457388842", "Fail : Tab Container not found.");

                //testcase for width property of tab container
                string actualWidth = displayPropertiesTabContainer.GetCssValue("width");
                // Sizes are compared as exact computed pixel strings, so fractional results such
                // as "196.5px" would fail.
                FrameworkUnitTestAssertion.Assert(actualWidth == "196px",
                        string.Format("width is not applied correctly on Tab Container. Expected:'196px' getting:{0}",
                            actualWidth));
                
                //testcase for height property of tab container
                string actualHeight = displayPropertiesTabContainer.GetCssValue("height");
                FrameworkUnitTestAssertion.Assert(actualHeight == "163px",
                        string.Format("height is not applied correctly on Tab Container. Expected:'163px' getting:{0}",
                            actualHeight));

                IWebElement backgroundColorTabContainerContent =
                    waitableDriver.GetElementByCssSelector(displayPropertiesTabContainer, ".TabPanelContainer");
                //testcase for background color property of tab container
                string actualBackgroundColor = backgroundColorTabContainerContent.GetCssValue("background-color");
                FrameworkUnitTestAssertion.Assert(actualBackgroundColor == "rgba(255, 242, 204, 1)",
                        string.Format("backgroundColor is not applied correctly on backgroundColor Tab Container. Expected:'rgba(255, 242, 204, 1)' getting:{0}",
                            actualBackgroundColor));

                //testcase for border color property of tab container
                string actualBorderColor = backgroundColorTabContainerContent.GetCssValue("border-color");
                // Unlike the background check, the expected string here is in rgb form, because
                // the comparison must match exactly what the browser reports.
                FrameworkUnitTestAssertion.Assert(actualBorderColor == "rgb(255, 191, 191)",
                        string.Format("border Color is not applied correctly on backgroundColor Tab Container. Expected:'rgba(255, 191, 191)' getting:{0}",
                            actualBorderColor));

                //testcase for border width property of tab container
                string actualBorderWidth = backgroundColorTabContainerContent.GetCssValue("border-width");
                FrameworkUnitTestAssertion.Assert(actualBorderWidth == "5px",
                        string.Format("border width is not applied correctly on backgroundColor Tab Container. Expected:'5px' getting:{0}",
                            actualBorderWidth));
            }, null, true, null, "admin@company.example", "admin");
        }

        /// <summary>
        /// No textbox input happens here: the test reads the tab marked active right after the form
        /// loads and expects the configured default, "Tab B".
        /// </summary>
        [Test]
        public void TabContainerCheckSelectedTabOnPageLoad()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.00));
                //Login
                var formControlCommandHandler = Login(waitableDriver, driver);
                // The selector is applied to the whole page rather than through the form handler.
                // It joins the container id with ".tabbs .active a" to reach the header link of
                // the active tab.
                var tabContainer = waitableDriver.GetElementByCssSelector("#2c847d7e-fe0a-4320-9869-7271f6b36995 .tabbs .active a");
                var activeTab = tabContainer.Text;
                FrameworkUnitTestAssertion.Assert(activeTab == "Tab B",
                        string.Format("Default selected tab is not working properly Expected:'Tab B' getting{0}",
                            activeTab));
            }, null, true, null, "admin@company.example", "admin");
        }


        /// <summary>
        /// Compares two containers with different header placements. With top placement,
        /// .TabsContainer must not float; with left placement, it must float left.
        /// </summary>
        [Test]
        public void TabContainerHeaderPlacementTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.00));
                //Login
                var formControlCommandHandler = Login(waitableDriver, driver);

                var topPlacedTabContainer = formControlCommandHandler.GetSectionElementOfFormControlById("2c847d7e-fe0a-4320-9869-7271f6b36995", "Fail : Tab Container not found.");
                var tabsContainerContent = waitableDriver.GetElementByCssSelector(topPlacedTabContainer, ".TabsContainer");
                var actualFloatProperty = tabsContainerContent.GetCssValue("float");
                FrameworkUnitTestAssertion.Assert(actualFloatProperty == "none",
                    "Header position of tab container not working properly");

                var leftPlacedTabContainer = formControlCommandHandler.GetSectionElementOfFormControlById("86ee1a7f-6a1e-4f30-b026-848e17fe2fe3", "Fail : Tab Container not found.");
                var tabsContainerContentInLeftPlacedTabContainer = waitableDriver.GetElementByCssSelector(leftPlacedTabContainer, ".TabsContainer");
                var float1 = tabsContainerContentInLeftPlacedTabContainer.GetCssValue("float");
                FrameworkUnitTestAssertion.Assert(float1 == "left",
                    "Header position of tab container not working properly");
            }, null, true, null, "admin@company.example", "admin");
        }


        /// <summary>
        /// Clicks the header links at indexes 0, 1 and 2 in turn. For each one, it checks that the
        /// panel with the same index is displayed and holds the expected control. This relies on
        /// header order matching panel order.
        /// </summary>
        [Test]
        public void TabContainerCheckTabClickAndContainedElementTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.00));
                //Login
                var formControlCommandHandler = Login(waitableDriver, driver);

                IWebElement textboxControl = formControlCommandHandler.GetElementWithinSectionOfFormControlByCssSelector("input[type='text']", "Fail : 'Textbox Input' not found on the form.", "098bba94-ab84-42e1-ae32-32289d127d6d", "Fail : 'Textbox' control not found on the form.");
                IWebElement selectedTabContainer = formControlCommandHandler.GetSectionElementOfFormControlById("2494870c-1adf-44fa-b417-144513cb9056", "Fail : Tab Container not found.");

                textboxControl.SendKeys("admin");
                Thread.Sleep(TimeSpan.FromSeconds(1.00));

                var headerTabContaier =
                    waitableDriver.GetElementByCssSelector(selectedTabContainer, "a:eq(0)");
                // The click has to happen before the panel's display is read, since selecting the
                // tab is what should make its panel a block.
                headerTabContaier.Click();
                var tabContainerPanel =
                    waitableDriver.GetElementByCssSelector(selectedTabContainer, ".tabs_content_container_panel:eq(0)");
                var display = tabContainerPanel.GetCssValue("display");
                FrameworkUnitTestAssertion.Assert(display == "block", "Fail : 'Tab Container' control first tab doesn't work properly");

                var elementInFirstTab = waitableDriver.GetElementByCssSelector(tabContainerPanel, "input[type='Text']:eq(0)");
                FrameworkUnitTestAssertion.AssertNotNull(elementInFirstTab, "TextBox control is not present in the first tab of Tab container. Tab is not working properly");

                headerTabContaier =
                    waitableDriver.GetElementByCssSelector(selectedTabContainer, "a:eq(1)");
                headerTabContaier.Click();
                tabContainerPanel =
                    waitableDriver.GetElementByCssSelector(selectedTabContainer, ".tabs_content_container_panel:eq(1)");
                display = tabContainerPanel.GetCssValue("display");
                FrameworkUnitTestAssertion.Assert(display == "block", "Fail : 'Tab Container' control second tab doesn't work properly");

                // Unlike the first tab, no index is given here, so any text input in the panel
                // satisfies this check.
                var elementInSecondTab = waitableDriver.GetElementByCssSelector(tabContainerPanel, "input[type='Text']");
                FrameworkUnitTestAssertion.AssertNotNull(elementInSecondTab, "DropDown control is not present in the Second tab of Tab container. Tab is not working properly");

                headerTabContaier =
                    waitableDriver.GetElementByCssSelector(selectedTabContainer, "a:eq(2)");
                headerTabContaier.Click();
                tabContainerPanel =
                    waitableDriver.GetElementByCssSelector(selectedTabContainer, ".tabs_content_container_panel:eq(2)");
                display = tabContainerPanel.GetCssValue("display");
                FrameworkUnitTestAssertion.Assert(display == "block", "Fail : 'Tab Container' control third tab doesn't work properly");

                // For the third tab, the expected content is found by its .silverLabel class
                // rather than by input type.
                var elementInThirdTab = waitableDriver.GetElementByCssSelector(tabContainerPanel, ".silverLabel");
                FrameworkUnitTestAssertion.AssertNotNull(elementInThirdTab, "Label control is not present in the third tab of Tab container. Tab is not working properly");
            }, null, true, null, "admin@company.example", "admin");
        }

        /// <summary>
        /// Despite its name, this runs after the runner has already logged the user in. It
        /// navigates to the flow, starts it and waits for the form, then returns a handler that the
        /// tests use for all control lookups.
        /// </summary>
        private FormControlCommandHandler Login(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            var folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
            // The folder "Flow With Form Controls" under "Unit Tests" and "UI Testing" must be
            // selected before the designer search below can find the flow.
            folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();

            // The flow is opened by its designer name, and then its "Run Flow" action is clicked
            // to start it.
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "TestTabContainerFlow");
            var baseFlowActionElement = (WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver,
                                                                                               "Run Flow"));
            baseFlowActionElement.Click();
            // The element with showing=form marks the rendered form; waiting for it ensures that
            // control lookups start only once the form exists.
            var formElementInitial = waitableDriver.GetElementByCssSelector("div[showing=form]");
            FrameworkUnitTestAssertion.AssertNotNull(formElementInitial, "'TabContainerFlow Form' is not loaded.");
            // The handler is bound to this form element, so section-id lookups in the tests search
            // within the running form.
            var formControlCommandHandler = new FormControlCommandHandler(waitableDriver, formElementInitial);
            return formControlCommandHandler;
        }
    }
}
