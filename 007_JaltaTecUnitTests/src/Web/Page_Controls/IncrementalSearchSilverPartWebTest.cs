/*
 * Logs in, opens the incremental search test page, types "acc" into the search box and clicks its
 * submit icon. It then expects a visible suggestion list that contains a matching entry. Presence
 * checks, typing and clicking go through WebElementHelper, while CheckSuggestion polls the browser
 * with a jQuery filter for the first matching suggestion text. Both lookups run only after the
 * submit click.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    [TestFixture]
    [FrameworkUnitTestCategory(WebTestConstants.SMOKE_TEST)]
    [FrameworkUnitTestCategory(WebTestConstants.PAGE_CONTROLS)]
    class IncrementalSearchSilverPartWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void IncrementalSearchTest()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                var waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                HomePage page = new HomePage(driver, "efed01ea-b460-11e5-892c-902b34cd2d01", "IncrementalSearchPage");

                // The presence check runs before any typing, with a 60-second limit and its
                // failure message passed along.
                WebElementHelper.AssertIfElementIsPresent(driver, ".incremental-search-box:visible",
                                                          "Unable to find Incremental Search on the page", 60, true);

                WebElementHelper.FindElementAndProvideInput(waitableDriver, ".incremental-search-box input",
                                                            "Unable to find Incremental Search box input element", "acc");

                WebElementHelper.FindElementAndClickOnIt(waitableDriver, driver, ".incremental-search-box .dp-searchbox__submit:visible",
                                                         "Unable to find search icon on the incremental search box");

                // The suggestion container must be visible, not just in the DOM, before the
                // entries inside it are checked.
                IWebElement suggestedOptions = waitableDriver.GetElementByCssSelector("div.OuterDivSuggestion:visible");
                FrameworkUnitTestAssertion.AssertNotNull(suggestedOptions, "Suggested Options are expected after sending text in search box but is not coming.");

                FrameworkUnitTestAssertion.AssertNotNull(CheckSuggestion(waitableDriver, "Acc"),
                                                         "Suggested options are not correct, 'AccountPage' is expected to be in suggested options but it is not there or searched text not highlighted properly.");
            }, userName: "admin@sample.example", password: "admin");
        }
        /// <summary>
        /// Returns the first visible span inside a table cell whose lower-cased text contains
        /// "acc", or null. For example, "AccountPage" becomes "accountpage", where indexOf("acc")
        /// is 0, which is greater than -1, so it matches; "Home" gives -1 and is filtered out.
        /// </summary>
        private IWebElement CheckSuggestion(WebDriverWait waitableDriver, string suggestionName)
        {
            var ele = waitableDriver.UntilWithoutTimeout(d => {
                if (d is IJavaScriptExecutor js)
                {
                    // The doubled braces in the interpolated string produce single braces in the
                    // script, so the filter callback is valid JavaScript.
                    return (IWebElement)js.ExecuteScript($"return $('td span:visible').filter(function(){{return ($(this).text()).toLowerCase().indexOf('acc')>-1}})[0]");
                }
                return null;
            });
            if (null == ele) return null;
            return ele;
        }
    }
}
