/*
 * Drives the mobile web UI through Selenium to mark a form entity as a template and then remove
 * that marker, checking each screen along the way. The single test runs inside
 * WebTestRunner.RunMobileTest, which hands it a driver, and one 60-second WebDriverWait is shared
 * by every helper and script poll. Control goes through the folder tree into a folder view, opens
 * the entity's action panel, walks Edit, Advanced and an action item, confirms with the OK button
 * and waits for the main page to return. The second region repeats that path after a page refresh
 * with the Remove Template Marker action, so it relies on the first part having left that action
 * on offer.
 */
using System;
using TorveNor.Design.Flow;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Mobile
{
    [TestFixture]
    public class MobileOkActionTest
    {
        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium configuration check happens
        /// before a driver is requested.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void MakeAndRemoveTemplate()
        {
            WebTestRunner.RunMobileTest(driver =>
           {
               WebDriverWait wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

               MobileFolderTreeCommandHandler handler = new MobileFolderTreeCommandHandler(wait);
               // The folder container is opened first; the search-element assertion and the tree
               // clicks come after it.
               handler.ClickOnFolderContainer();

               MobileHelper.AssertSearchElement(wait);

               handler.Click("Unit Tests").Execute();

               // The folder is found by its data-entity-id attribute, and the null check that
               // follows turns a missing element into a named assertion failure instead of a null
               // reference on Click.
               IWebElement folderToClick =
                   WebDriverExtender.GetElementByCssSelector(wait, "[data-entity-id='c7a2a4ae-297f-11e5-bf65-902b3460db21']",false);

               FrameworkUnitTestAssertion.AssertNotNull(folderToClick, "Fail : 'Simple Form Test' folder not found");

               folderToClick.Click();
               // Opening the folder takes two steps, the top-level Open action and then the Open
               // Folder View sub-action, after which the main page must be displayed before the
               // header title is checked.
               MobileHelper.AssertAndClickFolderAction(wait, "Open");
               MobileHelper.AssertAndClickFolderSubAction(wait, "Open Folder View");
               MobileHelper.WaitUntilMainPageIsDisplayed(wait);

               MobileHelper.AssertHeaderTitleOfRunEntity(wait, "SimpleFormTest");

               // Uses the same selector form as the folder lookup, now for the entity inside the
               // opened folder; clicking it is what the #actions panel poll below waits on.
               IWebElement toClick = WebDriverExtender.GetElementByCssSelector(wait, "[data-entity-id='254bdcd1-39bd-40c4-8191-b10aeed9b42b']",false);
               FrameworkUnitTestAssertion.AssertNotNull(toClick, "Fail : 'SampleFormForTags[Form]' not found");
               toClick.Click();

               // Polls until #actions has the ui-panel-open class; when the driver does not
               // implement IJavaScriptExecutor the predicate yields false, so the condition can
               // only be met through script.
               WebDriverExtender.UntilWithoutTimeout(wait, d =>
               {
                   IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                   if (executor != null)
                   {
                       bool result =
                           (bool) executor.ExecuteScript(String.Format("return $('#actions').hasClass('ui-panel-open')"));

                       return result;
                   }

                   return false;
               });

               // A fixed one-second pause on top of the class poll before the Edit action is
               // looked up.
               System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));


               MobileHelper.AssertAndClickFolderAction(wait, "Edit");

               IWebElement advanced = WebDriverExtender.UntilWithoutTimeout(wait, d =>
               {
                   IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                   if (executor != null)
                   {
                       // :contains matches substrings, so any span whose text includes Advanced
                       // qualifies and [0] takes the first; with no match [0] is undefined, which
                       // comes back as null, the unmet value for the poll.
                       return (IWebElement)executor.ExecuteScript(String.Format("return $('ul.sub-action-list-items li div span[class=\"ui-btn-inner\"] span:contains(\"Advanced\")')[0]"));
                   }

                   return null;
               });
               FrameworkUnitTestAssertion.AssertNotNull(advanced, "Fail : 'Advanced' action not found.");
               advanced.Click();

               IWebElement makeTemplate = WebDriverExtender.UntilWithoutTimeout(wait, d =>
               {
                   IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                   if (executor != null)
                   {
                       // Unlike the :contains lookup, this filter needs the anchor's trimmed inner
                       // HTML to equal 'Make Template' exactly; the doubled braces are
                       // String.Format escapes, so the script sent reads function(){return ...}.
                       return (IWebElement)executor.ExecuteScript(String.Format("return $('ul.sub-action-list-items li div[class=\"ui-btn-inner ui-li\"] a').filter(function(){{return $.trim($(this).html())=='Make Template'}})[0]"));
                   }

                   return null;
               });
               FrameworkUnitTestAssertion.AssertNotNull(makeTemplate, "Fail : 'Make Template' action not found.");
               makeTemplate.Click();

               // The action page is recognised by #Page-CNT-action-mob gaining the action-Page-CNT
               // class, and the header title check runs only after that.
               WebDriverExtender.UntilWithoutTimeout(wait, d =>
               {
                   IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                   if (executor != null)
                   {
                       bool result =
                           (bool) executor.ExecuteScript(String.Format("return $('#Page-CNT-action-mob').hasClass('action-Page-CNT')"));

                       return result;
                   }

                   return false;
               });

               MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Make Template");

               System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));

               // Both buttons must exist for the confirmation page to pass, but only btOK is
               // clicked.
               IWebElement btnNo = WebDriverExtender.GetElementById(wait, "btCancel",false);
               FrameworkUnitTestAssertion.AssertNotNull(btnNo, "Fail : 'No button' not found");

               IWebElement btnYes = WebDriverExtender.GetElementById(wait, "btOK",false);
               FrameworkUnitTestAssertion.AssertNotNull(btnYes, "Fail : 'Yes' button not found");
               btnYes.Click();

               // Clicking OK leads back to the main page; this waits for #main-page to become the
               // active jQuery Mobile page before the folder title is checked again.
               WebDriverExtender.UntilWithoutTimeout(wait, d =>
               {
                   IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                   if (executor != null)
                   {
                       bool result =
                           (bool) executor.ExecuteScript(String.Format("return $('#main-page').hasClass('ui-page-active')"));

                       return result;
                   }

                   return false;
               });

               MobileHelper.AssertHeaderTitleOfRunEntity(wait, "SimpleFormTest");

               #region SecondPart

               // The second half starts from a reloaded page rather than from the state the first
               // confirmation left behind.
               MobileHelper.RefreshPage(wait);

               IWebElement toClick1 = WebDriverExtender.GetElementByCssSelector(wait, "[data-entity-id='254bdcd1-39bd-40c4-8191-b10aeed9b42b']",false);
               FrameworkUnitTestAssertion.AssertNotNull(toClick1, "Fail : 'SampleFormForTags[Form]' not found");
               toClick1.Click();

               WebDriverExtender.UntilWithoutTimeout(wait, d =>
               {
                   IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                   if (executor != null)
                   {
                       bool result =
                           (bool) executor.ExecuteScript(String.Format("return $('#actions').hasClass('ui-panel-open')"));

                       return result;
                   }

                   return false;
               });

               System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));

               MobileHelper.AssertAndClickFolderAction(wait, "Edit");

               IWebElement advanced2 = WebDriverExtender.UntilWithoutTimeout(wait, d =>
               {
                   IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                   if (executor != null)
                   {
                       return (IWebElement)executor.ExecuteScript(String.Format("return $('ul.sub-action-list-items li div span[class=\"ui-btn-inner\"] span:contains(\"Advanced\")')[0]"));
                   }

                   return null;
               });
               FrameworkUnitTestAssertion.AssertNotNull(advanced2, "Fail : 'Advanced' action not found.");
               advanced2.Click();

               IWebElement makeTemplate2 = WebDriverExtender.UntilWithoutTimeout(wait, d =>
               {
                   IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                   if (executor != null)
                   {
                       // Same exact-text filter as in the first part, now matching 'Remove
                       // Template Marker'; the assertion below fails if that item is not offered.
                       return (IWebElement)executor.ExecuteScript(String.Format("return $('ul.sub-action-list-items li div[class=\"ui-btn-inner ui-li\"] a').filter(function(){{return $.trim($(this).html())=='Remove Template Marker'}})[0]"));
                   }

                   return null;
               });
               FrameworkUnitTestAssertion.AssertNotNull(makeTemplate2, "Fail : 'Remove Template Marker' action not found.");
               makeTemplate2.Click();

               // Here the one-second pause comes before the action-page poll, not after the panel
               // poll as in the first part.
               System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
               WebDriverExtender.UntilWithoutTimeout(wait, d =>
               {
                   IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                   if (executor != null)
                   {
                       bool result =
                           (bool) executor.ExecuteScript(String.Format("return $('#Page-CNT-action-mob').hasClass('action-Page-CNT')"));

                       return result;
                   }

                   return false;
               });

               MobileHelper.AssertHeaderTitleOfRunEntity(wait, "Remove Template Marker");

               IWebElement btnNo2 = WebDriverExtender.GetElementById(wait, "btCancel",false);
               FrameworkUnitTestAssertion.AssertNotNull(btnNo2, "Fail : 'No button' not found");

               IWebElement btnYes2 = WebDriverExtender.GetElementById(wait, "btOK",false);
               FrameworkUnitTestAssertion.AssertNotNull(btnYes2, "Fail : 'Yes' button not found");
               btnYes2.Click();

               WebDriverExtender.UntilWithoutTimeout(wait, d =>
               {
                   IJavaScriptExecutor executor = d as IJavaScriptExecutor;
                   if (executor != null)
                   {
                       bool result =
                           (bool) executor.ExecuteScript(String.Format("return $('#main-page').hasClass('ui-page-active')"));

                       return result;
                   }

                   return false;
               });

               MobileHelper.AssertHeaderTitleOfRunEntity(wait, "SimpleFormTest");
               #endregion
               // Ends on a reloaded page; nothing is asserted after it.
               MobileHelper.RefreshPage(wait);
           });
        }
    }
}
