/*
 * Selenium UI tests for data forms, each run inside WebTestRunner.RunTest, which hands the test
 * body a RemoteWebDriver. BasicTest calls OpenCreateFormDialog four times to generate forms from
 * one entity with different property-grid settings. After each, it checks the form in the report
 * grid and a run or preview dialog, then counts the stored controls through DataFormHelper; a
 * finally block deletes every form whose ID it collected. BasicPropertyTest, DataMappingTest and
 * StoringDataFormValuesToDataBaseTest open existing flows by fixed ID and check layout, value
 * mapping and stored rows. StoringDataFormValuesToDataBaseTest deletes the row it stored in its
 * own finally block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.ComponentModel;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests
{
    /// <summary>
    /// Every test finds pages, flows, entities and components by the fixed ID strings below, so
    /// those items must exist on the portal under test. No state is shared between the tests except
    /// the driver setup done by the runner.
    /// </summary>
    [FrameworkUnitTestCategory("Data Form")]
    [TestFixture]
    public class DataFormTest
    {
        /// <summary>
        /// NUnit runs this once, before any test in the fixture starts. What happens when Selenium
        /// is not configured is decided by the helper it calls.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        /// <summary>
        /// Each of the four Create regions follows the same pattern: open the generator dialog, set
        /// properties, submit and check that the dialog closed and a row with the form name exists.
        /// It then opens the form through its action menu, closes it, and finally compares the
        /// stored control count against a fixed number (11, 12, 12, 13).
        /// </summary>
        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The page is opened by a fixed page ID in "List" mode, and the portal spinner
                // gets up to 10 seconds to clear before anything is clicked.
                HomePage homePage = new HomePage(driver, "1d478318-fcae-11e9-97d8-902b34399dbf", "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                // IDs are added right after each form is looked up by name, so the finally block
                // can delete every form that reached this point even when a later assertion
                // throws.
                List<string> dataFormIds = new List<string>();
                // The four regions run in order against the same page objects, and
                // OpenCreateFormDialog hands back a fresh dialog and report part each time.
                try
                {
                    PropertyGridDialog propertyGridDialog;
                    ReportViewerPart reportListPage;
                    String dataFormId;

                    #region Create.
                    // This pass leaves every property-grid value at its default, so the generated
                    // form gets the default name "ProductDetail Form" and the default layout.
                    propertyGridDialog = OpenCreateFormDialog(driver, out reportListPage, ref homePage);
                    // Submitting triggers generation, and the spinner wait must finish before the
                    // dialog's closed state and the report grid are read.
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.WaitUntilSpinnerGone();
                    // A closed property grid is the sign that the submit was accepted; only then
                    // is the new row expected in the report grid.
                    FrameworkUnitTestAssertion.Assert(propertyGridDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: Create form dialog does not get closed after clicking on 'Generate Data Form' button");
                    FrameworkUnitTestAssertion.Assert(reportListPage.ReportViewer.GridView.IsRowPresent("ProductDetail Form"), "Fail: Data Form is not created with default name.");
                    // The menu object is built after the context click so it finds the menu that
                    // this click opened; IsVisibleWithWait(5) allows for it appearing late.
                    reportListPage.ReportViewer.GridView.ContextClickOnEntity("ProductDetail Form");
                    ContextMenu contextMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on 'ProductDetail Form'.");
                    FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Run Form"), "Fail : 'Run Form' action is not present on data form's action menu");
                    // Run Form opens the form in a dialog. The portal gets up to 20 seconds before
                    // FormDialog is bound to the home page and closed through its cross icon.
                    contextMenu.ClickOnAction("Run Form");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(20));
                    FormDialog formDialog = new FormDialog(homePage);
                    formDialog.CloseFormDialog();
                    FrameworkUnitTestAssertion.Assert(formDialog.IsDialogClosed(), "Fail: Run Form dialog does not get closed after clicking on its cross icon.");

                    // The lookup uses the same page ID as the home page plus the form name, so the
                    // name typed in the grid must match exactly for the ID to be found.
                    dataFormId = DataFormHelper.GetEntityIDByName("1d478318-fcae-11e9-97d8-902b34399dbf", "ProductDetail Form");
                    dataFormIds.Add(dataFormId);
                    // The count comes from the stored form definition rather than the rendered UI.
                    // With all defaults it must be 11.
                    int totalControls = DataFormHelper.GetAllControlsOfTheForm(dataFormId).Count();
                    FrameworkUnitTestAssertion.Assert(totalControls == 11, $"Fail: Data-form is not created with expected number of controls, expected '11' but getting '{totalControls}'");
                    #endregion

                    #region Create
                    // Second pass: rename the form, switch to CanvasLabelTop, set Output Only,
                    // clear Done Outcome Name, Input Data Name, Pad Left and Pad Top, and set the
                    // cancel outcome text. With these settings the stored control count must be
                    // 12.
                    propertyGridDialog = OpenCreateFormDialog(driver, out reportListPage, ref homePage);
                    StringEditor editor1 = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Form Name");
                    editor1.Clear();
                    editor1.Text = "ProductDetail Form CanvasLabelTop";

                    ComboEditor comboBoxEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Layout Style");
                    // ClickOnDropDownButton returns the opened list, so the item is chosen in the
                    // same chained call.
                    comboBoxEditor.ClickOnDropDownButton().SelectItem("CanvasLabelTop");

                    // The editor is fetched by its visible label, so a renamed property in the
                    // grid makes this lookup fail.
                    BoolEditor boolEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Output Only");
                    boolEditor.Value = true;

                    StringEditor editor2 = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Done Outcome Name");
                    // Clear without a following Text assignment submits this property as empty.
                    editor2.Clear();

                    StringEditor editor3 = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Cancel Outcome Name");
                    // Cancel Outcome Name gets a value here without a Clear first; what the setter
                    // does with existing text is up to StringEditor.
                    editor3.Text = "Exit";

                    StringEditor editor4 = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Input Data Name");
                    editor4.Clear();

                    StringEditor editor5 = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Pad Left");
                    editor5.Clear();

                    StringEditor editor6 = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Pad Top");
                    editor6.Clear();

                    // The same submit, spinner and closed-grid sequence as the first pass must
                    // complete before the new name is looked for in the report grid.
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(propertyGridDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: Create form dialog does not get closed after clicking on 'Generate Data Form' button");
                    FrameworkUnitTestAssertion.Assert(reportListPage.ReportViewer.GridView.IsRowPresent("ProductDetail Form CanvasLabelTop"), "Fail: Data Form is not created with given name 'ProductDetail Form CanvasLabelTop'.");
                    reportListPage.ReportViewer.GridView.ContextClickOnEntity("ProductDetail Form CanvasLabelTop");
                    contextMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on 'ProductDetail Form CanvasLabelTop'.");
                    // For this layout the form is opened with Preview Runtime Form instead of Run
                    // Form, so the action must be present on the menu.
                    FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Preview Runtime Form"), "Fail : 'Preview Runtime Form' action is not present on data form's action menu");
                    contextMenu.ClickOnAction("Preview Runtime Form");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(20));
                    // The preview dialog is found by its "Preview" title after the 20-second
                    // portal wait.
                    PreviewDialog previewDialog = new PreviewDialog(homePage, "Preview");
                    previewDialog.Close();
                    FrameworkUnitTestAssertion.Assert(previewDialog.IsDialogClosed(), "Fail: Preview Form dialog does not get closed after clicking on its cross icon.");

                    // The ID is stored before the count assertion, so the form is deleted in
                    // finally even if the count check fails.
                    dataFormId = DataFormHelper.GetEntityIDByName("1d478318-fcae-11e9-97d8-902b34399dbf", "ProductDetail Form CanvasLabelTop");
                    dataFormIds.Add(dataFormId);
                    totalControls = DataFormHelper.GetAllControlsOfTheForm(dataFormId).Count();
                    // The expected count for this combination of settings is 12, one more than the
                    // default form.
                    FrameworkUnitTestAssertion.Assert(totalControls == 12, $"Fail: Data-form is not created with expected number of controls, expected '12' but getting '{totalControls}'");
                    #endregion

                    #region Create
                    // Third pass: GridLabelTop layout with Outputs Optional set and Done Outcome
                    // Name and Pad Left cleared; it is checked through the preview dialog and must
                    // also store 12 controls.
                    propertyGridDialog = OpenCreateFormDialog(driver, out reportListPage, ref homePage);
                    StringEditor editor7 = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Form Name");
                    editor7.Clear();
                    editor7.Text = "ProductDetail Form GridLabelTop";

                    comboBoxEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Layout Style");
                    comboBoxEditor.ClickOnDropDownButton().SelectItem("GridLabelTop");

                    // "Outputs Optional" is a different property from "Output Only" set in the
                    // second pass, so a separate BoolEditor is fetched by its own label.
                    BoolEditor boolEditor2 = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Outputs Optional");
                    boolEditor2.Value = true;

                    StringEditor editor8 = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Done Outcome Name");
                    editor8.Clear();

                    StringEditor editor10 = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Pad Left");
                    editor10.Clear();

                    // The submit is followed by the same spinner wait and closed-grid check as the
                    // earlier passes.
                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(propertyGridDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: Create form dialog does not get closed after clicking on 'Generate Data Form' button");
                    FrameworkUnitTestAssertion.Assert(reportListPage.ReportViewer.GridView.IsRowPresent("ProductDetail Form GridLabelTop"), "Fail: Data Form is not created with given name 'ProductDetail Form GridLabelTop'.");
                    reportListPage.ReportViewer.GridView.ContextClickOnEntity("ProductDetail Form GridLabelTop");
                    contextMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on 'ProductDetail Form GridLabelTop'.");
                    FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Preview Runtime Form"), "Fail : 'Preview Runtime Form' action is not present on data form's action menu");
                    contextMenu.ClickOnAction("Preview Runtime Form");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(20));
                    previewDialog = new PreviewDialog(homePage, "Preview");
                    previewDialog.Close();
                    FrameworkUnitTestAssertion.Assert(previewDialog.IsDialogClosed(), "Fail: Preview Form dialog does not get closed after clicking on its cross icon.");

                    dataFormId = DataFormHelper.GetEntityIDByName("1d478318-fcae-11e9-97d8-902b34399dbf", "ProductDetail Form GridLabelTop");
                    dataFormIds.Add(dataFormId);
                    totalControls = DataFormHelper.GetAllControlsOfTheForm(dataFormId).Count();
                    // Despite the different layout and options from the second pass, the expected
                    // count is again 12.
                    FrameworkUnitTestAssertion.Assert(totalControls == 12, $"Fail: Data-form is not created with expected number of controls, expected '12' but getting '{totalControls}'");
                    #endregion

                    #region Create
                    // Fourth pass: GridLabelLeft with both Output Only and Outputs Optional set,
                    // cancel outcome "cancel" and Pad Top cleared. It is checked through Run Form
                    // and must store 13 controls.
                    propertyGridDialog = OpenCreateFormDialog(driver, out reportListPage, ref homePage);
                    StringEditor editor9 = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Form Name");
                    editor9.Clear();
                    editor9.Text = "ProductDetail Form GridLabelLeft";

                    comboBoxEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<ComboEditor>("Layout Style");
                    comboBoxEditor.ClickOnDropDownButton().SelectItem("GridLabelLeft");

                    // boolEditor and boolEditor2 are reassigned to the editors in this new dialog,
                    // because the earlier instances belonged to dialogs that are now closed.
                    boolEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Output Only");
                    boolEditor.Value = true;

                    boolEditor2 = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<BoolEditor>("Outputs Optional");
                    boolEditor2.Value = true;

                    // This pass fills Cancel Outcome Name without clearing it first, the same way
                    // as the second pass.
                    StringEditor editor11 = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Cancel Outcome Name");
                    editor11.Text = "cancel";

                    StringEditor editor12 = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Pad Top");
                    editor12.Clear();

                    propertyGridDialog.SubmitValueOnPropertyGrid();
                    propertyGridDialog.WaitUntilSpinnerGone();
                    FrameworkUnitTestAssertion.Assert(propertyGridDialog.PropertyGrid.IsPropertyGridClosed(), "Fail: Create form dialog does not get closed after clicking on 'Generate Data Form' button");
                    FrameworkUnitTestAssertion.Assert(reportListPage.ReportViewer.GridView.IsRowPresent("ProductDetail Form GridLabelLeft"), "Fail: Data Form is not created with given name 'ProductDetail Form GridLabelLeft'.");
                    reportListPage.ReportViewer.GridView.ContextClickOnEntity("ProductDetail Form GridLabelLeft");
                    contextMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on 'ProductDetail Form GridLabelLeft'.");
                    // This layout is opened through Run Form, like the first pass, so the
                    // FormDialog path is used instead of the preview.
                    FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Run Form"), "Fail : 'Run Form' action is not present on data form's action menu");
                    contextMenu.ClickOnAction("Run Form");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(20));
                    formDialog = new FormDialog(homePage);
                    formDialog.CloseFormDialog();
                    FrameworkUnitTestAssertion.Assert(formDialog.IsDialogClosed(), "Fail: Run Form dialog does not get closed after clicking on its cross icon.");

                    dataFormId = DataFormHelper.GetEntityIDByName("1d478318-fcae-11e9-97d8-902b34399dbf", "ProductDetail Form GridLabelLeft");
                    dataFormIds.Add(dataFormId);
                    totalControls = DataFormHelper.GetAllControlsOfTheForm(dataFormId).Count();
                    // The expected count for this last combination is 13, the highest of the four
                    // passes.
                    FrameworkUnitTestAssertion.Assert(totalControls == 13, $"Fail: Data-form is not created with expected number of controls, expected '13' but getting '{totalControls}'");
                    #endregion
                }
                finally
                {
                    //Remove all data-forms entities.
                    ORM<ElementRegistration> ormMapper = new ORM<ElementRegistration>();
                    // This runs whether the try block completed or an assertion threw, and removes
                    // each registered form by the ID collected above.
                    foreach (var dataFormId in dataFormIds)
                    {
                        // One Delete call is made per collected ID; an empty list deletes nothing.
                        ormMapper.Delete(dataFormId);
                    }
                }
            });
        }

        /// <summary>
        /// Runs one existing flow that shows four data forms in a row. Each region fetches
        /// components by ID, checks they loaded, checks label placement or cell size, then submits
        /// so the flow moves to the next form. The last region submits nothing, so the flow is left
        /// on the grid-label-top form.
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The flow is opened by its fixed ID, and the spinner must clear before any
                // component lookup.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "3e095bcc-ffbb-11e9-97d8-902b34399dbf");
                runFlowPage.WaitUntilSpinnerGone();

                #region CanvasLabelTop
                // These components belong to the first form only; their IDs stop resolving once
                // Done is clicked and the flow advances.
                var canvasLabelTopCanvas = runFlowPage.GetComponentByID<SilverCanvas>("523afc04-482a-495b-ba46-306aeaea679d");
                var canvasLabelTopDoneButton = runFlowPage.GetComponentByID<SilverButton>("a6475ba1-e8f6-4a62-96cc-d0ce0dc61107");
                var canvasLabelTopCancelButton = runFlowPage.GetComponentByID<SilverButton>("e39fc77a-ac38-42a6-937d-a4cd6ec88940");
                var canvasLabelTopProductNameLabel = runFlowPage.GetComponentByID<SilverLabel>("0c9b2831-ba5f-46df-905b-348245458aa3");
                var canvasLabelTopInStockLabel = runFlowPage.GetComponentByID<SilverLabel>("9d05cbe1-8d65-4dd8-9f98-41079df4c8c3");
                var canvasLabelTopProductNameTextBox = runFlowPage.GetComponentByID<SilverTextBox>("ff652314-7e98-4f72-93aa-2b4fd162a077");
                var canvasLabelTopProductPrizeNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("0f3a847e-c9f4-4b03-b9cb-9411219f720d");

                // IsLoaded is checked before any position or text assertion, so a missing
                // component fails with a clear message instead of inside a helper.
                FrameworkUnitTestAssertion.Assert(canvasLabelTopCanvas.IsLoaded, "Fail: Data-form is not created with canvas layout when selected 'CanvasLabelLeft' as layout style.");
                FrameworkUnitTestAssertion.Assert(canvasLabelTopDoneButton.IsLoaded, "Fail: Done button is not loaded on data-form.");
                FrameworkUnitTestAssertion.Assert(canvasLabelTopProductNameLabel.IsLoaded, "Fail: Product Name label is not loaded on the form.");
                FrameworkUnitTestAssertion.Assert(canvasLabelTopProductPrizeNumberBox.IsLoaded, "Fail: Product Prize number box is not loaded on the form.");
                // Verifying label in canvas.
                DataFormHelper.AssertIsLabelAlignedToLeftOnCanvas(driver, canvasLabelTopProductNameLabel, 50);
                // Verifying top padding.
                DataFormHelper.AssertTopPaddingOnCanvas(driver, canvasLabelTopProductNameTextBox, 50);
                // Verifying texts on label and Done button
                canvasLabelTopProductNameLabel.AssertUntilTextMatch("Product Name", "Not getting expected text on label of form data.");
                // The label and padding checks above pass 50 as their expected value; how it is
                // measured and compared is decided inside DataFormHelper.
                canvasLabelTopDoneButton.AssertUntilTextMatch("Done", "Not getting expected text on ok button of form data.");
                canvasLabelTopDoneButton.Click();
                // Waiting for the submit is what lets the next region's IDs resolve, since they
                // belong to the form the flow shows next.
                runFlowPage.WaitForFormSubmit();
                #endregion

                #region CanvasLabelTop
                // Second form: a canvas layout where the release-date label is checked with the
                // top-alignment helper (expected 0) and the in-stock label with the top-padding
                // helper (expected 80).
                var canvasLabelLeftCanvas = runFlowPage.GetComponentByID<SilverCanvas>("06bfc86e-002a-4089-9155-c33ce27ffb62");
                var canvasLabelLeftOkButton = runFlowPage.GetComponentByID<SilverButton>("fd7cbb3a-4b9e-42f4-9314-ad62a178f919");
                var canvasLabelLeftInStockLabel = runFlowPage.GetComponentByID<SilverLabel>("d58b5f86-d1d5-46dd-9c23-70be546cb376");
                var canvasLabelLeftReleaseDateLabel = runFlowPage.GetComponentByID<SilverLabel>("ee58ee85-b619-4942-bb31-245134ada532");
                var canvasLabelLeftInStockCheckBox = runFlowPage.GetComponentByID<SilverCheckBox>("b3cbb472-a8bf-4984-9389-93f16d6e8a02");

                // The second canvas, its Ok button, the release-date label and the in-stock check
                // box must all have loaded before the alignment checks run.
                FrameworkUnitTestAssertion.Assert(canvasLabelLeftCanvas.IsLoaded, "Fail: Data-form is not created with canvas layout when selected 'CanvasLabelTop' as layout style.");
                FrameworkUnitTestAssertion.Assert(canvasLabelLeftOkButton.IsLoaded, "Fail: OK button is not loaded on data-form.");
                FrameworkUnitTestAssertion.Assert(canvasLabelLeftReleaseDateLabel.IsLoaded, "Fail: In Stock label is not loaded on the form.");
                FrameworkUnitTestAssertion.Assert(canvasLabelLeftInStockCheckBox.IsLoaded, "Fail: In Stock check box is not loaded on the form.");
                // Verifying label in canvas.
                DataFormHelper.AssertIsLabelAlignedToTopOnCanvas(driver, canvasLabelLeftReleaseDateLabel, 0);
                // Verifying top padding.
                DataFormHelper.AssertTopPaddingOnCanvas(driver, canvasLabelLeftInStockLabel, 80);
                // Verifying text on OK button
                canvasLabelLeftOkButton.AssertUntilTextMatch("Ok", "Not getting expected text on ok button of form data.");
                // Ok is this form's outcome button; it must be clicked and the submit waited on
                // before the grid form's components exist.
                canvasLabelLeftOkButton.Click();
                runFlowPage.WaitForFormSubmit();
                #endregion

                #region GridLabelLeft
                // Third form: a grid layout whose date label is compared against the date-time
                // picker to confirm the label sits to its left.
                var gridLabelLeftGrid = runFlowPage.GetComponentByID<SilverGrid>("08f708d9-0017-4bc4-ac25-79226340560e");
                var gridLabelLeftOkButton = runFlowPage.GetComponentByID<SilverButton>("d9284de9-4b34-4d27-b376-4f62430957cd");
                var gridLabelLeftCancelButton = runFlowPage.GetComponentByID<SilverButton>("ca371ab6-5b6c-4e6c-8160-0daa584e6e21");
                var gridLabelLeftOrderDateLabel = runFlowPage.GetComponentByID<SilverLabel>("90b8f02e-cf93-4b1f-baca-20dce5b991a5");
                var gridLabelLeftDateTimePicker = runFlowPage.GetComponentByID<SilverDateTimePicker>("c7550b58-7387-49d5-882f-18dc397d9a12");
                FrameworkUnitTestAssertion.Assert(gridLabelLeftGrid.IsLoaded, "Fail: Data-form is not created with grid layout when selected 'GridLabelLeft' as layout style.");
                FrameworkUnitTestAssertion.Assert(gridLabelLeftOkButton.IsLoaded, "Fail: OK button is not loaded on data-form.");
                FrameworkUnitTestAssertion.Assert(gridLabelLeftCancelButton.IsLoaded, "Fail: Cancel button is not loaded on data-form.");
                FrameworkUnitTestAssertion.Assert(gridLabelLeftOrderDateLabel.IsLoaded, "Fail: Order Date label is not loaded on the form.");
                FrameworkUnitTestAssertion.Assert(gridLabelLeftDateTimePicker.IsLoaded, "Fail: Order Date Time is not loaded on the form.");
                // Verifying if label is present on the left side of control.
                DataFormHelper.AssertIsLabelAlignedToLeftOnGrid(driver, gridLabelLeftOrderDateLabel, gridLabelLeftDateTimePicker);
                // Verifying label size.
                gridLabelLeftGrid.AssertCellSize(new Size(60, 0), 0, 0);
                // The cell check passes Size(60, 0) with indices 0 and 0, and how a zero dimension
                // is treated is decided by AssertCellSize. Ok then submits to reach the last form.
                gridLabelLeftOkButton.Click();
                runFlowPage.WaitForFormSubmit();
                #endregion

                #region GridLabelTop
                // Last form: a grid layout where the unit label is checked above its number box,
                // and the cell check passes Size(0, 0) for cell 0, 0.
                var gridLabelTopGrid = runFlowPage.GetComponentByID<SilverGrid>("8200fc0e-3456-43ba-a97a-34335bffa958");
                var gridLabelTopOkButton = runFlowPage.GetComponentByID<SilverButton>("64164509-3637-4849-8d43-26865ca0c217");
                var gridLabelTopProductUnitLabel = runFlowPage.GetComponentByID<SilverLabel>("ad559d20-9e73-43d2-af6c-d519e6c53068");
                var gridLabelTopProductUnitNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("a3fdccd2-cc99-4f34-ac09-3fed7e2fa293");
                // No outcome is clicked after these checks, so the test ends with this form still
                // open.
                FrameworkUnitTestAssertion.Assert(gridLabelTopGrid.IsLoaded, "Fail: Data-form is not created with grid layout when selected 'GridLabelTop' as layout style.");
                FrameworkUnitTestAssertion.Assert(gridLabelTopOkButton.IsLoaded, "Fail: OK button is not loaded on data-form.");
                FrameworkUnitTestAssertion.Assert(gridLabelTopProductUnitLabel.IsLoaded, "Fail: Product Unit label is not loaded on the form.");
                FrameworkUnitTestAssertion.Assert(gridLabelTopProductUnitNumberBox.IsLoaded, "Fail: Product Unit number box is not loaded on the form.");
                // Verifying if label is present on the top of control.
                DataFormHelper.AssertIsLabelAlignedToTopOnGrid(driver, gridLabelTopProductUnitLabel, gridLabelTopProductUnitNumberBox);
                // Verifying label size.
                gridLabelTopGrid.AssertCellSize(new Size(0, 0), 0, 0);
                #endregion
            });
        }

        /// <summary>
        /// Runs a flow whose first form is filled from constant inputs. It checks those values, the
        /// required-field validation and new edits, then submits and checks that the second form
        /// shows the edited values mapped through.
        /// </summary>
        [Test]
        public void DataMappingTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The spinner wait must finish before the first form's components are fetched by
                // ID.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "fabdd24b-0079-11ea-97d8-902b34399dbf");
                runFlowPage.WaitUntilSpinnerGone();

                // Six components of the first form are fetched here; after Done is clicked the
                // same variables are reused for the second form's components.
                var productNameTextBox = runFlowPage.GetComponentByID<SilverTextBox>("7496623d-362f-4628-ac1f-4856c08314af");
                var productPrizeNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("dd7068f6-2cff-4e92-b52b-edb8aeb65a76");
                var inStockCheckBox = runFlowPage.GetComponentByID<SilverCheckBox>("5c594ed8-fbac-4b4c-912d-397520cd6ee3");
                var orderDateControl = runFlowPage.GetComponentByID<SilverDateTimePicker>("0a69d31c-c736-41d8-9dff-dc49385d9d4a");
                var productUnitNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("8717c599-b61a-4cd4-979f-db3e68304ee0");
                var doneOutcomeButton = runFlowPage.GetComponentByID<SilverButton>("fa97bd66-2d7b-40a4-a6d4-46187f077d18");

                // Verifying data after passing constant values.
                productNameTextBox.AssertUntilTextMatch("Pencil", "Fail: Not getting expected value under product name textbox when passing constant value to data-form input");
                // The constant inputs must arrive before any edit, so these checks read the values
                // exactly as the flow passed them.
                FrameworkUnitTestAssertion.Assert(inStockCheckBox.Value == true, "Fail: In stock check box does not has value as true when passing constant value to data-form input");
                // The number box shows its value with two decimals, so a constant 10 reads as
                // "10.00" while the unit box below reads "10".
                FrameworkUnitTestAssertion.Assert(productPrizeNumberBox.Text == "10.00", "Fail: Not getting expected values under product prize when passing constant value to data-form input, expected '10.00' but getting '" + productPrizeNumberBox.Text + "'.");
                // The expected constant includes seconds, and HasDateTimeValue compares it against
                // the picker's current value.
                DateTime dateTime = new DateTime(2019, 11, 4, 15, 26, 2);
                FrameworkUnitTestAssertion.Assert(orderDateControl.DateControl.HasDateTimeValue(dateTime), $"Not getting expected date on order date time, expected -'{dateTime}' but getting:'{orderDateControl.DateControl.Value}', when passing constant value to data-form input");
                FrameworkUnitTestAssertion.Assert(productUnitNumberBox.Text == "10", "Fail: Not getting expected values under product unit after mapping values from first form, expected '10' but getting '" + productUnitNumberBox.Text + "'.");


                // Verifying data-form validations.
                productNameTextBox.Text = "";
                // Clicking Done with the name emptied must raise the required check rather than
                // advance the flow, because the same first-form components are used again below.
                doneOutcomeButton.Click();
                productNameTextBox.DataName = "input.ProductName";
                FrameworkUnitTestAssertion.Assert(productNameTextBox.HasRequiredValidation(), "Fail: Required validation is not displayed on product name textbox, when 'Outputs Optional' is marked as false on data form.");
                // Typing any non-empty text must clear the validation; WaitUntilAllValidationsGone
                // returns false if it stays.
                productNameTextBox.Text = "abc";
                FrameworkUnitTestAssertion.Assert(productNameTextBox.WaitUntilAllValidationsGone(), "Fail: Entered value inside product name textbox then also vZalidation is displayed on it.");

                // Verifying mapping controls data on FlowComplete dialog. 
                productNameTextBox.Text = "Eraser";
                // The new values are decimal 5.50, an unchecked box, a picked date-time and the
                // integer 20, and each must reappear on the second form.
                productPrizeNumberBox.ValueAsDecimal = 5.50m;
                inStockCheckBox.Value = false;
                // The picker is driven through its calendar; the true argument is passed on to
                // SelectDateTimeFromCalendar unchanged.
                orderDateControl.SelectDateTimeFromCalendar(new DateTime(2008, 12, 5, 20, 52, 1), true);
                productUnitNumberBox.ValueAsInt = 20;
                // After Done and the spinner, the flow shows the second form, so every variable is
                // re-fetched with that form's IDs.
                doneOutcomeButton.Click();
                runFlowPage.WaitUntilSpinnerGone();
                // Reusing the same variable names keeps the assertions readable, but from here on
                // they refer only to the second form's controls.
                productNameTextBox = runFlowPage.GetComponentByID<SilverTextBox>("80feba08-584a-4dc2-a16b-70309e7b581b");
                productPrizeNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("b19b824c-15a0-483e-b1a7-042c60f8abe8");
                inStockCheckBox = runFlowPage.GetComponentByID<SilverCheckBox>("b961da2d-9af6-4d00-a045-0f26ccb3ca23");
                orderDateControl = runFlowPage.GetComponentByID<SilverDateTimePicker>("5b33cfa8-ce1e-48aa-a0d0-e4f975c8629c");
                productUnitNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("0654e4a1-39e2-497d-b642-3ffef2476955");
                doneOutcomeButton = runFlowPage.GetComponentByID<SilverButton>("ac1e2e3b-2c66-4714-a875-6950b1163a71");
                productNameTextBox.AssertUntilTextMatch("Eraser", "Fail: Not getting expected value under product name textbox after mapping values from first form.");
                // A decimal 5.50 entered on the first form shows as "5.50", and ValueAsInt 20
                // shows as "20", confirming both were mapped without losing their format.
                FrameworkUnitTestAssertion.Assert(productPrizeNumberBox.Text == "5.50", "Fail: Not getting expected values under product prize after mapping values from first form, expected '5.50' but getting '" + productPrizeNumberBox.Text + "'.");
                FrameworkUnitTestAssertion.Assert(inStockCheckBox.Value == false, "Fail: In stock check box does not has value as false after mapping values from first form.");
                dateTime = new DateTime(2008, 12, 5, 20, 52, 1);
                FrameworkUnitTestAssertion.Assert(orderDateControl.DateControl.HasDateTimeValue(dateTime), $"Not getting expected date on order date time, expected -'{dateTime}' but getting:'{orderDateControl.DateControl.Value}', after mapping values from first form.");
                FrameworkUnitTestAssertion.Assert(productUnitNumberBox.Text == "20", "Fail: Not getting expected values under product unit after mapping values from first form, expected '20' but getting '" + productUnitNumberBox.Text + "'.");

                // Verifying data when clearing all the controls.
                // Verifying if control does not has any value even if we are using DataAsString as "Replace" under controls
                productNameTextBox.Text = "";
                // Clearing the text and then matching String.Empty confirms the box holds no
                // value.
                productNameTextBox.AssertUntilTextMatch(String.Empty, " Product name textbox does not have empty value.");
                // Verifying if control will have default value even if we are using DataAsString as "Replace" under its EmptyValue
                doneOutcomeButton.Click();
                // After the final Done, the flow-complete dialog is bound to the run page.
                FlowCompleteDialog flowCompleteDialog = new FlowCompleteDialog(runFlowPage);
            });
        }

        /// <summary>
        /// Fills a form and submits it. The next screen's data grid must show the stored row's
        /// name, price, stock flag and order date. The finally block deletes rows with that product
        /// name so repeated runs do not pile up matching rows.
        /// </summary>
        [Test]
        public void StoringDataFormValuesToDataBaseTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The flow is opened by its fixed ID, and the spinner wait must finish before the
                // form's components are fetched.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "559471a6-008a-11ea-97d8-902b34399dbf");
                runFlowPage.WaitUntilSpinnerGone();

                // Declared outside the try so the finally block can use the same name in its
                // delete query.
                String productName = "Pen";
                try
                {
                    // All five inputs and the Done button are fetched before any value is entered.
                    var productNameTextBox = runFlowPage.GetComponentByID<SilverTextBox>("e6d64ac3-8c12-41f7-916d-f08e4de9796f");
                    var productPrizeNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("c0eae9e8-1099-4e7c-b88a-30a878e7feaa");
                    var inStockCheckBox = runFlowPage.GetComponentByID<SilverCheckBox>("dd0232db-3ca5-4a23-b1ee-c739591a4308");
                    var orderDateControl = runFlowPage.GetComponentByID<SilverDateTimePicker>("29fc3b90-56cd-4dad-9274-f757fcf92db6");
                    var productUnitNumberBox = runFlowPage.GetComponentByID<SilverNumberBox>("25bacbac-dc40-4c1a-a011-88808752b962");
                    var doneOutcomeButton = runFlowPage.GetComponentByID<SilverButton>("34e858cd-500d-42a7-a18c-c86858819378");

                    // Every field is set before Done is clicked, so the submitted row holds all
                    // five values at once.
                    productNameTextBox.Text = productName;
                    // The decimal 20.50 is later expected in the grid as "20.5", because the grid
                    // shows the stored number without its trailing zero.
                    productPrizeNumberBox.ValueAsDecimal = 20.50m;
                    inStockCheckBox.Value = true;
                    orderDateControl.SelectDateTimeFromCalendar(new DateTime(2008, 12, 5, 20, 52, 1), true);
                    productUnitNumberBox.ValueAsInt = 10;
                    // Done submits the form and the spinner wait lets the flow reach the screen
                    // with the results grid.
                    doneOutcomeButton.Click();
                    runFlowPage.WaitUntilSpinnerGone();
                    // The grid and its Done button belong to the screen shown after the submit, so
                    // they can only be fetched after the spinner wait.
                    var productNameGrid = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("8d600fc3-338e-460c-8f9c-54595a288353");
                    var produtNameGridDoneOutcomeButton = runFlowPage.GetComponentByID<SilverButton>("dc310b83-b484-47e5-97ac-7aaf9e6954d1");
                    // Each check waits with a limit of 5 for the column to hold exactly the
                    // expected values; on failure the message lists every value in that column
                    // joined by commas.
                    FrameworkUnitTestAssertion.Assert(productNameGrid.HasCellsValueMatchedByColumnNameWithWait("ProductName", new string[] { productName }, 5), "Fail: Data form values are not stored into data base. Expected product name as '" + productName + "' but getting as '" + String.Join(",", productNameGrid.GetCellValuesFromAllrowsByColumnName("ProductName")) + "'.");
                    FrameworkUnitTestAssertion.Assert(productNameGrid.HasCellsValueMatchedByColumnNameWithWait("ProductPrize", new string[] { "20.5" }, 5), "Fail: Data form values are not stored into data base. Expected product prize as '20.5' but getting as '" + String.Join(",", productNameGrid.GetCellValuesFromAllrowsByColumnName("ProductPrize")) + "'.");
                    FrameworkUnitTestAssertion.Assert(productNameGrid.HasCellsValueMatchedByColumnNameWithWait("InStock", new string[] { "true" }, 5), "Fail: Data form values are not stored into data base. Expected InStock as 'true' but getting as '" + String.Join(",", productNameGrid.GetCellValuesFromAllrowsByColumnName("InStock")) + "'.");
                    // The picked time is expected in month/day/year form with a 12-hour clock and
                    // no seconds, so the seconds chosen in the picker do not appear in the grid.
                    FrameworkUnitTestAssertion.Assert(productNameGrid.HasCellsValueMatchedByColumnNameWithWait("OrderDate", new string[] { "12/5/2008 8:52 PM" }, 5), "Fail: Data form values are not stored into data base. Expected order date as '12/5/2008 8:52 PM' but getting as '" + String.Join(",", productNameGrid.GetCellValuesFromAllrowsByColumnName("OrderDate")) + "'.");
                }
                finally
                {
                    // The row is removed with a raw SQL query rather than through the grid, and
                    // this happens even if an assertion above threw.
                    DynamicORM dynamicORM = new DynamicORM();
                    // Each single quote in the name is doubled so it stays inside the SQL string
                    // literal; for example it's becomes it''s.
                    dynamicORM.RunQuery("delete from UnitTests_UITesting_DataForm_ProductDetail where product_name ='" + productName.Replace("'", "''") + "';");
                }
            });
        }

        #region private methods.
        /// <summary>
        /// Open 'Create Form' property grid
        /// </summary>
        private static PropertyGridDialog OpenCreateFormDialog(RemoteWebDriver driver, out ReportViewerPart reportListPage, ref HomePage homePage)
        {
            // The report part is found on the home page by ID and returned through the out
            // parameter, so the caller can later check the grid for the generated form.
            reportListPage = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
            // Grid mode is set first because the context click and the row checks that follow all
            // go through GridView.
            reportListPage.ReportViewer.ReportViewMode = ReportViewMode.Grid;
            // The row text includes the bracketed name after three spaces and is passed as is to
            // find the entity whose action menu holds Generate Data Form.
            reportListPage.ReportViewer.GridView.ContextClickOnEntity("ProductDetail   [UnitTests.UITesting.DataForm]");
            // As in the tests, the menu object is built after the click so it finds the menu that
            // this click opened.
            ContextMenu contextMenu = new ContextMenu(driver);
            FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on 'ProductDetail   [UnitTests.UITesting.DataForm]' entity.");
            FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Generate Data Form"), "Fail : 'Generate Data Form' action is not present on user defined entity action menu");
            // Generating opens the Create Form property grid, and the portal gets up to 20 seconds
            // before the dialog is bound.
            contextMenu.ClickOnAction("Generate Data Form");
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(20));
            // The dialog is matched by its "Create Form" title; the two true flags are passed to
            // PropertyGridDialog unchanged.
            PropertyGridDialog propertyGridDialog = new PropertyGridDialog(homePage, "Create Form", true, true);
            // The dialog is marked as a column property editor before it is returned, so callers
            // use it in that mode for editing and submitting.
            propertyGridDialog.IsColumnPropertyEditorDialog = true;
            return propertyGridDialog;
        }
        #endregion private methods.
    }
}
