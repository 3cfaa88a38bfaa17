using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Utilities.WebUtils;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Designer;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.ComponentData;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Utilities.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Designer {

    [FrameworkUnitTestCategory("Designer", "End Form Designer")]
    [TestFixture]
    public class EndFormDesignerWebTest : BaseUnitTest {

        /// <summary>
        /// These ids must exist in the target environment. They identify the designer folder and
        /// the end form whose root grid the drag test uses.
        /// </summary>
        private const string END_FORM_DESIGNER_FOLDER_ID = "bcc9aa0f-9f1c-11e9-9eb2-902b34b80ee3";
        private const string END_FORM_ID = "dceb6ea4-9f1c-11e9-9eb2-902b34b80ee3";
        /// <summary>
        /// This is the id of the end form's root grid container that controls are dropped into.
        /// </summary>
        private const string GRID_ROOT_CONTAINER_ID = "7c67f0fd-91a4-4813-a526-f72f02b1dd31";

        [Test]
        public void DragAndDropTest() {
            WebTestRunner.RunTest(driver => {
                // This opens the designer on END_FORM_ID inside the folder, then waits for the
                // spinner so the grid exists before cells are measured.
                EndFormDesigner designer = new EndFormDesigner(driver, END_FORM_DESIGNER_FOLDER_ID, END_FORM_ID, "formId");
                designer.WaitUntilSpinnerGone();

                //Getting root container of end form
                SilverGrid rootContainer = designer.GetContainerById<SilverGrid>(GRID_ROOT_CONTAINER_ID);

                //All cell co-ordinates on root container where controls need to be added
                List<Point> controlDropCoordinates = new List<Point>();
                // These are five grid cells, one per control name below. They are taken from the
                // root grid before any drop.
                controlDropCoordinates.Add(rootContainer.GetCellCoordinates(1, 1));
                controlDropCoordinates.Add(rootContainer.GetCellCoordinates(2, 1));
                controlDropCoordinates.Add(rootContainer.GetCellCoordinates(2, 2));
                controlDropCoordinates.Add(rootContainer.GetCellCoordinates(3, 1));
                controlDropCoordinates.Add(rootContainer.GetCellCoordinates(3, 2));

                //All end form controls name list to add on root container
                List<string> controlNames = new List<string> { "Start Flow Button", "Close Link", "Image Close Button", "Start Flow Link", "Start Flow Image Button" };

                // Names and drop points are paired by index: the i-th control goes to the i-th
                // cell. Both lists must keep the same length and order, because the loop bound
                // comes from controlNames alone.
                string[] controlNameArr = controlNames.ToArray();
                Point[] controlDropCoordinateArr = controlDropCoordinates.ToArray();

                //Dragging all the controls from left sidebar controls toolbox to root container and asserting that controls are dragged at right position on root container
                for(int i = 0; i < controlNames.Count; i++) {
                    designer.LeftSideBar.ToolBox.DragAndDrop(controlNameArr[i], rootContainer, controlDropCoordinateArr[i], true);
                    // The position is checked right after each drop, so a failure names the
                    // control that landed wrongly. Later drops do not hide it.
                    rootContainer.AssertControlPosition(controlNameArr[i], controlDropCoordinateArr[i]);
                }
            });
        }

        [Test]
        public void EndFormAsTemplate() {
            
            //String literals to use in test
            string endFormTemplateTestingEndForm = "End Form Template Testing";
            string endFormWithTemplateValue = "End Form With Template";
            // The id stays null until the new form is found by name further down. The finally
            // block deletes by this value, so it must be declared outside the try.
            string endFormWithTemplateId = null;

            WebTestRunner.RunTest(driver => {
                try {

                    //Checking initial testing end form in designer folder
                    HomePage homePage = new HomePage(driver, END_FORM_DESIGNER_FOLDER_ID, "List");
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    // The report viewer is switched to grid mode because the row lookups and
                    // context clicks below go through GridView.
                    ReportViewerPart reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsRowPresent(endFormTemplateTestingEndForm), "Fail: '" + endFormTemplateTestingEndForm + "' end form is not present under 'End Form Designer' designer folder.");

                    //Right clicking on testing end form to open its context menu and asserting it to display
                    reportViewer.ReportViewer.GridView.ContextClickOnEntity(endFormTemplateTestingEndForm);
                    ContextMenu contextMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on " + endFormTemplateTestingEndForm + " end form");

                    //Hovering on 'Edit' -> 'Advanced' actions and asserting 'Make Template' is displayed
                    contextMenu.HoverOnAction("Edit");
                    FrameworkUnitTestAssertion.Assert(contextMenu.HasSubActionPresent("Advanced"), "Fail: 'Advanced' Action is not displayed after hovering on 'Edit' action of end form.");
                    contextMenu.HoverOnSubAction("Advanced");
                    FrameworkUnitTestAssertion.Assert(contextMenu.HasSubCategoryActionPresent("Make Template"), "Fail: 'Make Template' Action is not displayed after hovering on 'Advanced' action of end form.");

                    //Clicking on 'Make Template' action under 'Advanced' of 'Edit' ctx menu of end form to make end form as a template
                    contextMenu.ClickOnSubCategoryAction("Make Template");
                    // This waits for the portal spinner so the confirmation dialog is present
                    // before its title is read.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    //Asserting correct confirmation dialog gets displayed, clicking 'Yes' button and wait for spinner to finish
                    ConfirmBoxDialog confirmBox = new ConfirmBoxDialog(homePage);
                    // The title is compared exactly, so any change in its wording fails this
                    // check.
                    FrameworkUnitTestAssertion.Assert(confirmBox.GetTitle() == "Make current item a template", "Fail: Correct confirmation dialog is not displayed after clicking on 'Make Template' action, expected dialog title as 'Make current item a template', but getting '" + confirmBox.GetTitle() + "'");
                    confirmBox.ClickYes();
                    // This waits until the template change has finished before the action bar is
                    // used.
                    reportViewer.WaitUntilSpinnerGone();

                    //Clicking on 'All' action under 'Secondary' actions of designer portal
                    PortalActionsBar portalActionsBar = new PortalActionsBar(homePage);
                    portalActionsBar.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
                    // A new ContextMenu is built for each menu opened, rather than reusing the one
                    // from the earlier right click.
                    contextMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on 'All' action designer portal.");
                    FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Create Form"), "Fail: 'Create Form' Action is not displayed after clicking on 'All' action designer portal.");

                    //Clicking on 'Create Form' -> 'End Form' actions and asserting 'End Form' gets selected on 'Create Entity' dialog
                    contextMenu.ClickOnAction("Create Form");
                    CreateEntityDialog createEntityDialog = new CreateEntityDialog(homePage, "Create Form");
                    createEntityDialog.ClickSubTypeEntity("End Form");
                    // The check confirms that 'End Form' is the active sub-entity, so the template
                    // list below belongs to end forms.
                    FrameworkUnitTestAssertion.Assert(createEntityDialog.GetActiveSubEntity() == "End Form", "Fail: On 'Create Form' dialog 'End Form' entity list is not selected after clicking on it, getting selected entity category as '" + createEntityDialog.GetActiveSubEntity() + "'");

                    //Asserting initial testing end form is present under 'Create Entity' dialog and clicking on it to create end form using it as a template
                    createEntityDialog.AssertTemplateNames(new string[] { endFormTemplateTestingEndForm }, 5);
                    createEntityDialog.SelectTemplate(endFormTemplateTestingEndForm);

                    //Providing end form name as 'End Form With Template' and clicking on 'Create' button and wait for spinner to finish
                    CreateEntityNameDialog endFormNameDialog = new CreateEntityNameDialog(homePage, "Create End Form");
                    endFormWithTemplateValue = "End Form With Template";
                    endFormNameDialog.Name = endFormWithTemplateValue;
                    endFormNameDialog.Create();
                    // This waits for the create step to finish so the storage lookup can find the
                    // new form.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    //Getting end form id of the newly created end form using template after clicking on 'Create' button
                    endFormWithTemplateId = ConfigurationStorageService.Instance.FindConfigurationsInFolderByName(Helpers.LoginAndGetSessionUserContext(), END_FORM_DESIGNER_FOLDER_ID, endFormWithTemplateValue).FirstOrDefault().GetEntityId();

                    //Asserting 'End Form With Template' is loaded on designer portal with correct grid and label controls and dragging a control from control tool box to grid component of end form
                    EndFormDesigner designerPortal = new EndFormDesigner(driver);
                    FrameworkUnitTestAssertion.Assert(designerPortal.Header.DesignerEntityName == endFormWithTemplateValue, "Fail: Correct end form name is not displayed on designer header, expected '" + endFormWithTemplateValue + "' but getting '" + designerPortal.Header.DesignerEntityName + "'");
                    // These ids are the grid and label carried over from the template into the new
                    // form.
                    SilverGrid silverGrid = designerPortal.GetComponentByID<SilverGrid>("01431ec8-679c-4418-9375-5f2dd841d64b");
                    SilverLabel silverLabel = designerPortal.GetComponentByID<SilverLabel>("5601841c-d6f8-4fe6-aab6-cab56e73a070");
                    FrameworkUnitTestAssertion.Assert(silverGrid.IsLoaded, "Fail: Grid control is not loaded on the end form which is created using template.");
                    FrameworkUnitTestAssertion.Assert(silverLabel.IsLoaded, "Fail: Label control is not loaded on the end form which is created using template.");
                    // A control is dropped into the copied grid to show that the template-based
                    // form can be edited like any other.
                    Point dropPoint = silverGrid.GetCellCoordinates(3, 1);
                    designerPortal.LeftSideBar.ToolBox.DragAndDrop("Current Time", silverGrid, dropPoint, true);
                    silverGrid.AssertControlPosition("Current Time", dropPoint);

                    //Clicking on designer portal close icon button and then clicking on 'Save Form' button on confirmation dialog to create end form successfully
                    designerPortal.Header.ClickOnCloseIcon();
                    // Closing the designer brings up the save dialog. Saving here is what keeps
                    // the new form with its added control.
                    ElementRegistrationDialog elementRegistrationDialog = new ElementRegistrationDialog(designerPortal, "Save Form");
                    elementRegistrationDialog.Save();
                    // This waits on the folder's report viewer, since the view returns there after
                    // the save.
                    reportViewer.WaitUntilSpinnerGone();

                    //Asserting end form with name 'End Form With Template' is displayed on home portal and hovering on 'Advanced' action under 'Edit' in ctx menu of testing end form to remove it as a template
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsRowPresent(endFormWithTemplateValue), "Fail: " + endFormWithTemplateValue + " end form is not created under 'End Form Designer' designer folder.");
                    // The context menu here is opened on the original template form, not on the
                    // newly created one, because the marker is removed from the template itself.
                    reportViewer.ReportViewer.GridView.ContextClickOnEntity(endFormTemplateTestingEndForm);
                    contextMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on " + endFormTemplateTestingEndForm + " end form");
                    contextMenu.HoverOnAction("Edit");
                    FrameworkUnitTestAssertion.Assert(contextMenu.HasSubActionPresent("Advanced"), "Fail: 'Advanced' Action is not displayed after hovering on 'Edit' action of end form.");
                    contextMenu.HoverOnSubAction("Advanced");
                    FrameworkUnitTestAssertion.Assert(contextMenu.HasSubCategoryActionPresent("Remove Template Marker"), "Fail: 'Remove Template Marker' Action is not displayed after hovering on 'Advanced' action of template page.");

                    //Clicking on 'Remove Template Marker' action under 'Advanced' of 'Edit' ctx menu of testing end form to remove it as a template
                    contextMenu.ClickOnSubCategoryAction("Remove Template Marker");
                    // This waits for the spinner so the removal confirmation dialog is present
                    // before its title is read.
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

                    //Asserting correct confirmation dialog gets displayed, clicking 'Yes' button and wait for spinner to finish
                    confirmBox = new ConfirmBoxDialog(homePage);
                    FrameworkUnitTestAssertion.Assert(confirmBox.GetTitle() == "Remove template marker", "Fail: Correct confirmation dialog is not displayed after clicking on 'Remove template marker' action, expected 'Remove template marker', but getting '" + confirmBox.GetTitle() + "'");
                    confirmBox.ClickYes();
                    reportViewer.WaitUntilSpinnerGone();

                    //Clicking on 'All' action under 'Secondary' actions of designer portal
                    portalActionsBar = new PortalActionsBar(homePage);
                    portalActionsBar.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");

                    //Clicking on 'Create Form' -> 'End Form' actions and asserting testing end form does not get displayed on 'Create Entity' dialog, since it is not a template anymore
                    contextMenu = new ContextMenu(driver);
                    FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on 'All' action designer portal.");
                    FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Create Form"), "Fail: 'Create Form' Action is not displayed after clicking on 'All' action designer portal.");
                    contextMenu.ClickOnAction("Create Form");
                    createEntityDialog = new CreateEntityDialog(homePage, "Create Form");
                    createEntityDialog.ClickSubTypeEntity("End Form");
                    FrameworkUnitTestAssertion.Assert(createEntityDialog.GetActiveSubEntity() == "End Form", "Fail: On 'Create Form' dialog 'End Form' entity list is not selected after clicking on it, getting selected entity category as '" + createEntityDialog.GetActiveSubEntity() + "'");
                    // The check is negated. The form must no longer be offered as a template once
                    // its marker is removed. The wait argument matches the one given to
                    // AssertTemplateNames earlier.
                    FrameworkUnitTestAssertion.Assert(!createEntityDialog.HasTemplate(endFormTemplateTestingEndForm, 5), "Fail: After removing '" + endFormTemplateTestingEndForm + "' from template, '" + endFormTemplateTestingEndForm + "' is still displayed under 'Create Entity' dialog.");

                    //Clicking on 'Close'(Cross icon) button of 'Create Entity' dialog and asserting dialog gets closed
                    createEntityDialog.Close();
                    // The create dialog must be closed before the folder grid is checked again.
                    FrameworkUnitTestAssertion.Assert(createEntityDialog.IsDialogClosed(), "Fail: 'Create Entity' dialog doesn't get closed after clicking on its cross icon.");

                    //Asserting created end form is present in designer folder under End form designer
                    FrameworkUnitTestAssertion.Assert(reportViewer.ReportViewer.GridView.IsRowPresent(endFormWithTemplateValue), "Fail: " + endFormWithTemplateValue + " end form is not present under 'End Form Designer' designer folder.");

                    //Asserting that end form created using template has correct controls in it
                    ElementRegistration endFormPath = ConfigurationStorageService.Instance.GetByID(Helpers.LoginAndGetSessionUserContext(), endFormWithTemplateId);
                    byte[] endFormData = ConfigurationStorageService.Instance.GetConfigurationData(Helpers.LoginAndGetSessionUserContext(), endFormPath.ComponentRegistrationId);
                    FormSurface formSurface = FormSurfaceHelpers.ReadSurface(endFormData, endFormPath.ComponentRegistrationId, false);
                    int controlCountOnEndForm = FormSurfaceHelpers.GetAllControls(formSurface, false).Count();
                    // The form's contents are read back from stored data by its component
                    // registration id, not from the designer. The expected count of 2 is tied to
                    // what GetAllControls returns with its second argument false.
                    FrameworkUnitTestAssertion.Assert(controlCountOnEndForm == 2, string.Format("Fail: Created end form doesn't have expected count of controls, expected '2' but getting '{0}'", controlCountOnEndForm));
                }
                
                //Removing 'End Form With Template' element created through unit test, removing end form template marker if environment script fails somewhere
                finally {

                    //Removing end form created through unit test
                    new ORM<ElementRegistration>().Delete(endFormWithTemplateId);

                    //Clearing end form template 'End Form Template Testing'
                    new DynamicORM().RunQuery("update element_registration set is_template = '0' where entity_name = '" + endFormTemplateTestingEndForm.Replace("'", "''") + "'");
                }
            });
        }
    }
}
