/*
 * A browser test that logs in, opens a flow page by id and checks two value-list boxes on the form
 * it shows. The first list box must show exactly four visible items, including High and Low.
 * Clicking the raise-event button must then fill a second list box with four visible items,
 * including Urgent and Medium. AssertElement waits for a selector and asserts it is not null, and
 * AssertListBoxLength polls a script count until it reaches four.
 */
using System;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.Extenders;
using System.Collections.Generic;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Datatypes_Test
{
    [TestFixture]
    public class ValueListInUserDefinedTypesWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void TestValueList()
        {
            WebTestRunner.LoginUserAndRunTest(
                (driver) =>
                {
                    WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    // The flow page object is only constructed and is never used again. The form
                    // lookup that follows depends on what that construction leaves in the browser.
                    var runFlowPage = new RunFlowPage(driver, "f121cc19-3581-11e7-9be8-902b34b41aa4");

                    // The visible form is located first, so the later lookups run only once the
                    // form is present.
                    IWebElement currentForm = waitableDriver.GetElementByCssSelector("div.form-surface-view:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(currentForm, "Fail: Unable to find Form");

                    AssertElement(
                        waitableDriver,
                        "#ba7488cb-37ab-4ce7-b7c1-e47db374e0b1 div.SilverLinkList:visible",
                        "Fail: List box not found or visible on form.");

                    AssertListBoxLength(
                        waitableDriver,
                        driver,
                        "#ba7488cb-37ab-4ce7-b7c1-e47db374e0b1 div.SilverLinkList ul li:visible",
                        "List box");

                    AssertElement(
                        waitableDriver,
                        "#ba7488cb-37ab-4ce7-b7c1-e47db374e0b1 div.SilverLinkList ul li:contains('High'):visible",
                        "Fail: High value not found or visible on list box.");

                    AssertElement(
                        waitableDriver,
                        "#ba7488cb-37ab-4ce7-b7c1-e47db374e0b1 div.SilverLinkList ul li:contains('Low'):visible",
                        "Fail: Low value not found or visible on list box.");

                    var raiseEventButton = AssertElement(
                        waitableDriver,
                        "#d8d21208-4928-4dba-839d-4d405297e4cf button:visible",
                        "Fail: Raise event button not found or visible on form.");

                    // The click must come after the first list box checks, because the data flow
                    // list box is expected to be filled only after it.
                    raiseEventButton.Click();

                    AssertListBoxLength(
                        waitableDriver,
                        driver,
                        "#99818eb5-3ac9-46bd-bf3b-5dc32e91844b div.SilverLinkList ul li:visible",
                        "Data Flow List box");

                    AssertElement(
                        waitableDriver,
                        "#99818eb5-3ac9-46bd-bf3b-5dc32e91844b div.SilverLinkList ul li:contains('Urgent'):visible",
                        "Fail: Urgent value not found or visible on data flow list box.");

                    AssertElement(
                        waitableDriver,
                        "#99818eb5-3ac9-46bd-bf3b-5dc32e91844b div.SilverLinkList ul li:contains('Medium'):visible",
                        "Fail: Medium value not found or visible on data flow list box.");
                });
        }

        private void AssertListBoxLength(
            WebDriverWait waitableDriver,
            RemoteWebDriver driver,
            string cssSelector,
            string controlName)
        {
            // Polls until the jQuery match count is exactly 4. Drivers that cannot run JavaScript,
            // and any count other than 4, including 0 or 5, yield null.
            var length = waitableDriver.UntilWithoutTimeout(
                (d) =>
                {
                    if (d is IJavaScriptExecutor)
                    {
                        var count = driver.ExecuteScript(
                            $"return $('{cssSelector}').length");

                        if (Convert.ToInt32(count) == 4)
                        {
                            return count;
                        }
                        else
                        {
                            return null;
                        }

                    }
                    else return null;
                });

            // ExecuteScript returns the number as an object, so Convert.ToInt32 is needed before
            // comparing it with 4. The assertion repeats the wait's condition on the value the
            // wait returned.
            FrameworkUnitTestAssertion.Assert(
                Convert.ToInt32(length).Equals(4),
                "Fail: {0} items length doesn't matched. Actual value {1} and Expected value {2}",
                controlName,
                length,
                4);
        }


        /// <summary>
        /// Returns the element it checked, so a caller such as the raise-event button can use it
        /// afterwards without a second lookup.
        /// </summary>
        private IWebElement AssertElement(
            WebDriverWait waitableDriver,
            string cssSelector,
            string errorMessage)
        {
            var currentElement = waitableDriver.GetElementByCssSelector(cssSelector);

            FrameworkUnitTestAssertion.AssertNotNull(currentElement, errorMessage);

            return currentElement;
        }
    }
}
