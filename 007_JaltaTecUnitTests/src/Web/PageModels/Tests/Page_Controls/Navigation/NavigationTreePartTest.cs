/*
 * Selenium UI tests for the navigation tree page part, run against a portal page that is opened by
 * id and page name. Each test passes a delegate to WebTestRunner.RunTest, which calls it with a
 * RemoteWebDriver. Inside, the test builds a HomePage on that driver, waits for the portal
 * spinner, looks up parts by component id and asserts on their state through
 * FrameworkUnitTestAssertion. BasicTest covers size, the two navigation modes, opening folders in
 * a new window and restricting root folders. BasicPropertyTest covers part type, visibility,
 * enablement, title bar settings and CSS styling.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Navigation;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Navigation
{
    /// <summary>
    /// Tags the fixture with the framework's "Page Controls" category, alongside NUnit's own
    /// TestFixture attribute.
    /// </summary>
    [FrameworkUnitTestCategory(categories: new string[]
{
                    "Page Controls"
})]
    [TestFixture]
    public class NavigationTreePartTest
    {

        // Runs once before any test in the fixture, so the Selenium configuration check is made
        // once rather than once per test.
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // All steps run inside the delegate that RunTest calls with a driver, and every page
            // object below is built on that driver.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The page is picked by the id together with pageName, and the same id is used
                // with a different page name in the other test.
                var testPage = new HomePage(driver, "eded9c5c-061c-11ea-97dc-902b34399dbf", pageName: "SizeAndNavigationTreeSectionPropertyTestPage");
                // Waits up to ten seconds for the spinner so that the parts exist before they are
                // looked up by id.
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                NavigationTreePart navigationTree = testPage.GetComponentByID<NavigationTreePart>("bd6208bd-875c-4216-83af-daaca6a2b822");
                // The size checks use exact equality, so a part rendered one pixel off 180 high or
                // 700 wide fails.
                FrameworkUnitTestAssertion.Assert(navigationTree.Size.Height == 180, String.Format("Fail: NavigationTreePart is not loaded in given height. Given height '180', loaded in height '{0}'", navigationTree.Size.Height));
                FrameworkUnitTestAssertion.Assert(navigationTree.Size.Width == 700, String.Format("Fail: NavigationTreePart is not loaded in given width. Given width '700', loaded in width '{0}'", navigationTree.Size.Width));

                FrameworkUnitTestAssertion.Assert(navigationTree.FolderTree.HasRootNode("Unit Tests"), "Fail: 'Unit Tests' root node is not displayed on navigation tree.");
                // According to its message, this part uses the "On Node Click" navigation mode, so
                // no navigation button is expected and clicking a node navigates by itself.
                FrameworkUnitTestAssertion.Assert(!navigationTree.IsNavigationButtonDisplayed, "Fail: Navigation Button is displayed after selecting 'On Node Click' option for 'Navigation Mode' property.");
                navigationTree.FolderTree.Click("Unit Tests");
                // The click loads another portal page, so the test waits again before it reads the
                // breadcrumb.
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                testPage.TopBar.NavigationBar.AssertBreadCrumbPath("Unit Tests", "Fail: Bread Crumb path is not matching, not navigated to 'Unit Tests' folder after clicking on it.");
                // Going back must return to the test page; the full breadcrumb path, with segments
                // joined by '>', is asserted to confirm this.
                testPage.NavigateBack();
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                testPage.TopBar.NavigationBar.AssertBreadCrumbPath("Unit Tests>UI Testing>Page Controls>Navigation Tree Part", "Fail: Bread Crumb path is not matching, not navigated to SizeAndNavigationTreeSectionPropertyTestPage after navigating back.");

                // The second part navigates into a new browser window instead of the current one.
                NavigationTreePart navigationTreeForUserInbox = testPage.GetComponentByID<NavigationTreePart>("15490c53-d1a7-4c80-a81d-2bcce1bd403c");
                FrameworkUnitTestAssertion.Assert(navigationTreeForUserInbox.FolderTree.HasRootNode("User Test Folder"), "Fail: 'User Test Folder' root node is not displayed on navigation tree.");
                navigationTreeForUserInbox.FolderTree.Click("User Test Folder");
                // SwitchToNextWindow moves the driver to the newly opened window and wraps it as a
                // NewWindowPage.
                NewWindowPage nextWindow = navigationTreeForUserInbox.SwitchToNextWindow();
                // The target folder is checked through the FolderId query parameter of the new
                // window's URL, not through a breadcrumb.
                string folderId = WebTestsHelper.GetUrlParameterValue(nextWindow.GetCurrentURL(), "FolderId");

                FrameworkUnitTestAssertion.Assert(folderId == "70381b25-c2cd-11e7-9c12-902b34b80ee3", "Fail: After clicking on 'User Test Folder' not navigated on it in new window, expected folder id in URL as '70381b25-c2cd-11e7-9c12-902b34b80ee3' but getting'" + folderId + "'");
                // The new window is closed first and the driver is then switched back, so that
                // later lookups on testPage run against the original window.
                nextWindow.Close();
                navigationTreeForUserInbox.SwitchBack();

                // Per its message, this part has "System" as its root folder, so the system's
                // child folders appear as roots; the expected list holds nine names.
                NavigationTreePart navigationTreeForSpecifyingRootElement = testPage.GetComponentByID<NavigationTreePart>("26a55114-803f-4acd-938f-1f5e19c4ece2");
                string[] expectedRootNodes = { "Administration", "Applications", "Designers", "Documentation", "Integrations", "Jobs and Events", "Security", "Settings", "System Data" };
                navigationTreeForSpecifyingRootElement.NavigationTree.AssertRootNodes(expectedRootNodes, "Fail: Not getting expected root nodes, when passed 'System' to its 'Specify Root Folders' property.");

                // In "Show Navigation Button" mode, clicking a node only selects it, and the test
                // checks the selection before navigating.
                navigationTreeForSpecifyingRootElement.FolderTree.Click("Administration");
                navigationTreeForSpecifyingRootElement.NavigationTree.AssertSelectedNode("Administration", "Fail: 'Administration' root node is not selected after clicking on it.");

                FrameworkUnitTestAssertion.Assert(navigationTreeForSpecifyingRootElement.IsNavigationButtonDisplayed, "Fail: Navigation Button is not displayed after selecting 'Show Navigation Button' option for 'Navigation Mode' property.");
                // Navigation happens only through the button, so the breadcrumb changes to
                // "System>Administration" only after this click.
                navigationTreeForSpecifyingRootElement.ClickOnNavigationButton();
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                testPage.TopBar.NavigationBar.AssertBreadCrumbPath("System>Administration", "Fail: Bread Crumb path is not matching, not navigated to 'Administration' folder when clicking on navigate button after selecting it.");
                // Returns to the test page and waits, so that the fourth part can be looked up on
                // it.
                testPage.NavigateBack();
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                // The fourth part also uses a navigation button: "Inbox" is selected first and
                // then the button is clicked.
                NavigationTreePart navigationTreeForSpecifyingLongFolderIds = testPage.GetComponentByID<NavigationTreePart>("a350a42b-fe84-468f-a273-254012551953");
                navigationTreeForSpecifyingLongFolderIds.FolderTree.Click("Inbox");
                navigationTreeForSpecifyingLongFolderIds.NavigationTree.AssertSelectedNode("Inbox", "Fail: 'Inbox' root node is not selected after clicking on it.");

                navigationTreeForSpecifyingLongFolderIds.ClickOnNavigationButton();
                // This navigation opens a new window; the test switches to it and compares its
                // FolderId parameter with the literal expected value.
                nextWindow = navigationTreeForUserInbox.SwitchToNextWindow();
                folderId = WebTestsHelper.GetUrlParameterValue(nextWindow.GetCurrentURL(), "FolderId");
                FrameworkUnitTestAssertion.Assert(folderId == "INBOX_FOLDER_ID", "Fail: Not navigated to 'Inbox' folder when clicking on navigate button after selecting it, expected folder id in URL as 'INBOX_FOLDER_ID' but getting'" + folderId + "'");
            });
        }

        // Opens a separate test page that holds seven navigation tree parts, each set up to
        // exercise one group of properties.
        [Test]
        public void BasicPropertyTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                var testPage = new HomePage(driver, "eded9c5c-061c-11ea-97dc-902b34399dbf", pageName: "BasicPropertyTestPage");
                testPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                // The variable names record the property each part is set up with, and the
                // assertions below rely on that mapping of component ids.
                NavigationTreePart navigationTreeAsBaseContent = testPage.GetComponentByID<NavigationTreePart>("668b1f66-c44f-42f2-bb7c-e1e937403118");
                NavigationTreePart navigationTreeAsContainer = testPage.GetComponentByID<NavigationTreePart>("0813fc64-c3bd-4811-9703-864a74f2a329");
                NavigationTreePart navigationTreeInitiallyDisable = testPage.GetComponentByID<NavigationTreePart>("d8697828-5244-4d18-8e0a-2140eac2d662");
                NavigationTreePart navigationTreeInitiallyHidden = testPage.GetComponentByID<NavigationTreePart>("c4ae1b77-8c66-4e28-a8dd-4c613fd6c1f0");
                NavigationTreePart navigationTreeWithChromolessType = testPage.GetComponentByID<NavigationTreePart>("7433837c-dc51-4be7-8926-38bea43a67b1");
                NavigationTreePart navigationTreeWithHiddenTitleBar = testPage.GetComponentByID<NavigationTreePart>("de561bbe-7564-4c7b-abbd-54e51d5a1f31");
                NavigationTreePart navigationTreeIWithCSSStyle = testPage.GetComponentByID<NavigationTreePart>("53fa9658-fc3c-4c35-ab0a-c8b3ad40c346");
                //Expected Part type testing
                FrameworkUnitTestAssertion.Assert(navigationTreeAsBaseContent.IsPartTypeMatching("BaseContent"), "Fail: Part type is not matched with Expected Part type for navigationTreeAsBaseContent");
                // IsPartTypeMatching is given each expected type as a plain string: BaseContent,
                // Container, Child and Chromeless.
                FrameworkUnitTestAssertion.Assert(navigationTreeAsContainer.IsPartTypeMatching("Container"), "Fail: Part type is not matched with Expected Part type for navigationTreeAsContainer");
                FrameworkUnitTestAssertion.Assert(navigationTreeInitiallyDisable.IsPartTypeMatching("Child"), "Fail: Part type is not matched with Expected Part type for navigationTreeInitiallyDisable");
                FrameworkUnitTestAssertion.Assert(navigationTreeWithChromolessType.IsPartTypeMatching("Chromeless"), "Fail: Part type is not matched with Expected Part type for navigationTreeWithChromolessType");
                // The help message is compared exactly with the shared
                // WebTestConstants.HelpMessage value.
                FrameworkUnitTestAssertion.Assert(navigationTreeInitiallyDisable.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched on navigationTreeAsBaseContent. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + navigationTreeInitiallyDisable.HelpMessage + "'");

                //Initially Visible&Hidden testing 
                FrameworkUnitTestAssertion.Assert(navigationTreeAsBaseContent.IsVisible, "Fail: navigationTreeAsBaseContent is not visible, even after making its 'Initially Visible' property as true.");
                // A part whose "Initially Visible" property is false must still resolve by id and
                // report IsVisible as false.
                FrameworkUnitTestAssertion.Assert(!navigationTreeInitiallyHidden.IsVisible, "Fail: navigationTreeInitiallyHidden is visible, even after making its 'Initially Visible' property as false.");

                //Initially Enable&Disable testing 
                FrameworkUnitTestAssertion.Assert(navigationTreeAsContainer.IsEnable, "Fail: navigationTreeAsContainer is not enable, even after making its 'Initially Enable' property as true.");
                // The disabled part is also the one checked for the Child part type and the help
                // message, so a single part covers several properties.
                FrameworkUnitTestAssertion.Assert(!navigationTreeInitiallyDisable.IsEnable, "Fail: navigationTreeInitiallyDisable is enable, even after making its 'Initially Enable' property as false.");

                //Use small TitleBar testing 
                FrameworkUnitTestAssertion.Assert(navigationTreeAsBaseContent.Header.IsTitleBarSmall, "Fail: navigationTreeAsBaseContent does not obey 'Use Small TitleBar' property as true");
                // Besides the IsTitleBarSmall flag, AssertTitleBarStyle checks the style directly,
                // so each title bar is tested in two ways, Small here and Large below.
                navigationTreeAsBaseContent.Header.AssertTitleBarStyle(TitleBarStyle.Small);
                FrameworkUnitTestAssertion.Assert(!navigationTreeAsContainer.Header.IsTitleBarSmall, "Fail: navigationTreeAsContainer does not obey 'Use Small TitleBar' property as false");
                navigationTreeAsContainer.Header.AssertTitleBarStyle(TitleBarStyle.Large);

                // The title is matched exactly with the configured text, including letter case.
                FrameworkUnitTestAssertion.Assert(navigationTreeIWithCSSStyle.Header.Title == "NavigationTreePart With CSS Style", "Fail: Title of navigation bar is not matching with expected title, expected 'NavigationTreePart With CSS Style' and actual is '" + navigationTreeIWithCSSStyle.Header.Title + "'. ");

                //HIde TitleBar tetsing
                FrameworkUnitTestAssertion.Assert(!navigationTreeInitiallyDisable.Header.IsTitleBarHidden, "Fail: TitleBar on navigationTreeInitiallyDisable is not visible, even after passing No to its 'Hide TitleBar' property.");
                // The part with a hidden title bar must report IsTitleBarHidden, while the
                // disabled part above, set to No, must not.
                FrameworkUnitTestAssertion.Assert(navigationTreeWithHiddenTitleBar.Header.IsTitleBarHidden, "Fail: TitleBar on navigationTreeWithHiddenTitleBar is visible, even after passing Yes to its 'Hide TitleBar' property.");

                //CSS style testing
                navigationTreeIWithCSSStyle.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Given background-color via CSS class is not applied on navigationTree.");
                // The expected values are given as the exact strings to compare, such as colors in
                // rgba(...) form and widths with px units.
                navigationTreeIWithCSSStyle.AssertCssStyle("border-style", "solid", "Fail: Given border-style via CSS class is not applied on navigationTree");
                navigationTreeIWithCSSStyle.AssertCssStyle("border-color", "rgba(0, 128, 0, 255)", "Fail: Given border-color via CSS class is not applied on navigationTree");
                navigationTreeIWithCSSStyle.AssertCssStyle("border-width", "4px", "Fail: Given border-width via CSS class is not applied on navigationTree");
            });
        }
    }
}
