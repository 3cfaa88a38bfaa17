/*
 * Checks folder data text blocks on two designed pages of one folder, in a browser driven by
 * Selenium. The first test starts two flows and opens its page. It then checks visibility, enabled
 * state, fixed and help texts, and scroll bar behaviour, and verifies that one block follows the
 * row selected in a report grid. Afterwards it deletes folder records by a fixed id in a finally
 * block. The second test checks the font, color, border and alignment that three blocks get from a
 * CSS class, a form font and control-level settings. Both tests need the fixture setup to pass
 * first.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ContextData;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using Welnotec.Components;
using FlowEngine = TorveNor.Design.Flow.FlowEngine;
using Folder = TorveNor.ServiceLayer.Services.Folder.Folder;
using JaltaTec.UnitTests.Web.PageModels.Report;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Data_Control
{
    [FrameworkUnitTestCategory("Page Controls")]
    [TestFixture]
    public class FolderDataTextBlockTest
    {
        /// <summary>
        /// Folder id shared by both tests, each of which opens a different page name inside this
        /// folder.
        /// </summary>
        private const string FOLDERID = "51c74364-a9be-11e8-b112-e0d55e9239a6";


        /// <summary>
        /// NUnit runs this once before both tests in the fixture. If it throws, both tests are
        /// reported as failed.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicPropertyTest()
        {
            string pageName = "BasicPropertyTestPage";

            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // Starts two flows by id with no input data before the page opens; the cast gives
                // the null argument the array type. Both calls sit outside the try, so an
                // exception from either one skips the finally cleanup.
                FlowEngine.Start("081708b2-a9c2-11e8-b112-e0d55e9239a6", (DataPair[])null);
                FlowEngine.Start("916bfd3b-ab59-11e8-b112-e0d55e9239a6", (DataPair[])null);

                // The try/finally keeps the folder deletion running even when an assertion throws
                // partway through.
                try
                {

                    HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                    homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    // Seven text blocks and one report viewer are found by component id. Each
                    // block's name records the setting it is expected to carry.
                    PageControls.Data_Control.FolderDataTextBlock folderDataLabelFromSelectionBus = homePage.GetComponentByID<PageControls.Data_Control.FolderDataTextBlock>("a2576585-e7ef-44ea-9892-ebe5298fdd0d");                   
                    PageControls.Data_Control.FolderDataTextBlock folderDataLabelNotEnabled = homePage.GetComponentByID<PageControls.Data_Control.FolderDataTextBlock>("251423a1-dbe4-4d33-a7cc-963c45cbaa61");                   
                    PageControls.Data_Control.FolderDataTextBlock folderDataLabelHidden = homePage.GetComponentByID<PageControls.Data_Control.FolderDataTextBlock>("af789e8c-d647-4dfe-9a9c-7a7c42fc5070");                   
                    PageControls.Data_Control.FolderDataTextBlock folderDataLabelWithScrollbarOn = homePage.GetComponentByID<PageControls.Data_Control.FolderDataTextBlock>("6ba8d020-03b8-449c-af6f-a887f10f17ff");                   
                    PageControls.Data_Control.FolderDataTextBlock folderDataLabelWithScrollbarOff = homePage.GetComponentByID<PageControls.Data_Control.FolderDataTextBlock>("8cdd6201-6645-4e94-81eb-6bf8a32dc807");                   
                    PageControls.Data_Control.FolderDataTextBlock folderDataLabelWithScrollbarAuto = homePage.GetComponentByID<PageControls.Data_Control.FolderDataTextBlock>("22f9c9e3-1dfa-4b9e-b828-33f2ed9fdd8e");                   
                    PageControls.Data_Control.FolderDataTextBlock folderDataLabelWithHelpMessage = homePage.GetComponentByID<PageControls.Data_Control.FolderDataTextBlock>("b93bed25-a83c-4a65-8890-a43026f0f40e");                   
                    ReportViewerPart reportViewerForSelectionBus  = homePage.GetComponentByID<ReportViewerPart>("3f40b100-fed7-4d5e-b815-87b65faccaf4");
                    // Puts the report viewer into grid mode, because the row selection checks and
                    // calls below go through its GridView.
                    reportViewerForSelectionBus.ReportViewer.ReportViewMode = ReportViewMode.Grid;

                    // Visible/hidden and enabled/disabled are checked as opposing pairs, so a
                    // property stuck at one value fails one of them.
                    FrameworkUnitTestAssertion.Assert(folderDataLabelWithHelpMessage.IsVisible,
                    "Fail: folderDataLabelWithHelpMessage is not visible, even after making its 'initially visible' property as true");

                    FrameworkUnitTestAssertion.Assert(!folderDataLabelHidden.IsVisible,
                       "Fail: folderDataLabelHidden is visible, even after making its 'initially visible' property as false");

                    FrameworkUnitTestAssertion.Assert(!folderDataLabelNotEnabled.IsEnable,
                      "Fail: folderDataLabelNotEnabled is enable, even after making its 'initially enable' property as false");

                    FrameworkUnitTestAssertion.Assert(folderDataLabelFromSelectionBus.IsEnable,
                    "Fail: folderDataLabelFromSelectionBus is not enable, even after making its 'initially enable' property as true");


                    // Uses the same punctuation-heavy pattern as the rich text box test, prefixed
                    // with this block's own label. A text block is only read here, so the check
                    // confirms the configured text is displayed intact, escaped quotes and
                    // backslashes included.
                    string expectedTextForFolderDataLabelNotEnabled = "Text Block Initially Not Enabled \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";

                    FrameworkUnitTestAssertion.Assert(folderDataLabelNotEnabled.Text == expectedTextForFolderDataLabelNotEnabled,
                           $"Fail: Given Text with special character on folderDataLabelNotEnabled is not matching to expected text , expected {expectedTextForFolderDataLabelNotEnabled}, but getting '{folderDataLabelNotEnabled.Text}' ");

                    FrameworkUnitTestAssertion.Assert(folderDataLabelWithHelpMessage.Text == "Text Block which updates data from selection bus, using 'Data Name' =>>>",
                        $"Fail: Text on folderDataLabelWithHelpMessage is not matching to expected, expected 'Text Block which updates data from selection bus, using 'Data Name' =>>>', but getting '{folderDataLabelWithHelpMessage.Text}' ");


                    FrameworkUnitTestAssertion.Assert(folderDataLabelWithHelpMessage.HelpMessage == WebTestConstants.HelpMessage,
                        $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{folderDataLabelWithHelpMessage.HelpMessage}'");

                    // Order matters here. Row "0" is expected to be selected when the page loads,
                    // and the label is read while it still is, before SelectRowById moves the
                    // selection.
                    FrameworkUnitTestAssertion.Assert(reportViewerForSelectionBus.ReportViewer.GridView.HasRowSelected("0"),
                     "Fail: Expected first row of reportViewerForSelectionBus to be selected,but it is not selected");

                    // The label's text comes from the selected grid row through the selection bus.
                    // With row "0" selected, it should read the first process view's text.
                    FrameworkUnitTestAssertion.Assert(folderDataLabelFromSelectionBus.Text == "First Process View For Folder Data Text Block",
                       $"Fail: folderDataLabelFromSelectionBus does not have expected Text(Text from selection Bus 1st row), Expected 'First Process View For Folder Data Text Block', but getting '{folderDataLabelFromSelectionBus.Text}' .");

                    // Selecting row "1" should push the second row's value to the same label. The
                    // next two asserts confirm that the selection moved and that the label
                    // followed it.
                    reportViewerForSelectionBus.ReportViewer.GridView.SelectRowById("1");

                    FrameworkUnitTestAssertion.Assert(reportViewerForSelectionBus.ReportViewer.GridView.HasRowSelected("1"),
                    "Fail: Expected second row of reportViewerForSelectionBus to be selected,but it is not selected");

                    FrameworkUnitTestAssertion.Assert(folderDataLabelFromSelectionBus.Text == "Second Process View For Folder Data Text Block",
                        $"Fail: folderDataLabelFromSelectionBus does not have expected Text(Text from selection Bus 2nd row), Expected 'Second Process View For Folder Data Text Block', but getting '{folderDataLabelFromSelectionBus.Text}' .");

                    // Each block's configured scroll bar mode is checked by name first, and the
                    // scroll bars actually shown are checked afterwards.
                    FrameworkUnitTestAssertion.Assert(folderDataLabelWithScrollbarOn.IsScrollBarSettingMatched("On"), "Fail:Expected ScrollBar Setting is not applied on folderDataLabelWithScrollbarOn, given ScrollBar Setting as 'On'. ");

                    FrameworkUnitTestAssertion.Assert(folderDataLabelWithScrollbarOff.IsScrollBarSettingMatched("Off"), "Fail:Expected ScrollBar Setting is not applied on folderDataLabelWithScrollbarOff, given ScrollBar Setting as 'Off'. ");

                    FrameworkUnitTestAssertion.Assert(folderDataLabelWithScrollbarAuto.IsScrollBarSettingMatched("Auto"), "Fail:Expected ScrollBar Setting is not applied on folderDataLabelWithScrollbarAuto, given ScrollBar Setting as 'Auto'. ");

                    // The expected results are that On shows a horizontal bar and no vertical one,
                    // Off shows neither, and Auto shows the horizontal bar only. On and Auto
                    // therefore show the same bars on this page, and only the setting checks above
                    // tell them apart.
                    FrameworkUnitTestAssertion.Assert(folderDataLabelWithScrollbarOn.IsHorizontalScrollBarDisplayed(),"Fail: Horizontal scrollBar is not displayed on folderDataLabelWithScrollbarOn. ");

                    FrameworkUnitTestAssertion.Assert(!folderDataLabelWithScrollbarOn.IsVerticalScrollBarDisplayed(), "Fail: Vertical scrollBar is displayed on folderDataLabelWithScrollbarOn. ");

                    FrameworkUnitTestAssertion.Assert(!folderDataLabelWithScrollbarOff.IsHorizontalScrollBarDisplayed(), "Fail: Horizontal scrollBar is displayed on folderDataLabelWithScrollbarOff. ");

                    FrameworkUnitTestAssertion.Assert(!folderDataLabelWithScrollbarOff.IsVerticalScrollBarDisplayed(), "Fail: Vertical scrollBar is displayed on folderDataLabelWithScrollbarOff. ");

                    FrameworkUnitTestAssertion.Assert(folderDataLabelWithScrollbarAuto.IsHorizontalScrollBarDisplayed(), "Fail: Horizontal scrollBar is not displayed on folderDataLabelWithScrollbarAuto. ");

                    FrameworkUnitTestAssertion.Assert(!folderDataLabelWithScrollbarAuto.IsVerticalScrollBarDisplayed(), "Fail: Vertical scrollBar is displayed on folderDataLabelWithScrollbarAuto. ");

                }
                finally
                {
                    // Deletes every Folder record whose entity_folder_id equals this fixed id,
                    // using an equals field condition. Because it sits in the finally block, it
                    // runs whether the assertions passed or failed.
                    ORM<Folder> folderOrm = new ORM<Folder>();
                    folderOrm.Delete(new WhereCondition[] { new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, "5141ece5-ab5a-11e8-b112-e0d55e9239a6") });
                }


            });


        }

        /// <summary>
        /// This test starts no flows and needs no cleanup; it only reads the styles of a page that
        /// is already designed.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            string pageName = "DisplayAttributeTestPage";
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            { 

                HomePage homePage = new HomePage(driver, FOLDERID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                // The three blocks are styled by three different routes: a CSS class, the form
                // font and control-level settings.
                PageControls.Data_Control.FolderDataTextBlock dataTextBlockStyleUsingCssClass = homePage.GetComponentByID<PageControls.Data_Control.FolderDataTextBlock>("e3876f3d-e124-4d0f-910c-8268ab9c7d15");
                PageControls.Data_Control.FolderDataTextBlock dataTextBlockStyleUsingFormFont = homePage.GetComponentByID<PageControls.Data_Control.FolderDataTextBlock>("45067cb3-af63-4546-a9a7-8af97ed1d49f");
                PageControls.Data_Control.FolderDataTextBlock dataTextBlockStyleFromControlLevel = homePage.GetComponentByID<PageControls.Data_Control.FolderDataTextBlock>("8b0d54d3-7489-423a-b121-3f7bb2060abc");

                // Font family is checked through HasFontFamily, while the other properties go
                // through AssertCssStyle with the property name, the expected value and a failure
                // message.
                FrameworkUnitTestAssertion.Assert(dataTextBlockStyleUsingCssClass.HasFontFamily("serif"),
                                    $"Fail: Expected font-family is not applied on DataLabelStyleUsingCssClass, when styled using Css Class");
                dataTextBlockStyleUsingCssClass.AssertCssStyle("font-size", "14px", "Fail: Expected font-size is not applied on DataLabelStyleUsingCssClass, when styled using Css Class");
                dataTextBlockStyleUsingCssClass.AssertCssStyle("color", "rgba(165, 42, 42, 1)", "Fail: Expected color is not applied on DataLabelStyleUsingCssClass, when styled using Css Class");
                dataTextBlockStyleUsingCssClass.AssertCssStyle("background-color", "rgba(250, 235, 215, 1)", "Fail: Expected background-color is not applied on DataLabelStyleUsingCssClass, when styled using Css Class");
                dataTextBlockStyleUsingCssClass.AssertCssStyle("border-color", "rgba(0, 0, 255, 255)","Fail: Expected border-color is not applied on DataLabelStyleUsingCssClass, when styled using Css Class");
                dataTextBlockStyleUsingCssClass.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on DataLabelStyleUsingCssClass, when styled using Css Class");
                dataTextBlockStyleUsingCssClass.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on DataLabelStyleUsingCssClass, when styled using Css Class");

                // The form-font and control-level blocks expect the same size, style, weight and
                // underline. They differ in font family, and the control-level block also expects
                // a color.
                FrameworkUnitTestAssertion.Assert(dataTextBlockStyleUsingFormFont.HasFontFamily("Arial"),
                                    $"Fail: Expected font-family is not applied on DataLabelStyleUsingFormFont, when styled using Form Font");
                dataTextBlockStyleUsingFormFont.AssertCssStyle("font-size", "15px", "Fail: Expected font-size is not applied on DataLabelStyleUsingFormFont, when styled using Form Font");
                dataTextBlockStyleUsingFormFont.AssertCssStyle("font-style", "italic", "Fail: Expected font-style is not applied on DataLabelStyleUsingFormFont, when styled using Form Font");
                dataTextBlockStyleUsingFormFont.AssertCssStyle("font-weight", "700", "Fail: Expected font-weight is not applied on DataLabelStyleUsingFormFont, when styled using Form Font");
                dataTextBlockStyleUsingFormFont.AssertCssStyle("text-decoration", "underline", "Fail: Expected text-decoration-line is not applied on DataLabelStyleUsingFormFont, when styled using Form Font");


                FrameworkUnitTestAssertion.Assert(dataTextBlockStyleFromControlLevel.HasFontFamily("Georgia"),
                                   $"Fail: Expected font-family is not applied on DataLabelStyleFromControlLevel, when styled From Control Level");
                dataTextBlockStyleFromControlLevel.AssertCssStyle("font-size", "15px", "Fail: Expected font-size is not applied on DataLabelStyleFromControlLevel, when styled From Control Level");
                dataTextBlockStyleFromControlLevel.AssertCssStyle("font-style", "italic", "Fail: Expected font-style is not applied on DataLabelStyleFromControlLevel, when styled From Control Level");
                dataTextBlockStyleFromControlLevel.AssertCssStyle("font-weight", "700", "Fail: Expected font-weight is not applied on DataLabelStyleFromControlLevel, when styled From Control Level");
                dataTextBlockStyleFromControlLevel.AssertCssStyle("text-decoration", "underline", "Fail: Expected text-decoration-line is not applied on DataLabelStyleFromControlLevel, when styled From Control Level");
                dataTextBlockStyleFromControlLevel.AssertCssStyle("color", "rgba(171, 116, 213, 1)", "Fail: Expected color is not applied on DataLabelStyleUsingCssClass, when styled using Css Class");


                // Each block expects a different horizontal and a different vertical alignment.
                // Together the checks catch an alignment that is applied to the wrong block or not
                // applied at all.
                dataTextBlockStyleUsingCssClass.AssertHorizontalAlignmet(LabelAlignment.Left);
                dataTextBlockStyleUsingFormFont.AssertHorizontalAlignmet(LabelAlignment.Right);
                dataTextBlockStyleFromControlLevel.AssertHorizontalAlignmet(LabelAlignment.Center);

                dataTextBlockStyleUsingCssClass.AssertVerticalAlignmet(LabelVerticalAlignment.Top);
                dataTextBlockStyleUsingFormFont.AssertVerticalAlignmet(LabelVerticalAlignment.Middle);
                dataTextBlockStyleFromControlLevel.AssertVerticalAlignmet(LabelVerticalAlignment.Bottom);

            });
        }

    }
}
