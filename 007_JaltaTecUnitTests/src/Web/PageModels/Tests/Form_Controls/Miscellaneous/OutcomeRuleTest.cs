using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Miscellaneous
{
    [FrameworkUnitTestCategory("Form Controls")]
    [TestFixture]
    public class OutcomeRuleTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Fails the fixture early when no Selenium driver is configured, so the browser tests
            // below never run against a missing driver.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// This test case will check form outcome rule works when outcome is same and triggered input and target suject have same type.
        /// </summary>
        [Test]
        public void OutcomeRuleWithDataFlow()
        {
            WebTestRunner.RunTest((driver) =>
            {
                //Preparing Run form
                var runFlowPage = new RunFlowPage(driver, "a400f20b-3354-11e8-9c1f-902b34b80ee3");
                var dropdown = runFlowPage.GetComponentByID<SilverCombo>("30092fce-741b-4970-a1a7-8f47803eefe1");
                var textBox = runFlowPage.GetComponentByID<SilverTextBox>("26228bbf-6769-44ba-83b7-8de346afa8ee");
                var submitButton = runFlowPage.GetComponentByID<SilverButton>("a5931d65-3cc0-4b83-adbf-5dd228c79fd2");

                // Selecting the first item must fill the text box through the outcome rule; the
                // assertion retries until the text matches instead of reading once.
                dropdown.SelectItem("user@company.example");
                textBox.AssertUntilTextMatch("user@company.example", "Fail: Textbox value does not matched. Expected 'user@company.example' and actual is '" + textBox.Text + "'");
                
                //When we select different item from dropdown
                dropdown.SelectItem("admin@company.example");
                // Choosing a different item submits the form, so the final text box is looked up
                // only after the submit has finished.
                runFlowPage.WaitForFormSubmit();

                //Asserting that textbox value is changed same as on change input
                var finalTextBox = runFlowPage.GetComponentByID<SilverTextBox>("1901c291-efff-48ef-a4d5-ae48936f7918");
                // The value checked is the second selection, which shows the rule copied the new
                // choice rather than keeping the first.
                FrameworkUnitTestAssertion.Assert(finalTextBox.Text == "admin@company.example", "Fail: Textbox value does not matched. Expected 'admin@company.example' and actual is '" + finalTextBox.Text + "'");
            });

        }

        /// <summary>
        /// This test case will check form outcome rule works when outcome is same and triggered input and target suject have different type.
        /// </summary>
        [Test]
        public void OutcomeRuleWithDifferentInputAndDifferentTriggerValue()
        {
            WebTestRunner.RunTest((driver) =>
            {
                //Preparing Run form
                var runFlowPage = new RunFlowPage(driver, "6dac8023-39a5-11e8-9c20-902b34b80ee3");
                var dropdown = runFlowPage.GetComponentByID<SilverCombo>("30092fce-741b-4970-a1a7-8f47803eefe1");
                var textBox = runFlowPage.GetComponentByID<SilverTextBox>("26228bbf-6769-44ba-83b7-8de346afa8ee");
                var submitButton = runFlowPage.GetComponentByID<SilverButton>("a5931d65-3cc0-4b83-adbf-5dd228c79fd2");

                // Unlike the same-type test, the text is read once right after selecting, with no
                // retry while the rule applies.
                dropdown.SelectItem("user@company.example");
                FrameworkUnitTestAssertion.Assert(textBox.Text == "user@company.example", "Fail: Textbox value does not matched. Expected 'user@company.example' and actual is '" + textBox.Text + "'");

                //When we select different item from dropdown
                dropdown.SelectItem("admin@company.example");
                runFlowPage.WaitForFormSubmit();

                //Asserting that textbox value is changed same as on change input
                var finalTextBox = runFlowPage.GetComponentByID<SilverTextBox>("1901c291-efff-48ef-a4d5-ae48936f7918");
                FrameworkUnitTestAssertion.Assert(finalTextBox.Text == "admin@company.example", "Fail: Textbox value does not matched. Expected 'admin@company.example' and actual is '" + finalTextBox.Text + "'");
            });

        }
    }
}
