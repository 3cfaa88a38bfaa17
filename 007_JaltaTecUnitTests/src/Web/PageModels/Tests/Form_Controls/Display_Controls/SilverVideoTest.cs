/*
 * Tests video display controls on forms launched from a report grid in the home portal. Each test
 * opens the same home page and report viewer part, switches it to grid view, selects an entry by
 * name and runs the Run Flow action. It then works on the resulting FormDialog. BasicTest checks
 * each video's source and duration and that playback advances. VisibilityTest types into a text
 * box and waits for rule-driven enable/disable and show/hide states. DisplayAttributeTest checks
 * the border CSS of one video.
 */
using System;
using OpenQA.Selenium.Remote;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using System.Threading;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Display_Controls
{
    /// <summary>
    /// Groups these tests under the Form Controls / Form Display Controls category.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Display Controls")]
    [TestFixture]
    public class SilverVideoTest : BaseUnitTest
    {
        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest(
               (driver) =>
               {
                   // All three tests start from the same home page ID and view name. They wait up
                   // to five seconds for the portal spinner before looking up the report viewer
                   // part.
                   var homePage = new HomePage(driver, "42316d70-db4d-11e8-9e8e-902b34b80ee3", "List");
                   homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                   var reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                   // Grid mode is set before SelectEntity, because the selection goes through the
                   // grid view.
                   reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                   String entryName = "BasicTest";
                   // The entry name decides which flow runs. BasicTest and DisplayAttributeTest
                   // both select "BasicTest", so they open the same form.
                   reportViewer.ReportViewer.GridView.SelectEntity(entryName);
                   reportViewer.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
                   // The dialog model is built from the home page after Run Flow, and every
                   // control lookup afterwards goes through it.
                   var formDialog = new FormDialog(homePage);
                   var SilverVideo1 = formDialog.GetComponentByID<SilverVideo>("5c909360-5809-4144-9bbd-6aaa7d085ca7");
                   var SilverVideo2 = formDialog.GetComponentByID<SilverVideo>("17b6bc63-1e08-4ebf-91e3-08acc406205d");
                   var button = formDialog.GetComponentByID<SilverButton>("a33a0e8a-935e-43ef-a398-91159d39a817");
                   // Both start positions are read right after the form opens. Each later reading
                   // is compared with these values to show that playback moved.
                   var defaultVideo = SilverVideo1.CurrentTime;
                   var otherVideo = SilverVideo2.CurrentTime;
                   // The first video is expected to have a data URI source. The second video's
                   // expected source is an HTTP URL.
                   string expectedValue = "data:video/.mp4";
                   SilverVideo1.AssertVideoSorurce(expectedValue);
                   // Duration is compared with == against a literal, so the literal must equal the
                   // reported double exactly.
                   double totalDuration = SilverVideo1.Duration;
                   FrameworkUnitTestAssertion.Assert(totalDuration == 15.046531, $"Fail: Total duration of video does not matched. Expected is '15.046531' and actual is '{totalDuration}'.");
                   // Giving some time to video play the Display Control Video
                   Thread.Sleep(TimeSpan.FromSeconds(2));
                   // After the two-second sleep, playback counts as started only if the current
                   // time differs from the first reading. An unchanged value fails the assertion.
                   var videoCurrentTime = SilverVideo1.CurrentTime;
                   FrameworkUnitTestAssertion.Assert(videoCurrentTime != defaultVideo, $"Video has not started yet. Initial time is '{defaultVideo}' and current time is '{videoCurrentTime}'");
                   expectedValue = "http://commondatastorage.googleapis.com/gtv-videos-bucket/sample/ForBiggerBlazes.mp4";
                   // The second video goes through the same source, duration and advance checks as
                   // the first, against its own literal of 15.023311.
                   SilverVideo2.AssertVideoSorurce(expectedValue);
                   totalDuration = SilverVideo2.Duration;
                   FrameworkUnitTestAssertion.Assert(totalDuration == 15.023311, $"Fail: Total duration of video does not matched. Expected is '15.023311' and actual is '{totalDuration}'.");
                   // Giving some time to video play the Display Control Video
                   Thread.Sleep(TimeSpan.FromSeconds(2));
                   videoCurrentTime = SilverVideo2.CurrentTime;
                   FrameworkUnitTestAssertion.Assert(videoCurrentTime != otherVideo, $"Video has not started yet. Initial time is '{otherVideo}' and current time is '{videoCurrentTime}'");
                   // Clicking the button moves to the next form. WaitForFormSubmit must finish
                   // before the third video is looked up by its own ID.
                   button.Click();
                   formDialog.WaitForFormSubmit();
                   var SilverVideo3 = formDialog.GetComponentByID<SilverVideo>("f8897148-9516-41de-9bb1-d2995cc2999d");
                   // The third video is checked for loading before its start time is read. Then it
                   // gets the same source, duration and advance checks, with 26.967 as the
                   // expected duration.
                   FrameworkUnitTestAssertion.Assert(SilverVideo3.IsLoaded, "Fail: Video does not loaded on next form");
                   var finalVideo = SilverVideo3.CurrentTime;
                   expectedValue = "data:video/.mp4";
                   SilverVideo3.AssertVideoSorurce(expectedValue);
                   totalDuration = SilverVideo3.Duration;
                   FrameworkUnitTestAssertion.Assert(totalDuration == 26.967, $"Fail: Total duration of video does not matched. Expected is '26.967' and actual is '{totalDuration}'.");
                   // Giving some time to video play the Display Control Video
                   Thread.Sleep(TimeSpan.FromSeconds(2));
                   videoCurrentTime = SilverVideo3.CurrentTime;
                   FrameworkUnitTestAssertion.Assert(videoCurrentTime != finalVideo, $"Video has not started yet. Initial time is '{finalVideo}' and current time is '{videoCurrentTime}'");
               });
        }
        [Test]
        public void VisibilityTest()
        {
            WebTestRunner.RunTest(
               (driver) =>
               {
                   var homePage = new HomePage(driver, "42316d70-db4d-11e8-9e8e-902b34b80ee3", "List");
                   homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                   var reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                   reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                   // The "VisibilityFlow" entry opens a form with ten video controls under
                   // different enable and visibility rules, plus the text box that drives them.
                   String entryName = "VisibilityFlow";
                   reportViewer.ReportViewer.GridView.SelectEntity(entryName);
                   reportViewer.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
                   var formDialog = new FormDialog(homePage);
                   var enabledVideoControl = formDialog.GetComponentByID<SilverVideo>("4c40a6d2-d8ca-4647-b0fb-7dd118248e36");
                   var enabledSilverVideoDisable = formDialog.GetComponentByID<SilverVideo>("143e23a7-594c-430e-b643-7d6bcc37e302");
                   var makeVideoEnableDisable = formDialog.GetComponentByID<SilverVideo>("2c9d7de3-b21a-421d-9d08-25b0a8fd6426");
                   var disableVideoByRule = formDialog.GetComponentByID<SilverVideo>("581c7f0c-ae7d-48a7-ae81-c1302f2d5449");
                   var makeVideoVisibleHide = formDialog.GetComponentByID<SilverVideo>("c3efcda9-a935-4121-8b12-b19c7013830d");
                   var hideVideoByRule = formDialog.GetComponentByID<SilverVideo>("720d508e-96e3-474b-b99c-c0405c473bb3");
                   var hideVideoByRuleWithInput = formDialog.GetComponentByID<SilverVideo>("df964691-d452-46a0-a92f-fd6473d56d99");
                   var disableVideoByRuleWithInput = formDialog.GetComponentByID<SilverVideo>("a3214a59-fe80-4e33-b4d8-9796dd244407");
                   var disableVideoByFormInput = formDialog.GetComponentByID<SilverVideo>("31dd325a-1ce8-40cd-aed7-a4a9d4a2bb0b");
                   var hideVideoByFormInput = formDialog.GetComponentByID<SilverVideo>("59a63910-0be2-4834-813f-50d7f14f06eb");
                   var sendFalseButton = formDialog.GetComponentByID<SilverButton>("f59ddc7a-3aee-46ca-81cf-80bee958dc93");
                   var sendTrueTextBox = formDialog.GetComponentByID<SilverTextBox>("529b6b86-eb68-42c4-891a-c8c389203c7f");


                   // These checks run before any input: the first two controls have fixed initial
                   // states. The two controls with rules run at startup are waited on until they
                   // are disabled and hidden.
                   FrameworkUnitTestAssertion.Assert(enabledVideoControl.IsEnabledWithWait(), "Fail: 'Initially Enable And Visible Video Control' expected to be enable but it is disabled.");
                   FrameworkUnitTestAssertion.Assert(enabledVideoControl.IsVisible(), "Fail: 'Initially Enable And Visible Video Control' expected to be visible but it is hidden.");
                   FrameworkUnitTestAssertion.Assert(enabledSilverVideoDisable.IsDisabled(), "Fail: 'Initially Disable Visible Video Control' expected to be disable but it is enabled.");
                   FrameworkUnitTestAssertion.Assert(enabledSilverVideoDisable.IsVisible(), "Fail: 'Initially Disable Visible Video Control' expected to be visible but it is hidden.");
                   FrameworkUnitTestAssertion.Assert(disableVideoByRuleWithInput.IsDisabledWithWait(), "Fail: 'Disable Video Control By Rule Run At Startup' expected to be disable but it is enabled.");
                   FrameworkUnitTestAssertion.Assert(hideVideoByRuleWithInput.IsHiddenWithWait(), "Fail: 'Hide Video Control By Rule Run At Startup' expected to be hide but it is visible.");
                   // Typing "admin" triggers the rules. Each check after it waits for its expected
                   // state rather than reading the state once.
                   sendTrueTextBox.Text = "admin";
                   FrameworkUnitTestAssertion.Assert(disableVideoByRule.IsDisabledWithWait(), "Fail: 'Make Video Control Enable Disable By Rule (Disable if rule evaluates TRUE)' expected to be disable but it is enabled.");
                   FrameworkUnitTestAssertion.Assert(hideVideoByRule.IsHiddenWithWait(), "Fail: 'Make Video Control Visible Hide By Rule  (Hide if rule evaluates TRUE)' expected to be hide but it is visible.");
                   FrameworkUnitTestAssertion.Assert(makeVideoEnableDisable.IsEnabledWithWait(), "Fail: 'Make Video Control Enable Disable By Rule (Disable if rule evaluates FALSE)' expected to be enable but it is disbaled.");
                   FrameworkUnitTestAssertion.Assert(makeVideoVisibleHide.IsVisibleWithWait(), "Fail: 'Make Video Control Visible Hide By Rule  (Hide if rule evaluates FALSE)' expected to be visible but it is hidden.");
                   // The startup-rule controls that were disabled and hidden before any input are
                   // now expected enabled and visible.
                   FrameworkUnitTestAssertion.Assert(disableVideoByRuleWithInput.IsEnabledWithWait(), "Fail: 'Hide Video Control By Rule Run At Startup' expected to be enable but it is disabled.");
                   FrameworkUnitTestAssertion.Assert(hideVideoByRuleWithInput.IsVisibleWithWait(), "Fail: 'Disable Video Control By Rule Run At Startup' expected to be visible but it is hidden.");
                   // The controls whose rules take form input data are expected disabled and
                   // hidden after "admin".
                   FrameworkUnitTestAssertion.Assert(disableVideoByFormInput.IsDisabledWithWait(), "Fail: 'Disable Video Control By Rule With Input Type as Form Input Data' expected to be disable but it is enabled.");
                   FrameworkUnitTestAssertion.Assert(hideVideoByFormInput.IsHiddenWithWait(), "Fail: 'Hide Video Control By Rule With Input Type as Form Input Data' expected to be hide but it is visible.");
                   // Changing the text to "Example" reverses the four rule-driven controls. Those
                   // enabled or visible under "admin" must now be disabled or hidden, and the
                   // reverse.
                   sendTrueTextBox.Text = "Example";
                   FrameworkUnitTestAssertion.Assert(makeVideoEnableDisable.IsDisabledWithWait(), "Fail: 'Make Video Control Enable Disable By Rule (Disable if rule evaluates FALSE)' expected to be disable but it is enabled.");
                   FrameworkUnitTestAssertion.Assert(makeVideoVisibleHide.IsHiddenWithWait(), "Fail: 'Make Video Control Visible Hide By Rule  (Hide if rule evaluates FALSE)' expected to be hide but it is visible.");
                   FrameworkUnitTestAssertion.Assert(disableVideoByRule.IsEnabledWithWait(), "Fail: 'Make Video Control Enable Disable By Rule (Disable if rule evaluates TRUE)' expected to be enable but it is disbaled.");
                   FrameworkUnitTestAssertion.Assert(hideVideoByRule.IsVisibleWithWait(), "Fail: 'Make Video Control Visible Hide By Rule  (Hide if rule evaluates TRUE)' expected to be visible but it is hidden.");
                   // disableVideoByFormInput is expected disabled under both inputs. This final
                   // check passes an explicit two-second wait.
                   FrameworkUnitTestAssertion.Assert(disableVideoByFormInput.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Fail: 'Disable Video Control By Rule With Input Type as Form Input Data' expected to be disable but it is enabled.");

               });
        }
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(
               (driver) =>
               {
                   var homePage = new HomePage(driver, "42316d70-db4d-11e8-9e8e-902b34b80ee3", "List");
                   homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                   var reportViewer = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                   reportViewer.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                   String entryName = "BasicTest";
                   reportViewer.ReportViewer.GridView.SelectEntity(entryName);
                   reportViewer.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
                   var formDialog = new FormDialog(homePage);
                   // This is the same component ID as SilverVideo2 in BasicTest, on the same
                   // "BasicTest" flow.
                   var SilverVideoUI = formDialog.GetComponentByID<SilverVideo>("17b6bc63-1e08-4ebf-91e3-08acc406205d");

                   // Each border side's colour, width and style is asserted as its own CSS
                   // property, twelve checks in all. The colour is expected in rgba form, not as a
                   // name or hex value.
                   SilverVideoUI.AssertVideoStyle("border-top-color", "rgba(0, 0, 0, 1)");
                   SilverVideoUI.AssertVideoStyle("border-right-color", "rgba(0, 0, 0, 1)");
                   SilverVideoUI.AssertVideoStyle("border-bottom-color", "rgba(0, 0, 0, 1)");
                   SilverVideoUI.AssertVideoStyle("border-left-color", "rgba(0, 0, 0, 1)");
                   // Every side is expected to be 5px wide, written with its unit as the style
                   // value.
                   SilverVideoUI.AssertVideoStyle("border-top-width", "5px");
                   SilverVideoUI.AssertVideoStyle("border-right-width", "5px");
                   SilverVideoUI.AssertVideoStyle("border-bottom-width", "5px");
                   SilverVideoUI.AssertVideoStyle("border-left-width", "5px");
                   // Every side is expected to have a solid border style.
                   SilverVideoUI.AssertVideoStyle("border-top-style", "solid");
                   SilverVideoUI.AssertVideoStyle("border-right-style", "solid");
                   SilverVideoUI.AssertVideoStyle("border-bottom-style", "solid");
                   SilverVideoUI.AssertVideoStyle("border-left-style", "solid");

               });
        }
    }
}
