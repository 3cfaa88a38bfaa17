using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Flows;
using TorveNor.Design.Flow;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Assignments;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.PageControls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Flows
{
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class RunAssignmentsSilverPartTest
    {
        /// <summary>
        /// Folder id shared by every test page and by every cleanup step; the cleanup deletes
        /// assignments by this value, so the pages and the started flows must store their
        /// assignments here.
        /// </summary>
        private const string CURRENT_FOLDER = "b2753f42-f4b1-11e9-97d1-902b34399dbf";
        [OneTimeSetUp]
        public void Init()
        {
            // Every test drives a browser, so the fixture checks once that Selenium is configured
            // before any test runs.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    // The flow is started synchronously so that all three assignments exist before
                    // the page is opened; the "1 of 3" count below depends on that.
                    FlowEngine.StartSyncFlow("c63cf327-f4b1-11e9-97d1-902b34399dbf");

                    HomePage HomePage = new HomePage(driver, CURRENT_FOLDER, "BasicTestPage");
                    // The portal spinner has to finish before the parts can be looked up, or they
                    // may not be in the page yet.
                    HomePage.WaitForPortalSpinner(TimeSpan.FromSeconds(20));
                    RunAssignmentsSilverPart RunAssignmentsSilverPart = HomePage.GetComponentByID<RunAssignmentsSilverPart>("13b6fc5f-ed8e-4af2-93f8-725d1478720b");
                    // Asserting that start button is displayed when passing false to Fetch On Start property.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsStartButtonVisible(10), "Fail: Start button is displayed when passing value as false to its 'Fetch On Start' Property.");
                    // Verifying everything is working fine when clicking on start button of runAssignmentsSilverPart
                    RunAssignmentsSilverPart.Start();
                    // The control panel is polled for up to 10 seconds, since the first assignment
                    // loads after the start click returns.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsControlPanelDisplayed(10), "Fail: Control panel is not displayed after clicking on start button.");
                    // The count shows the position and the total together; three assignments from
                    // the flow started above give "1 of 3".
                    RunAssignmentsSilverPart.AssertCountText("1 of 3", "Fail: Not getting expected count text on control panel.");
                    RunAssignmentsSilverPart.AssertReportName("BasicReport", "Fail: Not getting expected report name on control panel.");

                    //Clicking on button control then next assignment will be loaded.
                    SilverButton SilverButton = RunAssignmentsSilverPart.GetComponentByID<SilverButton>("3e93c159-4e7d-4baa-ad43-b75124ced535");
                    FrameworkUnitTestAssertion.Assert(SilverButton.IsLoaded, "Fail: Button control is not loaded on assignment form.");
                    SilverButton.Click();
                    // Waiting for the spinner stops the count check from reading the control panel
                    // before the next assignment has loaded.
                    HomePage.WaitUntilSpinnerGone();

                    // Completing the first assignment through its form button moves the part on to
                    // the next one, so the position goes up by one while the total stays at 3.
                    RunAssignmentsSilverPart.AssertCountText("2 of 3", "Fail: Not getting expected count text on control panel.");

                    //Entering text inside a textBox and refreshing the runAssignmentsSilverPart. This will again load the assignment and it will have no text inside
                    // textbox as state of assignment form is loaded from database.
                    SilverTextBox SilverTextBox = RunAssignmentsSilverPart.GetComponentByID<SilverTextBox>("d3e2491f-b3db-4f39-9253-8d1d405bdb87");
                    FrameworkUnitTestAssertion.Assert(SilverButton.IsLoaded, "Fail: Button is not loaded on the assignment form.");
                    SilverTextBox.Text = "admin";
                    SilverTextBox.AssertUntilTextMatch("admin", "Fail: Not getting expected text inside textbox.");
                    RunAssignmentsSilverPart.Refresh();
                    // Refresh rebuilds the assignment form, so the text box found before it may
                    // point at a stale element; it is looked up again by the same id before the
                    // empty-text check.
                    SilverTextBox = RunAssignmentsSilverPart.GetComponentByID<SilverTextBox>("d3e2491f-b3db-4f39-9253-8d1d405bdb87");
                    // The form state comes back from the stored assignment, so typed text that was
                    // never submitted is gone after a refresh.
                    SilverTextBox.AssertUntilTextMatch("", "Fail: Not getting expected text inside textbox, after refreshing runAssignmentsSilverPart.");

                    //Clicking on next button will the next assignment. And after completing last assignment it will show message that no assignment is present.
                    //NOTE:- No need to check clicking on refresh button explicitly as clicking on next or completing all assignment internally triggers refresh event.
                    RunAssignmentsSilverPart.Next();
                    HomePage.WaitUntilSpinnerGone();

                    // Next moves past the refreshed second assignment without completing it, so
                    // the count reads "3 of 3".
                    RunAssignmentsSilverPart.AssertCountText("3 of 3", "Fail: Not getting expected count text on control panel.");
                    // The button from the second assignment belongs to a form that has since been
                    // replaced, so it is looked up again in the third one before it is clicked.
                    SilverButton = RunAssignmentsSilverPart.GetComponentByID<SilverButton>("3e93c159-4e7d-4baa-ad43-b75124ced535");
                    SilverButton.Click();
                    HomePage.WaitUntilSpinnerGone();

                    // After the last of the three assignments is completed the part has nothing
                    // left to fetch and shows its no-assignment message.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsNoAssignmentMessageDisplayed(10), "Fail: No assignment message is not displayed when completing last assignment.");

                    // Refreshing page to load the runAssignmentsSilverPart again. This will load assignment because of single assignment specification is true. 
                    // And after completing assignment, it is checked that No assignment message is displayed.
                    HomePage.TopBar.NavigationBar.RefreshPage();
                    // The page reload throws away the old part's elements, so the part is looked
                    // up again by its id.
                    RunAssignmentsSilverPart = HomePage.GetComponentByID<RunAssignmentsSilverPart>("13b6fc5f-ed8e-4af2-93f8-725d1478720b");
                    // After a page refresh the part shows its start button again, so it must be
                    // started before any assignment can load; the count now reads "1 of 1" because
                    // this reload picks up only a single assignment.
                    RunAssignmentsSilverPart.Start();
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsControlPanelDisplayed(10), "Fail: Control panel is not displayed after clicking on start button.");
                    RunAssignmentsSilverPart.AssertCountText("1 of 1", "Fail: Not getting expected count text on control panel.");
                    SilverButton = RunAssignmentsSilverPart.GetComponentByID<SilverButton>("3e93c159-4e7d-4baa-ad43-b75124ced535");
                    SilverButton.Click();
                    HomePage.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsNoAssignmentMessageDisplayed(10), "Fail: No assignment message is not displayed when completing last assignment.");

                    //Refreshing the page again,No Assignment message is displayed as assignment are already completed.
                    HomePage.TopBar.NavigationBar.RefreshPage();
                    // The part is looked up again because the page has just been reloaded.
                    RunAssignmentsSilverPart = HomePage.GetComponentByID<RunAssignmentsSilverPart>("13b6fc5f-ed8e-4af2-93f8-725d1478720b");
                    // With every assignment already completed, starting the part must go straight
                    // to the no-assignment message instead of the control panel.
                    RunAssignmentsSilverPart.Start();
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsNoAssignmentMessageDisplayed(10), "Fail: No assignment message is not displayed when no assignment is present.");
                }
                finally
                {
                    //remove all assignments so that does not conflict with another tests
                    //we need FolderId from current page
                    ORM<TorveNor.ServiceLayer.Services.Assignments.Assignment> ORM = new ORM<TorveNor.ServiceLayer.Services.Assignments.Assignment>();
                    // Every assignment in the test folder is deleted, including ones that belong
                    // to other tests, so these tests rely on running one at a time against this
                    // folder.
                    ORM.Delete(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, CURRENT_FOLDER));
                }
            });
        }

        [Test]
        public void BasicPropertyTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    // This flow is started asynchronously, so nothing here checks a count; the
                    // part loads whatever assignments already exist when the page opens.
                    FlowEngine.Start("e9ca8642-f590-11e9-97d1-902b34399dbf");
                    //create new HomePage based on data that is saved in database for 
                    //this page and this folder
                    HomePage HomePage = new HomePage(driver, CURRENT_FOLDER, "BasicPropertyTestPage");
                    // The shorter wait here is enough because the page does not wait on a
                    // synchronous flow.
                    HomePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    RunAssignmentsSilverPart RunAssignmentsSilverPart = HomePage.GetComponentByID<RunAssignmentsSilverPart>("13b6fc5f-ed8e-4af2-93f8-725d1478720b");
                    // This second part on the page is set to show its start button, and it also
                    // carries the custom start text and the fixed size checked below.
                    RunAssignmentsSilverPart RunAssignmentsSilverPartCustomPropertyCheck = HomePage.GetComponentByID<RunAssignmentsSilverPart>("12ccd8b7-54a4-462a-9a12-933eaed5c236");
                    // Asserting that start button is hiden when passing true to Fetch On Start property, instead of it control panel is displayed directly on loading.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsStartButtonHidden(5), "Fail: Start button is displayed on when passing value as true to its 'Fetch On Start' Property.");
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsControlPanelDisplayed(10), "Fail: Control panel is not displayed on page load when passing value as true to its 'Fetch On Start' Property.");
                    //Clicking on button control then next assignment will be loaded.For checking clicking on next
                    //button will directly displayed no assignment message because of single assignment specification is true.
                    SilverButton SilverButton = RunAssignmentsSilverPart.GetComponentByID<SilverButton>("3e93c159-4e7d-4baa-ad43-b75124ced535");
                    FrameworkUnitTestAssertion.Assert(SilverButton.IsLoaded, "Fail: Button is not loaded on the assignment form.");
                    // Next on the only available assignment leaves nothing to show, so the
                    // no-assignment message must appear.
                    RunAssignmentsSilverPart.Next();
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsNoAssignmentMessageDisplayed(10), "Fail: No assignment message is not displayed when clicking on next button on last assignment.");
                    // Verifying expected No Assignment message is displayed.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.NoAssignmentMessage == "Currently No Assignment Is Present.", "Fail: Given no assignment message is not displayed, expected 'Currently No Assignment Is Present' but getting '" + RunAssignmentsSilverPart.NoAssignmentMessage + "'");
                    // Verifying expected Help message is displayed. 
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + RunAssignmentsSilverPart.HelpMessage + "'");
                    // Asserting that start button is displayed when passing false to Fetch On Start property.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPartCustomPropertyCheck.IsStartButtonVisible(10), "Fail: Start button is not displayed when passing value as false to its 'Fetch On Start' Property.");
                    // Verifying expected start button text
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPartCustomPropertyCheck.StartButtonText == "Click To View The Assignments....", "Fail: Given custom start button text is not displayed, expected 'Click To View The Assignments....' but getting '" + RunAssignmentsSilverPartCustomPropertyCheck.StartButtonText + "' ");
                    // Asserting that RunAssignmentSilverPart control is loaded in given height and width.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPartCustomPropertyCheck.Size.Height == 350, string.Format("Fail: RunAssignmentsSilverPart control is not loaded in given height. Given height '350', loaded in height '{0}'", RunAssignmentsSilverPartCustomPropertyCheck.Size.Height));
                    // The size is compared in exact pixels, so any border or padding that changes
                    // the rendered box will fail this check.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPartCustomPropertyCheck.Size.Width == 600, string.Format("Fail: RunAssignmentsSilverPart control is not loaded in given width. Given width '600', loaded in width '{0}'", RunAssignmentsSilverPartCustomPropertyCheck.Size.Width));
                }
                finally
                {
                    //remove all assignments so that does not conflict with another tests
                    //we need FolderId from current page
                    ORM<TorveNor.ServiceLayer.Services.Assignments.Assignment> ORM = new ORM<TorveNor.ServiceLayer.Services.Assignments.Assignment>();
                    ORM.Delete(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, CURRENT_FOLDER));
                }
            });
        }

        [Test]
        public void BehaviourViewAndPartSettingTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    FlowEngine.Start("e9ca8642-f590-11e9-97d1-902b34399dbf");
                    //create new HomePage based on data that is saved in database for 
                    //this page and this folder
                    HomePage HomePage = new HomePage(driver, CURRENT_FOLDER, "BehaviourViewPartSettingTest");
                    HomePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    // RunAssignmentsSilverPart as "Base Part" type
                    RunAssignmentsSilverPart RunAssignmentsSilverPart = HomePage.GetComponentByID<RunAssignmentsSilverPart>("13b6fc5f-ed8e-4af2-93f8-725d1478720b");
                    // RunAssignmentsSilverPart as "Container" part type
                    RunAssignmentsSilverPart RunAssignmentsSilverPartAsContainer = HomePage.GetComponentByID<RunAssignmentsSilverPart>("eb4edc5e-b81c-4595-8aca-7cce3e242e75");
                    // RunAssignmentsSilverPart as "Base Part" type with "Initially Hidden" property as false.
                    RunAssignmentsSilverPart RunAssignmentsSilverPartInitiallyHidden = HomePage.GetComponentByID<RunAssignmentsSilverPart>("8ab9d691-d24f-4dc7-9460-7ff43f91574a");
                    // RunAssignmentsSilverPart as "Child" part type
                    RunAssignmentsSilverPart RunAssignmentsSilverPartInitiallyDisable = HomePage.GetComponentByID<RunAssignmentsSilverPart>("55d1537e-58da-43c1-b52e-61bc485ef2a4");
                    // RunAssignmentsSilverPart as "Chromeless" part type
                    RunAssignmentsSilverPart RunAssignmentsSilverPartWithChromolessType = HomePage.GetComponentByID<RunAssignmentsSilverPart>("4e011e6c-b251-44aa-a152-09c207fa67d0");
                    // This part is fetched but never asserted on in this test.
                    RunAssignmentsSilverPart RunAssignmentsSilverPartAdditional = HomePage.GetComponentByID<RunAssignmentsSilverPart>("c9c59207-f2c3-42e4-9e29-bb042feca190");
                    // RunAssignmentsSilverPart for applying Style
                    RunAssignmentsSilverPart RunAssignmentsSilverPartCSSStyle = HomePage.GetComponentByID<RunAssignmentsSilverPart>("7674d165-24df-4b70-9b0f-52b92b2c094e");

                    // Asserting that part type should be matched with expected part type.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsPartTypeMatching("BaseContent"), "Fail: Part type is not matched with Expected Part type for RunAssignmentsSilverPartAsBaseContent");
                    // Each part has its own part type in the page design, and each expected type
                    // name must match that design.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPartAsContainer.IsPartTypeMatching("Container"), "Fail: Part type is not matched with Expected Part type for RunAssignmentsSilverPartAsContainer");
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPartInitiallyDisable.IsPartTypeMatching("Child"), "Fail: Part type is not matched with Expected Part type for RunAssignmentsSilverPartInitiallyDisable");
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPartWithChromolessType.IsPartTypeMatching("Chromeless"), "Fail: Part type is not matched with Expected Part type for RunAssignmentsSilverPartWithChromolessType");

                    // Verifying that RunAssignmentsSilverPart is visible when property "Initially Visible" is true and invisible when it is false.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsVisible, "Fail: RunAssignmentsSilverPartAsBaseContent is not visible, even after making its 'Initially Visible' property as true.");
                    // A part whose Initially Visible setting is false must not be shown on page
                    // load.
                    FrameworkUnitTestAssertion.Assert(!RunAssignmentsSilverPartInitiallyHidden.IsVisible, "Fail: RunAssignmentsSilverPartInitiallyHidden is visible, even after making its 'Initially Visible' property as false.");
                    // Verifying that RunAssignmentsSilverPart is enable when property "Initially Enable" is true and disable when it is false.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPartAsContainer.IsEnable, "Fail: RunAssignmentsSilverPartAsContainer is not enable, even after making its 'Initially Enable' property as true.");
                    // A part whose Initially Enable setting is false must be disabled.
                    FrameworkUnitTestAssertion.Assert(!RunAssignmentsSilverPartInitiallyDisable.IsEnable, "Fail: RunAssignmentsSilverPartInitiallyDisable is enable, even after making its 'Initially Enable' property as false.");

                    //Verifying styling of runAssignmentPart is loaded correctly.
                    RunAssignmentsSilverPartCSSStyle.AssertContainerStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Expected background-color is not applied on RunAssignmentsSilverPart's container via CSS class");
                    // Computed CSS colors are compared as literal strings, so the expected text
                    // must match the format the browser reports.
                    RunAssignmentsSilverPartCSSStyle.AssertContainerStyle("border-color", "rgba(0, 0, 255, 255)", "Fail: Expected border-color is not applied on RunAssignmentsSilverPart's container via CSS class");
                    RunAssignmentsSilverPartCSSStyle.AssertContainerStyle("border-style", "solid", "Fail: Expected border-style is not applied on RunAssignmentsSilverPart's container via CSS class");
                    RunAssignmentsSilverPartCSSStyle.AssertContainerStyle("border-width", "2px", "Fail: Expected border-width is not applied on RunAssignmentsSilverPart's container via CSS class");

                    RunAssignmentsSilverPartCSSStyle.AssertStartButonStyle("background-color", "rgba(250, 235, 215, 1)", "Fail: Expected background-color is not applied on RunAssignmentsSilverPart's start button via CSS class");
                    RunAssignmentsSilverPartCSSStyle.AssertStartButonStyle("border-color", "rgba(0, 0, 255, 255)", "Fail: Expected border-color is not applied on RunAssignmentsSilverPart's start button via CSS class");
                    RunAssignmentsSilverPartCSSStyle.AssertStartButonStyle("border-style", "solid", "Fail: Expected border-style is not applied on RunAssignmentsSilverPart's start button via CSS class");
                    RunAssignmentsSilverPartCSSStyle.AssertStartButonStyle("border-width", "2px", "Fail: Expected border-width is not applied on RunAssignmentsSilverPart's start button via CSS class");
                    RunAssignmentsSilverPartCSSStyle.AssertStartButonStyle("font-family", "serif", "Fail: Expected font-family is not applied on RunAssignmentsSilverPart's start button via CSS class");
                    RunAssignmentsSilverPartCSSStyle.AssertStartButonStyle("color", "rgba(165, 42, 42, 1)", "Fail: Expected border-width is not applied on RunAssignmentsSilverPart's start button via CSS class");

                    // The next and refresh buttons exist only once the control panel is shown, so
                    // the part is started before their styles are checked.
                    RunAssignmentsSilverPartCSSStyle.Start();
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPartCSSStyle.IsControlPanelDisplayed(10), "Fail: Control panel is not displayed after clicking on start button.");

                    RunAssignmentsSilverPartCSSStyle.AssertNextButonStyle("background-color", "rgba(250, 235, 215, 1)", "Fail: Expected background-color is not applied on RunAssignmentsSilverPart's next button via CSS class");
                    RunAssignmentsSilverPartCSSStyle.AssertNextButonStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on RunAssignmentsSilverPart's next button via CSS class");
                    RunAssignmentsSilverPartCSSStyle.AssertNextButonStyle("border-style", "solid", "Fail: Expected border-style is not applied on RunAssignmentsSilverPart's next button via CSS class");
                    RunAssignmentsSilverPartCSSStyle.AssertNextButonStyle("border-width", "2px", "Fail: Expected border-width is not applied on RunAssignmentsSilverPart's next button via CSS class");
                    RunAssignmentsSilverPartCSSStyle.AssertNextButonStyle("font-family", "serif", "Fail: Expected font-family is not applied on RunAssignmentsSilverPart's next button via CSS class");
                    RunAssignmentsSilverPartCSSStyle.AssertNextButonStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected border-width is not applied on RunAssignmentsSilverPart's next button via CSS class");

                    RunAssignmentsSilverPartCSSStyle.AssertRefreshStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Expected background-color is not applied on RunAssignmentsSilverPart's refresh button via CSS class");
                    RunAssignmentsSilverPartCSSStyle.AssertRefreshStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Expected border-color is not applied on RunAssignmentsSilverPart's refresh button via CSS class");
                    RunAssignmentsSilverPartCSSStyle.AssertRefreshStyle("border-style", "solid", "Fail: Expected border-style is not applied on RunAssignmentsSilverPart's refresh button via CSS class");
                    RunAssignmentsSilverPartCSSStyle.AssertRefreshStyle("border-width", "2px", "Fail: Expected border-width is not applied on RunAssignmentsSilverPart's refresh button via CSS class");
                    RunAssignmentsSilverPartCSSStyle.AssertRefreshStyle("font-family", "chiller", "Fail: Expected font-family is not applied on RunAssignmentsSilverPart's refresh button via CSS class");
                    RunAssignmentsSilverPartCSSStyle.AssertRefreshStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected border-width is not applied on RunAssignmentsSilverPart's refresh button via CSS class");

                    // Asserting that RunAssignmentsSilverPart obey "Use Small TitleBar" property. It is checked with the help of property provided by rich text box part header and also checked by the help of height of header.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.Header.IsTitleBarSmall, "Fail: RunAssignmentsSilverPartAsBaseContent does not obey 'Use Small TitleBar' property as true");
                    // The small title bar is checked twice: once by the header's flag and once by
                    // the header's rendered style.
                    RunAssignmentsSilverPart.Header.AssertTitleBarStyle(TitleBarStyle.Small);
                    // The container part is set to a large title bar, so both the flag and the
                    // style must show it as not small.
                    FrameworkUnitTestAssertion.Assert(!RunAssignmentsSilverPartAsContainer.Header.IsTitleBarSmall, "Fail: RunAssignmentsSilverPartAsContainer does not obey 'Use Small TitleBar' property as false");
                    RunAssignmentsSilverPartAsContainer.Header.AssertTitleBarStyle(TitleBarStyle.Large);

                    // Verifying Title of RunAssignmentsSilverPart as expected.
                    string expectedTitle = "RunAssignmentsPart As BaseContent Type Having 'Small' Visible Title Bar";
                    string actualTitle = RunAssignmentsSilverPart.Header.Title;
                    // The title is compared exactly, so renaming the part in the page design
                    // breaks this check.
                    FrameworkUnitTestAssertion.Assert(actualTitle == expectedTitle, "Fail: Title of folderDataRichTextBoxPartAsBaseContent is not matching to expected title, expected '" + expectedTitle + "' and actual is '" + actualTitle + "'. ");
                }
                finally
                {
                    //remove all assignments so that does not conflict with another tests
                    //we need FolderId from current page
                    ORM<TorveNor.ServiceLayer.Services.Assignments.Assignment> ORM = new ORM<TorveNor.ServiceLayer.Services.Assignments.Assignment>();
                    ORM.Delete(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, CURRENT_FOLDER));
                }
            });
        }

        [Test]
        public void AssignedToOtherPropertyTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    // Two flows are started so that there are assignments both for the current
                    // user and for another user; the report viewer rows below depend on both.
                    FlowEngine.Start("e9ca8642-f590-11e9-97d1-902b34399dbf");
                    FlowEngine.Start("ffbfea27-f4cb-11e9-97d1-902b34399dbf");

                    //create new HomePage based on data that is saved in database for 
                    //this page and this folder
                    HomePage HomePage = new HomePage(driver, CURRENT_FOLDER, "AssignedToOtherPropertiesTestPage");
                    HomePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    RunAssignmentsSilverPart RunAssignmentsSilverPart = HomePage.GetComponentByID<RunAssignmentsSilverPart>("4bc6f471-ee9e-4c58-9fed-e3df475783da");
                    RunAssignmentsSilverPart RunAssignmentsSilverPartSecond = HomePage.GetComponentByID<RunAssignmentsSilverPart>("218e532a-4c73-4c14-b111-1437b3f7d84d");
                    RunAssignmentsSilverPart RunAssignmentsSilverPartThird = HomePage.GetComponentByID<RunAssignmentsSilverPart>("94cd95c7-3115-4c77-b6ac-f498c0ea65db");
                    ReportViewerPart ReportViewerPart = HomePage.GetComponentByID<ReportViewerPart>("1d31b10f-0f7c-47f1-aeed-1c90512b6389");

                    //Verifying that default view of report viewer is grid view and clicking on first row.
                    ReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer part is not loaded with default grid view.");
                    // Rows are selected by their row id; row "0" is expected to be the assignment
                    // owned by another user, which loads read-only.
                    ReportViewerPart.ReportViewer.GridView.SelectRowById("0");
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.HasRowSelectedWithWait("0", TimeSpan.FromSeconds(10)), "Fail: On report viewer first row is not selected after clicking on it.");
                    // Verifying that Assignment is getting loaded on RunAssignmentsSilverPart via selection bus.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsControlPanelDisplayed(10), "Fail: Assignment is not loaded on RunAssignmentsSilverPart via selection bus.");
                    // Clicking on button resulting in loading next assignment.
                    SilverButton SilverButton = RunAssignmentsSilverPart.GetComponentByID<SilverButton>("3e93c159-4e7d-4baa-ad43-b75124ced535");
                    FrameworkUnitTestAssertion.Assert(SilverButton.IsLoaded, "Fail: Button is not loaded on the assignment form.");
                    // Asserting that RunAssignmentsSilverPart is readonly as assignment assigned to other user.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsReadOnly(5), "Fail: Assignment displayed on runAssignmentsSIlver part is assigned to other user then also it is not read only.");
                    // Asserting in case of refreshing the runAssignmentsSilverPart, part remains readonly if assignment assigned to other user.
                    RunAssignmentsSilverPart.Refresh();
                    RunAssignmentsSilverPart.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsReadOnly(5), "Fail: After refresh, assignment displayed on runAssignmentsSIlver part is assigned to other user then also it is not read only.");
                    //Asserting Assignee details
                    RunAssignmentsSilverPart.AssertAssignmentDetailsText("Assigned To: designer@company.example", "Fail: Not getting expected assignment detail text.");
                    //Asserting that when 'Show Transparent Layer' property is set to True and 'Transparent Layer Darkness' is set to 50, transparent layer should be 50%
                    RunAssignmentsSilverPart.AssertLayerTransparency(50, "Fail: Transparent layer is not displayed in given size i.e. 50.");
                    //Asserting that when 'Assignment Details Text Alignment' is set to Top, assignment details text get aligned at top.
                    RunAssignmentsSilverPart.AssertAssignmentDetailsTextPosition(Welnotec.Components.LabelVerticalAlignment.Bottom, "Fail: Assignment details text is not displayed at correct position.");

                    // Each part has its own details prefix text, so the expected strings differ
                    // from part to part, spelling included.
                    RunAssignmentsSilverPartSecond.AssertAssignmentDetailsText("Assingment For :- designer@company.example", "Fail: Not getting expected assignment detail text.");
                    RunAssignmentsSilverPartSecond.AssertLayerTransparency(100, "Fail: Transparent layer is not displayed in given size i.e. 100.");
                    RunAssignmentsSilverPartSecond.AssertAssignmentDetailsTextPosition(Welnotec.Components.LabelVerticalAlignment.Center, "Fail: Assignment details text is not displayed at correct position.");

                    // With assignment details turned off only the prefix text is expected, without
                    // the assignee's name.
                    RunAssignmentsSilverPartThird.AssertAssignmentDetailsText("Assigned To:", "Fail: Not getting expected assignment detail text when 'Show Assignment Details' property is set to False.");
                    RunAssignmentsSilverPartThird.AssertLayerTransparency(10, "Fail: Transparent layer is not displayed in given size i.e. 10.");
                    RunAssignmentsSilverPartThird.AssertAssignmentDetailsTextPosition(Welnotec.Components.LabelVerticalAlignment.Top, "Fail: Assignment details text is not displayed at correct position.");
                    //Asserting given custom font and its properties is applied to assignment Details text.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPartThird.AsserttAssignmentDetailsFontFamily("TimesNewRoman"), "Fail: Given custom font-family is not applied on assignment detail's text.");
                    RunAssignmentsSilverPartThird.AsserttAssignmentDetailsTextStyle("font-size", "25px", "Fail: Given custom font-size is not applied on assignment detail's text.");
                    RunAssignmentsSilverPartThird.AsserttAssignmentDetailsTextStyle("font-style", "italic", "Fail: Given custom font-style is not applied on assignment detail's text.");
                    // Bold text is reported by the browser as the computed weight "700".
                    RunAssignmentsSilverPartThird.AsserttAssignmentDetailsTextStyle("font-weight", "700", "Fail: Given custom font-weight is not applied on assignment detail's text.");
                    RunAssignmentsSilverPartThird.AsserttAssignmentDetailsTextStyle("text-decoration", "underline", "Fail: Given custom text-decoration is not applied on assignment detail's text.");
                    RunAssignmentsSilverPartThird.AsserttAssignmentDetailsTextStyle("color", "rgba(112, 48, 160, 1)", "Fail: Given custom color is not applied on assignment detail's text.");

                    //Verifying in case of selecting on second row in report viewer that RunAssignmentsSilverpart get loaded with assignment assigned to current logged in user.
                    ReportViewerPart.ReportViewer.GridView.SelectRowById("1");
                    FrameworkUnitTestAssertion.Assert(ReportViewerPart.ReportViewer.GridView.HasRowSelectedWithWait("1", TimeSpan.FromSeconds(10)), "Fail: On report viewer second row is not selected after clicking on it");
                    // Verifying that Assignment is getting loaded on RunAssignmentsSilverPart via selection bus.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsControlPanelDisplayed(10), "Fail: Assignment is not loaded on RunAssignmentsSilverPart via selection bus.");
                    // Clicking on button resulting in loading next assignment.
                    SilverButton = RunAssignmentsSilverPart.GetComponentByID<SilverButton>("3e93c159-4e7d-4baa-ad43-b75124ced535");
                    FrameworkUnitTestAssertion.Assert(SilverButton.IsLoaded, "Fail: Button is not loaded on the assignment form.");
                    //Clicking on button.
                    SilverButton.Click();
                    // The spinner inside the part has to clear before the message check, or the
                    // old form may still be shown.
                    RunAssignmentsSilverPart.WaitUntilSpinnerGone();
                    // Asserting that after completing last assignment , No Assignment message is displayed.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsNoAssignmentMessageDisplayed(10), "Fail: No assignment message is not displayed when completing the last assignment.");
                }
                finally
                {
                    //remove all assignments so that does not conflict with another tests
                    //we need FolderId from current page
                    ORM<TorveNor.ServiceLayer.Services.Assignments.Assignment> ORM = new ORM<TorveNor.ServiceLayer.Services.Assignments.Assignment>();
                    ORM.Delete(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, CURRENT_FOLDER));
                }
            });
        }

        [Test]
        public void AssignmentFormWithDataFlowVisibilityAndValidationRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    // starting flow which is returning assignments with Reference Data and visibility rule flow within assignment form
                    FlowEngine.StartSyncFlow("6d6ee0c2-0795-11ea-97de-902b34399dbf");
                    
                    HomePage HomePage = new HomePage(driver, CURRENT_FOLDER, "BasicTestPage");
                    HomePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    RunAssignmentsSilverPart RunAssignmentsSilverPart = HomePage.GetComponentByID<RunAssignmentsSilverPart>("13b6fc5f-ed8e-4af2-93f8-725d1478720b");
                    // Asserting that start button is displayed when passing false to Fetch On Start property.
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsStartButtonVisible(10), "Fail: Start button is displayed when passing value as false to its 'Fetch On Start' Property.");
                    // Verifying everything is working fine when clicking on start button of runAssignmentsSilverPart
                    RunAssignmentsSilverPart.Start();
                    FrameworkUnitTestAssertion.Assert(RunAssignmentsSilverPart.IsControlPanelDisplayed(10), "Fail: Control panel is not displayed after clicking on start button.");
                    RunAssignmentsSilverPart.AssertCountText("1 of 2", "Fail: Not getting expected count text on control panel.");


                    RunAssignmentsSilverPart.Next();
                    // Waiting lets the second assignment finish loading before its count is read.
                    HomePage.WaitUntilSpinnerGone();

                    // The second assignment is the one whose form carries the data, the visibility
                    // rule and the validation rule checked below.
                    RunAssignmentsSilverPart.AssertCountText("2 of 2", "Fail: Not getting expected count text on control panel after clicking on next button.");
                    // Click on refresh button to get the current state of assignment in case some changes have been done from server.
                    RunAssignmentsSilverPart.Refresh();
                    HomePage.WaitUntilSpinnerGone();

                    //Asserting that assignment form has data and its visibility and validation rule is working as it should
                    SilverTextBox SilverTextBoxWithData = RunAssignmentsSilverPart.GetComponentByID<SilverTextBox>("34ca46c0-c620-4c54-8e52-b0320fd5165b");
                    SilverTextBox SilverTextBoxForVisibility = RunAssignmentsSilverPart.GetComponentByID<SilverTextBox>("8510ac08-417b-4985-a0a9-cd83629d7f9e");
                    SilverTextBox SilverTextBoxForValidation = RunAssignmentsSilverPart.GetComponentByID<SilverTextBox>("297b2e23-3a62-4064-a7a1-bb8314c37a35");
                    SilverButton SilverButton = RunAssignmentsSilverPart.GetComponentByID<SilverButton>("239e1767-9cca-4541-9a0c-e817741d5b78");

                    // The value "ad" comes from the flow's data, not from typing, so it shows that
                    // the form was filled from the server.
                    SilverTextBoxWithData.AssertUntilTextMatch("ad", "Fail: Given input to textbox is not displayed on assigned form.");
                    // The visibility text box starts hidden and only a rule is expected to make it
                    // visible.
                    FrameworkUnitTestAssertion.Assert(SilverTextBoxForVisibility.IsHiddenWithWait(), "Fail:Textbox is not hidden on assigned form, after initially hiding it.");
                    SilverTextBoxWithData.Text = "admin";
                    // The visibility rule should run once this text is entered.
                    FrameworkUnitTestAssertion.Assert(SilverTextBoxForVisibility.IsVisibleWithWait(), "Fail: Textbox is not get visible on assigned form, after running visibility rule to make it visible.");

                    //verifying that validation if entered value is incorrect.
                    SilverTextBoxForValidation.Text = "123";
                    // "123" is a value that breaks the validation rule, so the rule's message must
                    // appear.
                    FrameworkUnitTestAssertion.Assert(SilverTextBoxForValidation.HasValidationWithMessage("Validation Rule Broken"), "Fail: Validation is not displayed for textbox on assigned form. when textbox has incorrect value according to validation rule.");
                    // Verifying if expected value is entered, no validation present on textbox. 
                    SilverTextBoxForValidation.Text = "admin";
                    // Entering "admin" satisfies the rule, and every validation message must
                    // clear.
                    FrameworkUnitTestAssertion.Assert(SilverTextBoxForValidation.WaitUntilAllValidationsGone(), "Fail: Validation is still displayed for textbox on assigned form. when textbox has correct value according to validation rule.");

                    //Verifying text is comming from flow.
                    SilverTextBoxForVisibility.Text = "Contoso";
                    SilverTextBoxForValidation.AssertUntilTextMatch("Contoso", "Fail: Textbox is not getting value from dataflow on assigned form.");
                }
                finally
                {
                    //remove all assignments so that does not conflict with another tests
                    //we need FolderId from current page
                    ORM<TorveNor.ServiceLayer.Services.Assignments.Assignment> ORM = new ORM<TorveNor.ServiceLayer.Services.Assignments.Assignment>();
                    ORM.Delete(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, CURRENT_FOLDER));
                }
            });
        }
    }
}
