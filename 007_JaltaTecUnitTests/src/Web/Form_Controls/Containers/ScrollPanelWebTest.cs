/*
 * Browser tests for the scroll panel container on the form that ScrollPanelTestFlow shows. Each of
 * the six tests logs in, uses Login to open and run the flow and wrap the form container, then
 * checks one thing: the textbox-driven visibility rule, CSS formatting, fixed size, nested content
 * or scroll bars. No state is shared between tests, since each one runs the flow anew through
 * Login. Sections are found by fixed element ids of that form and CSS values are compared as exact
 * strings, so the assertions hold only for that form's design.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Form_Controls.Containers
{
    [TestFixture]
    class ScrollPanelWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Checked once for the fixture, before any of its tests run.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void ScrollPanelHideAndShowTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                // Login navigates to the flow and runs it, then returns a handler bound to the
                // form container. The section lookups in this test go through that handler.
                FormControlCommandHandler formControlCommandHandler = Login(waitableDriver, driver);

                // Finds the text input inside the textbox control's section. The first message
                // goes with the input selector and the second with the section id.
                var inputTextElement = formControlCommandHandler.
                    GetElementWithinSectionOfFormControlByCssSelector("input[type='text']",
                                                                      "Fail : 'Textbox Input' not found on the form.",
                                                                      "9e8b82e1-9893-4669-84a3-e3b773b400f3",
                                                                      "Fail : 'Textbox' control not found on the form.");

                var scrollPanel = formControlCommandHandler.GetSectionElementOfFormControlById("cc5dbdc8-833a-4fa1-b5bb-0070a785ed5c", "Fail : Scroll panel not found on the form.");

                // Typing 'admin' meets the panel's show rule. The one-second pause lets the form
                // apply it before Displayed is read.
                inputTextElement.SendKeys("admin");
                
                Thread.Sleep(TimeSpan.FromSeconds(1));
                FrameworkUnitTestAssertion.Assert(scrollPanel.Displayed,
                                     "Fail : Scroll Panel should be visible, but is invisible.");

                // One backspace leaves 'admi', which no longer matches, so the same element
                // reference must now report that it is not displayed.
                inputTextElement.SendKeys(Keys.Backspace);
                Thread.Sleep(TimeSpan.FromSeconds(1));
                FrameworkUnitTestAssertion.Assert(!scrollPanel.Displayed,
                                     "Fail : Scroll Panel expected to be invisible, but is visible.");

            }, null, true);

        }

        [Test]
        public void ScrollPanelFormattingTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                FormControlCommandHandler formControlCommandHandler = Login(waitableDriver, driver);

                // div:first is a jQuery pseudo-selector that picks the first div under the element
                // with this id.
                var element = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#dd0aaf7e-7847-464c-b90e-5a58087d0e44 div:first");
                FrameworkUnitTestAssertion.AssertNotNull(element, "Fail : Scroll panel not found on form");

                string baseColor = element.GetCssValue("background-color");
                // GetCssValue returns the browser's computed style, so the expectation must match
                // the computed format exactly: the background as rgba(...) with alpha 1, the
                // border color as rgb(...).
                FrameworkUnitTestAssertion.Assert(baseColor == "rgba(211, 236, 185, 1)",
                    string.Format("background Color is not applied correctly on Scroll Panel. " +
                                  "Expected:'rgba(211, 236, 185, 1)' getting:{0}",
                        baseColor));


                string borderColor = element.GetCssValue("border-color");
                FrameworkUnitTestAssertion.Assert(borderColor == "rgb(144, 0, 0)",
                    string.Format("border Color is not applied correctly on Scroll Panel." +
                                  " Expected:'rgba(144, 0, 0)' getting:{0}",
                                  borderColor));

                // The border-width shorthand reads as a single '5px' only when all four sides are
                // 5px. Sides that differ give a multi-value string and fail the check.
                string borderWidth = element.GetCssValue("border-width");
                FrameworkUnitTestAssertion.Assert(borderWidth == "5px",
                    string.Format("border width is not applied correctly on Scroll Panel." +
                                  " Expected:'5px' getting:{0}",
                        borderWidth));

            }, null, true);
        }

        [Test]
        public void ScrollPanelCheckHeightAndWidthTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                FormControlCommandHandler formControlCommandHandler = Login(waitableDriver, driver);

                var scrollPanel = formControlCommandHandler.GetSectionElementOfFormControlById("cc5dbdc8-833a-4fa1-b5bb-0070a785ed5c",
                                                                                     "Fail : Scroll panel not found on the form.");


                // Width and height are computed CSS values, so a 200px setting on the control
                // reads back as '200px'.
                string width = scrollPanel.GetCssValue("width");
                FrameworkUnitTestAssertion.Assert(width == "200px",
                    string.Format("width is not applied correctly on Scroll Panel. Expected:'200px' getting:{0}",
                        width));

                string height = scrollPanel.GetCssValue("height");
                FrameworkUnitTestAssertion.Assert(height == "200px",
                    string.Format("height is not applied correctly on Scroll Panel. Expected:'200px' getting:{0}",
                        height));

            }, null, true);
        }


        [Test]
        public void ScrollPanelContainSimpleElementTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                FormControlCommandHandler formControlCommandHandler = Login(waitableDriver, driver);

                var inputTextElement = formControlCommandHandler.
                    GetElementWithinSectionOfFormControlByCssSelector("input[type='text']",
                                                                      "Fail : 'Textbox Input' not found on the form.",
                                                                      "9e8b82e1-9893-4669-84a3-e3b773b400f3",
                                                                      "Fail : 'Textbox' control not found on the form.");


                var scrollPanel = formControlCommandHandler.GetSectionElementOfFormControlById("cc5dbdc8-833a-4fa1-b5bb-0070a785ed5c",
                                                                                      "Fail : Parent Scroll Panel not found on the form.");

                inputTextElement.SendKeys("admin");
                Thread.Sleep(TimeSpan.FromSeconds(1));
                // The search is scoped to scrollPanel, so it passes only if the textbox sits
                // inside the panel. It runs after 'admin' has made the panel visible.
                var textBoxInsideScroll = WebDriverExtender.GetElementByCssSelector(waitableDriver, scrollPanel, "#539dbd7e-aee2-4052-9898-d14a53f9f580 input[type='text']");
                FrameworkUnitTestAssertion.AssertNotNull(textBoxInsideScroll, "Failed: TextBox control is not present in the Scroll Panel.");

            }, null, true);
        }


        [Test]
        public void ScrollPanelWithChildElementTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                FormControlCommandHandler formControlCommandHandler = Login(waitableDriver, driver);


                // This test uses a different panel from the others, one that holds a nested child
                // scroll panel.
                var parentScrollPanel = formControlCommandHandler.GetSectionElementOfFormControlById("42591a43-e1bc-4583-8c92-833dd71b600d",
                                                                                          "Fail : Scroll panel not found on the form.");

                #region Parent Scroll Panel

                //parent scroll panel

                string width = parentScrollPanel.GetCssValue("width");
                FrameworkUnitTestAssertion.Assert(width == "200px",
                    string.Format("width is not applied correctly on Parent Scroll Panel. Expected:'200px' getting:{0}",
                        width));

                string height = parentScrollPanel.GetCssValue("height");
                FrameworkUnitTestAssertion.Assert(height == "200px",
                    string.Format("height is not applied correctly on Parent Scroll Panel. Expected:'200px' getting:{0}",
                        height));

                #endregion Parent Scroll Panel

                #region Child Scroll Panel

                //child scroll panel
                var childScrollPanel = WebDriverExtender.GetElementByCssSelector(waitableDriver, parentScrollPanel, "#f19a4e49-8da6-457e-a49b-7875650d62d0");
                // The child was looked up within the parent, so a child placed elsewhere on the
                // form fails this not-null check.
                FrameworkUnitTestAssertion.AssertNotNull(childScrollPanel, "Failed : Child Scroll Panel is not present in parent Scroll Panel.");

                string childWidth = childScrollPanel.GetCssValue("width");
                // The child is set to 300px by 300px, larger than its 200px parent, which is what
                // makes the parent overflow.
                FrameworkUnitTestAssertion.Assert(childWidth == "300px",
                    string.Format("width is not applied correctly on child Scroll Panel. Expected:'300px' getting:{0}",
                        childWidth));


                string childHeight = childScrollPanel.GetCssValue("height");
                FrameworkUnitTestAssertion.Assert(childHeight == "300px",
                    string.Format("height is not applied correctly on child Scroll Panel. Expected:'300px' getting:{0}",
                        childHeight));

                //textbox
                var textBoxInsideScroll = WebDriverExtender.GetElementByCssSelector(waitableDriver, childScrollPanel, "section input[type='text']"); ;
                // Any text input in a section under the child panel satisfies this check.
                FrameworkUnitTestAssertion.AssertNotNull(textBoxInsideScroll, "Failed: TextBox control is not present in the child scroll panel.");

                #endregion Child Scroll Panel

            }, null, true);
        }

        [Test]
        public void ScrollPanelScrollBarTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                FormControlCommandHandler formControlCommandHandler = Login(waitableDriver, driver);

                var parentScrollPanel = formControlCommandHandler.GetSectionElementOfFormControlById("cc5dbdc8-833a-4fa1-b5bb-0070a785ed5c",
                                                                                          "Fail : Parent Scroll Panel not found on the form.");

                // Rendered sizes in pixels, compared as integers below.
                var parentWidth = parentScrollPanel.Size.Width;
                var parentHeight = parentScrollPanel.Size.Height;
                // The child is found by id across the whole page, not within the parent panel
                // located above.
                var childWidth = driver.FindElement(By.Id("f19a4e49-8da6-457e-a49b-7875650d62d0")).Size.Width;
                var childHeight = driver.FindElement(By.Id("f19a4e49-8da6-457e-a49b-7875650d62d0")).Size.Height;

                // as string yields null if the script returns anything other than a string, and
                // the equality check then fails.
                var overflowValue = driver.ExecuteScript("return $('#cc5dbdc8-833a-4fa1-b5bb-0070a785ed5c .Commonscroll').css('overflow')") as string;

                FrameworkUnitTestAssertion.Assert(overflowValue == "auto", "Failed : Scroll Bar is not apply to parent scroll panel");
                // The scroll bars are inferred rather than measured. Overflow 'auto' plus a child
                // larger in both dimensions, for example 300 > 200, means the panel has to scroll
                // both ways.
                FrameworkUnitTestAssertion.Assert(childWidth > parentWidth, "Failed : Horizontal Scroll Bar is not apply to parent scroll panel");
                FrameworkUnitTestAssertion.Assert(childHeight > parentHeight, "Failed : Vertical Scroll Bar is not apply to parent scroll panel");

            }, null, true);
        }

        /// <summary>
        /// Shared by every test. It opens the flow from the folder tree, runs it, and wraps the
        /// loaded form container in a FormControlCommandHandler. The user is already logged in
        /// through LoginUserAndRunTest when this runs.
        /// </summary>
        private FormControlCommandHandler Login(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            FolderTreeCommandHandler commandHandler = new FolderTreeCommandHandler(driver);
            commandHandler.Expand("Unit Tests").
                            Expand("UI Testing").
                            Click("Flow With Form Controls").
                            Execute();
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "ScrollPanelTestFlow");


            IWebElement element = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
            element.Click();


            var formcontainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[showing=form]");
            // Fails the test early if the form never loads, before a handler is built on a null
            // container.
            FrameworkUnitTestAssertion.AssertNotNull(formcontainer, "'ScrollPanel Form' is not loaded.");

            FormControlCommandHandler formControlCommandHandler = new FormControlCommandHandler(waitableDriver, formcontainer);
            return formControlCommandHandler;
        }
    }
}
