/*
 * Selenium UI tests for a tag browser control on a portal page. Both tests run inside
 * WebTestRunner.RunTest, which supplies the driver. Each opens the same folder page through
 * HomePage, waits for the portal spinner, and then looks up preconfigured components by fixed IDs.
 * The first test reads nine differently configured instances and asserts part type, visibility,
 * enable state, title and title bar, help message, and CSS styles. The second creates a tag
 * through a compact tags part, reloads the page, drills into the tag's details and context menu
 * actions, and removes the tag again. A finally block then deletes the matching tag records
 * through the ORM, so the tag is cleaned up even when an assertion throws.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Folders;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Notifications;
using JaltaTec.UnitTests.Web.PageModels.SubPart;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Tagging;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using WindowType = JaltaTec.UnitTests.Web.PageModels.SubPart.WindowType;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Folders
{
    /// <summary>
    /// Every test in this fixture depends on components that already exist, with fixed settings, on
    /// the page identified by FOLDERID.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class TagBrowserTest
    {
        /// <summary>
        /// ID of the folder page that both tests open through HomePage; every component ID looked
        /// up below has to exist on that page.
        /// </summary>
        const string FOLDERID = "87eab36e-cc84-11e8-b126-e0d55e9239a6";
        
        /// <summary>
        /// Runs once before the fixture's tests and calls the Selenium configuration check before
        /// any test opens a browser.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicPropertyTest()
        {
            // The lambda receives the driver from WebTestRunner, and every page object in the test
            // is built from it.
            WebTestRunner.RunTest((driver) =>
            {
                HomePage page = new HomePage(driver,FOLDERID, "BasicPropertyTest");
                // Component lookups below run only after this wait of up to five seconds returns.
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
               
                // Each ID binds one variable to one preconfigured instance, so a change to the
                // page's setup means updating the matching ID here.
                TagBrowser tagBrowserAsBaseContent = page.GetComponentByID<TagBrowser>("14ede9e4-925f-47f1-b7fb-9202536e43fd"); 
                TagBrowser tagBrowserAsContainer = page.GetComponentByID<TagBrowser>("82686462-3eae-4433-893e-77ea9bf958d3");
                TagBrowser tagBrowserAsChild= page.GetComponentByID<TagBrowser>("35c71787-6fe0-461a-a8a7-cdb746429308");
                TagBrowser tagBrowserAsChromeless = page.GetComponentByID<TagBrowser>("8c6360ba-27fd-4bd3-be3c-1ef005e1afc7");
                TagBrowser tagBrowserAsHidden = page.GetComponentByID<TagBrowser>("0ab38583-06fc-4e74-960d-eca841f3db20");
                TagBrowser tagBrowserWithSmallTitleBar = page.GetComponentByID<TagBrowser>("a2d74039-af9c-44eb-939c-d5767fb22ed7");
                TagBrowser tagBrowserWithBigTitleBar= page.GetComponentByID<TagBrowser>("70612d0f-d678-4a77-aef6-78ea67cebfb9");
                TagBrowser tagBrowserWithHiddenTitleBar= page.GetComponentByID<TagBrowser>("b7f4d233-f88b-44e5-89d8-1aaf9b8dcccf");
                TagBrowser tagBrowserWithCSSStyle= page.GetComponentByID<TagBrowser>("a0818e16-785e-403d-8802-4ecc6c45641a");

                // Part types are compared as enum names, so WebPartType.BaseContent.ToString()
                // passes the string "BaseContent".
                FrameworkUnitTestAssertion.Assert(tagBrowserAsBaseContent.IsPartTypeMatching(WebPartType.BaseContent.ToString()), "Fail: Part type is not matched with Expected Part type on tagBrowserAsBaseContent. ");
                FrameworkUnitTestAssertion.Assert(tagBrowserAsContainer.IsPartTypeMatching(WebPartType.Container.ToString()), "Fail: Part type is not matched with Expected Part type on tagBrowserAsContainer. ");
                FrameworkUnitTestAssertion.Assert(tagBrowserAsChild.IsPartTypeMatching(WebPartType.Child.ToString()), "Fail: Part type is not matched with Expected Part type on tagBrowserAsChild.");
                FrameworkUnitTestAssertion.Assert(tagBrowserAsChromeless.IsPartTypeMatching(WebPartType.Chromeless.ToString()), "Fail: Part type is not matched with Expected Part type on tagBrowserAsChromeless.");

                // Visibility and enable state are each checked with one positive and one negative
                // instance, so a control that ignored the setting would fail one side.
                FrameworkUnitTestAssertion.Assert(tagBrowserAsBaseContent.IsVisible, "Fail: tagBrowserAsBaseContent is not visible, even after making its 'initially visible' property as true");
                FrameworkUnitTestAssertion.Assert(!tagBrowserAsHidden.IsVisible, "Fail: tagBrowserAsHidden is visible, even after making its 'initially visible' property as false");
                FrameworkUnitTestAssertion.Assert(!tagBrowserAsChild.IsEnable, "Fail: tagBrowserAsChild is enable, even after making its 'initially enable' property as false");
                FrameworkUnitTestAssertion.Assert(tagBrowserAsChromeless.IsEnable, "Fail: tagBrowserAsChromeless is not enable, even after making its 'initially enable' property as true");

                // C# string == is an ordinal, case-sensitive comparison, so the configured title
                // must match character for character.
                FrameworkUnitTestAssertion.Assert(tagBrowserAsBaseContent.Header.Title == "TagBrowser As BaseContent With Help Message", 
                    $"Fail: Title of tagBrowserAsBaseContent is not matching to expected title, expected 'TagBrowser As BaseContent With Help Message' and actual is '{tagBrowserAsBaseContent.Header.Title}'. ");
                FrameworkUnitTestAssertion.Assert(tagBrowserAsChild.Header.Title == "TagBrowser As Child And Not Enable",
                    $"Fail Title of tagBrowserAsContainer is not matching to expexted title. expected 'TagBrowser As Child And Not Enable' and actual is '{tagBrowserAsChild.Header.Title}'. ");

                // The title bar is checked both through the IsTitleBarHidden and IsTitleBarSmall
                // flags and through AssertTitleBarStyle with Small and Large.
                FrameworkUnitTestAssertion.Assert(tagBrowserWithHiddenTitleBar.Header.IsTitleBarHidden, "Fail: TitleBar on tagBrowserWithHiddenTitleBar is visible, even after passing yes to its 'Hide TitleBar' property.");
                FrameworkUnitTestAssertion.Assert(!tagBrowserWithSmallTitleBar.Header.IsTitleBarHidden, "Fail: TitleBar on tagBrowserWithSmallTitleBar is not visible, even after passing no to its 'Hide TitleBar' property.");
                FrameworkUnitTestAssertion.Assert(!tagBrowserWithBigTitleBar.Header.IsTitleBarSmall, "Fail: TitleBar on tagBrowserWithBigTitleBar is small, even after passing no to its 'Use Small TitleBar' property.");
                FrameworkUnitTestAssertion.Assert(tagBrowserWithSmallTitleBar.Header.IsTitleBarSmall, "Fail: TitleBar on tagBrowserWithSmallTitleBar is not small, even after passing yes to its 'Use Small TitleBar' property.");
                tagBrowserWithSmallTitleBar.Header.AssertTitleBarStyle(TitleBarStyle.Small);
                tagBrowserWithBigTitleBar.Header.AssertTitleBarStyle(TitleBarStyle.Large);
                // The expected help message comes from the shared WebTestConstants value, not from
                // a literal in this test.
                FrameworkUnitTestAssertion.Assert(tagBrowserAsBaseContent.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{tagBrowserAsBaseContent.HelpMessage}'");

                //verification of css class which is applied on the control
                tagBrowserWithCSSStyle.AssertControlStyle("background-color", "rgba(192, 192, 192, 1)", "Fail: Expected background-color is not applied on Control of tagBrowserWithCSSStyle, when styled using Css Class");
                // Each call pairs a CSS property name with the exact expected value string; this
                // group covers the control itself, with a 2px solid border.
                tagBrowserWithCSSStyle.AssertControlStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on Control of tagBrowserWithCSSStyle, when styled using Css Class");
                tagBrowserWithCSSStyle.AssertControlStyle("border-style", "solid", "Fail: Expected border-style is not applied on Control of tagBrowserWithCSSStyle, when styled using Css Class");
                tagBrowserWithCSSStyle.AssertControlStyle("border-width", "2px", "Fail: Expected border-width is not applied on Control of tagBrowserWithCSSStyle, when styled using Css Class");
                // AssertTagNameStyle checks the tag name element separately from the control, with
                // its own colors and a 1px border.
                tagBrowserWithCSSStyle.AssertTagNameStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected color is not applied onTagName of tagBrowserWithCSSStyle, when styled using Css Class");
                tagBrowserWithCSSStyle.AssertTagNameStyle("background-color", "rgba(250, 235, 215, 1)", "Fail: Expected background-color is not applied on TagName of tagBrowserWithCSSStyle, when styled using Css Class");
                tagBrowserWithCSSStyle.AssertTagNameStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Expected border-color is not applied on TagName of tagBrowserWithCSSStyle, when styled using Css Class");
                tagBrowserWithCSSStyle.AssertTagNameStyle("border-style", "solid", "Fail: Expected border-style is not applied on TagName of tagBrowserWithCSSStyle, when styled using Css Class");
                tagBrowserWithCSSStyle.AssertTagNameStyle("border-width", "1px", "Fail: Expected border-width is not applied on TagName of tagBrowserWithCSSStyle, when styled using Css Class");
            });
        }

        [Test]
        public void ShowTagDetailsTest()
        {
            // Opens the same page as the first test, then works on the BaseContent instance
            // together with a compact tags part.
            WebTestRunner.RunTest((driver) =>
            {
                HomePage page = new HomePage(driver, FOLDERID, "BasicPropertyTest");
                page.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // This is the same component ID as tagBrowserAsBaseContent in the first test.
                TagBrowser tagBrowser = page.GetComponentByID<TagBrowser>("14ede9e4-925f-47f1-b7fb-9202536e43fd");
                // The compact tags part is the means of applying a new tag to an entity, so that
                // the tag browser has something to show.
                CompactTagsPart compactTagsPart = page.GetComponentByID<CompactTagsPart>("cf67518c-a18c-4d0e-b891-354c6555a889");

                // The name from GetUniqueText is used both by every UI check below and by the
                // cleanup query in the finally block.
                string tagName1 = null;
                //Case when new tag added then after applying that tag on any entity should be shown on TagBrowser Control.
                tagName1 = WebTestsHelper.GetUniqueText("NewTag");                
                // Types the name, presses Enter, then clicks Add, and the new tag is applied in
                // that order.
                compactTagsPart.CompactTag.Text = tagName1;
                compactTagsPart.CompactTag.PressEnter();
                compactTagsPart.CompactTag.ClickOnAddBtn();
                // The try starts only after the tag has been added, so a failure while adding it
                // skips the cleanup in finally.
                try
                {
                    // Exactly one selected tag is expected right after adding, and it must be the
                    // new name.
                    compactTagsPart.CompactTag.AssertSelectedTagsCount(1);
                    string expectMsg = "Fail : TagName of selected tags showing on CompactTag after adding a new tag is not matching.";
                    compactTagsPart.CompactTag.AssertSelectedTags(expectMsg, tagName1);
                    
                    //reloading the page
                    page.TopBar.NavigationBar.RefreshPage();
                    // Waits longer than at first load, up to ten seconds, after the refresh.
                    page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                
                    // The components are looked up again so the objects refer to the reloaded page
                    // rather than to the one from before the refresh.
                    tagBrowser = page.GetComponentByID<TagBrowser>("14ede9e4-925f-47f1-b7fb-9202536e43fd");
                    compactTagsPart = page.GetComponentByID<CompactTagsPart>("cf67518c-a18c-4d0e-b891-354c6555a889");                
                
                    tagBrowser.IsTagPresent(tagName1);
                    // Clicking the tag opens its details, which the next two assertions check for
                    // presence and for the right tag name.
                    tagBrowser.ClickOnTag(tagName1);
                    FrameworkUnitTestAssertion.Assert(tagBrowser.IsTagDetailsDisplayed(), "Fail : Tag details are not displayed , when clicking on tag.");
                    FrameworkUnitTestAssertion.Assert(tagBrowser.IsCorrectTagsDetailsDisplayed(tagName1), "Fail : Tag detail is not displayed for correct tag name.");
                    // After the tag is applied, the only entity category expected is "Designer
                    // Folder", holding exactly one entity.
                    tagBrowser.AssertEntitiesCategoryName(new[] { "Designer Folder" }, "Fail : Entity Category name on which tag is applied is not matching to expected");

                    FrameworkUnitTestAssertion.Assert(tagBrowser.GetCategorisedEntitiesCount("Designer Folder") == 1,
                        $"Fail : Count of 'Designer Folder' Entity Category name on which newely created tag is applied is not matching. Expected '1',but getting '{tagBrowser.GetCategorisedEntitiesCount("Designer Folder")}' ");

                    // Expands the category so its entities can be read; expected is a single
                    // entity named "Tag Browser".
                    tagBrowser.ClickOnEntityCategory("Designer Folder");
                    tagBrowser.AssertingEntitiesName((new string[] { "Tag Browser" }), "Designer Folder", "Fail: Name of data displyed under Entity Category detail is not matching.");

                    //showing action on Entity displyed in tag details                
                    tagBrowser.ClickOnEntity("Tag Browser");
                    // The context menu object is built after clicking the entity, and it is driven
                    // through three levels: Add, then Entity, then Comment.
                    ContextMenu contextMenu = new ContextMenu(driver);
                    contextMenu.ClickOnAction("Add");
                    FrameworkUnitTestAssertion.Assert(contextMenu.HasSubMenuDialogDisplayed(), "Fail: Sub Action Menu is not displayed after clicking on 'Add' action. ");
                    FrameworkUnitTestAssertion.Assert(contextMenu.HasSubActionPresent("Entity"), "Fail: 'Entity' Action is not displayed after clicking on 'Add' action. ");

                    //showing sub action on Entity displyed in tag details
                    contextMenu.ClickOnSubAction("Entity");
                    // The sub category menu has to be displayed before the Comment action can be
                    // clicked.
                    FrameworkUnitTestAssertion.Assert(contextMenu.HasSubCategoryMenuDialogDisplayed(), "Fail: Sub Category Action Menu is not displayed after clicking on 'Entity' action. ");
                    FrameworkUnitTestAssertion.Assert(contextMenu.HasSubCategoryActionPresent("Comment"), "Fail: 'Comment' Action is not displayed after clicking on 'Entity' action. ");

                    //checking comment action
                    contextMenu.ClickOnSubCategoryAction("Comment");
                    // Wraps the dialog that the Comment action opens, located through
                    // ".ui-dialog-content" and with isIframeAvailable set to false.
                    AddCommentDialog commentDialog = new AddCommentDialog(page, "Comment", ".ui-dialog-content", false, isIframeAvailable: false);
                    FrameworkUnitTestAssertion.Assert(commentDialog.GetTitle() == "Comment", $"Fail: Title of Comment Dialog does not matched, Expected 'Comment', but getting '{commentDialog.GetTitle()}' ");
                    // The dialog is closed before the tag browser is clicked again.
                    commentDialog.Close();


                    //testing of hiding the detail of Entity Category
                    tagBrowser.ClickOnEntityCategory("Designer Folder");
                    FrameworkUnitTestAssertion.Assert(tagBrowser.IsEntityCategoriesDetailsHidden(), "Fail : Tag details are not get hide, when clicking on tag to hide its detail .");

                    //testing of hiding the detail of tag                
                    tagBrowser.ClickOnCrossIcon(tagName1);
                    // After the cross icon is clicked, the tag browser details close.
                    FrameworkUnitTestAssertion.Assert(tagBrowser.IsTagDetailsHidden(), "Fail : Tag details are not get hide, when clicking cross icon of tag to hide its detail .");
                    // The tag is still applied after its details are hidden; it is then removed,
                    // and zero selected tags are expected.
                    expectMsg = "Fail : TagName of selected tags showing on CompactTag after adding a new tag is not matching.";
                    compactTagsPart.CompactTag.AssertSelectedTags(expectMsg, tagName1);
                    compactTagsPart.CompactTag.RemoveTag(tagName1);
                    compactTagsPart.CompactTag.AssertSelectedTagsCount(0);
                }
                finally
                {
                    //delete the tag altogether bcz we are only focussing on the tagBrowser not in tagging system              
                    ORM<TagList> tagORM = new ORM<TagList>();
                    // Fetches the TagList rows whose entity_name equals the generated name and
                    // keeps only their IDs.
                    var tagIds = tagORM.Fetch(new[] { new FieldWhereCondition("entity_name", QueryMatchType.Equals, tagName1) }, false).Select(s => s.ID).ToArray();
                    // Deletes each fetched row; an empty result deletes nothing, and the same
                    // cleanup runs whether the test passed or threw.
                    Array.ForEach<string>(tagIds, s => tagORM.Delete(s, true));
                }
            });
        }        
    }
}
