/*
 * Browser tests that run a flow containing link list controls and check the list's styling, tab
 * order, rule-driven hiding and disabling, and a custom validation whose chosen value reaches a
 * second form. Each test gets a driver from WebTestRunner.LoginUserAndRunTest and wraps it in a
 * 60-second WebDriverWait. It then calls Login, which opens and runs the flow and waits until the
 * link list is visible, before any page query. The helpers and tests poll jQuery scripts run in
 * the page, and the lambdas return null until the expected state appears. Every selector depends
 * on the fixed section ids of the flow's form controls.
 */
using System;
using System.Linq;
using System.Threading;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Form_Controls.ListControls
{
    /// <summary>
    /// The fixture holds no state; each test repeats the full navigation through Login, so the
    /// tests do not depend on running in any order.
    /// </summary>
    [TestFixture]
    class LinkListWebTest
    {
        /// <summary>
        /// Runs once before any test so the whole fixture stops early if the remote browser setup
        /// is absent.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Checks that the computed style of the 'Apple' item matches the formatting set on the
        /// link list: font family, color, italic, bold and underline.
        /// </summary>
        [Test]
        public void LinkListFormattingTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                Login(waitableDriver, driver);

                // The filter keeps only spans whose trimmed HTML is exactly 'Apple', so an item
                // like 'Apple Pie' does not match; indexing [0] gives undefined when nothing
                // matches, which reaches C# as null and keeps the wait polling.
                var linkListItem = waitableDriver.UntilWithoutTimeout((d) =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        return (IWebElement)js.ExecuteScript("return $('#915f11d4-a140-429c-8933-9752a36972c5 li span').filter(function(){return $.trim($(this).html())=='Apple'})[0]");
                    }
                    return null;
                });

                FrameworkUnitTestAssertion.AssertNotNull(linkListItem, "Unable to find item named as 'Apple' from LinkList.");
                // Computed font-family is a comma-separated list, so Contains is used rather than
                // equality.
                var fontFamily = linkListItem.GetCssValue("font-family");
                FrameworkUnitTestAssertion.Assert(fontFamily.Contains("Comic Sans MS"),
                    string.Format("Font-Family is not applied correctly on LinkList items. Expected:'Comic Sans MS' getting:{0}", fontFamily));

                var color = linkListItem.GetCssValue("color");
                // Browsers report computed colors in rgba form, so the expected value is written
                // that way rather than as a hex or named color.
                FrameworkUnitTestAssertion.Assert(color == "rgba(0, 176, 80, 1)",
                    string.Format("fontColor is not applied correctly on SimpleList items. Expected:'rgba(0, 176, 80, 1)' getting:{0}", color));

                var fontStyle = linkListItem.GetCssValue("font-style");
                FrameworkUnitTestAssertion.Assert(fontStyle == "italic",
                    string.Format("font-style is not applied correctly on LinkList items. Expected:'italic' getting:{0}", fontStyle));

                var fontWeight = linkListItem.GetCssValue("font-weight");
                // Computed font-weight may come back as the keyword or as its numeric value, and
                // bold is 700, so both are accepted.
                FrameworkUnitTestAssertion.Assert(fontWeight == "bold" || fontWeight == "700" ,
                    string.Format("font-weight is not applied correctly on LinkList items. Expected:'bold' getting:{0}", fontWeight));

                var textDecoration = linkListItem.GetCssValue("text-decoration");

                FrameworkUnitTestAssertion.Assert(textDecoration == "underline",
                    string.Format("text-Decoration is not applied correctly on LinkList items. Expected:'bold' getting:{0}", textDecoration));
            });
        }

        /// <summary>
        /// Checks that Tab moves focus from the link list to the text box next, and then to the
        /// link list whose outcomepathname is 'disableLinkList'.
        /// </summary>
        [Test]
        public void LinkListTabOrderTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                Login(waitableDriver, driver);

                // Clicking an item should make its anchor the active link, which gives the list a
                // starting point for keyboard focus.
                IWebElement linkListItem = GetLinkForListElement(waitableDriver, "Samsung");
                linkListItem.Click();
                // The result is only a marker; the wait matters because the Tab presses below
                // assume focus is already inside the list.
                var focusedLink=waitableDriver.UntilWithoutTimeout((d) =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        // If no anchor carries activeLink yet, the script focuses the list
                        // container and returns null, so the next poll checks again after that
                        // focus attempt.
                        var res = driver.ExecuteScript("return $('section#915f11d4-a140-429c-8933-9752a36972c5 a.activeLink').length");
                        if (Convert.ToInt32(res)==0)
                        {
                            driver.ExecuteScript("$('section#915f11d4-a140-429c-8933-9752a36972c5 div[id^=SilverLinkList_]').focus()");
                            return null;
                        }
                        return "Focused";
                    }
                    return null;
                });
                // The first Tab is expected to leave the list and land on the text box, whose id
                // contains 'SilverTextBox'.
                driver.Keyboard.PressKey(Keys.Tab);
                var currentlyFocusedElement = GetCurrentlyElementOnForm(waitableDriver);
                var id= currentlyFocusedElement.GetAttribute("id");
                FrameworkUnitTestAssertion.Assert(id.Contains("SilverTextBox"),
                    string.Format("SilverTextBox is expeted to be focused after tab, but getting:{0}", currentlyFocusedElement));

                // A second Tab should reach the other link list, identified by its outcomepathname
                // attribute rather than its id.
                driver.Keyboard.PressKey(Keys.Tab);
                var currentlyFocusedElement1 = GetCurrentlyElementOnForm(waitableDriver);
                var outcome = currentlyFocusedElement1.GetAttribute("outcomepathname");
                FrameworkUnitTestAssertion.Assert(outcome == "disableLinkList",
                    string.Format("link list with listValue 'b' is expeted to be focused after tab, but getting:{0}",  currentlyFocusedElement1));
            });
        }

        /// <summary>
        /// Typing 'admin' into a text box should show the hidden list and enable the disabled one,
        /// and removing a character should reverse both.
        /// </summary>
        [Test]
        public void LinkListHideShowTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                Login(waitableDriver, driver);

                var hideSection = waitableDriver.GetElementByCssSelector(
                    "section#ad88ad9f-cadb-44ad-975a-1ab94c12c264 div[id^=SilverLinkList_]", false);
                // The hidden list is checked with Displayed, while the disabled list is detected
                // by the ControlOverlay div drawn over it.
                FrameworkUnitTestAssertion.Assert(!hideSection.Displayed, "Link List with section id='ad88ad9f-cadb-44ad-975a-1ab94c12c264' is expected to hidden initially.");

                var disableSection = waitableDriver.GetElementByCssSelector(
                    "section#b75604b3-bb48-4479-bbc7-87abaaa056a3 div.ControlOverlay", false);
                FrameworkUnitTestAssertion.AssertNotNull(disableSection, "LinkList with section id='b75604b3-bb48-4479-bbc7-87abaaa056a3' is expected to disable initially.");

                var typeHereToMakeVisibleTextbox =
                    waitableDriver.GetElementByCssSelector("section#dfbe0e7d-04ba-4826-ae31-96712b6a509b input:visible", false);
                // Typing 'admin' triggers the form rules, and the fixed sleep gives them time to
                // apply before visibility is read again.
                typeHereToMakeVisibleTextbox.SendKeys("admin");
                Thread.Sleep(1000);

                var visibleSection = waitableDriver.GetElementByCssSelector(
                    "section#ad88ad9f-cadb-44ad-975a-1ab94c12c264 div[id^=SilverLinkList_]", false);
                FrameworkUnitTestAssertion.Assert(visibleSection.Displayed,
                    "LinkList with SectionId 'ad88ad9f-cadb-44ad-975a-1ab94c12c264' is expected to visible after entering 'admin' in to textBox.");

                // The overlay is removed when the list is enabled, so a count of 0 means enabled;
                // the string "true" is only a non-null marker to stop the wait.
                var enabledSection = waitableDriver.UntilWithoutTimeout((d) =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        var res = driver.ExecuteScript("return $('section#b75604b3-bb48-4479-bbc7-87abaaa056a3 div.ControlOverlay').length");
                        if (Convert.ToInt32(res) == 0)
                        {
                            return "true";
                        }
                        return null;
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.AssertNotNull(enabledSection,
                    "Link List with secionId 'b75604b3-bb48-4479-bbc7-87abaaa056a3' is expected to enabled after entering admin in to textBox..");

                // Backspace turns 'admin' into 'admi', so the rule condition no longer holds and
                // the list should hide and disable again after the 1.5-second pause.
                typeHereToMakeVisibleTextbox.SendKeys(Keys.Backspace);
                Thread.Sleep(1500);

                var hiddenSection2 = waitableDriver.GetElementByCssSelector(
                    "section#ad88ad9f-cadb-44ad-975a-1ab94c12c264 div[id^=SilverLinkList_]", false);
                FrameworkUnitTestAssertion.Assert(!hiddenSection2.Displayed,
                    "Link List with section id 'ad88ad9f-cadb-44ad-975a-1ab94c12c264' is expected to hidden after sending backspace to texbox.");

                var disabledSection2 = waitableDriver.GetElementByCssSelector(
                    "section#b75604b3-bb48-4479-bbc7-87abaaa056a3 div.ControlOverlay", false);
                FrameworkUnitTestAssertion.AssertNotNull(disabledSection2,
                    "Link List with Section id 'b75604b3-bb48-4479-bbc7-87abaaa056a3' is expected to disable after sending backspace to textbox..");
            });
        }

        /// <summary>
        /// Clicking 'Samsung' should break the validation rule and show the error icon; clicking
        /// 'Apple' should pass validation and carry the value into the text box on the next form.
        /// </summary>
        [Test]
        public void LinkListCustomValidationTest()
        {
            WebTestRunner.LoginUserAndRunTest((driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                Login(waitableDriver, driver);

                IWebElement linkListItem = GetLinkForListElement(waitableDriver, "Samsung");
                linkListItem.Click();
                var iconElement =
                    waitableDriver.GetElementByCssSelector("div[id^=ValidationErrorIcon_]:visible", false);
                FrameworkUnitTestAssertion.AssertNotNull(iconElement,
                    "Validation Icon is expected because validation rule is broken after click on 'samsumg' link .");

                IWebElement linkListItem1 = GetLinkForListElement(waitableDriver, "Apple");
                linkListItem1.Click();

                var textBox = waitableDriver.GetElementByCssSelector("section#28237d61-219c-4bd8-8ca5-54977704e188 input:visible", false);

                FrameworkUnitTestAssertion.AssertNotNull(textBox, "Unable to find textBox on form2");
                // The text box can appear before its value is filled, so the poll treats an empty
                // or null value as not ready and returns the value once it is set.
                var textboxvalue=waitableDriver.UntilWithoutTimeout((d) =>
                {
                    IJavaScriptExecutor js = d as IJavaScriptExecutor;
                    if (js != null)
                    {
                        var res = (string)js.ExecuteScript("return $('section#28237d61-219c-4bd8-8ca5-54977704e188 input:visible').val()");
                        return string.IsNullOrEmpty(res) ? null : res;
                    }
                    return null;
                });
                FrameworkUnitTestAssertion.Assert(textboxvalue=="Apple",string.Format("TextBox VAlue on form 2 is not correct expected:'Apple' but getting:{0}",textboxvalue));
            });
        }

        /// <summary>
        /// Returns the DOM element that currently has focus, read through document.activeElement,
        /// so tab-order checks compare the actual browser focus.
        /// </summary>
        IWebElement GetCurrentlyElementOnForm(WebDriverWait waitableDriver)
        {
            return waitableDriver.UntilWithoutTimeout((d) =>
            {
                IJavaScriptExecutor js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    return (IWebElement)js.ExecuteScript("return $(document.activeElement)[0]");
                }
                return null;
            });
        }

        /// <summary>
        /// Finds the anchor inside the list item whose listvalue attribute equals itemName and
        /// asserts it exists before returning it to the caller.
        /// </summary>
        IWebElement GetLinkForListElement(WebDriverWait waitableDriver,string itemName)
        {
            var linkListItem = waitableDriver.UntilWithoutTimeout((d) =>
            {
                IJavaScriptExecutor js = d as IJavaScriptExecutor;
                if (js != null)
                {
                    // itemName is inserted unquoted into the attribute selector, so it must be a
                    // plain CSS identifier such as 'Samsung' or 'Apple'.
                    return (IWebElement)js.ExecuteScript(string.Format("return $('section#915f11d4-a140-429c-8933-9752a36972c5 li[listvalue={0}] a')[0]",itemName));
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(linkListItem,
                string.Format("Unable to find link for {0} LinkList item.", itemName));
            return linkListItem;
        }

        /// <summary>
        /// Brings the browser to the running link list form: it opens the test folder, selects the
        /// flow, runs it and waits for the form and list to render.
        /// </summary>
        void Login(WebDriverWait waitableDriver,RemoteWebDriver driver)
        {
            FolderTreeCommandHandler treeHandler = new FolderTreeCommandHandler(driver);
            // The folder path is expanded step by step because each child is only reachable after
            // its parent node is expanded.
            treeHandler.Expand("Unit Tests").Expand("UI Testing").Click("Flow With Form Controls").Execute();
            var linkListButton = WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "LinkListFlow");
            // The search step above selects the link list flow, so 'Run Flow' then runs that flow.
            var runFlowButton = WebElementHelper.GetBaseFlowActionElementByActionName(waitableDriver, "Run Flow");
            runFlowButton.Click();

            // The div marked showing=form is the first sign that the flow has switched to its form
            // view.
            var formElement = waitableDriver.GetElementByCssSelector("div[showing=form]", false);
            FrameworkUnitTestAssertion.AssertNotNull(formElement,
                "Unable to find form after click on Run Flow action.");

            // The count is returned only when positive, so the wait keeps polling until at least
            // one link list container in the section is visible.
            var linkListElements = waitableDriver.UntilWithoutTimeout((d) =>
            {
                var res = driver.ExecuteScript("return $('#915f11d4-a140-429c-8933-9752a36972c5 div[id^=SilverLinkList_]:visible').length");
                if (Convert.ToInt32(res) > 0)
                {
                    return res;
                }
                return null;
            });
            FrameworkUnitTestAssertion.Assert((Convert.ToInt32(linkListElements) > 0),
                "Link List is not loaded yet on form after click on Run Flow action.");
        }
    }
}
