/*
 * Private helpers for the editor web tests drive the portal UI through page-model objects and
 * assert each step with FrameworkUnitTestAssertion. One helper checks that a pick entity dialog,
 * searched for five fixed entity names, shows only the entity whose kind matches the expected
 * element type. Another adds a group through a group picker editor: it opens the pick dialog,
 * selects the group under the Groups node and picks it. A third creates a flow from the portal's
 * All action menu and hands back the flow's ID, the home page and the opened flow designer for
 * later steps. The helpers wait on portal spinners before working with the UI they have just
 * opened.
 */
using JaltaTec.UnitTests.Web.Designers.Flow;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Common.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.Editors
{
    public partial class EditorsWebTest
    {
        /// <summary>
        /// Searches the open dialog in turn for one known flow, form, rule, report and page, and
        /// asserts that each is visible exactly when its kind equals entityType. A null or unlisted
        /// type leaves all five flags false, so none of the five searches may show its node.
        /// </summary>
        private static void OnlyExpectedEntityTypeShouldDisplay(PickEntityDialog pickEntityDialog, ElementType? entityType)
        {
            bool isFlowElement = false;
            bool isFormElement = false;
            bool isReportElement = false;
            bool isRuleElement = false;
            bool isPageElement = false;
            switch (entityType)
            {
                case ElementType.Flow:
                    isFlowElement = true;
                    break;
                case ElementType.Form:
                    isFormElement = true;
                    break;
                case ElementType.Report:
                    isReportElement = true;
                    break;
                case ElementType.Rule:
                    isRuleElement = true;
                    break;
                case ElementType.Page:
                    isPageElement = true;
                    break;
            }
            // Each search types a name, submits it and checks the tree, and Remove is called on
            // the search box before the next name is entered.
            pickEntityDialog.Searchbox.Text = "TexboxFlow";
            pickEntityDialog.Searchbox.Submit();
            // The word ' not' goes into the failure message only when the node was expected,
            // because a failing assertion then means the node was missing. For example, with
            // entityType Flow a hidden 'TexboxFlow' node reports 'is not displayed'.
            string display = isFlowElement ? " not" : " ";
            FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible("TexboxFlow") == isFlowElement, $"Fail: 'TexboxFlow' flow is{display} displayed after searching for 'TexboxFlow' on pick entity dialog of selectElementRegistrationEditor for {entityType.ToString()}.");
            pickEntityDialog.Searchbox.Remove();
            pickEntityDialog.Searchbox.Text = "Textbox Form";
            pickEntityDialog.Searchbox.Submit();
            display = isFormElement ? " not" : " ";
            FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible("Textbox Form") == isFormElement, $"Fail: 'Textbox Form' form is{display} displayed after searching for 'Textbox Form' on pick entity dialog of selectElementRegistrationEditor for {entityType.ToString()}.");
            pickEntityDialog.Searchbox.Remove();
            pickEntityDialog.Searchbox.Text = "SimpleTextboxRule";
            pickEntityDialog.Searchbox.Submit();
            display = isRuleElement ? " not" : " ";
            FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible("SimpleTextboxRule") == isRuleElement, $"Fail: 'SimpleTextboxRule' rule is{display} displayed after searching for 'SimpleTextboxRule' on pick entity dialog of selectElementRegistrationEditor for {entityType.ToString()}.");
            pickEntityDialog.Searchbox.Remove();
            pickEntityDialog.Searchbox.Text = "Simple Account Report";
            pickEntityDialog.Searchbox.Submit();
            display = isReportElement ? " not" : " ";
            FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible("Simple Account Report") == isReportElement, $"Fail: 'Simple Account Report' report is{display} displayed after searching for 'Simple Account Report' on pick entity dialog of selectElementRegistrationEditor for {entityType.ToString()}.");
            pickEntityDialog.Searchbox.Remove();
            pickEntityDialog.Searchbox.Text = "PageWithJSControl";
            pickEntityDialog.Searchbox.Submit();
            display = isPageElement ? " not" : " ";
            FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible("PageWithJSControl") == isPageElement, $"Fail: 'PageWithJSControl' page is{display} displayed after searching for 'PageWithJSControl' on pick entity dialog of selectElementRegistrationEditor for {entityType.ToString()}.");
        }

        /// <summary>
        /// Expects the editor's add button to open a dialog titled 'Pick Entity' whose 'Groups'
        /// node is already present and expanded, so the group child can be clicked directly without
        /// expanding anything first.
        /// </summary>
        private static void AddGroupForGroupPickerEditor(PropertyGridDialog dialog, HomePage homePage, GroupPickerEditor groupPickerEditor, string group)
        {
            groupPickerEditor.ClickOnAddNewButton();
            // Waits up to 10 seconds for the portal spinner so the pick dialog has loaded before
            // its tree is queried.
            dialog.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
            PickEntityDialog pickEntityDialog = new PickEntityDialog(homePage, "Pick Entity");
            FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible("Groups"), "Fail: 'Groups' node is not displayed on pick entity dialog of group picker Editor.");
            FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsExpanded("Groups"), "Fail: 'Groups' node is not expanded  by default on pick entity dialog of group picker Editor.");
            FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.IsNodeVisible(group), $"Fail: '{group}' node is not displayed on pick entity dialog of group picker Editor.");
            pickEntityDialog.TreeView.ClickOnChildNode("Groups", group);
            FrameworkUnitTestAssertion.Assert(pickEntityDialog.TreeView.SelectedNode == group, $"Fail: '{group}' node  present under 'Groups' parent node is not selected on pick entity dialog of group picker Editor.");
            // Picking must close the dialog, and the final spinner wait on the property grid
            // dialog holds the caller until the grid has stopped loading.
            pickEntityDialog.ClickOnPickButton();
            FrameworkUnitTestAssertion.Assert(pickEntityDialog.IsDialogClosed(), "Fail: 'Pick Entity' dialog does not get closed when clicked on its 'Pick' button.");
            dialog.WaitUntilSpinnerGone();
        }

        /// <summary>
        /// Opens the folder's home page in list view, creates a flow named flowName from the
        /// 'Create Flow' template, and returns its ID, the home page and the designer page through
        /// out parameters.
        /// </summary>
        private static void CreateNewFlowAndOpenItsDesigner(RemoteWebDriver driver, string folderID, string flowName, out string flowID, out HomePage homePage, out FlowDesignerPage flowDesigner)
        {
            homePage = new HomePage(driver, folderID, "List");
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
            PortalActionsBar portalActionsBar = new PortalActionsBar(homePage);
            portalActionsBar.ActionBar.ClickOnActionByCategory(ActionCategory.Secondary, "All");
            ContextMenu contextMenu = new ContextMenu(driver);
            FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), $"Fail: Action menu is not displayed after clicking on 'All' action of designer portal.");
            FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Create Flow"), $"Fail: 'Create Flow' Action is not displayed after clicking on 'All' action of designer portal.");
            contextMenu.ClickOnAction("Create Flow");
            CreateEntityDialog createEntityDialog = new CreateEntityDialog(homePage, "Create Flow");
            // The timeout is converted to whole seconds, so TimeSpan.FromSeconds(5) becomes 5, and
            // the dialog must list the 'Flow' template within that time.
            createEntityDialog.AssertTemplateNames(new string[] { "Flow" }, Convert.ToInt32(TimeSpan.FromSeconds(5).TotalSeconds));
            createEntityDialog.SelectTemplate("Flow");

            CreateEntityNameDialog createEntityNameDialog = new CreateEntityNameDialog(homePage);
            createEntityNameDialog.Name = flowName;
            createEntityNameDialog.Create();
            homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
            flowDesigner = new FlowDesignerPage(flowName, driver);
            // The ID is looked up by name in folderID only after the creation spinner wait. The
            // new flow is found through its name, not taken from the dialog.
            flowID = DataFormHelper.GetEntityIDByName(folderID, flowName);
            // Confirms that the designer opened for the new flow by comparing the name in its
            // header with flowName.
            FrameworkUnitTestAssertion.Assert(flowDesigner.Header.DesignerEntityName == flowName, "Fail: Correct flow name is not displayed on flow designer header, expected '" + flowName + "' but getting '" + flowDesigner.Header.DesignerEntityName + "'"); ;
        }
    }
}
