/*
 * Runs Selenium browser tests against folder action bar components on pages under one folder,
 * checking their configured properties, action filtering, overridden action names and translated
 * labels. Each test passes a delegate to WebTestRunner.RunTest, which supplies the
 * RemoteWebDriver. The delegate opens a HomePage, waits for the portal spinner, then looks up
 * action bar parts by their component IDs. Clicking an action opens either a ContextMenu or a
 * PropertyGridDialog. That page model is created only after the click, and each dialog is closed
 * before the next action bar is used. Init runs once beforehand to check the Selenium setup.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Action;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Actions
{
    /// <summary>
    /// Places the fixture in the framework's "Page Controls" / "Page Action Controls" category
    /// alongside the NUnit TestFixture marker.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Action Controls")]
    [TestFixture]
    public class FolderActionBarPartTest
    {
        /// <summary>
        /// Folder shared by all three tests. The pages "BasicPropertyTestPage" and
        /// "FilterFolderActionPage" are opened under it, so moving them to another folder means
        /// changing this value.
        /// </summary>
        private const string FolderID = "da5714eb-ee53-11e8-b138-e0d55e9239a6";
        /// <summary>
        /// NUnit runs this once before any test in the fixture, not before each test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Checks the Selenium configuration through the shared helper before any browser work
            // starts.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Covers part type, help message, visibility, enablement, the 'All' overflow menu and its
        /// action count, opening a dialog from that menu, CSS styling of buttons and menu, and
        /// title bar size and hiding.
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            // The whole test body runs inside this delegate, and every page model below is built
            // from the driver it receives.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Opens the page without the account and password arguments that TranslationTest
                // passes.
                HomePage homePage = new HomePage(driver, FolderID, "BasicPropertyTestPage");
                // Waits up to five seconds for the spinner, so the component lookups below run
                // after the page has loaded.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Each of the seven bars is a separate component on the same page, configured
                // differently. The variable names state the property each one exercises.
                var actionBarShowAll = homePage.GetComponentByID<FolderActionBarPart>("ec187982-cef5-4b6f-9393-2522e2027e2a");
                var actionBarNotShowAll = homePage.GetComponentByID<FolderActionBarPart>("9d0c515c-b6b7-45c2-963b-a50a4cec8352");
                var actionBarInitiallyHidden = homePage.GetComponentByID<FolderActionBarPart>("63c48b69-1c9c-4998-8b01-72cf22ff0f15");
                var actionBarInitiallyDisable = homePage.GetComponentByID<FolderActionBarPart>("b949124c-4868-46b6-bfb3-88d517b872b2");
                var actionBarChromelessType = homePage.GetComponentByID<FolderActionBarPart>("411884a5-bc4b-4a70-8344-3120ee97f763"); // Component Type : Chromeless
                var actionBarWithCSSStyle = homePage.GetComponentByID<FolderActionBarPart>("2597f18b-96cf-40cf-a8e4-bbb5ecf1d5d6");
                var actionBarWithHiddenTitleBar = homePage.GetComponentByID<FolderActionBarPart>("66817e3a-bbd2-407d-be78-32567184649c");

                // Only four of the seven bars get a part type check, each against a different type
                // string.
                FrameworkUnitTestAssertion.Assert(actionBarShowAll.IsPartTypeMatching("BaseContent"), "Fail: Part type is not matched with Expected Part type for folderActionBarWithShowAllButton");
                FrameworkUnitTestAssertion.Assert(actionBarNotShowAll.IsPartTypeMatching("Container"), "Fail: Part type is not matched with Expected Part type for folderActionBarWithNotShowAllButton");
                FrameworkUnitTestAssertion.Assert(actionBarInitiallyDisable.IsPartTypeMatching("Child"), "Fail: Part type is not matched with Expected Part type for folderActionBarInitiallyDisable");
                FrameworkUnitTestAssertion.Assert(actionBarChromelessType.IsPartTypeMatching("Chromeless"), "Fail: Part type is not matched with Expected Part type for folderActionBarWithChromolessType");

                // Only the initially disabled bar is compared with the shared
                // WebTestConstants.HelpMessage. On failure, the message shows both the expected
                // and the actual text.
                FrameworkUnitTestAssertion.Assert(actionBarInitiallyDisable.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched on folderActionBarInitiallyDisable. Expected '{WebTestConstants.HelpMessage}' and actual is '{actionBarInitiallyDisable.HelpMessage}'");

                // Visibility is checked as a pair: the show-all bar must be visible and the
                // initially hidden bar must not be.
                FrameworkUnitTestAssertion.Assert(actionBarShowAll.IsVisible, "Fail: folderActionBarWithShowAllButton is not visible, even after making its 'Initially Visible' property as true.");
                FrameworkUnitTestAssertion.Assert(!actionBarInitiallyHidden.IsVisible, "Fail: folderActionBarInitiallyHidden is visible, even after making its 'Initially Visible' property as false.");

                // Enablement is checked as a pair in the same way, using the not-show-all bar and
                // the initially disabled bar.
                FrameworkUnitTestAssertion.Assert(actionBarNotShowAll.IsEnable, "Fail: folderActionBarWithNotShowAllButton is not enable, even after making its 'Initially Enable' property as true.");
                FrameworkUnitTestAssertion.Assert(!actionBarInitiallyDisable.IsEnable, "Fail: folderActionBarInitiallyDisable is enable, even after making its 'Initially Enable' property as false.");

                // The secondary 'All' button must appear on the bar with Show All Action on and be
                // absent from the bar with it off.
                FrameworkUnitTestAssertion.Assert(actionBarShowAll.ActionBar.HasActionByCategory(ActionCategory.Secondary, "All"), "Fail : 'All' action button is not displayed on folderActionBarWithShowAllButton, after making its 'Show All Action' property as True.");
                FrameworkUnitTestAssertion.Assert(!actionBarNotShowAll.ActionBar.HasActionByCategory(ActionCategory.Secondary, "All"), "Fail : 'All' action button is displayed on folderActionBarWithNotShowAllButton, after making its 'Show All Action' property as False.");

                // Clicking 'All' opens the action menu. The ContextMenu is created after the
                // click, and IsVisibleWithWait(5) gives the menu time to appear before it is read.
                actionBarShowAll.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
                var actionMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail: Action Menu is not displayed after clicking on 'All' button of folderActionBarWithShowAllButton.");
                // The menu must hold exactly 13 actions. Adding or removing actions in the
                // folder's configuration changes this expected count.
                int buttonPresent = actionMenu.GetActionCount();
                FrameworkUnitTestAssertion.Assert(buttonPresent == 13
                    , $"Fail : RVSP : Number of actions present on action menu is not matching to expected number of actions, expected '13' but getting '{buttonPresent}' ");

                // Choosing "Create Rule" from the open menu opens a property grid dialog with that
                // title. The dialog is closed before the style checks use the page again.
                actionMenu.ClickOnAction("Create Rule");
                var createRulePropertyGrid = new PropertyGridDialog(homePage, "Create Rule", true, true);
                createRulePropertyGrid.Close();
                createRulePropertyGrid.PropertyGrid.IsPropertyGridClosed();

                // To verify UI and CSS Style applied
                actionBarWithCSSStyle.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Primary, "CREATE FLOW", "background-color", "rgba(255, 255, 0, 1)", "Fail: Expected background-color is not applied on 'EDIT' Primary Action of folderActionBarWithCSSStyle");
                actionBarWithCSSStyle.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Primary, "CREATE FORM", "border-style", "solid", "Fail: Expected border-style is not applied on 'DEPENDENCIES' Primary Action of folderActionBarWithCSSStyle");
                actionBarWithCSSStyle.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Secondary, "Other", "border-color", "rgba(0, 128, 0, 255)", "Fail: Expected border-color is not applied on 'Add' Secondary Action of folderActionBarWithCSSStyle");
                actionBarWithCSSStyle.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Secondary, "Manage", "border-width", "4px", "Fail: Expected border-width is not applied on 'Manage' Secondary Action of folderActionBarWithCSSStyle");
                // Opens the styled bar's own 'All' menu. The actionMenu variable is reassigned, so
                // the styles below are read from this menu and not from the one opened earlier.
                actionBarWithCSSStyle.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
                actionMenu = new ContextMenu(driver);
                // These checks read style properties from the menu container itself rather than
                // from individual action buttons.
                actionMenu.AssertActionMenuStyle("background-color", "rgba(0, 128, 0, 1)", "Fail: Expected background-color is not applied on action menu of folderActionBarWithCSSStyle");
                actionMenu.AssertActionMenuStyle("border-style", "solid", "Fail: Expected border-style is not applied on action menu of folderActionBarWithCSSStyle");
                actionMenu.AssertActionMenuStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Expected border-color is not applied on action menu of folderActionBarWithCSSStyle");
                actionMenu.AssertActionMenuStyle("border-width", "2px", "Fail: Expected border-width is not applied on action menu of folderActionBarWithCSSStyle");

                /* Header Button Visibility Configuration */
                FrameworkUnitTestAssertion.Assert(actionBarShowAll.Header.IsTitleBarSmall, "Fail: folderActionBarWithShowAllButton does not obey 'Use Small TitleBar' property as true");
                actionBarShowAll.Header.AssertTitleBarStyle(TitleBarStyle.Small);

                FrameworkUnitTestAssertion.Assert(!actionBarNotShowAll.Header.IsTitleBarSmall, "Fail: folderActionBarWithNotShowAllButton does not obey 'Use Small TitleBar' property as false");
                actionBarNotShowAll.Header.AssertTitleBarStyle(TitleBarStyle.Large);

                /* Header Visibility Configuration */
                FrameworkUnitTestAssertion.Assert(!actionBarShowAll.Header.IsTitleBarHidden, "Fail: TitleBar on folderActionBarWithShowAllButton is not visible, even after passing No to its 'Hide TitleBar' property.");
                FrameworkUnitTestAssertion.Assert(actionBarWithHiddenTitleBar.Header.IsTitleBarHidden, "Fail: TitleBar on folderActionBarWithHiddenTitleBar is visible, even after passing Yes to its 'Hide TitleBar' property.");
            });
        }

        /// <summary>
        /// Checks that action filters limit which primary and secondary actions a bar shows, and
        /// that overridden display names appear on buttons, in group menus and in the dialogs they
        /// open.
        /// </summary>
        [Test]
        public void ActionFilterTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Uses a separate page under the same folder, holding the four filter-related bars
                // looked up below.
                HomePage homePage = new HomePage(driver, FolderID, "FilterFolderActionPage");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // One bar each for: no filter, a one-action filter, a two-action filter, and
                // overridden display information.
                var actionBarWithNoFilter = homePage.GetComponentByID<FolderActionBarPart>("98292915-beff-4cee-82d6-013e5152334d");
                var actionBarWithCreateFormActionFilter = homePage.GetComponentByID<FolderActionBarPart>("d60b6dc4-f63d-42e2-97b4-99cfba22f458");
                var actionBarWithCreateFlowCreateFromActionFilter = homePage.GetComponentByID<FolderActionBarPart>("aa6c33c5-98bc-4491-872c-09684d62858b");
                var actionBarWithOverrideDisplayInfo = homePage.GetComponentByID<FolderActionBarPart>("3cf60fe8-50fd-4fdb-8279-c4da6a7dba79");

                // Worked counts for the unfiltered bar: 0 primary actions and 1 secondary action,
                // and that single secondary action must be 'All'.
                int actionCount = actionBarWithNoFilter.ActionBar.GetActionCountByCategory(ActionCategory.Primary);
                FrameworkUnitTestAssertion.Assert(actionCount == 0, $"Fail : folderActionWithNoFilter does not have expected number of action. Expected count as '0' , but getting action count as '{actionCount}'");
                actionCount = actionBarWithNoFilter.ActionBar.GetActionCountByCategory(ActionCategory.Secondary);
                FrameworkUnitTestAssertion.Assert(actionCount == 1, $"Fail : folderActionWithNoFilter does not have expected number of action. Expected count as '1' , but getting action count as '{actionCount}'");
                actionBarWithNoFilter.ActionBar.AssertActionsByCategory(ActionCategory.Secondary, new[] { "All" }, "Fail : Expected primary action is not shown on folderActionWithNoFilter");

                // With one action in the filter, exactly 1 primary action is expected, labelled
                // "CREATE FORM".
                actionCount = actionBarWithCreateFormActionFilter.ActionBar.GetActionCountByCategory(ActionCategory.Primary);
                FrameworkUnitTestAssertion.Assert(actionCount == 1, $"Fail : Action on folderActionWithCreateFormActionFilter filtered by only single action. but getting action count as '{actionCount}'");
                actionBarWithCreateFormActionFilter.ActionBar.AssertActionsByCategory(ActionCategory.Primary, new[] { "CREATE FORM" }, "Fail : Expected primary action is not shown on folderActionWithCreateFormActionFilter");

                // With two actions in the filter, exactly 2 primary actions are expected, labelled
                // "CREATE FLOW" and "CREATE REPORT".
                actionCount = actionBarWithCreateFlowCreateFromActionFilter.ActionBar.GetActionCountByCategory(ActionCategory.Primary);
                FrameworkUnitTestAssertion.Assert(actionCount == 2, $"Fail : Action on folderActionWithCreateFlowCreateFromActionFilter filtered by two action. but getting action count as '{actionCount}'");
                actionBarWithCreateFlowCreateFromActionFilter.ActionBar.AssertActionsByCategory(ActionCategory.Primary, new[] { "CREATE FLOW", "CREATE REPORT" }, "Fail : Expected primary action is not shown on folderActionWithCreateFlowCreateFromActionFilter");

                // Clicking "CREATE REPORT" opens a dialog titled "Create Report", which is closed
                // before the next bar is used.
                actionBarWithCreateFlowCreateFromActionFilter.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "CREATE REPORT");
                PropertyGridDialog createFlowPropertyGrid = new PropertyGridDialog(homePage, "Create Report", true, true);
                createFlowPropertyGrid.Close();

                // The overridden primary labels must replace the default ones. The four secondary
                // entries include two group buttons, "Action Category" and "New Action Category",
                // which open menus rather than dialogs.
                actionBarWithOverrideDisplayInfo.ActionBar.AssertActionsByCategory(ActionCategory.Primary, new[] { "FORM ORIGINAL 0", "ADD D FOLDER PRIMARY 1" }, "Fail : Expected primary action name which is overriden is not shown on folderActionWithOverrideDisplayInfo with overridden property.");
                actionBarWithOverrideDisplayInfo.ActionBar.AssertActionsByCategory(ActionCategory.Secondary, new[] { "Flow Secondary 0", "Create DataType Secondary 1", "Action Category", "New Action Category" }, "Fail : Expected Secondary action name which is overriden is not shown on folderActionWithOverrideDisplayInfo with overridden property.");
                // The overridden button "Create DataType Secondary 1" is expected to open a dialog
                // titled "Create DataTypes/Integration".
                actionBarWithOverrideDisplayInfo.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "Create DataType Secondary 1");
                PropertyGridDialog createDataTypePropertyGrid = new PropertyGridDialog(homePage, "Create DataTypes/Integration", true, true);
                createDataTypePropertyGrid.Close();
                // A group button opens a context menu. It is modelled with a new ContextMenu only
                // after the click.
                actionBarWithOverrideDisplayInfo.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "Action Category");
                var contextMenu = new ContextMenu(driver);
                //Copy Folder action is just added to cover action group : Action Category , Action : Copy Folder
                contextMenu.AssertExpectedActions(new[] { "Copy D Folder Secondary 0", "Rule Secondary 1" }, "Fail: Action menu of Action Category does not contain expected override actions name.");
                // In this case the dialog title is expected to be the overridden name "Copy D
                // Folder Secondary 0".
                contextMenu.ClickOnAction("Copy D Folder Secondary 0");
                var copyFolderPropertyGrid = new PropertyGridDialog(homePage, "Copy D Folder Secondary 0", true, true);
                copyFolderPropertyGrid.Close();
                // The second group button opens its own menu, and the contextMenu variable is
                // reassigned to model it.
                actionBarWithOverrideDisplayInfo.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "New Action Category");
                contextMenu = new ContextMenu(driver);
                contextMenu.AssertExpectedActions(new[] { "Define Interface" }, "Fail: Action menu of New Action Category does not contain expected actions");
                // Choosing "Define Interface" opens a dialog with that title, which is closed at
                // the end of the test.
                contextMenu.ClickOnAction("Define Interface");
                PropertyGridDialog definedInterfacePropertyGrid = new PropertyGridDialog(homePage, "Define Interface", true, true);
                definedInterfacePropertyGrid.Close();
            });
        }

        /// <summary>
        /// Logs in with a separate account and checks that action labels on the bar and in its
        /// nested menus appear in translated text.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Same page as BasicPropertyTest, with two extra arguments: an account name and a
                // password string for the login.
                HomePage homePage = new HomePage(driver,FolderID, "BasicPropertyTestPage", "TRANSLATION ACCOUNT", "PASSWORD_PLACEHOLDER");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Uses the same component ID as actionBarShowAll in BasicPropertyTest, so the same
                // bar is checked under the translated session.
                var actionBar = homePage.GetComponentByID<FolderActionBarPart>("ec187982-cef5-4b6f-9393-2522e2027e2a");
                // The expected translated labels are hard-coded here. The assertion messages name
                // the untranslated labels they correspond to.
                string russianTranslatedActionName = "SOZDAT' OTCHET";
                string russianTranslatedActionText = "upravlyat'";

                // Each expected label is looked up in one category, primary or secondary, and a
                // missing label fails the assertion.
                FrameworkUnitTestAssertion.Assert(actionBar.ActionBar.HasActionByCategory(ActionCategory.Primary, russianTranslatedActionName), $"Fail: 'CREATE REPORT' primary action expected to be translated to '{russianTranslatedActionName}'");
                FrameworkUnitTestAssertion.Assert(actionBar.ActionBar.HasActionByCategory(ActionCategory.Secondary, russianTranslatedActionText), $"Fail: 'Manage' primary action expected to be translated to '{russianTranslatedActionText}'");

                // The 'All' button is still located by its untranslated label here.
                actionBar.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
                string russianTranslatedText1 = "Dobavlyat'";
                string russianTranslatedText2 = "skorosshivatel'";
                string russianTranslatedText3 = "Nastroit'";
                string russianTranslatedText4 = "uvedomleniye";
                // Created after the click so that it models the menu opened by 'All'.
                var actionMenuFolderBarWithTranslation = new ContextMenu(driver);

                // Three levels are checked in order: a top-level action, its sub-actions, and a
                // sub-category's actions. Each level is checked only after hovering over its
                // parent, so these hover calls must stay before the checks below them.
                FrameworkUnitTestAssertion.Assert(actionMenuFolderBarWithTranslation.HasActionPresent(russianTranslatedText1), $"Fail: 'Add' action expected to have translated text, Expected text: {russianTranslatedText1}");
                actionMenuFolderBarWithTranslation.HoverOnAction(russianTranslatedText1);
                FrameworkUnitTestAssertion.Assert(actionMenuFolderBarWithTranslation.HasSubActionPresent(russianTranslatedText2), $"Fail: 'Folder' sub action expected to have translated text, Expected text: {russianTranslatedText2}");
                FrameworkUnitTestAssertion.Assert(actionMenuFolderBarWithTranslation.HasSubActionPresent(russianTranslatedText3), $"Fail: 'Setup' sub-category expected to have translated text, Expected text: {russianTranslatedText3}");
                // Hovering over the translated sub-category opens its actions, which the final
                // assertion checks.
                actionMenuFolderBarWithTranslation.HoverOnSubAction(russianTranslatedText3);
                FrameworkUnitTestAssertion.Assert(actionMenuFolderBarWithTranslation.HasSubCategoryActionPresent(russianTranslatedText4), $"Fail: 'Notification' sub-category action expected to have translated text, Expected text: {russianTranslatedText4}");
            });
        }
    }
}
