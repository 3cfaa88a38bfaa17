using Welnotec.Designers.Forms.Containers;
using TorveNor.Test.Selenium;
using TorveNor.Test.Selenium.PageObject;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.FrameworkUnitTests.Interfaces;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Designer;
using JaltaTec.UnitTests.Web.PageObjects;
using TorveNor.ComponentData;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Designer.Helper;
using JaltaTec.UnitTests.Web.Designers.Flow;
using JaltaTec.UnitTests.Web.Designers;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace JaltaTec.UnitTests.Web.Editors
{
    /// <summary>
    /// Contains automation test cases for testing extensible property entry editors.
    /// </summary>
    public partial class EditorsWebTest
    {
        #region Test Methods
        /// <summary>
        /// Validates that chart part picker editor list a 'chart' parts available on the underlying page and supports 
        /// editor result display for an existing selection.
        /// </summary>
        [Test]
        public void ChartPartPickerEditorTest()
        {
            // Declared outside the runner lambda so the finally block can reach them after the try
            // body has assigned them.
            FormSurface pageSurface = null;
            SilverVerticalStack rightVerticalStackControl = null;
            WebTestRunner.RunTest(driver =>
            {
                // ARRANGE: 
                // Open page designer page with specified page guid.
                PageDesigner pageDesignerPage = new PageDesigner(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "2f87bf3a-1cdd-408c-a0f9-b2c162fdbf59");
                pageDesignerPage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                // Assert that correct page name is getting displayed on designer header.
                FrameworkUnitTestAssertion.Assert(pageDesignerPage.Header.DesignerEntityName == "EditorTestPage",
                    "Fail: Correct page name is not displayed on designer header, expected 'EditorTestPage' but getting '" + pageDesignerPage.Header.DesignerEntityName + "'");
                
                // Drag and drop 'Chart Legend' element on the 'PageEditorContainer' control with specified id.
                JaltaTec.UnitTests.Web.PageModels.Controls.Layouts.SilverVerticalStack pageEditorVerticalStackControl = pageDesignerPage.GetContainerById<JaltaTec.UnitTests.Web.PageModels.Controls.Layouts.SilverVerticalStack>("f5523443-0308-4f17-a75c-8bae1756d469");
                // Dropping the part opens its properties in the right sidebar, which is why the
                // Chart editor can be fetched next without selecting anything.
                pageDesignerPage.LeftSideBar.ToolBox.DragAndDrop("Chart Legend", pageEditorVerticalStackControl, Point.Empty, true);
                
                // ACT: 
                // Wait for 'RightSideBar' loading to finish and click on 'Chart' editor combo arrow button.
                pageDesignerPage.RightSideBar.WaitForLoading();
                ChartPartPickerEditor chartPartPickerEditor = pageDesignerPage.RightSideBar.Properties.GetEditorByDataLabel<ChartPartPickerEditor>("Chart");
                chartPartPickerEditor.ComboBox.ClickOnArrowButton();
                
                // Assert that correct list is getting opened of 'chart' selection.
                FrameworkUnitTestAssertion.Assert(chartPartPickerEditor.ComboBox.IsListOpen(),
                    "Fail: Combo list doesn't get open after clicking on its cross icon.");
                // The list must contain exactly one chart part. The page is expected to hold only
                // the 'Areas Chart' part, so any other count means the picker listed parts it
                // should not.
                int selectionCount = chartPartPickerEditor.ComboBox.TotalItemsInList();

                // Assert that correct items are presented on the list of 'chart' selection.
                FrameworkUnitTestAssertion.Assert(selectionCount == 1,
                    $"Fail: List of 'ChartPartPickerEditor' does not have expected number of chart parts, expected '1' but getting '{selectionCount}'");
                FrameworkUnitTestAssertion.Assert(chartPartPickerEditor.ComboBox.HasItem("Areas Chart"),
                    "Fail: 'Areas Chart' is not present under opened list of 'ChartPartPickerEditor'.");

                // Click on 'Areas Chart' chart item from opened combo selection.
                chartPartPickerEditor.ComboBox.SelectItemFromOpenedList("Areas Chart");
                
                // The combo text is read after selection to check the displayed result, not just
                // the list contents.
                string chartPartPickerTxt = chartPartPickerEditor.ComboBox.Text;
                // Assert that correct text is getting displayed on combo box after selecting the chart part from the ChartPartPickerEditor's opened selection.
                FrameworkUnitTestAssertion.Assert(chartPartPickerTxt == "Areas Chart",
                    "Fail: Not getting Areas Chart as selected on 'ChartPartPickerEditor' after clicking on it, getting selected item as '" + chartPartPickerTxt + "'");
                try
                {
                    // Save the page and close it.
                    pageDesignerPage.Header.ClickOnCloseIcon();
                    // Closing a modified designer raises the save dialog. Saving here is what
                    // makes the later reopen show the persisted choice instead of the in-memory
                    // one.
                    new ElementRegistrationDialog(pageDesignerPage, "Save Page").Save();

                    // ARRANGE: 
                    // Read the saved page surface and find RightVerticalStack container of 'PageEditorContainer'.
                    Byte[] pageData = ConfigurationStorageService.Instance.GetConfigurationData(UserContextHolder.GetCurrent(), "2f87bf3a-1cdd-408c-a0f9-b2c162fdbf59");
                    // The surface read here is the object that the finally block clears and saves
                    // back. Reading it before reopening the designer means cleanup does not depend
                    // on the second designer session.
                    pageSurface = FormSurfaceHelpers.ReadSurface(pageData, "2f87bf3a-1cdd-408c-a0f9-b2c162fdbf59", false);
                    var children = pageDesignerPage.GetAllChildren(pageSurface);
                    // The saved copy is searched by the same component id that was used for the
                    // drop target in the designer. This gives cleanup a handle to the container in
                    // the persisted surface, not in the browser.
                    rightVerticalStackControl = children.FirstOrDefault(c => c.ComponentId == "f5523443-0308-4f17-a75c-8bae1756d469") as SilverVerticalStack;
                    
                    // Open 'EditorTestPage' page designer page again.
                    pageDesignerPage = new PageDesigner(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "2f87bf3a-1cdd-408c-a0f9-b2c162fdbf59");
                    // The reopened designer must finish loading before the explorer toggle and the
                    // node lookup. Otherwise they can act on an empty tree.
                    pageDesignerPage.WaitUntilSpinnerGone();

                    // ASSERT: 
                    // Switch to 'Explorer' left sidebar to open the 'Controls' vertical stack.
                    pageDesignerPage.LeftSideBar.Toogle(LeftSideToogler.Explorer);
                    // Assert that 'ChartLegendPart' control is getting displayed on page explorer.
                    FrameworkUnitTestAssertion.Assert(pageDesignerPage.LeftSideBar.Explorer.NodeTree.IsNodeVisible("ChartLegendPart [ChartLegendPart]"),
                        "Fail: ChartLegendPart control is not displayed on page explorer.");
                    
                    // ACT: 
                    // Click on 'ChartLegendPart [ChartLegendPart]'.
                    pageDesignerPage.LeftSideBar.Explorer.NodeTree.Click("ChartLegendPart [ChartLegendPart]");
                    // Clicking a node reloads the property panel. The editor has to be fetched
                    // after the reload so it is bound to the new elements.
                    pageDesignerPage.RightSideBar.WaitForLoading();
                    // Fetch 'Chart' 'ChartPartPickerEditor'.
                    chartPartPickerEditor = pageDesignerPage.RightSideBar.Properties.GetEditorByDataLabel<ChartPartPickerEditor>("Chart");
                    // Reading the text after reopening is the real check: it proves that the
                    // selection made before saving was stored with the page.
                    chartPartPickerTxt = chartPartPickerEditor.ComboBox.Text;

                    // ASSERT: 
                    // Assert that correct item in ChartPartPickerEditor is selected after editing the dropped control on the page explorer.
                    FrameworkUnitTestAssertion.Assert(chartPartPickerTxt == "Areas Chart",
                        "Fail: Selected value is not displayed on chartPartPickerEditor after editing the created entity, expected selected value as 'Areas Chart' but getting '" + chartPartPickerTxt + "'.");

                }
                finally
                {
                    // Runs even when an assertion above throws. If the failure came before the
                    // surface was read back, pageSurface and rightVerticalStackControl are still
                    // null here. The same is true if the container id was not found, since the
                    // lookup uses FirstOrDefault with an as cast.
                    rightVerticalStackControl.Children.Clear();
                    // Save the page surface with the emptied container.
                    ElementRegistration pageRegistrationData = new ORM<TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementRegistration>().Fetch(pageSurface.RegistrationId);
                    // Writing the surface with the container emptied undoes the dropped Chart
                    // Legend. Without this, later runs would find an extra ChartLegendPart, and
                    // the explorer node and part lists would no longer match what the test
                    // expects.
                    FormSurfaceHelpers.SaveSurface(pageSurface, pageRegistrationData, null);
                }
            });
        }

        /// <summary>
        /// Validates that DataDescriptionPathEditor is getting displayed and editable under 'InputDialog' as well as supports 
        /// editor result display for an existing selection.
        /// </summary>
        [Test]
        public void DataDescriptionPathEditorTest()
        {
            // Declared outside the runner lambda so the finally block can delete the flow. It
            // stays null if flow creation throws before the out parameter is set.
            string flowID = null;
            WebTestRunner.RunTest(driver =>
            {
                try
                {
                    // ARRANGE:
                    // Create a new flow and save it.
                    HomePage homePage;
                    FlowDesignerPage flowDesignerPage;
                    // Creates and saves the flow and returns its id. That id is what the finally
                    // block deletes.
                    CreateNewFlowAndOpenItsDesigner(driver, "d97880f6-7f36-11e6-89d2-a9a21ea24109", "DataDescriptionPathEditorTestFlow",
                        out flowID, out homePage, out flowDesignerPage);

                    // Open Input data dialog and add a 'DataDescriptionPathEditor' input.
                    flowDesignerPage.OpenInputDataDialog();
                    DataDefinitionEditor inputDataDialog = new DataDefinitionEditor(driver);
                    inputDataDialog.AddRow("DataDescriptionPathEditor");
                    // Choosing 'select from flow' on row 0 opens the Pick Data dialog straight
                    // away. The test closes it first, to check its cross icon, before reopening it
                    // through the editor.
                    inputDataDialog.SetMapping(0, MappingType.SelectFromFlow);

                    // ASSERT:
                    // Pick Property flow dialog will open.
                    PickDataForInputDialog pickDataForInputDialog = new PickDataForInputDialog(homePage, "DataDescriptionPathEditor");
                    pickDataForInputDialog.Close();
                    // Assert that 'PickDataForInputDialog' dialog is getting closed after clicking on its cross icon.
                    FrameworkUnitTestAssertion.Assert(pickDataForInputDialog.IsDialogClosed(),
                        "Fail: 'Pick Data For Input' dialog does not get closed when clicking on its cross icon.");
                    
                    // ACT:
                    // Open 'PropertyGrid' editor dialog for 'dataDescriptionPathEditor' input. 
                    PropertyGridDialog propertyGridDialog = new PropertyGridDialog(".dp-popup-layer", homePage);
                    // The data path is a JSON array of labels from the grid's group down to the
                    // editor's field. The same value is reused for every lookup of this editor in
                    // both sessions.
                    String dataDescriptionPath = "[\"Default Inputs\",\"Data Description Path Editor\",\"Data Description Path Editor__path\"]";
                    DataDescriptionPathEditor dataDescriptionPathEditor = propertyGridDialog.PropertyGrid.GetEditorByDataPath<DataDescriptionPathEditor>(dataDescriptionPath);
                    dataDescriptionPathEditor.Edit();
                    pickDataForInputDialog = new PickDataForInputDialog(homePage, "DataDescriptionPathEditor");
                    // Assert that property tree has Flow Data property.
                    FrameworkUnitTestAssertion.Assert(pickDataForInputDialog.HasProperty("Flow Data"),
                        "Fail: 'Flow Data' property is not displayed on 'Pick Data For Input' dialog.");

                    // ACT:
                    // Select Flow Data property.
                    pickDataForInputDialog.SelectProperty("Flow Data");
                    // Selecting a property can load nested members. The wait lets
                    // 'BaseUrlToPortal' appear before the next assertion looks for it.
                    pickDataForInputDialog.WaitUntilSpinnerGone();

                    // ASSERT:
                    // Assert that 'Flow Data' property is getting selected.
                    FrameworkUnitTestAssertion.Assert(pickDataForInputDialog.IsPropertySelected("Flow Data"),
                        "Fail: 'Flow Data' property is not selected after clicking on it on 'Pick Data For Input' dialog.");
                    // Assert that selected path is getting displayed.
                    FrameworkUnitTestAssertion.Assert(pickDataForInputDialog.SelectedPath == "Flow Data",
                        "Fail: Not getting correct selected path on 'Pick Data For Input' dialog, expected selected path as 'Flow Data' but getting '" + pickDataForInputDialog.SelectedPath + "'.");

                    // ACT:
                    // Select 'BaseUrlToPortal' nested property under 'Flow Data' property.
                    FrameworkUnitTestAssertion.Assert(pickDataForInputDialog.HasProperty("BaseUrlToPortal"),
                        "Fail: 'BaseUrlToPortal' property is not displayed on 'Pick Data For Input' dialog.");
                    pickDataForInputDialog.SelectProperty("BaseUrlToPortal");
                    // The selected path updates only after loading finishes. For example, it reads
                    // 'Flow Data.BaseUrlToPortal' once the nested property is chosen.
                    pickDataForInputDialog.WaitUntilSpinnerGone();

                    // ASSERT:
                    // Assert that selected path is getting displayed.
                    FrameworkUnitTestAssertion.Assert(pickDataForInputDialog.SelectedPath == "Flow Data.BaseUrlToPortal",
                        "Fail: Not getting correct selected path on 'Pick Data For Input' dialog, expected selected path as 'Flow Data.BaseUrlToPortal' but getting '" + pickDataForInputDialog.SelectedPath + "'.");

                    // ACT:
                    // Click on 'Done' button.
                    pickDataForInputDialog.Done();

                    // ASSERT:
                    // Assert that pick data for input dialog is closed after clicking on 'Done' button.
                    FrameworkUnitTestAssertion.Assert(pickDataForInputDialog.IsDialogClosed(),
                        "Fail: 'Pick Data For Input' dialog does not get closed when clicking on its 'Done' button.");
                    // Assert that selected path is getting set on 'dataDescriptionPathEditor' PropertyGrid EditorDialog.
                    propertyGridDialog = new PropertyGridDialog(".dp-popup-layer", homePage);
                    // Set to true because this grid is now opened as a column editor from the data
                    // definition row, which changes how the dialog is found and submitted.
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    dataDescriptionPathEditor = propertyGridDialog.PropertyGrid.GetEditorByDataPath<DataDescriptionPathEditor>(dataDescriptionPath);
                    FrameworkUnitTestAssertion.Assert(dataDescriptionPathEditor.Input.Text == "Flow Data.BaseUrlToPortal",
                        "Fail: DataDescriptionPath editor does not has selected path from 'Pick Data For Input' dialog, expected selected path as 'Flow Data.BaseUrlToPortal' but getting '" + dataDescriptionPathEditor.Input.Text + "'.");
                    // Click on 'Close' button of 'PropertyGrid' editor dialog.
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    // Assert that PropertyGrid popup is getting closed after clicking on its 'Close' button.
                    FrameworkUnitTestAssertion.Assert(propertyGridDialog.PropertyGrid.IsPropertyGridClosed(),
                        "Fail: InputPopLayer does not get closed after clicking on its 'Close' button");
                    // Assert that selected path is getting displayed on 'DataDefinitionEditor' input dialog.
                    inputDataDialog = new DataDefinitionEditor(driver);
                    // Row 0 is the only input added, so index 0 refers to the
                    // DataDescriptionPathEditor row throughout the test.
                    FrameworkUnitTestAssertion.Assert(inputDataDialog.GetSelecteMappingPath(0, MappingType.SelectFromFlow) == "Flow Data.BaseUrlToPortal",
                        "Fail: Not getting correct selected path value for 'DataDescriptionPathEditor' input on 'Data Definitions' dialog when selecting select form flow mapping type, expected selected path as 'Flow Data.BaseUrlToPortal' but getting '" + inputDataDialog.GetSelecteMappingPath(0, MappingType.SelectFromFlow) + "'.");
                    // The dialog has to be closed before the designer header can be used to close
                    // and save the flow.
                    inputDataDialog.CloseDialog();

                    // ACT: 
                    // Save created flow.
                    flowDesignerPage = new FlowDesignerPage("DataDescriptionPathEditorTestFlow", driver);
                    flowDesignerPage.Header.ClickOnCloseIcon();
                    // Saving on close persists the input mapping. The reopen by flowID then reads
                    // it back from storage.
                    new ElementRegistrationDialog(flowDesignerPage, "Save Flow").Save();
                    // Open created flow again.
                    flowDesignerPage = new FlowDesignerPage(driver, flowID);
                    flowDesignerPage.WaitUntilSpinnerGone();
                    // Open 'Input Data' dialog.
                    flowDesignerPage.OpenInputDataDialog();

                    // ASSERT:
                    inputDataDialog = new DataDefinitionEditor(driver);
                    // Assert that correct selected path is getting displayed on the edit mode of the created flow.
                    FrameworkUnitTestAssertion.Assert(inputDataDialog.GetSelecteMappingPath(0, MappingType.SelectFromFlow) == "Flow Data.BaseUrlToPortal",
                        "Fail: Not getting correct selected path value for 'DataDescriptionPathEditor' input on 'Data Definitions' dialog when editing the created flow, expected selected path as 'Flow Data.BaseUrlToPortal' but getting '" + inputDataDialog.GetSelecteMappingPath(0, MappingType.SelectFromFlow) + "'.");
                    
                    // First edit the input mapping of the created row on 'DataDefinitionEditor'.
                    inputDataDialog.EditInputMapping(0);
                    // Assert that 'PropertyGrid' dialog getting opened and correct value is getting displayed on it.
                    propertyGridDialog = new PropertyGridDialog(".dp-popup-layer", homePage);
                    propertyGridDialog.IsColumnPropertyEditorDialog = true;
                    dataDescriptionPathEditor = propertyGridDialog.PropertyGrid.GetEditorByDataPath<DataDescriptionPathEditor>(dataDescriptionPath);
                    FrameworkUnitTestAssertion.Assert(dataDescriptionPathEditor.Input.Text == "Flow Data.BaseUrlToPortal",
                        "Fail: DataDescriptionPath editor does not has selected path from 'Pick Data For Input' dialog when editing the created flow, expected selected path as 'Flow Data.BaseUrlToPortal' but getting '" + dataDescriptionPathEditor.Input.Text + "'.");
                }
                finally
                {
                    // Delete the created element registration.
                    new ORM<ElementRegistration>().Delete(flowID);
                }
            });
        }
        #endregion
    }
}
