/*
 * Runs one browser-driven test against a page opened by a fixed ID and checks that form rules
 * react to input. It covers text copied between boxes, a validation message that appears and then
 * clears, a checkbox that shows and enables other boxes, a rule that reruns a data flow, and a
 * value reaching a second form. Each step changes a control and then polls for the expected result
 * with a short timeout. Each check relies on the state the previous steps left, so the order
 * matters. Most controls are looked up once at the start; the second form's controls are fetched
 * only after the last change.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Miscellaneous
{
    [FrameworkUnitTestCategory("Form Controls")]
    [TestFixture]
    public class FlowPageDataTest
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the Selenium check is not
        /// repeated per test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // The runner passes the driver into the lambda, and every step below uses that one
            // driver.
            WebTestRunner.RunTest(
                (driver) =>
                {
                    var web = new HomePage(driver, "e147dc34-79fd-11e8-9c2c-902b34b3f4ae", "BasicTest");
                    // Waits up to five seconds for the portal spinner so the controls are there
                    // before they are looked up by ID.
                    web.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                    // Fetch Controls
                    SilverTextBox inputTextboxData = web.GetComponentByID<SilverTextBox>("9f3bf5ac-f4d3-4620-b4a6-0da91a812b4f");
                    SilverTextBox outputTextboxData = web.GetComponentByID<SilverTextBox>("a6f0c490-eccb-4a50-a092-54e1b9b020e5");
                    SilverTextBox hiddenTextbox = web.GetComponentByID<SilverTextBox>("a55e63f1-bc92-4125-81ea-ed79127c7a3d");
                    SilverTextBox enabledTextbox = web.GetComponentByID<SilverTextBox>("aea48c79-9651-4fbe-b8bc-ebf667aa6487");
                    SilverCheckBox toggleButton = web.GetComponentByID<SilverCheckBox>("34e9ccdf-adc5-4537-87ce-758cb7eba76a");
                    SilverButton buttonData = web.GetComponentByID<SilverButton>("70b3e78b-5876-4d25-a9aa-a805906a2546");

                    // Test Data Flow and validation control
                    inputTextboxData.Text = "Hola";
                    // Polls for up to two seconds because the copy from the input box to the
                    // output box may not show at once.
                    outputTextboxData.AssertUntilTextMatch("Hola", "Data flow not working. Text Box 2 value does not match", TimeSpan.FromSeconds(2));
                    FrameworkUnitTestAssertion.Assert(outputTextboxData.HasValidationWithMessage("Validation Rule Broken"),
                        "Validation rule not working. Validation is not shown on second text box for invalid input");
                    
                    // Typing a different value straight into the output box must clear the
                    // validation that "Hola" raised.
                    outputTextboxData.Text = "Decisions";
                    FrameworkUnitTestAssertion.Assert(outputTextboxData.WaitUntilAllValidationsGone(),
                        "Validation rule not working. Validation is still visible on the second text box for valid input");

                    // Test TriggerTypes - SetVisibility and SetEnabled
                    toggleButton.Value = true;
                    // Checking the box should make the third box visible and the fourth one
                    // enabled.
                    FrameworkUnitTestAssertion.Assert(toggleButton.IsCheckBoxValueMatchedWithWait(true, TimeSpan.FromSeconds(2)),
                        "Check box value does match after clicking on it.");
                    FrameworkUnitTestAssertion.Assert(hiddenTextbox.IsVisibleWithWait(TimeSpan.FromSeconds(2)),
                        "Text Box Three is expected to get visible when rule get trigger on value change of checkbox, but it is hidden.");
                    FrameworkUnitTestAssertion.Assert(enabledTextbox.IsEnabledWithWait(TimeSpan.FromSeconds(2)),
                        "Text Box Three is expected to get enable when rule get trigger on value change of checkbox, but it is disabled");

                    // Unchecking must undo both effects, which shows the rules fire on every
                    // change and not only the first.
                    toggleButton.Value = false;
                    FrameworkUnitTestAssertion.Assert(toggleButton.IsCheckBoxValueMatchedWithWait(false, TimeSpan.FromSeconds(2)),
                        "Check box value does match after clicking on it.");
                    FrameworkUnitTestAssertion.Assert(hiddenTextbox.IsHiddenWithWait(TimeSpan.FromSeconds(2)),
                        "Text Box Three is expected to get hidden when rule get trigger on value change of checkbox, but it is visible.");
                    FrameworkUnitTestAssertion.Assert(enabledTextbox.IsDisabledWithWait(TimeSpan.FromSeconds(2)),
                        "Text Box Three is expected to get disable when rule get trigger on value change of checkbox, but it is enabled");

                    // Test Trigger Rules - RunDataFlow
                    toggleButton.Value = true;
                    // Checking it again makes the enabled box editable, which the append below
                    // needs.
                    FrameworkUnitTestAssertion.Assert(toggleButton.IsCheckBoxValueMatchedWithWait(true, TimeSpan.FromSeconds(2)),
                        "Check box value does match after clicking on it.");
                    // Appending one character is a value change on that box; it should rerun the
                    // data flow and write "Hello" into the other box.
                    enabledTextbox.SetFocus().AppendText("J");
                    hiddenTextbox.AssertUntilTextMatch("Hello", "Trigger Type - RunDataFlow not working on text box.", TimeSpan.FromSeconds(2));

                    // Test value bind between two forms
                    hiddenTextbox.Text = "admin";
                    // Waits for the spinner again before the label and text box below are looked
                    // up; these two are not fetched with the others.
                    web.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                    SilverLabel frameHeaderLabel = web.GetComponentByID<SilverLabel>("7c3de94b-06d2-4ed2-be82-0ba4ce3ad91d");
                    SilverTextBox frameTextboxData = web.GetComponentByID<SilverTextBox>("db7c4a0f-9d59-471f-971f-6112d51bc2f8");
                    // Expects the same "Hola" typed into the first box at the start. The value is
                    // read once without polling, so it relies on the spinner wait above.
                    FrameworkUnitTestAssertion.Assert(frameTextboxData.Text == "Hola",
                        "Incorrect mapping between textbox of twoforms. Expected:'Hola', Getting:" + frameTextboxData.Text + ".");
                });
        }
    }
}
