/*
 * UI tests that drive a flow form through Selenium and check an account-and-group list control.
 * Most tests open the same form, find the input list and submit button by component id, and change
 * the list. They then click submit, wait for the submission, and look up the output list by
 * another id to check whether it holds an entry. ConstantDataShouldBeInOutput uses a second form
 * whose result appears in the same list control. VisibilityTest uses a third form and checks that
 * typing keywords into text boxes enables, disables, shows or hides lists.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using Assert = TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    [TestFixture]
    class AccountAndGroupListTest
    {
        /// <summary>
        /// Runs once before any test in the fixture, so every test depends on the Selenium
        /// configuration check that happens here.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void AddAccountTest()
        {
            // RunTest passes a driver into the lambda; all page interaction in each test goes
            // through that driver.
            WebTestRunner.RunTest(driver =>
            {
                string expectedData = "admin@vendor.example";

                // The six add, delete and restore tests share this form id and the same input,
                // submit and output component ids, so a change to the form means updating all six
                // copies.
                RunFlowPage testFormPage = new RunFlowPage(driver, "27cf5085-bfc8-11e7-a22e-c01885cff1d3");
                AccountAndGroupList accountListComboBox = testFormPage.GetComponentByID<AccountAndGroupList>("1f515b6f-189d-4046-b339-c56aba7f2290");
                SilverButton submitButton = testFormPage.GetComponentByID<SilverButton>("b2d55b11-399e-4409-88a6-53f22f9fcee6");

                // The edit lives only in the input control until the form is submitted, so Click
                // and then WaitForFormSubmit must follow in that order before the output is read.
                accountListComboBox.AddAccount(expectedData);
                submitButton.Click();
                testFormPage.WaitForFormSubmit();
                // Looked up only after the wait, so the control is found on the page produced by
                // the submission rather than on the form that was edited.
                AccountAndGroupList outputListComboBox = testFormPage.GetComponentByID<AccountAndGroupList>("1238e0c4-37b8-42f4-9ecb-7d07c4256814");

                // Passes when HasAccount finds the submitted address in the output list.
                Assert.Assert(outputListComboBox.HasAccount(expectedData), $"Account with email '${expectedData}' is expected");

            });
        }

        [Test]
        public void AddGroupTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                string expectedData = "All Users";

                RunFlowPage testFormPage = new RunFlowPage(driver, "27cf5085-bfc8-11e7-a22e-c01885cff1d3");
                AccountAndGroupList accountListComboBox = testFormPage.GetComponentByID<AccountAndGroupList>("1f515b6f-189d-4046-b339-c56aba7f2290");
                SilverButton submitButton = testFormPage.GetComponentByID<SilverButton>("b2d55b11-399e-4409-88a6-53f22f9fcee6");

                // Groups are added by name through AddGroup, while accounts are added by email
                // address through AddAccount.
                accountListComboBox.AddGroup(expectedData);
                submitButton.Click();
                testFormPage.WaitForFormSubmit();
                AccountAndGroupList outputListComboBox = testFormPage.GetComponentByID<AccountAndGroupList>("1238e0c4-37b8-42f4-9ecb-7d07c4256814");

                // HasGroup matches by the same name that was passed to AddGroup.
                Assert.Assert(outputListComboBox.HasGroup(expectedData), $"Group with name '${expectedData}' is expected");
            });
        }

        [Test]
        public void DeleteGroupTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                string deletedData = "Administrators";

                RunFlowPage testFormPage = new RunFlowPage(driver, "27cf5085-bfc8-11e7-a22e-c01885cff1d3");
                AccountAndGroupList accountListComboBox = testFormPage.GetComponentByID<AccountAndGroupList>("1f515b6f-189d-4046-b339-c56aba7f2290");
                SilverButton submitButton = testFormPage.GetComponentByID<SilverButton>("b2d55b11-399e-4409-88a6-53f22f9fcee6");

                // Deleting requires the group to already appear in the input list when the form
                // opens.
                accountListComboBox.DeleteGroup(deletedData);
                submitButton.Click();
                testFormPage.WaitForFormSubmit();
                AccountAndGroupList outputListComboBox = testFormPage.GetComponentByID<AccountAndGroupList>("1238e0c4-37b8-42f4-9ecb-7d07c4256814");

                // Negated check: the test passes only if the output list no longer contains the
                // deleted group.
                Assert.Assert(!outputListComboBox.HasGroup(deletedData), $"Group with name '${deletedData}' should not exist");
            });
        }

        [Test]
        public void DeleteAccountTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                string deletedData = "designer@vendor.example";

                RunFlowPage testFormPage = new RunFlowPage(driver, "27cf5085-bfc8-11e7-a22e-c01885cff1d3");
                AccountAndGroupList accountListComboBox = testFormPage.GetComponentByID<AccountAndGroupList>("1f515b6f-189d-4046-b339-c56aba7f2290");
                SilverButton submitButton = testFormPage.GetComponentByID<SilverButton>("b2d55b11-399e-4409-88a6-53f22f9fcee6");

                // Uses the same account that RestoreAccountTest deletes and restores; each test
                // opens the form again, so they do not depend on each other's changes.
                accountListComboBox.DeleteAccount(deletedData);
                submitButton.Click();
                testFormPage.WaitForFormSubmit();
                AccountAndGroupList outputListComboBox = testFormPage.GetComponentByID<AccountAndGroupList>("1238e0c4-37b8-42f4-9ecb-7d07c4256814");

                Assert.Assert(!outputListComboBox.HasAccount(deletedData), $"Account with name '${deletedData}' should not exist");
            });
        }

        [Test]
        public void RestoreAccountTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                string restoredData = "designer@vendor.example";

                RunFlowPage testFormPage = new RunFlowPage(driver, "27cf5085-bfc8-11e7-a22e-c01885cff1d3");
                AccountAndGroupList accountListComboBox = testFormPage.GetComponentByID<AccountAndGroupList>("1f515b6f-189d-4046-b339-c56aba7f2290");
                SilverButton submitButton = testFormPage.GetComponentByID<SilverButton>("b2d55b11-399e-4409-88a6-53f22f9fcee6");

                // Deleting and then restoring the same entry before submitting checks that a
                // restore undoes a pending delete, so the entry should still be there after
                // submission.
                accountListComboBox.DeleteAccount(restoredData);
                accountListComboBox.RestoreAccount(restoredData);
                submitButton.Click();
                testFormPage.WaitForFormSubmit();
                AccountAndGroupList outputListComboBox = testFormPage.GetComponentByID<AccountAndGroupList>("1238e0c4-37b8-42f4-9ecb-7d07c4256814");

                Assert.Assert(outputListComboBox.HasAccount(restoredData), $"Account with name '${restoredData}' is not restored");
            });
        }

        [Test]
        public void RestoreGroupTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                string restoredData = "Administrators";

                RunFlowPage testFormPage = new RunFlowPage(driver, "27cf5085-bfc8-11e7-a22e-c01885cff1d3");
                AccountAndGroupList accountListComboBox = testFormPage.GetComponentByID<AccountAndGroupList>("1f515b6f-189d-4046-b339-c56aba7f2290");
                SilverButton submitButton = testFormPage.GetComponentByID<SilverButton>("b2d55b11-399e-4409-88a6-53f22f9fcee6");

                // Same delete-then-restore sequence as RestoreAccountTest, applied to a group
                // entry.
                accountListComboBox.DeleteGroup(restoredData);
                accountListComboBox.RestoreGroup(restoredData);
                submitButton.Click();
                testFormPage.WaitForFormSubmit();

                AccountAndGroupList outputListComboBox = testFormPage.GetComponentByID<AccountAndGroupList>("1238e0c4-37b8-42f4-9ecb-7d07c4256814");

                Assert.Assert(outputListComboBox.HasGroup(restoredData), $"Group with name '${restoredData}' is not restored");
            });
        }

        [Test]
        public void ConstantDataShouldBeInOutput()
        {
            WebTestRunner.RunTest(driver =>
            {
                // These accounts must already be in the list when the form opens, and they are
                // checked again after submission to confirm they survive.
                string[] constantAccounts = new[] { "designer@vendor.example", "admin@vendor.example" };

                string submitButtonId = "a8c3aaa7-8cea-4206-aa16-ec3d0f56216c";
                string accountAndGroupListInputId = "955cb36b-6392-4abf-b10e-f09c046c029a";

                // Uses a different form from the other list tests, where the same list control
                // shows the result after submission; that is why the input id is reused for the
                // output.
                RunFlowPage testFormPage = new RunFlowPage(driver, "cf49deb8-c28f-11e9-8445-00155d73172c");
                AccountAndGroupList accountListComboBox = testFormPage.GetComponentByID<AccountAndGroupList>(accountAndGroupListInputId);
                SilverButton submitButton = testFormPage.GetComponentByID<SilverButton>(submitButtonId);
                // Checked before any edits, so a failure here points to the form's initial data
                // rather than to the add-and-submit path.
                accountListComboBox.AssertHasAccounts(constantAccounts);

                string newAccount = "user@vendor.example";
                string newGroup = "Designers";
                // One account and one group are added before a single submission, so the output
                // must hold both kinds of entry at once.
                accountListComboBox.AddAccount(newAccount);
                accountListComboBox.AddGroup(newGroup);
                submitButton.Click();
                testFormPage.WaitForFormSubmit();

                AccountAndGroupList outputListComboBox = testFormPage.GetComponentByID<AccountAndGroupList>(accountAndGroupListInputId);
                SilverButton outputSubmitButton = testFormPage.GetComponentByID<SilverButton>(submitButtonId);
                // Three separate checks make it clear whether the original entries, the new
                // account or the new group went missing.
                outputListComboBox.AssertHasAccounts(constantAccounts);
                outputListComboBox.AssertHasAccounts(new[] { newAccount });
                outputListComboBox.AssertHasGroups(new[] { newGroup });
            });
        }

        [Test]
        public void VisibilityTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Each of the four checks below runs inside exceptionHolder.Execute, and
                // exceptionHolder.Assert is called once after all of them.
                ExceptionHolder exceptionHolder = new ExceptionHolder();
                RunFlowPage testFormPage = new RunFlowPage(driver, "74eab6d6-c356-11e7-a230-c01885cff1d3");
                SilverTextBox textBox1Enable = testFormPage.GetComponentByID<SilverTextBox>("64b46caa-3d76-4b19-b3d2-0b10a0d7c770");
                AccountAndGroupList list1Enable = testFormPage.GetComponentByID <AccountAndGroupList>("2d56403f-453d-438f-bc61-b977183fb416");

                // Typing the keyword triggers the form's rule. IsEnabledWithWait receives
                // TimeSpan.FromSeconds(2) so it can wait for the control state to change rather
                // than read it immediately.
                textBox1Enable.Text = "enable";
                exceptionHolder.Execute(() => Assert.Assert(list1Enable.IsEnabledWithWait(TimeSpan.FromSeconds(2)), $"AccountAndGroupList1 is expected to get enable when {textBox1Enable} has value 'enable', but it is disabled"));

                SilverTextBox textBox2Disable = testFormPage.GetComponentByID<SilverTextBox>("9d508d9f-9c46-4d9b-ae71-ceff44fe1df7");
                AccountAndGroupList list2Disable = testFormPage.GetComponentByID<AccountAndGroupList>("ba4ad2f8-3297-436f-81a4-9cbc2f3362a5");
                // Same pattern as the first pair, but with the keyword disable and a check that
                // the second list becomes disabled.
                textBox2Disable.Text = "disable";
                exceptionHolder.Execute(() => Assert.Assert(list2Disable.IsDisabledWithWait(TimeSpan.FromSeconds(2)), $"AccountAndGroupList2 is expected to get disable when {textBox2Disable} has value 'disable', but it is enabled"));

                AccountAndGroupList list3Show = testFormPage.GetComponentByID <AccountAndGroupList>("9d650be5-7499-472e-bc57-7107269ca6e4");
                SilverTextBox textBox3Show = testFormPage.GetComponentByID<SilverTextBox>("3e698b54-0abe-4637-bc08-30592427efcc");
                // Here the list is looked up before its text box, unlike the other three pairs;
                // the order of lookups does not affect the check.
                textBox3Show.Text = "show";
                exceptionHolder.Execute(() => Assert.Assert(list3Show.IsVisibleWithWait(TimeSpan.FromSeconds(2)), $"AccountAndGroupList3 is expected to get visible when {textBox3Show} has value 'show', but it is hidden"));

                SilverTextBox textBox4Hide = testFormPage.GetComponentByID<SilverTextBox>("929d5981-45eb-42ba-9b2e-8c30b8f67c96");
                AccountAndGroupList list4Hide = testFormPage.GetComponentByID<AccountAndGroupList>("ae21296d-41d9-40b7-a74b-e324feb53509");
                textBox4Hide.Text = "hide";
                exceptionHolder.Execute(() => Assert.Assert(list4Hide.IsHiddenWithWait(TimeSpan.FromSeconds(2)), $"AccountAndGroupList4 is expected to get hide when {textBox4Hide} has value 'hide', but it is visible"));
                
                // Called after all four Execute calls, so this is where the outcome of the
                // visibility checks is reported.
                exceptionHolder.Assert();
            });
        }
    }
}
