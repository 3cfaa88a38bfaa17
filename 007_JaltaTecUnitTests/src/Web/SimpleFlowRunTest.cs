/*
 * Runs two browser tests that log in, open a flow from the designer's folder tree, start it with
 * "Run Flow" and check the form it shows. Both tests follow the same order: navigate the tree,
 * select the designer element, click the action, wait for the spinner, then find the form and poll
 * until it is shown and enabled. After that, one test reads a label's text and the other checks
 * the sources of three images. Each test ends by clicking the form's button. Init runs once for
 * the fixture, before either test.
 */
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class SimpleFlowRunTest
    {
        /// <summary>
        /// Check if Selenimum is configured before the tests are run
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before any test in this fixture, so both tests can assume the driver setup
            // has already been checked.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// UI Test case to execute Simple Flow and check if everything is fine
        /// </summary>
        [Test]
        public void RunSimpleFlow()
        {
            WebTestRunner.LoginUserAndRunTest(
                (driver) =>
                {
                    // Every element lookup in this test shares this 60-second wait.
                    WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                    FolderTreeCommandHandler folderTree = new FolderTreeCommandHandler(driver);

                    //Navigation to Simple Flow Test
                    folderTree.Expand("Unit Tests").Expand("UI Testing").Click("SimpleFlowTest").Execute();

                    // The folder must already be open from the tree navigation above, because this
                    // selects the flow by its name in the designer.
                    WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Simple Flow");

                    IWebElement runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                    runFlowElement.Click();

                    // Waiting for the spinner first shows the flow has started before the form
                    // lookup begins.
                    WebElementHelper.CheckVisibility(wait, "div#spinner");

                    IWebElement formElement = wait.GetElementByCssSelector("div[showing=form]");
                    // The lambda returns null while the form is hidden or disabled, and a
                    // WebDriverWait condition keeps polling on null until the form is ready or
                    // time runs out.
                    IWebElement formElementWithData = wait.UntilWithoutTimeout((d) =>
                    {
                        if (formElement.Displayed && formElement.Enabled)
                        {
                            return formElement;
                        }

                        return null;
                    });

                    FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");

                    IWebElement labelElement = wait.GetElementByCssSelector("div.silverLabel");
                    FrameworkUnitTestAssertion.AssertNotNull(labelElement, "Unable to find label on form.");
                    // Contains lets the label hold other text around the expected phrase; the
                    // label's actual text is also passed to the assertion.
                    FrameworkUnitTestAssertion.Assert(
                        labelElement.Text.Contains("Selenium Label Test"), "Label missing Selenium Label Test text.", labelElement.Text);

                    IWebElement saveButton = wait.GetElementByCssSelector("button.buttonControl");
                    FrameworkUnitTestAssertion.AssertNotNull(saveButton, "Unable to find button on form.");
                    // The test ends on this click, and nothing after it checks what saving did.
                    saveButton.Click();
                });
        }

        /// <summary>
        /// UI Test case to execute a flow with a background form and check that its images are loaded
        /// </summary>
        [Test]
        public void FlowWithBackgroundForm()
        {
            WebTestRunner.LoginUserAndRunTest(
                (driver) =>
                {
                    WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                    FolderTreeCommandHandler folderTree = new FolderTreeCommandHandler(driver);

                    //Navigation to Flow With Background Form
                    folderTree.Expand("Unit Tests").Expand("UI Testing").Expand("SimpleFlowTest").Click("Flow With Background Form").Execute();

                    // The designer element name differs from the tree entry clicked above, so both
                    // names must match what the designer shows.
                    WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Flow D-7685");

                    IWebElement runFlowElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                    runFlowElement.Click();

                    WebElementHelper.CheckVisibility(wait, "div#spinner");

                    IWebElement formElement = wait.GetElementByCssSelector("div[showing=form]");
                    IWebElement formElementWithData = wait.UntilWithoutTimeout((d) =>
                    {
                        if (formElement.Displayed && formElement.Enabled)
                        {
                            return formElement;
                        }

                        return null;
                    });

                    FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");

                    // Images are checked on three layers: the background of the background form,
                    // the front form and the background form.
                    IWebElement backFormImageElement = wait.GetElementByCssSelector("img[name=Back2Image]");
                    FrameworkUnitTestAssertion.AssertNotNull(backFormImageElement,
                        "Unable to find Image from background form of background form.");

                    // A src holding "data:image" means the image bytes are inlined as a data URI;
                    // an empty or URL-based src fails here.
                    FrameworkUnitTestAssertion.Assert(backFormImageElement.GetAttribute("src").Contains("data:image"), "Image is not loaded with the proper src");

                    IWebElement imageElement = wait.GetElementByCssSelector("img[name=MyImage]");
                    FrameworkUnitTestAssertion.AssertNotNull(imageElement,
                        "Unable to find Image on the Front form.");

                    FrameworkUnitTestAssertion.Assert(imageElement.GetAttribute("src").Contains("data:image"), "Image is not loaded with the proper src");


                    IWebElement backImageElement = wait.GetElementByCssSelector("img[name=bckImage]");
                    FrameworkUnitTestAssertion.AssertNotNull(backImageElement,
                        "Unable to find Image on the background form.");

                    // This check and the two above look only for the substring, so any data-URI
                    // image type passes.
                    FrameworkUnitTestAssertion.Assert(backImageElement.GetAttribute("src").Contains("data:image"), "Image is not loaded with the proper src");

                    IWebElement saveButton = wait.GetElementByCssSelector("button.buttonControl");
                    FrameworkUnitTestAssertion.AssertNotNull(saveButton, "Unable to find button on form.");
                    saveButton.Click();
                });
        }
    }
}
