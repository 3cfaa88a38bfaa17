/*
 * Drives the mobile web client through Selenium to rename one form twice using the Edit > Set Name
 * and Description action. The NUnit fixture checks the Selenium setup once, and the single test
 * runs inside WebTestRunner.RunMobileTest, which supplies the driver to the lambda. One 60-second
 * WebDriverWait is created per run and passed to the folder-tree handler and to every MobileHelper
 * call, so all of them work on the same driver with the same limit. The steps depend on each other
 * in order: open the folder tree, open the folder view, select the form, open the edit action,
 * type a name, confirm with OK, refresh, then repeat the edit with a second name.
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
    [TestFixture]
    public class MobileGetTitleAndDescriptionAction
    {
        /// <summary>
        /// Runs once before the fixture's tests, so the configuration check happens before
        /// RunMobileTest is ever reached.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }



        [Test]
        public void EditTitleAndDescriptionAction()
        {

            WebTestRunner.RunMobileTest((driver) =>
            {

                // Sixty seconds is the limit for every wait built on this object, including the
                // waits inside the handler and helpers it is handed to.
                var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                var folderTree = new MobileFolderTreeCommandHandler(wait);

                folderTree.ClickOnFolderContainer();
                MobileHelper.AssertSearchElement(wait);

                folderTree.Click("Unit Tests").Execute();
                // The element is found by its fixed data-entity-id attribute rather than by its
                // visible text.
                var unitTestElement = wait.GetElementByCssSelector("[data-entity-id='c7a2a4ae-297f-11e5-bf65-902b3460db21']");

                FrameworkUnitTestAssertion.AssertNotNull(unitTestElement
                    , "Fail : 'Simple Form Test' folder not found");

                unitTestElement.Click();
                // wait until left panel comes to default position
                // and Action button appears
                MobileHelper.AssertAndClickFolderAction(wait, "Open");

                //Open action on SimpleFormTest Form
                MobileHelper.AssertAndClickFolderSubAction(wait, "Open Folder View");

                MobileHelper.WaitUntilMainPageIsDisplayed(wait);

                MobileHelper.AssertHeaderTitleOfRunEntity(wait, "SimpleFormTest");


                // Inside the folder view the form is again found by data-entity-id and clicked
                // before the Edit action is opened.
                var unitTestForm = wait.GetElementByCssSelector("[data-entity-id='4e19e8c6-343d-4b8f-9b8d-f5fe325c3ab2']");

                FrameworkUnitTestAssertion.AssertNotNull(unitTestForm
                    , "Fail : 'GetTitleAndDescriptionForm' not found");
                unitTestForm.Click();


                MobileHelper.AssertAndClickFolderAction(wait, "Edit");
                MobileHelper.AssertAndClickFolderSubAction(wait, "Set Name and Description");

                MobileHelper.WaitForPageToDisplayAfterClickingAction(wait);

                // find "Name" input area on mobile
                // at the time of writing the mobile client, 
                // don't know why they used a strange css class name
                var nameLabel = wait.GetElementByCssSelector("div.addsection-leftDiv:contains('Name')");
                // The :contains and :visible parts of these selectors are jQuery extensions rather
                // than standard CSS, so these lookups rely on how GetElementByCssSelector
                // evaluates them.
                FrameworkUnitTestAssertion.AssertNotNull(nameLabel, "Fail : 'Name' label not found");
                // div[class^=addsection] matches divs whose class attribute starts with
                // addsection, and :visible keeps only a shown input; the same selector is queried
                // again below for the box that is typed into.
                var textBoxName = wait.GetElementByCssSelector("div[class^=addsection] input:visible");
                FrameworkUnitTestAssertion.AssertNotNull(textBoxName, "Fail : 'Name' do not match");

                var inputBox = wait.GetElementByCssSelector("div[class^=addsection] input:visible");
                FrameworkUnitTestAssertion.AssertNotNull(inputBox, "Fail : 'Name' do not match");
                // Clear empties the field first so SendKeys replaces the current name instead of
                // appending to it.
                inputBox.Clear();
                inputBox.SendKeys("Test");

                var okButton = wait.GetElementById("btOK");
                FrameworkUnitTestAssertion.AssertNotNull(okButton, "Fail : 'OK' button not found");
                okButton.Click();

                // After OK the main page is waited for and then refreshed, so the form below is
                // looked up in a freshly loaded list.
                MobileHelper.WaitUntilMainPageIsDisplayed(wait);
                MobileHelper.RefreshPage(wait);

                // Here FindElement is called directly inside UntilWithoutTimeout, not through
                // GetElementByCssSelector, using the same data-entity-id as the first pass.
                var simpleFormElementForm = wait.UntilWithoutTimeout(d => d.FindElement(By.CssSelector("[data-entity-id='4e19e8c6-343d-4b8f-9b8d-f5fe325c3ab2']")));

                FrameworkUnitTestAssertion.AssertNotNull(simpleFormElementForm
                    , "Fail : 'GetTitleAndDescriptionForm' not found");

                simpleFormElementForm.Click();

                // A fixed one-second pause comes before the wait for the panel identified as
                // actions.
                Thread.Sleep(TimeSpan.FromSeconds(1));
                MobileHelper.WaitUntilActionPanelGetOpen(wait, "actions");

                MobileHelper.AssertAndClickFolderAction(wait, "Edit");
                MobileHelper.AssertAndClickFolderSubAction(wait, "Set Name and Description");

                MobileHelper.WaitForPageToDisplayAfterClickingAction(wait);

                // find "Name" input area on mobile
                // at the time of writing the mobile client, 
                // don't know why they used a strange css class name
                var nameLabel2 = wait.GetElementByCssSelector("div.addsection-leftDiv:contains('Name')");
                FrameworkUnitTestAssertion.AssertNotNull(nameLabel2, "Fail : 'Name' label not found");
                var textBoxName2 = wait.GetElementByCssSelector("div[class^=addsection] input:visible");
                FrameworkUnitTestAssertion.AssertNotNull(textBoxName2, "Fail : 'Name' do not match");
                // get again to avoid "stale reference"
                var inputBox2 = wait.GetElementByCssSelector("div[class^=addsection] input:visible");
                FrameworkUnitTestAssertion.AssertNotNull(inputBox2, "Fail : 'Name' do not match");
                inputBox2.Clear();
                // The second pass writes a different name, so after both passes the form carries
                // this longer name rather than Test.
                inputBox2.SendKeys("TestGetTitleAndDescriptionActionFormTest");

                var okButton2 = wait.GetElementById("btOK");
                FrameworkUnitTestAssertion.AssertNotNull(okButton2, "Fail : 'OK' button not found");
                okButton2.Click();

                MobileHelper.WaitUntilMainPageIsDisplayed(wait);
                MobileHelper.RefreshPage(wait);
            });
        }
    }
}
