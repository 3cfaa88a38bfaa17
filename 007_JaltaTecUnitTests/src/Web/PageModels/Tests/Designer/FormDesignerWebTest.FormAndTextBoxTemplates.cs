/*
 * Two browser-driven tests of the form designer's template features, each running its steps inside
 * a delegate that WebTestRunner.RunTest calls with a RemoteWebDriver. The first marks an existing
 * form as a template and builds a new form from it. It then removes the marker and checks that the
 * new form keeps its stored controls. The second saves a dropped text box as a component template,
 * places it on another form and runs that form. It then renames and deletes the template. Each
 * test rebuilds its page objects after every navigation. Each undoes its database changes in a
 * finally block, so cleanup runs even when an assertion fails partway.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Action;
using TorveNor.Design.UI;
using JaltaTec.UnitTests.Web.PageModels.Designer;
using TorveNor.ComponentData;
using WS = TorveNor.ServiceLayer.Services.ConfigurationStorage;
using Decisions.Silverlight.UI.Forms;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using TorveNor.ServiceLayer.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Designer.Helper;
using JaltaTec.UnitTests.Web.PageModels.Designer.Sidebars;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using System.Drawing;
using JaltaTec.UnitTests.Web.PageModels.ActionHandler.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Selectors;
using JaltaTec.UnitTests.Web.PageModels.Dialogs.List.Editors;
using TorveNor.Data.ORMapper;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Selectors;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs.Shared;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Options;
using TorveNor.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Designer
{
	/// <summary>
	/// Browser tests grouped under the "Designer" / "Form Designer" category; the fixed folder ID
	/// below is their only state shared between them.
	/// </summary>
	[TestFixture]
	[FrameworkUnitTestCategoryAttribute("Designer", "Form Designer")]
	public class FormDesignerWebTest : BaseUnitTest
	{
		/// <summary>
		/// Folder that holds the existing test forms and receives the form created by
		/// FormAsTemplate; it is used to open pages and the designer and to look up entity IDs by
		/// name.
		/// </summary>
		private const string FORM_DESIGNER_FOLDER_ID = "a86011e7-82e0-11e9-9eac-902b34b80ee3";

		[Test]
		public void FormAsTemplate()
		{
			// Steps depend on earlier UI state, so their order matters: "Create Form" offers the
			// template only after "Make Template" is confirmed, and the marker can only be removed
			// once it was set.
			WebTestRunner.RunTest(delegate(RemoteWebDriver driver)
			{
				// This form must already exist in the folder; the test asserts its presence
				// instead of creating it, and the finally block resets its template flag.
				string formName = "Form Template Testing";	
				// Stays null until the new form is created and looked up; the finally block
				// deletes the registration with this ID.
				string nomalFormID = null;

				try
				{
					// Make sure Form is present in system under form_designer folder.
					HomePage homePage = new HomePage(driver, FORM_DESIGNER_FOLDER_ID, "List");
					// Waits up to 10 seconds for the portal spinner before querying the page.
					homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
					// The report viewer part is found by a fixed component ID; the second test
					// uses the same ID to list folder contents.
					ReportViewerPart viewReport = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
					// Grid mode is set because the row lookups and right-click calls below go
					// through GridView.
					viewReport.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					FrameworkUnitTestAssertion.Assert(viewReport.ReportViewer.GridView.IsRowPresent(formName), "Fail: '" + formName + "' form is not present under 'Form Designer' designer folder.");

					// Right click to see associated actions
					viewReport.ReportViewer.GridView.ContextClickOnEntity(formName);
					// A new ContextMenu wrapper is built each time a menu is opened (here and
					// again later), since every right click or "All" click opens a fresh menu.
					ContextMenu contextMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on " + formName + " form");
					// The menu path is Edit > Advanced > Make Template; each level is asserted
					// before it is hovered, so a failure names the missing level.
					contextMenu.HoverOnAction("Edit");
					FrameworkUnitTestAssertion.Assert(contextMenu.HasSubActionPresent("Advanced"), "Fail: 'Advanced' Action is not displayed after hovering on 'Edit' action of form.");

					contextMenu.HoverOnSubAction("Advanced");
					FrameworkUnitTestAssertion.Assert(contextMenu.HasSubCategoryActionPresent("Make Template"), "Fail: 'Make Template' Action is not displayed after hovering on 'Advanced' action of form.");
					contextMenu.ClickOnSubCategoryAction("Make Template");
					// The spinner wait lets the confirmation dialog appear before it is wrapped.
					homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

					// Confirm template marking...
					ConfirmBoxDialog confirmDialog = new ConfirmBoxDialog(homePage);
					// Checking the title ensures "Yes" is clicked on the template confirmation and
					// not on some other confirm box.
					FrameworkUnitTestAssertion.Assert(confirmDialog.GetTitle() == "Make current item a template", "Fail: Correct confirmation dialog is not displayed after clicking on 'Make Template' action, expected dialog title as 'Make current item a template', but getting '" + confirmDialog.GetTitle() + "'");
					confirmDialog.ClickYes();
					
					// Verify if form is mark as template...
					viewReport.WaitUntilSpinnerGone();
					// The portal's secondary "All" action lists creation actions; "Create Form" is
					// expected there once a form template exists.
					PortalActionsBar actionBarVerifyStep = new PortalActionsBar(homePage);
					actionBarVerifyStep.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
					contextMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on 'All' action designer portal.");

					// As form marked as template, 'Create Form' action should be displayed by default
					FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Create Form"), "Fail: 'Create Form' Action is not displayed after clicking on 'All' action designer portal.");
					contextMenu.ClickOnAction("Create Form");

					// Initially, 'Normal Form' sub entity is selected to create form using template
					CreateEntityDialog createEntityDialog = new CreateEntityDialog(homePage, "Create Form");
					// The dialog must open on the "Normal Form" sub entity, because the template
					// list checked next belongs to that category.
					FrameworkUnitTestAssertion.Assert(createEntityDialog.GetActiveSubEntity() == "Normal Form", "Fail: On 'Create Form' dialog 'Normal Form' entity category is not selected by default, getting selected entity category as '" + createEntityDialog.GetActiveSubEntity() + "'");

					// Form created using template
					createEntityDialog.AssertTemplateNames(new string[] { formName }, 5);
					createEntityDialog.SelectTemplate(formName);
					// Picking a template opens a second dialog that asks for the new form's name.
					CreateEntityNameDialog entityDialog = new CreateEntityNameDialog(homePage, "Create Normal Form");
					string entityName = "Form With Template";
					entityDialog.Name = entityName;
					entityDialog.Create();
					homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
					// The new form's ID is looked up by name in the folder; it is needed for the
					// stored control count and for cleanup.
					nomalFormID = DataFormHelper.GetEntityIDByName(FORM_DESIGNER_FOLDER_ID, entityName);

					FormDesigner formDesigner = new FormDesigner(driver);
					// After creation the designer opens on the new form, so its header must show
					// the entered name.
					FrameworkUnitTestAssertion.Assert(formDesigner.Header.DesignerEntityName == entityName, "Fail: Correct form name is not displayed on designer header, expected '" + entityName + "' nut getting '" + formDesigner.Header.DesignerEntityName + "'");
					// The grid, label and button are looked up by the IDs they have in the
					// template form; finding them loaded in the new form shows the template's
					// controls were carried over under those IDs.
					SilverGrid grid = formDesigner.GetComponentByID<SilverGrid>("1539d085-9b9e-4805-b2ad-c02dd6d87290");
					SilverLabel label1 = formDesigner.GetComponentByID<SilverLabel>("5ed06dd1-eaa0-4054-bff9-b8fc54a55e47");
					SilverButton button = formDesigner.GetComponentByID<SilverButton>("8f18aeae-2e6d-4e5a-bc9b-b02057d92c5f");
					FrameworkUnitTestAssertion.Assert(label1.IsLoaded, "Fail: Label control is not loaded on the form which is created using template.");
					FrameworkUnitTestAssertion.Assert(button.IsLoaded, "Fail: Button control is not loaded on the form which is created using template.");
					
					//Add another control on new form
					Point point = grid.GetCellCoordinates(3, 1);
					formDesigner.LeftSideBar.ToolBox.DragAndDrop("Event Button", grid, point, true);
					grid.AssertControlPosition("Event Button", point);

					// Save form
					formDesigner.Header.ClickOnCloseIcon();
					ElementRegistrationDialog elementRegistrationDialog = new ElementRegistrationDialog(formDesigner, "Save Form");
					elementRegistrationDialog.Save();

					// verify form with added control is successfully saved
					viewReport.WaitUntilSpinnerGone();
					// The new form must now appear as a row in the folder grid.
					FrameworkUnitTestAssertion.Assert(viewReport.ReportViewer.GridView.IsRowPresent(entityName), "Fail: " + entityName + " form is not created under 'Form Designer' designer folder.");

					// Right click on template form
					viewReport.ReportViewer.GridView.ContextClickOnEntity(formName);
					contextMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on "+ formName + " form");
					contextMenu.HoverOnAction("Edit");
					FrameworkUnitTestAssertion.Assert(contextMenu.HasSubActionPresent("Advanced"), "Fail: 'Advanced' Action is not displayed after hovering on 'Edit' action of form.");

					contextMenu.HoverOnSubAction("Advanced");
					FrameworkUnitTestAssertion.Assert(contextMenu.HasSubCategoryActionPresent("Remove Template Marker"), "Fail: 'Remove Template Marker' Action is not displayed after hovering on 'Advanced' action of template form.");
					contextMenu.ClickOnSubCategoryAction("Remove Template Marker");
					homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

					// Confirm removing template marker...
					confirmDialog = new ConfirmBoxDialog(homePage);
					// The title check ensures the removal confirmation, not another dialog, is
					// answered.
					FrameworkUnitTestAssertion.Assert(confirmDialog.GetTitle() == "Remove template marker", "Fail: Correct confirmation dialog is not displayed after clicking on 'Remove template marker' action, expected 'Remove template marker', but getting '" + confirmDialog.GetTitle() + "'");
					confirmDialog.ClickYes();

					// Verify if template marker is removed from form...
					viewReport.WaitUntilSpinnerGone();
					actionBarVerifyStep = new PortalActionsBar(homePage);
					actionBarVerifyStep.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
					contextMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on 'All' action designer portal.");

					// 'Create Form' action should still be displayed
					FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Create Form"), "Fail: 'Create Form' Action is not displayed after clicking on 'All' action designer portal.");
					contextMenu.ClickOnAction("Create Form");

					// Initially, 'Normal Form' sub entity is selected to create form using template
					createEntityDialog = new CreateEntityDialog(homePage, "Create Form");
					FrameworkUnitTestAssertion.Assert(createEntityDialog.GetActiveSubEntity() == "Normal Form", "Fail: On 'Create Form' dialog 'Normal Form' entity list is not selected by default, getting selected entity list as '" + createEntityDialog.GetActiveSubEntity() + "'");
					
					// Verify form is removed from 'Create Form' list...
					FrameworkUnitTestAssertion.Assert(!createEntityDialog.HasTemplate(formName, 5), "Fail: After removing '" + formName + "' from template, '" + formName + "' is still displayed under  'Create Entity' dialog.");
					createEntityDialog.Close();
					FrameworkUnitTestAssertion.Assert(createEntityDialog.IsDialogClosed(), "Fail: 'Create Entity' dialog doesn't get closed after clicking on its cross icon.");

					//verify from (created by using template) doesn't get affected after removing form from template
					FrameworkUnitTestAssertion.Assert(viewReport.ReportViewer.GridView.IsRowPresent(entityName), "Fail: " + entityName + " form is not present under 'Form Designer' designer folder.");
					// Controls are counted from the stored data of the form created from the
					// template, not from the UI, to show that removing the marker left that saved
					// form unchanged.
					int controlCount = DataFormHelper.GetAllControlsOfTheForm(nomalFormID).Count();
					FrameworkUnitTestAssertion.Assert(controlCount == 3, string.Format("Fail: Created form doesn't have expected count of controls, expected '3' but getting '{0}'", controlCount));
				}
				finally
				{
					//delete created entries
					new ORM<WS.ElementRegistration>().Delete(nomalFormID);
					// Resets the template flag of the template form, so a later run starts with it
					// unmarked even if the test stopped between marking and unmarking.
					new DynamicORM().RunQuery("update element_registration set is_template = '0' where entity_name = '"+ formName+ "'");
				}
			});
		}

		[Test]
		public void TextBoxControlAsTemplate()
		{
			// This test goes from designer to portal to running form and back, opening the
			// designer three times; each later step relies on the template saved at the start.
			WebTestRunner.RunTest(delegate(RemoteWebDriver driver)
			{
				// Stays null until the stored surface is read after saving; the finally block
				// passes it to ClearFormSurface.
				FormSurface formSurface = null;
				// The user context is captured once and reused for the folder and configuration
				// storage service calls.
				AbstractUserContext originalUserContext = UserContextHolder.GetCurrent();
				// Filled once the saved template is found in storage; the finally block deletes
				// its registration.
				string templateRegNumber = null;
				// Opens the designer on a fixed form in the test folder; its stored data is read
				// back by the same ID after saving.
				FormDesigner formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, "ab263526-1c04-11ea-97e3-902b34399dbf", "formId");
				formDesigner.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

				try
				{
					// The root grid has the same component ID as in the first test.
					SilverGrid grid = formDesigner.GetComponentByID<SilverGrid>("1539d085-9b9e-4805-b2ad-c02dd6d87290");
					Point point = grid.GetCellCoordinates(3, 1);
					formDesigner.LeftSideBar.ToolBox.DragAndDrop("Text Box", grid, point, true);
					// The DataName and Text values set here become the expected values when the
					// template is dropped onto a form later.
					StringEditor dataName = formDesigner.RightSideBar.Properties.GetEditorByDataPath<StringEditor>(new string[] { "Common Properties", "DataName" });
					string textBoxDataName = "TextBox DataName";
					dataName.Text = textBoxDataName;
					BoolEditor staticInput = formDesigner.RightSideBar.Properties.GetEditorByDataLabel<BoolEditor>("Static Input");
					staticInput.Value = true;
					StringEditor text = formDesigner.RightSideBar.Properties.GetEditorByDataLabel<StringEditor>("Text");
					string textValue = "Static Value";
					text.Text = textValue;
					
					//Verify control is selected on explorer tab
					formDesigner.LeftSideBar.Toogle(LeftSideToogler.Explorer);
					string selectedControl = formDesigner.LeftSideBar.Explorer.NodeTree.SelectedNode;
					FrameworkUnitTestAssertion.Assert(selectedControl == (textBoxDataName + " [TextBox]"), "Fail: Expected control is not selected on explorer tab, expect selected control as '" + (textBoxDataName + " [TextBox]") + "' but getting '" + selectedControl + "'"); 
					
					// Selecting the root grid and then the text box again checks that explorer
					// clicks change the selection both ways.
					formDesigner.LeftSideBar.Explorer.NodeTree.Click("Root Container [SilverGrid]");
					selectedControl = formDesigner.LeftSideBar.Explorer.NodeTree.SelectedNode;
					FrameworkUnitTestAssertion.Assert(selectedControl == "Root Container [SilverGrid]", "Fail: 'Root Container [SilverGrid]' control is not selected on explorer tab after clicking on it, getting selected control as '" + selectedControl + "'");

					formDesigner.LeftSideBar.Explorer.NodeTree.Click(textBoxDataName + " [TextBox]");
					selectedControl = formDesigner.LeftSideBar.Explorer.NodeTree.SelectedNode;
					FrameworkUnitTestAssertion.Assert(selectedControl == (textBoxDataName + " [TextBox]"), "Fail: Textbox control is not selected on explorer tab after clicking on it, getting selected control as '" + selectedControl + "'");

					// Selecting the text box node in the explorer is expected to show that
					// control's action menu, which offers "Save as Template".
					ContextMenu actionMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed for textbox control after selecting it on explorer tab.");
					FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Save as Template"), "Fail: 'Save as Template' action is not present on action menu of textbox control.");
					actionMenu.ClickOnAction("Save as Template");
					formDesigner.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

					PropertyGridDialog saveTemplate = new PropertyGridDialog(formDesigner, "Save Component as Template", true, true);
					saveTemplate.IsColumnPropertyEditorDialog = true;
					StringEditor templateName = saveTemplate.PropertyGrid.GetEditorByDataLabel<StringEditor>("Template Name");
					templateName.Text = "TextBox As Template";
					// Submitting the grid works the dialog's "Save Template" button, which must
					// close the dialog.
					saveTemplate.SubmitValueOnPropertyGrid(); //'Save Template' button
					FrameworkUnitTestAssertion.Assert(saveTemplate.PropertyGrid.IsPropertyGridClosed(), "Fail: After clicking on 'Save Template' button 'Save Component as Template' dialog doesn't get closed.");

					// The template is stored under the "Templates" folder below "COMPONENTS
					// FOLDER"; the registration is found there by name through the services rather
					// than the UI.
					string folderID = FolderService.Instance.GetFolderByParentIDAndName(originalUserContext, "COMPONENTS FOLDER", "Templates").FolderID;
					templateRegNumber = WS.ConfigurationStorageService.Instance.FindConfigurationsInFolderByName(originalUserContext, folderID, "TextBox As Template").FirstOrDefault().GetEntityId();
				
					//created element as component template added in 'Templates' category on toolbox
					formDesigner.LeftSideBar.ToolBox.SearchBox.Remove(); //removing search box from toolbox as 'Templates' category is not visible
					FrameworkUnitTestAssertion.Assert(formDesigner.LeftSideBar.ToolBox.NodeTree.IsNodeVisible("Templates"), "Fail: 'Templates' category is not displayed under toolbox, after creating a control as template.");
					// The new template must show as a child of the "Templates" toolbox category.
					formDesigner.LeftSideBar.ToolBox.NodeTree.Expand("Templates");
					FrameworkUnitTestAssertion.Assert(formDesigner.LeftSideBar.ToolBox.NodeTree.IsNodeVisible("TextBox As Template"), "Fail: 'TextBox As Template' control is not present under 'Template' category on tool box.");
					// "Don't Save" discards the dropped text box from this form; the template
					// stays because it is stored on its own.
					formDesigner.Header.ClickOnCloseIcon();
					ElementRegistrationDialog elementRegistrationDialog = new ElementRegistrationDialog(formDesigner, "Save Form");
					elementRegistrationDialog.DontSave();
					formDesigner.WaitUntilSpinnerGone();

					// Open 'FormForControlTemplateTesting' form for editing
					HomePage homePage = new HomePage(driver);
					ReportViewerPart viewReport = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
					viewReport.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					FrameworkUnitTestAssertion.Assert(viewReport.ReportViewer.GridView.IsRowPresent("FormForControlTemplateTesting"), "Fail: 'FormForControlTemplateTesting' form is not present under 'Form Designer' designer folder.");
					// Selecting the row and running "Edit Form" opens the designer on that form.
					viewReport.ReportViewer.GridView.SelectEntity("FormForControlTemplateTesting");
					viewReport.ReportViewer.ReportPreviewActionPanel.RunAction("Edit Form");
					formDesigner.WaitUntilSpinnerGone();

					// Verify Textbox created as template is available in below List and it has all properties as Template has.
					formDesigner = new FormDesigner(driver);
					point = grid.GetCellCoordinates(3, 1);
					// Dropping the template selects the new control, so the property editors read
					// below show its values, which must equal the DataName and Text set earlier.
					formDesigner.LeftSideBar.ToolBox.DragAndDrop("TextBox As Template", grid, point, true);
					dataName = formDesigner.RightSideBar.Properties.GetEditorByDataPath<StringEditor>(new string[] { "Common Properties", "DataName" });
					FrameworkUnitTestAssertion.Assert(dataName.Text == textBoxDataName, "Fail: TextBox Template doesn't has given data name when picked it on the form, expected '" + textBoxDataName + "' but getting '" + dataName.Text + "'");
					text = formDesigner.RightSideBar.Properties.GetEditorByDataLabel<StringEditor>("Text");
					FrameworkUnitTestAssertion.Assert(text.Text == textValue, "Fail: TextBox Template doesn't has given data name when picked it on the form, expected '" + textValue + "' but getting '" + text.Text + "'");
					// This time the form is saved, so the templated text box is stored with it.
					formDesigner.Header.ClickOnCloseIcon();
					elementRegistrationDialog = new ElementRegistrationDialog(formDesigner, "Save Form");
					elementRegistrationDialog.Save();
					viewReport.WaitUntilSpinnerGone();

					//Verify 'FormForControlTemplateTesting' form is successfully created using 'TextBox As Template' control template
					byte[] surfaceData = WS.ConfigurationStorageService.Instance.GetConfigurationData(originalUserContext, "ab263526-1c04-11ea-97e3-902b34399dbf");
					formSurface = FormSurfaceHelpers.ReadSurface(surfaceData, "ab263526-1c04-11ea-97e3-902b34399dbf", false);
					string[] controlIDs = FormSurfaceHelpers.GetAllControls((IFormSurface)formSurface, false);
					// The control is found among the root container's direct children by its
					// component name; its ComponentId is needed because the running form looks
					// components up by ID. The result is null if no direct child has that name.
					string textBoxControlID = formSurface.RootContainer.Children.FirstOrDefault(s => (s.ComponentName == (textBoxDataName + " [TextBox]")))?.ComponentId;
					viewReport.ReportViewer.GridView.SelectEntity("FormForControlTemplateTesting");
					// Running the form opens it in a dialog, where the text box must show the
					// static text set earlier.
					viewReport.ReportViewer.ReportPreviewActionPanel.RunAction("Run Form");
					FormDialog formDialog = new FormDialog(homePage);
					SilverTextBox textBox = formDialog.GetComponentByID<SilverTextBox>(textBoxControlID);
					FrameworkUnitTestAssertion.Assert(textBox.IsLoaded, "Fail: Textbox control as template is not loaded on the form.");
					textBox.AssertUntilTextMatch(textValue, "Fail: Textbox control as template doesn't has given static text.");

					// Verify Textbox component 'Template Name' can be renamed
					homePage = new HomePage(driver, new HomePageOptions { FolderId = folderID });
					viewReport = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
					viewReport.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					FrameworkUnitTestAssertion.Assert(viewReport.ReportViewer.GridView.IsRowPresent("TextBox As Template"), "Fail: 'TextBox As Template' designer element is not present under ' Catalog/Templates' folder.");
					viewReport.ReportViewer.GridView.ContextClickOnEntity("TextBox As Template");

					actionMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on 'TextBox As Template' designer element.");
					actionMenu.HoverOnAction("Edit");
					FrameworkUnitTestAssertion.Assert(actionMenu.HasSubActionPresent("Set Name and Description"), "Fail: 'Set Name and Description' sub action is not displayed after hovering on 'Edit' action of designer element.");
					actionMenu.ClickOnSubAction("Set Name and Description");
					homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

					//Update the name for the control selected to rename and click OK button of 'Set Name and Description' dialog
					TitleAndDescriptionHandler titleAndDescriptionHandler = new TitleAndDescriptionHandler(homePage, "Set Name and Description");
					titleAndDescriptionHandler.Title = "TextBoxTemplate";
					titleAndDescriptionHandler.ClickOnOkButton();
					FrameworkUnitTestAssertion.Assert(titleAndDescriptionHandler.IsDialogClosed(), "Fail: 'Set Name and Description' dialog doesn't get closed after clicking on OK button");
					homePage.WaitUntilSpinnerGone();

					FrameworkUnitTestAssertion.Assert(viewReport.ReportViewer.GridView.IsRowPresent("TextBoxTemplate"), "Fail: 'TextBox As Template' designer element is not renamed after giving it a new name.");

					// Verify Textbox component created as Template can be added on form
					formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, "ab263526-1c04-11ea-97e3-902b34399dbf", "formId");
					formDesigner.LeftSideBar.ToolBox.NodeTree.Expand("Templates");
					FrameworkUnitTestAssertion.Assert(formDesigner.LeftSideBar.ToolBox.NodeTree.IsNodeVisible("TextBoxTemplate"), "Fail: 'TextBoxTemplate' control is not present under 'Template' category on tool box, after changing its name.");
					// A different cell is used here than for the earlier drops.
					point = grid.GetCellCoordinates(5, 1);
					formDesigner.LeftSideBar.ToolBox.DragAndDrop("TextBoxTemplate", grid, point, true);
					grid.AssertControlPosition("TextBoxTemplate", point);

					// Delete the Template added previously on form
					homePage = new HomePage(driver, new HomePageOptions { FolderId = folderID });
					viewReport = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
					viewReport.ReportViewer.ReportViewMode = ReportViewMode.Grid;
					FrameworkUnitTestAssertion.Assert(viewReport.ReportViewer.GridView.IsRowPresent("TextBoxTemplate"), "Fail: 'TextBoxTemplate' designer element is not present under 'Catalog/Templates' folder.");
					// The row is selected before the right click, so the menu applies to this
					// designer element.
					viewReport.ReportViewer.GridView.SelectEntity("TextBoxTemplate");
					viewReport.ReportViewer.GridView.ContextClickOnEntity("TextBoxTemplate");
					actionMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(actionMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on 'TextBoxTemplate' designer element");
					FrameworkUnitTestAssertion.Assert(actionMenu.HasActionPresent("Delete Designer Element [FormElement]"), "Fail: 'Delete Designer Element [FormElement]' Action is not displayed after right clicking on 'TextBoxTemplate' designer element");
					actionMenu.ClickOnAction("Delete Designer Element [FormElement]");
					homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

					//Confirm deleting...
					ConfirmBoxDialog confirmDialog = new ConfirmBoxDialog(homePage);
					// The title check ensures the delete confirmation is the dialog that gets
					// answered.
					FrameworkUnitTestAssertion.Assert(confirmDialog.GetTitle() == "Confirm Delete", "Fail: Correct confirmation dialog is not displayed after clicking on 'Delete Designer Element [FormElement]' action, expected dialog title as 'Confirm Delete', but getting '" + confirmDialog.GetTitle() + "'");
					confirmDialog.ClickYes();

					// Verify 'TextBoxTemplate' designer element is successfully deleted and folder entry got removed
					viewReport.WaitUntilSpinnerGone();
					// After deletion the template's row must be gone from the Templates folder.
					FrameworkUnitTestAssertion.Assert(!viewReport.ReportViewer.GridView.IsRowPresent("TextBoxTemplate"), "Fail: 'TextBoxTemplate' designer element is still present under 'Catalog/Templates' folder after deleting it.");

					//Verify deleted Template is not displayed under ToolBox template node
					formDesigner = new FormDesigner(driver, FORM_DESIGNER_FOLDER_ID, "ab263526-1c04-11ea-97e3-902b34399dbf", "formId");
					// The assertion expects the whole "Templates" category to disappear, so it
					// holds only while no other component template is stored.
					FrameworkUnitTestAssertion.Assert(!formDesigner.LeftSideBar.ToolBox.NodeTree.IsNodeVisible("Templates"), "Fail: 'Templates' category is still displayed under toolbox, after deleting control as template.");
				}
				finally
				{
					//delete created ElementRegistration entry if present...
					new ORM<WS.ElementRegistration>().Delete(templateRegNumber);
					
					//delete created components from surface...
					formDesigner.ClearFormSurface(formSurface);
                }
			});
		}
	}
}
