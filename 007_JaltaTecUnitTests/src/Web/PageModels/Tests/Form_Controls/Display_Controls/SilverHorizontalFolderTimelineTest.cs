using System;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Folder;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;


namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Display_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form Display Controls")]
    [TestFixture]
    public class SilverHorizontalFolderTimelineTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Stops the fixture before any test runs if Selenium is not set up, so tests do not
            // fail later in a confusing way.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /*Test case covered scenarios for StaticState property, StateListFromData property, 
          StateInputFromFlow property and HelpMessage property*/
        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                try
                {
                    //Open report page
                    var reportPage = new HomePage(driver, "eace548c-d5fc-11e8-9c52-902b34b3f4ae", "List");
                    reportPage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    //Access report viewer part
                    JaltaTec.UnitTests.Web.PageModels.Report.ReportViewerPart reportViewerPart = reportPage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                    // Grid mode is needed so that a row can be selected by its entity name below.
                    reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // launch flow form via report view
                    String entityName = "BasicTestFlow";
                    reportViewerPart.ReportViewer.GridView.SelectEntity(entityName);
                    // The action label must match the action name on the selected row exactly.
                    reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");

                    //simulate running flow, in this case start the flow
                    FlowInputDialog flowInputDialog = new FlowInputDialog(reportViewerPart);
                    // The data path is a JSON-style array of property names, input group first and
                    // then field, and it must match the flow's input names exactly.
                    StringArrayEditor editor = flowInputDialog.PropertyGrid.GetEditorByDataPath<StringArrayEditor>("[\"Input Data\",\"States\"]");
                    // These four values reach the timeline that takes its states from flow input.
                    // The name list and the count of 4 asserted for
                    // folderTimelineWithStatesFromFlowInput must match this array.
                    editor.Text = new String[] {"Urgent", "High", "Medium", "Low"};
                    StringEditor stringEditor = flowInputDialog.PropertyGrid.GetEditorByDataPath<StringEditor>("[\"Input Data\",\"Current State\"]");
                    // Must be one of the names in the array above, and it is asserted later as the
                    // active state of the flow-input timeline.
                    stringEditor.Text = "Medium";
                    flowInputDialog.ClickRunButton();

                    //wait for page to load
                    reportPage.WaitForPortalSpinner(TimeSpan.FromSeconds(2));

                    //form is modal over the page, thus page is the parent
                    var formDialog = new FormDialog(reportPage);
                    // Maximizes the form so that all four timelines are in view before they are
                    // read.
                    formDialog.Maximize();

                    //Accessing the SilverHorizontalFolderTimeline control
                    SilverHorizontalFolderTimeline folderTimelineWithStaticStates = formDialog.GetComponentByID<SilverHorizontalFolderTimeline>("893de6d7-097a-432d-a8ad-8239b20d15b0");
                    SilverHorizontalFolderTimeline folderTimelineWithStatesFromFlowData = formDialog.GetComponentByID<SilverHorizontalFolderTimeline>("5804b8e7-2217-4f9e-9662-03925d03eaa1");
                    SilverHorizontalFolderTimeline folderTimelineWithStatesFromFlowInput = formDialog.GetComponentByID<SilverHorizontalFolderTimeline>("bb1be814-f4b4-416c-a660-1197e7522b9a");
                    SilverHorizontalFolderTimeline folderTimelineWithStatesFromFolderId = formDialog.GetComponentByID<SilverHorizontalFolderTimeline>("db026d8f-e2f1-49e3-bf4f-22259038d7c1");

                    //Verifying No Of states, active state, state names on folderTimelineWithStaticStates when static state property is used
                    FrameworkUnitTestAssertion.Assert(folderTimelineWithStaticStates.HorizontalTimeline.GetNumberOfStates() == 3, $"Fail: Not showing Correct number of states on folderTimelineWithStaticStates. Expected '3' but getting '{folderTimelineWithStaticStates.HorizontalTimeline.GetNumberOfStates()}' ");
                    folderTimelineWithStaticStates.HorizontalTimeline.AssertStates("Fail : State Names on folderTimelineWithStaticStates is not matching.", new String[] { "First", "Second", "Third" });
                    FrameworkUnitTestAssertion.Assert(folderTimelineWithStaticStates.HorizontalTimeline.GetActiveState() == "Second", "Fail: Not getting expected active state on folderTimelineWithStaticStates. Expected 'Second' but getting '" + folderTimelineWithStaticStates.HorizontalTimeline.GetActiveState() + "' ");


                    //Verifying No Of states, active state, state names on horizontalFolderTimelineWithStateFromData when states from flow data property is used
                    FrameworkUnitTestAssertion.Assert(folderTimelineWithStatesFromFlowData.HorizontalTimeline.GetNumberOfStates() == 4, $"Fail: Not showing Correct number of states on folderTimelineWithStatesFromFlowData. Expected '4' but getting '{folderTimelineWithStatesFromFlowData.HorizontalTimeline.GetNumberOfStates()}' ");
                    folderTimelineWithStatesFromFlowData.HorizontalTimeline.AssertStates("Fail : State Names on folderTimelineWithStatesFromFlowData is not matching.", new String[] { "Chess", "Hockey", "Cricket", "Tennis" });
                    FrameworkUnitTestAssertion.Assert(folderTimelineWithStatesFromFlowData.HorizontalTimeline.GetActiveState() == "Chess", "Fail: Not getting expected active state on folderTimelineWithStatesFromFlowData. Expected 'Chess' but getting '" + folderTimelineWithStatesFromFlowData.HorizontalTimeline.GetActiveState() + "' ");


                    //Verifying No Of states, active state, state names on horizontalFolderTimelineWithStateFromFlow when states from flow input property is used
                    FrameworkUnitTestAssertion.Assert(folderTimelineWithStatesFromFlowInput.HorizontalTimeline.GetNumberOfStates() == 4, $"Fail: Not showing Correct number of states on folderTimelineWithStatesFromFlowInput. Expected '4' but getting '{folderTimelineWithStatesFromFlowInput.HorizontalTimeline.GetNumberOfStates()}' ");
                    folderTimelineWithStatesFromFlowInput.HorizontalTimeline.AssertStates("Fail : State Names on folderTimelineWithStatesFromFlowInput is not matching.", new String[] { "Urgent", "High", "Medium", "Low" });
                    // The states and active state here are the ones typed into the flow input
                    // dialog ("Urgent".."Low" and "Medium"). If that input changes, this check and
                    // the count of 4 must change with it.
                    FrameworkUnitTestAssertion.Assert(folderTimelineWithStatesFromFlowInput.HorizontalTimeline.GetActiveState() == "Medium", "Fail: Not getting expected active state on folderTimelineWithStatesFromFlowInput. Expected 'Medium' but getting '" + folderTimelineWithStatesFromFlowInput.HorizontalTimeline.GetActiveState() + "' ");


                    //Verifying No Of states, active state, state names on horizontalFolderTimelineFromFolderId when states from folder assignment property is used
                    FrameworkUnitTestAssertion.Assert(folderTimelineWithStatesFromFolderId.HorizontalTimeline.GetNumberOfStates() == 6, $"Fail: Not showing Correct number of states on folderTimelineWithStatesFromFolderId. Expected '6' but getting '{folderTimelineWithStatesFromFolderId.HorizontalTimeline.GetNumberOfStates()}' ");
                    folderTimelineWithStatesFromFolderId.HorizontalTimeline.AssertStates("Fail : State Names on folderTimelineWithStatesFromFolderId is not matching.", new String[] { "Started", "Assigned", "In Development", "Completed", "Tested", "Closed" });
                    // The six state names and the active state "Closed" come from the folder
                    // assignment of the test data, not from the flow input.
                    FrameworkUnitTestAssertion.Assert(folderTimelineWithStatesFromFolderId.HorizontalTimeline.GetActiveState() == "Closed", "Fail: Not getting expected active state on folderTimelineWithStatesFromFolderId. Expected 'Closed' but getting '" + folderTimelineWithStatesFromFolderId.HorizontalTimeline.GetActiveState() + "' ");


                    //Verifying HelpMessage Property
                    FrameworkUnitTestAssertion.Assert(folderTimelineWithStaticStates.HelpMessage==WebTestConstants.HelpMessage, "Fail: Help message does not matched on SilverHorizontalFolderTimeline control. Expected '" + WebTestConstants.HelpMessage +"' and actual is '" + folderTimelineWithStaticStates.HelpMessage + "'");
                    
                }
                finally
                {
                    ORM<Folder> ormFolder = new ORM<Folder>();
                    // Removes the folder with this fixed id after every run, pass or fail, so the
                    // next run does not find a leftover folder. It runs even when an assertion
                    // above throws.
                    ormFolder.Delete(new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, "50d5c89d-e3ea-11e8-b133-e0d55e9239a6"));
                }

            });

        }

        // To cover VisibilityRule and InitiallyEnable property 
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                //Open flow demo page
                var runFlowPage = new RunFlowPage(driver, "3a1c6845-d6cf-11e8-9c52-902b34b3f4ae");


                //Accessing the SilverTextBox control
                SilverTextBox visibleTextBox = runFlowPage.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
                SilverTextBox enableTextBox = runFlowPage.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");

                //Accessing the SilverHorizontalFolderTimeline control
                SilverHorizontalFolderTimeline visibilityHorizontalFolderTimline = runFlowPage.GetComponentByID<SilverHorizontalFolderTimeline>("f9c7d278-350b-4a56-bbb8-42f42d991535");

                //Accessing the SilverButton control
                SilverButton folderTimelineButton = runFlowPage.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                //verify if horizontalFolderTimeline is not visible, when we set initially visible as false
                FrameworkUnitTestAssertion.Assert(!visibilityHorizontalFolderTimline.IsVisible(), "Fail: horizontalFolderTimeline control is still visible when InitiallyVisible is set to false.");

                //verify if horizontalFolderTimeline is disable and when we set initially enable as false
                FrameworkUnitTestAssertion.Assert(visibilityHorizontalFolderTimline.IsDisabled(), "Fail: horizontalFolderTimeline control is still enable when InitiallyEnable is set to false.");

                //verify horizontalFolderTimeline is visible, on entering "visible into " visibleTextBox
                visibleTextBox.Text = "visible";
                // Uses the waiting form of the check because the visibility rule reacts to the
                // typed text with a delay. A plain IsVisible could read the old state.
                FrameworkUnitTestAssertion.Assert(visibilityHorizontalFolderTimline.IsVisibleWithWait(), "Fail: horizontalFolderTimeline control is not visible, even after enterting 'visible' text into visibleTextBox. ");

                //verify horizontalFolderTimeline is visible, but still delelete, even after set horizontalFolderTimeline visible
                FrameworkUnitTestAssertion.Assert(visibilityHorizontalFolderTimline.IsDisabled(), "Fail: horizontalFolderTimeline control get enabled after making horizontalFolderTimeline visible.");

                //verify horizontalFolderTimeline is enable, on entering "enable into " visibleTextBox
                enableTextBox.Text = "enable";
                // Only the text "enable" in enableTextBox should enable the control. It is checked
                // with a wait for the same reason as the visibility check.
                FrameworkUnitTestAssertion.Assert(visibilityHorizontalFolderTimline.IsEnabledWithWait(), "Fail: horizontalFolderTimeline control is not enable, even after enterting 'enable' text into disableTextBox. ");

                //Submitting first form to verify second form horizontalFolderTimeline visibility or dislabe/enable value
                folderTimelineButton.Click();

                // Waits for the submit round trip to finish before looking up controls, because
                // controls on the second form do not exist until the new form has rendered.
                runFlowPage.WaitForFormSubmit();

                //Access the horizontalFolderTimeline on second form
                SilverHorizontalFolderTimeline visibilityHorizontalFolderTimeline2 = runFlowPage.GetComponentByID<SilverHorizontalFolderTimeline>("5a5f1470-cd5c-4230-8a24-f342be0b52d1");
                SilverHorizontalFolderTimeline visibilityHorizontalFolderTimeline3 = runFlowPage.GetComponentByID<SilverHorizontalFolderTimeline>("51b97ff0-cd94-4741-a026-14b85fd7a6ea");

                //Accessing the SilverPreviousButton control to come back to first form
                SilverPreviousButton previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");

                //verify if horizontalFolderTimeline is not visible, when we set initially visible as false at flow
                FrameworkUnitTestAssertion.Assert(!visibilityHorizontalFolderTimeline3.IsVisible(), "Fail: HiddenHorizontalFolderTimeline control is still visible when InitiallyVisible is set to false.");

                //verify if horizontalFolderTimeline is disable and when we set initially enable as false at flow
                FrameworkUnitTestAssertion.Assert(visibilityHorizontalFolderTimeline2.IsDisabled(), "Fail: DisableHorizontalFolderTimeline control is still enabled when InitiallyEnable is set to false.");

                previousButton.Click();

                // Waits for the first form to come back. The controls used below are looked up
                // again after this, because handles from before the submit belong to the earlier
                // render.
                runFlowPage.WaitForFormSubmit();


                //Accessing the SilverCheckBox control
                SilverCheckBox visibleSilverCheckBox = runFlowPage.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
                SilverCheckBox enableSilverCheckBox = runFlowPage.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");

                //Accessing the SilverButton control
                SilverButton buttonControl = runFlowPage.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                // Entering values in visibleSilverCheckBox and enableSilverCheckBox and submiting first form to verify horizontalFolderTimeline visibility or dislabe/enable value on second form
                visibleSilverCheckBox.Value = true;
                enableSilverCheckBox.Value = true;


                buttonControl.Click();

                runFlowPage.WaitForFormSubmit();


                //Accessing the horizontalFolderTimeline control on second form
                SilverHorizontalFolderTimeline visibilityhorizontalFolderTimeline = runFlowPage.GetComponentByID<SilverHorizontalFolderTimeline>("5a5f1470-cd5c-4230-8a24-f342be0b52d1");
                SilverHorizontalFolderTimeline visibilityhorizontalFolderTimeline1 = runFlowPage.GetComponentByID<SilverHorizontalFolderTimeline>("51b97ff0-cd94-4741-a026-14b85fd7a6ea");

                //verify horizontalFolderTimeline is visible with passing visible as true in visibleSilverCheckBox on first form
                FrameworkUnitTestAssertion.Assert(visibilityhorizontalFolderTimeline1.IsVisibleWithWait(), "Fail: HiddenHorizontalFolderTimeline control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");

                //verify horizontalFolderTimeline is not disable and  with passing enable as true in enableSilverCheckBox on first form
                FrameworkUnitTestAssertion.Assert(visibilityhorizontalFolderTimeline.IsEnabledWithWait(), "Fail: DisableHorizontalFolderTimeline control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
            });
        }
    }
}
