/*
 * NUnit browser tests that log in, open a folder of designer flows, run one flow and check its
 * rendered form through Selenium. Each test hands a lambda to the login runner, which supplies the
 * driver. Inside the lambda the test navigates the folder tree, opens a flow, clicks its Run Flow
 * action and waits for the form. The first test checks a label's styling, a label hidden until
 * input is typed, and a label that echoes text entered on an earlier page. The second test checks
 * the vertical alignment attribute of three labels through a shared private helper.
 */
using System;
using NUnit.Framework;
using System.Threading;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;
namespace JaltaTec.UnitTests.Web.Form_Controls.DataControls
{
    using Keys = OpenQA.Selenium.Keys;
    [TestFixture]
    class LabelControlWebTest
    {
        /// <summary>
        /// Runs once before any test in the fixture, so a missing Selenium setup is caught before
        /// either browser session starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void Testlabel()
        {
            // The lambda receives the logged-in driver; every find, wait and assertion below runs
            // inside it, so a failing assertion ends the test within this session.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                // The chain walks two folder levels and clicks the target folder; nothing is done
                // until Execute is called at the end.
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();

                
                // Every wait built on this object uses a 60-second limit.
                WebDriverWait waitableDriver  = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));

                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "Label control Flow");
                // A fixed two-second pause after opening the flow, before the Run Flow action is
                // looked up.
                Thread.Sleep(TimeSpan.FromSeconds(2));
 
                var runFlowAction = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                FrameworkUnitTestAssertion.AssertNotNull(runFlowAction, "Run Flow action not found");

                runFlowAction.Click();

                var form = waitableDriver.GetElementByCssSelector("div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(form, "Form not found");

                // Controls are located by their element ids within the form, then the text input
                // is found inside the container.
                var textboxcontainer = waitableDriver.UntilWithoutTimeout(d => form.FindElement(By.Id("a970b615-8b84-496f-9f05-4ff1e7b8e965")));
                FrameworkUnitTestAssertion.AssertNotNull(textboxcontainer, "Textbox not found");

                var textbox = waitableDriver.UntilWithoutTimeout(d => textboxcontainer.FindElement(By.CssSelector("input[type=text]")));
                Thread.Sleep(TimeSpan.FromSeconds(1));
                var searchString = "Sample Traders";
                textbox.SendKeys(searchString);
                // The three-second pause gives the page time to react to the typed text before
                // Next is clicked.
                Thread.Sleep(TimeSpan.FromSeconds(3));

                var nextbtn = waitableDriver.GetElementByCssSelector("section#393f2fd0-0ebe-4c91-b70c-19bb7db609f2 button");
                FrameworkUnitTestAssertion.AssertNotNull(nextbtn, "Next Button not found");
                nextbtn.Click();

                // The second form page is fetched through jQuery in the page; the `[0]` returns
                // the raw DOM element, which Selenium hands back as an IWebElement. If the driver
                // cannot run scripts, the `?.` makes the lambda return null instead of throwing.
                var form2 = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsDriver = d as IJavaScriptExecutor;
                    return (IWebElement)jsDriver?.ExecuteScript("return $('div[showing=form]')[0]");
                });
                FrameworkUnitTestAssertion.AssertNotNull(form2, "Unable to find Form.");

                //Assert for Label Control
                waitableDriver.GetElementByCssSelector("section#e824aac1-9aa8-4d27-84df-b4ed1c56b185 div.SilverButtonStyle:visible");
                // The label and its inner span are located through the first form element kept in
                // `form`.
                var firstlabel = waitableDriver.UntilWithoutTimeout(d => form.FindElement(By.Id("6b0080e8-20e3-4c8f-9736-dc39245e3b5b")));
                FrameworkUnitTestAssertion.AssertNotNull(firstlabel, "First label not found");

                var labelspan = waitableDriver.UntilWithoutTimeout(d => firstlabel.FindElement(By.ClassName("silverLabel")));
                string fontfamily = labelspan.GetCssValue("font-family");
                // Font family is matched by substring, ignoring case, because browsers report a
                // font stack; for example "'Courier New', monospace" passes.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontfamily) && fontfamily.IndexOf("Courier New", StringComparison.OrdinalIgnoreCase) != -1, "Font Family of the label is not found to be Courier new");
        
                string fontsize = labelspan.GetCssValue("font-size");
                // Font size must be exactly "28px", so a size reported in another unit fails.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontsize) && fontsize.Equals("28px"), "Size of the String is not found to be 28px");

                string color = labelspan.GetCssValue("color");
                // Colour is compared as an exact string, so the same colour reported as "rgb(48,
                // 117, 255)" or as hex would fail.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(color) && color == "rgba(48, 117, 255, 1)", "Color of the label is different");

                string fontweight = labelspan.GetCssValue("font-weight");
                // Bold is accepted either as the keyword or as the numeric weight 700, since the
                // reported form can differ.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontweight) && (fontweight.Equals("bold") || fontweight.Equals("700") ), "Label is not found to be Bold");

                string fontStyle = labelspan.GetCssValue("font-style");
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontStyle) && fontStyle.Equals("italic"), "Label is not found to be Italic");

                string fontdecoration = labelspan.GetCssValue("text-decoration");
                // The underline is matched by substring, so a browser that returns a shorthand
                // such as colour and line style with the underline still passes this check.
                FrameworkUnitTestAssertion.Assert(!string.IsNullOrEmpty(fontdecoration) && fontdecoration.IndexOf("underline", StringComparison.OrdinalIgnoreCase) != -1, "Label is not found to be underlined");

            //Visibility Rule Test
            var useriptextbox = waitableDriver.UntilWithoutTimeout(d => form.FindElement(By.Id("92e3533a-61b7-4a2d-bf3f-72653d997f32")));
                FrameworkUnitTestAssertion.AssertNotNull(useriptextbox, "User Input Textbox not found");

                var label2 = waitableDriver.UntilWithoutTimeout(d => form.FindElement(By.Id("9ab4a5c5-533e-4d08-8a99-beac28266323")));
            FrameworkUnitTestAssertion.AssertNotNull(label2, "Label2 does not exist on the form");

            var label2Visible = label2.Displayed;
                // Before any input, label 2 must be hidden by its visibility rule; the check reads
                // Displayed once, without waiting.
                FrameworkUnitTestAssertion.Assert(!label2Visible, "Label is visible even though Visibility Rule is applied on it.");
             
                var useriptextbox1 = waitableDriver.UntilWithoutTimeout(d => useriptextbox.FindElement(By.CssSelector("input[type=text]")));
                FrameworkUnitTestAssertion.AssertNotNull(useriptextbox1, "UserInput text area not found");
                useriptextbox1.SendKeys("Admin");
                // After "Admin" is typed, a fixed three-second pause lets the visibility rule run
                // before Displayed is read again on the same element.
                Thread.Sleep(TimeSpan.FromSeconds(3));

                label2Visible = label2.Displayed;
                FrameworkUnitTestAssertion.Assert(label2Visible, "Lable is not visible.");

                var label3 = waitableDriver.UntilWithoutTimeout(d => form.FindElement(By.Id("acdd88aa-1a9b-4be4-8358-d65645213104")));
                FrameworkUnitTestAssertion.AssertNotNull(label3, "Label3 Not found");

                var label3span = waitableDriver.UntilWithoutTimeout(d => label3.FindElement(By.ClassName("silverLabel")));
                var fetchedLabelValue = label3span.Text;
                // Label 3 must show exactly the text typed on the first page, which shows the
                // value carried across the Next step.
                FrameworkUnitTestAssertion.Assert(fetchedLabelValue.Equals(searchString), "Label value does not match");
            }, null, true, null, "admin@company.example", "admin");
        }

        [Test]
        public void TestAlignmentOfLabel()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60.0));
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();

                // Confirms the designer folder has loaded before searching it for the flow by
                // name.
                var designerContainer = waitableDriver.GetElementByCssSelector("div[id^='DesignerContainer']");
                FrameworkUnitTestAssertion.AssertNotNull(designerContainer, "Designer Container on 'Flow With Form Controls' Designer Folder not found");

                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "LabelTextAndVerticalAlignmentTestFlow");

                var runFlowActionElement = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                runFlowActionElement.Click();

                WebElementHelper.CheckVisibility(waitableDriver, "div#spinner");

                // The form is found through the helper rather than a bare selector; a null result
                // fails the test.
                var form = WebElementHelper.CheckFormLoadOrNot(waitableDriver, "div[showing=form]");
                FrameworkUnitTestAssertion.AssertNotNull(form, "Fail : Form not found.");

                //Check vertical alignment of Labels
                AssertAlignmentOfLabel(waitableDriver, "547a7d14-bded-412c-8ed4-03f1bc30f357", "Top");
                // Each call checks one section id against the expected alignment name; the three
                // calls run in order and stop at the first failure.
                AssertAlignmentOfLabel(waitableDriver, "95116c83-0043-468f-9b08-f5dbff2c920a", "Middle");
                AssertAlignmentOfLabel(waitableDriver, "fea274e4-8b3a-4789-8c4a-2f9d5c0a4f22", "Bottom");

            }, null, true, null, "admin@company.example", "admin");
        }

        /// <summary>
        /// Finds the first control div marked iscontrol="true" inside the given section, using
        /// jQuery, then compares its verticalalignment attribute with the expected value through a
        /// case-sensitive Equals, so "top" would not match "Top".
        /// </summary>
        private void AssertAlignmentOfLabel(WebDriverWait waitableDriver, string sectionIdOfLabel, string expectedVertiaclAlignment)
        {
            IWebElement labelElement = waitableDriver.UntilWithoutTimeout(d =>
            {
                var jsDriver = d as IJavaScriptExecutor;
                return (IWebElement)jsDriver?.ExecuteScript($"return $('section#{sectionIdOfLabel} div[iscontrol=\"true\"]')[0]");
            });
            FrameworkUnitTestAssertion.AssertNotNull(labelElement, "Fail : Label element not found.");
            string labelVerticalAlignment = labelElement.GetAttribute("verticalalignment");
            FrameworkUnitTestAssertion.Assert(labelVerticalAlignment.Equals(expectedVertiaclAlignment), $"Fail : Expected vertical alignment is '{expectedVertiaclAlignment}' and actual is '{labelVerticalAlignment}'");
        }
    }
}
