/*
 * Drives a mobile browser session to check that a tag can be added to a form and then removed
 * again. It opens the Unit Tests folder and the folder view that holds the form, runs Manage Tags,
 * types and confirms a new tag, and saves. It then refreshes, reopens Manage Tags, asserts the tag
 * label is present, removes it with its close button and saves again. Every step shares one
 * WebDriverWait, and each screen change is awaited by polling a jQuery class check before the next
 * element is looked up, so the steps must run in this order.
 */
using System;
using System.Threading;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.Mobile
{
    /// <summary>
    /// NUnit fixture whose test body runs inside WebTestRunner.RunMobileTest, which supplies the
    /// driver parameter used by every call below.
    /// </summary>
    [TestFixture]
    public class MobileManageTagsActionTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before the tests in this fixture, so the Selenium setup is checked before
            // any mobile session starts.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void CreateAndDeleteTags()
        {
            WebTestRunner.RunMobileTest(driver =>
            {
                // This single wait object, with a 60-second timeout, is shared by the folder tree
                // handler, the helpers and every element lookup below.
                WebDriverWait mobileWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                // The handler is built on the same wait object, so its folder tree lookups poll
                // with the same timeout.
                MobileFolderTreeCommandHandler mobileFolderTreeCommandHandler = new MobileFolderTreeCommandHandler(mobileWait);
                //Assert simple form test exist in Unit tests folder
                mobileFolderTreeCommandHandler.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(mobileWait);
                mobileFolderTreeCommandHandler.Click("Unit Tests").Execute();
                // The folder is found by its data-entity-id attribute rather than by its caption,
                // so the test depends on that id being present in the test data.
                var folderSimpleForm = mobileWait.GetElementByCssSelector("[data-entity-id='c7a2a4ae-297f-11e5-bf65-902b3460db21']");
                FrameworkUnitTestAssertion.AssertNotNull(folderSimpleForm, "Fail : 'Simple Form Test' folder not found");
                
                //Assert if "Simple Form Test" Folder view has 'Form' type with name 'SampleFormForTags'
                folderSimpleForm.Click();
                // Opens the folder through the Open action and its Open Folder View sub-action,
                // then waits for the main page and checks that its header reads SimpleFormTest
                // before looking for the form.
                MobileHelper.AssertAndClickFolderAction(mobileWait, "Open");
                MobileHelper.AssertAndClickFolderSubAction(mobileWait, "Open Folder View");
                MobileHelper.WaitUntilMainPageIsDisplayed(mobileWait);
                MobileHelper.AssertHeaderTitleOfRunEntity(mobileWait, "SimpleFormTest");
                // The form is also matched by its data-entity-id, and clicking it is what opens
                // the actions panel awaited next.
                var sampleFormForTags = mobileWait.GetElementByCssSelector("[data-entity-id='254bdcd1-39bd-40c4-8191-b10aeed9b42b']");
                FrameworkUnitTestAssertion.AssertNotNull(sampleFormForTags, "Fail : 'SampleFormForTags[Form]' not found");
                
                //Open Sample Form test Form 
                sampleFormForTags.Click();

                /* Wait until 'Actions' div tag has class .ui-panel-open */
                mobileWait.UntilWithoutTimeout(
                    d =>
                    {
                        // Polls until the actions panel has the ui-panel-open class. If the driver
                        // cannot run scripts, the predicate returns false and polling goes on.
                        // jQuery hasClass yields a boolean, so the cast to bool holds.
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        return js != null &&
                               (bool)
                                   js.ExecuteScript(string.Format("return $('#actions').hasClass('ui-panel-open')"));
                    });
                // A fixed one-second pause on top of the class check, taken before the panel's
                // action links are clicked.
                Thread.Sleep(TimeSpan.FromSeconds(1));

                //Manage Tags from compact tag view
                MobileHelper.AssertAndClickFolderAction(mobileWait,"Manage");
                MobileHelper.AssertAndClickFolderSubAction(mobileWait, "Manage Tags");
                // A fixed two-second pause after choosing Manage Tags and before polling for the
                // action page.
                Thread.Sleep(TimeSpan.FromSeconds(2));

                /* Wait until 'Mobile Entity Page Action' page has class .action-Page-CNT to display action 'Manage Tags' content page*/
                mobileWait.UntilWithoutTimeout(
                    d =>
                    {
                        // Same polling pattern, here waiting for the action container to take the
                        // action-Page-CNT class that shows the Manage Tags page is displayed.
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        return js != null &&
                               (bool)
                                   js.ExecuteScript(string.Format("return $('#Page-CNT-action-mob').hasClass('action-Page-CNT')"));
                    });
                
                //Check if manage tags runs in mobile platform
                MobileHelper.AssertHeaderTitleOfRunEntity(mobileWait, "Manage Tags");

                // Another two-second pause before the tag view's elements are changed by script.
                Thread.Sleep(TimeSpan.FromSeconds(2));
                
                //Wait until manage tag view get loaded
                driver.ExecuteScript("$(\"div[class^='compactTagView'] label\").css('display','none')");
                // Together with the script above, this hides the tag view's labels and forces its
                // input to display as a block, so the textbox is visible before it is fetched and
                // typed into. class^= matches any div whose class attribute starts with
                // compactTagView.
                driver.ExecuteScript("$(\"div[class^='compactTagView'] input\").css('display','block')");
                var tagTextbox = mobileWait.GetElementByCssSelector("div[class^='compactTagView'] input");
                FrameworkUnitTestAssertion.AssertNotNull(tagTextbox, "Fail : 'Textbox for tags' not found");
                
                //Enter tag name and hit enter
                tagTextbox.SendKeys("Testing");
                // Enter submits the typed tag. The Yes button found next is matched by its exact
                // onclick attribute value.
                tagTextbox.SendKeys(Keys.Enter);

                //Hit yes button to add tag
                var yesButton = mobileWait.GetElementByCssSelector("[onclick='Decisions.CompactTagHelper.CreateAddNewTag(this)']");
                FrameworkUnitTestAssertion.AssertNotNull(yesButton, "Fail : 'Yes Button' not found");
                // Accepting with Yes adds the tag. It is only kept once Done is clicked below.
                yesButton.Click();

                //Hit done button to saved tags
                var doneButton = mobileWait.GetElementById("btOK");
                FrameworkUnitTestAssertion.AssertNotNull(doneButton, "Fail : 'Done Button' not found");
                // btOK is the Done button, and clicking it saves the tags and leaves the action
                // page, which the following wait confirms.
                doneButton.Click();

                /* Wait until 'Mobile Entity Page View' page has class .ui-page active.*/
                mobileWait.UntilWithoutTimeout(
                    d =>
                    {
                        // Waits for main-page to regain ui-page-active, meaning the folder view is
                        // shown again.
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        return js != null &&
                               (bool)
                                   js.ExecuteScript(string.Format("return $('#main-page').hasClass('ui-page-active')"));
                    });
                MobileHelper.AssertHeaderTitleOfRunEntity(mobileWait, "SimpleFormTest");
                //refresh page
                MobileHelper.RefreshPage(mobileWait);
                // After the refresh the form is looked up again, because element references found
                // before a page reload can no longer be used.
                var samepleFormContainer = mobileWait.GetElementByCssSelector("[data-entity-id='254bdcd1-39bd-40c4-8191-b10aeed9b42b']");
                FrameworkUnitTestAssertion.AssertNotNull(samepleFormContainer, "Fail : 'SampleFormForTags[Form]' not found");
                samepleFormContainer.Click();
                // A one-second pause before polling for the actions panel.
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(1));
                
                //Hit manage tags actions link
                mobileWait.UntilWithoutTimeout(
                    d =>
                    {
                        // Waits again for the actions panel to open before Manage and Manage Tags
                        // are clicked a second time.
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        return js != null &&
                               (bool)
                                   js.ExecuteScript(
                                       string.Format(
                                           "return $('#actions').hasClass('ui-panel-open')"));
                    });
                MobileHelper.AssertAndClickFolderAction(mobileWait, "Manage");
                MobileHelper.AssertAndClickFolderSubAction(mobileWait, "Manage Tags");

                
                mobileWait.UntilWithoutTimeout(
                    d =>
                    {
                        // Waits for the Manage Tags content page, as on the first visit.
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        return js != null &&
                               (bool)
                                   js.ExecuteScript(
                                       string.Format(
                                           "return $('#Page-CNT-action-mob').hasClass('action-Page-CNT')"));
                    });

                //Check if manage tags runs in mobile platform

                MobileHelper.AssertHeaderTitleOfRunEntity(mobileWait, "Manage Tags");
               
                //Wait until display of tag and assert if missing
                var tagTesting = mobileWait.GetElementByCssSelector("label.tagName:contains('Testing')");
                // Finding a tagName label containing Testing after the refresh shows that the tag
                // added earlier was saved.
                FrameworkUnitTestAssertion.AssertNotNull(tagTesting, "Fail : 'Testing Tag' missing");

                //Hit cross button on tag
                var tagCrossButton = mobileWait.GetElementByCssSelector("[dataname^='spanTagClose']");
                // The selector matches any element whose dataname starts with spanTagClose, so if
                // several tags are shown it takes whichever match the lookup returns first.
                FrameworkUnitTestAssertion.AssertNotNull(tagCrossButton, "Fail : 'Cross button' not found on the tag");
                tagCrossButton.Click();

                //Hit done button to save tags
                var doneButton1 = mobileWait.GetElementById("btOK");
                FrameworkUnitTestAssertion.AssertNotNull(doneButton1, "Fail : 'Done Button' not found");
                // Saving with Done commits the removal and returns to the folder view.
                doneButton1.Click();

                /*Wait until 'Mobile Entity Page View' have class .ui-page active.*/
                mobileWait.UntilWithoutTimeout(
                    d =>
                    {
                        IJavaScriptExecutor js = d as IJavaScriptExecutor;
                        return js != null &&
                               (bool)
                                   js.ExecuteScript(string.Format("return $('#main-page').hasClass('ui-page-active')"));
                    });
                // Confirms the return to SimpleFormTest and refreshes, so the folder view is
                // reloaded after the tag has been removed.
                MobileHelper.AssertHeaderTitleOfRunEntity(mobileWait, "SimpleFormTest");
                MobileHelper.RefreshPage(mobileWait);
            });
        }
    }
}
