/*
 * Runs a browser test that opens a flow from the folder tree, starts it through the Run Flow
 * action, and checks that the current-user section on the resulting form holds a fixed expected
 * user string. The steps run in order in one driver session, and lookups go through a shared
 * 60-second WebDriverWait.
 */
using System;
using System.Threading;
using System.Web;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Form_Controls.DataControls
{
    [TestFixture]
    public class TestCurrentUser
    {
        #region Initialize

        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium configuration check happens
        /// before a driver is needed.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #endregion

        [Test]
        public void CurrentUserTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                new FolderTreeCommandHandler(driver).Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Current User Flow");
                Thread.Sleep(TimeSpan.FromSeconds(3));
                var baseFlowActionElement = WebElementHelper.GetBaseFlowActionElementByActionName(wait, "Run Flow");
                FrameworkUnitTestAssertion.AssertNotNull(baseFlowActionElement, "Run Flow Action not found.");
                baseFlowActionElement.Click();
                var form = wait.GetElementByCssSelector("div[showing=form]", false);
                FrameworkUnitTestAssertion.AssertNotNull(form, "Form not found.");
                // This section is matched by its data-component-name attribute across the whole
                // page, not inside the form element found above.
                var admin = wait.GetElementByCssSelector("section[data-component-name=SilverCurrentUser]", false);
                string adminUser = "admin@company.example";
                Thread.Sleep(TimeSpan.FromSeconds(1));
                // Passes only on exact, case-sensitive equality with the element's visible text,
                // so surrounding labels or whitespace in that text fail the test.
                FrameworkUnitTestAssertion.Assert(adminUser == admin.Text, "Current user does not match with logged in User");
            }, null,  true);


        }
    }
}
