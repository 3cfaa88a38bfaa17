/*
 * Browser-driven NUnit tests check how a folders bar control lays out, styles and runs its
 * navigation actions on pages opened under one shared folder. Each test passes a lambda to
 * WebTestRunner.RunTest, which supplies the WebDriver. Inside, a HomePage is opened by folder id
 * and page name, the portal spinner is awaited, and FoldersBarPart objects are fetched by
 * component id. Assertions go through ActionBar helpers for action category, order and CSS,
 * through ContextMenu for the popup that the "All" button opens, and through URL checks after
 * navigation clicks. Tests that navigate away load the HomePage again and fetch the control anew
 * before the next click.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Action;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Navigation
{
    /// <summary>
    /// The category attribute files this fixture under the page control and page navigation groups
    /// of the framework's test categories, and NUnit runs it through TestFixture.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Navigation Controls")]
    [TestFixture]
    public class FoldersBarTest : BaseUnitTest
    {
        /// <summary>
        /// Every HomePage in the fixture is opened with this folder id. The second constructor
        /// argument, a page name, picks the page each test works on, so all four tests share one
        /// folder but use different pages.
        /// </summary>
        private const String FOLDER_ID = "059a5f11-e9be-11e9-9ca0-902b34b3f4ae";

        /// <summary>
        /// Covers display type placement, menu contents, help message, initial visibility,
        /// enablement and button styling on a single page. Six controls are fetched up front, and
        /// each one is used only for the property its assertions check.
        /// </summary>
        [Test]
        public void BasicPropertiesTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var testPage = new HomePage(driver, FOLDER_ID, "BasicPropertiesTestPage");
                // The 10 second spinner wait comes before every component lookup, so the controls
                // are read from a page that has finished loading.
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                FoldersBarPart foldersBarControl = testPage.GetComponentByID<FoldersBarPart>("e587f8ca-2649-479c-8f78-03dc6ba801b0");
                FoldersBarPart hiddenControl = testPage.GetComponentByID<FoldersBarPart>("0580ae09-e691-46d0-9340-d1032a04109c");
                FoldersBarPart disabledControl = testPage.GetComponentByID<FoldersBarPart>("cdadeaec-51bc-4dd7-bc97-e8c0b9810f58");
                FoldersBarPart primaryControl = testPage.GetComponentByID<FoldersBarPart>("30b4692e-1bd8-484a-add0-4ce4c301b5e2");
                FoldersBarPart secondaryControl = testPage.GetComponentByID<FoldersBarPart>("75aaa3f8-424d-4968-a1cc-0a9120592161");
                FoldersBarPart menuControl = testPage.GetComponentByID<FoldersBarPart>("33ecedc9-5057-4268-b6b8-f6ab210b55af");

                // ASSERT : Verify the actions are diaplyed as per their display type
                foldersBarControl.ActionBar.AssertActionsByCategory(ActionCategory.Primary, new String[] { "DISPLAYTYPEASPRIMARY" }, "Fail: Expected 'Display Type as Primary' is not shown on folder bar as primary action");
                // The menu-type action is not in this secondary list. It is reached through the
                // "All" button, whose popup is checked just below.
                foldersBarControl.ActionBar.AssertActionsByCategory(ActionCategory.Secondary, new String[] {"DisplayTypeAsSecondary", "All" },"Fail: Expected 'Display Type as Secondary and Menu' is not shown on folder bar as secondary action");

                // ASSERT : Verify that custom text is applied on "All" button
                foldersBarControl.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
                // The ContextMenu is built from the driver alone, after the "All" click.
                // IsVisibleWithWait(5) waits for the popup before its actions are counted. A count
                // of exactly 1 means only the menu-type action was moved into it.
                ContextMenu actionMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail: Action Menu is not displayed after clicking on 'All' button of folders bar.");
                FrameworkUnitTestAssertion.Assert(actionMenu.GetActionCount() == 1, $"Fail: Number of actions present on action menu is not matching to expected number of actions, Expected '1' but Getting '{actionMenu.GetActionCount()}'");
                actionMenu.AssertExpectedActions(new[] {"DisplayTypeAsMenu"}, "Fail: Provided custom text is not shown to the action which has display type as menu");

                // ASSERT : Custom Help Message
                FrameworkUnitTestAssertion.Assert(foldersBarControl.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + foldersBarControl.HelpMessage + "'");

                // ASSERT : Verify the 'Initially Visible' property
                FrameworkUnitTestAssertion.Assert(foldersBarControl.IsVisible, "Fail: Control with text as 'DISPLAYTYPEASPRIMARY' is not visible, even after making its 'Initially Visible' property as true.");
                // Both sides of Initially Visible are covered: the root control must report
                // visible and hiddenControl must not.
                FrameworkUnitTestAssertion.Assert(!hiddenControl.IsVisible, "Fail: Control is visible, even after making its 'Initially Visible' property as false.");

                // ASSERT : Verify the 'Enable' property        
                FrameworkUnitTestAssertion.Assert(foldersBarControl.IsEnable, "Fail: Control with text as 'DISPLAYTYPEASPRIMARY' is not enabled, even after making its 'Initially Enable' property as true.");
                // Enablement mirrors the visibility pair: the root control must be enabled and
                // disabledControl must not.
                FrameworkUnitTestAssertion.Assert(!disabledControl.IsEnable, "Fail: Control is enabled, even after making its 'Initially Enable' property as false.");

                // ASSERT : Verify Styling Options for Different Display Type actions
                primaryControl.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Primary, "DISPLAYTYPEASPRIMARY", "background-color", "rgba(250, 235, 215, 1)", "Fail: Expected background-color is not applied on Action of which has display type as primary");
                // The same five CSS properties with the same expected values (background-color,
                // border-color, border-width, color, font-size) are asserted for each display
                // type. Only the control, the category and the action label differ, so a failure
                // message points to one display type.
                primaryControl.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Primary, "DISPLAYTYPEASPRIMARY", "border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on Action of which has display type as primary");
                primaryControl.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Primary, "DISPLAYTYPEASPRIMARY", "border-width", "2px", "Fail: Expected border-width is not applied on Action of which has display type as primary");
                primaryControl.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Primary, "DISPLAYTYPEASPRIMARY", "color", "rgba(255, 0, 0, 1)", "Fail: Expected text color is not applied on Action of which has display type as primary");
                primaryControl.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Primary, "DISPLAYTYPEASPRIMARY", "font-size", "16px", "Fail: Expected font-size is not applied on Action of which has display type as primary");

                // For secondary actions the styled button is the action itself, looked up by its
                // label in the secondary category.
                secondaryControl.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Secondary, "DisplayTypeAsSecondary", "background-color", "rgba(250, 235, 215, 1)", "Fail: Expected background-color is not applied on Action of which has display type as secondary");
                secondaryControl.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Secondary, "DisplayTypeAsSecondary", "border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on Action of which has display type as secondary");
                secondaryControl.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Secondary, "DisplayTypeAsSecondary", "border-width", "2px", "Fail: Expected border-width is not applied on Action of which has display type as secondary");
                secondaryControl.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Secondary, "DisplayTypeAsSecondary", "color", "rgba(255, 0, 0, 1)", "Fail: Expected text color is not applied on Action of which has display type as secondary");
                secondaryControl.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Secondary, "DisplayTypeAsSecondary", "font-size", "16px", "Fail: Expected font-size is not applied on Action of which has display type as secondary");

                // Menu styling is read from the "All" button in the secondary category, because a
                // menu-type action appears on the bar only through that button.
                menuControl.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Secondary, "All", "background-color", "rgba(250, 235, 215, 1)", "Fail: Expected background-color is not applied on Action of which has display type as menu");
                menuControl.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Secondary, "All", "border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on Action of which has display type as menu");
                menuControl.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Secondary, "All", "border-width", "2px", "Fail: Expected border-width is not applied on Action of which has display type as menu");
                menuControl.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Secondary, "All", "color", "rgba(255, 0, 0, 1)", "Fail: Expected text color is not applied on Action of which has display type as menu");
                menuControl.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Secondary, "All", "font-size", "16px", "Fail: Expected font-size is not applied on Action of which has display type as menu");
            });
        }

        /// <summary>
        /// Checks order by sort index among primary actions. It then checks same-window navigation
        /// from the root control and new-window navigation from a second control. All labels here
        /// are upper case.
        /// </summary>
        [Test]
        public void DisplayTypeAsPrimary()
        {
            WebTestRunner.RunTest(driver =>
            {
                var testPage = new HomePage(driver, FOLDER_ID, "Display Type As Primary");
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                // Get the control
                FoldersBarPart rootFoldersBar = testPage.GetComponentByID<FoldersBarPart>("e587f8ca-2649-479c-8f78-03dc6ba801b0");
                // This reference is replaced after the page reload below, and only the reloaded
                // copy is clicked.
                FoldersBarPart foldersBarControl = testPage.GetComponentByID<FoldersBarPart>("2b5b33bb-6dea-4ab9-bf16-b10054b8b85c");
                FoldersBarPart multipleActionsControl = testPage.GetComponentByID<FoldersBarPart>("aac854e8-304c-4baf-ad03-38b32e668b03");

                // ASST: Verify the sort index
                multipleActionsControl.ActionBar.AssertActionsByCategory(ActionCategory.Primary, new string[] {"SORT INDEX 0", "SORT INDEX 1" }, "Fail: Controls are not displayed as per the provided sort index.");

                // ASSERT: Control should open folder in same window
                rootFoldersBar.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "OPEN FOLDER IN SAME WINDOW");
                // The spinner wait after the click lets navigation settle before the URL is read.
                // IsURLMatched then checks the current URL against the target folder id.
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                FrameworkUnitTestAssertion.Assert(rootFoldersBar.IsURLMatched(testPage.GetCurrentURL(), "efed01ea-b460-11e5-892c-902b34cd2d01"), "Fail: Navigation not done to the folder when clicking on the control. Expected Url should have folder id as: 'efed01ea-b460-11e5-892c-902b34cd2d01', Getting Url as: '"+ testPage.GetCurrentURL() +"'.");

                // Reset the page
                testPage = new HomePage(driver, FOLDER_ID, "Display Type As Primary");
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                // The same-window click left the starting page, so the page is opened again and
                // the control is looked up from the new page before its new-window action is
                // clicked.
                foldersBarControl = testPage.GetComponentByID<FoldersBarPart>("2b5b33bb-6dea-4ab9-bf16-b10054b8b85c");
                foldersBarControl.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "OPEN FOLDER IN NEW WINDOW");
                // SwitchToNextWindow returns a NewWindowPage for the window the click opened. Its
                // URL is checked with a plain substring match, not IsURLMatched.
                NewWindowPage newWindow = foldersBarControl.SwitchToNextWindow();
                FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains("efed01ea-b460-11e5-892c-902b34cd2d01"), "Navigation not done to the folder on new window when clicking on the control. Expected Url should have folder id as: 'efed01ea-b460-11e5-892c-902b34cd2d01', Getting Url as: '" + newWindow.GetCurrentURL() + "'");
            });
        }

        /// <summary>
        /// Follows the same steps as the primary test, but uses the secondary category and
        /// title-case labels such as "Sort Index 0".
        /// </summary>
        [Test]
        public void DisplayTypeAsSecondary()
        {
            WebTestRunner.RunTest(driver =>
            {
                var testPage = new HomePage(driver, FOLDER_ID, "Display Type As Secondary");
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                // Get the control
                FoldersBarPart rootFoldersBar = testPage.GetComponentByID<FoldersBarPart>("e587f8ca-2649-479c-8f78-03dc6ba801b0");
                FoldersBarPart foldersBarControl = testPage.GetComponentByID<FoldersBarPart>("2b5b33bb-6dea-4ab9-bf16-b10054b8b85c");
                FoldersBarPart multipleActionsControl = testPage.GetComponentByID<FoldersBarPart>("aac854e8-304c-4baf-ad03-38b32e668b03");
                // ASST: Verify the sort index
                multipleActionsControl.ActionBar.AssertActionsByCategory(ActionCategory.Secondary, new string[] {"Sort Index 0", "Sort Index 1" }, "Fail: Controls are not displayed as per the provided sort index.");

                // ASSERT: Control should open folder in same window
                rootFoldersBar.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "Open Folder In Same Window");
                // As in the primary test, the spinner is awaited after the same-window click so
                // the URL belongs to the target folder page.
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                FrameworkUnitTestAssertion.Assert(rootFoldersBar.IsURLMatched(testPage.GetCurrentURL(), "efed01ea-b460-11e5-892c-902b34cd2d01"), "Fail: Navigation not done to the folder when clicking on the control. Expected Url should have folder id as: 'efed01ea-b460-11e5-892c-902b34cd2d01', Getting Url as: '"+ testPage.GetCurrentURL() +"'.");

                // Reset the page
                testPage = new HomePage(driver, FOLDER_ID, "Display Type As Secondary");
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                // The control is looked up again from the reloaded page, because the earlier page
                // was left by the navigation above.
                foldersBarControl = testPage.GetComponentByID<FoldersBarPart>("2b5b33bb-6dea-4ab9-bf16-b10054b8b85c");

                foldersBarControl.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "Open Folder In New Window");
                NewWindowPage newWindow = foldersBarControl.SwitchToNextWindow();
                // Unlike the primary test, the new window's spinner is awaited before its URL is
                // read.
                newWindow.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains("efed01ea-b460-11e5-892c-902b34cd2d01"), "Navigation not done to the folder on new window when clicking on the control. Expected Url should have folder id as: 'efed01ea-b460-11e5-892c-902b34cd2d01', Getting Url as: '" + newWindow.GetCurrentURL() + "'");
            });
        }

        /// <summary>
        /// Checks that menu-type actions collapse into the "All" button. The multiple-actions
        /// control must show two entries in its popup, and the single-action control must show one.
        /// Choosing an entry from each popup must navigate in the same window and in a new window,
        /// respectively.
        /// </summary>
        [Test]
        public void DisplayTypeAsMenu()
        {
            WebTestRunner.RunTest(driver =>
            {
                var testPage = new HomePage(driver, FOLDER_ID, "Display Type As Menu");
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                FoldersBarPart rootFoldersBar = testPage.GetComponentByID<FoldersBarPart>("e587f8ca-2649-479c-8f78-03dc6ba801b0");
                FoldersBarPart foldersBarControl = testPage.GetComponentByID<FoldersBarPart>("2b5b33bb-6dea-4ab9-bf16-b10054b8b85c");
                FoldersBarPart multipleActionsControl = testPage.GetComponentByID<FoldersBarPart>("aac854e8-304c-4baf-ad03-38b32e668b03");

                // ASSERT: Verify the it is rendered as menu and menu contains expected actions
                multipleActionsControl.ActionBar.AssertActionsByCategory(ActionCategory.Secondary, new string[] { "All" }, "Fail: Control does not rendered as Display Type as Menu");
                // Clicking "All" opens the popup. The spinner wait and IsVisibleWithWait(5) both
                // run before the menu's actions are counted.
                multipleActionsControl.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
                testPage.WaitUntilSpinnerGone();
                var actionMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail: Action Menu is not displayed after clicking on 'All' button.");
                // Two entries are expected because this control holds both sort-index actions.
                // Their names are then asserted, and the first is clicked.
                FrameworkUnitTestAssertion.Assert(actionMenu.GetActionCount() == 2, $"Fail: Number of actions present on action menu is not matching to expected number of actions, expected '2' but getting '{actionMenu.GetActionCount()}' ");
                actionMenu.AssertExpectedActions(new[] {"Sort Index 0", "Sort Index 1"}, "Fail: Action menu does not contain expected actions.");
                actionMenu.ClickOnAction("Sort Index 0");
                // Choosing "Sort Index 0" from the popup must navigate in the same window to the
                // folder id asserted next.
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                FrameworkUnitTestAssertion.Assert(rootFoldersBar.IsURLMatched(testPage.GetCurrentURL(), "efed01ea-b460-11e5-892c-902b34cd2d01"),"Fail: Navigation not done to the folder when clicking on the control from the action menu. Expected Url should have folder id as: 'efed01ea-b460-11e5-892c-902b34cd2d01', Getting Url as: '" + testPage.GetCurrentURL() + "'.");

                // Reset the page
                testPage = new HomePage(driver, FOLDER_ID, "Display Type As Menu");
                // This reload waits up to 20 seconds, double the limit of the other spinner waits
                // in the fixture.
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(20));
                foldersBarControl = testPage.GetComponentByID<FoldersBarPart>("2b5b33bb-6dea-4ab9-bf16-b10054b8b85c");
                foldersBarControl.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
                // A new ContextMenu is created for the reloaded page rather than reusing the one
                // from before the navigation.
                actionMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail: Action Menu is not displayed after clicking on 'All' button.");
                // This control holds a single menu action, so exactly one entry is expected, and
                // clicking it must open the folder in a new window.
                FrameworkUnitTestAssertion.Assert(actionMenu.GetActionCount() == 1, $"Fail: Number of actions present on action menu is not matching to expected number of actions, expected '1' but getting '{actionMenu.GetActionCount()}' ");
                actionMenu.AssertExpectedActions(new[] {"Open Folder In New Window"}, "Fail: Action menu does not contain expected action.");
                actionMenu.ClickOnAction("Open Folder In New Window");
                // The window switch is called on foldersBarControl even though the click that
                // opened the window was made in the ContextMenu.
                NewWindowPage newWindow = foldersBarControl.SwitchToNextWindow();
                newWindow.WaitUntilSpinnerGone();
                FrameworkUnitTestAssertion.Assert(newWindow.GetCurrentURL().Contains("efed01ea-b460-11e5-892c-902b34cd2d01"), "Navigation not done to the folder on new window when clicking on the control. Expected Url should have folder id as: 'efed01ea-b460-11e5-892c-902b34cd2d01', Getting Url as: '" + newWindow.GetCurrentURL() + "'");
            });
        }
    }
}
