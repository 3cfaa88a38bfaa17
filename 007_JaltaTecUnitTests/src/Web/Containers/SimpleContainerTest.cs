using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Web.Containers 
{
    /// <summary>
    /// This class contains unit tests for different container types of Form Controls.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Layouts")]
	[TestFixture]
	public class SimpleContainerTest
	{
        /// <summary>
        /// This method is for test suite initialization. It checks that Selenium is configured before the unit tests run.
        /// The method will be called only once before running the test suite.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // This runs once for the whole fixture, so the Selenium setup is checked before the
            // test logs in or opens a browser.
            WebTestsHelper.CheckIfSelenimumIsConfigured();            
        }

        [Test]        
        public void ContainerTest()
        {
            // The delegate receives the driver after login has finished. All steps inside it share
            // that one browser session.
            WebTestRunner.LoginUserAndRunTest(delegate (RemoteWebDriver driver)
            {
                // The 60-second limit applies to every lookup made through this wait, so each
                // missing element can delay the run by up to a minute.
                var wait = new WebDriverWait(driver, System.TimeSpan.FromSeconds(60));
                HomePage homePage = new HomePage(driver, "749c229a-02f7-11e5-937e-902b34b3ba26", "Tiles");

                //Search and click the design on the Base Form
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Testing Container");

                // Run the flow on the Large Surface and test its forms.
                // So clicking the 'Run Flow' on Base Form.
                IWebElement baseFormForRunAction = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                // Running the flow opens the canvas container form first. The checks below expect
                // that form before any Next button is used.
                baseFormForRunAction.Click();

                // collects the assertion failures of the large surface containers
                ExceptionHolder assertExceptions = new ExceptionHolder();

                //First run container select 'Canvas container'.
                IWebElement canvasContainerForm = wait.GetElementByCssSelector("div.form-surface-view:visible");
                // Failures are only collected here, so the steps that follow still run. If the
                // form is missing, a later lookup or Click on a missing element can throw before
                // the collected failures are reported.
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(canvasContainerForm, "Unable to 'Canvas Container' form."));

                //Testing design style for container on canvas container form
                string canvasContainerName = "0b3c464a-ed63-45a6-a272-44528c0b1c51";
                // The ":visible" pseudo-selector is not plain CSS; it relies on the
                // GetElementByCssSelector extender. It limits the match to the container that is
                // actually shown, not to hidden copies in the page.
                IWebElement canvasContainer = wait.GetElementByCssSelector(string.Format("[data-component-id={0}]:visible", canvasContainerName));
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(canvasContainer, "Fail : Canvas container not found on form."));
                // The expected value comes from the helper running in the same browser session
                // rather than a fixed string. This way the comparison uses the exact form in which
                // this browser reports a centered background.
                string expectedValue = WebElementHelper.GetCenterBackgrounPosition(driver);
                // The value is read through the page's jQuery $ function, so this step depends on
                // jQuery being loaded on the form. The canvas container itself is found again by
                // its data-component-id, not through the element found above.
                object elementCSSParameters = driver.ExecuteScript(string.Format("return $(\"[data-component-id={0}]\").css('background-position')", canvasContainerName));
                // Convert.ToString turns a null script result into an empty string. A missing
                // value then fails the comparison below instead of throwing.
                string actualBackgroundPosition = System.Convert.ToString(elementCSSParameters);
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.Assert(actualBackgroundPosition.Equals(expectedValue), string.Format("Fail : Expected background-position is '{0}' i.e; 'center center' and actual background-position is '{1}'", expectedValue, actualBackgroundPosition)));

                //validate if textBox Id present in canvas
                IWebElement textbox = driver.FindElement(By.Id("7a99db94-d2e8-444d-aa12-b11a3190a2cf"));
                // Plain FindElement does not wait for the element, and it throws if the element is
                // absent instead of returning null. The assertion only collects the failure if
                // FindElement returns normally.
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(textbox, "Fail : textbox control inside canvas not found."));

                //On 'Canvas container' form, click on 'Next' button to jump on 'Curve panel container' form.
                IWebElement nextButtonOnCanvasForm = wait.GetElementByCssSelector("section#d624553d-5e3b-46ff-bd14-bf2a1bc50539 button.buttonControl");
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(nextButtonOnCanvasForm, "Fail : Next button on canvas form not found."));
                // This click moves the flow to the next form. Every lookup after it assumes the
                // next form is the one being shown, so the form checks must stay in the same order
                // as the flow.
                nextButtonOnCanvasForm.Click();

                //Second run container select 'Curve panel container'
                IWebElement curvePanelContainerForm = wait.GetElementByCssSelector("div.form-surface-view:visible");
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(curvePanelContainerForm, "Unable to 'Curve Panel Container' form."));
                //Check that the container exists on curve panel container form
                string curvePanelContainerName = "5b60dda5-6035-44a5-ac00-320042b6a60c";
                IWebElement curvePanelContainer = wait.GetElementByCssSelector(string.Format("[data-component-id={0}]:visible", curvePanelContainerName));
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(curvePanelContainer, "Fail : Curve panel container not found on form."));
                
                //On 'Curve panel container' form, click on 'Next' button to jump on 'Tab container' form.
                IWebElement nextButtonOnCurvePanelForm = wait.GetElementByCssSelector("section#0603003e-de7c-407b-89ba-fb54de2a4e87 button.buttonControl");
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(nextButtonOnCurvePanelForm, "Fail : Next button on curve panel form not found."));
                nextButtonOnCurvePanelForm.Click();

                // Third Run Container select 'Tab container'                
                IWebElement tabContainerForm = wait.GetElementByCssSelector("div.form-surface-view:visible");
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(tabContainerForm, "Unable to 'Tab Container' form."));
                //Check that the container exists on tab container form
                string tabContainerName = "5c5a6429-173a-4e12-9050-9dc4e7a70aeb";
                IWebElement tabContainer = wait.GetElementByCssSelector(string.Format("[data-component-id={0}]:visible", tabContainerName));
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(tabContainer, "Fail : Tab container not found on form."));

                // get all the available tabs
                List<string> tabList = WebTestsHelper.GetAllTabsFromTabContainer(tabContainer);

                // select the 'Tab A' from tab container
                bool isTabExists = tabList.Any(x => x == "Tab A");
                // Unlike most checks here, this assertion is not wrapped in Execute, so a missing
                // tab stops the test at once. Selecting a tab that is not in the list would
                // otherwise fail later in a less clear way.
                FrameworkUnitTestAssertion.Assert(isTabExists, "Fail: 'Tab A' is not present in the tab container");                
                // The tab is selected before its contents are looked up. The combo section inside
                // it may only become reachable after the tab is active.
                WebTestsHelper.SelectTabFromTabCotnainer(wait, tabContainer, "Tab A");
                // From 'Tab A' check if silver combo is present or not
                IWebElement silverCombo = wait.GetElementByCssSelector(string.Format("section#6f3f842b-d938-4434-a88b-91d345a27535 div.silver-combo"));
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(silverCombo, "Fail : Silver combo element not found on the first tab of tab container."));

                // select the 'Tab B' from tab container
                isTabExists = tabList.Any(x => x == "Tab B");
                // This check is direct, like the one for 'Tab A', so a missing 'Tab B' stops the
                // test before it tries to select that tab.
                FrameworkUnitTestAssertion.Assert(isTabExists, "Fail: 'Tab B' is not present in the tab container");
                WebTestsHelper.SelectTabFromTabCotnainer(wait, tabContainer, "Tab B");
                // From 'Tab B' check if silver combo is present or not
                IWebElement silverCombo1 = wait.GetElementByCssSelector(string.Format("section#6247a9e6-14ef-4ece-a14b-8ce27446f64a div.silver-combo"));
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(silverCombo1, "Fail :'Silver combo' not found on second tab of tab container."));

                // select the 'Tab C' from tab conainer
                isTabExists = tabList.Any(x => x == "Tab C");
                // This check is also direct, so a missing 'Tab C' ends the run here and skips the
                // rest of the tab and later form checks.
                FrameworkUnitTestAssertion.Assert(isTabExists, "Fail: 'Tab C' is not present in the tab container");
                WebTestsHelper.SelectTabFromTabCotnainer(wait, tabContainer, "Tab C");
                // From 'Tab C' check if silver combo is present or not
                IWebElement silverCombo2 = wait.GetElementByCssSelector(string.Format("section#b231a3f8-6abc-4ba7-9ba4-1d03c04c40de div.silver-combo"));
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(silverCombo2, "Fail : 'Silver combo' not found on the third tab of tab container."));                

                //On 'Tab container' form, click on 'Next' button to jump on 'Header container' form.
                IWebElement nextButtonOnTabContainerForm = wait.GetElementByCssSelector("section#d7ab4b54-cf63-49ec-bf61-8458aa470c93 button.buttonControl");
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(nextButtonOnTabContainerForm, "Fail : Next button on tab container form not found."));
                nextButtonOnTabContainerForm.Click();

                // Fourth Run Container select 'Header container'                
                IWebElement headerContainerForm = wait.GetElementByCssSelector("div.form-surface-view:visible");
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(headerContainerForm, "Unable to find 'Header Container' form."));
                // Check that the container exists on header container form
                IWebElement containerElement = wait.GetElementByCssSelector("[data-component-id=caede2d1-37f9-48b0-a9fc-06cf195859e7]");
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(containerElement, "Unable to find container on form 1."));
                // From header container, check if silver combo is present or not
                IWebElement silverCombo2_1 = wait.GetElementByCssSelector(string.Format("section#def57df8-0f23-46c6-8b53-0ede2cb115be div.silver-combo:visible"));
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(silverCombo2_1, "Fail :'Silver combo' not found on header container form."));

                //On 'Header container' form, click on 'Next' button to jump on 'Horizontal split panel container' form.                
                IWebElement nextButtonOnHeaderContainerForm = wait.GetElementByCssSelector("section#a9de18cb-b45b-4317-8a31-005bb2507f56 button.buttonControl");
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(nextButtonOnHeaderContainerForm, "Fail : Next button on header container form not found."));
                nextButtonOnHeaderContainerForm.Click();

                // Fifth Run Container select 'Horizontal split panel container'
                IWebElement horizontalSplitPanelForm = wait.GetElementByCssSelector("div.form-surface-view:visible");
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(horizontalSplitPanelForm, "Unable to find 'Horizontal split panel' form."));
                // Check that the horizontal split panel exists on form
                string horizontalSplitPanelName = "f65e2ed0-b768-4d69-950f-d69ecaf1a8a2";
                IWebElement horizontalSplitPanel = wait.GetElementByCssSelector(string.Format("[data-component-id={0}]:visible", horizontalSplitPanelName));
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(horizontalSplitPanel, "Fail : Horizontal split panel not found on form."));

                // On 'Horizontal split panel' form, click on 'Next' button to jump on 'Scroll panel container' form.
                IWebElement nextButtonOnHorizontalSplitPanelForm = wait.GetElementByCssSelector("section#5bcb9aca-ace0-4e27-824c-b23858115bcb button.buttonControl");
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(nextButtonOnHorizontalSplitPanelForm, "Fail : Next button on horizontal split panel form not found."));
                nextButtonOnHorizontalSplitPanelForm.Click();

                // Sixth run container select 'Scroll Panel'
                IWebElement scrollPanelForm = wait.GetElementByCssSelector("div.form-surface-view:visible");
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(scrollPanelForm, "Unable to find 'Scroll Panel' form."));
                // Check that the scroll panel exists on form
                string scrollPanelName = "530c010b-4d79-409d-bffe-0ace65491ed4";
                IWebElement scrollPanel = wait.GetElementByCssSelector(string.Format("[data-component-id={0}]:visible", scrollPanelName));
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(scrollPanel, "Fail : Scroll panel not found on form."));

                // On 'Scroll panel' form, click on 'Next' button to jump on 'Vertical Split Panel' form.
                IWebElement nextButtonOnScrollPanelForm = wait.GetElementByCssSelector("section#85e9c288-d84b-4303-9270-90510a8a8eb0 button.buttonControl");
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(nextButtonOnScrollPanelForm, "Fail : Next button on scroll panel form not found."));
                nextButtonOnScrollPanelForm.Click();

                // Seventh run container select 'Vertical Split Panel'
                IWebElement vericalSplitPanelForm = wait.GetElementByCssSelector("div.form-surface-view:visible");
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(vericalSplitPanelForm, "Unable to find 'Vertical Split Panel' form."));
                // Check that the vertical split panel exists on form
                string verticalSplitPanelName = "b8067138-6daf-478c-aced-838066442b93";                
                IWebElement verticalSplitPanel = wait.GetElementByCssSelector(string.Format("[data-component-id={0}]:visible", verticalSplitPanelName));
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(verticalSplitPanel, "Fail : Vertical split panel not found on form."));

                // On 'Vertical Split Panel' form, click on 'Next' button to jump on 'Wizard Panel' form.
                IWebElement nextButtonOnVerticalSplitPanelForm = wait.GetElementByCssSelector("section#ff523f01-ed84-4e0d-a4cc-1a44f81fd3d1 button.buttonControl");
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(nextButtonOnVerticalSplitPanelForm, "Fail : Next button on vertical split panel form not found."));
                nextButtonOnVerticalSplitPanelForm.Click();

                // Eighth run container select 'Wizard panel'
                IWebElement wizardPanelForm = wait.GetElementByCssSelector("div.form-surface-view:visible");
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(wizardPanelForm, "Unable to find 'Wizard Panel' form."));
                // Check that the wizard panel exists on form
                IWebElement wizardPanel = wait.GetElementByCssSelector(string.Format("[data-component-id=85f0f44f-351f-46b8-8d80-a3a8f7cb2800]"));
                assertExceptions.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(wizardPanel, "Fail : 'Wizard Panel' not found on form."));                

                // Every failure collected by the Execute calls above is reported here in one go.
                // Nothing gathered there ends the test earlier. Without this call those failures
                // would be swallowed and the test would pass.
                assertExceptions.Assert();

            });
        }
    }
}
