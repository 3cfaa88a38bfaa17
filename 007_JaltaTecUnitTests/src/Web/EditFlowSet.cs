/*
 * Drives the browser through the Rule/Flow Set View page to change a rule set's type and save it,
 * then checks that the property dialog has gone. The test opens Setup Rule Set from the secondary
 * actions panel and sets the Rule Set Type radio list to Template w/ Instances and then to
 * Instance. After each choice it calls CheckRadioButtonIsSelectedOrNot, and at the end it clicks
 * the dialog's save button. Each lookup is followed by a non-null assertion, so the first missing
 * element stops the test with its own message.
 */
using System;

using TorveNor.Utilities.FrameworkUnitTests;

using NUnit.Framework;

using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class EditFlowSet
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the Selenium setup is checked
        /// before a browser is driven.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Tests out save action from flow set edit dialog.
        /// This test is only applicable for Silverlight and WPF.
        /// </summary>
        public void IsEditFlowSetDialogClosingAfterSavingData()
        {
            // All steps run inside the delegate with the driver the runner supplies, and one
            // 60-second wait object serves every lookup below.
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait webDriverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                HomePage page = new HomePage(driver, "c51b0a67-3764-414a-970c-f11f1d80f196", "Rule/Flow Set View");
                IWebElement primaryActions = webDriverWait.GetElementByCssSelector(".ActionsPrimary:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(primaryActions, "Primary actions element not found");
                IWebElement secondaryActions = webDriverWait.UntilWithoutTimeout(s => s.FindElement(By.ClassName("ActionsSecondary")));
                FrameworkUnitTestAssertion.AssertNotNull(secondaryActions, "Secondary actions element not found");
                // The script searches only inside the secondary actions panel and returns the
                // first .Action-text-center element whose trimmed HTML equals Setup Rule Set
                // exactly. When nothing matches, the as cast yields null, which the assertion
                // reports.
                IWebElement setupRuleSetActions = driver.ExecuteScript("return $(arguments[0]).find('.Action-text-center').filter(function(){{return $.trim($(this).html())=='Setup Rule Set'}})[0]", secondaryActions) as IWebElement;
                FrameworkUnitTestAssertion.AssertNotNull(setupRuleSetActions, "Setup Rule Set actions element not found");
                setupRuleSetActions.Click();

                IWebElement propertyGrid = webDriverWait.UntilWithoutTimeout(s => s.FindElement(By.ClassName("PropertyGrid")));
                FrameworkUnitTestAssertion.AssertNotNull(propertyGrid, "propertyGrid element not found");
                // The row is found by its data-label attribute, and the radio list editor is then
                // searched only inside that row, so radio buttons in other rows are never picked
                // up.
                IWebElement ruleSetTypePropertyGridRow = webDriverWait.GetElementByCssSelector(".field-container[data-label='Rule Set Type']", false);
                FrameworkUnitTestAssertion.AssertNotNull(ruleSetTypePropertyGridRow, "propertyGrid Row(Rule Set Type) element not found");
                IWebElement styleEditor = webDriverWait.GetElementByCssSelector(ruleSetTypePropertyGridRow, ".radiolist-editor", false);
                FrameworkUnitTestAssertion.AssertNotNull(styleEditor, "propertyGrid editor for Style element not found");
                IWebElement instanceOfTemplateRuleSetTypeRadioButton = webDriverWait.GetElementByCssSelector(styleEditor, ".radiobox span:contains('Template w/ Instances')", false);
                FrameworkUnitTestAssertion.AssertNotNull(instanceOfTemplateRuleSetTypeRadioButton, "propertyGrid radioElement for Template W/ Instances-Rule Set Type not found");
                // Scrolling the label into view first lets the following click reach an element
                // inside the viewport.
                driver.ExecuteScript("arguments[0].scrollIntoView()", instanceOfTemplateRuleSetTypeRadioButton);
                instanceOfTemplateRuleSetTypeRadioButton.Click();
         
                //check part where we selecting the template w/ instance radio button.
                CheckRadioButtonIsSelectedOrNot(webDriverWait, driver, "Template w/ Instances");
                // Exact trimmed-text equality is used because a substring match on Instance would
                // also hit the Template w/ Instances label. The null-conditional leaves the
                // condition at null if the driver cannot run scripts.
                IWebElement instanceRuleSetTypeRadioButton = webDriverWait.UntilWithoutTimeout(d => (d as IJavaScriptExecutor)?.ExecuteScript("return $('div.radiobox span').filter(function(){return $.trim($(this).html())=='Instance'})[0]") as IWebElement);
                FrameworkUnitTestAssertion.AssertNotNull(instanceRuleSetTypeRadioButton, "propertyGrid radioElement for Instance-Rule Set Type not found");
                driver.ExecuteScript("arguments[0].scrollIntoView()", instanceRuleSetTypeRadioButton);
                instanceRuleSetTypeRadioButton.Click();
             
                //check part where we selecting the Instance radio button.
                CheckRadioButtonIsSelectedOrNot(webDriverWait, driver, "Instance");

                //Save Edit flow set test.
                IWebElement okButton = webDriverWait.GetElementByCssSelector(".dp-dialog-buttonpane [id^='btnSave_']", false);
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "okButton not found");
                okButton.Click();

                // The condition counts the .PropertyGrid elements on the page. Any count above
                // zero yields null and a count of zero yields a marker string, so the assertion
                // below passes only once the dialog has been removed from the DOM.
                var dialogClosedConfirmation = webDriverWait.UntilWithoutTimeout(d =>
                {
                    if (d is IJavaScriptExecutor javaScriptExecutor)
                    {
                        var executeScalar = javaScriptExecutor.ExecuteScript("return $('.PropertyGrid').length");
                        if (Convert.ToInt32(executeScalar) > 0)
                            return null;
                        return "dialog closed";
                    }

                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(dialogClosedConfirmation, "Fail : PropertyGrid dialog not closed.");

            }, null, true);
        }

        /// <summary>
        /// Counts the active radio labels in the Rule Set Type row that contain ruleSetType, then
        /// clicks every label in that row whose text contains it and returns a marker string. If
        /// the driver cannot run scripts, the condition stays null and the assertion fails with the
        /// type named in its message.
        /// </summary>
        private void CheckRadioButtonIsSelectedOrNot(WebDriverWait webDriverWait, RemoteWebDriver driver, string ruleSetType)
        {
            var Check = webDriverWait.UntilWithoutTimeout(d =>
            {
                if (d is IJavaScriptExecutor javaScriptExecutor)
                {
                    var executeScalar = javaScriptExecutor.ExecuteScript($"return $(\".field-container[data-label='Rule Set Type'] .radiolist-editor .radiobox .active span:contains('{ruleSetType}')\").length");
                    if (Convert.ToInt32(executeScalar) < 0)
                        return null;
                    driver.ExecuteScript($"$(\".field-container[data-label='Rule Set Type'] .radiolist-editor .radiobox span:contains('{ruleSetType}')\").click()");
                    return "closed";
                }

                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(Check, $"Fail : {ruleSetType} radio button is not selected or unable to click on the radio button.");
        }
    }
}
