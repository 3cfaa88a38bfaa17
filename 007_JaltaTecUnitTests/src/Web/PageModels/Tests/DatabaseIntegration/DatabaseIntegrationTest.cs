using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.DatabaseIntegration
{
    [FrameworkUnitTestCategory("Data Types And Integration")]
    [TestFixture]
    public class DatabaseIntegrationTest : BaseUnitTest
    {
        /// <summary>
        /// folder id for Database integration folder path(System->Data Types and Integration->Database Integration)
        /// </summary>
        private const string DATABASE_INTEGRATION_FOLDER_ID = "d2f381f2-1348-11e9-9e96-902b34b80ee3";

        [Test]
        public void AddProcedure()
        {           
            WebTestRunner.RunTest(driver =>
            {

                HomePage homePage = new HomePage(driver, DATABASE_INTEGRATION_FOLDER_ID, "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                CreateDatabaseInetgrationEntity(driver, homePage, "Add Procedure");
                FormDialog dialog = new FormDialog(homePage);
                SilverPropertyGrid propertyGrid = dialog.GetComponentByID<SilverPropertyGrid>("49252c37-987f-4547-8aa7-e62343cf0a8e");
                SilverButton nextButton = dialog.GetComponentByID<SilverButton>("62f92354-56e1-4a4b-a5fc-23baa75cac2f");
                ComboEditor connectionName = propertyGrid.PropertyGrid.GetEditorByDataPath<ComboEditor>("[\"Connection\",\"ConnectionName\"]");
                FrameworkUnitTestAssertion.Assert(connectionName.GetCurrentValue() == "LOCAL CONNECTION", $"Fail: Combo editor selected value does not matched. Expected is 'LOCAL CONNECTION' and actual is '{connectionName.GetCurrentValue()}'");
                
                //click on Next Button
                nextButton.Click();
                homePage.WaitUntilSpinnerGone();
                SilverPropertyGrid propertyGrid1 = dialog.GetComponentByID<SilverPropertyGrid>("11ef0636-c0c3-4940-8631-c3343f69324c");
                FrameworkUnitTestAssertion.Assert(propertyGrid1.IsLoaded, "Fail: After clicking on 'Next' button procedure definition property grid is not loaded.");
                ComboEditor procedureName = propertyGrid1.PropertyGrid.GetEditorByDataPath<ComboEditor>("[\"Procedure Definition\",\"ProcedureName\"]");
                StringEditor nameDefinition = propertyGrid1.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"Procedure Definition\",\"NameDefinition\"]");
                BoolEditor returnsData = propertyGrid1.PropertyGrid.GetEditorByDataPath<BoolEditor>("[\"Procedure Definition\",\"ReturnsData\"]");
                string expProcedureName = "dbo.GetAllFoldersForAccount";
                procedureName.ClickOnDropDownButton().SelectItem(expProcedureName);

                //Add name definition
                nameDefinition.Clear();
                nameDefinition.Text = "TestProcedure";
                FrameworkUnitTestAssertion.Assert(nameDefinition.Text == "TestProcedure", $"Fail: Procedure definition name does not matched. Expected is 'TestProcedure' and actual is '{nameDefinition.Text}'");

                //Check the Return data checkbox
                returnsData.Value = true;

                //add input value parameter
                LinkArrayEditor allParameters = propertyGrid1.PropertyGrid.GetEditorByDataPath<LinkArrayEditor>("[\"Procedure Definition\",\"AllParameters\"]");
                LinkArrayEditor parameters = propertyGrid1.PropertyGrid.GetEditorByDataPath<LinkArrayEditor>("[\"Input Parameters\",\"Parameters\"]");
                parameters.ClickOnEditLink("0");
                string dialogTitle = "Edit Define Values of Input Parameters to run the Stored Procedure and create the DataStructure";

                //set the default value of the input parameter
                var propertyGriddialog = new PropertyGridDialog(dialog, dialogTitle, true, true);
                propertyGriddialog.IsColumnPropertyEditorDialog = true;
                var connectionNameDefValue = propertyGriddialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"Configuration\",\"DefaultValue\"]");
                connectionNameDefValue.Text = "ADMINISTRATOR ACCOUNT";
                propertyGriddialog.SubmitValueOnPropertyGrid();

                //click on finish button
                SilverButton finishButton = dialog.GetComponentByID<SilverButton>("61cd09b3-3774-4f06-b614-9ac257f24d94");
                finishButton.Click();
                dialog.WaitForFormDialogClosed();

                //verify whether entity created successfully or not
                try
                {
                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Name", 0, new string[] { "TestProcedure" },
                    "Fail: Table 'Test Procedure' does not created.", 2, true);
                }
                finally
                {
                    //delete entity
                    DynamicORM orm = new DynamicORM();
                    orm.RunQuery("Delete from database_procedure_definition where entity_name = 'TestProcedure'");
                }
            });
        }


        /// <summary>
        /// This method verifies whether entity can be created under database table definition
        /// also this method remove the entity after the assertion to create entity constraint
        /// </summary>
        [Test]
        public void AddTable()
        {
            WebTestRunner.RunTest(driver =>
            {

                HomePage homePage = new HomePage(driver, DATABASE_INTEGRATION_FOLDER_ID, "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                DoNotificationSwitch(homePage, "Current Session");

                CreateDatabaseInetgrationEntity(driver, homePage, "Add Table");
                FormDialog dialog = new FormDialog(homePage);
                SilverPropertyGrid propertyGrid = dialog.GetComponentByID<SilverPropertyGrid>("49252c37-987f-4547-8aa7-e62343cf0a8e");
                SilverButton nextButton = dialog.GetComponentByID<SilverButton>("62f92354-56e1-4a4b-a5fc-23baa75cac2f");
                ComboEditor connectionName = propertyGrid.PropertyGrid.GetEditorByDataPath<ComboEditor>("[\"Connection\",\"ConnectionName\"]");
                FrameworkUnitTestAssertion.Assert(connectionName.GetCurrentValue() == "LOCAL CONNECTION", $"Fail: Combo editor selected value does not matched. Expected is 'LOCAL CONNECTION' and actual is '{connectionName.GetCurrentValue()}'");

                //click on Next Button
                nextButton.Click();

                //Select tablename from from combo editor
                SilverCombo tableName = dialog.GetComponentByID<SilverCombo>("ad5a8d0c-fa00-48c8-8f29-6f407455c483");
                nextButton = dialog.GetComponentByID<SilverButton>("61cd09b3-3774-4f06-b614-9ac257f24d94");
                WebElementHelper.CheckNotification(WebTestsHelper.GetWaitableDriver(driver, 60), driver);
                tableName.SelectItem("dbo.email_address");
                FrameworkUnitTestAssertion.Assert(tableName.Text == "dbo.email_address", $"Fail: The table name does not select from the dropdownlist, expected is 'dbo.email_address',but getting '{tableName.Text}'");
                nextButton.Click();
                dialog.WaitForFormSubmit();
                SilverTextBox name = dialog.GetComponentByID<SilverTextBox>("1a35a771-b90d-42fe-871d-ce36c0e8a810");
                nextButton = dialog.GetComponentByID<SilverButton>("61cd09b3-3774-4f06-b614-9ac257f24d94");

                //click on finish button
                nextButton.Click();
                dialog.WaitForFormSubmit();
                SilverButton finishButton = dialog.GetComponentByID<SilverButton>("62f92354-56e1-4a4b-a5fc-23baa75cac2f");
                finishButton.Click();
                dialog.WaitForFormDialogClosed();

                //verify whether entity created successfully or not
                try
                {
                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Name", 0, new string[] { "dbo.email_address" },
                    "Fail: Table 'dbo.email_address' does not created.", 2, true);
                }
                finally
                {
                    //delete entity
                    DynamicORM orm = new DynamicORM();
                    orm.RunQuery("Delete from database_table_definition where entity_name = 'dbo.email_address'");
                }
            });
        }

        [Test]
        public void AddView()
        {
            WebTestRunner.RunTest(driver =>
            {

                HomePage homePage = new HomePage(driver, DATABASE_INTEGRATION_FOLDER_ID, "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                DoNotificationSwitch(homePage, "Current Session");

                CreateDatabaseInetgrationEntity(driver, homePage, "Add View");
                FormDialog dialog = new FormDialog(homePage);
                SilverPropertyGrid propertyGrid = dialog.GetComponentByID<SilverPropertyGrid>("49252c37-987f-4547-8aa7-e62343cf0a8e");
                SilverButton nextButton = dialog.GetComponentByID<SilverButton>("62f92354-56e1-4a4b-a5fc-23baa75cac2f");
                ComboEditor connectionName = propertyGrid.PropertyGrid.GetEditorByDataPath<ComboEditor>("[\"Connection\",\"ConnectionName\"]");
                FrameworkUnitTestAssertion.Assert(connectionName.GetCurrentValue() == "LOCAL CONNECTION", $"Fail: Combo editor selected value does not matched. Expected is 'LOCAL CONNECTION' and actual is '{connectionName.GetCurrentValue()}'");

                //click on Next Button
                nextButton.Click();
                dialog.WaitForFormSubmit();
                //Select view name from from combo editor
                SilverCombo viewName = dialog.GetComponentByID<SilverCombo>("ad5a8d0c-fa00-48c8-8f29-6f407455c483");
                nextButton = dialog.GetComponentByID<SilverButton>("61cd09b3-3774-4f06-b614-9ac257f24d94");
                WebElementHelper.CheckNotification(WebTestsHelper.GetWaitableDriver(driver, 60), driver);
                viewName.SelectItem("dbo.vwAllAccountPermsForFolder");
                FrameworkUnitTestAssertion.Assert(viewName.Text == "dbo.vwAllAccountPermsForFolder", $"Fail: The table name does not select from the dropdownlist, expected is 'dbo.vwAllAccountPermsForFolder',but getting '{viewName.Text}'");
                nextButton.Click();
                dialog.WaitForFormSubmit();
                SilverTextBox name = dialog.GetComponentByID<SilverTextBox>("1a35a771-b90d-42fe-871d-ce36c0e8a810");
                nextButton = dialog.GetComponentByID<SilverButton>("61cd09b3-3774-4f06-b614-9ac257f24d94");
                FrameworkUnitTestAssertion.Assert(name.Text == "dbo.vwAllAccountPermsForFolder", $"Fail: View name does not matched. Expected is 'dbo.vwAllAccountPermsForFolder' and actual is '{name.Text}'");

                //click on finish button
                nextButton.Click();
                dialog.WaitForFormSubmit();
                SilverButton finishButton = dialog.GetComponentByID<SilverButton>("62f92354-56e1-4a4b-a5fc-23baa75cac2f");
                finishButton.Click();
                dialog.WaitForFormDialogClosed();

                //verify whether entity created successfully or not
                try
                {
                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Name", 0, new string[] { "dbo.vwAllAccountPermsForFolder" },
                    "Fail: View 'dbo.vwAllAccountPermsForFolder' does not created.", 2, true);
                }
                finally
                {
                    //delete entity
                    DynamicORM orm = new DynamicORM();
                    orm.RunQuery("Delete from database_view_definition where entity_name = 'dbo.vwAllAccountPermsForFolder'");
                }
            });
        }


        [Test]
        public void AddQuery()
        {
            WebTestRunner.RunTest(driver =>
            {

                HomePage homePage = new HomePage(driver, DATABASE_INTEGRATION_FOLDER_ID, "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                CreateDatabaseInetgrationEntity(driver, homePage, "Add Query");
                FormDialog dialog = new FormDialog(homePage);
                SilverPropertyGrid propertyGrid = dialog.GetComponentByID<SilverPropertyGrid>("49252c37-987f-4547-8aa7-e62343cf0a8e");
                SilverButton nextButton = dialog.GetComponentByID<SilverButton>("62f92354-56e1-4a4b-a5fc-23baa75cac2f");
                ComboEditor connectionName = propertyGrid.PropertyGrid.GetEditorByDataPath<ComboEditor>("[\"Connection\",\"ConnectionName\"]");
                FrameworkUnitTestAssertion.Assert(connectionName.GetCurrentValue() == "LOCAL CONNECTION", $"Fail: Combo editor selected value does not matched. Expected is 'LOCAL CONNECTION' and actual is '{connectionName.GetCurrentValue()}'");

                //click on Next Button
                nextButton.Click();
                dialog.WaitForFormSubmit();

                //name definition and query
                SilverPropertyGrid propertyGrid1 = dialog.GetComponentByID<SilverPropertyGrid>("11ef0636-c0c3-4940-8631-c3343f69324c");
                StringEditor name = propertyGrid1.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"Query Settings\",\"Name\"]");                
                BoolEditor returnData = propertyGrid1.PropertyGrid.GetEditorByDataPath<BoolEditor>("[\"Query Settings\",\"ReturnData\"]");
                LongTextEditor queryEditor = propertyGrid1.PropertyGrid.GetEditorByDataPath<LongTextEditor>("[\"Query Settings\",\"Query\"]");
                nextButton = dialog.GetComponentByID<SilverButton>("61cd09b3-3774-4f06-b614-9ac257f24d94");
                name.Text = "FetchPersonInfo";
                queryEditor.Text = new string[] { "Select * from UnitTests_UITesting_PageControls_ReportViewer_PersonInfo where deleted = 0" };
                nextButton.Click();
                dialog.WaitForFormDialogClosed();

                //verify whether entity created successfully or not
                try
                {
                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Name", 0, new string[] { "FetchPersonInfo" },
                    "Fail: Query 'FetchPersonInfo' does not created.", 2, true);
                }
                finally
                {
                    //delete entity
                    DynamicORM orm = new DynamicORM();
                    orm.RunQuery("Delete from database_query_definition where entity_name = 'FetchPersonInfo'");
                }
            });
        }

        [Test]
        public void AddRelationShip()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage homePage = new HomePage(driver, DATABASE_INTEGRATION_FOLDER_ID, "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                CreateDatabaseInetgrationEntity(driver, homePage, "Add Relationship");
                PropertyGridDialog propertyGrid = new PropertyGridDialog(homePage, "Add Relationship", true, true);
                propertyGrid.IsColumnPropertyEditorDialog = true;
                StringEditor name = propertyGrid.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"Relationship Information\",\"NameDefinition\"]");
                ComboEditor selectConnection = propertyGrid.PropertyGrid.GetEditorByDataPath<ComboEditor>("[\"Connection\",\"ConnectionName\"]");
                name.Text = "ElementRegistrationAndFolderEntityRealtionship";

                //because of perform staling operation on selectConnection due to getting the page refresh
                WebTestsHelper.DoSafeFromStaling(WebTestsHelper.GetWaitableDriver(driver, 60), () =>
                {
                    selectConnection.ClickOnDropDownButton().SelectItem("LOCAL CONNECTION");
                    FrameworkUnitTestAssertion.Assert(selectConnection.Text == "LOCAL CONNECTION", $"Fail: Selected option value does not matched. Expected is 'LOCAL CONNECTION' and actual is '{selectConnection.Text}'.");
                });

                //refreshing the property grid
                propertyGrid.WaitUntilSpinnerGone();
                propertyGrid = new PropertyGridDialog(homePage, "Add Relationship", true, true);
                ComboEditor fromTableName = propertyGrid.PropertyGrid.GetEditorByDataPath<ComboEditor>("[\"From\",\"FromTable\"]");
                ComboEditor toTableName = propertyGrid.PropertyGrid.GetEditorByDataPath<ComboEditor>("[\"To\",\"ToTable\"]");
                fromTableName.ClickOnDropDownButton().SelectItem("entity_folder");
                ComboEditor fromFieldName = propertyGrid.PropertyGrid.GetEditorByDataPath<ComboEditor>("[\"From\",\"FromField\"]");
                fromFieldName.ClickOnDropDownButton().SelectItem("folder_id");

                //refreshing the property grid
                propertyGrid.WaitUntilSpinnerGone();
                propertyGrid = new PropertyGridDialog(homePage, "Add Relationship", true, true);
                propertyGrid.IsColumnPropertyEditorDialog = true;
                toTableName = propertyGrid.PropertyGrid.GetEditorByDataPath<ComboEditor>("[\"To\",\"ToTable\"]");
                toTableName.ClickOnDropDownButton().SelectItem("element_registration");
                ComboEditor toFieldName = propertyGrid.PropertyGrid.GetEditorByDataPath<ComboEditor>("[\"To\",\"ToField\"]");
                toFieldName.ClickOnDropDownButton().SelectItem("entity_folder_id");

                //submit the value on property grid
                propertyGrid.SubmitValueOnPropertyGrid();
                propertyGrid.PropertyGrid.IsPropertyGridClosed();

                //verify whether entity created successfully or not
                try
                {
                    ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                    reportViewerPart.ReportViewer.GridView.AssertColumnValues("Name", 0, new string[] { "ElementRegistrationAndFolderEntityRealtionship" },
                    "Fail: Relationship 'ElementRegistrationAndFolderEntityRealtionship' does not created.", 2, true);
                }
                finally
                {
                    //delete entity
                    DynamicORM orm = new DynamicORM();
                    orm.RunQuery("Delete from table_relationship_definition where entity_name = 'ElementRegistrationAndFolderEntityRealtionship'");
                }
            });
        }

        private void CreateDatabaseInetgrationEntity(RemoteWebDriver driver, HomePage homePage, string databaseEntity)
        {
            PortalActionsBar bar = new PortalActionsBar(homePage);
            bar.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
            ContextMenu secondaryAction = new ContextMenu(driver);
            FrameworkUnitTestAssertion.Assert(secondaryAction.IsVisibleWithWait(5), "Fail: Action menu is not opening after clicking on 'All' secondary action.");
            secondaryAction.ClickOnAction("Create DataTypes/Integration");

            //create the entity under database integration entity
            var createEntityDialog = homePage.GetCreateEntityDialog("Create DataTypes/Integration");
            createEntityDialog.ClickSubTypeEntity("Database Integration");
            createEntityDialog.SelectTemplate(databaseEntity);
        }

        private void DoNotificationSwitch(HomePage page, string switchType)
        {
            //click on notification -> default fetch 10 notification from server
            page.TopBar.Header.ClickOnNotificationIcon();
            NotificationBox box = new NotificationBox(page);
            box.CheckNotificationVisibility(true);
            ContextMenu notification = box.NotificationSwitch();
            FrameworkUnitTestAssertion.Assert(notification.HasActionPresent(switchType), $"Fail: '{switchType}' action does not visible in the action menu");
            notification.ClickOnAction(switchType);
            box.CheckNotificationVisibility(false);
        }
    }
}
