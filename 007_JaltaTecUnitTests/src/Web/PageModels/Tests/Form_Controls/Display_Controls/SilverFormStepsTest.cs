/*
 * NUnit fixture that opens flows in a browser through Selenium and checks the form steps control
 * on three separate flow pages. Each test passes a lambda to WebTestRunner.RunTest, which supplies
 * the driver. The lambda opens a RunFlowPage by flow id, looks up components by their component
 * ids and asserts on their state. BasicTest checks listed items, the help message and the
 * selection. TriggersTest sends single keys to the control and watches other controls for each
 * trigger's effect. PropertiesTest checks initial, CSS, rule-bound and data-flow-bound state, with
 * most checks routed through an ExceptionHolder that is asserted once at the end.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Display_Controls
{
    /// <summary>
    /// The category attribute files these tests under the form display controls group of the
    /// framework test suite.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Display Controls")]
    [TestFixture]
    public class SilverFormStepsTest
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so no browser test starts unless
        /// the Selenium setup check has run.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // All work happens inside the lambda, which receives the driver from
            // WebTestRunner.RunTest.
            WebTestRunner.RunTest(
                (driver) =>
                {
                    // Each test opens its own flow by id, and every component below is looked up
                    // on that page by its component id.
                    RunFlowPage runFlowPage = new RunFlowPage(driver, "e89273bb-c2df-11e7-9c09-902b34b3f4ae");
                    SilverFormSteps simpleFormSteps = runFlowPage.GetComponentByID<SilverFormSteps>("f587fa80-3a1f-4e7e-8a6f-003cef3f4bf2");
                    SilverFormSteps simpleFormStepsWithStaticValues = runFlowPage.GetComponentByID<SilverFormSteps>("0856e2ef-748c-440e-bced-0cdb46e33510");
                    SilverFormSteps formStepsFromDataFlow = runFlowPage.GetComponentByID<SilverFormSteps>("a662bee2-7a0e-4de7-b2e7-fb30e6ec67ee");
                    SilverButton doneButton = runFlowPage.GetComponentByID<SilverButton>("6ca1f163-52b8-462a-b292-9704c6340d40");
                    
                    // These checks are called directly rather than through an ExceptionHolder,
                    // unlike the checks in the other two tests.
                    FrameworkUnitTestAssertion.Assert(simpleFormStepsWithStaticValues.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected '{ WebTestConstants.HelpMessage }' and actual is '{ simpleFormStepsWithStaticValues.HelpMessage }'");
                    // IsListItemsPresent is given all expected item texts at once, so a single
                    // call covers every step of one control.
                    FrameworkUnitTestAssertion.Assert(simpleFormSteps.IsListItemsPresent("Maserati", "Porsche", "Land Rover"), "Provided constant values using data name on the form steps does not match.");
                    FrameworkUnitTestAssertion.Assert(simpleFormStepsWithStaticValues.IsListItemsPresent("Alfa Romeo", "Bentley", "Cadillac"), "Provided static values on the form steps does not match.");
                    // Only the control with static values is checked for a selection, and it is
                    // expected to show Bentley as the selected item.
                    FrameworkUnitTestAssertion.Assert(simpleFormStepsWithStaticValues.SelectedItemText == "Bentley", $"Selected Item text does not match, Expected:'Bentley', Getting:{simpleFormStepsWithStaticValues.SelectedItemText}.");
                    // Items here come from a data flow, so this passes only if that flow has
                    // filled the control by the time the check runs.
                    FrameworkUnitTestAssertion.Assert(formStepsFromDataFlow.IsListItemsPresent("Audi", "BMW"), "Form steps does not display data via data flow.");
                });
        }

        [Test]
        public void TriggersTest()
        {
            WebTestRunner.RunTest(
                (driver) =>
                {
                    // Each trigger is tied to one key: sending it to the focused form steps
                    // control should cause an effect on another control, which the following check
                    // waits for.
                    RunFlowPage runFlowPage = new RunFlowPage(driver, "e48ed448-c2e8-11e7-9c09-902b34b3f4ae");
                    SilverFormSteps simpleFormSteps = runFlowPage.GetComponentByID<SilverFormSteps>("ded12e8d-ed79-4b9f-a014-665d63c334d6");
                    SilverTextBox textBox1 = runFlowPage.GetComponentByID<SilverTextBox>("cd297fdb-dbf2-4f0c-a39a-9b1fa7380e59");
                    SilverTextBox textBox2 = runFlowPage.GetComponentByID<SilverTextBox>("5504ae9a-f319-4a5e-9ed3-fa607ce45dcd");
                    SilverTextBox textBox3 = runFlowPage.GetComponentByID<SilverTextBox>("eb230e03-c954-423c-ac38-188a11949392");
                    SilverEventButton triggerAction = runFlowPage.GetComponentByID<SilverEventButton>("bb258e98-8881-48af-b65f-f4b300e5fe3a");
                    SilverButton doneButton = runFlowPage.GetComponentByID<SilverButton>("7150ba79-fe7e-48fd-a661-0f3e435f9b85");
                    // Each check below is passed to exceptionHolder.Execute, and
                    // exceptionHolder.Assert at the end settles the collected results.
                    ExceptionHolder exceptionHolder = new ExceptionHolder();

                    // Focus is put on the form steps control before every key, because each key
                    // press must reach that control.
                    simpleFormSteps.SetFocusOnFormSteps();

                    //RunDataFlow Test
                    simpleFormSteps.PerformSendKeys("K");
                    // Text box 2 gets up to two seconds to show Designer after the key.
                    exceptionHolder.Execute(() => textBox2.AssertUntilTextMatch("Designer", "Trigger Type - RunDataFlow not working on Form Steps control.", TimeSpan.FromSeconds(2)));

                    // Focus is set again because the trigger just fired may have moved it.
                    simpleFormSteps.SetFocusOnFormSteps();

                    //GoToControl Test
                    simpleFormSteps.PerformSendKeys("L");
                    // The wait gives the done button up to two seconds to take focus, and the
                    // assertion after it then reports whether it did.
                    runFlowPage.WaitUntil(() => doneButton.IsActive(), TimeSpan.FromSeconds(2));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(doneButton.IsActive(), $"Trigger Type - GoToControl not working. Done button is expected to get focus."));

                    // The GoToControl trigger leaves focus on the done button, so focus must
                    // return to the form steps control before the next key.
                    simpleFormSteps.SetFocusOnFormSteps();

                    //TriggerAction Test
                    simpleFormSteps.PerformSendKeys("H");
                    // Text box 3 gets up to two seconds to show Designer; the validation step
                    // below relies on this text box.
                    exceptionHolder.Execute(() => textBox3.AssertUntilTextMatch("Designer", "Trigger Type - TriggerAction not working on Form Steps control.", TimeSpan.FromSeconds(2)));

                    // Focus is reset once more so the J key reaches the form steps control.
                    simpleFormSteps.SetFocusOnFormSteps();
                    
                    //RunValidationTest (note, TriggerAction Is Required)
                    simpleFormSteps.PerformSendKeys("J");
                    // There is no wait on this check, so the validation message must already be
                    // present on text box 3 when it runs.
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(textBox3.HasValidationWithMessage("Validation Rule Broken"), "Trigger Type - RunValidation not working. Fatal validation was expected on Text Box 3 but no validation found."));

                    // Results from every check passed to exceptionHolder in this test are asserted
                    // here, after all four triggers have run.
                    exceptionHolder.Assert();
                });
        }

        [Test]
        public void PropertiesTest()
        {
            WebTestRunner.RunTest(
                (driver) =>
                {
                    RunFlowPage runFlowPage = new RunFlowPage(driver, "5000e2d9-c2ec-11e7-9c09-902b34b3f4ae");
                    //Initially Disabled - Initially Hidden - CSS Applied - should be visible because on load data get filled
                    SilverFormSteps initiallyDisabledFormSteps = runFlowPage.GetComponentByID<SilverFormSteps>("9b270cb0-a5cd-4dde-b4e0-4a6e42b71033");
                    SilverFormSteps initiallyHiddenFormSteps = runFlowPage.GetComponentByID<SilverFormSteps>("93eb3d3a-03db-4def-8a0d-fd1465752da3");
                    SilverFormSteps cssAppliedFormSteps = runFlowPage.GetComponentByID<SilverFormSteps>("480862e4-b74b-4786-8f0f-379e3d55eefd");
                    SilverTextBox textBox1 = runFlowPage.GetComponentByID<SilverTextBox>("8ea40f6b-5b92-415d-a644-f9c34c77c600");
                    SilverFormSteps formStepsGetsEnableDisableViaRule = runFlowPage.GetComponentByID<SilverFormSteps>("e74ea1c1-5291-4960-9657-8c1ee966adc4");
                    SilverFormSteps formStepsGetsHideShowViaRule = runFlowPage.GetComponentByID<SilverFormSteps>("af94f200-9432-4528-b784-54f4e52853c8");
                    // exceptionHolder collects the checks below and is asserted only at the very
                    // end of the test.
                    ExceptionHolder exceptionHolder = new ExceptionHolder();

                    //Initially Enabled/Disabled Property Test
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledFormSteps.IsDisabled(), $"Initially disabled Form Steps control is enabled."));

                    //Initially Visible/Hidden Property Test
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!initiallyHiddenFormSteps.IsVisible(), $"Initially hidden Form Steps control is visible."));

                    //Apply CSS Property Test
                    exceptionHolder.Execute(() => cssAppliedFormSteps.AssertCssStyle("font-size", "18px", "Custom CSS - Font Size applied on Form Steps control does not match"));
                    // Expected colors use the rgba form and font-weight a number, the form in
                    // which Selenium returns computed CSS values, not the form written in a
                    // stylesheet.
                    exceptionHolder.Execute(() => cssAppliedFormSteps.AssertCssStyle("background-color", "rgba(42, 164, 235, 1)", "Custom CSS - Background Color applied on Form Steps control does not match"));
                    exceptionHolder.Execute(() => cssAppliedFormSteps.AssertCssStyle("color", "rgba(255, 255, 255, 1)", "Custom CSS - Color applied to input on Form Steps control does not match"));
                    exceptionHolder.Execute(() => cssAppliedFormSteps.AssertCssStyle("font-weight", "700", "Custom CSS - Font Weight applied to Form Steps control does not match"));
                    exceptionHolder.Execute(() => cssAppliedFormSteps.AssertCssStyle("text-transform", "uppercase", "Custom CSS - Text Transform applied to Form Steps control does not match"));

                    //Property Binding to Rule Output Test
                    textBox1.Text = "admin";    //to evaluate rule true
                    // The page needs time to apply the rule output after the text changes, so each
                    // check waits up to one second rather than reading the state once.
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(formStepsGetsHideShowViaRule.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Form Steps control was expected to get visible when correct input was provided on text box and rule evaluates true, but it is hidden."));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(formStepsGetsEnableDisableViaRule.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Form Steps control was expected to get enable when correct input was provided on text box and rule evaluates true, but it is disabled"));
                    // Changing the text to a value the rule rejects reverses both bound
                    // properties, so the two checks below expect the opposite states.
                    textBox1.Text = "wave";    //to evaluate rule false
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(formStepsGetsEnableDisableViaRule.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Form Steps control was expected to be disabled when rule evaluates false but it is enabled."));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(formStepsGetsHideShowViaRule.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Form Steps control was expected to be hidden when rule evaluates false but it is visible."));

                    //Property Binding - Data Flow Test
                    SilverFormSteps formStepsVisibleFromDataFlow = runFlowPage.GetComponentByID<SilverFormSteps>("d5e150e7-1f23-4035-8c22-1de6dcbd7626");
                    // The data-flow-bound controls are looked up only after the rule checks, on
                    // the same page that is already open.
                    SilverFormSteps formStepsEnableFromDataFlow = runFlowPage.GetComponentByID<SilverFormSteps>("acf36b58-4f22-4e2b-b0cd-7390e7f94dd8");
                    SilverFormSteps formStepsHiddenFromDataFlow = runFlowPage.GetComponentByID<SilverFormSteps>("f073a866-20b4-4876-af99-d4ff57efb137");
                    SilverFormSteps formStepsDisabledFromDataFlow = runFlowPage.GetComponentByID<SilverFormSteps>("05b7bc23-c8d2-42d6-b339-428137efb49d");

                    // Each of these four controls gets its enabled or visible state from a true or
                    // false flow input, as the failure messages state; the checks run directly,
                    // not through exceptionHolder.
                    FrameworkUnitTestAssertion.Assert(!formStepsEnableFromDataFlow.IsDisabled(), $"Fail : Given true to its FlowInput then also formStepsEnableFromFlowData is disabled on form ");
                    FrameworkUnitTestAssertion.Assert(!formStepsHiddenFromDataFlow.IsVisible(), $"Fail : Given false to its FlowInput then also formStepsHiddenFromFlowData is displayed on form ");
                    FrameworkUnitTestAssertion.Assert(formStepsDisabledFromDataFlow.IsDisabled(), $"Fail : Given false to its FlowInput then also formStepsDisableFromFlowData is enabled on form ");
                    FrameworkUnitTestAssertion.Assert(formStepsVisibleFromDataFlow.IsVisible(), $"Fail : Given true to its FlowInput then also formStepsVisibleFromFlowData is not visible on form ");
                    // This settles the checks collected by exceptionHolder, and it runs only after
                    // the four direct data-flow checks above.
                    exceptionHolder.Assert();
                });
        }
    }
}
