/*
 * Selenium browser tests that open pages from one folder, find report view action bars on them by
 * fixed component IDs, and assert how each bar's configured properties show up in the rendered
 * page. Each test passes a lambda to WebTestRunner.RunTest, which supplies the RemoteWebDriver.
 * Inside the lambda a HomePage is built, the test waits for the loading spinner, and then it
 * fetches the bars with GetComponentByID. Clicking an action opens a menu or dialog, so a fresh
 * ContextMenu or dialog model is created after each click to read what appeared. The tests share
 * only the FolderID constant and the one-time Selenium check.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Action;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Actions
{
    /// <summary>
    /// Places the fixture under the 'Page Controls' / 'Page Action Controls' category of the
    /// framework's own test attribute, alongside NUnit's TestFixture.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Action Controls")]
    [TestFixture]
    public class ReportViewActionBarTest
    {
        /// <summary>
        /// Every test page opened here lives in this folder, and each HomePage call pairs it with a
        /// page name, so moving the pages means changing only this value.
        /// </summary>
        private const string FolderID = "53ce3946-bccf-11e8-9bed-e0d55e923878";

        /// <summary>
        /// NUnit runs this once, before any test in the fixture.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Checking the Selenium configuration here means it is verified ahead of every RunTest
            // call below, not inside each test.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        //To verify the properties : 'Initially Visible' , 'Initially Enable' , 'Help Message' , 'Allow Manage Action' 'Show All Action'
        [Test]
        public void BasicPropertyTest()
        {
            // Every page, menu and dialog model below is built on this one driver object, so they
            // all act on the same browser session.
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // Opens 'BasicPropertyTestPage' in the shared folder, then waits on the portal
                // spinner with a five second span before any component is looked up.
                HomePage hp = new HomePage(driver, FolderID, "BasicPropertyTestPage");
                hp.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Each bar is fetched by a fixed component ID, and the variable names record which
                // property setting that instance was given. The assertions below hold only while
                // each ID points at the instance its name describes.
                ReportViewActionBar reportActionBarVisible = hp.GetComponentByID<ReportViewActionBar>("02c4613c-18d9-480d-9e3a-fb5f16fb740f");
                ReportViewActionBar reportActionBarInitiallyEnable = hp.GetComponentByID<ReportViewActionBar>("3e1bab35-41c7-406b-b6a0-de5d3a549e6c");
                ReportViewActionBar reportActionBarInitiallyHidden = hp.GetComponentByID<ReportViewActionBar>("af5ab3ba-21b2-4188-a899-b1234914260b");
                ReportViewActionBar reportActionBarInitiallyDisable = hp.GetComponentByID<ReportViewActionBar>("70d352b4-5d9a-4afd-aadf-f7b62ad26b46");
                ReportViewActionBar reportActionBarWithShowAllButton = hp.GetComponentByID<ReportViewActionBar>("530953e7-d57c-4543-8401-766c67bf6a42");
                ReportViewActionBar reportActionBarWithNotShowAllButton = hp.GetComponentByID<ReportViewActionBar>("ec57b423-57c2-4f01-a869-aa620188c723");

                // 'Initially Visible' is checked in both directions: the visible bar must report
                // IsVisible and the hidden one must not.
                FrameworkUnitTestAssertion.Assert(reportActionBarVisible.IsVisible, "Fail: reportActionBarWithShowAllButton is not visible, even after making its 'Initially Visible' property as true.");
                FrameworkUnitTestAssertion.Assert(!reportActionBarInitiallyHidden.IsVisible, "Fail: reportActionBarInitiallyHidden is visible, even after making its 'Initially Visible' property as false.");
                // 'Initially Enable' is checked the same way, as a true/false pair, and the
                // enabled bar also carries the help message compared next.
                FrameworkUnitTestAssertion.Assert(reportActionBarInitiallyEnable.IsEnable, "Fail: reportActionBarWithNotShowAllButton is not enable, even after making its 'Initially Enable' property as true.");
                FrameworkUnitTestAssertion.Assert(!reportActionBarInitiallyDisable.IsEnable, "Fail: reportActionBarInitiallyDisable is enable, even after making its 'Initially Enable' property as false.");
                // The help text is compared with the shared WebTestConstants.HelpMessage rather
                // than a literal, so both sides change together.
                FrameworkUnitTestAssertion.Assert(reportActionBarInitiallyEnable.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched on reportActionBarWithNotShowAllButton. " + "Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + reportActionBarInitiallyEnable.HelpMessage + "'");
                //To Verify the functionlity of Property 'Show All Action=True'
                FrameworkUnitTestAssertion.Assert(reportActionBarVisible.ActionBar.HasActionByCategory(ActionCategory.Secondary, "All"), "Fail : 'All' action button is not displayed on reportActionBarWithNotShowAllButton, after making its 'Show All Action' property as True.");
                //To Verify the functionlity of Property 'Show All Action=False'
                FrameworkUnitTestAssertion.Assert(!reportActionBarWithNotShowAllButton.ActionBar.HasActionByCategory(ActionCategory.Secondary, "All"), "Fail : 'All' action button is displayed on reportActionBarWithNotShowAllButton, after making its 'Show All Action' property as False.");
                //To Verify the functionlity of Property 'Allow Manage Action=True'
                reportActionBarVisible.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
                // Built after the 'All' click so it reads the menu that click opened, and it waits
                // for that menu to become visible before its entries are counted.
                ContextMenu contextmenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(contextmenu.IsVisibleWithWait(5), "Fail: Action Menu is not displayed after clicking on 'All' button of reportActionBarWithShowAllButton.");
                // The menu must hold exactly six entries. GetActionCount is called a second time
                // only to put the actual number into the failure message.
                FrameworkUnitTestAssertion.Assert(contextmenu.GetActionCount() == 6, string.Format("Fail : RVSP : Number of actions present on action menu is not matching to expected number of actions, expected '6' but getting '{0}' ", contextmenu.GetActionCount()));
                //To Verify the functionlity of Property 'Number Of Primary Action'
                FrameworkUnitTestAssertion.Assert(reportActionBarWithNotShowAllButton.ActionBar.GetActionCountByCategory(ActionCategory.Primary) == 4, string.Format("Fail: Number of Primary Action shown on reportActionBarWithGivenNumberOfAction is not matching to expected number of primary actions, expected '4' but getting '{0}' ", reportActionBarWithNotShowAllButton.ActionBar.GetActionCountByCategory(ActionCategory.Primary)));
                // A bar with no primary count configured is expected to show zero primary actions,
                // the counterpart of the four-action bar checked just before.
                FrameworkUnitTestAssertion.Assert(reportActionBarInitiallyEnable.ActionBar.GetActionCountByCategory(ActionCategory.Primary) == 0, string.Format("Fail: Default number of Primary Action shown on reportActionBarWithNotShowAllButton is not matching to expected number of primary actions, expected '0' but getting '{0}' ", reportActionBarInitiallyEnable.ActionBar.GetActionCountByCategory(ActionCategory.Primary)));
                // Names the four primary actions whose count was checked above, using their
                // displayed upper-case labels.
                reportActionBarWithNotShowAllButton.ActionBar.AssertActionsByCategory(ActionCategory.Primary, new string[] { "DEPENDENCIES", "MANAGE", "DELETE", "EDIT" }, "Fail : Expected primary action is not shown on reportActionBarWithGivenNumberOfAction", 2);
                //Verify ActionMenu 'Add Comment About [PersonInfo]'
                reportActionBarWithNotShowAllButton.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "MANAGE");
                // Reassigned after the MANAGE click so the lookup below runs against the menu this
                // click opened, not the earlier 'All' menu.
                contextmenu = new ContextMenu(driver);
                // The presence of this entry under MANAGE is what the 'Allow Manage Action' check
                // rests on, and clicking it leads to the comment dialog.
                FrameworkUnitTestAssertion.Assert(contextmenu.HasActionPresent("Add Comment About [PersonInfo]"), "Fail: 'Add Comment About [PersonInfo]' Action is not displayed after clicking on 'Manage' action. ");
                contextmenu.ClickOnAction("Add Comment About [PersonInfo]");
                // The dialog model is located by its title and the '.ui-dialog-content' selector,
                // and GetTitle is then compared with the same text to confirm that this dialog is
                // the one that opened.
                AddCommentDialog dialog = new AddCommentDialog(hp, "Add Comment About [PersonInfo]", ".ui-dialog-content", false, false);
                FrameworkUnitTestAssertion.Assert(dialog.GetTitle() == "Add Comment About [PersonInfo]", "Fail: Title of Comment Dialog does not matched, Expected 'Add Comment About [PersonInfo]', but getting '" + dialog.GetTitle() + "' ");
                // Closed before the secondary-action checks that continue on the same bar.
                dialog.Close();
                //To Verify the functionlity of Property 'Number Of Secondary Action'
                FrameworkUnitTestAssertion.Assert(reportActionBarWithNotShowAllButton.ActionBar.GetActionCountByCategory(ActionCategory.Secondary) == 2, string.Format("Fail: Number of Secondary Action shown on reportActionBarWithGivenNumberOfAction is not matching to expected number of primary actions, expected '2' but getting '{0}' ", reportActionBarWithNotShowAllButton.ActionBar.GetActionCountByCategory(ActionCategory.Secondary)));
                // As with the primary actions, the default bar must show no secondary actions,
                // while the configured bar above must show two.
                FrameworkUnitTestAssertion.Assert(reportActionBarInitiallyEnable.ActionBar.GetActionCountByCategory(ActionCategory.Secondary) == 0, string.Format("Fail: Default number of Secondary Action shown on reportActionBarWithNotShowAllButton is not matching to expected number of secondary actions, expected '0' but getting '{0}' ", reportActionBarInitiallyEnable.ActionBar.GetActionCountByCategory(ActionCategory.Secondary)));
                // The two secondary labels are mixed-case, unlike the upper-case primary labels,
                // and must be written that way here.
                reportActionBarWithNotShowAllButton.ActionBar.AssertActionsByCategory(ActionCategory.Secondary, new string[] { "Import/Export", "Add" }, "Fail : Expected secondary action is not shown on reportActionBarWithGivenNumberOfAction", 2);
                //To Verify that the functionlity 'Allow Import Export Action' i.e when 'Allow Import Export Action' true then 'Import/Export' action is displayed
                reportActionBarWithNotShowAllButton.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "Import/Export");
                // Clicking 'Import/Export' opens its own menu, and that menu being visible is what
                // shows 'Allow Import Export Action' took effect.
                ContextMenu importExportAction = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(importExportAction.IsVisibleWithWait(5), "Action Menu is not visible when clicked on Import/Export");
                // 'Export' must be in that menu before it is clicked, because the property grid
                // dialog below is looked up by that title.
                FrameworkUnitTestAssertion.Assert(importExportAction.HasActionPresent("Export"), "Action menu displayed but does not contain 'Export' action ");
                importExportAction.ClickOnAction("Export");
                // The model is bound to the dialog titled 'Export'. Calling IsDialogClosed after
                // Close confirms the close control actually dismissed it.
                PropertyGridDialog importExportDialog = new PropertyGridDialog(hp, "Export", true, true);
                FrameworkUnitTestAssertion.Assert(importExportDialog.GetTitle() == "Export", "Fail: Title of Export does not matched, Expected 'Export', but getting '" + importExportDialog.GetTitle() + "' ");
                importExportDialog.Close();
                FrameworkUnitTestAssertion.Assert(importExportDialog.IsDialogClosed(), "Export dialog is still visile even after closing the dialog by clicking on the cross icon.");

                //To verify custom CSS Styling
                reportActionBarWithShowAllButton.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Primary, "EDIT", "background-color", "rgba(255, 255, 0, 1)", "Fail: Expected background-color is not applied on 'EDIT' Primary Action of reportActionBarWithCSSStyle");
                // Each style check names an action category, a button label, a CSS property and
                // its expected value, with colours written in rgba notation. The secondary button
                // is addressed as 'Manage' in mixed case.
                reportActionBarWithShowAllButton.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Primary, "DEPENDENCIES", "border-style", "solid", "Fail: Expected border-style is not applied on 'DEPENDENCIES' Primary Action of reportActionBarWithCSSStyle");
                reportActionBarWithShowAllButton.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Secondary, "Manage", "border-color", "rgba(0, 128, 0, 255)", "Fail: Expected border-color is not applied on 'Manage' Secondary Action of reportActionBarWithCSSStyle");
                reportActionBarWithShowAllButton.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Secondary, "Manage", "border-width", "4px", "Fail: Expected border-width is not applied on 'Manage' Secondary Action of reportActionBarWithCSSStyle");
                // Clicking 'All' on the styled bar opens its action menu, and a new ContextMenu is
                // built on it so the menu's own styling can be checked next.
                reportActionBarWithShowAllButton.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
                contextmenu = new ContextMenu(driver);
                // These four checks test the menu's background, border style, border colour and
                // border width, mirroring the properties checked on the buttons above.
                contextmenu.AssertActionMenuStyle("background-color", "rgba(0, 128, 0, 1)", "Fail: Expected background-color is not applied on action menu of reportActionBarWithCSSStyle");
                contextmenu.AssertActionMenuStyle("border-style", "solid", "Fail: Expected border-style is not applied on action menu of reportActionBarWithCSSStyle");
                contextmenu.AssertActionMenuStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Expected border-color is not applied on action menu of reportActionBarWithCSSStyle");
                contextmenu.AssertActionMenuStyle("border-width", "2px", "Fail: Expected border-width is not applied on action menu of reportActionBarWithCSSStyle");
            });
        }

        //To Verify the functionality of Action Filter and Action Display Info property
        [Test]
        public void ActionFilterTest()
        {
            // Same RunTest pattern as the first test, but on the page that holds the filter and
            // display-info bars.
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // This page's loading wait uses WaitUntilSpinnerGone, which takes no time span.
                HomePage hp = new HomePage(driver, FolderID, "FilterReportActionPage");
                hp.WaitUntilSpinnerGone();
                // This ID is the one used for the visible bar in BasicPropertyTest, but here it is
                // looked up on the filter page.
                ReportViewActionBar reportActionBarWithNoFilter = hp.GetComponentByID<ReportViewActionBar>("02c4613c-18d9-480d-9e3a-fb5f16fb740f");
                ReportViewActionBar reportActionBarWithDeleteActionFilter = hp.GetComponentByID<ReportViewActionBar>("cb51005e-f5d2-4fc7-9780-03774b8722ad");
                ReportViewActionBar reportActionBarWithDeleteEditActionFilter = hp.GetComponentByID<ReportViewActionBar>("5b86892b-b4b5-4efa-90d5-299148296ad1");
                ReportViewActionBar reportActionBarWithManageCommentActionFilter = hp.GetComponentByID<ReportViewActionBar>("34e80578-e559-41d4-b167-e2ed2780c3f2");
                ReportViewActionBar reportActionBarWithOverrideDisplayInfo = hp.GetComponentByID<ReportViewActionBar>("5f9e5b4b-ae30-4fff-abb7-4ed8e36b71fc");
                ReportViewActionBar reportActionBarWithOverrideDisplayType = hp.GetComponentByID<ReportViewActionBar>("b48f1a66-92fd-4658-b416-c19bdd05a8d6");
                //To Verify the functionality of Action Filter, if action filter is empty then all action are displayed
                int count = reportActionBarWithNoFilter.ActionBar.GetActionCountByCategory(ActionCategory.Primary);
                // Baseline with no filter: six primary actions. The filtered bars below must show
                // fewer, for example one for the DELETE filter and two for DELETE plus EDIT.
                FrameworkUnitTestAssertion.Assert(count == 6, string.Format("Fail : reportActionBarWithNoFilter does not have expected number of action. Expected count as '6' , but getting action count as '{0}'", count));
                //To verify the functionality of Action Filter , actions are displayed as per the action filter
                count = reportActionBarWithDeleteActionFilter.ActionBar.GetActionCountByCategory(ActionCategory.Primary);
                // With the DELETE filter the count must be exactly one, and the name check that
                // follows confirms that the one action left is DELETE.
                FrameworkUnitTestAssertion.Assert(count == 1, string.Format("Fail : Action on reportActionBarWithDeleteActionFilter filtered by only single action. but getting action count as '{0}'", count));
                reportActionBarWithDeleteActionFilter.ActionBar.AssertActionsByCategory(ActionCategory.Primary, new string[] { "DELETE" }, "Fail : Expected primary action is not shown on reportActionBarWithDeleteActionFilter", 2);
                count = reportActionBarWithDeleteEditActionFilter.ActionBar.GetActionCountByCategory(ActionCategory.Primary);
                // Two filter entries give two primary actions, and the name check then requires
                // both DELETE and EDIT to be among them.
                FrameworkUnitTestAssertion.Assert(count == 2, string.Format("Fail : Action on reportActionBarWithDeleteEditActionFilter filtered by two action. but getting action count as '{0}'", count));
                reportActionBarWithDeleteEditActionFilter.ActionBar.AssertActionsByCategory(ActionCategory.Primary, new string[] { "DELETE", "EDIT" }, "Fail : Expected primary action is not shown on reportActionBarWithDeleteEditActionFilter", 2);
                // No count is checked for this bar. Instead MANAGE is clicked and its 'Add Comment
                // About [PersonInfo]' entry is opened, showing that the filtered action still
                // opens its dialog.
                reportActionBarWithManageCommentActionFilter.ActionBar.AssertActionsByCategory(ActionCategory.Primary, new string[] { "MANAGE" }, "Fail : Expected primary action is not shown on reportActionBarWithManageCommentActionFilter", 2);
                reportActionBarWithManageCommentActionFilter.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "MANAGE");
                // Built after the MANAGE click so it reads the menu that click opened.
                ContextMenu contextMenu = new ContextMenu(driver);
                contextMenu.ClickOnAction("Add Comment About [PersonInfo]");
                AddCommentDialog dialog = new AddCommentDialog(hp, "Add Comment About [PersonInfo]", ".ui-dialog-content", false, false);
                FrameworkUnitTestAssertion.Assert(dialog.GetTitle() == "Add Comment About [PersonInfo]", "Fail: Title of Comment Dialog does not matched, Expected 'Add Comment About [PersonInfo]', but getting '" + dialog.GetTitle() + "' ");
                // Closing the comment dialog comes before the display-info bars are read on the
                // same page.
                dialog.Close();
                //To Verify the functionality of Action Display Info, Actions will be shown on with its overriden display name and display type
                reportActionBarWithOverrideDisplayInfo.ActionBar.AssertActionsByCategory(ActionCategory.Primary, new string[] { "NEW EDIT ACTION" }, "Fail : Expected primary action name which is overriden is not shown on reportActionBarWithOverrideDisplayInfo", 2);
                // The actions are expected under the names set by the display-info override, 'NEW
                // EDIT ACTION' as primary and 'ADD COMMENT' and 'New Category Action' as
                // secondary, rather than under their default labels.
                reportActionBarWithOverrideDisplayInfo.ActionBar.AssertActionsByCategory(ActionCategory.Secondary, new string[] { "ADD COMMENT", "New Category Action" }, "Fail : Expected Secondary action name which is overriden is not shown on reportActionBarWithOverrideDisplayInfo", 2);
                // The overridden category opens its own menu, which must list 'Delete' and 'Get
                // Person Info ID'.
                reportActionBarWithOverrideDisplayInfo.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "New Category Action");
                ContextMenu newCategoryContextMenu = new ContextMenu(driver);
                newCategoryContextMenu.AssertExpectedActions(new string[] { "Delete", "Get Person Info ID" }, "Fail: Action menu of New Category Action does not contain expected actions", 2);
                // On this bar 'ADD COMMENT' and 'CATEGORY' are expected among the primary actions
                // and 'Delete' among the secondary ones, reflecting the display type set on this
                // bar. On the bar above, 'ADD COMMENT' was secondary.
                reportActionBarWithOverrideDisplayType.ActionBar.AssertActionsByCategory(ActionCategory.Primary, new string[] { "ADD COMMENT", "CATEGORY" }, "Fail :Overridem Disaplay Type, Expected primary action is not shown on reportActionBarWithOverrideDisplayType", 2);
                reportActionBarWithOverrideDisplayType.ActionBar.AssertActionsByCategory(ActionCategory.Secondary, new string[] { "Delete" }, "Fail :Overridem Disaplay Type, Expected primary action is not shown on reportActionBarWithOverrideDisplayType", 2);
                reportActionBarWithOverrideDisplayType.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "CATEGORY");
                // Reassigned after the CATEGORY click so the expected entries 'Edit' and 'Move To'
                // are read from the menu this click opened.
                newCategoryContextMenu = new ContextMenu(driver);
                newCategoryContextMenu.AssertExpectedActions(new string[] { "Edit", "Move To" }, "Fail: Action menu of 'CATEGORY' primary action does not contain expected actions", 2);
            });
        }

        // Verify Action name itself translation as well Context menu
        [Test]
        public void TranslationTest()
        {
            // The translation test reuses the RunTest pattern on the same page as
            // BasicPropertyTest.
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // Opens 'BasicPropertyTestPage' with two further string arguments to HomePage,
                // unlike the other tests, which pass only the folder and page name.
                HomePage hp = new HomePage(driver, FolderID, "BasicPropertyTestPage", "TRANSLATION ACCOUNT", "<password>");
                hp.WaitUntilSpinnerGone();
                // This is the same bar ID that BasicPropertyTest checks for the MANAGE primary
                // action and the Add secondary action, so those two labels are the ones expected
                // to be translated.
                ReportViewActionBar reportViewActionBar = hp.GetComponentByID<ReportViewActionBar>("ec57b423-57c2-4f01-a869-aa620188c723");
                // The labels the test expects in place of MANAGE and Add; the checks below match
                // them exactly as written here.
                string manageActionTranslation = "UPRAVLYAT'";
                string addActionTranslation = "Dobavlyat'";

                // Waits for the action bar to load first, so that the label checks run against a
                // loaded bar.
                FrameworkUnitTestAssertion.Assert(reportViewActionBar.ActionBar.IsActionBarLoadedWithWait(5), "Fail: Action bar not loaded");
                FrameworkUnitTestAssertion.Assert(reportViewActionBar.ActionBar.HasActionByCategory(ActionCategory.Primary, manageActionTranslation), string.Format("Fail: 'MANAGE' primary action expected to be translated to '{0}'", manageActionTranslation));
                // The translated Add label is looked up among the secondary actions, where
                // BasicPropertyTest found Add on this same bar.
                FrameworkUnitTestAssertion.Assert(reportViewActionBar.ActionBar.HasActionByCategory(ActionCategory.Secondary, addActionTranslation), string.Format("Fail: 'Add' primary action expected to be translated to '{0}'", addActionTranslation));
            });
        }
    }
    

}
