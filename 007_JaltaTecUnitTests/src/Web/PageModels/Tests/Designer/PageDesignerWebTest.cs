using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using TorveNor.ComponentData;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

using Assert = TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.PageModels.ActionHandler.Controls;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Designer;
using JaltaTec.UnitTests.Web.PageModels.Designer.Helper;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Designer
{
    /// <summary>
    /// Every test here drives one shared browser session through WebTestRunner. Several of them
    /// depend on fixed pages and components in the test data being present with the ids below.
    /// </summary>
    [FrameworkUnitTestCategory("Designer", "Page Designer")]
    [TestFixture]
    public class PageDesignerWebTest : BaseUnitTest
    {
        /// <summary>
        /// These are the fixed folder and page that the test data provides. The tests depend on
        /// them existing with these ids.
        /// </summary>
        private const string PAGE_DESIGNER_FOLDER_ID = "d8d747b7-8ddb-11e9-9eb0-902b34b80ee3";
        private const string PAGE_ID = "ef344625-8ddb-11e9-9eb0-902b34b80ee3";
        /// <summary>
        /// This is the root grid of the test page, and every drop in these tests targets it. Its
        /// rows and columns must cover the largest cell used, which is row 10 in the report test.
        /// </summary>
        private const string GRID_ROOT_CONTAINER_ID = "1f316d8c-7b4b-40a7-9c49-daa619d78296";

        /// <summary>
        /// This test will navigate to a page designer, will drag and drop actions bar controls on "GRID_ROOT_CONTAINER_ID" grid
        /// and will verify that every element get dropped on mentioned coordinates.
        /// </summary>
        [Test]
        public void ActionControl()
        {
            WebTestRunner.RunTest(driver =>
            {
                var designer = new PageDesigner(driver, PAGE_DESIGNER_FOLDER_ID, PAGE_ID);
                // The grid is only looked up after the spinner is gone, because its cells and size
                // are not final while the designer is still loading.
                designer.WaitUntilSpinnerGone();
                var grid = designer.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                var coordinates = new List<Point>();
                // GetCellCoordinates takes the row first and then the column, as the
                // column-by-column order in the other tests shows. For example, (2, 1) is row 2,
                // column 1.
                coordinates.Add(grid.GetCellCoordinates(2, 1));
                coordinates.Add(grid.GetCellCoordinates(3, 1));
                coordinates.Add(grid.GetCellCoordinates(4, 1));
                coordinates.Add(grid.GetCellCoordinates(5, 1));

                var controlNames = new List<string>();
                controlNames.Add("Folder Actions Bar");
                controlNames.Add("Actions Bar");
                controlNames.Add("Report Actions Bar");
                controlNames.Add("Folder Actions");

                var names = controlNames.ToArray();
                var points = coordinates.ToArray();

                // Four controls go into rows 2 to 5 of column 1. Row 1 is left for whatever the
                // test page already holds there.
                for (int i = 0; i < controlNames.Count; i++)
                {
                    // The names and the points are paired by index, so both lists must keep the
                    // same order and length. The loop follows controlNames.Count, so a shorter
                    // points list would throw an IndexOutOfRange error.
                    designer.LeftSideBar.ToolBox.DragAndDrop(names[i], grid, points[i]);
                    // Each drop is checked before the next one, so a failure names the first
                    // control that landed in the wrong cell. Earlier drops stay in place, so later
                    // controls each need a cell of their own.
                    grid.AssertControlPosition(names[i], points[i]);
                }
            });
        }

        /// <summary>
        /// This test will navigate to a page designer, will drag and drop data controls on "GRID_ROOT_CONTAINER_ID" grid
        /// and will verify that every element get dropped on mentioned coordinates.
        /// </summary>
        [Test]
        public void DataControl()
        {
            WebTestRunner.RunTest(driver =>
            {
                var designer = new PageDesigner(driver, PAGE_DESIGNER_FOLDER_ID, PAGE_ID);
                // Wait for page load
                designer.WaitUntilSpinnerGone();
                var grid = designer.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                var coordinates = new List<Point>();
                // Twenty-eight controls fill rows 1 to 7 across columns 1 to 4, each in a cell of
                // its own. The grid must have at least 7 rows and 4 columns for this.
                coordinates.Add(grid.GetCellCoordinates(1, 1));
                coordinates.Add(grid.GetCellCoordinates(1, 2));
                coordinates.Add(grid.GetCellCoordinates(1, 3));
                coordinates.Add(grid.GetCellCoordinates(1, 4));
                coordinates.Add(grid.GetCellCoordinates(2, 1));
                coordinates.Add(grid.GetCellCoordinates(2, 2));
                coordinates.Add(grid.GetCellCoordinates(2, 3));
                coordinates.Add(grid.GetCellCoordinates(2, 4));
                coordinates.Add(grid.GetCellCoordinates(3, 1));
                coordinates.Add(grid.GetCellCoordinates(3, 2));
                coordinates.Add(grid.GetCellCoordinates(3, 3));
                coordinates.Add(grid.GetCellCoordinates(3, 4));
                coordinates.Add(grid.GetCellCoordinates(4, 1));
                coordinates.Add(grid.GetCellCoordinates(4, 2));
                coordinates.Add(grid.GetCellCoordinates(4, 3));
                coordinates.Add(grid.GetCellCoordinates(4, 4));
                coordinates.Add(grid.GetCellCoordinates(5, 1));
                coordinates.Add(grid.GetCellCoordinates(5, 2));
                coordinates.Add(grid.GetCellCoordinates(5, 3));
                coordinates.Add(grid.GetCellCoordinates(5, 4));
                coordinates.Add(grid.GetCellCoordinates(6, 1));
                coordinates.Add(grid.GetCellCoordinates(6, 2));
                coordinates.Add(grid.GetCellCoordinates(6, 3));
                coordinates.Add(grid.GetCellCoordinates(6, 4));
                coordinates.Add(grid.GetCellCoordinates(7, 1));
                coordinates.Add(grid.GetCellCoordinates(7, 2));
                coordinates.Add(grid.GetCellCoordinates(7, 3));
                coordinates.Add(grid.GetCellCoordinates(7, 4));

                var controlNames = new List<string>();
                controlNames.Add("AppStore");
                controlNames.Add("Date Range Filter");
                controlNames.Add("Designer Folder Viewer");
                controlNames.Add("Image Folder Viewer");
                controlNames.Add("Image Viewer");
                controlNames.Add("Service Catalog");
                controlNames.Add("System Information");
                controlNames.Add("Current Time");
                controlNames.Add("Current User");
                controlNames.Add("Data Label");
                controlNames.Add("Date Picker");
                controlNames.Add("Folder Data");
                controlNames.Add("Rich Textbox");
                controlNames.Add("Save Button");
                controlNames.Add("Text Box");
                controlNames.Add("Assignments Viewer");
                controlNames.Add("Folder Activity Panel");
                controlNames.Add("Folder Header Data");
                controlNames.Add("Folder Horizontal Timeline");
                controlNames.Add("Folder Timeline Gauge");
                controlNames.Add("Resources View");
                controlNames.Add("State Label");
                controlNames.Add("State Timeline");
                controlNames.Add("Tag Browser");
                controlNames.Add("Tags View");
                controlNames.Add("Google Map Search");
                controlNames.Add("Google Search");
                controlNames.Add("Page Data Viewer");

                var names = controlNames.ToArray();
                var points = coordinates.ToArray();

                for (int i = 0; i < controlNames.Count; i++)
                {
                    designer.LeftSideBar.ToolBox.DragAndDrop(names[i], grid, points[i]);
                    grid.AssertControlPosition(names[i], points[i]);
                }
            });
        }

        /// <summary>
        /// This test will navigate to a page designer, will drag and drop other misc controls on "GRID_ROOT_CONTAINER_ID" grid
        /// and will verify that every element get dropped on mentioned coordinates.
        /// </summary>
        [Test]
        public void OtherControl()
        {
            WebTestRunner.RunTest(driver =>
            {
                var designer = new PageDesigner(driver, PAGE_DESIGNER_FOLDER_ID, PAGE_ID);
                // Wait for page load
                designer.WaitUntilSpinnerGone();
                var grid = designer.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                var coordinates = new List<Point>();
                coordinates.Add(grid.GetCellCoordinates(1, 1));
                coordinates.Add(grid.GetCellCoordinates(1, 2));
                coordinates.Add(grid.GetCellCoordinates(1, 3));
                coordinates.Add(grid.GetCellCoordinates(2, 1));
                coordinates.Add(grid.GetCellCoordinates(2, 2));
                coordinates.Add(grid.GetCellCoordinates(2, 3));
                coordinates.Add(grid.GetCellCoordinates(3, 1));
                coordinates.Add(grid.GetCellCoordinates(3, 2));
                coordinates.Add(grid.GetCellCoordinates(3, 3));
                coordinates.Add(grid.GetCellCoordinates(4, 1));
                coordinates.Add(grid.GetCellCoordinates(4, 2));
                coordinates.Add(grid.GetCellCoordinates(4, 3));
                coordinates.Add(grid.GetCellCoordinates(5, 1));
                coordinates.Add(grid.GetCellCoordinates(5, 2));
                coordinates.Add(grid.GetCellCoordinates(5, 3));
                coordinates.Add(grid.GetCellCoordinates(6, 1));
                coordinates.Add(grid.GetCellCoordinates(6, 2));
                // Rows 6 and 7 use only columns 1 and 2, so the 19 controls fit exactly. That
                // leaves the grid's column 3 empty in those rows.
                coordinates.Add(grid.GetCellCoordinates(7, 1));
                coordinates.Add(grid.GetCellCoordinates(7, 2));

                var controlNames = new List<string>();
                controlNames.Add("Case Editor");
                controlNames.Add("Runtime Case");
                controlNames.Add("Simple Tile");
                controlNames.Add("Simple Tiles");
                controlNames.Add("Form Tile");
                controlNames.Add("Diagram Tile");
                controlNames.Add("Flow Run Part");
                controlNames.Add("Run Assignments");
                controlNames.Add("View Flow");
                controlNames.Add("Add Comment");
                controlNames.Add("Add Document");
                controlNames.Add("Display HTML");
                controlNames.Add("Folder Viewer");
                controlNames.Add("Label");
                controlNames.Add("Rich Text Display");
                controlNames.Add("Scratch Pad");
                controlNames.Add("Rule/Flow Sets Designer Part");
                // These two are listed by type name rather than by a display name. The toolbox
                // must show them under these exact names for the drag to find them.
                controlNames.Add("StyledJSTextBoxControl");
                controlNames.Add("JSTextBoxControl");

                var names = controlNames.ToArray();
                var points = coordinates.ToArray();

                for (int i = 0; i < controlNames.Count; i++)
                {
                    designer.LeftSideBar.ToolBox.DragAndDrop(names[i], grid, points[i]);
                    grid.AssertControlPosition(names[i], points[i]);
                }
            });
        }

        /// <summary>
        /// This test will navigate to a page designer, will drag and drop layout controls on "GRID_ROOT_CONTAINER_ID" grid
        /// and will verify that every element get dropped on mentioned coordinates.
        /// </summary>
        [Test]
        public void LayoutControls()
        {
            WebTestRunner.RunTest(driver =>
            {
                var designer = new PageDesigner(driver, PAGE_DESIGNER_FOLDER_ID, PAGE_ID);
                // Wait for page load
                designer.WaitUntilSpinnerGone();
                var grid = designer.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                var coordinates = new List<Point>();
                coordinates.Add(grid.GetCellCoordinates(2, 1));
                coordinates.Add(grid.GetCellCoordinates(3, 1));
                coordinates.Add(grid.GetCellCoordinates(4, 1));
                coordinates.Add(grid.GetCellCoordinates(5, 1));
                coordinates.Add(grid.GetCellCoordinates(6, 1));
                coordinates.Add(grid.GetCellCoordinates(7, 1));
                coordinates.Add(grid.GetCellCoordinates(8, 1));
                coordinates.Add(grid.GetCellCoordinates(9, 1));
                // Column 1 is filled from row 2 to row 9 before the list moves on to column 2. The
                // tab and responsive containers take the last two cells.
                coordinates.Add(grid.GetCellCoordinates(2, 2));
                coordinates.Add(grid.GetCellCoordinates(3, 2));

                var controlNames = new List<string>();
                controlNames.Add("Horizontal Split Panel");
                controlNames.Add("Vertical Split Panel");
                controlNames.Add("Scroll Panel");
                controlNames.Add("Header Container");
                controlNames.Add("Canvas");
                controlNames.Add("Grid");
                controlNames.Add("Vertical Stack");
                controlNames.Add("Horizontal Stack");
                controlNames.Add("Tab Container");
                controlNames.Add("Responsive Grid");

                var names = controlNames.ToArray();
                var points = coordinates.ToArray();

                for (int i = 0; i < controlNames.Count; i++)
                {
                    designer.LeftSideBar.ToolBox.DragAndDrop(names[i], grid, points[i]);
                    grid.AssertControlPosition(names[i], points[i]);
                }
            });
        }

        /// <summary>
        /// This test will navigate to a page designer, will drag and drop navigation folder controls on "GRID_ROOT_CONTAINER_ID" grid
        /// and will verify that every element get dropped on mentioned coordinates.
        /// </summary>
        [Test]
        public void NavigationControls()
        {
            WebTestRunner.RunTest(driver =>
            {
                var designer = new PageDesigner(driver, PAGE_DESIGNER_FOLDER_ID, PAGE_ID);
                // Wait for page load
                designer.WaitUntilSpinnerGone();
                var grid = designer.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                var coordinates = new List<Point>();
                coordinates.Add(grid.GetCellCoordinates(2, 1));
                coordinates.Add(grid.GetCellCoordinates(3, 1));
                coordinates.Add(grid.GetCellCoordinates(4, 1));
                coordinates.Add(grid.GetCellCoordinates(5, 1));
                coordinates.Add(grid.GetCellCoordinates(6, 1));
                coordinates.Add(grid.GetCellCoordinates(7, 1));
                coordinates.Add(grid.GetCellCoordinates(8, 1));
                coordinates.Add(grid.GetCellCoordinates(9, 1));
                // Nine navigation controls are placed down column 1 in rows 2 to 9, and the ninth
                // wraps to row 2 of column 2.
                coordinates.Add(grid.GetCellCoordinates(2, 2));

                var controlNames = new List<string>();
                controlNames.Add("Folders Bar");
                controlNames.Add("Incremental Search");
                // IPortalLink(s) controls
                controlNames.Add("Navigate To Folder");
                controlNames.Add("Navigate To Parent Folder");
                controlNames.Add("Navigate To Parent Process");
                controlNames.Add("Navigation Tree Part");
                controlNames.Add("Open URL");
                controlNames.Add("Refresh Page");
                controlNames.Add("Run Flow");

                var names = controlNames.ToArray();
                var points = coordinates.ToArray();

                for (int i = 0; i < controlNames.Count; i++)
                {
                    designer.LeftSideBar.ToolBox.DragAndDrop(names[i], grid, points[i]);
                    grid.AssertControlPosition(names[i], points[i]);
                }
            });
        }

        /// <summary>
        /// This test will navigate to a page designer, will drag and drop report & chart controls on "GRID_ROOT_CONTAINER_ID" grid
        /// and will verify that every element get dropped on mentioned coordinates.
        /// </summary>
        [Test]
        public void ReportAndChartControl()
        {
            WebTestRunner.RunTest(driver =>
            {
                var designer = new PageDesigner(driver, PAGE_DESIGNER_FOLDER_ID, PAGE_ID);
                // Wait for page load
                designer.WaitUntilSpinnerGone();
                var grid = designer.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                var coordinates = new List<Point>();
                coordinates.Add(grid.GetCellCoordinates(2, 1));
                coordinates.Add(grid.GetCellCoordinates(3, 1));
                coordinates.Add(grid.GetCellCoordinates(4, 1));
                coordinates.Add(grid.GetCellCoordinates(5, 1));
                coordinates.Add(grid.GetCellCoordinates(6, 1));
                coordinates.Add(grid.GetCellCoordinates(7, 1));
                coordinates.Add(grid.GetCellCoordinates(8, 1));
                coordinates.Add(grid.GetCellCoordinates(9, 1));
                coordinates.Add(grid.GetCellCoordinates(10, 1));
                // The report list has 20 names but 21 points. The loop follows the name count, so
                // the last point, (5, 3), is never used.
                coordinates.Add(grid.GetCellCoordinates(2, 2));
                coordinates.Add(grid.GetCellCoordinates(3, 2));
                coordinates.Add(grid.GetCellCoordinates(4, 2));
                coordinates.Add(grid.GetCellCoordinates(5, 2));
                coordinates.Add(grid.GetCellCoordinates(6, 2));
                coordinates.Add(grid.GetCellCoordinates(7, 2));
                coordinates.Add(grid.GetCellCoordinates(8, 2));
                coordinates.Add(grid.GetCellCoordinates(9, 2));
                coordinates.Add(grid.GetCellCoordinates(10, 2));
                coordinates.Add(grid.GetCellCoordinates(3, 3));
                coordinates.Add(grid.GetCellCoordinates(4, 3));
                coordinates.Add(grid.GetCellCoordinates(5, 3));

                var controlNames = new List<string>();
                controlNames.Add("Report Viewer");
                controlNames.Add("Report Actions Bar");
                controlNames.Add("Rich Text Report Viewer");
                controlNames.Add("Text Report Viewer");
                controlNames.Add("Entity Scroller");
                controlNames.Add("Matrix");
                controlNames.Add("Win Loss Bars");
                controlNames.Add("Areas");
                controlNames.Add("Bars");
                controlNames.Add("Bubbles");
                controlNames.Add("Bullets");
                controlNames.Add("Chart Legend");
                controlNames.Add("Columns");
                controlNames.Add("Dots");
                controlNames.Add("Lines");
                controlNames.Add("Mixed Bars");
                controlNames.Add("Pie");
                controlNames.Add("Ring");
                controlNames.Add("Simple Bars");
                controlNames.Add("Stacked Bars");

                var names = controlNames.ToArray();
                var points = coordinates.ToArray();

                for (int i = 0; i < controlNames.Count; i++)
                {
                    designer.LeftSideBar.ToolBox.DragAndDrop(names[i], grid, points[i]);
                    grid.AssertControlPosition(names[i], points[i]);
                }
            });
        }

        /// <summary>
        /// This test case will perform UI test for left side panel.
        /// It will verify left side section, there content and different action udner it.
        /// </summary>
        [Test]
        public void LeftSidePanelTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var designer = new PageDesigner(driver, PAGE_DESIGNER_FOLDER_ID, PAGE_ID);
                designer.WaitUntilSpinnerGone();

                var grid = designer.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                // Steps 1: Drag and drop a textbox control to empty cell of grid with location x: 2 y: 1
                var point = grid.GetCellCoordinates(2, 1);
                // The text box is dropped first so the page has unsaved changes while the info
                // panels are checked.
                designer.LeftSideBar.ToolBox.DragAndDrop("Text Box", grid, point);
                grid.AssertControlPosition("Text Box", point);

                //Step 2: Click on "Info" tab present on left side.
                designer.LeftSideBar.Toogle(LeftSideToogler.Info);

                // Step 3: Verify that the page name & description content is appropriate and proper owner name is displayed on info tab.
                var pageName = designer.LeftSideBar.InfoSection.Name;
                Assert.Assert(pageName == "Test Page",
                    "Page name does not match in page designer info section. Expected is 'Test Page' and actual is '" + pageName + "'");
                var pageDescription = designer.LeftSideBar.InfoSection.Description;
                var expectedDescription = "This page used for the smoke test of page designer";
                Assert.Assert(pageDescription == expectedDescription,
                    "Page description does not match in page designer info section. Expected is '" + expectedDescription + "' and actual is '" + pageDescription +
                    "'");
                var owner = designer.LeftSideBar.InfoSection.Owner;
                // The owner expected here is the account the test runner logs in with. The comment
                // added below is attributed to that same account.
                Assert.Assert(owner == "admin@vendor.example",
                    "Owner value of page does not match in page designer info section. Expected is 'admin@vendor.example' and actual is '" + owner + "'");

                // Step 4: On the info tab Go to "details" content and verify the page details
                var details = designer.LeftSideBar.InfoSection.GetTabData<Details>("Details");
                var actualContent = details.Value;
                // Lines in the details text are separated by CRLF. Contains is used because the
                // details hold more fields than the ones checked here.
                var expectedContent = "Name: Test Page\r\nDescription:\r\nThis page used for the smoke test of page designer";
                Assert.Assert(actualContent.Contains(expectedContent),
                    "Fail: Actual details - '" + actualContent + "' does not contains expected detail - '" + expectedContent + "'.");
                expectedContent = "Enabled: True\r\nElement Order: 0";
                Assert.Assert(actualContent.Contains(expectedContent),
                    "Fail: Actual details - '" + actualContent + "' does not contains expected detail - '" + expectedContent + "'.");
                // This repeats the assertion just above with the same expected text, so it checks
                // nothing new.
                Assert.Assert(actualContent.Contains(expectedContent),
                    "Fail: Actual details - '" + actualContent + "' does not contains expected detail - '" + expectedContent + "'.");
                expectedContent = "Is Flow: False\r\nIs Rule: False\r\nIs Matrix Rule: False\r\nIs Truth Table: False\r\nElement Attribute: Page";
                Assert.Assert(actualContent.Contains(expectedContent),
                    "Fail: Actual details - '" + actualContent + "' does not contains expected detail - '" + expectedContent + "'.");
                expectedContent = "Folder Full Path: Unit Tests/UI Testing/Designer Testing/Page Designer";
                Assert.Assert(actualContent.Contains(expectedContent),
                    "Fail: Actual details - '" + actualContent + "' does not contains expected detail - '" + expectedContent + "'.");

                // Step 3: Go to the Comment tab and verify that correct content is displayed.
                designer.LeftSideBar.InfoSection.TabControl.SelectTab("Comments");
                var commentTab = designer.LeftSideBar.InfoSection.GetTabData<Comments>("Comments");
                var actualComments = commentTab.Value;
                var expectedComments = "Imported\r\nby SYSTEM";
                Assert.Assert(actualComments.Contains(expectedComments),
                    "Fail: Actual comments - '" + actualComments + "' does not contains expected comment - '" + expectedComments + "'.");

                // Step 3: Now click on "Add Comment" link and enter in value as specified and verify that "Comment" name enterd gets displayed on comment section
                var addCommentDialog = commentTab.AddComment();
                addCommentDialog.Title = "Test Comment";
                // Each field is tabbed out of so its value is committed before the next field or
                // the OK button is used.
                addCommentDialog.Tabout();
                addCommentDialog.Description = "Testing add comment here";
                addCommentDialog.Tabout();
                addCommentDialog.ClickOnOkButton();
                // The panel is only read after the dialog closes, and the comment list can refresh
                // later than that. This is why the check below polls rather than reading once.
                designer.WaitUntil(new Func<bool>(() => addCommentDialog.IsDialogClosed()));
                actualComments = commentTab.Value;
                expectedComments = "Test Comment\r\nby admin@vendor.example";
                var isCommentAdded = false;
                designer.WaitUntil(new Func<bool>(() =>
                {
                    isCommentAdded = commentTab.Value.Contains(expectedComments);
                    return isCommentAdded;
                }));
                // isCommentAdded holds the last polled value, so a timed-out wait still fails here
                // with a clear message. actualComments was read before polling began, so the
                // message can show older text than what the check saw.
                Assert.Assert(isCommentAdded,
                    "Fail: Actual comments - '" + actualComments + "' does not contains added comment - '" + expectedComments + "'.");

                // Step 3: Click on "Delete" action corresponding to the comment added.
                var confirmDialog = commentTab.DeleteComment("Test Comment");
                confirmDialog.ClickOnOkButton();
                // This waits on the add-comment dialog again, not on the delete confirmation. That
                // dialog already closed earlier, so this wait returns right away and only the
                // polling below waits for the delete.
                designer.WaitUntil(new Func<bool>(() => addCommentDialog.IsDialogClosed()));
                var isCommentDeleted = false;
                designer.WaitUntil(new Func<bool>(() =>
                {
                    // The comment is matched by its title and author text, so another comment with
                    // the same title by the same user would keep this from ever becoming true.
                    isCommentDeleted = !commentTab.Value.Contains(expectedComments);
                    return isCommentDeleted;
                }));
                Assert.Assert(isCommentDeleted,
                    "Fail: Actual comments - '" + actualComments + "' should not contains deleted comment - '" + expectedComments + "'.");

                // Step 3: Go to the Files tab and verify that correct content is displayed.
                designer.LeftSideBar.InfoSection.TabControl.SelectTab("Files");
                var fileTab = designer.LeftSideBar.InfoSection.GetTabData<Files>("Files");
                var actualContent2 = fileTab.Value;
                var expectedContent2 = "Preview Image\r\nby SYSTEM";
                Assert.Assert(actualContent2.Contains(expectedContent2),
                    "Fail: Actual file data - '" + actualContent2 + "' does not contains expected file data - '" + expectedContent2 + "'.");
            });
        }

        #region "Page/Template Testing"
        /// <summary>
        /// This test will verify that navigating to page designer from page viewer and make a page as a template and after making
        /// page as template, will verify that page will show in the "Create Form" dialog or not. After that mark the page
        /// as not-a-template and make sure that page doesn't present in "Create Form" dialog.
        /// </summary>
        [Test]
        public void PageAsTemplate()
        {
            WebTestRunner.RunTest(driver =>
            {
                var existingPageName = "Page Template Testing";
                // The id is kept outside the try block so the finally block can delete the created
                // page. It stays null when creation never happened.
                string pageEntityId = null;
                try
                {
                    // Step 1: Open home page.
                    var home = new HomePage(driver, PAGE_DESIGNER_FOLDER_ID, "List");
                    // The 10-second wait covers portal loading before the report part is queried.
                    home.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    // Step 2: Verify that "Page Template Testing" page is present as first item under the Page Designer folder in the report view
                    // using "Page Viewer".
                    var reportViewerPart = home.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    // Grid mode is set first because the row and context-click lookups below work
                    // on the grid view.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    Assert.Assert(reportViewerPart.ReportViewer.GridView.IsRowPresent(existingPageName),
                        "Fail: '" + existingPageName + "' page is not present under 'Page Designer' designer folder.");

                    // Step 3: Right click on "Page Template Testing" page and verify that context menu is displayed or not with the following actions
                    // inside it.
                    reportViewerPart.ReportViewer.GridView.ContextClickOnEntity(existingPageName);
                    var contextMenu = new ContextMenu(driver);
                    Assert.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on " + existingPageName + " page");
                    contextMenu.HoverOnAction("Edit");
                    Assert.Assert(contextMenu.HasSubActionPresent("Advanced"),
                        "Fail: 'Advanced' Action is not displayed after hovering on 'Edit' action of page.");
                    contextMenu.HoverOnSubAction("Advanced");
                    Assert.Assert(contextMenu.HasSubCategoryActionPresent("Make Template"),
                        "Fail: 'Make Template' Action is not displayed after hovering on 'Advanced' action of page.");

                    //Step 4: Select make a template action under the "Advance" and click on it.
                    contextMenu.ClickOnSubCategoryAction("Make Template");
                    home.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    // Step 5: Verify the confirmation pop up is coming with correct content in it.
                    var makeTemplateConfirmDialog = new ConfirmBoxDialog(home);
                    Assert.Assert(makeTemplateConfirmDialog.GetTitle() == "Make current item a template",
                        "Fail: Correct confirmation dialog is not displayed after clicking on 'Make Template' action, expected dialog title as 'Make current item a template', but getting '" +
                        makeTemplateConfirmDialog.GetTitle() + "'");

                    // Step 6: Click on the Yes button of the confirmation pop
                    makeTemplateConfirmDialog.ClickYes();
                    reportViewerPart.WaitUntilSpinnerGone();

                    // Step 7: Open the "Secondary Action" bar from page header panel and click on "All" action.
                    var actionBar = new PortalActionsBar(home);
                    // The "All" action sits in the secondary category of the portal action bar. A
                    // new ContextMenu is then created because the old wrapper belonged to the
                    // entity menu opened earlier.
                    actionBar.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
                    contextMenu = new ContextMenu(driver);
                    Assert.Assert(contextMenu.IsVisibleWithWait(5),
                        "Fail: Action menu is not displayed after clicking on 'All' action designer portal.");

                    // Step 8: Verify that "Create Form" action is present under the "All" action panel.
                    Assert.Assert(contextMenu.HasActionPresent("Create Form"),
                        "Fail: 'Create Form' Action is not displayed after clicking on 'All' action designer portal.");

                    // Step 9: Click on the "Create Form" action.
                    contextMenu.ClickOnAction("Create Form");
                    var createEntityDialog = new CreateEntityDialog(home, "Create Form");

                    // Step 10: Click on "Page/Dashboard" entity list present on "Create Form" dialog. Note, that this is being done to make
                    // the test robust to the page previously being created in this group (and thus sorted to the top).
                    createEntityDialog.ClickSubTypeEntity("Page/Dashboard");
                    Assert.Assert(createEntityDialog.GetActiveSubEntity() == "Page/Dashboard",
                        "Fail: On 'Create Form' dialog 'Page/Dashboard' entity list is not selected after clicking on it, getting selected entity category as '" + createEntityDialog.GetActiveSubEntity() + "'");

                    // Step 11: Verify that "Page Template Testing" template is displayed on the dialog.
                    createEntityDialog.AssertTemplateNames(new string[] { existingPageName },
                        5);

                    // Step 12: Select the "Page Template Testing" template and click on OK button.
                    createEntityDialog.SelectTemplate(existingPageName);
                    var createNameEntityDialog = new CreateEntityNameDialog(home, "Create Page/Dashboard");
                    var expectedEntityName = "Page With Template";
                    createNameEntityDialog.Name = expectedEntityName;
                    createNameEntityDialog.Create();
                    home.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    // Step 13: Get the entity id of created page.
                    pageEntityId = ConfigurationStorageService.Instance.FindConfigurationsInFolderByName(Utilities.Helpers.LoginAndGetSessionUserContext(),
                            PAGE_DESIGNER_FOLDER_ID, expectedEntityName).FirstOrDefault().GetEntityId();

                    // Step 14: Verify that newly created page is loaded in the page designer and contains the grid & TextBlock in it and
                    // close the designer
                    var pageDesigner = new PageDesigner(driver);
                    Assert.Assert(pageDesigner.Header.DesignerEntityName == expectedEntityName,
                        "Fail: Correct page name is not displayed on designer header, expected '" + expectedEntityName + "' but getting '" +
                        pageDesigner.Header.DesignerEntityName + "'");
                    var grid = pageDesigner.GetComponentByID<SilverGrid>("ad2a1499-f451-49b0-91a7-02e791fad84c");
                    // The grid and the text block are looked up with the same id. Both wrappers
                    // are therefore asked about one element, and each IsLoaded check depends only
                    // on that id.
                    var text = pageDesigner.GetComponentByID<SilverTextBlock>("ad2a1499-f451-49b0-91a7-02e791fad84c");
                    Assert.Assert(grid.IsLoaded,
                        "Fail: Grid control is not loaded on the page which is created using template.");
                    Assert.Assert(text.IsLoaded,
                        "Fail: TextBlock control is not loaded on the page which is created using template.");

                    // Step 14: Drag and drop another control on the page, for verifying later that when we remove the template marker from
                    // this newly created entity, changes made should be saved.
                    var point = grid.GetCellCoordinates(3, 1);
                    pageDesigner.LeftSideBar.ToolBox.DragAndDrop("Refresh Page", grid, point);
                    grid.AssertControlPosition("Refresh Page", point);

                    // Step 15: Close the designer.
                    pageDesigner.Header.ClickOnCloseIcon();
                    // Closing a modified designer opens a "Save Page" prompt. It must be saved
                    // here so the extra drop is persisted before the storage read below.
                    var saveDialog = new ElementRegistrationDialog(pageDesigner, "Save Page");
                    saveDialog.Save();

                    // Step 16: Verify that "PageWithTemplate" page is present under the Page Designer folder in the report view
                    // using "Page Viewer".
                    reportViewerPart.WaitUntilSpinnerGone();
                    Assert.Assert(reportViewerPart.ReportViewer.GridView.IsRowPresent(expectedEntityName),
                        "Fail: " + expectedEntityName + " page is not created under 'Page Designer' designer folder.");

                    // Step 17: Right click on "Page Template Testing" page and verify that context menu is displayed or not with the following actions
                    // inside it.
                    reportViewerPart.ReportViewer.GridView.ContextClickOnEntity(existingPageName);
                    contextMenu = new ContextMenu(driver);
                    Assert.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on " + existingPageName + " page");
                    contextMenu.HoverOnAction("Edit");
                    Assert.Assert(contextMenu.HasSubActionPresent("Advanced"),
                        "Fail: 'Advanced' Action is not displayed after hovering on 'Edit' action of page.");
                    contextMenu.HoverOnSubAction("Advanced");
                    Assert.Assert(contextMenu.HasSubCategoryActionPresent("Remove Template Marker"),
                        "Fail: 'Remove Template Marker' Action is not displayed after hovering on 'Advanced' action of template page.");

                    // Step 18: Select "Remove Template Marker" action under the "Advance" and click on it.
                    contextMenu.ClickOnSubCategoryAction("Remove Template Marker");
                    home.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    // The variable is reused for a different dialog. It now wraps the "Remove
                    // template marker" confirmation.
                    makeTemplateConfirmDialog = new ConfirmBoxDialog(home);
                    Assert.Assert(makeTemplateConfirmDialog.GetTitle() == "Remove template marker",
                        "Fail: Correct confirmation dialog is not displayed after clicking on 'Remove template marker' action, expected 'Remove template marker', but getting '" + makeTemplateConfirmDialog.GetTitle() + "'");

                    // Step 18: Verify the confirmation pop up is coming with correct content in it.
                    makeTemplateConfirmDialog.ClickYes();
                    reportViewerPart.WaitUntilSpinnerGone();

                    // Step 19: Open the "Secondary Action" bar from page header panel and click on "All" action.
                    actionBar = new PortalActionsBar(home);
                    actionBar.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
                    contextMenu = new ContextMenu(driver);
                    Assert.Assert(contextMenu.IsVisibleWithWait(5),
                        "Fail: Action menu is not displayed after clicking on 'All' action designer portal.");

                    // Step 20: Verify that "Create Form" action is present under the "All" action panel.
                    Assert.Assert(contextMenu.HasActionPresent("Create Form"),
                        "Fail: 'Create Form' Action is not displayed after clicking on 'All' action designer portal.");

                    // Step 21: Click on the "Create Form" action.
                    contextMenu.ClickOnAction("Create Form");
                    createEntityDialog = new CreateEntityDialog(home, "Create Form");

                    // Step 22: Click on "Page/Dashboard" entity list present on "Create Form" dialog.
                    createEntityDialog.ClickSubTypeEntity("Page/Dashboard");
                    Assert.Assert(createEntityDialog.GetActiveSubEntity() == "Page/Dashboard",
                        "Fail: On 'Create Form' dialog 'Page/Dashboard' entity list is not selected after clicking on it, getting selected entity category as '" + createEntityDialog.GetActiveSubEntity() + "'");

                    // Step 23: Verify that "Page Template Testing" template is not displayed on the dialog.
                    Assert.Assert(createEntityDialog.HasTemplate(existingPageName, 5) == false,
                        "Fail: After removing '" + existingPageName + "' from template, '" + existingPageName + "' is still displayed under 'Create Entity' dialog.");

                    // Step 24: Close the "Create Form" dialog.
                    createEntityDialog.Close();
                    Assert.Assert(createEntityDialog.IsDialogClosed(), "Fail: 'Create Entity' dialog doesn't get closed after clicking on its cross icon.");

                    // Step 25: Verify that the newly created page is still present
                    Assert.Assert(reportViewerPart.ReportViewer.GridView.IsRowPresent(expectedEntityName),
                        "Fail: " + expectedEntityName + " page is not present under 'Page Designer' designer folder.");

                    // Step 25: Let us verify that newly created page should also have the controls which are present on "Page Template Testing" page
                    // after removing template marker from it.
                    var elementRegistration = ConfigurationStorageService.Instance.GetByID(Utilities.Helpers.LoginAndGetSessionUserContext(), pageEntityId);
                    var componentData = ConfigurationStorageService.Instance.GetConfigurationData(Utilities.Helpers.LoginAndGetSessionUserContext(),
                        elementRegistration.ComponentRegistrationId);
                    // Reading the stored surface, rather than the designer UI, confirms the copy
                    // made from the template kept its controls after the marker was removed from
                    // the source page.
                    var pageFormSurface = FormSurfaceHelpers.ReadSurface(componentData, elementRegistration.ComponentRegistrationId, false);
                    var controlCount = FormSurfaceHelpers.GetAllControls(pageFormSurface).Count();
                    // Two controls are expected: the grid and the text block that came from the
                    // template. The "Refresh Page" drop is not among them. The count is read
                    // straight from storage, so it reflects what was saved and not what the
                    // browser shows.
                    Assert.Assert(controlCount == 2,
                        string.Format("Fail: Created page doesn't have expected count of controls, expected '2' but getting '{0}'", controlCount));
                }
                finally
                {
                    // Remove the entity
                    new ORM<ElementRegistration>().Delete(pageEntityId);
                    // Reset the value.
                    new DynamicORM().RunQuery("update element_registration set is_template = '0' where entity_name = '" +
                                              existingPageName.Replace("'", "''") + "'");
                }
            });
        }

        /// <summary>
        /// This test will perform all the scenarios testing continuously on TextBlock control, that we can able to save a control as template and
        /// reuse this (control + custom values set), check control is displayed with appropriate values and save and preview the page.
        /// </summary>
        [Test]
        public void TextBlockControlAsTemplate()
        {
            WebTestRunner.RunTest(driver =>
            {
                FormSurface surface = null;
                // The user is captured before the browser test runs, and the same context is
                // reused for all the service lookups and reads below.
                var user = UserContextHolder.GetCurrent();
                string templateControlFolderID = null;
                string textTemplateEntityId = null;
                // This fixed page is edited, saved and then cleared again in the finally block. It
                // is a separate page from the one used by the drag-and-drop tests.
                var designer = new PageDesigner(driver, PAGE_DESIGNER_FOLDER_ID, "03193fe7-1ce0-11ea-97e3-902b34399dbf");
                designer.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                try
                {
                    // Step 1:  Search TextBlock control in the toolbox. ( should be displayed, don't forget to expand all )
                    var grid = designer.GetComponentByID<SilverGrid>("ad2a1499-f451-49b0-91a7-02e791fad84c");
                    var point = grid.GetCellCoordinates(3, 1);

                    // The final false argument skips the usual drop check. The new label is
                    // verified through its properties and the explorer instead, since it is
                    // renamed right after the drop.
                    designer.LeftSideBar.ToolBox.DragAndDrop("Label", grid, point, false);

                    // Step 2: Drag and drop TextBlock control to the workspace.
                    // Step 3: On the FIRST index change the name of the TextBlock to unique value AND change the Text of the TextBlock to Set any value.
                    var componentNameEditor = designer.RightSideBar.Properties.GetEditorByDataLabel<StringEditor>("Name");
                    var componentName = "Text Block Template";
                    componentNameEditor.Clear();
                    componentNameEditor.Text = componentName;

                    var componentTextEditor = designer.RightSideBar.Properties.GetEditorByDataLabel<StringEditor>("Text");
                    componentTextEditor.Clear();
                    componentTextEditor.Text = "Static Value";

                    // Step 4: Inside NodeTree switch to Explorer mode and expand all.
                    designer.LeftSideBar.Toogle(LeftSideToogler.Explorer);

                    // Step 5: Verify that the text block control that we dragged and
                    // dropped is highlighted with the name set.
                    var selectedComponentName = designer.LeftSideBar.Explorer.NodeTree.SelectedNode;
                    // The explorer shows each node as its name followed by the type in brackets.
                    // The expected text is built the same way.
                    Assert.Assert(selectedComponentName == componentName + " [SilverTextBlock]",
                        "Fail: Expected control is not selected on explorer tab, expect selected control as '" + componentName +
                        " [SilverTextBlock]' but getting '" + selectedComponentName + "'");

                    // Step 6: Click on the LIGHT GREEN root box
                    designer.LeftSideBar.Explorer.NodeTree.Click("Root Container [SilverGrid]");
                    selectedComponentName = designer.LeftSideBar.Explorer.NodeTree.SelectedNode;
                    Assert.Assert(selectedComponentName == "Root Container [SilverGrid]",
                        "Fail: 'Root Container [SilverGrid]' control is not selected on explorer tab after clicking on it, getting selected control as '" +
                        selectedComponentName + "'");

                    // Step 7: Click on the Text Block control.
                    designer.LeftSideBar.Explorer.NodeTree.Click(componentName + " [SilverTextBlock]");
                    selectedComponentName = designer.LeftSideBar.Explorer.NodeTree.SelectedNode;
                    Assert.Assert(selectedComponentName == componentName + " [SilverTextBlock]",
                        "Fail: Text Block control is not selected on explorer tab after clicking on it, getting selected control as '" + selectedComponentName + "'");

                    // Step 7: Hit the right click on the Green highlighted Text Block control which is set in the
                    // "SECOND INDEX OF COMPONENT NAME" and choose "Save as Template".
                    var contextMenu = new ContextMenu(driver);
                    Assert.Assert(contextMenu.IsVisibleWithWait(5),
                        "Fail: Action menu is not displayed for text block control after selecting it on explorer tab.");
                    Assert.Assert(contextMenu.HasActionPresent("Save as Template"),
                        "Fail: 'Save as Template' action is not present on action menu of text block control.");
                    contextMenu.ClickOnAction("Save as Template");
                    designer.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    // Step 8: Fill out the value in property grid dialog and click on save template.
                    var propertyGridDialog = new PropertyGridDialog(designer, "Save Component as Template", true, true);
                    // This is set before any editor is read, so the editors are searched within
                    // the column-style property grid layout of this dialog.
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    var templateNameEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Template Name");
                    templateNameEditor.Text = "Text Block As Template";
                    var toolBoxCategoryEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringArrayEditor>("Toolbox Category");
                    // The leading space is what separates the word "Templates" from the category
                    // in the generated name "Templates New Category". Without it the folder and
                    // toolbox node lookups below would not find a match.
                    toolBoxCategoryEditor.Text = new[] { " New Category" }; // Note: this needs to be preceeded by a space
                    propertyGridDialog.SubmitValueOnPropertyGrid();

                    // Step 9: After verify the property grid is closed.
                    Assert.Assert(propertyGridDialog.PropertyGrid.IsPropertyGridClosed(),
                        "Fail: After clicking on 'Save Template' button 'Save Component as Template' dialog doesn't get closed.");

                    // Step 8: Text block control is saved under toolbox COMPONENT FOLDER tool name: "Templates<Input value>" category
                    templateControlFolderID = FolderService.Instance.GetFolderByParentIDAndName(user,
                        "COMPONENTS FOLDER", "Templates New Category").FolderID;
                    textTemplateEntityId = ConfigurationStorageService.Instance.FindConfigurationsInFolderByName(user,
                        templateControlFolderID, "Text Block As Template").FirstOrDefault().GetEntityId();

                    // Step 9: Verify the control is displayed on a new category "Templates New Category" under toolbox.
                    designer.LeftSideBar.Toogle(LeftSideToogler.PageElements);
                    Assert.Assert(designer.LeftSideBar.ToolBox.NodeTree.IsNodeVisible("Templates New Category"),
                        "Fail: 'Templates New Category' category is not displayed under toolbox, after creating a control as template with tool box category as 'Templates New Category'.");

                    // Step 10: Expand the new category and verify that control which we save as template, is placed inside it.
                    designer.LeftSideBar.ToolBox.NodeTree.Expand("Templates New Category");
                    Assert.Assert(designer.LeftSideBar.ToolBox.NodeTree.IsNodeVisible("Text Block As Template"),
                        "Fail: 'Text Block As Template' control is not present under 'Templates New Category' category on tool box.");

                    // Step 11: Just to be cautious, check if the changes should not affect the original page, close the designer without saving.
                    designer.Header.ClickOnCloseIcon();
                    var dialog = new ElementRegistrationDialog(designer, "Save Page");
                    // The designer is closed without saving so the test page keeps no label from
                    // the template setup. The template itself was already stored separately by
                    // "Save as Template".
                    dialog.DontSave();
                    designer.WaitUntilSpinnerGone();

                    var homePage = new HomePage(driver);
                    var reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    // The page is selected by its display name. Within this test it is the same
                    // entity as the designer id used above.
                    reportViewerPart.ReportViewer.GridView.SelectEntity("PageForControlTemplateTesting");
                    reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Edit Page");
                    designer.WaitUntilSpinnerGone();

                    // Step 12: Drag this newly created text block control which we saved as template and place it next to "Root Container"
                    // control and verify that correct properties we set display on it.
                    designer = new PageDesigner(driver);
                    // The grid wrapper was created against the first designer instance. Here it is
                    // reused with the reopened designer, so its cell coordinates must still match
                    // the same root grid.
                    point = grid.GetCellCoordinates(3, 1);
                    designer.LeftSideBar.ToolBox.DragAndDrop("Text Block As Template", grid, point);
                    componentNameEditor = designer.RightSideBar.Properties.GetEditorByDataLabel<StringEditor>("Name");
                    Assert.Assert(componentNameEditor.Text == componentName,
                        "Fail: Text Block Template doesn't has given name when picked it on the page, expected '" + componentName + "' but getting '" + componentNameEditor.Text + "'");
                    componentTextEditor = designer.RightSideBar.Properties.GetEditorByDataLabel<StringEditor>("Text");
                    Assert.Assert(componentTextEditor.Text == "Static Value",
                        "Fail: Text Block Template doesn't has given static text when picked it on the page, Expected text as 'Static Value' but getting '" + componentTextEditor.Text + "'.");
                    designer.Header.ClickOnCloseIcon();
                    dialog = new ElementRegistrationDialog(designer, "Save Page");
                    dialog.Save();
                    reportViewerPart.WaitUntilSpinnerGone();

                    // Step 13: Check in db newly dropped TextBlock control is saved or not..
                    var componentData =
                        ConfigurationStorageService.Instance.GetConfigurationData(user, "03193fe7-1ce0-11ea-97e3-902b34399dbf");
                    // The page id is passed both as the configuration id and as the registration
                    // id, because this page's surface is read by that same id.
                    surface = FormSurfaceHelpers.ReadSurface(componentData, "03193fe7-1ce0-11ea-97e3-902b34399dbf", false);
                    // The full control list is built here but never read. The lookup below goes
                    // through RootContainer.Children instead.
                    var componentIds = FormSurfaceHelpers.GetAllControls(surface);

                    // Only the direct children of the root container are searched, and the match
                    // is by name. The template drop places the control straight into the root
                    // grid, so it appears here and not deeper in the tree. The name comes from the
                    // template, which is why it equals componentName.
                    var component = surface.RootContainer.Children.FirstOrDefault(s => s.ComponentName == componentName);
                    var newComponentId = component?.ComponentId;
                    reportViewerPart.ReportViewer.GridView.SelectEntity("PageForControlTemplateTesting");
                    // Step 14: Choose preview page action on the page template using entity actions.
                    reportViewerPart.ReportViewer.GridView.ContextClickOnEntity("PageForControlTemplateTesting");
                    contextMenu = new ContextMenu(driver);
                    Assert.Assert(contextMenu.IsVisibleWithWait(5),
                        "Fail: Action menu is not displayed after right clicking on 'PageForControlTemplateTesting' page.");
                    contextMenu.HoverOnAction("View");
                    Assert.Assert(contextMenu.HasSubActionPresent("Preview Page"),
                        "Fail: 'Preview Page' sub action is not displayed after hovering on 'view' action.");
                    contextMenu.ClickOnSubAction("Preview Page");

                    // Step 15: Verify that correct preview page is displayed with correct values and saved controls.
                    var previewDialog = new PreviewDialog(homePage, "Preview Page");
                    // The text block is looked up by the id read back from the saved surface. If
                    // no root child had the template's name, newComponentId is null and this
                    // lookup gets a null id.
                    var textBlockControl = previewDialog.GetComponentByID<SilverTextBlock>(newComponentId);
                    Assert.Assert(textBlockControl.IsLoaded,
                        "Fail: Text Block control as template is not loaded on the page.");
                    textBlockControl.AssertUntilTextMatch("Static Value", "Fail: Text Block Template control doesn't has given static value.");
                }
                finally
                {
                    // Remove the entity
                    new ORM<ElementRegistration>().Delete(textTemplateEntityId);
                    // The template folder is deleted after the template entity. If the folder
                    // lookup failed, both ids are null and both deletes are given null.
                    new ORM<Folder>().Delete(templateControlFolderID);
                    // The surface is null when the test fails before it is read back, so
                    // ClearFormSurface receives null in that case. When it is set, clearing it
                    // takes the dropped template control off the shared test page so later runs
                    // start from the same layout.
                    designer.ClearFormSurface(surface);
                }
            });
        }
        #endregion
    }
}
