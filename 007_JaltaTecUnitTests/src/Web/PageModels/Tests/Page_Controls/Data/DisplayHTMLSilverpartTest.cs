/*
 * Checks a part that shows a web page from a URL in dialog, inline and inline-embed display modes.
 * The URL reaches it from a flow's text inputs, from a selected report row, or from what the page
 * itself configures. Every test opens a page by name in one shared folder, looks parts up by
 * component id and sets each part's DisplayType before using it. Dialog mode is checked by opening
 * the URL, switching the driver to the new window and testing that its address contains the
 * expected value. Inline mode is checked through the part's source, and inline-embed mode through
 * the loaded page's title.
 */
using System;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Data;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Flows;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Tests;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Data
{
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class DisplayHTMLSilverpartTest
    {
        /// <summary>
        /// Folder id shared by all three tests; each test selects its own page within it by name.
        /// </summary>
        private const string DISPLAY_HTML_SILVERPART_FOLDER_ID = "f6a1cffc-a6af-11e8-9e88-902b34b80ee3";

        /// <summary>
        /// Absolute addresses for the first test, one typed into each flow text box and expected
        /// back from the display part of the matching mode.
        /// </summary>
        private const string URL_FOR_DIALOG   = "http://www.leeds.ac.uk/educol/documents/000000001.htm";
        private const string URL_FOR_INLINE   = "http://www.leeds.ac.uk/educol/documents/000000002.htm";
        private const string URL_FOR_INLINE_EMBED = "http://www.leeds.ac.uk/educol/documents/000000003.htm";
        /// <summary>
        /// Holds only a query string, so the dialog check relies on Contains: the opened window's
        /// full address only has to include it.
        /// </summary>
        private const string URL_FOR_DIALOG_RELATIVE = "?FolderId=43a5b706-3f49-11e4-bee1-902b3460db21";

        /// <summary>
        /// Runs once for the whole fixture before any test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }


        [Test]
        public void SourceTypeFromUrlParameter()
        {
            string pageName = "SourceTypeFromUrlParameter";
            // Fills four flow text boxes with the URL constants and clicks the button. It then
            // waits for the flow's spinner to clear before any display part is looked up or used.
            WebTestRunner.RunTest(driver => {
                HomePage Page = new HomePage(driver,DISPLAY_HTML_SILVERPART_FOLDER_ID,pageName);
                
                FlowRunSilverPart flowRunInlinePart = Page.GetComponentByID<FlowRunSilverPart>("da5617aa-cd94-4adf-b56c-cfd664a5eadc");

                SilverTextBox url_inline              = flowRunInlinePart.GetComponentByID<SilverTextBox>("7b438127-5282-49c8-87ee-e64b5ad0d057");
                SilverTextBox url_inline_embed        = flowRunInlinePart.GetComponentByID<SilverTextBox>("53cd2688-1388-48ad-b1f6-724a5f905933");
                SilverTextBox url_dialog              = flowRunInlinePart.GetComponentByID<SilverTextBox>("5821e329-90ea-49cb-930d-0af11f52f569");
                SilverTextBox url_relative_dialog     = flowRunInlinePart.GetComponentByID<SilverTextBox>("e23861d7-a1a0-48d9-aef4-e12af25092bd");
                SilverButton silverAssignOutcomButton = flowRunInlinePart.GetComponentByID<SilverButton>("6aeeec1e-9ec3-4623-a61c-48635b6ea46a");


                url_inline.Text                 = URL_FOR_INLINE;
                url_inline_embed.Text           = URL_FOR_INLINE_EMBED;
                url_dialog.Text                 = URL_FOR_DIALOG;
                url_relative_dialog.Text        = URL_FOR_DIALOG_RELATIVE;

                silverAssignOutcomButton.Click();
                flowRunInlinePart.WaitUntilSpinnerGone();

                DisplayHTMLSilverpart displayHTMLSilverpartDialog           = Page.GetComponentByID<DisplayHTMLSilverpart>("f18628ba-10ee-4ac8-97ea-e2237d9b4d9b");
                // DisplayType is set on each part before it is used; the relative-URL part also
                // runs in dialog mode.
                displayHTMLSilverpartDialog.DisplayType                     = DisplayType.Dialog;
                DisplayHTMLSilverpart displayHTMLSilverpartInline           = Page.GetComponentByID<DisplayHTMLSilverpart>("3caac4eb-9ac1-42e7-b54c-2e7ff479ed7c");
                displayHTMLSilverpartInline.DisplayType                     = DisplayType.Inline;
                DisplayHTMLSilverpart displayHTMLSilverpartInlineEmbed      = Page.GetComponentByID<DisplayHTMLSilverpart>("bbe26e67-3d2e-482e-b1cb-a612c5a7eb1e"); 
                displayHTMLSilverpartInlineEmbed.DisplayType                = DisplayType.InlineEmbed;
                DisplayHTMLSilverpart displayHTMLSilverpartRelativeDialog   = Page.GetComponentByID<DisplayHTMLSilverpart>("93fb750f-50da-4ad1-b4fe-0c3976f50791"); 
                displayHTMLSilverpartRelativeDialog.DisplayType             = DisplayType.Dialog;

                displayHTMLSilverpartDialog.OpenURL();
                // SwitchToNextWindow returns the window the dialog opened. After closing it, the
                // driver must switch back, because Selenium sends commands to the current window
                // and the inline parts are in the original one.
                NewWindowPage newWindowPage = displayHTMLSilverpartDialog.SwitchToNextWindow();
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(URL_FOR_DIALOG),"Url does not matched. Expected URL - 'http://www.leeds.ac.uk/educol/documents/000000001.htm', Received URL - '" +newWindowPage.GetCurrentURL()+"'");
                newWindowPage.Close();
                displayHTMLSilverpartDialog.SwitchBack();

                FrameworkUnitTestAssertion.Assert(displayHTMLSilverpartInline.HasSource(URL_FOR_INLINE), "Fail: Url source does not matched for inline mode. Expected is '" +URL_FOR_INLINE+ "'");
                String expectedTitle = "Changes in British university adult education";
                // The inline-embed part is checked by the title of the page it loaded rather than
                // by its address.
                FrameworkUnitTestAssertion.Assert(displayHTMLSilverpartInlineEmbed.IsTitleMatch(expectedTitle), "Fail: Title of url does not matched for the inline embed mode. Expected is '" + expectedTitle + "'");

                displayHTMLSilverpartRelativeDialog.OpenURL();
                // Repeats the open, switch and check sequence for the relative value; this window
                // is left open when the test ends.
                newWindowPage = displayHTMLSilverpartRelativeDialog.SwitchToNextWindow();
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(URL_FOR_DIALOG_RELATIVE), 
                        "Expected URL of 'Dialog'  doesn't match, Expected :'?FolderId=43a5b706-3f49-11e4-bee1-902b3460db21' , found: '"+ newWindowPage.GetCurrentURL() + "' url.");
            }, null);
        }

        [Test]
        public void SourceTypeFromSelectionBus()
        {
            string pageName = "SourceTypeFromSelectionBus";

            WebTestRunner.RunTest(driver => {
                HomePage Page = new HomePage(driver, DISPLAY_HTML_SILVERPART_FOLDER_ID, pageName);

                ReportViewerPart decisionsReportViewer = Page.GetComponentByID<ReportViewerPart>("c9d687ba-e8b7-484c-9f50-2bfb31b5e661");
                // The report must be loaded in grid mode before SelectRowById("0") picks a row.
                // The dialog part opened afterwards is expected to show a URL that follows that
                // selection.
                decisionsReportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                FrameworkUnitTestAssertion.Assert(decisionsReportViewer.ReportViewer.IsReportViewerPartLoaded(), "Fail : Report Not Loaded");
                FrameworkUnitTestAssertion.Assert(decisionsReportViewer.ReportViewer.GridView.IsViewLoaded(), "Fail : Report data not loaded with GridView");

                decisionsReportViewer.ReportViewer.GridView.SelectRowById("0");
                DisplayHTMLSilverpart displayHTMLSilverpart = Page.GetComponentByID<DisplayHTMLSilverpart>("032becc3-39db-4c0f-99ee-8126b0214871");
                displayHTMLSilverpart.DisplayType           = DisplayType.Dialog;
                displayHTMLSilverpart.OpenURL();
                NewWindowPage newWindowPage = displayHTMLSilverpart.SwitchToNextWindow();
                string expectedURL = "https://www.google.co.in/";
                // Contains lets the window's full address carry a path or query after the expected
                // URL.
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(expectedURL), "Link to open vendor website : Expected URL - '" + expectedURL +"', Received URL - '" + newWindowPage.GetCurrentURL() + "'");
            }, null);
        }

        [Test]
        public void SourceTypeFromURLFromFlowAndSpecify()
        {
            string pageName = "SourceTypeFromURLFromFlowAndSpecify";
            WebTestRunner.RunTest(driver => {
                HomePage Page = new HomePage(driver, DISPLAY_HTML_SILVERPART_FOLDER_ID, pageName);
                
                // One dialog part and two inline-embed parts on the same page; both inline-embed
                // parts must show the same page title.
                DisplayHTMLSilverpart displayHTMLSilverpartDialog               = Page.GetComponentByID<DisplayHTMLSilverpart>("d3619df5-44db-435e-88ad-aa1fc33443c3"); 
                displayHTMLSilverpartDialog.DisplayType                         = DisplayType.Dialog;
                DisplayHTMLSilverpart displayHTMLSilverpartInlineEmbed_Final    = Page.GetComponentByID<DisplayHTMLSilverpart>("4ce6e580-91a7-461d-8f2a-be6939843a44");
                displayHTMLSilverpartInlineEmbed_Final.DisplayType              = DisplayType.InlineEmbed;
                DisplayHTMLSilverpart displayHTMLSilverpartInlineEmbed_Specify  = Page.GetComponentByID<DisplayHTMLSilverpart>("475570cd-edd3-4fbc-963b-5add280f2208");
                displayHTMLSilverpartInlineEmbed_Specify.DisplayType            = DisplayType.InlineEmbed;

                displayHTMLSilverpartDialog.OpenURL();
                NewWindowPage newWindowPage = displayHTMLSilverpartDialog.SwitchToNextWindow();
                string expectedURL = "https://www.google.co.in/";
                FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(expectedURL), "Link to open vendor website : Expected URL - '" + expectedURL + "', Received URL - '" + newWindowPage.GetCurrentURL() + "'");
                // Switches back to the original window before the inline-embed parts are queried,
                // since they live there.
                displayHTMLSilverpartDialog.SwitchBack();
                
                String expectedTitle = "Adult learning, cultural diversity and ethnoknowledge";
                FrameworkUnitTestAssertion.Assert(displayHTMLSilverpartInlineEmbed_Final.IsTitleMatch(expectedTitle), "Fail: Title of url does not matched for the inline embed mode. Expected is '" + expectedTitle + "'");
                FrameworkUnitTestAssertion.Assert(displayHTMLSilverpartInlineEmbed_Specify.IsTitleMatch(expectedTitle), "Fail: Title of url does not matched for the inline embed mode. Expected is '" + expectedTitle + "'");
            }, null);
        }
    }
}
