/*
 * Drives a browser page that hosts four JS-based components and checks them in one test: text
 * written and read back, the help message, CSS styling, focus moving on Tab, initial visibility
 * and initial enabled state. The one-time setup checks the Selenium configuration before any test
 * runs. The test body runs inside WebTestRunner.RunTest, which hands the lambda a driver. All four
 * components are looked up by ID after the portal spinner wait, and every later assertion uses
 * these same page-model objects.
 */
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls
{
    /// <summary>
    /// Tags the fixture with a category and a subcategory string through FrameworkUnitTestCategory.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page JSControls")]
    [TestFixture]
    public class JSBasedPageComponentTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before any test in the fixture, so the Selenium configuration is checked
            // before a browser session is opened.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicPropertyTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The page is opened by folder ID and page name, and the spinner wait comes before
                // any component lookup so lookups run against the loaded page.
                HomePage homePage = new HomePage(driver, "860e010d-c18b-11e8-b123-e0d55e9239a6", "PageWithJSControl");
                homePage.WaitForPortalSpinner();

                // The basic control is used for the text, help message, focus and visibility
                // checks.
                JSBasedPageComponent basicJSControl =
                    homePage.GetComponentByID<JSBasedPageComponent>("03cad7fd-a636-4e0f-a6ab-f771f605699b");

                // The styled control carries the CSS assertions and is also the expected focus
                // target after Tab.
                JSBasedPageComponent styledJSControl =
                    homePage.GetComponentByID<JSBasedPageComponent>("43f682a0-a5f5-4d67-83f1-6be062bcd04d");

                // This control is only used for the initially-hidden check.
                JSBasedPageComponent hiddenJSControl =
                    homePage.GetComponentByID<JSBasedPageComponent>("ddf0bc6f-04fa-4872-b4b3-6a32222935f7");

                // This control is only used for the initially-disabled check.
                JSBasedPageComponent disableJSControl =
                    homePage.GetComponentByID<JSBasedPageComponent>("35813c83-fef3-45c0-9712-d9c4fcd4119f");

                // The assertion compares the text read back from the page, not the string that was
                // assigned.
                basicJSControl.Text = "Gold";
                FrameworkUnitTestAssertion.Assert(basicJSControl.Text == "Gold",
                    "Fail: Given Text to JSPageControl is not matching, Given 'Gold', but getting '"+ basicJSControl.Text+"'. ");

                styledJSControl.Text = "Silver";
                FrameworkUnitTestAssertion.Assert(styledJSControl.Text == "Silver",
                    "Fail: Given Text to StyledJSPageControl is not matching, Given 'Silver', but getting '" + styledJSControl.Text + "'. ");

                // The expected help text comes from WebTestConstants and is shared with other
                // tests.
                FrameworkUnitTestAssertion.Assert(basicJSControl.HelpMessage == WebTestConstants.HelpMessage,
                    $"Fail: Help message on JSPageControl does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{basicJSControl.HelpMessage}'");

                //assert if styled page control has font-family 'Arial'
                FrameworkUnitTestAssertion.Assert(styledJSControl.HasFontFamily("Arial"), "Fail: Expected font-family is not applied on StyledJSPageControl, when styled using Css");
                // Expected values are written in the form the browser reports for a style, such as
                // colours as rgba(...) and bold as weight 700, so a value written as "red" or
                // "bold" would not match.
                styledJSControl.AssertStyle("font-size", "15px","Fail: Expected font-size is not applied on StyledJSPageControl, when styled using Css");
                styledJSControl.AssertStyle("color", "rgba(255, 0, 0, 1)", "Fail: Expected color is not applied on StyledJSPageControl, when styled using Css");
                styledJSControl.AssertStyle("background-color", "rgba(173, 216, 230, 1)", "Fail: Expected background-color is not applied on StyledJSPageControl, when styled using Css");
                styledJSControl.AssertStyle("border-color", "rgba(0, 0, 255, 255)", "Fail: Expected border-color is not applied on StyledJSPageControl, when styled using Css");
                styledJSControl.AssertStyle("border-style", "solid", "Fail: Expected border-style is not applied on StyledJSPageControl, when styled using Css");
                styledJSControl.AssertStyle("border-width", "3px", "Fail: Expected border-width is not applied on StyledJSPageControl, when styled using Css");
                styledJSControl.AssertStyle("font-style", "italic", "Fail: Expected font-style is not applied on StyledJSPageControl, when styled using Css");
                styledJSControl.AssertStyle("font-weight", "700", "Fail: Expected font-weight is not applied on StyledJSPageControl, when styled using Css");
                styledJSControl.AssertStyle("text-decoration", "underline", "Fail: Expected text-decoration-line is not applied on StyledJSPageControl, when styled using Css");

                //Assert Focus properties on JSPageControl
                basicJSControl.SetFocus();
                // Focus is set on the basic control first because the Tab assertions below assume
                // it holds focus.
                FrameworkUnitTestAssertion.Assert(basicJSControl.IsActive(), "Fail: JSPageControl does not have focus after setting focus on it.");

                // Tab must move focus from the basic control to the styled control, so these two
                // have to be next to each other in tab order. Reordering the page's controls
                // breaks the check on the styled control.
                basicJSControl.SendKey(Keys.Tab);
                FrameworkUnitTestAssertion.Assert(basicJSControl.IsActive() == false, "Fail: After pressing tab, JSPageControl still have focus on it.");
                FrameworkUnitTestAssertion.Assert(styledJSControl.IsActive(), "Fail: StyledJSPageControl does not have focus on it, after tabbing out from JSPageControl");

                //assert the initial visibility of the components
                FrameworkUnitTestAssertion.Assert(basicJSControl.IsVisible(), "Fail: JSPageControl is not visible, even after making its 'initially visible' property as true");
                // The hidden control must be present in the page for the lookup, yet report not
                // visible.
                FrameworkUnitTestAssertion.Assert(hiddenJSControl.IsVisible() == false, "Fail: HiddenJSPageControl is visible, even after making its 'initially visible' property as false");

                //Assert the initial enable/disable of the components
                FrameworkUnitTestAssertion.Assert(disableJSControl.IsDisabled(), "Fail: DisableJSPageControl is enable, even after making its 'initially enable' property as false");
                // The styled control serves as the enabled counterpart to the disabled one.
                FrameworkUnitTestAssertion.Assert(styledJSControl.IsDisabled() == false, "Fail: StyledJSPageControl is not enable, even after making its 'initially enable' property as true");

            });
        }
    }
}
