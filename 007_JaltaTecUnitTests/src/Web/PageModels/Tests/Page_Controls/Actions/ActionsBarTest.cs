/*
 * Drives the portal's actions bar control through Selenium in three NUnit tests, each of which
 * loads a page from the same folder ID and inspects ActionsBar components looked up by ID. Every
 * test runs inside WebTestRunner.RunTest, which hands its lambda a driver. The lambda builds a
 * HomePage, waits up to five seconds for the portal spinner, and only then fetches components, so
 * the lookups happen against a loaded page. The checks cover configured properties (visibility,
 * enablement, help text and CSS), which actions a filter lets through and in what order, and the
 * labels shown under a translation account. A menu or dialog opened by a click is modelled by a
 * new ContextMenu or PropertyGridDialog created after the click that opens it.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Action;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Actions
{
#pragma warning disable
    /// <summary>
    /// Places the fixture in the page-controls category with the page-action-controls subcategory.
    /// Each test builds its own HomePage inside its own RunTest call.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls","Page Action Controls")]
    [TestFixture]
    public class ActionsBarTest
    {
        [OneTimeSetUp]
        public void Init() 
        {
            // Runs once, before any test in the fixture, to check the Selenium setup that every
            // test here relies on for its driver.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        
        [Test]
        public void BasicPropertyTest()
        {
            // All page work happens inside this lambda, which receives the driver from
            // WebTestRunner and passes it on to the page and menu models.
            WebTestRunner.RunTest(driver =>
            {
                // loading custom page and fetching multiple components
                var page = new HomePage(driver, "0cd89e5d-f655-11e9-97d1-902b34399dbf", "BasicPropertyTestPage");

                // Waits for the spinner before any lookup, so GetComponentByID runs against the
                // rendered page rather than one still loading.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // Each of the five bars on BasicPropertyTestPage is configured differently, and
                // each variable name records the property that bar exercises. TranslationTest
                // looks up two of these IDs again.
                ActionsBar actionBarShowAll = page.GetComponentByID<ActionsBar>("b48321a4-f21a-4e0a-a929-df328fdbdf77");
                ActionsBar actionBarNotShowAll = page.GetComponentByID<ActionsBar>("ae460420-01f4-4f34-ba47-e2ab48fceb3a");
                ActionsBar actionBarInitiallyHidden = page.GetComponentByID<ActionsBar>("506dce67-4965-4d6c-bc33-34d2b0f3ff3e");
                ActionsBar actionBarInitiallyDisable = page.GetComponentByID<ActionsBar>("249ae60a-9e1a-44fc-a1aa-66605f12227f");
                ActionsBar actionBarWithCSSStyle = page.GetComponentByID<ActionsBar>("4d9812c8-1f21-41b9-8e91-3d78d74d8fda");

                // asserting initially visible property
                FrameworkUnitTestAssertion.Assert(actionBarShowAll.IsVisible, "Fail: actionsBarWithShowAllButton is not visible, even after making its 'Initially Visible' property as true.");
                // This is a negated check: the bar configured as hidden must report IsVisible as
                // false.
                FrameworkUnitTestAssertion.Assert(!actionBarInitiallyHidden.IsVisible, "Fail: actionsBarInitiallyHidden is visible, even after making its 'Initially Visible' property as false.");

                // asserting initially enable property
                FrameworkUnitTestAssertion.Assert(actionBarNotShowAll.IsEnable, "Fail: actionsBarWithNotShowAllButton is not enable, even after making its 'Initially Enable' property as true.");
                // The disabled bar is also the one used for the help-message check below, so a
                // single component covers two properties.
                FrameworkUnitTestAssertion.Assert(!actionBarInitiallyDisable.IsEnable, "Fail: actionsBarInitiallyDisable is enable, even after making its 'Initially Enable' property as false.");
                
                // asserting help message
                FrameworkUnitTestAssertion.Assert(actionBarInitiallyDisable.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched on actionsBarWithNotShowAllButton. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + actionBarInitiallyDisable.HelpMessage + "'");

                // asserting custom CSS Style
                actionBarWithCSSStyle.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Primary, "CREATE FLOW", "background-color", "rgba(255, 255, 0, 1)",
                    "Fail: Expected background-color is not applied on 'Create Flow' Primary Action of actionsBarWithCSSStyle");
                // Each style check gives the category, the button label as displayed, the CSS
                // property and the expected value. Primary labels are written in capitals here and
                // secondary labels in mixed case, and the labels must match that form.
                actionBarWithCSSStyle.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Primary, "CREATE REPORT", "border-style", "solid",
                    "Fail: Expected border-style is not applied on 'Create Report' Primary Action of actionsBarWithCSSStyle");
                actionBarWithCSSStyle.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Secondary, "Other", "border-color", "rgba(0, 128, 0, 255)",
                    "Fail: Expected border-color is not applied on 'Other' Secondary Action of actionsBarWithCSSStyle");
                actionBarWithCSSStyle.ActionBar.AssertActionButtonStyleByCategory(ActionCategory.Secondary, "Manage", "border-width", "4px",
                    "Fail: Expected border-width is not applied on 'Manage' Secondary Action of actionsBarWithCSSStyle");

                // asserting custom css style on action menu 
                actionBarWithCSSStyle.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
                // The ContextMenu is created only after the 'All' click above, because the menu it
                // models is opened by that click. IsVisibleWithWait(5) then allows time for it to
                // appear.
                var actionMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail: Action Menu is not displayed after clicking on 'All' button of actionsBarWithCSSStyle.");
                // The menu style checks follow the visibility assertion, so they run against a
                // displayed menu.
                actionMenu.AssertActionMenuStyle("background-color", "rgba(0, 128, 0, 1)", "Fail: Expected background-color is not applied on action menu of actionsBarWithCSSStyle");
                actionMenu.AssertActionMenuStyle("border-style", "solid", "Fail: Expected border-style is not applied on action menu of actionsBarWithCSSStyle");
                actionMenu.AssertActionMenuStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Expected border-color is not applied on action menu of actionsBarWithCSSStyle");
                actionMenu.AssertActionMenuStyle("border-width", "2px", "Fail: Expected border-width is not applied on action menu of actionsBarWithCSSStyle");

                // asserting show all action property 
                FrameworkUnitTestAssertion.Assert(actionBarShowAll.ActionBar.HasActionByCategory(ActionCategory.Secondary, "All"), "Fail : 'All' action button is not displayed on actionsBarWithNotShowAllButton, after making its 'Show All Action' property as True.");
                // The same 'All' label must be absent on the bar whose show-all option is off.
                // Together with the line above, this ties the button to that option rather than to
                // the page.
                FrameworkUnitTestAssertion.Assert(!actionBarNotShowAll.ActionBar.HasActionByCategory(ActionCategory.Secondary, "All"), "Fail : 'All' action button is not displayed on actionsBarWithNotShowAllButton, after making its 'Show All Action' property as False.");
                actionBarShowAll.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
                // A fresh ContextMenu is built after the second 'All' click, so the following
                // checks read the menu opened by this bar and not the styled bar's menu.
                actionMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail: Action Menu is not displayed after clicking on 'All' button of actionsBarWithShowAllButton.");
                // 'Define Interface' is listed under 'All'. ActionFilterTest later reaches the
                // same action through a button relabelled 'New'.
                FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Define Interface"), "Fail : 'Define Interface' action is not present on the action menu");
            });
        }
        
        [Test]
        public void ActionFilterTest()
        {
            // Uses FilterActionsPage in the same folder. Each of its five bars has a different
            // action filter, display override or category setup.
            WebTestRunner.RunTest(driver =>
            {
                // loading custom page and fetching multiple components
                var page = new HomePage(driver, "0cd89e5d-f655-11e9-97d1-902b34399dbf", "FilterActionsPage");

                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ActionsBar actionsBarWithNoFilter = page.GetComponentByID<ActionsBar>("6159de43-b534-4bc8-81f5-492ffdae678d");
                ActionsBar actionsBarWithCreateFormActionFilter = page.GetComponentByID<ActionsBar>("08f67d21-ac3e-4011-9ead-f7692fca9846");
                ActionsBar actionsBarWithCreateFlowCreateFromActionFilter = page.GetComponentByID<ActionsBar>("1366278a-8c24-40a2-a027-2637ccaeb0c6");
                ActionsBar actionsBarWithOverrideDisplayInfo = page.GetComponentByID<ActionsBar>("efaea367-e676-4f4d-93ad-4c7a1c61ff14");
                ActionsBar actionsBarWithCategory = page.GetComponentByID<ActionsBar>("c5033da3-68bd-4051-97e7-08ea55565a63");
                
                // asserting action with no filter
                var count = actionsBarWithNoFilter.ActionBar.GetActionCountByCategory(ActionCategory.Primary);
                // With no filter, the bar shows no primary actions and exactly one secondary
                // action, which the next check identifies as the 'All' button.
                FrameworkUnitTestAssertion.Assert(count == 0, $"Fail : actionsBarWithNoFilter does not have expected number of action. Expected count as '0' , but getting action count as '{count}'");

                count = actionsBarWithNoFilter.ActionBar.GetActionCountByCategory(ActionCategory.Secondary);
                FrameworkUnitTestAssertion.Assert(count == 1, $"Fail : actionsBarWithNoFilter does not have expected number of action. Expected count as '1' , but getting action count as '{count}'");
                actionsBarWithNoFilter.ActionBar.AssertActionsByCategory(ActionCategory.Secondary, new[] { "All" }, "Fail : Expected primary action is not shown on actionsBarWithNoFilter", 2);
                
                // asserting action with filter enabled as true in action model
                count = actionsBarWithCreateFormActionFilter.ActionBar.GetActionCountByCategory(ActionCategory.Primary);
                // Count and label are checked separately: a filter on one action must leave
                // exactly one primary button, and its label must be 'CREATE FORM'.
                FrameworkUnitTestAssertion.Assert(count == 1, $"Fail : Action on actionsBarWithCreateFormActionFilter filtered by only single action. but getting action count as '{count}'");
                actionsBarWithCreateFormActionFilter.ActionBar.AssertActionsByCategory(ActionCategory.Primary, new[] { "CREATE FORM" }, "Fail : Expected primary action is not shown on actionsBarWithCreateFormActionFilter", 2);

                // asserting action with multiple filter
                count = actionsBarWithCreateFlowCreateFromActionFilter.ActionBar.GetActionCountByCategory(ActionCategory.Primary);
                // The filter with two actions gives a count of 2, and the expected primary buttons
                // are 'CREATE FLOW' and 'CREATE REPORT'.
                FrameworkUnitTestAssertion.Assert(count == 2, $"Fail : Action on actionsBarWithCreateFlowCreateFromActionFilter filtered by two action. but getting action count as '{count}'");
                actionsBarWithCreateFlowCreateFromActionFilter.ActionBar.AssertActionsByCategory(ActionCategory.Primary, new[] { "CREATE FLOW", "CREATE REPORT" }, "Fail : Expected primary action is not shown on actionsBarWithCreateFlowCreateFromActionFilter", 2);
                actionsBarWithCreateFlowCreateFromActionFilter.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "CREATE REPORT");
                // Clicking 'CREATE REPORT' must open a property grid dialog titled 'Create
                // Report'. The dialog is closed and confirmed closed before the next bar is used,
                // so each later step starts with no dialog left from this one.
                var propertyGridDialog = new PropertyGridDialog(page, "Create Report", true, true);
                propertyGridDialog.Close();
                FrameworkUnitTestAssertion.Assert(propertyGridDialog.IsDialogClosed(), "Fail: Create Report dialog does not get closed after clicking on the cross icon.");

                // asserting overridden name and icon on action
                actionsBarWithOverrideDisplayInfo.ActionBar.AssertActionsByCategory(ActionCategory.Primary, new[] { "FORM ORIGINAL 0" , "ADD D FOLDER PRIMARY 1" }, "Fail : Expected primary action name which is overridden is not shown on actionsBarWithOverrideDisplayInfo with overridden property.", 2);
                // The overridden display names stand in for the action names. The secondary list
                // also holds 'New' and 'Action Category', which the steps below click to reach an
                // underlying action and a category menu.
                actionsBarWithOverrideDisplayInfo.ActionBar.AssertActionsByCategory(ActionCategory.Secondary, new[] { "Flow Secondary 0" , "Create DataType Secondary 1", "New", "Action Category" }, "Fail : Expected Secondary action name which is overridden is not shown on actionsBarWithOverrideDisplayInfo with overridden property.", 2);
                actionsBarWithOverrideDisplayInfo.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "Create DataType Secondary 1");
                // The relabelled 'Create DataType Secondary 1' button opens a dialog titled
                // 'Create DataTypes/Integration', so the override changes the label while the
                // action behind it stays the same.
                propertyGridDialog = new PropertyGridDialog(page, "Create DataTypes/Integration", true, true);
                propertyGridDialog.Close();
                FrameworkUnitTestAssertion.Assert(propertyGridDialog.IsDialogClosed(), "Fail: Create DataTypes/Integration dialog does not get closed after clicking on the cross icon.");                
                actionsBarWithOverrideDisplayInfo.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "Action Category");
                // 'Action Category' opens a context menu rather than a dialog, and that menu lists
                // the overridden names of the actions grouped under it.
                var actionMenu = new ContextMenu(driver);
                actionMenu.AssertExpectedActions(new[] { "Copy D Folder Secondary 0", "Rule Secondary 1" }, "Fail: Action menu of Action Category does not contain expected override actions name.", 10);
                actionMenu.ClickOnAction("Copy D Folder Secondary 0");
                // Here the dialog is expected with the overridden name 'Copy D Folder Secondary 0'
                // as its title, unlike the DataType case above, where the dialog keeps the
                // action's own title.
                propertyGridDialog = new PropertyGridDialog(page, "Copy D Folder Secondary 0", true, true);
                propertyGridDialog.Close();
                // asserting 0 index has sort index   
                actionsBarWithOverrideDisplayInfo.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "New");
                // 'New' opens the 'Define Interface' dialog, which is the same action listed under
                // 'All' in BasicPropertyTest.
                var propertyGridDialog1 = new PropertyGridDialog(page, "Define Interface", true, true);
                propertyGridDialog1.Close();
                FrameworkUnitTestAssertion.Assert(propertyGridDialog1.IsDialogClosed(), "Fail: Define Interface dialog does not get closed after clicking on the cross icon.");
                
                // asserting custom category
                FrameworkUnitTestAssertion.Assert(actionsBarWithCategory.ActionBar.HasActionByCategory(ActionCategory.Primary,"CUSTOM"), "Fail: 'Custom' action button as category is not displayed");
                // 'CUSTOM' is a category button in the primary area, and clicking it opens a menu
                // of its member actions.
                actionsBarWithCategory.ActionBar.ClickOnActionByCategory(ActionCategory.Primary, "CUSTOM");
                actionMenu = new ContextMenu(driver);
                // The array order is the expected display order: sort index 0 first, then the two
                // index-1 actions with the 'A'-prefixed name ahead of the other, then index 2. The
                // names also record each action's display-type setting, and all of them appear
                // inside the category menu.
                actionMenu.AssertExpectedActions(
                    new[]
                    {
                        "DisplayTypeAsPrimaryWithSortIndex0",
                        "ADisplayTypeAsSecondaryWithSortIndex1",
                        "DisplayTypeAsSecondaryWithSortIndex1",
                        "DisplayTypeAsKeepOriginalWithSortIndex2"
                    }, "Fail: Actions are not displayed as per the set order when defined within category.", 10);
            });
        }

        [Test]
        public void TranslationTest()
        {
            // Loads BasicPropertyTestPage again, but passes two extra HomePage arguments for an
            // account. Under that account the labels are expected in translated form, so the
            // lookups below use translated text instead of the English labels.
            WebTestRunner.RunTest(driver =>
            {
                // loading custom page and fetching multiple components
                var page = new HomePage(driver, "0cd89e5d-f655-11e9-97d1-902b34399dbf", "BasicPropertyTestPage", "TRANSLATION ACCOUNT", "PASSWORD_PLACEHOLDER");

                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // This is the same component ID as actionBarNotShowAll in BasicPropertyTest. Its
                // 'CREATE REPORT' and 'Manage' buttons are looked up here by their translated
                // labels.
                ActionsBar primaryActionsBar = page.GetComponentByID<ActionsBar>("ae460420-01f4-4f34-ba47-e2ab48fceb3a");
                var primaryTranslatedActionText = "SOZDAT' OTCHET"; // "CREATE REPORT" primary action translated text
                var secondaryTranslatedActionText = "upravlyat'"; // "Manage" secondary action translated text
                
                // asserting primary action button is set with translated text
                FrameworkUnitTestAssertion.Assert(primaryActionsBar.ActionBar.HasActionByCategory(ActionCategory.Primary, primaryTranslatedActionText), "Fail: 'CREATE REPORT' primary action expected to be translated to '" + primaryTranslatedActionText + "'");
                // Finding each translated label in its own category shows that both the primary
                // and the secondary buttons are translated.
                FrameworkUnitTestAssertion.Assert(primaryActionsBar.ActionBar.HasActionByCategory(ActionCategory.Secondary, secondaryTranslatedActionText), "Fail: 'Manage' primary action expected to be translated to '" + secondaryTranslatedActionText + "'");

                // asserting translated text of action and sub action
                ActionsBar actionsBarShowAll = page.GetComponentByID<ActionsBar>("b48321a4-f21a-4e0a-a929-df328fdbdf77");
                // This is the same ID as actionBarShowAll. Its 'All' button is still clicked by
                // its English label, and only the entries inside the menu it opens are checked for
                // translation.
                actionsBarShowAll.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
                var addActionTranslatedText = "Dobavlyat'"; // "Add" action translated text
                var folderSubActionTranslatedText = "skorosshivatel'"; // "Folder" sub action translated text
                var SetupSubActionTranslatedText = "Nastroit'"; // "Setup" sub action translated text
                var notificationSubSubActionTranslatedText = "uvedomleniye"; // "Notification" sub sub action translated text
                // The menu is created after the click, so it models the menu that click opened.
                var actionMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent(addActionTranslatedText), "Fail: 'Add' action expected to have translated text, Expected text: " + addActionTranslatedText);
                // Hovering on the translated Add entry opens its submenu, so the sub-action checks
                // must come after this hover.
                actionMenu.HoverOnAction(addActionTranslatedText);
                FrameworkUnitTestAssertion.Assert(actionMenu.HasSubActionPresent(folderSubActionTranslatedText), "Fail: 'Folder' sub action expected to have translated text, Expected text: " + folderSubActionTranslatedText);
                FrameworkUnitTestAssertion.Assert(actionMenu.HasSubActionPresent(SetupSubActionTranslatedText), "Fail: 'Setup' sub-category expected to have translated text, Expected text: " + SetupSubActionTranslatedText);
                // Setup is a sub-category, and this hover opens the next level, where the
                // Notification entry lives.
                actionMenu.HoverOnSubAction(SetupSubActionTranslatedText);              
                // Notification sits one level below Setup, so it is checked with
                // HasSubCategoryActionPresent rather than HasSubActionPresent.
                FrameworkUnitTestAssertion.Assert(actionMenu.HasSubCategoryActionPresent(notificationSubSubActionTranslatedText), "Fail: 'Notification' sub-category action expected to have translated text, Expected text: " + notificationSubSubActionTranslatedText);              
                 
            });
        }
    }
}
