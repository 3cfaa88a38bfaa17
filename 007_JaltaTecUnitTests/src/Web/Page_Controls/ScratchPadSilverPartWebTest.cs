using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Comment;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using System;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    /// <summary>
    /// Groups this fixture with the other page control browser tests so they can be selected and
    /// run together.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class ScratchPadSilverPartWebTest
    {
        [TestFixtureSetUp]
        public void Init()
        {
            // Runs once before any test in the fixture, so a missing Selenium setup stops the run
            // before a browser is driven.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        [Test]
        /// <summary>
        /// Purpose is to test the save data in scratch pad from 'Retrieve User Notes' and 'Save User Note'.
        /// </summary>
        public void SaveDataInScratchPad()
        {
            WebTestRunner.LoginUserAndRunTest((RemoteWebDriver driver) =>
            {
                WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                string expectedScratchPadText = "Decisions";
                string enterWordToScratchPad = "Dalrovel";
                string spCommentReferenceID = string.Empty;
                // Go to Simple scratch pad page
                this.NavigateToScratchPadPage(waitableDriver, driver, "Simple Scratch Pad Page");

                // Check & try to find text area to write something.
                var descriptionTextArea = driver.ExecuteScript("return $('div[data-component-name=\"ScratchPadPart\"]:eq(0) iframe').contents().find('body p')[0]") as IWebElement;
                FrameworkUnitTestAssertion.AssertNotNull(descriptionTextArea, "Fail : Unable to find scratch pad text area");
                // Clear the old text from the scratch pad(If there is any old left).
                driver.ExecuteScript("$('div[data-component-name=\"ScratchPadPart\"]:eq(0) iframe').contents().find('body p').text('')");
                // Write some text there.
                driver.ExecuteScript(string.Format("$('div[data-component-name=\"ScratchPadPart\"]:eq(0) iframe').contents().find('body p').text(\"{0}\")", enterWordToScratchPad));
                // get sample save button.
                IWebElement descriptionSubmitBtn = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div[data-component-name='ScratchPadPart']:eq(0) input[type='Button']", false);
                FrameworkUnitTestAssertion.AssertNotNull(descriptionSubmitBtn, "Fail : Unable to find save button on scratch pad.");
                // Click on the save button.
                WebElementHelper.ExecuteClickEvent(descriptionSubmitBtn, driver);

                // The finally block deletes the saved comment even when an assertion fails. If the
                // failure comes before the folder view step, the id is still empty and that empty
                // id is what gets passed to Delete.
                try
                {
                    // Wait for few seconds and check the scratch pad text area any value. If any value exist than save does not worked properly
                    WebDriverWait waitableDriverDescription = new WebDriverWait(driver, TimeSpan.FromSeconds(3));
                    // This waits only 3 seconds for a paragraph containing the expected text.
                    // Because it uses UntilWithoutTimeout, a null result after the wait is the
                    // passing outcome here and not an error.
                    descriptionTextArea = WebDriverExtender.UntilWithoutTimeout(waitableDriverDescription, d =>
                    {
                        // create executable driver to run the java script queries.
                        IJavaScriptExecutor jse = d as IJavaScriptExecutor;
                        // The editor body sits inside an iframe, so jQuery has to go through
                        // contents() to reach it. A normal selector cannot see the paragraph.
                        return jse?.ExecuteScript(string.Format("return $('div[data-component-name=\"ScratchPadPart\"]:eq(0) iframe').contents().find('body p:contains(\"{0}\")')[0]", expectedScratchPadText)) as IWebElement;
                    });
                    FrameworkUnitTestAssertion.AssertIsNull(descriptionTextArea, "Fail : Scratch pad text does not saved properly after click on save button");
                    // The returned comment id is the only link to the record this test creates,
                    // and the finally block uses it for cleanup.
                    spCommentReferenceID = GoToFolderViewPage(waitableDriver, driver, enterWordToScratchPad);
                }
                finally
                {
                    ORM<Comment> commentOrm = new ORM<Comment>();
                    // The id comes from the grid row's actions cell. It is empty if that cell had
                    // no text.
                    commentOrm.Delete(spCommentReferenceID, true);
                }
            }, browserDetail: null, runInFullScreen: true, flowUrl: null, defaultSiteAdmin: "admin@testsite.example", password: "admin");
        }
        /// <summary>
        /// Navigate to 'Scratch Pad' page for entering some text.
        /// </summary>
        /// <param name="waitableDriver">'WebDriverWait' instance.</param>
        /// <param name="driver">RemoteWebDriver that is used to drive the browser.</param>
        /// <param name="pageName">Page name to select</param>
        private void NavigateToScratchPadPage(WebDriverWait waitableDriver, RemoteWebDriver driver, string pageName)
        {
            FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
            folderTreeCommandHandler.Expand("Unit Tests")
                                    .Expand("UI Testing")
                                    .Click("Silverpart Control Test")
                                    .Execute();
            // The page is clicked only after the folder tree command has run, so the page list
            // belongs to the selected folder.
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, pageName);
            WebElementHelper.CheckVisibility(waitableDriver, "div.loading");
        }
        /// <summary>
        /// Goto folder view page and click on newly created scratch pad to open scratch pad view to check whether the data we entered is visible or not in scratch pad description.
        /// </summary>
        /// <param name="waitableDriver">'WebDriverWait' instance.</param>
        /// <param name="driver">RemoteWebDriver that is used to drive the browser.</param>
        /// <param name="passedText">Text which we entered on scratch pad sample page.</param>
        private string GoToFolderViewPage(WebDriverWait waitableDriver, RemoteWebDriver driver, string passedText)
        {
            WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Folder View");
            // Need to wait some time for comment activity to reflect on folder view
            var descriptionNotesIconColumn = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
            {
                IJavaScriptExecutor jse = d as IJavaScriptExecutor;
                // The row is found by its ScratchPad text, and the count badge in the numeration
                // cell next to it is what opens the comment preview.
                return jse?.ExecuteScript(string.Format("return $('table.ui-jqgrid-btable td:contains(ScratchPad)').siblings('td.row-numeration-td').find('.rvsp-grid-row-count')[0]")) as IWebElement;
            });
            FrameworkUnitTestAssertion.AssertNotNull(descriptionNotesIconColumn, "Fail : Unable to find scratch pad page on designer view");

            WebElementHelper.ExecuteClickEvent(descriptionNotesIconColumn, driver);

            // Wait for scratchpad description 
            object evalCommentElementDescription = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
            {
                IJavaScriptExecutor jse = d as IJavaScriptExecutor;
                if (jse != null)
                {
                    // The preview panel can stay empty after one click. Each time the count is
                    // zero the badge is clicked again, until the 60 second wait runs out.
                    object num = jse.ExecuteScript("return $('.reportDescriptionPreview-new .reportDescriptionPreviewSub p:contains(ScratchPad)').length");
                    if (Convert.ToInt32(num) == 0)
                    {
                        driver.ExecuteScript("$('table.ui-jqgrid-btable td:contains(ScratchPad)').siblings('td.row-numeration-td').find('.rvsp-grid-row-count').click()");
                        return null;
                    }
                    // Any non-null value ends the wait. Only whether the value is null matters,
                    // not its text.
                    return "Admin group found.";
                }
                return null;
            });

            FrameworkUnitTestAssertion.AssertNotNull(evalCommentElementDescription, string.Format("Fail : Scratch pad description does not found after clicked on scratch pad comment on folder view."));
            var comment = driver.ExecuteScript("return $('table.ui-jqgrid-btable td:contains(ScratchPad)').siblings('td[aria-describedby*=\"_actions\"]').text()");
            // The actions cell text is read as JSON and its EntityID is taken. Blank text gives an
            // empty id.
            string commentId = !string.IsNullOrWhiteSpace((comment as string))? JsonUtility.GetValueByName(comment.ToString(), "EntityID"): "";
            // This checks for the word typed into the pad, so it only passes when the saved text
            // actually reached the folder view preview.
            IWebElement comments = WebDriverExtender.GetElementByCssSelector(waitableDriver, string.Format(".reportDescriptionPreview-new .reportDescriptionPreviewSub p:contains({0})", passedText), false);
            FrameworkUnitTestAssertion.AssertNotNull(comments, "Fail : Saved scratch pad data does not visible in scratch pad comment description.");
            return commentId;
        }
    }
}
