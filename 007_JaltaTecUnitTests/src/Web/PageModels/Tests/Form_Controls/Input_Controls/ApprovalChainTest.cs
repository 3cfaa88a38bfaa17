/*
 * Browser-driven tests for the approval chain form control, run through WebTestRunner.RunTest,
 * which hands each test a Selenium driver. Most tests open a flow run page by its ID and look up
 * the approval chain control and a button by their component IDs. They then edit levels, click the
 * button, and wait first for the form submit and then for elements with class "approval-level" to
 * mount. Finally they look up the control again by the same ID and check the levels it now shows.
 * The level tests share one control ID and one button ID across their flows, so those IDs must
 * stay in sync with the flow definitions.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    /// <summary>
    /// Tags the fixture with a category and a subcategory, so runs can select it together with
    /// other form input control tests.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    class ApprovalChainTest
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the configuration check happens
        /// before a driver is started.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void AddLevelTest()
        {
            // The lambda receives the driver from WebTestRunner, and every page object in the test
            // is built from it.
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "500d3490-c4bf-11e7-a230-c01885cff1d3");

                ApprovalChainControl approvalControl = runFlowPage.GetComponentByID<ApprovalChainControl>("28d22d83-9f1b-4aa5-864e-013299ceaecc");
                SilverButton overrideBtn = runFlowPage.GetComponentByID<SilverButton>("f723f59f-8e2d-4e62-89b9-4d24ac7da591");

                // Checks the help message before any edit, so a wrong message is reported on the
                // form as first loaded.
                FrameworkUnitTestAssertion.Assert(approvalControl.HelpMessage == WebTestConstants.HelpMessage,
                    "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + approvalControl.HelpMessage + "'");

                // The count before the edit is the baseline: if the flow starts with 3 levels, the
                // check after submit expects 4.
                var levelCountBefore = approvalControl.CountLevels();
                approvalControl.AddLevel();
                // The button submits the form, so the new level only counts if it survives the
                // round trip rather than just appearing in the browser.
                overrideBtn.Click();
                runFlowPage.WaitForFormSubmit();

                // Waiting for "approval-level" elements keeps the count below from running against
                // a page whose levels have not rendered yet.
                runFlowPage.WaitToBeMounted(OpenQA.Selenium.By.ClassName("approval-level"));

                // The control is fetched again after submit, so the count reflects the page as
                // shown after the round trip and not the pre-submit handle.
                ApprovalChainControl newApprovalControl = runFlowPage.GetComponentByID<ApprovalChainControl>("28d22d83-9f1b-4aa5-864e-013299ceaecc");
                var actualNumberOfLevels = newApprovalControl.CountLevels();
                var expectedNumberOfLevels = levelCountBefore + 1;

                FrameworkUnitTestAssertion.Assert(actualNumberOfLevels == levelCountBefore + 1,
                    $"{expectedNumberOfLevels} levels is expected, but {actualNumberOfLevels} levels exists");
            });
        }

        [Test]
        public void DeleteLevel()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This flow must start with at least two levels, since two levels are deleted and
                // level 2 is used by the move tests.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "0d8cf4d6-c4d0-11e7-a230-c01885cff1d3");
                ApprovalChainControl approvalControl = runFlowPage.GetComponentByID<ApprovalChainControl>("28d22d83-9f1b-4aa5-864e-013299ceaecc");

                SilverButton overrideBtn = runFlowPage.GetComponentByID<SilverButton>("f723f59f-8e2d-4e62-89b9-4d24ac7da591");

                var levelCountBefore = approvalControl.CountLevels();
                // Levels are addressed from 1. Deleting level 1 twice removes the first level and
                // then the one that moved up into its place. For example, 4 levels before leaves 2
                // after submit.
                approvalControl.GetLevel(1).Delete();
                approvalControl.GetLevel(1).Delete();

                overrideBtn.Click();
                runFlowPage.WaitForFormSubmit();
                // The submit wait and the mount wait run in this order, as in the other tests, so
                // the recount only starts once levels are back on the page.
                runFlowPage.WaitToBeMounted(OpenQA.Selenium.By.ClassName("approval-level"));

                ApprovalChainControl newApprovalControl = runFlowPage.GetComponentByID<ApprovalChainControl>("28d22d83-9f1b-4aa5-864e-013299ceaecc");
                var actualNumberOfLevels = newApprovalControl.CountLevels();
                actualNumberOfLevels = newApprovalControl.CountLevels();
                var expectedNumberOfLevels = (levelCountBefore - 2);

                FrameworkUnitTestAssertion.Assert(actualNumberOfLevels == levelCountBefore - 2,
                    $"{expectedNumberOfLevels} level is expected, but {actualNumberOfLevels} levels exists");
            });
        }

        [Test]
        public void MoveUpLevel()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Assertions go through exceptionHolder.Execute and are settled by
                // exceptionHolder.Assert() at the end, so later checks still run after an earlier
                // one fails.
                ExceptionHolder exceptionHolder = new ExceptionHolder();
                var accountApprover = "admin@company.example";
                var groupApprover = "All Users";

                RunFlowPage runFlowPage = new RunFlowPage(driver, "0d8cf4d6-c4d0-11e7-a230-c01885cff1d3");
                ApprovalChainControl approvalControl = runFlowPage.GetComponentByID<ApprovalChainControl>("28d22d83-9f1b-4aa5-864e-013299ceaecc");
                SilverButton overrideBtn = runFlowPage.GetComponentByID<SilverButton>("f723f59f-8e2d-4e62-89b9-4d24ac7da591");
                // AddAccount and AddGroup return the level element, so the checks before the move
                // can use it without another GetLevel call.
                ApprovalChainLevelElement beforeLevel1 = approvalControl.GetLevel(1).AddAccount(accountApprover);
                ApprovalChainLevelElement beforeLevel2 = approvalControl.GetLevel(2).AddGroup(groupApprover);

                // Joining the items with "|" is only used in failure messages, to show what each
                // level actually held.
                var before1Items = string.Join("|", beforeLevel1.GetAllItems());
                var before2Items = string.Join("|", beforeLevel2.GetAllItems());
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(beforeLevel1.HasAccount(accountApprover), $"Approval Level 1 should has '{accountApprover}'. All members: {before1Items}"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(beforeLevel2.HasGroup(groupApprover), $"Approval Level 2 should has '{groupApprover}'. All members: {before2Items}"));
                // Moving level 2 up swaps the two levels: after submit the group should be on
                // level 1 and the account on level 2.
                beforeLevel2.MoveUp();
                overrideBtn.Click();
                runFlowPage.WaitForFormSubmit();

                runFlowPage.WaitToBeMounted(OpenQA.Selenium.By.ClassName("approval-level"));

                ApprovalChainControl newApprovalControl = runFlowPage.GetComponentByID<ApprovalChainControl>("28d22d83-9f1b-4aa5-864e-013299ceaecc");
                ApprovalChainLevelElement afterLevel1 = newApprovalControl.GetLevel(1);
                ApprovalChainLevelElement afterLevel2 = newApprovalControl.GetLevel(2);

                var after1Items = string.Join("|", afterLevel1.GetAllItems());
                var after2Items = string.Join("|", afterLevel2.GetAllItems());

                // These checks run against the control fetched after submit, confirming the
                // swapped order was saved and not just shown in the browser.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(afterLevel1.HasGroup(groupApprover), $"Approval Level 1 should has '{groupApprover}'. All members: {after1Items}"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(afterLevel2.HasAccount(accountApprover), $"Approval Level 2 should has '{accountApprover}'. All members: {after2Items}"));
                // This is the single point where any failure collected by exceptionHolder makes
                // the test fail.
                exceptionHolder.Assert();
            });
        }

        [Test]
        public void MoveDownLevel()
        {
            WebTestRunner.RunTest(driver =>
            {
                ExceptionHolder exceptionHolder = new ExceptionHolder();
                var accountApprover = "admin@company.example";
                var groupApprover = "All Users";

                RunFlowPage runFlowPage = new RunFlowPage(driver, "0d8cf4d6-c4d0-11e7-a230-c01885cff1d3");
                ApprovalChainControl approvalControl = runFlowPage.GetComponentByID<ApprovalChainControl>("28d22d83-9f1b-4aa5-864e-013299ceaecc");
                SilverButton overrideBtn = runFlowPage.GetComponentByID<SilverButton>("f723f59f-8e2d-4e62-89b9-4d24ac7da591");
                // Same setup as MoveUpLevel, but the levels are fetched again by index instead of
                // keeping the returned elements.
                approvalControl.GetLevel(1).AddAccount(accountApprover);
                approvalControl.GetLevel(2).AddGroup(groupApprover);
                // Moving level 1 down gives the same end state as moving level 2 up, so the
                // expected result matches MoveUpLevel.
                approvalControl.GetLevel(1).MoveDown();
                overrideBtn.Click();
                runFlowPage.WaitForFormSubmit();

                runFlowPage.WaitToBeMounted(OpenQA.Selenium.By.ClassName("approval-level"));

                ApprovalChainControl newApprovalControl = runFlowPage.GetComponentByID<ApprovalChainControl>("28d22d83-9f1b-4aa5-864e-013299ceaecc");
                // The results are read into booleans before the assertions, so only the final
                // messages go through exceptionHolder.
                var hasApproverLevel1 = newApprovalControl.GetLevel(1).HasGroup(groupApprover);
                var hasApproverLevel2 = newApprovalControl.GetLevel(2).HasAccount(accountApprover);

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(hasApproverLevel1, $"Approval Level 1 should has '{groupApprover}'"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(hasApproverLevel2, $"Approval Level 2 should has '{accountApprover}'"));

                exceptionHolder.Assert();
            });
        }

        [Test]
        public void VisibilityTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This flow holds two text boxes that drive rules and six approval chain controls
                // whose visibility or enabled state comes either from those rules or from flow
                // data.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "45c6baec-e8da-11e8-b135-e0d55e9239a6");
                SilverTextBox enableTextBox = runFlowPage.GetComponentByID<SilverTextBox>("4baf6d4e-5c12-463c-b873-910e9bf71e80");
                SilverTextBox visibleTextBox = runFlowPage.GetComponentByID<SilverTextBox>("33b010cd-6587-4cf6-bd13-1d64f80c6cf0");
                ApprovalChainControl approvalChainVisibleByRule = runFlowPage.GetComponentByID<ApprovalChainControl>("cf8fc9c9-0ecf-4c13-b5de-fd677d0b4eb7");
                ApprovalChainControl approvalChainEnableByRule = runFlowPage.GetComponentByID<ApprovalChainControl>("7f8b5e97-f0ac-4dd6-bbc2-8470ac1070b1");
                ApprovalChainControl approvalchainEnableByFlowData = runFlowPage.GetComponentByID<ApprovalChainControl>("cffb49ea-acf8-488a-9e02-a35ddc548cad");
                ApprovalChainControl approvalchainDisableByFlowData = runFlowPage.GetComponentByID<ApprovalChainControl>("caa60c3a-554a-4d38-832f-1616d72b0d9f");
                ApprovalChainControl approvalchainVisibleByFlowData = runFlowPage.GetComponentByID<ApprovalChainControl>("f2e802bb-6e35-4e79-b448-b5762e1ac6a8");
                ApprovalChainControl approvalchainHiddenByFlowData = runFlowPage.GetComponentByID<ApprovalChainControl>("91ac79b6-69c6-4fe8-91e6-10aacab649ae");

                // The initial-state checks use the non-waiting methods because no rule has been
                // triggered yet.
                FrameworkUnitTestAssertion.Assert(!approvalChainVisibleByRule.IsVisible(), "Fail :- approvalChainVisibleByRule its not hidden, even after making it initially hidden.");

                FrameworkUnitTestAssertion.Assert(approvalChainEnableByRule.IsDisabled(), "Fail :- approvalChainEnableByRule its not disable, even after making it initially disable.");

                // Typing "visible" should show the rule-driven control. IsVisibleWithWait gives
                // the rule time to apply instead of reading the state at once.
                visibleTextBox.Text = "visible";
                FrameworkUnitTestAssertion.Assert(approvalChainVisibleByRule.IsVisibleWithWait(), "Fail: approvalChainVisibleByRule control is not visible, even after enterting 'visible' text into visibleTextBox. ");

                // Showing one control must not change the enabled state of the other, so the rules
                // are checked as independent.
                FrameworkUnitTestAssertion.Assert(approvalChainEnableByRule.IsDisabled(), "Fail: approvalChainEnableByRule control get enabled after making approvalChainVisibleByRule visible.");

                enableTextBox.Text = "enable";
                FrameworkUnitTestAssertion.Assert(approvalChainEnableByRule.IsEnabledWithWait(), "Fail: approvalChainEnableByRule control is not enable, even after enterting 'enable' text into enableTextBox. ");

                // Any text other than the trigger word should undo the rule, so "show" must hide
                // the control again and "byrule" must disable it again.
                visibleTextBox.Text = "show";
                FrameworkUnitTestAssertion.Assert(approvalChainVisibleByRule.IsHiddenWithWait(), "Fail: approvalChainVisibleByRule control is not hidden, even after enterting incorrect text into visibleTextBox. ");

                enableTextBox.Text = "byrule";
                FrameworkUnitTestAssertion.Assert(approvalChainEnableByRule.IsDisabledWithWait(), "Fail: approvalChainEnableByRule control is not disable, even after enterting incorrect text into enableTextBox. ");

                // The four flow-data controls get their state from the flow inputs when the form
                // loads, so they are read without waiting and no typing affects them.
                FrameworkUnitTestAssertion.Assert(!(approvalchainEnableByFlowData.IsDisabled()), "Fail : Given true to its FlowInput then also approvalchainEnableByFlowData is disabled on form ");

                FrameworkUnitTestAssertion.Assert(!(approvalchainHiddenByFlowData.IsVisible()), "Fail : Given false to its FlowInput then also approvalchainHiddenByFlowData is displayed on form ");

                FrameworkUnitTestAssertion.Assert((approvalchainDisableByFlowData.IsDisabled()), "Fail : Given false to its FlowInput then also approvalchainDisableByFlowData is enabled on form ");

                FrameworkUnitTestAssertion.Assert((approvalchainVisibleByFlowData.IsVisible()), "Fail : Given true to its FlowInput then also approvalchainVisibleByFlowData is visible on form ");
            });
        }

        [Test]
        public void ExpirationTime()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "0d8cf4d6-c4d0-11e7-a230-c01885cff1d3");
                ApprovalChainControl approvalControl = runFlowPage.GetComponentByID<ApprovalChainControl>("28d22d83-9f1b-4aa5-864e-013299ceaecc");
                SilverButton overrideBtn = runFlowPage.GetComponentByID<SilverButton>("f723f59f-8e2d-4e62-89b9-4d24ac7da591");

                // OpenExpirationTimeDialog returns the dialog element whose TimeSpan fields are
                // set below before ClickOk confirms them.
                var timeSpanDialogElement = approvalControl.GetLevel(1).OpenExpirationTimeDialog();
                var seconds = 12;
                var minutes = 2;
                timeSpanDialogElement.TimeSpan.Seconds = seconds;
                timeSpanDialogElement.TimeSpan.Minutes = minutes;
                timeSpanDialogElement.ClickOk();

                overrideBtn.Click();
                runFlowPage.WaitForFormSubmit();

                runFlowPage.WaitToBeMounted(OpenQA.Selenium.By.ClassName("approval-level"));

                ApprovalChainControl newApprovalControl = runFlowPage.GetComponentByID<ApprovalChainControl>("28d22d83-9f1b-4aa5-864e-013299ceaecc");
                // The expected text is built from the same values that were entered: 2 minutes and
                // 12 seconds gives "2 minutes 12 seconds", which EqualExpirationTime compares
                // against level 1.
                var expectedSpan = $"{minutes} minutes {seconds} seconds";
                var epSpanIsCorrect = newApprovalControl.GetLevel(1).EqualExpirationTime(expectedSpan);
                
                FrameworkUnitTestAssertion.Assert(epSpanIsCorrect,  $"Expiration time should be '{expectedSpan}'");
            });
        }

        [Test]
        public void ShouldGetDataFromFlow()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This test uses its own flow, control ID and button ID, and never submits, so it
                // checks only the data the flow supplies when the form loads.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "35987f29-e322-11e8-b132-e0d55e9239a6");
                ApprovalChainControl approvalControl = runFlowPage.GetComponentByID<ApprovalChainControl>("4895e957-9bd0-43a8-bf58-07e296d0f526");
                SilverButton overrideBtn = runFlowPage.GetComponentByID<SilverButton>("a6506287-131b-4d39-bf65-00c165788d0b");
                // The flow is expected to fill exactly two levels, each with one account; the
                // Assert* helpers on the control and level do the checking and the failure
                // messages.
                approvalControl.AssertCountLevels(2);
                approvalControl.GetLevel(1).AssertHasAccount("admin@company.example");
                approvalControl.GetLevel(2).AssertHasAccount("designer@company.example");

            });
        }


        [Test]
        public void CreateRule()
        {
            TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertTestMissing();
            WebTestRunner.RunTest(driver =>
            {
            });
        }
    }
}
