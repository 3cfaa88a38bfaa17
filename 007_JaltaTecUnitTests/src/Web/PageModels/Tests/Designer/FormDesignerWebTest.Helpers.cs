using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Report.Views;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Collections.Generic;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Designer
{
    /// <summary>
    /// Class for Form Designer
    /// </summary>
    public partial class FormDesignerWebTest : BaseUnitTest
    {
        #region Auxiliary Methods
        /// <summary>
        /// Method will attempt to run all the flows on the run flow page that all use same entities and will set/validate the same properties on all the flow forms.
        /// </summary>
        /// <param name="page">The Run Flow  BasePage</param>
        /// <param name="flowName">The Flow Name. Used for searched</param>
        /// <param name="componentIds">Dictionary with component Ids and component value</param>
        private void RunFlowsUsingSameEntity(BasePage page, string flowName, Dictionary<string, string> componentIds)
        {
            // The grid must have the flow selected and "Run Flow" invoked before the dialog
            // exists, so this call has to come first; the form dialog below attaches to whatever
            // that action opened.
            AssertListPage(page, flowName);

            var flowDialog = new FormDialog(page);

            // componentIds must contain both "Textbox" and "Button" keys; a missing key throws
            // KeyNotFoundException before anything is typed.
            var textBox = flowDialog.GetComponentByID<SilverTextBox>(componentIds["Textbox"]);
            var flowContinueButton = flowDialog.GetComponentByID<SilverButton>(componentIds["Button"]);

            // Every flow run through this helper gets the same text, so all of their forms must
            // accept it.
            textBox.Text = "Northwind";

            //Assert the value is updated correctly.
            textBox.AssertUntilTextMatch("Northwind", "Textbox value does not matched.");

            //Click the button.
            flowContinueButton.Click();
            // Waiting for the dialog to close keeps the next run from starting while this form is
            // still on screen.
            flowDialog.WaitForFormDialogClosed();
        }

        private static void AssertListPage(BasePage page, string flowName)
        {
            //Load the Run Flow Page, and verify that the SRVP is loaded on the Grid View.
            var srvpPart = page.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
            // Grid mode is forced because the checks below use GridView and a right-side preview
            // panel, which another view mode would not give.
            srvpPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;

            FrameworkUnitTestAssertion.Assert(srvpPart.ReportViewer.IsReportViewerPartLoaded(),
                "Page is not loaded with report viewer having right side as preview panel with actions.");

            FrameworkUnitTestAssertion.Assert(srvpPart.ReportViewer.GridView.IsViewLoaded(),
               "Report viewer with rightside preview panel with actions is not loaded on Grid View");

            //select entity on FRVSP grid for run flow page
            srvpPart.ReportViewer.GridView.SelectEntity(flowName);

            // Verify the rvsp is loaded with the Preview panel open in the Right Side layout and display the preview description panel
            FrameworkUnitTestAssertion.Assert(
                srvpPart.ReportViewer.GridView.HasPreviewPanelDisplayed(PreviewPanelMode.RightSide),
                "Fail : RVSP : After selecting row it is expected that preview panel is visible at right side of gridview but it is not visible");

            // The description panel can render after the preview panel itself, so this check polls
            // for up to two seconds instead of reading once.
            FrameworkUnitTestAssertion.Assert(
                srvpPart.ReportViewer.GridView.HasPreviewDescriptionPanelDisplayedWithWait(PreviewPanelMode.RightSide, TimeSpan.FromSeconds(2)),
                "Fail : RVSP : Description panel is not displayed in Right Side preview panel");

            //check header name on preview panel, validate the flow name is displayed in the title.
            FrameworkUnitTestAssertion.Assert(
              srvpPart.ReportViewer.GridView.CheckHeaderNameOnRightSidePreviewPanel(flowName),
              "Fail : Data inside preview panel of selected row is not matching");

            //Invoke the Run Flow Action to open the dialog and start the flow.
            srvpPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
        }
        #endregion
    }
}
