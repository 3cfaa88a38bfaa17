/*
 * Uses Selenium to check the 'Add Document' parts on a page in the browser. Each test logs in
 * through WebTestRunner, expands the tree folders 'Unit Tests' then 'UI Testing', clicks
 * CloseButton and opens 'AddDocumentControlPage' before looking for elements. The first test
 * checks the part's labels, inputs and buttons, then clicks Add with no file and waits for the 'No
 * file selected' message. The second test checks how two rich text editors of different sizes show
 * their toolbars. It relies on HoverOnRichTextBox and CheckForElement, which poll the page with
 * jQuery scripts and fail the test when the poll yields null.
 */
using System;

using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.Page_Controls
{
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    class AddDocumentSilverPartWebTest
    {
        #region Initialization

        [OneTimeSetUp]
        public void Init()
        {
           // Runs once for the whole fixture rather than in each test, since every test here opens
           // a browser session through WebTestRunner.
           WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #endregion
        
        #region Scenario1 : Adding Document

        [Test]
        public void SimpleAddDocumentSilverpartTest()
        {
            // The whole scenario runs inside the delegate given to LoginUserAndRunTest, which
            // supplies the RemoteWebDriver used by every step below.
            WebTestRunner.LoginUserAndRunTest(
                delegate(RemoteWebDriver driver)
                {
                    // The 60-second limit of this wait object applies to each lookup made through
                    // driverWait below.
                    var driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    // Checks passed to exceptionHolder.Execute are settled together by
                    // exceptionHolder.Assert at the end. The title input box and the final message
                    // are asserted directly instead.
                    var exceptionHolder = new ExceptionHolder();

                    // Expand, Expand and Click are chained in that order and Execute ends the
                    // chain. The second test repeats the same sequence before opening the page.
                    new FolderTreeCommandHandler(driver)
                        .Expand("Unit Tests")
                        .Expand("UI Testing")
                        .Click("CloseButton").Execute();

                    // Opens the page by name. The selectors below are scoped to the element whose
                    // data-component-name is 'AddDocumentPart', except the Document label
                    // selector.
                    WebElementHelper.ClickOnSelectedPage(driverWait, driver, "AddDocumentControlPage");

                    //Check presence of 'Add Document' silver part on page
                    var checkPresence = driverWait.GetElementByCssSelector("[data-component-name='AddDocumentPart']");
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(checkPresence,
                        "Fail : 'Add Document' silver part does not render on the page"));
                    
                    //Check presence of fields other than 'Add Document/Browse/Add' button of 'Add Document' silver part
                    var titleLabel = driverWait.GetElementByCssSelector("div[data-component-name='AddDocumentPart'] tr#specifyTitle label:contains('Title:')");
                    // The selector uses the jQuery ':contains' pseudo-class, so the label matches
                    // only when its text includes 'Title:' inside tr#specifyTitle.
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.AssertNotNull(titleLabel, "Fail : 'Title Label' not found even when Sepecify Title checkbox is selected on setting."));

                    var titleInputBox = driverWait.GetElementByCssSelector("div[data-component-name='AddDocumentPart'] table.addDocument input#Title");
                    // Asserted directly rather than through exceptionHolder, so a missing title
                    // input stops the test here, before the remaining checks run.
                    FrameworkUnitTestAssertion.AssertNotNull(titleInputBox, "Fail : Title input box not found even when Sepecify Title checkbox is selected on setting.");

                    var descriptionLabel = driverWait.GetElementByCssSelector("div[data-component-name='AddDocumentPart'] tr#specifyDescription label:contains('Description:')");
                    exceptionHolder.Execute(()=>FrameworkUnitTestAssertion.AssertNotNull(descriptionLabel,"Fail : 'Description' label not found when Sepecify Description checkbox is selected on setting."));

                    // An element with class 'cke' and a class containing 'richTxt' inside
                    // table.addDocument is taken to be the rich text editor for the description.
                    var richTextBox = driverWait.GetElementByCssSelector("div[data-component-name='AddDocumentPart'] table.addDocument .cke[class*='richTxt']");
                    exceptionHolder.Execute(()=>FrameworkUnitTestAssertion.AssertNotNull(richTextBox,"Fail 'Rich Text Box' not render on AddDocument silver part when 'Sepecify Description checkbox' is selected on setting. "));

                    // Unlike the other selectors, this one is not scoped to the part, so a
                    // 'Document:' label in any tr#uploadDocument on the page satisfies it.
                    var documentLabel = driverWait.GetElementByCssSelector("tr#uploadDocument label:contains('Document:')");
                    exceptionHolder.Execute(()=>FrameworkUnitTestAssertion.AssertNotNull(documentLabel, "Fail : 'Document' label missing in front of the adding documnet box and browse button"));

                    var browseButton = driverWait.GetElementByCssSelector("div[data-component-name='AddDocumentPart'] div.addDocumentButton:contains('Browse')");
                    exceptionHolder.Execute(()=>FrameworkUnitTestAssertion.AssertNotNull(browseButton, "Fail : 'Browse' button not found on the add document silver part for browsing the file"));

                    var addButton = driverWait.GetElementByCssSelector("div[data-component-name='AddDocumentPart'] input.addDocumentButton");
                    exceptionHolder.Execute(()=>FrameworkUnitTestAssertion.AssertNotNull(addButton, "Fail : 'Add' button not found for adding the document"));

                    var addButton1 = driverWait.GetElementByCssSelector("div[data-component-name='AddDocumentPart'] input.addDocumentButton");
                    exceptionHolder.Execute(()=>FrameworkUnitTestAssertion.AssertNotNull(addButton1, "Fail : 'Add' button not found for adding the document"));
                    // Clicks Add with no file chosen. The message check that follows depends on
                    // this empty submission.
                    addButton1.Click();

                    //Wait for a while and check validation message coming below of 'Add Document' silver part
                    var message = driverWait.UntilWithoutTimeout(
                        d =>
                        {
                            // RemoteWebDriver implements IJavaScriptExecutor, so the null branch
                            // only covers a driver without script support. The script returns the
                            // first lbl_Message label whose trimmed HTML equals 'No file
                            // selected'. Indexing an empty jQuery set with '[0]' gives undefined,
                            // which comes back as null and keeps the wait polling. The doubled
                            // braces are escapes of the interpolated string and reach the browser
                            // as single braces.
                            var javascriptDriver = d as IJavaScriptExecutor;
                            return javascriptDriver == null
                                ? null
                                : (IWebElement) javascriptDriver.ExecuteScript($"return $('[data-component-name=\"AddDocumentPart\"]').find('label#lbl_Message').filter(function(){{return $.trim($(this).html())=='No file selected'}})[0]");
                        });

                    // Fails with this message if the wait produced no label element.
                    FrameworkUnitTestAssertion.AssertNotNull(message,
                        "Fail : 'No file selected' validation message does not appear when Add button is clicked without selecting any file");
                    // Called last, so that every check passed to exceptionHolder.Execute above has
                    // already run.
                    exceptionHolder.Assert();
                });
        }
        
        #endregion

        #region Scenario2: Checking Rich Text editor tool bar behavior

        /// <summary>
        /// Description: 'Add Document' silver part has two rich text box whose title and description are entered,one has large height and another one is small in size. 
        /// Test Steps:
        /// Open the page in view mode.
        /// Check the large rich text box shows its tool bar and its 'Show Addtional ToolBar' button is not displayed.
        /// Hover on the rich text box of small size and check 'Show Addtional ToolBar' button must appear, click on this button and it should show rest of the tool bars.
        /// </summary>
        [Test]
        public void CheckEditorToolBarBehaviourOfAddDocumentTest()
        {
            WebTestRunner.LoginUserAndRunTest(
                delegate (RemoteWebDriver driver)
                {
                    //Open the page where 'Add Document Silver Part' is added
                    var driverWait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                    var fodlerTreeCommandHandler = new FolderTreeCommandHandler(driver);

                    fodlerTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("CloseButton").Execute();
                    WebElementHelper.ClickOnSelectedPage(driverWait, driver, "AddDocumentControlPage");

                    //Check First 'Add Document' silver part's tool bar and fields of the page
                    var firstAddDocument = driverWait.GetElementById("1beebb37-1200-4b18-9c2a-4ce53fe20f72");
                    // The two parts are found by element id. The selectors below reuse each id
                    // with a '#' prefix so that each lookup stays inside one part.
                    FrameworkUnitTestAssertion.AssertNotNull(firstAddDocument, "Fail : First 'Add Document' silver part does not render on the page");

                    var firstRichTootBar = driverWait.GetElementByCssSelector("#1beebb37-1200-4b18-9c2a-4ce53fe20f72 .cke_toolbar[role*='toolbar']");
                    FrameworkUnitTestAssertion.AssertNotNull(firstRichTootBar, "Fail : First rich text editor toolbar of 'Add Document' not found on page.");
                    
                    // Polls the display value of the first editor's show/hide button until it
                    // contains 'none', meaning the extra-toolbar button stays hidden for the large
                    // editor.
                    CheckForElement(driverWait, driver, "#1beebb37-1200-4b18-9c2a-4ce53fe20f72 .cke_button__showhide", "none","Show Additional ToolBar Button on first rich text editor of 'Add Document' is expected to be none as size of the editor is large, but it is visible");                    

                    //Check second 'Add Document' silver part's tool bar and fields of the page
                    var secondAddDocument = driverWait.GetElementById("7d17fbce-f954-4754-950f-dcd3c1f66cb5");
                    FrameworkUnitTestAssertion.AssertNotNull(secondAddDocument, "Fail : Second 'Add Document' silver part does not render on the page");

                    // The second editor's toolbar is looked up only after hovering, because its
                    // selector ends in ':visible' and the helper waits until exactly one visible
                    // toolbar matches.
                    HoverOnRichTextBox(driverWait, driver, "#7d17fbce-f954-4754-950f-dcd3c1f66cb5 iframe", "#7d17fbce-f954-4754-950f-dcd3c1f66cb5 .cke_toolbar:visible", "iframe section for description on 'Add Document' silverpart");
                    
                    var secondRichTootBar = driverWait.GetElementByCssSelector("#7d17fbce-f954-4754-950f-dcd3c1f66cb5 .cke_toolbar:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(secondRichTootBar, "Fail : Second rich text editor toolbar of 'Add Document' not found on page.");

                    // Here the expected display is 'block'. Because CheckForElement matches by
                    // substring, a value of 'inline-block' would also pass.
                    CheckForElement(driverWait,driver,"#7d17fbce-f954-4754-950f-dcd3c1f66cb5 .cke_button__showhide","block","Show Additional ToolBar Button on second rich text of 'Add Document' is expected to be present as size of the editor is very small, but it is not present" );

                    //Click on 'Show Addition ToolBar' button and check second rich text editor must display three toolbars
                    HoverOnRichTextBox(driverWait, driver, "#7d17fbce-f954-4754-950f-dcd3c1f66cb5 iframe", "#7d17fbce-f954-4754-950f-dcd3c1f66cb5 .cke_toolbar:visible", "iframe section for description on 'Add Document' silverpart");

                    // The hover is repeated just before this lookup so that the ':visible' filter
                    // on the show/hide button can match when the button is clicked.
                    var showAdditionalToolBarButton = driverWait.GetElementByCssSelector("#7d17fbce-f954-4754-950f-dcd3c1f66cb5 .cke_button__showhide:visible");
                    FrameworkUnitTestAssertion.Assert(showAdditionalToolBarButton.Displayed,
                        "Fail : 'Show Additional ToolBar Button' of second rich text editor of 'Add Document' is suppose to visible, but it hidden.");
                    showAdditionalToolBarButton.Click();

                    // Matches any visible div whose id contains 'cke_toolbar_buttons', and is not
                    // limited to the second part.
                    var additionalButtons = driverWait.GetElementByCssSelector("div[id*='cke_toolbar_buttons']:visible");
                    FrameworkUnitTestAssertion.AssertNotNull(additionalButtons, "Fail: additional buttons not get displayed after click on 'Show Additional ToolBar Button'.");
                });
        }

        /// <summary>
        /// Moves the pointer onto the editor's iframe, then polls until richTextBoxSelector matches
        /// exactly one element. Each poll that counts 0, or more than 1, fires a jQuery mouseover
        /// on the iframe selector and returns null so the wait tries again. A count of 1 returns
        /// the string "closed", whose only role is being non-null. Both selectors are placed inside
        /// single quotes in the scripts, so they must not contain single quotes.
        /// </summary>
        private void HoverOnRichTextBox(WebDriverWait waitableDriver, RemoteWebDriver driver, string richTextBoxIframeSelector, string richTextBoxSelector, string assertionText)
        {
            var iframeSectionOfRichTextEditor = waitableDriver.GetElementByCssSelector(richTextBoxIframeSelector);
            FrameworkUnitTestAssertion.AssertNotNull(iframeSectionOfRichTextEditor, "Fail : Unable to find iframe section of the " + assertionText);

            //Hover inside the iframe manually to get rich text editor loaded on the page as data-controlcontainer element has texteditor's iframe inside the span
            var resultantAnchorElement = new Actions(driver);
            // A real pointer move through Actions happens once, first. The scripted mouseover
            // inside the poll is what gets repeated after that.
            resultantAnchorElement.MoveToElement(iframeSectionOfRichTextEditor).Perform();

            //Wait to check toolbar appears while hovering
            var isToolBarAppears = waitableDriver.UntilWithoutTimeout(d =>
            {
                var javascriptDriver = d as IJavaScriptExecutor;
                if (javascriptDriver != null)
                {
                    var toolBarExists = javascriptDriver.ExecuteScript($"return $('{richTextBoxSelector}').length");
                    // Worked case: a length of 0 fires mouseover and retries, while a length of 1
                    // ends the wait.
                    if (Convert.ToInt32(toolBarExists) == 1)
                    {
                        return "closed";
                    }
                    driver.ExecuteScript($"$('{richTextBoxIframeSelector}').mouseover()");
                    return null;
                }
                return null;
            });

            // Fails with assertionText when the wait gave back null instead of "closed".
            FrameworkUnitTestAssertion.AssertNotNull(isToolBarAppears, "Fail : Toolbar is not displayed after hovering on the " + assertionText);
        }

        /// <summary>
        /// Polls jQuery's css('display') of the first element matched by elementSelector until that
        /// text contains condition. The test is containment, not equality: 'block' is met by
        /// 'block' or 'inline-block'. When nothing matches, the script returns undefined and
        /// Convert.ToString turns the resulting null into an empty string, so polling continues.
        /// The selector sits inside escaped double quotes in the script and must not contain double
        /// quotes.
        /// </summary>
        private void CheckForElement(WebDriverWait waitableDriver, RemoteWebDriver driver, string elementSelector, string condition,string assertionText)
        {
            var isDisplay = waitableDriver.UntilWithoutTimeout(d =>
            {
                var javascriptDriver = d as IJavaScriptExecutor;
                if (javascriptDriver != null)
                {
                    var status = javascriptDriver.ExecuteScript($"return $(\"{elementSelector}\").css('display')");
                    if (Convert.ToString(status).Contains(condition))
                    {
                        return "closed";
                    }
                    return null;
                }
                return null;
            });

            // A null result means the display value never contained condition.
            FrameworkUnitTestAssertion.AssertNotNull(isDisplay, "Fail : "+ assertionText);
        }

        #endregion
    }
}
