/*
 * UI tests that drive a web form designer through Selenium, using page-model classes for the
 * designer, its toolbox, its containers and its info panel. Most tests share one pattern: open a
 * form in the designer by folder id and form id, wait for the loading spinner to clear, and find
 * the root grid container by its id. They then drag named toolbox controls onto grid cells one at
 * a time and assert that each control sits at the cell it was dropped on. Control names and target
 * cells are kept in two parallel lists that are paired by index. LeftSidePanelTest instead checks
 * the designer's info section (name, description, owner, tags, details text) and adds and then
 * deletes a comment, polling until the page reflects each change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using JaltaTec.UnitTests.Web.PageModels.ActionHandler;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Designer;
using JaltaTec.UnitTests.Web.PageModels.Designer.Helper;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Designer
{
    [FrameworkUnitTestCategory("Designer", "Form Designer")]
    [TestFixture]
    public partial class FormDesignerWebTest : BaseUnitTest
    {
        /// <summary>
        /// These identifiers are passed to the FormDesigner constructor to choose which folder and
        /// form the designer opens; the palette tests all open the same folder and form.
        /// </summary>
        private const string FORM_DESIGNER_FOLDER_ID = "a86011e7-82e0-11e9-9eac-902b34b80ee3";
        private const string FORM_ID = "ed704b26-82e5-11e9-9eac-902b34b80ee3";
        private const string FORM_ID_WHICH_USED_IN_MULTIPLE_ENTITIES = "681dac9f-adf7-11e9-9eb4-902b34b80ee3";
        private const string FORM_ID_WHICH_USED_IN_SINGLE_ENTITIES = "9a98779f-adf8-11e9-9eb4-902b34b80ee3";
        private const string FORM_ID_INPUT_DATA = "2491f581-e6f2-11e9-b10c-9078415702be";
        /// <summary>
        /// Id of the grid container inside the opened form that every drag-and-drop test uses both
        /// as the drop target and as the object that reports cell coordinates and checks control
        /// positions.
        /// </summary>
        private const string GRID_ROOT_CONTAINER_ID = "5a6a7b68-33d8-423d-b9d5-88173b53492e";
        private const string VERTICAL_STACK_FORM_ID = "bc274645-ade0-11e9-a3ab-902b34bb47a3";
        private const string DEPENDENCY_ENTITY_FOLDER_ID = "8ae1f162-af92-11e9-9eb4-902b34b80ee3";

        #region Designer form surface smoke test

        /// <summary>
        /// Form identifiers for the designer surface smoke tests; LeftSidePanelTest opens
        /// LEFTSIDE_TEST_FORM_ID, and its assertions depend on that form's stored name,
        /// description, owner, tag and folder path.
        /// </summary>
        private const string HEADER_TEST_FORM_ID = "eb66ee4e-bceb-11e9-a3ae-902b34bb47a3";
        private const string LEFTSIDE_TEST_FORM_ID = "9c99bd6b-bceb-11e9-a3ae-902b34bb47a3";
        private const string FORM_SURFACE_PROPERTIES_TEST_FORM_ID = "1bf3e124-c58f-11e9-9eb7-902b34b80ee3";
        private const string DEFAULT_OUTCOME_SCENARIO_TEST_FORM_ID = "4977c1b8-e68d-11e9-9ec8-902b34b80ee3";

        #endregion

        /// <summary>
        /// Drops 15 input-type toolbox controls onto the root grid and checks where each one lands.
        /// </summary>
        [Test]
        public void InputControl()
        {
            // The test body runs inside WebTestRunner.RunTest, which supplies the driver; every
            // lookup and assertion below goes through that driver.
            WebTestRunner.RunTest((driver) =>
            {
                // The fourth argument is passed as the same literal by every test in this file.
                FormDesigner formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_ID, "formId");
                // Waiting for the spinner first keeps the container lookup and the drag operations
                // below from running while the designer is still loading.
                formDesigner.WaitUntilSpinnerGone();
                // The generic argument makes the lookup return the container as a SilverGrid,
                // which supplies GetCellCoordinates and AssertControlPosition.
                var formRootGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                // Fills 15 cells: the first argument runs 2 through 9 with the second fixed at 1,
                // then restarts at 2 through 8 with the second at 2; for example, index 8 is cell
                // (2, 2).
                List<Point> controlCoordinates = new List<Point>();
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(2, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(3, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(4, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(5, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(6, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(7, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(8, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(9, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(2, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(3, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(4, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(5, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(6, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(7, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(8, 2));

                // Order matters: the name at index i is dropped on the cell at index i, so "Time
                // Picker" (index 8) goes to cell (2, 2) and "Calendar" (index 14) to cell (8, 2).
                List<string> controlName = new List<string>();
                controlName.Add("Text Box");
                controlName.Add("Text Box Multi Line");
                controlName.Add("Number Box");
                controlName.Add("Number Spinner");
                controlName.Add("Currency Box");
                controlName.Add("Password Text Box");
                controlName.Add("Masked Text Box");
                controlName.Add("Check Box");
                controlName.Add("Time Picker");
                controlName.Add("Date Picker");
                controlName.Add("Date Time Picker");
                controlName.Add("Html Display");
                controlName.Add("Rich Text Box");
                controlName.Add("Rich Text Display");
                controlName.Add("Calendar");

                // Arrays are indexed in the loop below; both come from lists of equal length here
                // (15 and 15).
                var names = controlName.ToArray();
                var points = controlCoordinates.ToArray();

                // The loop is bounded by the name count, so the cell list must be at least as
                // long; one fewer cell would throw IndexOutOfRangeException on the last pass.
                for (int i = 0; i < controlName.Count; i++)
                {
                    // Each drop is asserted right away, before the next drop, so a failure stops
                    // the run at the first misplaced control and no later controls are dropped.
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop(names[i], formRootGrid, points[i], true);
                    // The check looks the control up by the same toolbox name and compares it
                    // against the same point that was used as the drop target.
                    formRootGrid.AssertControlPosition(names[i], points[i]);
                }
            });
        }

        /// <summary>
        /// Same drag-and-assert pattern for 12 list-type controls; "Data Grid" at index 8 lands on
        /// cell (2, 2) and "Data Repeater" at index 11 on cell (5, 2).
        /// </summary>
        [Test]
        public void ListControl()
        {
            // One browser session covers all 12 list controls, so the grid must accept every one
            // of these drops during a single designer visit.
            WebTestRunner.RunTest((driver) =>
            {
                FormDesigner formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_ID, "formId");
                formDesigner.WaitUntilSpinnerGone();
                var formRootGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                // Twelve cells: (2..9, 1) followed by (2..5, 2), which matches the twelve names
                // below one to one.
                List<Point> controlCoordinates = new List<Point>();
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(2, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(3, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(4, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(5, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(6, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(7, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(8, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(9, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(2, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(3, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(4, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(5, 2));

                List<string> controlName = new List<string>();
                controlName.Add("Radio Button List");
                controlName.Add("List Box");
                controlName.Add("Drop Down List");
                controlName.Add("Multi Select Drop Down");
                controlName.Add("Check Box List");
                controlName.Add("Drop Down Button");
                controlName.Add("Auto Complete Search");
                controlName.Add("Link List");
                controlName.Add("Data Grid");
                controlName.Add("Advanced");
                controlName.Add("Sortable");
                controlName.Add("Data Repeater");

                var names = controlName.ToArray();
                var points = controlCoordinates.ToArray();

                for (int i = 0; i < controlName.Count; i++)
                {
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop(names[i], formRootGrid, points[i], true);
                    formRootGrid.AssertControlPosition(names[i], points[i]);
                }
            });
        }

        /// <summary>
        /// Drops seven display-type controls; all of them fit in the first run of cells, (2, 1)
        /// through (8, 1), so the second argument never changes.
        /// </summary>
        [Test]
        public void DisplayControl()
        {
            // The designer is opened afresh for this test, so these drops start from whatever the
            // stored form holds when it is loaded.
            WebTestRunner.RunTest((driver) =>
            {
                FormDesigner formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_ID, "formId");
                formDesigner.WaitUntilSpinnerGone();
                var formRootGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                // Seven cells for seven names; "Label" at index 6 goes to cell (8, 1).
                List<Point> controlCoordinates = new List<Point>();
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(2, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(3, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(4, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(5, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(6, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(7, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(8, 1));

                List<string> controlName = new List<string>();
                controlName.Add("All Form Validations Display");
                controlName.Add("Control Validation Display");
                controlName.Add("Current Time");
                controlName.Add("Current User");
                controlName.Add("Horizontal Timeline");
                controlName.Add("Image");
                controlName.Add("Label");

                var names = controlName.ToArray();
                var points = controlCoordinates.ToArray();

                for (int i = 0; i < controlName.Count; i++)
                {
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop(names[i], formRootGrid, points[i], true);
                    formRootGrid.AssertControlPosition(names[i], points[i]);
                }
            });
        }

        /// <summary>
        /// Covers 25 action-type controls in two batches, 15 and then 10, each inside its own
        /// RunTest call with its own FormDesigner.
        /// </summary>
        [Test]
        public void ActionControl()
        {
            // First batch: "Button" through "Previous Button", paired with the same 15-cell layout
            // that InputControl uses.
            WebTestRunner.RunTest((driver) =>
            {
                FormDesigner formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_ID, "formId");
                formDesigner.WaitUntilSpinnerGone();
                var formRootGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                List<Point> controlCoordinates = new List<Point>();
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(2, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(3, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(4, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(5, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(6, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(7, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(8, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(9, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(2, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(3, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(4, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(5, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(6, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(7, 2));
                // The last cell, (8, 2), receives "Previous Button", the fifteenth name.
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(8, 2));

                List<string> controlName = new List<string>();
                controlName.Add("Button");
                controlName.Add("Close Button");
                controlName.Add("Data Grid Add Button");
                controlName.Add("Data Grid Remove Button");
                controlName.Add("Data Repeater Add Button");
                controlName.Add("Data Repeater Remove Button");
                controlName.Add("Event Button");
                controlName.Add("Event Link");
                controlName.Add("Image Button");
                controlName.Add("Link Button");
                controlName.Add("Open URL Button");
                controlName.Add("Open URL Image Button");
                controlName.Add("Open URL Link");
                controlName.Add("Post Back Button");
                controlName.Add("Previous Button");

                var names = controlName.ToArray();
                var points = controlCoordinates.ToArray();

                for (int i = 0; i < controlName.Count; i++)
                {
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop(names[i], formRootGrid, points[i], true);
                    formRootGrid.AssertControlPosition(names[i], points[i]);
                }
            });

            // The second batch reopens the designer and starts again from cell (2, 1), so its
            // cells overlap those used by the first batch.
            WebTestRunner.RunTest((driver) =>
            {
                FormDesigner formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_ID, "formId");
                formDesigner.WaitUntilSpinnerGone();
                var formRootGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                // Ten cells, (2..9, 1) then (2..3, 2); "User Defined" at index 8 goes to (2, 2)
                // and "Toggle Button" at index 9 to (3, 2).
                List<Point> controlCoordinates = new List<Point>();
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(2, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(3, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(4, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(5, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(6, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(7, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(8, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(9, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(2, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(3, 2));

                List<string> controlName = new List<string>();
                controlName.Add("Previous Button Image");
                controlName.Add("Previous Button Link");
                controlName.Add("Property Grid");
                controlName.Add("Slider");
                controlName.Add("Sub Dialog Button");
                controlName.Add("Sub Dialog Image Button");
                controlName.Add("Sub Dialog Link");
                controlName.Add("Timer Form Exit");
                controlName.Add("User Defined");
                controlName.Add("Toggle Button");

                var names = controlName.ToArray();
                var points = controlCoordinates.ToArray();

                // Same per-control drop and assertion as the first batch, applied to the remaining
                // ten action controls.
                for (int i = 0; i < controlName.Count; i++)
                {
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop(names[i], formRootGrid, points[i], true);
                    formRootGrid.AssertControlPosition(names[i], points[i]);
                }
            });
        }

        /// <summary>
        /// Covers 18 less common controls in two RunTest batches: 15 in the first and 3 in the
        /// second, each with a freshly built FormDesigner.
        /// </summary>
        [Test]
        public void RarelyUsedControl()
        {
            // First batch uses the full 15-cell layout, (2..9, 1) then (2..8, 2).
            WebTestRunner.RunTest((driver) =>
            {
                FormDesigner formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_ID, "formId");
                formDesigner.WaitUntilSpinnerGone();
                var formRootGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                List<Point> controlCoordinates = new List<Point>();
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(2, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(3, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(4, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(5, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(6, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(7, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(8, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(9, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(2, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(3, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(4, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(5, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(6, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(7, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(8, 2));

                // Fifteen names for fifteen cells; "Tag Editor" at index 8 lands on (2, 2) and
                // "Wizard Previous Button" at index 14 on (8, 2).
                List<string> controlName = new List<string>();
                controlName.Add("Toggle Button");
                controlName.Add("Current Logo");
                controlName.Add("Image Gallery");
                controlName.Add("Video");
                controlName.Add("Progress Bar");
                controlName.Add("Latitude And Longitude");
                controlName.Add("Entity Viewer");
                controlName.Add("Document Viewer");
                controlName.Add("Tag Editor");
                controlName.Add("Approval Chain Editor");
                controlName.Add("Vertical Timeline");
                controlName.Add("Navigation Tree");
                controlName.Add("Wizard Property Grid");
                controlName.Add("Wizard Next Button");
                controlName.Add("Wizard Previous Button");

                var names = controlName.ToArray();
                var points = controlCoordinates.ToArray();

                for (int i = 0; i < controlName.Count; i++)
                {
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop(names[i], formRootGrid, points[i], true);
                    formRootGrid.AssertControlPosition(names[i], points[i]);
                }
            });

            // The second batch needs only three cells, (2, 1) through (4, 1), for its three
            // controls.
            WebTestRunner.RunTest((driver) =>
            {
                FormDesigner formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_ID, "formId");
                formDesigner.WaitUntilSpinnerGone();
                var formRootGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                List<Point> controlCoordinates = new List<Point>();
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(2, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(3, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(4, 1));

                List<string> controlName = new List<string>();
                controlName.Add("Form Steps");
                controlName.Add("Capture Image Panel");
                controlName.Add("Tree View");

                var names = controlName.ToArray();
                var points = controlCoordinates.ToArray();

                // The loop runs three times, pairing "Form Steps", "Capture Image Panel" and "Tree
                // View" with consecutive cells.
                for (int i = 0; i < controlName.Count; i++)
                {
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop(names[i], formRootGrid, points[i], true);
                    formRootGrid.AssertControlPosition(names[i], points[i]);
                }
            });
        }

        /// <summary>
        /// Drops seven file-related controls into cells (2, 1) through (8, 1) within one session.
        /// </summary>
        [Test]
        public void FileHandlingControls()
        {
            WebTestRunner.RunTest((driver) =>
            {
                FormDesigner formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_ID, "formId");
                formDesigner.WaitUntilSpinnerGone();
                var formRootGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                List<Point> controlCoordinates = new List<Point>();
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(2, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(3, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(4, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(5, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(6, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(7, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(8, 1));

                // Index order sets placement: "File Upload" goes to (2, 1) and "Multiple File
                // Download" at index 6 to (8, 1).
                List<string> controlName = new List<string>();
                controlName.Add("File Upload");
                controlName.Add("File Upload Area");
                controlName.Add("CSV Editor");
                controlName.Add("File Download");
                controlName.Add("Multiple File Upload");
                controlName.Add("Multiple File Upload Area");
                controlName.Add("Multiple File Download");

                var names = controlName.ToArray();
                var points = controlCoordinates.ToArray();

                for (int i = 0; i < controlName.Count; i++)
                {
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop(names[i], formRootGrid, points[i], true);
                    formRootGrid.AssertControlPosition(names[i], points[i]);
                }
            });
        }

        /// <summary>
        /// Drops ten layout containers onto the root grid; the checks confirm only the position of
        /// each container, not anything placed inside it.
        /// </summary>
        [Test]
        public void LayoutControls()
        {
            WebTestRunner.RunTest((driver) =>
            {
                FormDesigner formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_ID, "formId");
                formDesigner.WaitUntilSpinnerGone();
                var formRootGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                // Ten cells, (2..9, 1) then (2..3, 2); "Tab Container" at index 8 gets (2, 2) and
                // "Responsive Grid" at index 9 gets (3, 2).
                List<Point> controlCoordinates = new List<Point>();
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(2, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(3, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(4, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(5, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(6, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(7, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(8, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(9, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(2, 2));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(3, 2));

                List<string> controlName = new List<string>();
                controlName.Add("Horizontal Split Panel");
                controlName.Add("Vertical Split Panel");
                controlName.Add("Scroll Panel");
                controlName.Add("Header Container");
                controlName.Add("Canvas");
                controlName.Add("Grid");
                controlName.Add("Vertical Stack");
                controlName.Add("Horizontal Stack");
                controlName.Add("Tab Container");
                controlName.Add("Responsive Grid");

                var names = controlName.ToArray();
                var points = controlCoordinates.ToArray();

                for (int i = 0; i < controlName.Count; i++)
                {
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop(names[i], formRootGrid, points[i], true);
                    formRootGrid.AssertControlPosition(names[i], points[i]);
                }
            });
        }

        /// <summary>
        /// Drops nine further toolbox entries, several with compound names, which must match the
        /// toolbox labels exactly because the same strings are used for both the drag and the
        /// position lookup.
        /// </summary>
        [Test]
        public void OtherControls()
        {
            WebTestRunner.RunTest((driver) =>
            {
                FormDesigner formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, FORM_ID, "formId");
                formDesigner.WaitUntilSpinnerGone();
                var formRootGrid = formDesigner.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                // Nine cells, (2..9, 1) and then (2, 2), which receives "JSStyledActionControl",
                // the ninth name.
                List<Point> controlCoordinates = new List<Point>();
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(2, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(3, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(4, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(5, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(6, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(7, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(8, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(9, 1));
                controlCoordinates.Add(formRootGrid.GetCellCoordinates(2, 2));

                List<string> controlName = new List<string>();
                controlName.Add("Mixed Type Repeater Control");
                controlName.Add("Merge Editor");
                controlName.Add("Compact Merge Editor");
                controlName.Add("JSActionControl");
                controlName.Add("StringArrayJsDataControlWithDifferentOutputData");
                controlName.Add("StringArrayJsDataControlWithoutDifferentOutputData");
                controlName.Add("JsDataControl");
                controlName.Add("JsDataControlWithCssStyle");
                controlName.Add("JSStyledActionControl");

                var names = controlName.ToArray();
                var points = controlCoordinates.ToArray();

                for (int i = 0; i < controlName.Count; i++)
                {
                    formDesigner.LeftSideBar.ToolBox.DragAndDrop(names[i], formRootGrid, points[i], true);
                    formRootGrid.AssertControlPosition(names[i], points[i]);
                }
            });
        }

        #region Designer form surface smoke test

        /// <summary>
        /// Checks the left side panel: one control drop, then the info section's fields, the
        /// Details tab text, and a full add-and-delete cycle on a comment.
        /// </summary>
        [Test]
        public void LeftSidePanelTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Opens the dedicated smoke-test form rather than FORM_ID, because the assertions
                // below depend on that form's stored metadata.
                var formDesigner2 = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, LEFTSIDE_TEST_FORM_ID, "formId");
                formDesigner2.WaitUntilSpinnerGone();
                var formRootGrid = formDesigner2.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);
                // A single Text Box drop at cell (2, 1) confirms that the toolbox works on this
                // form before the panel checks begin.
                var dragPoint = formRootGrid.GetCellCoordinates(2, 1);
                formDesigner2.LeftSideBar.ToolBox.DragAndDrop("Text Box", formRootGrid, dragPoint, true);
                formRootGrid.AssertControlPosition("Text Box", dragPoint);

                // The info section has to be toggled open before its Name, Description and Owner
                // properties are read.
                formDesigner2.LeftSideBar.Toogle(LeftSideToogler.Info);
                var name = formDesigner2.LeftSideBar.InfoSection.Name;
                // Uses an exact string comparison, so any extra whitespace or a changed form name
                // fails the test; the message includes the value that was read.
                FrameworkUnitTestAssertion.Assert(name == "LeftSidePanelTest",
                    "Form name does not match in form designer info section. Expected is 'LeftSidePanelTest' and actual is '" + name + "'");
                var description = formDesigner2.LeftSideBar.InfoSection.Description;
                string expectedDescription = "This form used for the smoke test of form designer";
                FrameworkUnitTestAssertion.Assert(description == expectedDescription,
                    "Form description does not match in form designer info section. Expected is '" + expectedDescription + "' and actual is '" + description + "'");
                var owner = formDesigner2.LeftSideBar.InfoSection.Owner;
                FrameworkUnitTestAssertion.Assert(owner == "admin@company.example",
                    "Owner value of form does not match in form designer info section. Expected is 'admin@company.example' and actual is '" + owner + "'");

                // The message comes first and the expected tag after it; the helper compares the
                // tags currently selected in the compact tag control.
                formDesigner2.LeftSideBar.InfoSection.CompactTagControl.AssertSelectedTags(
                    "Tag value of form does not match in form designer info section", "Test Form");
                // Reads the Details tab as one block of text; the checks below use substring
                // matches, so each expected fragment must appear contiguously, with CRLF line
                // breaks between its lines.
                var detailTab = formDesigner2.LeftSideBar.InfoSection.GetTabData<Details>("Details");
                var actaulDetails = detailTab.Value;
                // The first fragment spans three lines: the name line, the "Description:" label,
                // and the description text on the next line.
                var expectedDetails = "Name: LeftSidePanelTest\r\nDescription:\r\nThis form used for the smoke test of form designer";
                FrameworkUnitTestAssertion.Assert(actaulDetails.Contains(expectedDetails),
                    "Fail: Actual details - '" + actaulDetails + "' does not contains expected detail - '" + expectedDetails +
                    "'.");
                // The variable is reused for each fragment; every assert checks the current value
                // against the same Details text read once above.
                expectedDetails = "Enabled: True\r\nElement Order: 0";
                FrameworkUnitTestAssertion.Assert(actaulDetails.Contains(expectedDetails),
                    "Fail: Actual details - '" + actaulDetails + "' does not contains expected detail - '" + expectedDetails +
                    "'.");
                FrameworkUnitTestAssertion.Assert(actaulDetails.Contains(expectedDetails),
                    "Fail: Actual details - '" + actaulDetails + "' does not contains expected detail - '" + expectedDetails +
                    "'.");
                // Five consecutive lines must appear in exactly this order for the substring match
                // to succeed.
                expectedDetails = "Is Flow: False\r\nIs Rule: False\r\nIs Matrix Rule: False\r\nIs Truth Table: False\r\nElement Attribute: Form";
                FrameworkUnitTestAssertion.Assert(actaulDetails.Contains(expectedDetails),
                    "Fail: Actual details - '" + actaulDetails + "' does not contains expected detail - '" + expectedDetails +
                    "'.");

                // A verbatim string holds the folder path; its slashes need no escaping and the
                // value must match the path shown in the Details tab.
                expectedDetails = @"Folder Full Path: Unit Tests/UI Testing/Designer Testing/Form Designer";
                FrameworkUnitTestAssertion.Assert(actaulDetails.Contains(expectedDetails),
                    "Fail: Actual details - '" + actaulDetails + "' does not contains expected detail - '" + expectedDetails +
                    "'.");

                // The Comments tab is selected explicitly before its data is fetched, whereas the
                // Details tab is read without selecting it.
                formDesigner2.LeftSideBar.InfoSection.TabControl.SelectTab("Comments");
                var commentTab = formDesigner2.LeftSideBar.InfoSection.GetTabData<Comments>("Comments");
                // AddComment opens a dialog; each field is tabbed out of after it is set, and the
                // dialog is confirmed with OK.
                var commentDialog = commentTab.AddComment();
                commentDialog.Title = "Test Comment";
                commentDialog.Tabout();
                commentDialog.Description = "Testing add comment";
                commentDialog.Tabout();
                commentDialog.ClickOnOkButton();
                // Waits until the comment dialog has closed before the tab is read, so the read
                // doesn't race the save.
                formDesigner2.WaitUntil(() => commentDialog.IsDialogClosed());
                var expectedComments = "Test Comment";
                // This value is read once here and used only in the two failure messages below,
                // not in the checks themselves.
                var actaulComments = commentTab.Value;
                bool isCommentAdded = false;
                // Polls the tab text until it contains the new comment's title; the flag, captured
                // by the lambda, keeps the result of the last poll for the assert that follows.
                formDesigner2.WaitUntil(() =>
                {
                    isCommentAdded = commentTab.Value.Contains(expectedComments);
                    return isCommentAdded;
                });
                FrameworkUnitTestAssertion.Assert(isCommentAdded,
                    "Fail: Actual comments - '" + actaulComments + "' does not contains added comment - '" + expectedComments +
                    "'.");
                // Deletes the comment by its title, which opens a confirmation dialog that is
                // accepted with OK.
                var deleteConfirmDialog = commentTab.DeleteComment("Test Comment");
                deleteConfirmDialog.ClickOnOkButton();
                formDesigner2.WaitUntil(() => commentDialog.IsDialogClosed());
                bool isCommentDeleted = false;
                // The inverse poll: it succeeds once the tab text no longer contains the title, so
                // any other comment that contains "Test Comment" would keep this check from
                // passing.
                formDesigner2.WaitUntil(() =>
                {
                    isCommentDeleted = !commentTab.Value.Contains(expectedComments);
                    return isCommentDeleted;
                });
                // Fails if the last poll still found the title in the comment tab's text.
                FrameworkUnitTestAssertion.Assert(isCommentDeleted,
                    "Fail: Actual comments - '" + actaulComments + "' should not contains deleted comment - '" +
                    expectedComments + "'.");
            });
        }

        #endregion
    }
}
