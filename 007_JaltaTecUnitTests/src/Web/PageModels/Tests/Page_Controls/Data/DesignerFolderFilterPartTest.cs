/*
 * Drives a portal page through a browser driver to check a folder filter part in two ways: first
 * its configured display properties, then how its search, type and tag filters change the rows
 * shown by a report viewer on the same page. Each test hands a lambda to WebTestRunner.RunTest,
 * opens a HomePage by folder id and page name, waits for the portal spinner and then looks parts
 * up by component id. FilterTest is one ordered scenario in which every step starts from the
 * filter state the previous step left. Moving or removing a step therefore changes the row counts
 * expected by every later step.
 */
using System;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Data;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Tests;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Data
{
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class DesignerFolderFilterPartTest
    {
        /// <summary>
        /// Marked as NUnit's once-per-fixture setup, so the Selenium configuration check runs a
        /// single time before both tests rather than before each one.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Reads rendered state from six parts on one page, each configured differently. The
        /// component id picks the configuration, and each assertion compares what the page shows
        /// with the setting that the variable name describes.
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage folderPage = new HomePage(driver, "1cb55f06-1b10-11e9-b156-e0d55e9239a6", "BasicPropertyTestPage");
                // Waits up to five seconds for the portal spinner, so every part lookup below
                // happens only after that wait.
                folderPage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                DesignerFolderFilterPart designerFolderFilterAsBaseContent = folderPage.GetComponentByID<DesignerFolderFilterPart>("15b6e6ba-67ad-4157-a3d9-db3e69f40df5");
                DesignerFolderFilterPart designerFolderFilterAsContainer = folderPage.GetComponentByID<DesignerFolderFilterPart>("ef637d46-c394-4f86-aeeb-3e9cbf731966");
                DesignerFolderFilterPart designerFolderFilterInitiallyHidden = folderPage.GetComponentByID<DesignerFolderFilterPart>("1e543f12-5ba9-496c-8006-3aab58582cef"); 
                DesignerFolderFilterPart designerFolderFilterInitiallyDisable = folderPage.GetComponentByID<DesignerFolderFilterPart>("3a67f539-1a02-41e5-b062-96ef4708f27d");
                DesignerFolderFilterPart designerFolderFilterWithChromolessType = folderPage.GetComponentByID<DesignerFolderFilterPart>("6e081849-997e-4dd2-b6c0-c8d92a476c00");
                DesignerFolderFilterPart designerFolderFilterWithXMLHelpMessage = folderPage.GetComponentByID<DesignerFolderFilterPart>("e4d508dd-9ec5-408d-8442-c9f619379269");

                // Part-type checks cover base content, container, child (the initially disabled
                // part) and chromeless.
                FrameworkUnitTestAssertion.Assert(designerFolderFilterAsBaseContent.IsPartTypeMatching("BaseContent"), "Fail: Part type is not matched with Expected Part type for DesignerFolderFilterPartAsBaseContent");
                FrameworkUnitTestAssertion.Assert(designerFolderFilterAsContainer.IsPartTypeMatching("Container"), "Fail: Part type is not matched with Expected Part type for DesignerFolderFilterPartAsContainer");
                FrameworkUnitTestAssertion.Assert(designerFolderFilterInitiallyDisable.IsPartTypeMatching("Child"), "Fail: Part type is not matched with Expected Part type for DesignerFolderFilterPartInitiallyDisable");
                FrameworkUnitTestAssertion.Assert(designerFolderFilterWithChromolessType.IsPartTypeMatching("Chromeless"), "Fail: Part type is not matched with Expected Part type for DesignerFolderFilterPartWithChromolessType");
                // The help message must equal WebTestConstants.HelpMessage exactly, and the
                // failure text prints both the expected and the actual value.
                FrameworkUnitTestAssertion.Assert(designerFolderFilterAsBaseContent.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched on DesignerFolderFilterPartAsBaseContent. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + designerFolderFilterAsBaseContent.HelpMessage + "'");
                // Visibility and enablement are each checked as a pair: one part configured on and
                // another configured off. A part that always reported true would fail one side of
                // each pair.
                FrameworkUnitTestAssertion.Assert(designerFolderFilterAsBaseContent.IsVisible, "Fail: DesignerFolderFilterPartAsBaseContent is not visible, even after making its 'Initially Visible' property as true.");
                FrameworkUnitTestAssertion.Assert(!designerFolderFilterInitiallyHidden.IsVisible, "Fail: DesignerFolderFilterPartInitiallyHidden is visible, even after making its 'Initially Visible' property as false.");
                FrameworkUnitTestAssertion.Assert(designerFolderFilterAsContainer.IsEnable, "Fail: DesignerFolderFilterPartAsContainer is not enable, even after making its 'Initially Enable' property as true.");
                FrameworkUnitTestAssertion.Assert(!designerFolderFilterInitiallyDisable.IsEnable, "Fail: DesignerFolderFilterPartInitiallyDisable is enable, even after making its 'Initially Enable' property as false.");
                // Title bar size is checked twice per header, once through the IsTitleBarSmall
                // flag and once through AssertTitleBarStyle. Both must agree: small for the base
                // content part and large for the container.
                FrameworkUnitTestAssertion.Assert(designerFolderFilterAsBaseContent.Header.IsTitleBarSmall, "Fail: DesignerFolderFilterPartAsBaseContent does not obey 'Use Small TitleBar' property as true");
                designerFolderFilterAsBaseContent.Header.AssertTitleBarStyle(TitleBarStyle.Small);
                FrameworkUnitTestAssertion.Assert(!designerFolderFilterAsContainer.Header.IsTitleBarSmall, "Fail: DesignerFolderFilterPartAsContainer does not obey 'Use Small TitleBar' property as false");
                designerFolderFilterAsContainer.Header.AssertTitleBarStyle(TitleBarStyle.Large);
            }, null);
        }

        /// <summary>
        /// Runs one filter scenario over a folder whose report lists 11 entities. The expected row
        /// counts trace the filter state: 11 unfiltered, 3 after searching 'Simple', 1 once type
        /// Report is added, back to 3 when Report is removed, 1 with tag 'assign', 11 after
        /// clearing, 3 for type Form, 5 once Sync is added, 11 after clearing again, and 1 for tag
        /// 'Main Flow'.
        /// </summary>
        [Test]
        public void FilterTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                HomePage folderPage = new HomePage(driver, "a992c9f0-450e-11e6-b239-902b34b80ee3", "List");
                folderPage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                DesignerFolderFilterPart designerFolderFilterPart =folderPage.GetComponentByID<DesignerFolderFilterPart>("22bc495f-6a18-4207-9652-df4d51e15021");
                ReportViewerPart reportViewerPart=folderPage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // Grid mode is set before any GridView read, because every later row count and
                // Name column check is taken from the grid.
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                // MatchDataRowsCountWithWait is given up to five seconds to reach the count. C#
                // evaluates arguments left to right, so the GetDataRowsCount call inside the
                // message runs after that wait returns and re-reads the count at that moment. The
                // message string is built even when the match succeeds.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(11, TimeSpan.FromSeconds(5)), string.Format("Fail : Not Getting expected number of entities on report viewer of '{0}' folder. Expected '11', but Getting '{1}'","Designer Page Filter Test", reportViewerPart.ReportViewer.GridView.GetDataRowsCount()));
                //Filter : search text box
                designerFolderFilterPart.SearchText = "Simple";
                // The search is submitted with the icon click. AssertHasFilters then checks that
                // 'Simple' is listed as the search filter before the rows are counted.
                designerFolderFilterPart.ClickOnSearchIcon();
                designerFolderFilterPart.AssertHasFilters(FilterOptions.Search, "Simple");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), string.Format("Fail : After serching with 'Simple', not Getting expected number of entities on report viewer of '{0}' folder. Expected '3', but Getting '{1}'", "Designer Page Filter Test", reportViewerPart.ReportViewer.GridView.GetDataRowsCount()));
                // All 3 remaining rows must carry these Name values. Only one of them is a report,
                // which is why adding the Report type below narrows the grid to one row.
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Name", 0, new string[]{ "Simple Test Flow", "Simple Account Report", "SimpleTextboxRule"}, "After serching with 'Simple', not Getting expected  enttites name on 'Designer Page Filter Test' folder ", 5);
                
                //Filter : Open Filter panel
                designerFolderFilterPart.OpenFilterPanel();
                // Opening the panel is asserted first, because the type and tag checks that follow
                // read from that panel.
                FrameworkUnitTestAssertion.Assert(designerFolderFilterPart.IsFilterPanelDisaplyed(), "Fail : Filter Panel is not displayed, after clicking on textbox.");

                //Filter : Adding a 'Type'  as filter
                FrameworkUnitTestAssertion.Assert(designerFolderFilterPart.HasTypeWithCount("Report (3)"), "Fail: 'Report (3)' Type is not present under filter panel of 'Designer Page Filter Test' folder. ");
                // Select, reopen, then read the checkbox: every type and tag selection below
                // follows this order.
                designerFolderFilterPart.SelectType("Report (3)");
                designerFolderFilterPart.OpenFilterPanel();
                FrameworkUnitTestAssertion.Assert(designerFolderFilterPart.IsTypeSelected("Report (3)"), "Fail : 'Report (3)' Type's checkbox is not selected, after selecting it.");
                // The 'Simple' search is still active here, so the type filter narrows the 3
                // search matches to 1. Search and type are expected to combine rather than replace
                // each other.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)), string.Format("Fail : After serching with 'Simple' of type 'Report', not Getting expected number of entities on report viewer of '{0}' folder. Expected '1', but Getting '{1}'", "Designer Page Filter Test", reportViewerPart.ReportViewer.GridView.GetDataRowsCount()));
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Name", 0, new string[] { "Simple Account Report" }, "After serching with 'Simple' of type 'Report', not Getting expected entities name on 'Designer Page Filter Test' folder ", 5);

                //Filter : Removing added 'Type' filter 
                designerFolderFilterPart.RemoveFilter(FilterOptions.Types, "Report");
                designerFolderFilterPart.OpenFilterPanel();
                FrameworkUnitTestAssertion.Assert(!designerFolderFilterPart.IsTypeSelected("Report (3)"), "Fail : 'Report (3)' Type's checkbox is selected, even after removing it from filter panel of 'Designer Page Filter Test' folder .");
                // Removing only the type brings back the 3 matches of the 'Simple' search, which
                // is still in effect.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), string.Format("Fail : After removing 'Report' Type filter, not Getting expected number of entities on report viewer of '{0}' folder. Expected '3', but Getting '{1}'", "Designer Page Filter Test", reportViewerPart.ReportViewer.GridView.GetDataRowsCount()));

                //Filter : Adding a 'Tag'  as filter
                FrameworkUnitTestAssertion.Assert(designerFolderFilterPart.HasTag("assign"), "Fail: 'assign' tag is not present under filter panel of 'Designer Page Filter Test' folder.");
                // The search is still set when the tag is chosen, so the single expected row is
                // the one entity that matches both. This time the search icon is clicked after the
                // selection.
                designerFolderFilterPart.SelectTag("assign");
                designerFolderFilterPart.OpenFilterPanel();
                FrameworkUnitTestAssertion.Assert(designerFolderFilterPart.IsTagSelected("assign"), "Fail : 'assign' tag's checkbox is not selected, after selecting it.");
                designerFolderFilterPart.ClickOnSearchIcon();
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)), string.Format("Fail : After serching with 'Simple' with  tag 'assign', not Getting expected number of entities on report viewer of '{0}' folder. Expected '1', but Getting '{1}'", "Designer Page Filter Test", reportViewerPart.ReportViewer.GridView.GetDataRowsCount()));
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Name", 0, new string[] { "Simple Account Report" }, "After serching with 'Simple' with  tag 'assign', not Getting expected entities name on 'Designer Page Filter Test' folder ", 5);

                //Filter : Removing all filters
                designerFolderFilterPart.ClearAllFilters();
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(11, TimeSpan.FromSeconds(5)), string.Format("Fail : After removing all filter, not Getting expected number of entities on report viewer of '{0}' folder. Expected '11', but Getting '{1}'", "Designer Page Filter Test", reportViewerPart.ReportViewer.GridView.GetDataRowsCount()));

                //Filter : Adding 'Type' as filter approch - 2
                designerFolderFilterPart.OpenFilterPanel();
                FrameworkUnitTestAssertion.Assert(designerFolderFilterPart.IsFilterPanelDisaplyed(), "Fail : Filter Panel is not displayed, after clicking on textbox.");
                // With no search active, type Form alone is expected to give 3 rows, the same
                // count its 'Form (3)' label shows.
                FrameworkUnitTestAssertion.Assert(designerFolderFilterPart.HasTypeWithCount("Form (3)"), "Fail: 'Form (3)' Type is not present under filter panel of 'Designer Page Filter Test' folder. ");
                designerFolderFilterPart.SelectType("Form (3)");
                designerFolderFilterPart.OpenFilterPanel();
                FrameworkUnitTestAssertion.Assert(designerFolderFilterPart.IsTypeSelected("Form (3)"), "Fail : 'Form (3)' Type's checkbox is not selected, after selecting it.");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(3, TimeSpan.FromSeconds(5)), string.Format("Fail : After filtering with 'Form' type, not Getting expected number of entities on report viewer of '{0}' folder. Expected '3', but Getting '{1}'", "Designer Page Filter Test", reportViewerPart.ReportViewer.GridView.GetDataRowsCount()));
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Name", 0, new string[] { "Advanced Masked Form", "Image Form", "Textbox Form" }, "After filtering with 'Form' type', not Getting expected entities name on 'Designer Page Filter Test' folder ", 5);

                //Filter : Adding 'Sync' type as filter
                designerFolderFilterPart.SelectType("Sync (2)");
                designerFolderFilterPart.OpenFilterPanel();
                FrameworkUnitTestAssertion.Assert(designerFolderFilterPart.IsTypeSelected("Sync (2)"), "Fail : 'Sync (2)' Type's checkbox is not selected, after selecting it.");
                designerFolderFilterPart.ClickOnSearchIcon();
                // After the icon click, both bare type names must appear among the active type
                // filters.
                designerFolderFilterPart.AssertHasFilters(FilterOptions.Types, "Form","Sync");
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(5, TimeSpan.FromSeconds(5)), string.Format("Fail : After filtering with 'Sync' type, not Getting expected number of entities on report viewer of '{0}' folder. Expected '5', but Getting '{1}'", "Designer Page Filter Test", reportViewerPart.ReportViewer.GridView.GetDataRowsCount()));

                //Filter : Removing all filter
                designerFolderFilterPart.ClearAllFilters();
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(11, TimeSpan.FromSeconds(5)), string.Format("Fail : After removing all filter, not Getting expected number of entities on report viewer of '{0}' folder. Expected '11', but Getting '{1}'", "Designer Page Filter Test", reportViewerPart.ReportViewer.GridView.GetDataRowsCount()));
                
                //Filter : Adding a 'Tag'  as filter - approuch 2
                designerFolderFilterPart.OpenFilterPanel();
                FrameworkUnitTestAssertion.Assert(designerFolderFilterPart.IsFilterPanelDisaplyed(), "Fail : Filter Panel is not displayed, after clicking on textbox.");
                FrameworkUnitTestAssertion.Assert(designerFolderFilterPart.HasTag("Main Flow"), "Fail: 'Main Flow' tag is not present under filter panel of 'Designer Page Filter Test' folder. ");
                designerFolderFilterPart.SelectTag("Main Flow");
                designerFolderFilterPart.OpenFilterPanel();
                FrameworkUnitTestAssertion.Assert(designerFolderFilterPart.IsTagSelected("Main Flow"), "Fail : 'Main Flow' tag's checkbox is not selected, after selecting it.");
                // Tag 'Main Flow' alone leaves 1 row. The count is checked before
                // AssertHasFilters, so a wrong count is reported ahead of a missing filter entry.
                FrameworkUnitTestAssertion.Assert(reportViewerPart.ReportViewer.GridView.MatchDataRowsCountWithWait(1, TimeSpan.FromSeconds(5)), string.Format("Fail : After filtering with 'Main Flow' tag, not Getting expected number of entities on report viewer of '{0}' folder. Expected '1', but Getting '{1}'", "Designer Page Filter Test", reportViewerPart.ReportViewer.GridView.GetDataRowsCount()));
                designerFolderFilterPart.AssertHasFilters(FilterOptions.Tag, "Main Flow");
                reportViewerPart.ReportViewer.GridView.AssertColumnValues("Name", 0, new string[] { "AdvancedMaskedFlow" }, " After filtering with 'Main Flow' tag', not Getting expected entities name on 'Designer Page Filter Test' folder ", 5);
            }, null);
        }
    }
}
