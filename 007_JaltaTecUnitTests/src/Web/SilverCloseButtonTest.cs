/*
 * A Selenium browser test expands "UI Testing" under "Unit Tests", opens the "closeButton" item
 * and runs its "Run Flow" action. It then clicks the Close button on the form that opens.
 * Afterwards it checks that the closeButton designer entry can still be found on the page. Lookups
 * run jQuery through ExecuteScript under a 60-second WebDriverWait, and a null result means not
 * found.
 */
using System;
using System.Threading;
using System.Runtime.CompilerServices;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.Events;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Support.PageObjects;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class SilverCloseButtonTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void RunCloseButton()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {


                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                FolderTreeCommandHandler folderTreeHandler = new FolderTreeCommandHandler(driver);
                folderTreeHandler.Expand("Unit Tests")
                    .Expand("UI Testing").Click("CloseButton").Execute();
                WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "closeButton");
                

                var environmentActionElement = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
                environmentActionElement.Click();

                // The running form is the first div whose showing attribute equals form; the Close
                // button is looked for only inside this element.
                var mainInFormElement = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsExecutor = d as IJavaScriptExecutor;
                    return (IWebElement)jsExecutor?.ExecuteScript("return $('div[showing=form]')[0]");
                });
                FrameworkUnitTestAssertion.AssertNotNull(mainInFormElement, "Unable to find form.");
                // A fixed three-second pause before the button is looked for inside the form.
                Thread.Sleep(TimeSpan.FromSeconds(3));
                var closeButton = waitableDriver.GetElementByCssSelector(mainInFormElement, "input[value='Close']");
                FrameworkUnitTestAssertion.AssertNotNull(closeButton, "Unable to find close button on form.");
                closeButton.Click();


                // Finds the span whose trimmed HTML is exactly 'closeButton', climbs to its
                // enclosing table and then to that table's enclosing div, and reads its entityid.
                // A non-null string shows the item is still listed after the form was closed.
                var result = waitableDriver.UntilWithoutTimeout(d =>
                {
                    var jsExecutor = d as IJavaScriptExecutor;
                    return (string)jsExecutor?.ExecuteScript("return $('span').filter(function(){return $.trim($(this).html())=='closeButton'}).closest('table').closest('div').attr('entityid')");
                });
                FrameworkUnitTestAssertion.AssertNotNull(result, "Browser is closed.");

            });
        }
    }
}
