/*
 * Drives a browser through a page with four HTML display controls fed from form text boxes. It
 * checks each control's rendering right after one button submits the values, and again after a
 * page refresh. The test types a URL into each text box, clicks the shared button and hands the
 * checks to AssertFromUrlParms. That method walks the controls in a fixed order: inline embed,
 * inline frame, dialog, relative dialog. The two dialog checks open new windows, so window focus
 * is saved and restored around them. WriteInFormTextBox is public static and is also called by the
 * run-flow tests.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.UrlListners;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.UrlListners
{
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class DisplayHtmlSilverpart
    {
        #region Variables

        /// <summary>
        /// The folder is opened directly by id in the query string, so this test does not walk the
        /// folder tree as the run-flow tests do.
        /// </summary>
        private const string DISPLAY_HTML_FOLDER_ID = "8b9b80cf-8e9e-11e5-92ea-902b34b3ba26";
        private const string DISPLAY_HTML_PAGE_NAME = "Html Display";
        private const string DISPLAY_HTML_FOLDER_NAME = "DisplayHtmlSilverpart";
        private const string URL_FOR_DIALOG = "http://www.leeds.ac.uk/educol/documents/000000001.htm";
        private const string URL_FOR_INLINE = "http://www.leeds.ac.uk/educol/documents/000000002.htm";
        private const string URL_FOR_INLINE_EMBED = "http://www.leeds.ac.uk/educol/documents/000000003.htm";
        /// <summary>
        /// Only a query string, with no scheme or host, so the opened window's address can only be
        /// checked for containing it, not for equality.
        /// </summary>
        private const string URL_FOR_DIALOG_RELATIVE = "?FolderId=43a5b706-3f49-11e4-bee1-902b3460db21";
        private const string PARAM_DIALOG = "forDialog";
        private const string PARAM_INLINE = "forInline";
        private const string PARAM_INLINE_EMBED = "forInlineEmbed";
        private const string PARAM_DIALOG_RELATIVE = "forDialogRelative";
        /// <summary>
        /// These four selectors point at the display controls; the TEXTBOX_ constants below point
        /// at the text boxes feeding them, paired by name.
        /// </summary>
        private const string DIALOG_COMPONENT_ID_SELECTOR = "#f18628ba-10ee-4ac8-97ea-e2237d9b4d9b";
        private const string INLINE_COMPONENT_ID_SELECTOR = "#3caac4eb-9ac1-42e7-b54c-2e7ff479ed7c";
        private const string INLINE_EMBED_COMPONENT_ID_SELECTOR = "#bbe26e67-3d2e-482e-b1cb-a612c5a7eb1e";
        private const string DIALOG_RELATIVE_COMPONENT_ID_SELECTOR = "#93fb750f-50da-4ad1-b4fe-0c3976f50791";

        private const string TEXTBOX_DIALOG_COMPONENT_ID_SELECTOR = "#5821e329-90ea-49cb-930d-0af11f52f569";
        private const string TEXTBOX_INLINE_COMPONENT_ID_SELECTOR = "#7b438127-5282-49c8-87ee-e64b5ad0d057";
        private const string TEXTBOX_INLINE_EMBED_COMPONENT_ID_SELECTOR = "#53cd2688-1388-48ad-b1f6-724a5f905933";
        private const string TEXTBOX_DIALOG_RELATIVE_COMPONENT_ID_SELECTOR = "#e23861d7-a1a0-48d9-aef4-e12af25092bd";

        /// <summary>
        /// One button submits all four text boxes at once, so every value must be typed before it
        /// is clicked.
        /// </summary>
        private const string BUTTON_COMPONENT_ID_SELECTOR = "#6aeeec1e-9ec3-4623-a61c-48635b6ea46a";



        #endregion

        [Test]
        public void DisplayHtmlControlFromUrlParameter()
        {
            // Everything runs inside this callback, which receives a logged-in driver.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = WebTestsHelper.GetWaitableDriver(driver);
                string baseUrl = Helpers.GetBaseUrl();
                driver.Navigate().GoToUrl($"{baseUrl}/StudioH/?FolderId={DISPLAY_HTML_FOLDER_ID}");
                WebElementHelper.CheckDesignerNotSupportedWarningDialog(waitableDriver, driver);
                WebElementHelper.CheckVisibility(waitableDriver, "div.loading");

                // click on page
                WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, DISPLAY_HTML_PAGE_NAME);

                // write control values
                WriteInFormTextBox(waitableDriver, TEXTBOX_DIALOG_COMPONENT_ID_SELECTOR, URL_FOR_DIALOG);
                // Each call finds and asserts its own text box, so a missing box stops the test
                // before the button is clicked.
                WriteInFormTextBox(waitableDriver, TEXTBOX_INLINE_COMPONENT_ID_SELECTOR, URL_FOR_INLINE);
                WriteInFormTextBox(waitableDriver, TEXTBOX_INLINE_EMBED_COMPONENT_ID_SELECTOR, URL_FOR_INLINE_EMBED);
                WriteInFormTextBox(waitableDriver, TEXTBOX_DIALOG_RELATIVE_COMPONENT_ID_SELECTOR,
                    URL_FOR_DIALOG_RELATIVE);

                // wait after write as data is sent
                Thread.Sleep(TimeSpan.FromSeconds(2));

                // click button
                waitableDriver.GetElementByCssSelector(BUTTON_COMPONENT_ID_SELECTOR + " button", false)
                    .Click();
                // Sits between the click and the first assert, so the controls are inspected after
                // the submission.
                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                // assert
                AssertFromUrlParms(waitableDriver, driver);

                // allow it to remember values on refresh
                driver.Navigate().Refresh();
                WebElementHelper.CheckDesignerNotSupportedWarningDialog(waitableDriver, driver);
                // After the reload the wait targets #loading-overlay rather than the div.loading
                // checked on first navigation.
                WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
                // assert again with values on new page
                AssertFromUrlParms(waitableDriver, driver);
            });

        }

        private string[] ParamsForHtmlDisplayControl =>
            new[]
            {
                $"FolderId={DISPLAY_HTML_FOLDER_ID}",
                $"pageName={DISPLAY_HTML_PAGE_NAME}",
                $"{PARAM_DIALOG}={URL_FOR_DIALOG}",
                $"{PARAM_INLINE}={URL_FOR_INLINE}",
                $"{PARAM_INLINE_EMBED}={URL_FOR_INLINE_EMBED}",
                $"{PARAM_DIALOG_RELATIVE}={URL_FOR_DIALOG_RELATIVE}",
            };

        /// <summary>
        /// Types into the .valueHolder child of a form text box and asserts it exists first, so a
        /// missing box fails with its selector in the message. SendKeys does not clear the box, so
        /// it is expected to be empty; any existing text would stay in front of the value.
        /// </summary>
        public static void WriteInFormTextBox(WebDriverWait webDriverWait, string textBoxSelector, string value)
        {
            IWebElement htmlInlineTextbox = webDriverWait.GetElementByCssSelector(textBoxSelector + " .valueHolder", false);
            FrameworkUnitTestAssertion.AssertNotNull(htmlInlineTextbox, "Textbox {0}  not found", textBoxSelector);
            htmlInlineTextbox.SendKeys(value);
        }



        // ReSharper disable SimilarAnonymousTypeNearbyByFix

        private static void AssertFromUrlParms(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // Inline embed
            IWebElement inlineEmbedControl = waitableDriver.GetElementByCssSelector(INLINE_EMBED_COMPONENT_ID_SELECTOR + " .display-html-inline", false);
            // Inline embed mode puts the fetched document's markup into the page itself, which is
            // why a title element can be found inside the control.
            FrameworkUnitTestAssertion.AssertNotNull(inlineEmbedControl, "HTMl display (Inline Embed) control not found");

            // The search is scoped to the embed container, so the host page's own title cannot
            // satisfy the check.
            IWebElement inlineEmbedTitle = waitableDriver.GetElementByCssSelector(inlineEmbedControl, "title", false);
            FrameworkUnitTestAssertion.AssertNotNull(inlineEmbedTitle, "HTMl display (Inline Embed) No Title tag found");
            // Only surrounding whitespace is forgiven; any other difference, including case,
            // fails.
            FrameworkUnitTestAssertion.Assert(inlineEmbedTitle.GetAttribute("innerHTML").Trim().Equals("Changes in British university adult education"), "title of document for url:'{0}', is wrong, expected: 'Changes in British university adult education', found:{1} ", URL_FOR_INLINE, inlineEmbedTitle.GetAttribute("innerHTML"));

            // Inline
            IWebElement inlineControl = waitableDriver.GetElementByCssSelector(INLINE_COMPONENT_ID_SELECTOR + " iframe", false);
            // Inline mode renders an iframe, and its src must equal URL_FOR_INLINE exactly; this
            // is string equality, not containment.
            FrameworkUnitTestAssertion.AssertNotNull(inlineControl, "HTMl display (Inline IFrame) control not found");

            FrameworkUnitTestAssertion.Assert(inlineControl.GetAttribute("src") == URL_FOR_INLINE,
                "Url does not match for Inline, Expected:{0}, found:{1}", URL_FOR_INLINE,
                inlineControl.GetAttribute("src"));
            

            // Dialog
            IWebElement dialogControl = driver.FindAndAssertElement(By.CssSelector(DIALOG_COMPONENT_ID_SELECTOR + " .SilverHyperlinkButton.display-html-dialog"), "HTMl display (Dialog) control not found");
            // Taken once and reused by both dialog checks; this works because each check closes
            // its window and returns focus here before the next starts.
            string currentWindowHandle = driver.CurrentWindowHandle;
            // The click opens a new window and moves the driver into it, so driver.Url below is
            // the dialog's address.
            WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, dialogControl);
            FrameworkUnitTestAssertion.Assert(driver.Url.Contains(URL_FOR_DIALOG), $"Expected URL of 'Dialog'  doesn't match, Expected :'{URL_FOR_DIALOG}' , found: '{driver.Url}' url.");
            // Has to run before the next lookup, or the relative dialog's selector would be
            // searched in the dialog window.
            WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, currentWindowHandle);

            // Dialog Relative
            IWebElement dialogRelative = waitableDriver.GetElementByCssSelector(DIALOG_RELATIVE_COMPONENT_ID_SELECTOR + " .SilverHyperlinkButton.display-html-dialog", false);
            FrameworkUnitTestAssertion.AssertNotNull(dialogRelative, "HTMl display (Dialog Relative) control not found");
            WebTestsHelper.ClickElementAndShiftFocusToNewWindow(driver, dialogRelative);
            FrameworkUnitTestAssertion.Assert(driver.Url.Contains(URL_FOR_DIALOG_RELATIVE), $"Expected URL of 'Dialog'  doesn't match, Expected :'{URL_FOR_DIALOG_RELATIVE}' , found: '{driver.Url}' url.");
            WebTestsHelper.CloseNewOpenedWindowAndFocusToParentWindow(driver, currentWindowHandle);

        }
        // ReSharper restore SimilarAnonymousTypeNearbyByFix
    }
}
