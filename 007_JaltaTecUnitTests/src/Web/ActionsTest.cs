using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    public class ActionsTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// On Noodle portal there are some actions that are somehow considered to be silverlight. 
        /// If user begs server of not to use silverlight, he should not be provided with those actions
        /// </summary>
        [Test]
        public void HasSilverlightActionsInNoSLMode()
        {
            // The 'nosl' value is passed with the login so the session runs in no-Silverlight
            // mode.
            WebTestRunner.ForceLoginUserAndRunTest((driver) =>
            {
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

				new FolderTreeCommandHandler(driver).Expand("Unit Tests").Expand("UI Testing").Click("SimpleFlowTest").Execute();
                // Opening the 'Simple Flow' element brings up its action menu in
                // .menu-holder-base.
                WebElementHelper.SearchAndClickDesignerElement(driver, wait, "Simple Flow");

				// string.Format has no arguments here. It only turns the doubled braces into
				// single braces for the script.
				var findEditFlowAction = string.Format(@"return $('ul.menu-holder-base').find('li').find('span').filter(function(){{return $.trim($(this).html())=='Edit Flow'}})[0]");
				var actionEditFlow = WebDriverExtender.UntilWithoutTimeout(wait, d =>
				{
					var script = d as IJavaScriptExecutor;
					return script != null
							? (IWebElement)script.ExecuteScript(findEditFlowAction)
							// This should never happen because, if find action returns nothing,
							// it will through exception, which breaks out of the "Until" method
							: null;
				});

				// Does not exists
				FrameworkUnitTestAssertion.AssertIsNull(actionEditFlow, "Edit Flow action should not be present in case of NoSL force parameter");
			}, "nosl");
		}
    }
}
