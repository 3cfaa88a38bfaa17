/*
 * Opens a flow from a home-page report and checks that action, navigation and close controls on
 * its form still show text full of punctuation and still work when clicked. The entity is reached
 * through a right-click menu's "Run Flow" action, and each later step acts on the same FormDialog.
 * URL controls are checked by switching to the new window, comparing its address, closing it and
 * switching back. Sub-flow, event, loop-back and navigation controls move the form between
 * screens, so each click is followed by a spinner wait and a fresh lookup of the controls. The
 * close button is exercised last because clicking it ends the dialog.
 */
using JaltaTec.UnitTests.Web.PageModels.Action;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Miscellaneous
{
    [FrameworkUnitTestCategory(WebTestConstants.FORM_CONTROLS, "Text Containing Special Character")]
    [TestFixture]
    public class ControlsTextContainingSpecialCharactersTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void ActionControlsTextContainingSpecialCharactersTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Opens a fixed home page in its "List" view and waits up to ten seconds for its
                // spinner before the report part is read.
                HomePage homePage = new HomePage(driver, "88261674-014b-11ea-97d8-902b34399dbf", "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                ReportViewerPart reportPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                // Grid mode is set first so that the entity can be found by name and right-clicked
                // as a grid row.
                reportPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                reportPart.ReportViewer.GridView.ContextClickOnEntity("ActionControlsWithSpecialChactersFlow");
                ContextMenu contextMenu = new ContextMenu(driver);
                // The context menu is given five seconds to appear. The "Run Flow" action must be
                // present before it is clicked, or the click would have no target.
                FrameworkUnitTestAssertion.Assert(contextMenu.IsVisibleWithWait(5), "Fail: Action menu is not displayed after right clicking on 'ActionControlsWithSpecialChactersFlow' entity.");
                FrameworkUnitTestAssertion.Assert(contextMenu.HasActionPresent("Run Flow"), "Fail : 'Run Flow' action is not present on account action menu");
                contextMenu.ClickOnAction("Run Flow");
                // The form dialog is bound to the home page. Every control below is looked up
                // through it, so this one dialog object is used until the form is closed.
                FormDialog formDialog = new FormDialog(homePage);

                SilverButtonOpenURL openUrlButton = formDialog.GetComponentByID<SilverButtonOpenURL>("6d0ccb32-b462-4f1b-8a92-023cafd10d2c");
                // The expected texts are compared exactly and differ slightly from control to
                // control, for example in whether "{12}" or "{}" appears and in which symbols are
                // included. Each string must match the text configured on its own control.
                openUrlButton.AssertUntilTextMatch("~!@#$%^&*()_+=-`{12}][\\|;:/?.>,</*-+.Open Url Button~!@#$%^&*()_+=-`{}][\\|';:/?.>,</*-+.", "Fail: Open URL button's text is not matching when the text contains special characters in it.");
                openUrlButton.Click();
                // Clicking opens a new browser window. The test reads that window's address, then
                // closes it and switches back, because later lookups need focus on the form window
                // again.
                NewWindowPage newwindow = openUrlButton.SwitchToNextWindow();
                string expectedURL = "https://documentation.vendor.example/docs";
                FrameworkUnitTestAssertion.Assert(openUrlButton.IsURLMatched(newwindow.GetCurrentURL(), expectedURL), " Decision documentation's website is not opening after clicking on open URL button whose text contains special characters in it, expected URL - '" + expectedURL + "', but getting - '" + newwindow.GetCurrentURL() + "'");
                newwindow.Close();
                openUrlButton.SwitchBack();

                SilverHyperLinkButtonOpenURL openUrlLink = formDialog.GetComponentByID<SilverHyperLinkButtonOpenURL>("b9d7854a-4b51-4857-a342-7d8bdd45a141");
                openUrlLink.AssertUntilTextMatch("~!@#$%^&*()_+=-`{12}][\\|';\":/?.>,/*-+.Open URL HyperLink Button~!@#$%^&*()_+=-`{12}][\\|';\":/?.>,/*-+.", "Fail: Open URL link's text is not matching when the text contains special characters in it.");
                openUrlLink.Click();
                newwindow = openUrlLink.SwitchToNextWindow();
                expectedURL = "https://vendor.example/";
                FrameworkUnitTestAssertion.Assert(openUrlLink.IsURLMatched(newwindow.GetCurrentURL(), expectedURL), " Decision's website is not opening after clicking on open URL button whose text contains special characters in it, expected URL - '" + expectedURL + "', but getting - '" + newwindow.GetCurrentURL() + "'");
                newwindow.Close();
                openUrlLink.SwitchBack();

                SilverSubDataFlowButton subDialogButton = formDialog.GetComponentByID<SilverSubDataFlowButton>("c31e8639-b8dc-451c-9960-20d92f8d9b39");
                subDialogButton.AssertUntilTextMatch("~!@#$%^&*()_+=-`{12}][\\|';\":/?.>,/*-+.Sub Dialog Button~!@#$%^&*()_+=-`{12}][\\|';\":/?.>,/*-+.", "Fail: SubDataFlow button's text is not matching when the text contains special characters in it.");
                // The sub-dialog button loads another screen. After the spinner clears, the "next"
                // button there is clicked to come back to the form with the remaining controls.
                subDialogButton.Click();
                formDialog.WaitUntilSpinnerGone();
                SilverRadioButtonList radioButtonList = formDialog.GetComponentByID<SilverRadioButtonList>("a8764215-a92f-4ade-a10e-06e7bc3668a2");
                SilverButton nextButton = formDialog.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");
                nextButton.Click();
                SilverSubDataFlowLink subDataFlowLink = formDialog.GetComponentByID<SilverSubDataFlowLink>("87ebc829-d614-4b20-8ec3-5a585b8c30bb");
                FrameworkUnitTestAssertion.Assert(subDataFlowLink.IsLoaded, "Fail: SubDataFlowLink is not loaded on the form.");
                //:# is not supported, so not making this string part of test
                subDataFlowLink.AssertUntilTextMatch("~!@#$%^&*()_+=-`{12}][\\|';:/?.,/*-+.Sub Dialog Link Button~!@#$%^&*()_+=-`{12}][\\|';:/?.,/*-+.", "Fail: SubDataFlow link's text is not matching when the text contains special characters in it.");
                subDataFlowLink.Click();
                formDialog.WaitUntilSpinnerGone();
                // The sub-dialog screen and "next" button are looked up again rather than reused,
                // because the form was redrawn after the earlier navigation.
                radioButtonList = formDialog.GetComponentByID<SilverRadioButtonList>("a8764215-a92f-4ade-a10e-06e7bc3668a2");
                nextButton = formDialog.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");
                nextButton.Click();
                SilverEventButton eventButton = formDialog.GetComponentByID<SilverEventButton>("3de215be-f61d-4f6f-b6b9-6344380128f2");
                // IsLoaded is asserted first so that a missing event button fails with a clear
                // message before its text is read.
                FrameworkUnitTestAssertion.Assert(eventButton.IsLoaded, "Fail: EventButton is not loaded on the form.");
                eventButton.AssertUntilTextMatch("~!@#$%^&*()_+=-`{12}][\\|';\":/?.>,/*-+.Event Button~!@#$%^&*()_+=-`{}][\\|';\":/?.>,/*-+.", "Fail: Event button's text is not matching when the text contains special characters in it.");
                eventButton.Click();
                SilverTextBox textbox = formDialog.GetComponentByID<SilverTextBox>("758a3207-cd9c-4f6d-8b02-476ff054df03");
                // Clicking the event button should fill the textbox with "admin" from the data
                // flow. This gives a visible sign that the event actually ran.
                textbox.AssertUntilTextMatch("admin", "Fail: Textbox does not gets value from dataflow after click on event button.");
                //Event Links
                SilverLoopBackButton loopBackButton = formDialog.GetComponentByID<SilverLoopBackButton>("e5022dd5-e225-4e55-a2c2-2b2cd976ffa6");
                loopBackButton.AssertUntilTextMatch("~!@#$%^&*()_+=-`{12}][\\|';\":/?.>,/*-+.Post Back Button~!@#$%^&*()_+=-`{12}][\\|';\":/?.>,/*-+.", "Fail: PostBack(LoopBack) button's text is not matching when the text contains special characters in it.");
                // The loop-back click refreshes the form, so the textbox is looked up again and is
                // expected to be empty. The next event-link click should then refill it with
                // "admin", proving that the link fires on its own.
                loopBackButton.Click();
                formDialog.WaitUntilSpinnerGone();
                textbox = formDialog.GetComponentByID<SilverTextBox>("758a3207-cd9c-4f6d-8b02-476ff054df03");
                textbox.AssertUntilTextMatch("", "Fail: Textbox's value does not match after form refresh.");
                SilverEventHyperlink eventLink = formDialog.GetComponentByID<SilverEventHyperlink>("65d48b3f-1b24-4fbc-a7a3-74a9383801cc");
                eventLink.AssertUntilTextMatch("~!@#$%^&*()_+=-`{12}][\\|';\":/?.>,/*-+.Event Hyperlink Button~!@#$%^&*()_+=-`{12}][\\|';\":/?.>,/*-+.", "Fail: Event link's text is not matching when the text contains special characters in it.");
                eventLink.Click();
                textbox = formDialog.GetComponentByID<SilverTextBox>("758a3207-cd9c-4f6d-8b02-476ff054df03");
                textbox.AssertUntilTextMatch("admin", "Fail: Textbox does not gets value from dataflow after click on event link.");

                //Navigational Controls
                SilverButton nextButtonAgain = formDialog.GetComponentByID<SilverButton>("b96b1dcc-59a9-4078-ac45-848a6a87b87e");
                nextButtonAgain.AssertUntilTextMatch("~!@#$%^&*()_+=-`{12}][\\|';\":/?.>,/*-+.Button~!@#$%^&*()_+=-`{}][\\|';\":/?.>,/*-+.", "Fail: Button's text is not matching when the text contains special characters in it.");
                // Each navigation click is followed by a spinner wait. The next control belongs to
                // the screen that the click leads to and cannot be looked up until that screen has
                // loaded.
                nextButtonAgain.Click();
                formDialog.WaitUntilSpinnerGone();
                SilverPreviousButton previousButton = formDialog.GetComponentByID<SilverPreviousButton>("4692304e-d1d9-4752-bf4b-a16c2912bf89");
                previousButton.AssertUntilTextMatch("~!@#$%^&*()_+=-`{12}][\\|';\":/?.>,/*-+.Previous~!@#$%^&*()_+=-`{12}][\\|';\":/?.>,/*-+.", "Fail: Previous Button's text is not matching when the text contains special characters in it.");
                previousButton.Click();
                formDialog.WaitUntilSpinnerGone();
                SilverHyperlinkButton nextButtonHyperlink = formDialog.GetComponentByID<SilverHyperlinkButton>("9f46db69-465a-48ae-9177-3d649ba9bd78");
                nextButtonHyperlink.AssertUntilTextMatch("~!@#$%^&*()_<+=-`{12}][\\|';\":/?.,/*-+.HyperLink Button~!@#$%^&*()_+=-`{12}][\\|'<;\":/?.,/*-+.", "Fail: Hyperlink button's text is not matching when the text contains special characters in it.");
                nextButtonHyperlink.Click();
                formDialog.WaitUntilSpinnerGone();
                SilverHyperLinkPreviousButton previousButtonHyperlink = formDialog.GetComponentByID<SilverHyperLinkPreviousButton>("c9753cde-2db0-4fd0-852a-6e6b16c91ec5");
                previousButtonHyperlink.AssertUntilTextMatch("~!@#$%^&*()_+=-`{12}][\\|';\":/?.>,/*-+.HyperLink Previous Button~!@#$%^&*()_+=-`{12}][\\|';\":/?.>,/*-+.", "Fail: HyperLink Previous Button's text is not matching when the text contains special characters in it.");
                previousButtonHyperlink.Click();
                formDialog.WaitUntilSpinnerGone();
                SilverDropDownButton dropDownButton = formDialog.GetComponentByID<SilverDropDownButton>("2a1b7fac-5cca-432b-b1e1-716a131424e4");
                // The drop-down is driven by selecting the outcome whose text matches this string
                // exactly, so its special characters must match the configured outcome name.
                dropDownButton.SelectOutcome("~!@#$%^&*()_+=-`{12}][\\|';\":/?.>,/*-+.Next~!@#$%^&*()_+=-`{}][\\|';\":/?.>,/*-+.");
                formDialog.WaitUntilSpinnerGone();

                //Assert on close form (this should be last)
                SilverCloseButton closeFromOutcome = formDialog.GetComponentByID<SilverCloseButton>("a98f068b-ae01-4e68-ae70-8bb87cb4edee");
                closeFromOutcome.AssertUntilTextMatch("~!@#$%^&*()_+=-`{12}][\\|';:/?.>,/*-+.Close~!@#$%^&*()_+=-`{12}][\\|';:/?.>,/*-+.", "Fail: Close button's text is not matching when the text contains special characters in it.");
                closeFromOutcome.Click();
                FrameworkUnitTestAssertion.Assert(formDialog.IsDialogClosed(), "Fail: Form dialog does not get closed after clicking on close button.");
            });
        }
    }
}
