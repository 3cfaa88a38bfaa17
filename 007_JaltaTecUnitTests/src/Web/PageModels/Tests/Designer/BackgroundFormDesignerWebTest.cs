/*
 * Drives a browser through the designer portal to check the template round trip for background
 * forms. An existing form is marked as a template and used to create a new form, a button is added
 * in the designer and the form is saved. The template marker is then removed, and the test checks
 * that the create dialog no longer offers the template. Finally it reads the saved form back
 * through the configuration storage service and counts its controls. The test body runs inside
 * WebTestRunner.RunTest, which supplies the driver. A finally block deletes the new entity and
 * resets the template flag in the database, so later runs begin with the same folder contents.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using TorveNor.ComponentData;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Designer;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Top;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Designer
{
	[FrameworkUnitTestCategory("Designer", "Background Form")]
	[TestFixture]
	public class BackgroundFormDesignerWebTest
	{
		/// <summary>
		/// Folder that holds the source form and receives the new one; it is used both to open the
		/// portal page and to look up the new entity through the storage service.
		/// </summary>
		const string BACKGROUND_FORM_DESIGNER_FOLDER_ID = "c61a2640-1d7d-11ea-97e3-902b34399dbf";

		/// <summary>
		/// Runs once before the fixture's tests and only calls the Selenium configuration check.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		/// <summary>
		/// Test creating and editing background form using template
		/// </summary>
		[Test]
		public void BackgroundFormAsTemplate()
		{
			WebTestRunner.RunTest(driver =>
			{
				string formName = "Form Background Template Testing";
				// Stays null until the new form is found after creation, so if a step before that
				// fails, the cleanup in finally receives null for the delete.
				string newBackgroundFormID = null;
				try
				{
					// Opens the designer folder in its "List" view; the report viewer part below
					// is looked up by a fixed component ID on that page.
					HomePage page = new HomePage(driver, BACKGROUND_FORM_DESIGNER_FOLDER_ID, "List");
					page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

					Report.ReportViewerPart reportViewerPart = page.GetComponentByID<Report.ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
					// Grid mode is set so rows can be found and right-clicked by entity name
					// through GridView.
					reportViewerPart.ReportViewer.ReportViewMode = Report.ReportViewMode.Grid;

					// step-1 : Assert template page is displayed in Form Background Designer folder
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsRowPresent(formName), "Fail: '" + formName + "' background form is not present under 'Form Background Designer' designer folder.");

					// open designer of the template page
					reportViewerPart.ReportViewer.GridView.ContextClickOnEntity(formName);

					// assert, 'Edit' context menu action is present
					var contextMenu = new ContextMenu(driver);
					// The context menu is built fresh for the menu opened by the right click and
					// polled with a wait value of 5 before any action is read from it.
					FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on " + formName + " background form");

					// step-2 : Assert, make template using advanced context menu and using it for creating background form

					// step-2.1 : Right click on the page -> Edit -> Advanced -> Make Template on template page (current page)
					contextMenu.HoverOnAction("Edit");
					// Make Template sits three menu levels deep: Edit, then Advanced, then the
					// action. Each level is hovered in order before the next level is checked.
					FrameworkUnitTestAssertion.Assert(contextMenu.HasSubActionPresent("Advanced"), "Fail: 'Advanced' Action is not displayed after hovering on 'Edit' action of background form.");
					contextMenu.HoverOnSubAction("Advanced");
					FrameworkUnitTestAssertion.Assert(contextMenu.HasSubCategoryActionPresent("Make Template"), "Fail: 'Make Template' Action is not displayed after hovering on 'Advanced' action of background form.");
					contextMenu.ClickOnSubCategoryAction("Make Template");
					page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
					var confirmBoxDialog = new Dialogs.ConfirmBoxDialog(page);
					// The dialog title is compared as an exact string, so any wording change in
					// the confirmation dialog fails this step.
					FrameworkUnitTestAssertion.Assert(confirmBoxDialog.GetTitle() == "Make current item a template", "Fail: Correct confirmation dialog is not displayed after clicking on 'Make Template' action, expected dialog title as 'Make current item a template', but getting '" + confirmBoxDialog.GetTitle() + "'");
					confirmBoxDialog.ClickYes();
					// Waits for the list to refresh after the confirmation, before the action bar
					// is used.
					reportViewerPart.WaitUntilSpinnerGone();

					// step-2.2 : Using created template (background form) to create new form :  Right click on the report viewer -> Create Form -> Form Background (select template) -> assert, create new entity using template 
					PortalActionsBar silverBar = new PortalActionsBar(page);
					// Opens the secondary "All" actions of the portal bar, and a new ContextMenu
					// model is built for the menu this click opens.
					silverBar.ActionBar.ClickOnActionByCategory(PageControls.ActionCategory.Secondary, "All");
					contextMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on 'All' action designer portal.");
					FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Create Form"), "Fail: 'Create Form' Action is not displayed after clicking on 'All' action designer portal.");
					contextMenu.ClickOnAction("Create Form");
					var createEntityDialog = new Dialogs.CreateEntityDialog(page, "Create Form");
					createEntityDialog.ClickSubTypeEntity("Form Background");
					// Picking the "Form Background" subtype must make it the active list; only
					// then is the template list checked.
					FrameworkUnitTestAssertion.Assert(createEntityDialog.GetActiveSubEntity() == "Form Background", "Fail: On 'Create Form' dialog 'Form Background' entity list is not selected after clicking on it, getting selected entity category as '" + createEntityDialog.GetActiveSubEntity() + "'");
					// The template list is checked against an array holding just formName, which
					// confirms that the previous step made that form a template.
					createEntityDialog.AssertTemplateNames(new string[] { formName });
					createEntityDialog.SelectTemplate(formName);

					// Choosing the template leads to a name dialog titled "Create Form
					// Background"; Create submits the name typed into it.
					var createEntityNameDialog = new Dialogs.CreateEntityNameDialog(page, "Create Form Background");
					string newFormName = "Form Background With Template";
					createEntityNameDialog.Name = newFormName;
					createEntityNameDialog.Create();

					// step-3 : Verify created background form at designer folder
					page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));

					// created background form entity ID for deletion
					newBackgroundFormID = ConfigurationStorageService.Instance.FindConfigurationsInFolderByName(Helpers.LoginAndGetSessionUserContext(), BACKGROUND_FORM_DESIGNER_FOLDER_ID, newFormName).FirstOrDefault().GetEntityId();

					// After Create, the designer opens on the new form, so its header must show
					// the new name.
					BackgroundFormDesigner backgroundFormDesigner = new BackgroundFormDesigner(driver);
					FrameworkUnitTestAssertion.Assert(backgroundFormDesigner.Header.DesignerEntityName == newFormName, "Fail: Correct background form name is not displayed on designer header, expected '" + newFormName + "' but getting '" + backgroundFormDesigner.Header.DesignerEntityName + "'");

					// step-4 : assert grid and text block control and verify drag and drop control from toolbox
					Controls.Layouts.SilverGrid grid = backgroundFormDesigner.GetComponentByID<SilverGrid>("c23288e1-8cd6-4f46-aa1f-48d4d75e4885");
					// Both controls are fetched by fixed component IDs that belong to the
					// template. Finding them loaded on the new form shows that the template
					// content was copied into it.
					Controls.SilverTextBlock textBlock = backgroundFormDesigner.GetComponentByID<Controls.SilverTextBlock>("cbb2a7ad-4d45-4601-829a-3ca2396e7da8");
					FrameworkUnitTestAssertion.Assert(grid.IsLoaded, "Fail: Grid control is not loaded on the background form which is created using template.");
					FrameworkUnitTestAssertion.Assert(textBlock.IsLoaded, "Fail: TextBlock control is not loaded on the background form which is created using template.");

					// Cell (3, 1) of the grid gives one screen point, which is used both as the
					// drop target and for the position check, so the two always agree.
					Point targetPoint = grid.GetCellCoordinates(3, 1);
					backgroundFormDesigner.LeftSideBar.ToolBox.DragAndDrop("Open URL Button", grid, targetPoint);
					grid.AssertControlPosition("Open URL Button", targetPoint);

					// close designer and save
					backgroundFormDesigner.Header.ClickOnCloseIcon();
					// Closing the designer brings up a "Save Form" dialog. Saving it stores the
					// dropped button before the storage read in step 8.
					new Dialogs.ElementRegistrationDialog(backgroundFormDesigner, "Save Form").Save();
					reportViewerPart.WaitUntilSpinnerGone();

					// step-5 : Right click on template page -> Edit -> Advanced -> select 'Remove Template Marker'
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsRowPresent(newFormName), "Fail: " + newFormName + " background form is not created under 'Form Background Designer' designer folder.");

					// The right click targets the source form, formName, not the new form, because
					// the marker is removed from the template itself.
					reportViewerPart.ReportViewer.GridView.ContextClickOnEntity(formName);
					// assert, 'Edit' context menu action is present
					contextMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on " + formName + " background form");

					contextMenu.HoverOnAction("Edit");
					FrameworkUnitTestAssertion.Assert(contextMenu.HasSubActionPresent("Advanced"), "Fail: 'Advanced' Action is not displayed after hovering on 'Edit' action of background form.");
					contextMenu.HoverOnSubAction("Advanced");
					FrameworkUnitTestAssertion.Assert(contextMenu.HasSubCategoryActionPresent("Remove Template Marker"), "Fail: 'Remove Template Marker' Action is not displayed after hovering on 'Advanced' action of template page.");
					contextMenu.ClickOnSubCategoryAction("Remove Template Marker");
					page.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
					confirmBoxDialog = new Dialogs.ConfirmBoxDialog(page);
					// As in step 2, the confirmation title must match exactly before Yes is
					// clicked.
					FrameworkUnitTestAssertion.Assert(confirmBoxDialog.GetTitle() == "Remove template marker", "Fail: Correct confirmation dialog is not displayed after clicking on 'Remove template marker' action, expected 'Remove template marker', but getting '" + confirmBoxDialog.GetTitle() + "'");
					confirmBoxDialog.ClickYes();
					reportViewerPart.WaitUntilSpinnerGone();

					// step-6 : Right click on report viewer -> Create Form -> Form Background (verify any template is no longer present under create task)
					silverBar = new PortalActionsBar(page);
					silverBar.ActionBar.ClickOnActionByCategory(PageControls.ActionCategory.Secondary, "All");
					contextMenu = new ContextMenu(driver);
					FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after clicking on 'All' action designer portal.");
					FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Create Form"), "Fail: 'Create Form' Action is not displayed after clicking on 'All' action designer portal.");
					contextMenu.ClickOnAction("Create Form");
					createEntityDialog = new Dialogs.CreateEntityDialog(page, "Create Form");
					createEntityDialog.ClickSubTypeEntity("Form Background");
					FrameworkUnitTestAssertion.Assert(createEntityDialog.GetActiveSubEntity() == "Form Background", "Fail: On 'Create Form' dialog 'Form Background' entity list is not selected after clicking on it, getting selected entity category as '" + createEntityDialog.GetActiveSubEntity() + "'");
					// Removing the marker must also remove formName from the template list of the
					// create dialog; the test checks for its absence with the negated HasTemplate.
					FrameworkUnitTestAssertion.Assert(!createEntityDialog.HasTemplate(formName), "Fail: After removing '" + formName + "' from template, '" + formName + "' is still displayed under 'Create Entity' dialog.");
					createEntityDialog.Close();
					// The dialog is closed without creating anything, and the close is confirmed
					// before the grid is read again.
					FrameworkUnitTestAssertion.Assert(createEntityDialog.IsDialogClosed(), "Fail: 'Create Entity' dialog doesn't get closed after clicking on its cross icon.");

					// step-7 : Verify created background form at designer folder after removing template from it
					FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.IsRowPresent(newFormName), "Fail: " + newFormName + " background form is not present under 'Form Background Designer' designer folder.");

					// step-8 : assert created background form
					ElementRegistration createdBackgroundFormEntity = ((TorveNor.ServiceLayer.IBaseEntityService<ElementRegistration>)ConfigurationStorageService.Instance).GetByID(Helpers.LoginAndGetSessionUserContext(), newBackgroundFormID);
					// Reads the stored form through its ComponentRegistrationId: raw configuration
					// bytes are fetched, then parsed into a FormSurface whose controls are
					// counted.
					byte[] data = ConfigurationStorageService.Instance.GetConfigurationData(Helpers.LoginAndGetSessionUserContext(), createdBackgroundFormEntity.ComponentRegistrationId);
					FormSurface formSurface = FormSurfaceHelpers.ReadSurface(data, createdBackgroundFormEntity.ComponentRegistrationId);
					int controlCount = FormSurfaceHelpers.GetAllControls(formSurface).Count();
					// The saved form must report exactly 2 controls from GetAllControls.
					FrameworkUnitTestAssertion.Assert(controlCount == 2, string.Format("Fail: Created background form doesn't have expected count of controls, expected '2' but getting '{0}'", controlCount));
				}
				finally
				{
					// clean up entities
					new TorveNor.Data.ORMapper.ORM<ElementRegistration>().Delete(newBackgroundFormID);
					// The cleanup runs whether the steps pass or fail. It deletes the created
					// entity by ID and resets is_template on every element registration named
					// formName, which undoes the Make Template from step 2.
					new TorveNor.Data.ORMapper.DynamicORM().RunQuery("update element_registration set is_template = '0' where entity_name = '" + formName + "'");
				}
			});
		}
	}
}
