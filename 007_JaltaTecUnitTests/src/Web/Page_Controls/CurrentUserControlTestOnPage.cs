/*
 * Three NUnit Selenium tests each log in through WebTestRunner.LoginUserAndRunTest and do all
 * their work in the lambda it calls with the driver. Each lambda walks the folder tree to Unit
 * Tests, UI Testing, Page Controls and opens the "Page Current User" page. It then reads
 * current-user control elements through a WebDriverWait with a 60-second timeout. The tests check
 * the displayed user name, the font styling of one control instance, and the enabled, disabled and
 * hidden states of three instances found by fixed element ids. Every test repeats the navigation
 * itself, so no test depends on another having run first.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using System;
using System.Threading;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    /// <summary>
    /// The category attribute puts this fixture in the same "Page Controls" group as the other
    /// page-control fixtures.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class CurrentUserControlTestOnPage 
    {
        /// <summary>
        /// Init.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before the first test of the fixture, so this Selenium configuration check
            // comes before every test below.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Verify that current user control displayed current user user name.
        /// </summary>
        [Test]
        public void CurrentUserControlTest()
        {
            // The lambda gets the driver of a session that has already logged in, and every step
            // and assertion of the test runs inside it.
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                //// Go to selected page.
                FolderTreeCommandHandler handler = new FolderTreeCommandHandler(driver);
                // The chained calls give the tree path one level at a time, and Execute is called
                // only after the whole path has been given.
                handler.Expand("Unit Tests").Expand("UI Testing").Click("Page Controls").Execute();
                // This wait object carries a 60-second timeout and is passed to the page-selection
                // helper and to every element lookup that follows.
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Page Current User");

                // Check the current user control exists on page.
                var currentUserControl = waitableDriver.GetElementByCssSelector("section[data-component-name=SilverCurrentUser]");
                // The lookup matches a section whose data-component-name is SilverCurrentUser, and
                // the null check comes before the control's Text is read below.
                FrameworkUnitTestAssertion.AssertNotNull(currentUserControl, "Fail: 'Current User' Control not found on page.");

                // Assert that the control is having current user user name.
                // First get the admin user name.
                string adminUserName = "admin@company.example";
                // The one-second pause comes before Text is read. The comparison that follows is
                // exact and case-sensitive, so extra whitespace or different casing in the
                // rendered name fails the test.
                Thread.Sleep(TimeSpan.FromSeconds(1));
                FrameworkUnitTestAssertion.Assert(adminUserName == currentUserControl.Text, string.Format("Current user '{0}' does not match with logged in User '{1}'", currentUserControl.Text, adminUserName));
            });
        }

        /// <summary>
        /// Check if font styles applied to current user control.
        /// </summary>
        [Test]
        public void CheckIfFontStylesAppliedToCurrentUserControl()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                FolderTreeCommandHandler handler = new FolderTreeCommandHandler(driver);
                handler.Expand("Unit Tests").Expand("UI Testing").Click("Page Controls").Execute();
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Page Current User");

                // Check the current user control exists on page.
                var currentUserControl = waitableDriver.GetElementByCssSelector("section[data-component-name=SilverCurrentUser]");
                FrameworkUnitTestAssertion.AssertNotNull(currentUserControl, "Fail: 'Current User' Control not found on page.");
                // The id prefix SilverCurrentUser_ is searched only inside the element with the
                // fixed id, so the styles are read from that one instance and not from the first
                // control on the page.
                var element = waitableDriver.GetElementByCssSelector("#97cc33ae-d8f2-4734-bdfc-8f1e759235dd span[id^='SilverCurrentUser_']");
                FrameworkUnitTestAssertion.AssertNotNull(element, "Fail: Unable to find span containing font style.");
                //// Assert color value.
                string actualcolorOfElement = element.GetCssValue("color");
                // AssertColorOfElement returns a bool for the computed color against red written
                // in rgb form, and the next line asserts on that bool.
                var isColorApplied = WebElementHelper.AssertColorOfElement(actualcolorOfElement, "rgb(255, 0, 0)");
                FrameworkUnitTestAssertion.Assert(isColorApplied, string.Format("color is not applied correctly.Expected:'rgb(255, 0, 0)' but Getting:{0}", actualcolorOfElement));
                //// Assert Font Family.
                string actualFontFamily = element.GetCssValue("font-family");
                // The computed font-family is a comma-separated list that can include quotes, so a
                // case-insensitive substring search is used; for example, "Verdana, sans-serif"
                // passes.
                FrameworkUnitTestAssertion.Assert(actualFontFamily.IndexOf("Verdana", StringComparison.OrdinalIgnoreCase) != -1, String.Format("Font Family is not applied correctly.Expected:'Comic Sans MS',Getting:{0}", actualFontFamily));
                //// Assert Font style.
                string actualFontStyle = element.GetCssValue("font-style");
                FrameworkUnitTestAssertion.Assert(actualFontStyle == "italic", String.Format("font-style is not applied correctly.Expected:'italic',Getting:{0}", actualFontStyle));
                //// Assert Font Weight.
                string actualFontWeight = element.GetCssValue("font-weight");
                // A browser may report the computed weight as the keyword or as its numeric form,
                // so both "bold" and "700" are accepted.
                FrameworkUnitTestAssertion.Assert(actualFontWeight == "bold" || actualFontWeight == "700", String.Format("font-weight is not applied correctly.Expected:'bold',Getting:{0}", actualFontWeight));
            });
        }

        /// <summary>
        /// Check current user control enable visible.
        /// </summary>
        [Test]
        public void CheckCurrentUserControlEnableVisible()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                //// Go to selected page.
                FolderTreeCommandHandler handler = new FolderTreeCommandHandler(driver);
                handler.Expand("Unit Tests").Expand("UI Testing").Click("Page Controls").Execute();
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Page Current User");
                // The spinner selector is checked right after the page opens, before any of the
                // three control instances is read.
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                //// Enable current user control.
                var currentUserControlEnable = waitableDriver.GetElementById("97cc33ae-d8f2-4734-bdfc-8f1e759235dd");
                FrameworkUnitTestAssertion.AssertNotNull(currentUserControlEnable, "Fail : Current user control not found on page.");
                 
                // Verify the current user control name.
                string controlName = currentUserControlEnable.GetAttribute("data-component-name");
                // Checking the component name first confirms that the fixed id still points to a
                // SilverCurrentUser control before its state is judged.
                FrameworkUnitTestAssertion.Assert(controlName.Equals("SilverCurrentUser"), string.Format("Fail : The control is not current user control. Expected component name is 'SilverCurrentUser' and actual is '{0}'.", controlName));

                // Assert Enable.
                bool disableEnableCurrentUserControl = currentUserControlEnable.HasClass("DisableControl");
                // Here "enabled" means only that the DisableControl class is absent; visibility is
                // checked separately from the computed CSS.
                FrameworkUnitTestAssertion.Assert(!disableEnableCurrentUserControl, "Fail : Current user control is disable.");

                // Assert Visibility.
                string visibilityCurrentUserControl =currentUserControlEnable.GetCssValue("visibility");
                FrameworkUnitTestAssertion.Assert(visibilityCurrentUserControl.Equals("visible"), string.Format("Fail : Current user control is not visible. Expected visibility value is 'visible' and actual is '{0}'.", visibilityCurrentUserControl));

                //// Disable current user control.
                var currentUserControlDisable = waitableDriver.GetElementById("73919a0b-88fd-4420-9d97-85d20b145b3d");
                // The second instance is expected to carry DisableControl. Its visibility is not
                // checked.
                FrameworkUnitTestAssertion.AssertNotNull(currentUserControlDisable, "Fail : Disable current user control not found on page.");
                controlName = currentUserControlDisable.GetAttribute("data-component-name");
                FrameworkUnitTestAssertion.Assert(controlName.Equals("SilverCurrentUser"), string.Format("Fail : The control is not current user control. Expected component name is 'SilverCurrentUser' and actual is '{0}'.", controlName));

                // Assert Enable.
                disableEnableCurrentUserControl = currentUserControlDisable.HasClass("DisableControl");
                // The same variable is reused, and here the assertion expects true, the reverse of
                // the check on the first instance.
                FrameworkUnitTestAssertion.Assert(disableEnableCurrentUserControl, "Fail : Current user control is not disable.");

                //// Hide current user control.
                var currentUserControlHide = waitableDriver.GetElementById("1918be6f-06f5-41a4-836c-2f38a75f3cd2");
                // For the third instance only visibility is checked; its enabled state is not.
                FrameworkUnitTestAssertion.AssertNotNull(currentUserControlHide, "Fail : Hide current user control not found on page.");
                controlName = currentUserControlHide.GetAttribute("data-component-name");
                FrameworkUnitTestAssertion.Assert(controlName.Equals("SilverCurrentUser"), string.Format("Fail : The control is not current user control. Expected component name is 'SilverCurrentUser' and actual is '{0}'.", controlName));

                // Assert Visibility.
                visibilityCurrentUserControl = currentUserControlHide.GetCssValue("visibility");
                // The hidden instance must report the computed value "collapse" exactly, so a
                // control hidden with "hidden" or with display none would fail this check.
                FrameworkUnitTestAssertion.Assert(visibilityCurrentUserControl.Equals("collapse"), string.Format("Fail : Hide current user control is visible. Expected visibility value is 'collapse' and actual is '{0}'.", visibilityCurrentUserControl));
            });
        }
    }
}
