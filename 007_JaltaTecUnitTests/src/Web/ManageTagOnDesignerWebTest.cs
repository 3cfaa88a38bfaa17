/*
 * Browser smoke test for the Manage Tags action on a designer entity. It opens SimpleFormTest
 * under "Unit Tests" and finds the SampleFormForTags element. It hovers through the Add and Setup
 * action menus to open the Manage Tags dialog, clears any added tags and picks "Main Flow" from
 * the compact tag dropdown. After confirming with Done, it reopens the dialog to check that the
 * tag was kept, then removes tags again. The private helpers share one WebDriverWait and driver,
 * most lookups use jQuery pseudo-selectors such as :visible and :contains, and fixed one-second
 * sleeps give the UI time to settle after clicks.
 */
using System;
using System.Linq;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture]
    [FrameworkUnitTestCategory("Smoke Test")]
    class ManageTagOnDesignerWebTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        [Test]
        public void TestManageTagActionOnDesignerEntity()
        {
            WebTestRunner.LoginUserAndRunTest(driver =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));

                var folderTree = new FolderTreeCommandHandler(driver);
                folderTree.Expand("Unit Tests").Click("SimpleFormTest").Execute();

                FindEntityAndOpenManageTags(waitableDriver, driver);

                //remove existing added tags from form,leaving just default 'Main Flow' tag
                RemoveTags(waitableDriver, driver);

                //going to select Main Flow tag from tag list
                Actions action = new Actions(driver);
                // The dropdown arrow appears only while the compact tag container is hovered, so
                // the container is found and hovered first.
                IWebElement tagContainer = waitableDriver.GetElementByCssSelector(".ui-dialog .compact-tag-container:visible");
                FrameworkUnitTestAssertion.AssertNotNull(tagContainer, "Fail : Compact Tag View panel/container not found on the Manage Tags dialog");
                // Both a native pointer move and a scripted jQuery mouseover are sent, so the
                // hover handler that shows the arrow fires even if the pointer move alone does not
                // trigger it.
                action.MoveToElement(tagContainer).Perform();
                driver.ExecuteScript("$('.ui-dialog .compact-tag-container:visible').mouseover()");
                IWebElement arrowIcon = waitableDriver.GetElementByCssSelector(".ui-dialog .compact-tag-container .compact-tag-dropdown-arrow:visible");
                FrameworkUnitTestAssertion.AssertNotNull(arrowIcon, "Fail : Unable to find drop down arrow on compact tag conatiner'");

                action.MoveToElement(arrowIcon).Perform();
                // Clicking the arrow opens the popup layer listing all tags, which is looked up
                // next.
                arrowIcon.Click();

                //tagList open to show all tags
                IWebElement tagList = waitableDriver.GetElementByCssSelector(".dp-popup-layer:visible");
                FrameworkUnitTestAssertion.AssertNotNull(tagList, "Unable to find tag list.");
                IWebElement mainFlowTag = waitableDriver.GetElementByCssSelector(".dp-combobox-item:contains('Main Flow')");
                FrameworkUnitTestAssertion.AssertNotNull(mainFlowTag, "Fail : Tag 'Main Flow' not found on compact tag dropdown list");
                //hover on Main Flow tags and click on it to select tag
                action.MoveToElement(mainFlowTag).Perform();
                mainFlowTag.Click();

                // Gives the selection time to show up in both tag views before they are counted.
                Thread.Sleep(1000);

                //assert to make sure selected tags displayed on manage tags dialog 
                var selectedTagText = driver.ExecuteScript("return $('.selected-tag .selected-tag-name:contains(Main Flow):visible').length");
                // Expects exactly two visible "Main Flow" selected-tag names, one in the dialog's
                // compact tag view and one on the designer element, as the failure message
                // describes; a count of 1 or 3 fails.
                FrameworkUnitTestAssertion.Assert(Convert.ToInt32(selectedTagText) == 2,
                    String.Format("Tags is not selected correctly,either compact tag on manage tags  or compact tag on designer element does not displayed selected tag.Expected is :2 but getting:{0}", Convert.ToInt32(selectedTagText)));

               
                IWebElement doneButton = waitableDriver.GetElementByCssSelector("#btOK:visible");
                FrameworkUnitTestAssertion.AssertNotNull(doneButton,"Unable to find done button on manage tags dialog.");
                doneButton.Click();

                //making sure manag tags dialog get closed when click on done
                waitableDriver.CheckLengthOfTheElement(".ui-dialog .ui-dialog-title:contains('Manage Tags'):visible",0, "Manage Tag dialog does not get closed when clicked on Done button");

                // The script returns the first visible search reset icon or null; when it exists,
                // the search field left open by the element search is closed before the entity is
                // searched for again.
                IWebElement designer = driver.ExecuteScript("return $(\"[id^='DesignerSearchResetIcon_']:visible\")[0]") as IWebElement;
                if (designer != null)
                {
                    //Check if "restarting search" notification exists on the page and wait for it
                    WebElementHelper.CheckNotification(waitableDriver, driver);

                    //Close designer search field
                    designer.Click();
                }

                // Reopening the dialog checks that the tag chosen before Done was kept on the
                // entity.
                FindEntityAndOpenManageTags(waitableDriver, driver);

                var desginerElementTagCount = driver.ExecuteScript("return $('.selected-tag-name:contains(Main Flow):visible').length");
                FrameworkUnitTestAssertion.Assert(Convert.ToInt32(desginerElementTagCount) == 2, String.Format("Designer entity tags is not selected correctly in managed Tags compact tag.Expected is:2 but getting:{0}", Convert.ToInt32(desginerElementTagCount)));

                // Removes the added tags again so the next run starts from the same state.
                RemoveTags(waitableDriver, driver);
            });

        }

        /// <summary>
        /// Hovers over the action labelled actionName and polls until the action labelled
        /// requiredAction is visible, sending a jQuery mouseover again on each failed poll in case
        /// the submenu closed. The string "closed" is only a non-null marker that ends the wait,
        /// and the result is then asserted non-null. Both names go into :contains unquoted, so they
        /// must not contain characters that break the selector.
        /// </summary>
        private void FindActionAndHoverOnIt(WebDriverWait waitableDriver,RemoteWebDriver driver,string actionName, string requiredAction)
        {
            IWebElement actionObject = waitableDriver.GetElementByCssSelector(String.Format("span.Action-text-center:contains({0}):visible", actionName));
            FrameworkUnitTestAssertion.AssertNotNull(actionObject, string.Format("Unable to find {0} action in action list.", actionName));

            Actions action = new Actions(driver);
            action.MoveToElement(actionObject).Perform();
         
            var requiredActionObject = waitableDriver.UntilWithoutTimeout((d) =>
            {
                var js = d as IJavaScriptExecutor;

                if (js != null)
                {
                    bool textboxPresent = (bool)js.ExecuteScript(String.Format("return $(\"span.Action-text-center:contains({0}):visible\").is(':visible')", requiredAction));
                    if (textboxPresent)
                    {
                        return "closed";
                    }
                    driver.ExecuteScript("$(\"span.Action-text-center:contains(" + actionName + "):visible\").mouseover()");
                }
                return null;
            });
            FrameworkUnitTestAssertion.AssertNotNull(requiredActionObject, "Fail : " + requiredAction + " is not shown when hovered on " + actionName + ".");
        }
        /// <summary>
        /// Opens Manage Tags through nested menus: hovering Add reveals Setup, and hovering Setup
        /// reveals Manage Tags, so each hover has to succeed before the next one. The method ends
        /// with a one-second pause before callers query the dialog.
        /// </summary>
        private void FindEntityAndOpenManageTags(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
           
            WebElementHelper.SearchAndClickDesignerElement(driver, waitableDriver, "SampleFormForTags");
            FindActionAndHoverOnIt(waitableDriver,driver,"Add","Setup");
            FindActionAndHoverOnIt(waitableDriver, driver, "Setup", "Manage Tags");
           
            
            IWebElement manageTags= waitableDriver.GetElementByCssSelector("span.Action-text-center:contains(Manage Tags):visible");
            FrameworkUnitTestAssertion.AssertNotNull(manageTags, "Unable to find Manage Tags action in action list.");
            manageTags.Click();
            //check whether manage tag model is opened or not
            IWebElement manageTagsModal = waitableDriver.GetElementByCssSelector("span.ui-dialog-title:contains(Manage Tags):visible");
            FrameworkUnitTestAssertion.AssertNotNull(manageTagsModal, "Manage Tags action is not working correctly, Manage Tags dialog is not found");

            Thread.Sleep(1000);
        }

        private void RemoveTags(WebDriverWait waitableDriver, RemoteWebDriver driver)
        {
            // The count is read once, and then the first visible close icon is clicked that many
            // times, each click removing one tag; with 3 icons the loop clicks three times, each
            // time on whichever icon is now first. With none visible, nothing is clicked and there
            // is no sleep.
            var expandTagContainer = driver.ExecuteScript("return $('.ui-dialog .tags-container span.CTVclose:visible').length");
            if (Convert.ToInt32(expandTagContainer) > 0)
            {
                for (int i = 0; i < Convert.ToInt32(expandTagContainer); i++)
                {
                    IWebElement removeTagButton = waitableDriver.GetElementByCssSelector(".ui-dialog .tags-container span.CTVclose:visible");
                    removeTagButton.Click();
                } 
                Thread.Sleep(1000);
            }
        }

        
    }
}
