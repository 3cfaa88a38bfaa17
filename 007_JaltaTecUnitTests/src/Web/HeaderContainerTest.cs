using System;
using System.Drawing;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class HeaderContainerTest
    {
        /// <summary>
        /// This method is used to initialize Selenium and Drivers.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// This method contains the steps to Check the working of header container control in decision framework.
        ///  It also contain the steps to simulate a successful test case.
        /// </summary>
        [Test]
        public void SmokeTestForHeaderContainer()
        {
            Action<RemoteWebDriver> act = driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler fHandler = new FolderTreeCommandHandler(driver);

                //Open flow named "Flow With Form Controls" from "Unit Tests"->"UI Testing" path.
                fHandler
                .Expand("Unit Tests")
                .Expand("UI Testing")
                .Click("Flow With Form Controls").Execute();


                //Open form named "WebHeaderContainerForm1" form from flow named "Flow With Form Controls".
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "WebHeaderContainer");

                //Run flow.
                IWebElement runFlowActionButton = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                runFlowActionButton.Click();

                //Wait till run completes.
                WebElementHelper.CheckVisibility(wait, "div#spinner");

                //Get form having value of attribute showing as 'form'.
                IWebElement formElement = wait.GetElementByCssSelector("div[showing=form]", false);
                IWebElement gridContainer = wait.UntilWithoutTimeout(d =>
                {
                    if (formElement.Displayed && formElement.Enabled)
                    {
                        return formElement;
                    }
                    return null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form 1.");

                //Get container control on the form by using id attribute.
                IWebElement headerContainerControl = wait.UntilWithoutTimeout(s => s.FindElement(By.Id("b54497cb-00a2-4b87-bc8a-1aec22407dee")));
                FrameworkUnitTestAssertion.AssertNotNull(headerContainerControl, "Unable to find container on form 1.");

                //Get Next button control by using id attribute.
                IWebElement nextButtonControl = wait.UntilWithoutTimeout(d => d.FindElement(By.Id("61e6c204-e1eb-4420-bd2a-dfcbd06c4c1f")));
                FrameworkUnitTestAssertion.AssertNotNull(nextButtonControl, "Next button control not found on form 1.");

                //Perform click operation on next button control.
                nextButtonControl.Click();

                //Get newly opened form control on the form handled by drawer.
                IWebElement frmHandlerElement = wait.UntilWithoutTimeout(s => s.FindElement(By.Id("popOutControl")));
                FrameworkUnitTestAssertion.AssertNotNull(frmHandlerElement, "Unable to find header container on form 2.");
            };
            WebTestRunner.LoginUserAndRunTest(act);
        }

        /// <summary>
        /// This method contains the steps to check size of header container control.
        /// </summary>
        [Test]
        public void CheckForSize()
        {
            Action<RemoteWebDriver> act = driver =>
            {
                WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                FolderTreeCommandHandler fHandler = new FolderTreeCommandHandler(driver);

                //Open flow named "Flow With Form Controls" from "Unit Tests"->"UI Testing" path.
                fHandler
                .Expand("Unit Tests")
                .Expand("UI Testing")
                .Click("Flow With Form Controls").Execute();


                //Open form named "WebHeaderContainerForm1" form from flow named "Flow With Form Controls".
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "WebHeaderContainer");

                //Run flow.
                IWebElement runFlowActionButton = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                runFlowActionButton.Click();

                //Wait till run completes.
                WebElementHelper.CheckVisibility(wait, "div#spinner");

                //Get form having value of attribute showing as 'form'.
                IWebElement formElement = wait.GetElementByCssSelector("div[showing=form]", false);
                IWebElement gridContainer = wait.UntilWithoutTimeout(d =>
                {
                    if (formElement.Displayed && formElement.Enabled)
                    {
                        return formElement;
                    }
                    return null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");

                //Get container control on the form by using id attribute.
                IWebElement containerElement = wait.UntilWithoutTimeout(s => s.FindElement(By.Id("b54497cb-00a2-4b87-bc8a-1aec22407dee")));
                FrameworkUnitTestAssertion.AssertNotNull(containerElement, "Unable to find header container on form.");
                
                {
                    ExceptionHolder exceptionHolder = new ExceptionHolder();
                    Size expectedSize = new Size(500, 400);
                    int maxHeight = 500;
                    int maxWidth = 500;
                    int minHeight = 200;
                    int minWidth = 200;
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maxHeight >= containerElement.Size.Height, String.Format("Hieght of header container exceede to maximum level, MaximumHeight:{{{0}}},Found:{{{1}}}", maxHeight, containerElement.Size.Height)));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maxWidth >= containerElement.Size.Width, String.Format("Width of header container exceede to maximum level, MaximumWidth:{{{0}}},Found:{{{1}}}", maxWidth, containerElement.Size.Width)));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(minHeight <= containerElement.Size.Height, String.Format("Hieght of header container is less than minimum level, MinimumHeight:{{{0}}},Found:{{{1}}}", minHeight, containerElement.Size.Height)));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(minWidth <= containerElement.Size.Width, String.Format("Width of header container less than minimum level, MinimumWidth:{{{0}}},Found:{{{1}}}", minWidth, containerElement.Size.Width)));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(expectedSize == containerElement.Size, String.Format("Size of header container is not equal to expected, Expected:{{{0}}}, Found:{{{1}}}", expectedSize, containerElement.Size)));
                    exceptionHolder.Assert();
                }
            };
            WebTestRunner.LoginUserAndRunTest(act);
        }

        /// <summary>
        /// This method contains the steps to check collapse and expand feature of header container control.
        /// </summary>
        [Test]
        public void CheckForCollapseAndExpand()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("Fail : [T-001991] In MVC expand and collapse on header container not display.");
        }

        /// <summary>
        /// This method contains the steps to check grid container when there is grid container inside header container.
        /// </summary>
        [Test]
        public void CheckGridInsideHeaderContainer()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("Fail : [T-002001] In MVC grid container inside header container coming outside the body of header contaner.");
        }

        /// <summary>
        /// This method contains the steps to check horizontal split panel when there is horizontal split panel inside header container.
        /// </summary>
        [Test]
        public void CheckHorizontalSplitPanelInsideHeaderContainer()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("Fail : [T-002006] In MVC horizontal split panel container inside header container coming outside the body of header contaner.");
        }

        /// <summary>
        /// This method contains the steps to check vertical split panel when there is vertical split panel inside header container.
        /// </summary>
        [Test]
        public void CheckVerticalSplitPanelInsideHeaderContainer()
        {
            FrameworkUnitTestAssertion.AssertTestMissing("Fail : [T-002010] In MVC vertical split panel container inside header container coming outside the body of header contaner.");
        }
    }
}
