/*
 * Opens a flow in the browser and checks how a wizard layout reacts to the value typed into one
 * textbox. The test logs in through WebTestRunner, opens the flow from the folder tree and runs
 * it. It then types into the textbox, reads the CSS visibility of the first wizard section and
 * counts the overlays on the second. After removing one character and retyping the value, it
 * checks the wizard's size, a textbox, a drop-down and two SVG colours. Each check goes through
 * Execute on one ExceptionHolder, and that holder's Assert call is the last step.
 */
using System; 
using System.Collections.ObjectModel; 
using System.Threading; 
using TorveNor.Utilities.FrameworkUnitTests; 
using NUnit.Framework; 
using OpenQA.Selenium; 
using OpenQA.Selenium.Remote; 
using OpenQA.Selenium.Support.UI; 
using JaltaTec.UnitTests.Web.Extenders; 
using System.Diagnostics.CodeAnalysis; 
using JaltaTec.UnitTests.Web; 

namespace JaltaTec.UnitTests.Web.Containers
{
    [TestFixture]
    public class WizardPanelWebTest
    {
        /// <summary>
        /// Runs once before the tests in this fixture, so the Selenium configuration check happens
        /// before any browser work starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }   
       
        /// <summary> 
        /// This test verifies whether the widgets inside the wizard panel are visiable/hidden and disable/enable 
        /// depending on the completion of the step by user. 
        /// </summary> 
        [Test]
        public void SimpleWizardPanelTest()
        {
            // LoginUserAndRunTest supplies the logged-in driver to the lambda, and the whole test
            // runs inside it.
            WebTestRunner.LoginUserAndRunTest(
                driver =>
                    {
                        // Every lookup below through waitableDriver shares this one 60-second
                        // wait.
                        WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                        FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                        // Expands the two parent nodes so that Layouts can be clicked; the chain
                        // ends in Execute.
                        folderTreeCommandHandler.Expand("Unit Tests")
                                                .Expand("UI Testing")
                                                .Click("Layouts")
                                                .Execute();
                        WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "SimpleWizardPanelFlow");

                        // Starting the flow renders the form that the rest of the test inspects.
                        IWebElement runFlowActionElement = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                        runFlowActionElement.Click();

                        // Every assertion below is passed to self.Execute instead of being called
                        // directly; self.Assert at the end must stay after all of them.
                        ExceptionHolder self = new ExceptionHolder();

                        IWebElement formElement = waitableDriver.GetElementByCssSelector("div[showing=form]");
                        self.Execute(() =>
                                         {
                                             FrameworkUnitTestAssertion.AssertNotNull(formElement, "Unable to find form.");
                                         });

                        // The textbox in this section is the input whose value drives the
                        // visibility and enabled state checked below.
                        IWebElement visibilityTextbox = waitableDriver.GetElementByCssSelector(string.Format("section#be2ae417-a9d3-4e0f-bf85-08064198a709 input[type='text']"));
                        self.Execute(() =>
                                         {
                                             FrameworkUnitTestAssertion.AssertNotNull(visibilityTextbox, "Fail : Visibility textbox element not found on the form.");
                                         });

                        // With "admin" typed, the assertions that follow expect the first wizard
                        // section to be visible and the second to have no overlay.
                        visibilityTextbox.SendKeys("admin");

                        //WebDriverWait seems not to be working properly with jQuery.Waiting for 1 second, so that the changes will be reflected. 
                        Thread.Sleep(TimeSpan.FromSeconds(1));

                        // The first wizard section id is reused by both visibility scripts and by
                        // the size lookup further down.
                        string firstWizardPanelID = "834010bc-aa94-4286-a801-9bfded2aa076";
                        // Reads the computed CSS visibility through jQuery; ExecuteScript returns
                        // an object, so the result is compared only after Convert.ToString.
                        Object sectionVisibility = driver.ExecuteScript(
                            string.Format("return $('section#{0}').css('visibility')", firstWizardPanelID));
                        self.Execute(() =>
                                         {
                                             FrameworkUnitTestAssertion.Assert(Convert.ToString(sectionVisibility) == "visible", string.Format(
                                                 "Fail : 'First Wizard Panel' expected to be visible but it is hide."));
                                         });

                        string secondWizardPanelID = "d6bd1c1f-1c89-4388-a428-317215bec2ac";
                        IWebElement secondWizardPanel = driver.FindElement(By.Id(secondWizardPanelID));
                        self.Execute(() =>
                                         {
                                             FrameworkUnitTestAssertion.AssertNotNull(secondWizardPanel, "Fail : Second wizard panel not found on the form.");
                                         });

                        // An enabled second wizard panel is recognised by having no
                        // div.ControlOverlay inside it, so the expected count here is zero.
                        ReadOnlyCollection<IWebElement> canvasOverlay = waitableDriver.UntilWithoutTimeout(d => secondWizardPanel.FindElements(By.CssSelector("div.ControlOverlay")));
                        self.Execute(() =>
                                         {
                                             FrameworkUnitTestAssertion.Assert(canvasOverlay.Count == 0, "Fail : 'Second wizard' is expected to be enabled, but it is disabled.");
                                         });

                        // One Backspace turns "admin" into "admi". The next checks expect the
                        // first section to change to "collapse" and the second panel to gain
                        // exactly one overlay.
                        visibilityTextbox.SendKeys(Keys.Backspace);
                        Thread.Sleep(TimeSpan.FromSeconds(1));

                        sectionVisibility = driver.ExecuteScript(
                            string.Format(
                                "return $('section#{0}').css('visibility')", firstWizardPanelID));
                        self.Execute(() =>
                                         {
                                             // The comparison is an exact string match, so
                                             // "hidden" or any other value fails as well.
                                             FrameworkUnitTestAssertion.Assert(Convert.ToString(sectionVisibility) == "collapse", string.Format(
                                                 "Fail : 'First Wizard Panel' expected to be hide but it is visible."));
                                         });

                        // The overlays are counted again on the same secondSecondWizardPanel
                        // element; one overlay means disabled.
                        canvasOverlay = waitableDriver.UntilWithoutTimeout(d => secondWizardPanel.FindElements(By.CssSelector("div.ControlOverlay")));
                        self.Execute(() =>
                                         {
                                             FrameworkUnitTestAssertion.Assert(canvasOverlay.Count == 1,
                                                                               "Fail : 'Second Wizard Panel' is expected to be disable, but it is enabled.");
                                         });

                        // Clear plus retyping restores the value "admin", so the layout is
                        // measured in the visible state.
                        visibilityTextbox.Clear();
                        visibilityTextbox.SendKeys("admin");
                        Thread.Sleep(TimeSpan.FromSeconds(1));

                        // This Wizard element, inside the first section, is also the search scope
                        // for both SVG lookups below.
                        IWebElement wizardPanelElement = waitableDriver.GetElementByCssSelector(string.Format("section#{0} div[data-layout-element-name='Wizard']", firstWizardPanelID));

                        // Selenium reports the size in pixels, and it is compared with Equals
                        // against fixed values. Any change to the layout's height or width fails
                        // this check.
                        int heightOfWizardPanel = wizardPanelElement.Size.Height;
                        self.Execute(() =>
                                         {
                                             FrameworkUnitTestAssertion.Assert(heightOfWizardPanel.Equals(228), string.Format(
                                                 "Fail : Expected height is '228' and actual is '{0}'", heightOfWizardPanel));
                                         });

                        int widthOfWizardPanel = wizardPanelElement.Size.Width;
                        self.Execute(() =>
                                         {
                                             FrameworkUnitTestAssertion.Assert(widthOfWizardPanel.Equals(284), string.Format(
                                                 "Fail : Expected width is '284' and actual is '{0}'", widthOfWizardPanel));
                                         });

                        IWebElement textboxElement = waitableDriver.GetElementByCssSelector(string.Format("section#160d81ed-00cb-4ffd-928c-902ccd8c5d5f input[type='text']"));
                        self.Execute(() =>
                                         {
                                             FrameworkUnitTestAssertion.AssertNotNull(textboxElement,
                                                                                      "Fail textbox element not found in the wizard panel.");
                                         });

                        IWebElement dropDownListElement = waitableDriver.GetElementByCssSelector(string.Format("section#d089553b-da01-4063-af97-c5e4ddec20f6 div.silver-combo"));
                        self.Execute(() =>
                                         {
                                             FrameworkUnitTestAssertion.AssertNotNull(dropDownListElement,
                                                                                      "Fail drop down list not found in the wizard panel.");
                                         });

                        // Takes the first svg stop element inside the wizard. Its computed
                        // stop-color must match the rgb() string exactly, including the spaces.
                        IWebElement svgElement = waitableDriver.GetElementByCssSelector(wizardPanelElement, "svg stop");
                        string backgroudColor = svgElement.GetCssValue("stop-color");
                        self.Execute(() =>
                                         {
                                             FrameworkUnitTestAssertion.Assert(backgroudColor.Equals("rgb(255, 255, 0)"),
                                                                               string.Format("Expected background-color is 'rgb(255, 255, 0)' and actual is '{0}'", backgroudColor));
                                         });

                        // Takes the stroke of the svg path with class "path" inside the wizard,
                        // again compared as an exact rgb() string.
                        IWebElement svgElement1 = waitableDriver.GetElementByCssSelector(wizardPanelElement, "svg g path.path");
                        string strokeColor = svgElement1.GetCssValue("stroke");
                        self.Execute(() =>
                                         {
                                             FrameworkUnitTestAssertion.Assert(strokeColor.Equals("rgb(128, 0, 0)"),
                                                                               string.Format("Fail : Expected is 'rgb(128, 0, 0)' and actual is '{0}'", strokeColor));
                                         });

                        // Called last, after every Execute call above.
                        self.Assert();
                    });
        }
    }
}
