/*
 * Browser tests that drive the portal through Selenium page models to check entity actions:
 * renaming a page through "Edit Page Data", translated captions in the action menu, and favorite
 * actions at the all-users, per-user and per-session levels. Each test passes a lambda to
 * WebTestRunner.RunTest, which hands it the driver. Page models such as HomePage,
 * ReportViewerPart, ContextMenu and PropertyGridDialog are then built over that driver in the
 * order the UI shows them. The favorite tests share HandleFavoriteDialog to fill and submit the
 * add or edit favorite dialog. Stored data the tests change (page names, favorites, new accounts)
 * is restored in finally blocks through the ORM and FavoritesManager, so later runs start from the
 * same data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ConnectionAbstraction;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.ActionHandler.Controls;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Tabs;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Portal
{
    /// <summary>
    /// The tests share no fields, only server-side data: the page named "TestPageDataName", the
    /// favorites registered on actions, and the accounts they create. Each test restores what it
    /// changes before it ends.
    /// </summary>
    [TestFixture]
    public class EntityActionsWebTest : BaseUnitTest
    {
        /// <summary>
        /// Renames the current page through "Edit Page Data" and checks three things: which
        /// HTML-bearing names the property grid rejects, how accepted names appear in the
        /// breadcrumb, and that the page content survives each rename.
        /// </summary>
        [Test]
        public void EditPage()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The page is opened by this name and is restored to it in the finally block, so
                // the test can run again after any earlier run, passed or failed.
                string oldPageName = "TestPageDataName";
                string newPageName = "<script> alert('MatchInlineFieldPage') </script>";
                // Component id of the report viewer on the edited page. It is looked up again
                // after each rename to show that the page's content is unchanged.
                string testGridViewPageId = "2a8d626f-eced-43f7-b011-08e6ebabda66";
                string homePageFolderId = "efed01ea-b460-11e5-892c-902b34cd2d01";
                string testEditPageName = oldPageName;
                string testEditPageId = "4bd306c0-9e36-11e9-9eb2-902b34b80ee3";
                string actionName = "Edit Page Data";
                // Data path into the property grid as a JSON array: the group "Page Data", then
                // the EntityName property that the action edits.
                string propertyPath = "[\"Page Data\",\"EntityName\"]";
                string bikesName = "Bike Name";
                // Expected values of the 'Bike Name' column in row order, checked from index 0
                // before the first rename and after each one.
                var bikesList = new[] { "Ducati", "Honda", "Yamaha", "Kawasaki" };

                // Opens the page named testEditPageName in the home page folder, then waits up to
                // 5 seconds for the portal spinner before any component is looked up.
                var homePage = new HomePage( driver, homePageFolderId, testEditPageName );
                homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );

                var testGridViewPage = homePage.GetComponentByID<ReportViewerPart>( testGridViewPageId );
                // The grid mode is set first, because the loaded check and the column check below
                // both read the grid view.
                testGridViewPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                testGridViewPage.ReportViewer.WaitUntilSpinnerGone();
                // Baseline before any rename: the identical checks made later then prove the
                // renamed page still holds the same report.
                FrameworkUnitTestAssertion.Assert( testGridViewPage.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer does not loaded with the grid view" );
                testGridViewPage.ReportViewer.GridView.AssertColumnValues( bikesName, 0, bikesList, 
                    "Grid view 'Bike Name' column data does not matched." );
                // The action icon on the navigation bar opens the page's action menu. A
                // ContextMenu is then built over the driver to read it, and its visibility is
                // awaited for up to 5 seconds before an action is clicked.
                homePage.TopBar.NavigationBar.ClickOnActionIcon();

                var contextMenu = new ContextMenu( driver );
                FrameworkUnitTestAssertion.Assert( contextMenu.IsVisibleWithWait( 5 ),
                    "Fail: Action Menu is not displayed after right clicking with id '0' and entity name 'Grand Parent' of HierarchicalView." );
                contextMenu.ClickOnAction( actionName );

                // The dialog is found by its title, which for this action equals actionName.
                PropertyGridDialog dialog = new PropertyGridDialog( homePage, actionName, true, true );
                dialog.IsColumnPropertyEditorDialog = true;

                // Every step after the dialog opens sits in try, so the page name is restored even
                // when an assertion fails midway.
                try
                {
                    // pageName is the string editor bound to EntityName. Each value below is set
                    // after Clear so that it replaces the previous text instead of being appended
                    // to it.
                    var pageName = dialog.PropertyGrid.GetEditorByDataPath<StringEditor>( propertyPath );
                    pageName.Clear();
                    newPageName = "<script> alert('MatchInlineFieldPage') </script>";
                    pageName.Text = newPageName;
                    // A value made only of a script element is expected to count as an empty name,
                    // so the required-field message must appear within 5 seconds.
                    FrameworkUnitTestAssertion.Assert( pageName.Validation.HasValidationWithMessage( "Page Name is Required", TimeSpan.FromSeconds( 5 ) ),
                        "Fail: Validation message does not visible on the page name property when page name contains script tag." );
                    pageName.Clear();
                    // The valid old name is set between bad values so the message clears.
                    // Otherwise the next required-message check could pass on a message left over
                    // from the previous value.
                    pageName.Text = oldPageName;
                    FrameworkUnitTestAssertion.Assert( pageName.Validation.WaitUntilAllValidationsGone(),
                        "Fail: Validation does not remove from the page name property even we set the correct value." );
                    pageName.Clear();
                    // A style element together with its rules is also expected to be treated as an
                    // empty name.
                    newPageName = "<style> h1 { color: red; }</style>";
                    pageName.Text = newPageName;
                    FrameworkUnitTestAssertion.Assert( pageName.Validation.HasValidationWithMessage( "Page Name is Required", TimeSpan.FromSeconds( 5 ) ),
                        "Fail: Validation message still visible on the page name property once it is an empty." );
                    pageName.Clear();
                    pageName.Text = oldPageName;
                    FrameworkUnitTestAssertion.Assert( pageName.Validation.WaitUntilAllValidationsGone(),
                        "Fail: Validation does not remove from the page name property even we set the correct value." );
                    pageName.Clear();
                    // A noscript element is expected to be dropped along with its text, which
                    // leaves the name empty.
                    newPageName = "<noscript>Does not support JavaScript!</noscript>";
                    pageName.Text = newPageName;
                    FrameworkUnitTestAssertion.Assert( pageName.Validation.HasValidationWithMessage( "Page Name is Required", TimeSpan.FromSeconds( 5 ) ),
                        "Fail: Validation message still visible on the page name property once it is an empty." );
                    pageName.Clear();
                    // Unlike the elements above, a table whose cell holds text is accepted. No
                    // reset to the old name is needed first, because this check waits for every
                    // message to go.
                    newPageName = "<table><tr><td>PageNameWithHtmlTag</td></tr></table>";
                    pageName.Text = newPageName;
                    FrameworkUnitTestAssertion.Assert( pageName.Validation.WaitUntilAllValidationsGone(),
                        "Fail: Validation does not remove from the page name property even we set value contains html tag with text value." );
                    // Submitting stores the name. The breadcrumb is then expected to show only the
                    // cell text "PageNameWithHtmlTag", with the tags removed.
                    dialog.SubmitValueOnPropertyGrid();
                    dialog.WaitUntilSpinnerGone();

                    // Report viewer looked up by id on the page shown after submit. Both loaded
                    // checks must pass before the breadcrumb is read.
                    var listPage = homePage.GetComponentByID<ReportViewerPart>( "aa22f024-79f0-4fad-b1bf-7d6771f6dba9" );
                    listPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert( listPage.ReportViewer.IsReportViewerPartLoaded(), " List page report viewer part does not loaded." );
                    FrameworkUnitTestAssertion.Assert( listPage.ReportViewer.GridView.IsViewLoaded(), "TestEditPage reeport viewer does not loaded with grid view." );
                    FrameworkUnitTestAssertion.Assert( homePage.TopBar.NavigationBar.IsPagePresent( "PageNameWithHtmlTag" ),
                        "Fail: 'PageNameWithHtmlTag' page is not present on the folder breadcrumb." );

                    // Navigates to the renamed page through its breadcrumb entry, which also
                    // proves that the entry links to the page.
                    homePage.TopBar.NavigationBar.ClickOnPage( "PageNameWithHtmlTag" );
                    homePage.WaitForPortalSpinner( TimeSpan.FromSeconds(5) );

                    // The report viewer is looked up again instead of reusing the earlier object,
                    // since navigation reloaded the page. The same four bikes prove the rename
                    // kept the content.
                    testGridViewPage = homePage.GetComponentByID<ReportViewerPart>( testGridViewPageId );
                    testGridViewPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    testGridViewPage.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert( testGridViewPage.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer does not loaded with the grid view" );
                    testGridViewPage.ReportViewer.GridView.AssertColumnValues( bikesName, 0, bikesList, 
                        "Grid view 'Bike Name' column data does not matched." );
                    homePage.TopBar.NavigationBar.ClickOnActionIcon();

                    contextMenu = new ContextMenu( driver );
                    FrameworkUnitTestAssertion.Assert( contextMenu.IsVisibleWithWait( 5 ),
                        "Fail: Action Menu is not displayed after right clicking with id '0' and entity name 'Grand Parent' of HierarchicalView." );
                    contextMenu.ClickOnAction( actionName );

                    // The dialog is reopened for the renamed page. Its editor must now hold the
                    // stripped text, which shows the tags were not stored.
                    dialog = new PropertyGridDialog( homePage, actionName, true, true );
                    dialog.IsColumnPropertyEditorDialog = true;
                    pageName = dialog.PropertyGrid.GetEditorByDataPath<StringEditor>( propertyPath );
                    FrameworkUnitTestAssertion.Assert( pageName.Text == "PageNameWithHtmlTag",
                        $"Fail: Page name value does not matched. Expected is 'PageNameWithHtmlTag' and actual is '{pageName.Text}'." );
                    pageName.Clear();
                    // An hr element followed by text is expected to be accepted.
                    newPageName = "<hr>Test";
                    pageName.Text = newPageName;

                    // WaitUntil polls HasValidations for up to 2 seconds and stops once it returns
                    // false. The closure keeps the last polled value in hasValidation, so the
                    // assertion below fails only if a message was still present at the final poll.
                    bool hasValidation = false;
                    
                    homePage.WaitUntil(() =>
                    {
                        hasValidation = pageName.Validation.HasValidations();
                        return !hasValidation;
                    }, TimeSpan.FromSeconds(2));

                    FrameworkUnitTestAssertion.Assert( !hasValidation, "Fail: Validation still visible on the page name property even it has html tag on it with value." );
                    dialog.SubmitValueOnPropertyGrid();
                    dialog.WaitUntilSpinnerGone();

                    listPage = homePage.GetComponentByID<ReportViewerPart>( "aa22f024-79f0-4fad-b1bf-7d6771f6dba9" );
                    listPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert( listPage.ReportViewer.IsReportViewerPartLoaded(), " List page report viewer part does not loaded." );
                    FrameworkUnitTestAssertion.Assert( listPage.ReportViewer.GridView.IsViewLoaded(), "TestEditPage reeport viewer does not loaded with grid view." );

                    // The breadcrumb is expected to render the hr element as a run of dashes
                    // followed by " Test". This literal must match that rendering exactly.
                    var pageNameWithDashes = "------------------------------------------------------------ Test";

                    FrameworkUnitTestAssertion.Assert( homePage.TopBar.NavigationBar.IsPagePresent( pageNameWithDashes ),
                        $"Fail: '{pageNameWithDashes}' page is not present on the folder breadcrumb." );

                    homePage.TopBar.NavigationBar.ClickOnPage( pageNameWithDashes );
                    homePage.WaitForPortalSpinner( TimeSpan.FromSeconds(5) );

                    // Content check after the second rename, on the page reached through the
                    // dashed breadcrumb entry.
                    testGridViewPage = homePage.GetComponentByID<ReportViewerPart>( testGridViewPageId );
                    testGridViewPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    testGridViewPage.ReportViewer.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert( testGridViewPage.ReportViewer.GridView.IsViewLoaded(), "Fail: Report viewer does not loaded with the grid view" );
                    testGridViewPage.ReportViewer.GridView.AssertColumnValues( bikesName, 0, bikesList, 
                        "Grid view 'Bike Name' column data does not matched." );
                }
                finally
                {
                    // Restores the name directly through the ORM, by the page's id rather than
                    // through the UI, so it works whatever state the browser is in. Without it the
                    // next run could not open the page by oldPageName.
                    var breadcrumbEdit = new ORM<PageData>().Fetch( testEditPageId );
                    breadcrumbEdit.EntityName = testEditPageName;
                    breadcrumbEdit.Store();
                }
            } );
        }

        /// <summary>
        /// Logs in with a translation account and checks that two top-level actions, two
        /// sub-actions and one sub-category action in the action menu appear under their translated
        /// captions.
        /// </summary>
        [Test]
        public void TranslationTest() {
            WebTestRunner.RunTest(driver =>
            {
                // TRANSLATION ACCOUNT is an account with test data saved for translations
                string homePageFolderId = "efed01ea-b460-11e5-892c-902b34cd2d01";
                string translatedListPageName = "List";
                // This overload takes an account name and password, so the portal opens as that
                // account.
                var homePage = new HomePage( driver, homePageFolderId, translatedListPageName, "TRANSLATION ACCOUNT", "decisions" );
                homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );
                var portalActionsBar = new PortalActionsBar( homePage );
                // Clicking the "All" entry of the secondary category opens the menu that the
                // ContextMenu below reads.
                portalActionsBar.ActionBar.ClickOnActionByCategory( ActionCategory.Secondary, "All" );

                var attachmentReportTextContext = "Sozdat' otchet"; // Russian test text on test account, field = "attachment report"
                var agregueTextContext = "Dobavlyat'"; // Russian test text on test account, field = "agregue"; 
                var carpetaTextContext = "skorosshivatel'"; // Russian test text on test account, field = "carpeta"; 
                var ConfiguracionTextContext = "Nastroit'"; // Russian test text on test account, field = "configuración"; 
                var notificacionTextContext = "uvedomleniye"; // Russian test text on test account, field = "notificación"; 

                ContextMenu contextMenu = new ContextMenu(driver);
                FrameworkUnitTestAssertion.Assert(
                    contextMenu.HasActionPresent( attachmentReportTextContext ),
                    $"Fail: 'Create Report' action expected to have translated text, Expected text: {attachmentReportTextContext}" );
                FrameworkUnitTestAssertion.Assert(
                    contextMenu.HasActionPresent( agregueTextContext ),
                    $"Fail: 'Add' action expected to have translated text, Expected text: {agregueTextContext}" );
                // Sub-actions only appear once their parent is hovered, so the hover must come
                // before the two sub-action checks.
                contextMenu.HoverOnAction( agregueTextContext );
                FrameworkUnitTestAssertion.Assert(
                    contextMenu.HasSubActionPresent( carpetaTextContext ),
                    $"Fail: 'Folder' sub action expected to have translated text, Expected text: {carpetaTextContext}" );
                FrameworkUnitTestAssertion.Assert(
                    contextMenu.HasSubActionPresent( ConfiguracionTextContext ),
                    $"Fail: 'Setup' sub-category expected to have translated text, Expected text: {ConfiguracionTextContext}" );
                // Likewise, the sub-category's actions only appear after it is hovered, one level
                // deeper than the sub-actions.
                contextMenu.HoverOnSubAction( ConfiguracionTextContext );
                FrameworkUnitTestAssertion.Assert(
                    contextMenu.HasSubCategoryActionPresent( notificacionTextContext ),
                    $"Fail: 'Notification' sub-category action expected to have translated text, Expected text: {notificacionTextContext}" );

            } );
        }

        /// <summary>
        /// Adds three favorites for all users: one under its own name, one renamed, and one nested
        /// sub-action. It then checks that they show on other entities and for a newly created
        /// user, and that this user can remove and rename them.
        /// </summary>
        [Test]
        public void FavoriteActionsForAllUsers()
        {
            WebTestRunner.RunTest( driver =>
            {
                string suffixForAccountToCheck = Guid.NewGuid().ToString().Substring( 0, 5 );

                // The account is created before try, so the finally block that deletes it only
                // runs once the account exists.
                Account testAccount = AccountTestUtility.AddNewAccountInDesignerGroup( "Favorite_" + suffixForAccountToCheck,
                    "favorite." + suffixForAccountToCheck + "@portal.example", "decisions",
                    "en-US" );

                string deleteActionName = "Delete Flow";
                string previewActionName = "Show Preview";
                string overridenPreviewActionName = "Show My Preview";
                string moveToActionName = "Move To";
                string overridenMoveToActionName = "Move To Folder";

                try
                {
                    // Opens the "List" page of the folder holding "FavoriteActionFlow" and
                    // switches its report viewer to the grid.
                    HomePage homePage = new HomePage( driver, "65befdc4-c625-11e4-ab69-902b34ce825b",
                        "List" );
                    homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );

                    ReportViewerPart basicReportViewerPart =
                        homePage.GetComponentByID<ReportViewerPart>( "aa22f024-79f0-4fad-b1bf-7d6771f6dba9" );
                    basicReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    basicReportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    // Each check starts by context-clicking the entity and building a fresh
                    // ContextMenu, because submitting the favorite dialog closes the menu.
                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "FavoriteActionFlow" );
                    ContextMenu contextMenu = new ContextMenu( driver );

                    FrameworkUnitTestAssertion.Assert( !contextMenu.HasFavoriteAction( deleteActionName ),
                        $"Fail: Favorite action '{deleteActionName}' is shown even when it is not added as a favorite action" );

                    // This favorite keeps its own name: overridenName defaults to empty, so
                    // HandleFavoriteDialog leaves the name editor untouched.
                    contextMenu.AddAsFavorite( deleteActionName );
                    HandleFavoriteDialog( homePage, FavoriteType.ShowToAll );

                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "FavoriteActionFlow" );
                    contextMenu = new ContextMenu( driver );

                    FrameworkUnitTestAssertion.Assert( contextMenu.HasFavoriteAction( deleteActionName ),
                        $"Fail: Favorite action '{deleteActionName}' is not shown even when it is added as a favorite action" );
                    // Before the preview favorite is added, neither its own name nor its override
                    // name may appear.
                    FrameworkUnitTestAssertion.Assert( !contextMenu.HasFavoriteAction( previewActionName ),
                        $"Fail: Favorite action '{previewActionName}' is shown even when it is not added as a favorite action" );
                    FrameworkUnitTestAssertion.Assert
                                             ( !contextMenu.HasFavoriteAction( overridenPreviewActionName ),
                        $"Fail: Favorite action '{overridenPreviewActionName}' is shown even when it is not added as a favorite action" );

                    contextMenu.AddAsFavorite( previewActionName );
                    // Renaming at creation is expected to replace the action's name among the
                    // favorites, so only the override name may show afterwards.
                    HandleFavoriteDialog( homePage, FavoriteType.ShowToAll, overridenName: overridenPreviewActionName );

                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "FavoriteActionFlow" );
                    contextMenu = new ContextMenu( driver );

                    FrameworkUnitTestAssertion.Assert( !contextMenu.HasFavoriteAction( previewActionName ),
                        $"Fail: Favorite action '{previewActionName}' is shown even when it is not added as a favorite action" );
                    FrameworkUnitTestAssertion.Assert
                                             ( contextMenu.HasFavoriteAction( overridenPreviewActionName ),
                        $"Fail: Favorite action '{overridenPreviewActionName}' is not shown even when it is added as a favorite action" );
                    FrameworkUnitTestAssertion.Assert( !contextMenu.HasFavoriteAction( moveToActionName ),
                        $"Fail: Favorite action '{moveToActionName}' is shown even when it is not added as a favorite action" );

                    // Move To is a sub-action of Manage, so Manage is hovered first. true is
                    // passed to AddAsFavorite for sub-actions here, as it is for Copy Report
                    // later.
                    contextMenu.HoverOnAction( "Manage" );
                    FrameworkUnitTestAssertion.Assert( contextMenu.HasSubActionPresent( moveToActionName ),
                        $"Fail: Sub-action '{moveToActionName}' is not present" );

                    contextMenu.AddAsFavorite( moveToActionName, true );
                    // An empty override keeps the action's name, so "Move To" is the name that
                    // must appear.
                    HandleFavoriteDialog( homePage, FavoriteType.ShowToAll, overridenName: "" );

                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "FavoriteActionFlow" );
                    contextMenu = new ContextMenu( driver );

                    FrameworkUnitTestAssertion.Assert( contextMenu.HasFavoriteAction( moveToActionName ),
                        $"Fail: Favorite action '{moveToActionName}' is not shown even when it is added as a favorite action" );

                    // Clicking the favorite must run the real action, which brings up the delete
                    // confirmation. The test only checks that the dialog body is displayed, then
                    // navigates away without answering it.
                    contextMenu.ClickOnFavoriteAction( deleteActionName );

                    ConfirmActionHandler confirmActionHandler = new ConfirmActionHandler( homePage, "Confirm Delete" );
                    FrameworkUnitTestAssertion.Assert( confirmActionHandler.DialogBodyElement.Displayed, $"Fail: 'Confirm Delete' dialog is not displayed even after clicking on '{deleteActionName}' favorite action" );


                    // A different folder whose entities were not context-clicked when the
                    // favorites were added. Favorites for all users are expected to show on "Basic
                    // Test Flow" as well.
                    homePage = new HomePage( driver, "489b5540-af2d-11e7-9c0f-902b34b80ee3", "List" );
                    homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );

                    basicReportViewerPart =
                        homePage.GetComponentByID<ReportViewerPart>( "aa22f024-79f0-4fad-b1bf-7d6771f6dba9" );
                    basicReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    basicReportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "Basic Test Flow" );
                    contextMenu = new ContextMenu( driver );
                    FrameworkUnitTestAssertion.Assert( contextMenu.HasFavoriteAction( deleteActionName ),
                        $"Fail: Favorite action '{deleteActionName}' is not shown even when it is added as a favorite action" );
                    FrameworkUnitTestAssertion.Assert( contextMenu.HasFavoriteAction( overridenPreviewActionName ),
                        $"Fail: Favorite action '{overridenPreviewActionName}' is not shown even when it is added as a favorite action" );
                    FrameworkUnitTestAssertion.Assert( contextMenu.HasFavoriteAction( moveToActionName ),
                        $"Fail: Favorite action '{moveToActionName}' is not shown even when it is added as a favorite action" );

                    // On "Basic Test Form" only Move To is checked.
                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "Basic Test Form" );
                    contextMenu = new ContextMenu( driver );
                    FrameworkUnitTestAssertion.Assert( contextMenu.HasFavoriteAction( moveToActionName ),
                        $"Fail: Favorite action '{moveToActionName}' is not shown even when it is added as a favorite action" );

                    // IsClearSession ends the current session, so the portal logs in fresh as the
                    // new account. The password is read from the account itself.
                    HomePageOptions homePageOptions = new HomePageOptions()
                    {
                        IsClearSession = true,
                        PageName = "List",
                        FolderId = "489b5540-af2d-11e7-9c0f-902b34b80ee3",
                        Password = testAccount.GetPassword( testAccount ),
                        UserId = testAccount.EmailAddress
                    };
                    homePage = new HomePage( driver, homePageOptions );
                    homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );
                    // Confirms that the switch of user took effect; otherwise the favorite checks
                    // below would run under the previous login.
                    FrameworkUnitTestAssertion.Assert(homePage.TopBar.Header.UserName == testAccount.EmailAddress, $"Fail: Username on portal header is not matching when logged in after creating new account, Expected '{testAccount.EmailAddress}'" +
                        $"but Getting '{homePage.TopBar.Header.UserName}'.");
                    basicReportViewerPart =
                        homePage.GetComponentByID<ReportViewerPart>( "aa22f024-79f0-4fad-b1bf-7d6771f6dba9" );
                    basicReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    basicReportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "Basic Test Flow" );
                    contextMenu = new ContextMenu( driver );
                    FrameworkUnitTestAssertion.Assert( contextMenu.HasFavoriteAction( deleteActionName ),
                        $"Fail: Favorite action '{deleteActionName}' is not shown on this user even when it is added as a favorite action for all users" );
                    FrameworkUnitTestAssertion.Assert( contextMenu.HasFavoriteAction( overridenPreviewActionName ),
                        $"Fail: Favorite action '{overridenPreviewActionName}' is not shown on this user even when it is added as a favorite action for all users" );
                    FrameworkUnitTestAssertion.Assert( contextMenu.HasFavoriteAction( moveToActionName ),
                        $"Fail: Favorite action '{moveToActionName}' is not shown on this user even when it is added as a favorite action for all users" );

                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "Basic Test Form" );
                    contextMenu = new ContextMenu( driver );
                    FrameworkUnitTestAssertion.Assert( contextMenu.HasFavoriteAction( moveToActionName ),
                        $"Fail: Favorite action '{moveToActionName}' is not shown on this user even when it is added as a favorite action for all users" );

                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "Basic Test Flow" );
                    contextMenu = new ContextMenu( driver );
                    // As the new user, the Delete Flow favorite is edited and its type set to
                    // None, which removes it. Passing true selects the "Edit Action Favorite"
                    // dialog title.
                    contextMenu.EditFavorite( "Delete Flow" );
                    HandleFavoriteDialog( homePage, FavoriteType.None, true );

                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "Basic Test Flow" );
                    contextMenu = new ContextMenu( driver );
                    FrameworkUnitTestAssertion.Assert( !contextMenu.HasFavoriteAction( deleteActionName ),
                        $"Fail: Favorite action '{deleteActionName}' is shown even when it is removed from favorites" );

                    contextMenu.EditFavorite( moveToActionName );
                    // Editing Move To with an override name renames the existing favorite, so only
                    // the new name may show.
                    HandleFavoriteDialog( homePage, FavoriteType.ShowToAll, isEditingFavorite: true, overridenName: overridenMoveToActionName );

                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "Basic Test Flow" );
                    contextMenu = new ContextMenu( driver );
                    FrameworkUnitTestAssertion.Assert( !contextMenu.HasFavoriteAction( moveToActionName ),
                        $"Fail: Favorite action '{moveToActionName}' is shown even when it is renamed to '{overridenMoveToActionName}'" );
                    FrameworkUnitTestAssertion.Assert( contextMenu.HasFavoriteAction( overridenMoveToActionName ),
                        $"Fail: Favorite action '{overridenMoveToActionName}' is not shown even when it is added as a favorite action" );
                }
                finally
                {
                    // Favorites are removed through FavoritesManager by key. Each key is built
                    // from the action's own name even where the test renamed the favorite, so
                    // cleanup holds however far the UI steps got.
                    FavoritesManager.RemoveAsFavorite( FavoriteReferenceType.Action, "Delete Flow:none:none:ElementRegistration" );
                    // The parent part is "none" here, as in the "Delete Flow" and "Run Form" keys,
                    // since the preview action is top-level.
                    FavoritesManager.RemoveAsFavorite( FavoriteReferenceType.Action, "Show Preview:none:none:ElementRegistration" );
                    FavoritesManager.RemoveAsFavorite( FavoriteReferenceType.Action, "Move To:Manage:none:ElementRegistration" );
                    // Deletes the account created for this run.
                    new ORM<Account>().Delete( testAccount );
                }
            } );
        }

        /// <summary>
        /// Adds a favorite for the current session only, then checks that a new session logged in
        /// as admin no longer shows it.
        /// </summary>
        [Test]
        public void FavoriteActionsForCurrentSession()
        {
            WebTestRunner.RunTest( driver =>
            {
                string actionName = "Run Form";
                try
                {
                    HomePage homePage = new HomePage( driver, "489b5540-af2d-11e7-9c0f-902b34b80ee3", "List" );
                    homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );

                    ReportViewerPart basicReportViewerPart =
                        homePage.GetComponentByID<ReportViewerPart>( "aa22f024-79f0-4fad-b1bf-7d6771f6dba9" );
                    basicReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    basicReportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "Basic Test Form" );
                    ContextMenu contextMenu = new ContextMenu( driver );
                    FrameworkUnitTestAssertion.Assert( !contextMenu.HasFavoriteAction( actionName ),
                        $"Fail: Favorite action '{actionName}' is shown even when it is not added as a favorite action" );

                    contextMenu.AddAsFavorite( actionName );
                    // ThisSessionOnly selects "For This Session Only" in the dialog.
                    HandleFavoriteDialog( homePage, FavoriteType.ThisSessionOnly );

                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "Basic Test Form" );
                    contextMenu = new ContextMenu( driver );
                    FrameworkUnitTestAssertion.Assert( contextMenu.HasFavoriteAction( actionName ),
                        $"Fail: Favorite action '{actionName}' is shown even when it is not added as a favorite action" );

                    // IsClearSession forces a new session, logged in as admin, so the favorite
                    // added in the previous session must not show.
                    HomePageOptions homePageOptions = new HomePageOptions()
                    {
                        IsClearSession = true,
                        PageName = "List",
                        FolderId = "489b5540-af2d-11e7-9c0f-902b34b80ee3",
                        Password = "admin",
                        UserId = "admin@portal.example"
                    };
                    homePage = new HomePage( driver, homePageOptions );
                    homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );

                    basicReportViewerPart =
                        homePage.GetComponentByID<ReportViewerPart>( "aa22f024-79f0-4fad-b1bf-7d6771f6dba9" );
                    basicReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    basicReportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "Basic Test Form" );
                    contextMenu = new ContextMenu( driver );
                    FrameworkUnitTestAssertion.Assert( !contextMenu.HasFavoriteAction( actionName ),
                        $"Fail: Favorite action '{actionName}' is shown on this (new) session, even when it was added as a favorite action, only for previous session" );
                }
                finally
                {
                    // Runs even when an assertion fails before the new session is opened, at a
                    // point where the favorite still exists.
                    FavoritesManager.RemoveAsFavorite( FavoriteReferenceType.Action, "Run Form:none:none:ElementRegistration" );
                }
            } );
        }

        /// <summary>
        /// Adds a renamed per-user favorite, then checks that another user sees it under neither
        /// name, and that admin still sees it after logging in again.
        /// </summary>
        [Test]
        public void FavoriteActionsForMe()
        {
            WebTestRunner.RunTest( driver =>
            {
                string suffixForAccountToCheck = Guid.NewGuid().ToString().Substring( 0, 5 );

                Account testAccount = AccountTestUtility.AddNewAccountInDesignerGroup( "Favorite_" + suffixForAccountToCheck,
                    "favorite." + suffixForAccountToCheck + "@portal.example", "decisions",
                    "en-US" );
                string parentActionName = "Copy Report";
                // Override name given to the favorite. Afterwards the menu is expected to show
                // only this name.
                string childActionName = "Copy This Report";

                try
                {
                    // This is a report with a child action = Copy Report
                    HomePage homePage = new HomePage( driver, "39305ddc-e3dc-11e7-b04a-902b34bb47a3", "List" );
                    homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );

                    ReportViewerPart basicReportViewerPart =
                        homePage.GetComponentByID<ReportViewerPart>( "aa22f024-79f0-4fad-b1bf-7d6771f6dba9" );
                    basicReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    basicReportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "BasicGridViewTestReport" );
                    ContextMenu contextMenu = new ContextMenu( driver );
                    FrameworkUnitTestAssertion.Assert( !contextMenu.HasFavoriteAction( parentActionName ),
                        $"Fail: Favorite action '{parentActionName}' is shown even when it is not added as a favorite action" );

                    // Copy Report is a sub-action of Edit, so Edit is hovered first and true is
                    // passed to AddAsFavorite.
                    contextMenu.HoverOnAction( "Edit" );
                    FrameworkUnitTestAssertion.Assert( contextMenu.HasSubActionPresent( parentActionName ), $"Fail: Sub-Action '{parentActionName}' not found" );
                    contextMenu.AddAsFavorite( parentActionName, true );

                    // Positional arguments: ForMe scope, not editing, and childActionName as the
                    // override name.
                    HandleFavoriteDialog( homePage, FavoriteType.ForMe, false, childActionName );


                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "BasicGridViewTestReport" );
                    contextMenu = new ContextMenu( driver );
                    FrameworkUnitTestAssertion.Assert( contextMenu.HasFavoriteAction( childActionName ),
                        $"Fail: Favorite action '{childActionName}' is not shown even when action {parentActionName} is added as favorite action with overridden mane '{childActionName}'" );

                    // Switches to the new account in a fresh session. Both names must be absent
                    // for this user.
                    HomePageOptions homePageOptions = new HomePageOptions()
                    {
                        IsClearSession = true,
                        PageName = "List",
                        FolderId = "39305ddc-e3dc-11e7-b04a-902b34bb47a3",
                        Password = testAccount.GetPassword( testAccount ),
                        UserId = testAccount.EmailAddress
                    };

                    homePage = new HomePage( driver, homePageOptions );
                    homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );
                    FrameworkUnitTestAssertion.Assert( homePage.TopBar.Header.UserName == testAccount.EmailAddress , $"Fail: Username on portal header is not matching when logged in after creating new account, Expected '{testAccount.EmailAddress}'" +
                        $"but Getting '{homePage.TopBar.Header.UserName}'.");

                    basicReportViewerPart =
                        homePage.GetComponentByID<ReportViewerPart>( "aa22f024-79f0-4fad-b1bf-7d6771f6dba9" );
                    basicReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    basicReportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "BasicGridViewTestReport" );

                    contextMenu = new ContextMenu( driver );
                    FrameworkUnitTestAssertion.Assert( !contextMenu.HasFavoriteAction( childActionName ),
                        $"Fail: Favorite action '{childActionName}' is shown even when it was never added as a favorite action for THIS user" );
                    FrameworkUnitTestAssertion.Assert( !contextMenu.HasFavoriteAction( parentActionName ),
                        $"Fail: Favorite action '{parentActionName}' is shown even when it was never added as a favorite action for THIS user" );

                    // Logs in as admin in a fresh session. The favorite must still show, which
                    // tells a per-user favorite apart from a session-only one.
                    homePageOptions = new HomePageOptions()
                    {
                        IsClearSession = true,
                        PageName = "List",
                        FolderId = "39305ddc-e3dc-11e7-b04a-902b34bb47a3",
                        Password = "admin",
                        UserId = "admin@portal.example"
                    };

                    homePage = new HomePage( driver, homePageOptions );
                    homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );

                    basicReportViewerPart =
                        homePage.GetComponentByID<ReportViewerPart>( "aa22f024-79f0-4fad-b1bf-7d6771f6dba9" );
                    basicReportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    basicReportViewerPart.ReportViewer.WaitUntilSpinnerGone();

                    basicReportViewerPart.ReportViewer.GridView.ContextClickOnEntity( "BasicGridViewTestReport" );
                    contextMenu = new ContextMenu( driver );
                    FrameworkUnitTestAssertion.Assert( contextMenu.HasFavoriteAction( childActionName ),
                        $"Fail: Favorite action '{childActionName}' is not shown even when it was added as a favorite action only for THIS user" );
                }
                finally
                {
                    // The key's parent part is "Edit" because Copy Report is a sub-action of Edit.
                    FavoritesManager.RemoveAsFavorite( FavoriteReferenceType.Action, "Copy Report:Edit:none:ElementRegistration" );
                    new ORM<Account>().Delete( testAccount ); 
                }
            } );
        }

        /// <summary>
        /// Fills and submits the favorite dialog that a prior AddAsFavorite or EditFavorite call
        /// has opened. Callers must open it first, because the dialog is found by its title.
        /// </summary>
        private static void HandleFavoriteDialog( HomePage homePage, FavoriteType favoriteType, bool isEditingFavorite = false, string overridenName = "")
        {
            // Title chosen by isEditingFavorite: "Edit Action Favorite" when editing, otherwise
            // "Add Action Favorite".
            PropertyGridDialog dialog = new PropertyGridDialog( homePage, isEditingFavorite ? "Edit Action Favorite" : "Add Action Favorite" , true, true );
            dialog.IsColumnPropertyEditorDialog = true;

            // An empty override, the default, leaves OverrideName as the dialog shows it. Any
            // other value replaces it after Clear.
            if (overridenName != string.Empty)
            {
                StringEditor nameEditor = dialog.PropertyGrid.GetEditorByDataLabel<StringEditor>( "OverrideName" );
                nameEditor.Clear();
                nameEditor.Text = overridenName;
            }
            
            RadioListEditor radioListEditor = dialog.PropertyGrid.GetEditorByDataLabel<RadioListEditor>( "TypeOfFavorite" );
            // Maps each FavoriteType to its radio option label. A value without a case here would
            // select no option, and the dialog's current choice would be submitted.
            switch (favoriteType)
            {
                case FavoriteType.ShowToAll:
                    radioListEditor.SelectOption( "For All Users" );
                    break;
                case FavoriteType.ForMe:
                    radioListEditor.SelectOption( "For Me" );
                    break;
                case FavoriteType.ThisSessionOnly:
                    radioListEditor.SelectOption( "For This Session Only" );
                    break;
                case FavoriteType.None:
                    radioListEditor.SelectOption( "None"  );
                    break;
            }

            // After submit, waits up to 5 seconds for the spinner, so the caller's next
            // context-click sees the updated favorites.
            dialog.SubmitValueOnPropertyGrid();
            dialog.IsDialogClosed();
            homePage.WaitForPortalSpinner( TimeSpan.FromSeconds( 5 ) );
        }
    }
}
