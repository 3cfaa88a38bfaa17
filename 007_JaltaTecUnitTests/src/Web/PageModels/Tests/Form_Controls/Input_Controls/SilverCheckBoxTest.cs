/*
 * Runs browser tests against a checkbox form control. Each test gets a Selenium RemoteWebDriver
 * from WebTestRunner, opens a stored flow by ID through RunFlow, looks up controls by component ID
 * on the returned page, acts on them and checks the outcome with FrameworkUnitTestAssertion.
 * RunFlow and ValidationProvider are virtual, so a subclass can swap the page type or the
 * validation reader and still reuse every test. The class holds no fields, so tests share no
 * state. Within a test, order matters: clicks, submits and value changes move the flow to later
 * forms, and many submits are followed by WaitUntilSpinnerGone before the next form's controls are
 * looked up.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls {
    using JaltaTec.UnitTests.Web.PageModels.Controls;
    using JaltaTec.UnitTests.Web.PageModels.Validation;
    using TorveNor.Utilities.FrameworkUnitTests;
    using NUnit.Framework;
    using OpenQA.Selenium.Remote;
    using System;
    using System.Linq;

    /// <summary>
    /// The two strings place the fixture in a category and subcategory of the framework's unit
    /// tests. TestFixture is what makes NUnit discover and run the class.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public class SilverCheckBoxTest
    {
        /// <summary>
        /// NUnit runs this once before the first test in the fixture, so the Selenium configuration
        /// check happens once per run rather than before every browser session.
        /// </summary>
        [OneTimeSetUp]
        public void Init() {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Factory hook that every test except TranslationTest uses to open a flow. By default it
        /// builds a RunFlowPage for the given driver and flow ID. It returns BasePage, so the tests
        /// rely only on the base page API, and an override can return a different page type without
        /// touching the tests.
        /// </summary>
        protected virtual BasePage RunFlow(RemoteWebDriver driver, string id) {
            return new RunFlowPage(driver, id);
        }

        /// <summary>
        /// Returns a factory rather than a provider. Tests call this.ValidationProvider(param),
        /// which invokes the returned delegate, so each checkbox gets its own provider built from
        /// its own parameters. An override can plug in a different IValidationProvider for the
        /// whole fixture.
        /// </summary>
        protected virtual Func<ValidationParameters, IValidationProvider> ValidationProvider {
            get {
                // The getter builds a new lambda on each read. Each call of that lambda constructs
                // a new ValidationProvider around the parameters it is given.
                return validationParam => new ValidationProvider(validationParam);
            }
        }

        /// <summary>
        /// Submits the first form without touching either checkbox. It expects no validation on the
        /// box whose outcome scenario is required or on the one where it is optional, then compares
        /// the first box's help text with the shared constant.
        /// </summary>
        [Test]
        public void BasicTest() {
            WebTestRunner.RunTest(driver => {
                // The flow ID and component IDs tie this test to one stored flow and its controls.
                // If the flow design changes, these IDs have to be updated here.
                BasePage runFlow = RunFlow(driver, "351ecc0b-3c92-11e8-9be3-902b34b816c8");
                SilverCheckBox firstCheckBox = runFlow.GetComponentByID<SilverCheckBox>("5416e811-adb2-45ea-a08e-3731ae21de56");
                SilverCheckBox secondCheckBox = runFlow.GetComponentByID<SilverCheckBox>("42a64c9b-040b-410f-8e3f-5e0e2e5e91f9");
                SilverButton submitButton = runFlow.GetComponentByID<SilverButton>("27b4ff10-1c12-479b-aab9-ee951fb47674");
                // The click leaves both checkboxes in their initial state. The assertions below
                // read the same page object right after the click, with no spinner wait.
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(firstCheckBox.HasValidations() == false, "Required Validation is showing on firstCheckBox whose outcome scenario is set to required");
                FrameworkUnitTestAssertion.Assert(secondCheckBox.HasValidations() == false, "Required Validation is showing on SecondCheckBox whose outcome scenario is set to optional");
                // The help message is compared for exact string equality with
                // WebTestConstants.HelpMessage, so any whitespace or wording difference fails the
                // test.
                FrameworkUnitTestAssertion.Assert(firstCheckBox.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{firstCheckBox.HelpMessage}'");
            });
        }

        /// <summary>
        /// Walks one flow through several forms in sequence. It first toggles plain and three-state
        /// boxes directly, then submits to a form whose boxes receive mapped values, then submits
        /// to a data-flow form, and finally uses a button held from that form to reach a fourth
        /// form where boxes share a data name. Each stage depends on the one before it, so the
        /// steps cannot be reordered.
        /// </summary>
        [Test]
        public void CheckBoxDataProduceAndDataConsumeTest() {
            WebTestRunner.RunTest(driver => {
                // Every later lookup, on this form and on the forms reached by the submits below,
                // goes through this one page object.
                BasePage runFlow = RunFlow(driver, "a28fa8e5-9ea4-11e7-9c1c-902b34b3b5cb");
                SilverCheckBox labelInitiallyChecked = runFlow.GetComponentByID<SilverCheckBox>("255807df-7d85-42d3-b070-fd692b2f2fc1");

                // Value is a nullable bool, as the null assignments below show, so these
                // comparisons use lifted equality. For example, false == null is false, so an
                // indeterminate box fails a check that expects false instead of passing as
                // unchecked.
                FrameworkUnitTestAssertion.Assert(false == labelInitiallyChecked.Value, $"Default value on check box with label 'Initially Unchecked Then checked by click' is expected to be 'false' but getting '{labelInitiallyChecked.Value}'");
                // Assigning Value changes the checkbox on the page. The next read confirms that
                // the page reflects the new state and not just the wrapper.
                labelInitiallyChecked.Value = true;
                FrameworkUnitTestAssertion.Assert(true == labelInitiallyChecked.Value, $"Value on Check box with label 'Initially Unchecked Then checked by click' is expected to be 'true' after clicking on it but getting '{labelInitiallyChecked.Value}'");

                // The mirror case: this box starts checked and is then set to unchecked.
                SilverCheckBox labelInitiallyCheckedT = runFlow.GetComponentByID<SilverCheckBox>("015a69bd-f806-419c-8ab5-75a34399b58d");
                FrameworkUnitTestAssertion.Assert(true == labelInitiallyCheckedT.Value, $"Default value on check box with label 'Initially Checked Then Unchecked by click' is expected to be 'true' but getting '{labelInitiallyCheckedT.Value}'");
                labelInitiallyCheckedT.Value = false;
                FrameworkUnitTestAssertion.Assert(false == labelInitiallyCheckedT.Value, $"Value on Check box with label 'Initially Checked Then Unchecked by click' is expected to be 'false' after clicking on it but getting '{labelInitiallyCheckedT.Value}'");

                SilverCheckBox labelTwoState = runFlow.GetComponentByID<SilverCheckBox>("996e3d14-0ce6-422e-9978-aba43799755b");
                // IsThreeState is set on the page object rather than read from the page. Every
                // checkbox this test expects or assigns null has it set before its Value is read
                // or written.
                labelTwoState.IsThreeState = true;
                FrameworkUnitTestAssertion.Assert(false == labelTwoState.Value, $"Default value on check box with label 'Three State Check Box Manual Selection Testing' is expected to be 'false' but getting '{labelTwoState.Value}'");
                // The assignments step through false, true, null and back to false. This is the
                // click order the messages describe, so each step starts from the state the
                // previous assertion just confirmed.
                labelTwoState.Value = true;
                FrameworkUnitTestAssertion.Assert(true == labelTwoState.Value, $"Check box with label 'Three State Check Box Manual Selection Testing' previous value was 'false' and expected value is 'true' after clicking on it but getting '{labelTwoState.Value}'");
                labelTwoState.Value = null;
                FrameworkUnitTestAssertion.Assert(null == labelTwoState.Value, $"Check box with label 'Three State Check Box Manual Selection Testing' previous value was 'true' and expected value is 'null' after clicking on it but getting '{labelTwoState.Value}'");
                labelTwoState.Value = false;
                FrameworkUnitTestAssertion.Assert(false == labelTwoState.Value, $"Check box with label 'Three State Check Box Manual Selection Testing' previous value was 'null' and expected value is 'false' after clicking on it but getting '{labelTwoState.Value}'");


                // This submit moves the flow to the form whose boxes are filled from the values
                // set above. The spinner wait comes before the lookups so that the next form's
                // controls are queried only after the submit has finished.
                SilverButton twoStateSubmitButton = runFlow.GetComponentByID<SilverButton>("b089f5d5-5978-4250-8f2e-a9c1012f9398");
                twoStateSubmitButton.Click();
                runFlow.WaitUntilSpinnerGone();

                // Two-state targets that receive plain two-state values: false maps to false and
                // true maps to true.
                SilverCheckBox twoStateFalse = runFlow.GetComponentByID<SilverCheckBox>("50b19444-d2c7-46d0-829a-8c801f8f54e7");
                FrameworkUnitTestAssertion.Assert(false == twoStateFalse.Value, $"Value not mapped correctly for check box with label 'Two state check box map with false value' expected is 'false' but getting '{twoStateFalse.Value}'");

                SilverCheckBox twoStateTrue = runFlow.GetComponentByID<SilverCheckBox>("8fd46a3a-da53-4d10-84c7-e1dff10e342b");
                FrameworkUnitTestAssertion.Assert(true == twoStateTrue.Value, $"Value not mapped correctly for check box with label 'Two state check box map with true value' expected is 'true' but getting '{twoStateTrue.Value}'");

                // Three-state targets that receive three-state values. Each sets IsThreeState
                // first, so a null source can be read back as null.
                SilverCheckBox threeStateWithNullValue = runFlow.GetComponentByID<SilverCheckBox>("1c902238-b8af-46b9-9056-fee55f7e2c70");
                threeStateWithNullValue.IsThreeState = true;
                FrameworkUnitTestAssertion.Assert(null == threeStateWithNullValue.Value, $"Value not mapped correctly for check box with label 'Three state check box map with three state check box with null value' expected is 'null' but getting '{threeStateWithNullValue.Value}'");

                SilverCheckBox threeStateWithTrueValue = runFlow.GetComponentByID<SilverCheckBox>("dbc0f4fa-8bcd-4e8f-b93f-10822071d74f");
                threeStateWithTrueValue.IsThreeState = true;
                FrameworkUnitTestAssertion.Assert(true == threeStateWithTrueValue.Value, $"Value not mapped correctly for check box with label 'Three state check box map with three state check box with true value' expected is 'true' but getting '{threeStateWithTrueValue.Value}'");

                SilverCheckBox threeStateWithFalseValue = runFlow.GetComponentByID<SilverCheckBox>("a381911c-98cf-47fd-8f5d-19d8abc35d91");
                threeStateWithFalseValue.IsThreeState = true;
                FrameworkUnitTestAssertion.Assert(false == threeStateWithFalseValue.Value, $"Value not mapped correctly for check box with label 'Three state check box map with three state check box with false value' expected is 'false' but getting '{threeStateWithFalseValue.Value}'");

                // Three-state targets that receive values from two-state sources. Only false and
                // true are possible, and each is expected to come through unchanged.
                SilverCheckBox threeStateWithTwoStateFalseValue = runFlow.GetComponentByID<SilverCheckBox>("0fafbd98-eba5-45c4-a104-747fd0229def");
                threeStateWithTwoStateFalseValue.IsThreeState = true;
                FrameworkUnitTestAssertion.Assert(false == threeStateWithTwoStateFalseValue.Value, $"Value not mapped correctly for check box with label 'Three state check box map with two state check box with false value' expected is 'false' but getting '{threeStateWithTwoStateFalseValue.Value}'");

                SilverCheckBox threeStateWithTwoStateTrueValue = runFlow.GetComponentByID<SilverCheckBox>("fa42f316-f042-4041-92ac-a6bf5756336a");
                threeStateWithTwoStateTrueValue.IsThreeState = true;
                FrameworkUnitTestAssertion.Assert(true == threeStateWithTwoStateTrueValue.Value, $"Value not mapped correctly for check box with label 'Three state check box map with two state check box with true value' expected is 'true' but getting '{threeStateWithTwoStateTrueValue.Value}'");

                // Two-state targets that receive three-state values. Null is expected to arrive as
                // false, so a two-state box never shows an indeterminate state: null becomes
                // false, false stays false, and true stays true.
                SilverCheckBox twoStateWithThreeStateNullValue = runFlow.GetComponentByID<SilverCheckBox>("7f65b278-f91a-46b7-9040-64261a90edcf");
                FrameworkUnitTestAssertion.Assert(false == twoStateWithThreeStateNullValue.Value, $"Value not mapped correctly for check box with label 'Two state check box map with three state check box with null value' expected is 'false' but getting '{twoStateWithThreeStateNullValue.Value}'");

                SilverCheckBox twoStateWithThreeStateFalseValue = runFlow.GetComponentByID<SilverCheckBox>("1420e211-f91c-443e-aa57-e5d6a797dc25");
                FrameworkUnitTestAssertion.Assert(false == twoStateWithThreeStateFalseValue.Value, $"Value not mapped correctly for check box with label 'Two state check box map with three state check box with false value' expected is 'false' but getting '{twoStateWithThreeStateFalseValue.Value}'");

                SilverCheckBox twoStateWithThreeStateTrueValue = runFlow.GetComponentByID<SilverCheckBox>("cbed6f75-21ac-4d42-93d8-07e5dfaad73a");
                FrameworkUnitTestAssertion.Assert(true == twoStateWithThreeStateTrueValue.Value, $"Value not mapped correctly for check box with label 'Two state check box map with three state check box with true value' expected is 'true' but getting '{twoStateWithThreeStateTrueValue.Value}'");


                // Submits to the data-flow form. The spinner wait has to finish before the startup
                // and auto-run checkboxes below are read.
                SilverButton threeStateSubmitBtn = runFlow.GetComponentByID<SilverButton>("15b9ee1b-fe26-4032-9c56-6e9afbe30d54");;
                threeStateSubmitBtn.Click();
                runFlow.WaitUntilSpinnerGone();
                // Looked up on the data-flow form but clicked only after all of that form's
                // checks. The same reference is used later to move on to form 4.
                SilverButton dataFlowTriggerBtn = runFlow.GetComponentByID<SilverButton>("cebccd7d-031b-4ea4-a322-e5ec2affff3e");
                SilverCheckBox flowAtStartUpCheckBox = runFlow.GetComponentByID<SilverCheckBox>("f826d04f-0ab8-4adb-88a3-39b6ca54af18");
                // The start-up flow has already run by the time the form shows, so this value is
                // read directly with no wait.
                FrameworkUnitTestAssertion.Assert(true == flowAtStartUpCheckBox.Value, $"Data flow not working for run at start up scenario for check box with label 'Get true value from data flow via form input (Run at start up)', expected 'true' value but getting '{flowAtStartUpCheckBox.Value}'");
                SilverCheckBox autoRunAfterTimeElapse = runFlow.GetComponentByID<SilverCheckBox>("736a3ee8-7f5b-47b3-adf5-9727f5df88d6");
                // The auto-run flow fires some time after the form loads. The check polls for true
                // with a two-second limit and returns a bool instead of asserting on the first
                // read.
                bool isExpectedTimeValue = autoRunAfterTimeElapse.IsCheckBoxValueMatchedWithWait(true, TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(isExpectedTimeValue, $"Data flow not working for check box with label 'Get true value(Auto run data flow after 2 sec of form load)' when 'Auto Run' set to true, expected value is 'true' but getting '{autoRunAfterTimeElapse.Value}'");


                // The pair starts with receivedValueCheckBox at true and sendValueCheckBox at
                // false. A value-changed flow copies the first box into the second, and each copy
                // is given one second to arrive.
                SilverCheckBox receivedValueCheckBox = runFlow.GetComponentByID<SilverCheckBox>("8d10597a-80b2-4af3-8baf-d1d0c7511488");
                FrameworkUnitTestAssertion.Assert(true == receivedValueCheckBox.Value, $"Default value on chek box with label 'Send Value' is expected to be 'true' but getting '{receivedValueCheckBox.Value}'");
                SilverCheckBox sendValueCheckBox = runFlow.GetComponentByID<SilverCheckBox>("5efc8311-e059-47a9-a639-f507f872c0f3");
                FrameworkUnitTestAssertion.Assert(false == sendValueCheckBox.Value, $"Default value on chek box with label 'Received Value' is expected to be 'false' but getting '{sendValueCheckBox.Value}'");
                // sendValueCheckBox is already false, so the first check passes whether or not the
                // flow runs. Setting true afterwards is the step that shows the value really
                // propagates.
                receivedValueCheckBox.Value = false;
                bool isValueMatched = sendValueCheckBox.IsCheckBoxValueMatchedWithWait(false, TimeSpan.FromSeconds(1));
                FrameworkUnitTestAssertion.Assert(isValueMatched, $"Data flow not working for value changed event check box with label 'Received Value' is expected to be 'false' value but getting '{sendValueCheckBox.Value}'");
                receivedValueCheckBox.Value = true;
                isValueMatched = sendValueCheckBox.IsCheckBoxValueMatchedWithWait(true, TimeSpan.FromSeconds(1));
                FrameworkUnitTestAssertion.Assert(isValueMatched, $"Data flow not working for value changed event check box with label 'Received Value' is expected to be 'true' value but getting '{sendValueCheckBox.Value}'");


                // Here the receiving box is read immediately after the trigger box is checked,
                // with no wait. The value-changed flow must already have finished when Value is
                // read.
                SilverCheckBox triggerDataFlowCheckBox = runFlow.GetComponentByID<SilverCheckBox>("a36f2d25-b8cd-4cba-a9cf-7b0b9d702bd1");
                SilverCheckBox receivedDataCheckBox = runFlow.GetComponentByID<SilverCheckBox>("4bae4648-4b67-4d9a-8c37-a46417424939");
                triggerDataFlowCheckBox.Value = true;
                FrameworkUnitTestAssertion.Assert(true == triggerDataFlowCheckBox.Value, $"Send Check box value does not set as true when clicking on the check box once. Expected Value: 'true' but getting '{triggerDataFlowCheckBox.Value}'");
                FrameworkUnitTestAssertion.Assert(true == receivedDataCheckBox.Value, $"Data Flow - Trigger - ValueChanged not working. Received value check box value does not match. Expected Value: 'true' but getting '{receivedDataCheckBox.Value}'");

                SilverCheckBox dataFlowTest = runFlow.GetComponentByID<SilverCheckBox>("2a9a7dd7-ea99-4d17-99ac-3ed8ffc98998");
                SilverCheckBox dataFlowReceived = runFlow.GetComponentByID<SilverCheckBox>("9cb4a0f2-c24c-4c6d-83b9-1441689b5e07");
                SilverEventButton flowTestButton = runFlow.GetComponentByID<SilverEventButton>("d032064b-1efd-4fae-8d17-c065de843b2b");
                SilverCheckBox triggerDataFlowOnClickEvent = runFlow.GetComponentByID<SilverCheckBox>("30cd66e0-d745-4924-a520-944a8b9de670");
                // IsThreeState is set before the read, so a null default would be reported as null
                // and would fail the expected false.
                triggerDataFlowOnClickEvent.IsThreeState = true;
                FrameworkUnitTestAssertion.Assert(false == triggerDataFlowOnClickEvent.Value, $"Default value is expected to be false for check box with label 'Get value from data flow triggered by click on event button' but getting '{triggerDataFlowOnClickEvent.Value}'");
                // Clicking the event button starts the data flow. The target is polled for up to
                // one second for true.
                flowTestButton.Click();
                bool isValueMatchedWithWait = triggerDataFlowOnClickEvent.IsCheckBoxValueMatchedWithWait(true, TimeSpan.FromSeconds(1));
                FrameworkUnitTestAssertion.Assert(isValueMatchedWithWait, $"Data flow not working on trigger event for check box with label 'Get value from data flow triggered by click on event button' expected is 'true', but getting '{triggerDataFlowOnClickEvent.Value}'");


                // Uses the button looked up on the data-flow form to move to form 4, then waits
                // for the spinner before looking up that form's controls.
                dataFlowTriggerBtn.Click();
                runFlow.WaitUntilSpinnerGone();
                SilverCheckBox scenario4FormLoadSetOn = runFlow.GetComponentByID<SilverCheckBox>("33f0d1cf-a692-4f2a-820d-f431b0745f6f");
                SilverCheckBox scenario4InputDataSetOn = runFlow.GetComponentByID<SilverCheckBox>("6e23af9e-d72d-428d-8b9f-4ded642f1335");
                SilverCheckBox scenario4FlowTriggerOn = runFlow.GetComponentByID<SilverCheckBox>("42994ea2-20b5-4f56-b89a-1f608882e18a");
                // The three IsLoaded checks confirm each form 4 control exists before its value is
                // compared. This keeps a missing control separate from a wrong value.
                FrameworkUnitTestAssertion.Assert(scenario4FormLoadSetOn.IsLoaded, "Fail: On Form 4: First CheckBox is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(scenario4InputDataSetOn.IsLoaded, "Fail: On Form 4: Second CheckBox is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(scenario4FlowTriggerOn.IsLoaded, "Fail: On Form 4: Third CheckBox is not loaded on form load");

                // Both conditions must hold. The first box must be false, and the second must
                // equal it because they share a data name. For example, false and null give false
                // == false && false == null, which is false, so the check fails.
                FrameworkUnitTestAssertion.Assert((false == scenario4FormLoadSetOn.Value) && (scenario4FormLoadSetOn.Value == scenario4InputDataSetOn.Value),
                    $"Fail: On Form 4: Value on both CheckBox 1 and 2 does not match, when both control has same data name. Expected constant value: 'false', value On First CheckBox:'{scenario4FormLoadSetOn.Value}' and Value On Second CheckBox:{scenario4InputDataSetOn.Value}.");
                // The third box is filled only by a data flow, so on load it is expected to read
                // false.
                FrameworkUnitTestAssertion.Assert(false == scenario4FlowTriggerOn.Value, $"Fail: On Form 4: CheckBox 3 is expected to be empty on form load, but it has value '{scenario4FlowTriggerOn.Value}'.");
                // Checking the first box should update the second through the shared data name and
                // the third through the data flow that the value change triggers. Both are polled
                // with a ten-second limit.
                scenario4FormLoadSetOn.Value = true;
                FrameworkUnitTestAssertion.Assert(scenario4InputDataSetOn.IsCheckBoxValueMatchedWithWait(true, TimeSpan.FromSeconds(10)),
                    $"Fail: On Form 4: CheckBox 2 does not get updated when changing value on the CheckBox 1 when both have same input data name. Expected Value: 'true' and Actual Value'{scenario4InputDataSetOn.Value}'.");
                FrameworkUnitTestAssertion.Assert(scenario4FlowTriggerOn.IsCheckBoxValueMatchedWithWait(true, TimeSpan.FromSeconds(10)),
                    $"Fail: On Form 4: CheckBox 3 does not get updated value via data flow, which gets trigger via CheckBox 1 and 2 value change event where CheckBox 1 and 2 have same input data name. Expected Value: 'true' and Actual Value'{scenario4FlowTriggerOn.Value}'.");
            });
        }

        /// <summary>
        /// Typing into the text box drives visibility and enable rules. Each checkbox is expected
        /// to flip from its initial state. The flow then submits to a second form whose checkbox
        /// states come from form data.
        /// </summary>
        [Test]
        public void CheckBoxVisibilityTest()
        {
            WebTestRunner.RunTest(driver => {
                BasePage runFlow = RunFlow(driver, "67e78ada-9edd-11e7-9c1c-902b34b3b5cb");
                // This text box is the input the rules are evaluated against. Nothing else on the
                // first form is changed in this test.
                SilverTextBox formTest = runFlow.GetComponentByID<SilverTextBox>("cd2256b7-bcd2-4a8d-9f94-1b3c41b84431");

                // The WithWait checks poll instead of reading once, so states that rules apply
                // just after load are still seen. Each box gets one check of its initial state
                // here.
                SilverCheckBox initiallyVisibleVisibilityLabel = runFlow.GetComponentByID<SilverCheckBox>("1acf85b2-dfd9-4e86-9ab9-a90bcce1b8db");
                FrameworkUnitTestAssertion.Assert(initiallyVisibleVisibilityLabel.IsVisibleWithWait(), $"Check box with label 'Initially Visible then Hidden' is expected to be initially 'visible' but it is not");
                SilverCheckBox initiallyHiddenVisibilityLabel = runFlow.GetComponentByID<SilverCheckBox>("5df86a11-9e64-4fbb-be31-eddc2b759fc0");
                FrameworkUnitTestAssertion.Assert(initiallyHiddenVisibilityLabel.IsHiddenWithWait(), $"Check box with label 'Initially Hidden Then Visible' is expected to be initially 'hidden' but it is not");
                SilverCheckBox initiallyEnabledVisibilityLabel = runFlow.GetComponentByID<SilverCheckBox>("4a08875b-55ac-4ab4-8772-ad275214de9f");
                FrameworkUnitTestAssertion.Assert(initiallyEnabledVisibilityLabel.IsEnabledWithWait(), $"Check box with label 'Initially Enable Then Disable' is expected to be initially 'enable' but it is not");
                SilverCheckBox initiallyDisabledVisibilityLabel = runFlow.GetComponentByID<SilverCheckBox>("3aa2925d-1261-4ebf-b8e0-c0fb6e486629");
                FrameworkUnitTestAssertion.Assert(initiallyDisabledVisibilityLabel.IsDisabledWithWait(), $"Check box with label 'Initially Disable then Enable' is expected to be initially 'disable' but it is not");

                // Setting the text to "admin" is the one change that fires the rules. Each of the
                // four boxes is then expected in the opposite state.
                formTest.Text = "admin";
                FrameworkUnitTestAssertion.Assert(initiallyVisibleVisibilityLabel.IsHiddenWithWait(), $"Check box with label 'Initially Visible then Hidden' is expected to be 'hidden' after visibility rule gets executed, but it is not");
                FrameworkUnitTestAssertion.Assert(initiallyHiddenVisibilityLabel.IsVisibleWithWait(), $"Check box with label 'Initially Hidden Then Visible' is expected to be 'visible' after visibility rule gets executed, but it is not");
                FrameworkUnitTestAssertion.Assert(initiallyEnabledVisibilityLabel.IsDisabledWithWait(), $"Check box with label 'Initially Enable Then Disable' is expected to be 'disable' after visibility rule gets executed, but it is not");
                FrameworkUnitTestAssertion.Assert(initiallyDisabledVisibilityLabel.IsEnabledWithWait(), $"Check box with label 'Initially Disable then Enable' is expected to be 'enable' after visibility rule gets executed, but it is not");

                SilverButton twoScenarioSubmitButton = runFlow.GetComponentByID<SilverButton>("53d2e5ba-ee60-4c0f-97cd-cfe16f96426d");
                // The spinner wait comes before the second form's lookups. On that form, enabled,
                // disabled, visible and hidden states come from values passed into the form.
                twoScenarioSubmitButton.Click();
                runFlow.WaitUntilSpinnerGone();
                SilverCheckBox enableLabelOnInputData = runFlow.GetComponentByID<SilverCheckBox>("a6fc5338-987c-4ca6-b55d-04434dff2859");
                FrameworkUnitTestAssertion.Assert(enableLabelOnInputData.IsEnabledWithWait(), "Check box with label 'Enable From Flow Input' not gets enable from 'form Data' value");

                SilverCheckBox disableLabelOnInputData = runFlow.GetComponentByID<SilverCheckBox>("fd1385fb-6250-4feb-85be-05ac68a2f76a");
                FrameworkUnitTestAssertion.Assert(disableLabelOnInputData.IsDisabledWithWait(), "Check box with label 'Disable From Flow Input' not gets disable from 'form Data' value");

                SilverCheckBox visibleLabelOnInputData = runFlow.GetComponentByID<SilverCheckBox>("a7e86bf5-9872-4c92-9132-6f65704ccd63");
                FrameworkUnitTestAssertion.Assert(visibleLabelOnInputData.IsVisibleWithWait(), "Check box with label 'Visible From Flow Input' not gets visible from 'form Data' value");

                SilverCheckBox hiddenLabelOnInputData = runFlow.GetComponentByID<SilverCheckBox>("096fb0a0-36fc-479b-9023-ea0d78dfef2a");
                FrameworkUnitTestAssertion.Assert(hiddenLabelOnInputData.IsHiddenWithWait(), "Check box with label 'Hidden From Flow Data' not gets hidden from 'form Data' value");
            });
        }


        /// <summary>
        /// Checks validation rules on checkboxes, one box per trigger type: form load, value
        /// change, flow, event button, all outcomes and a hidden control. Each box follows the same
        /// steps. A provider is attached, Name is set, the expected message is confirmed, and then
        /// the box is checked and the message is expected to be gone. The last part submits with
        /// only a warning left and expects the form to go through.
        /// </summary>
        [Test]
        public void CheckBoxValidationTest() {
            WebTestRunner.RunTest(driver => {
                BasePage runFlow = RunFlow(driver, "a12c816c-9ee1-11e7-9c1c-902b34b3b5cb");
                SilverCheckBox runRuleOnFormLoad = runFlow.GetComponentByID<SilverCheckBox>("bfea529f-daf0-4e5e-b964-4698fc09e16e");
                // The provider is built from the control's own InitializeValidationParam result.
                // It is assigned before any validation query on this box, as it is for every box
                // in this file that has its validations checked.
                runRuleOnFormLoad.Validation = this.ValidationProvider(runRuleOnFormLoad.InitializeValidationParam());
                // This Name string is passed as the third argument to HasValidationWithMessage.
                // Each box is given its own distinct Name.
                runRuleOnFormLoad.Name = "CheckedmeToSubmit [CheckBox]";
                // No interaction happens first. The message must already be present because the
                // rule runs when the form is shown.
                FrameworkUnitTestAssertion.Assert(runRuleOnFormLoad.HasValidationWithMessage("Form will not be submitted until check box not checked", null, runRuleOnFormLoad.Name), "'Run rule on form show' not working on check box, a Fatal validation is expected on 'Checked me To Submit' check box but no validation found");
                runRuleOnFormLoad.Value = true;
                FrameworkUnitTestAssertion.Assert(runRuleOnFormLoad.HasNoValidations(), "Fatal Validation is still present on the 'Checked me To Submit (Show validation at start up)' check box even after satisfying the rule");

                SilverCheckBox warningValidOnStartUp = runFlow.GetComponentByID<SilverCheckBox>("7e2cdb6a-eaff-4f86-8d55-5af02bf85442");
                warningValidOnStartUp.Validation = this.ValidationProvider(warningValidOnStartUp.InitializeValidationParam());
                warningValidOnStartUp.Name = "WarningValidationAtstartup [CheckBox]";
                FrameworkUnitTestAssertion.Assert(warningValidOnStartUp.HasValidationWithMessage("'Show warning validation on form load' check box must be checked", null, warningValidOnStartUp.Name), "'Run rule on form show' not working on check box, a warning validation is expected on 'Show warning validation on form load' check box but no validation found");
                warningValidOnStartUp.Value = true;
                FrameworkUnitTestAssertion.Assert(warningValidOnStartUp.HasNoValidations(), "Warning Validation is still present on the 'Show warning validation on form load' check box even after satisfying the rule");

                SilverCheckBox runValidationOnValueChanged = runFlow.GetComponentByID<SilverCheckBox>("513c1c4e-f4c1-4b55-a0a4-971a12e00b34");
                runValidationOnValueChanged.Validation = this.ValidationProvider(runValidationOnValueChanged.InitializeValidationParam());
                runValidationOnValueChanged.Name = "OnValueChanged [CheckBox]";
                // Assigning false makes the value-changed rule run with the box unchecked before
                // any validation is read.
                runValidationOnValueChanged.Value = false;
                FrameworkUnitTestAssertion.Assert(runValidationOnValueChanged.HasValidationWithMessage("'Run validation on value changed' check box must be checked", null, runValidationOnValueChanged.Name), "Validation not working on value changed, a fatal validation is expected on 'Run validation on value changed' check box but no validation found");
                runValidationOnValueChanged.Value = true;
                FrameworkUnitTestAssertion.Assert(runValidationOnValueChanged.HasNoValidations(), "Fatal Validation is still present on the 'Run validation on value changed' check box even after satisfying the rule");

                SilverCheckBox warningValidOnValueChanged = runFlow.GetComponentByID<SilverCheckBox>("20c56e2f-ca23-4423-a54b-22f9c7045cef");
                warningValidOnValueChanged.Validation = this.ValidationProvider(warningValidOnValueChanged.InitializeValidationParam());
                warningValidOnValueChanged.Name = "WarningValidationOnValueChanged [CheckBox]";
                warningValidOnValueChanged.Value = false;
                FrameworkUnitTestAssertion.Assert(warningValidOnValueChanged.HasValidationWithMessage("'Show warning validation on value changed' check box must be checked", null, warningValidOnValueChanged.Name), "Validation not working on value changed, a warning validation is expected on 'Show warning validation on value changed' check box but no validation found");
                warningValidOnValueChanged.Value = true;
                FrameworkUnitTestAssertion.Assert(warningValidOnValueChanged.HasNoValidations(), "Warning Validation is still present on the 'Show warning validation on value changed' check box even after satisfying the rule");

                SilverCheckBox validationFromFlow = runFlow.GetComponentByID<SilverCheckBox>("577c78e3-3237-4d6b-9bb9-d6e0c9bb6ac9");
                validationFromFlow.Validation = this.ValidationProvider(validationFromFlow.InitializeValidationParam());
                validationFromFlow.Name = "ValidationFromFlow [CheckBox]";
                // Three-state mode is enabled so that null can be assigned, and the flow rule
                // rejects null. Assigning true afterwards satisfies it.
                validationFromFlow.IsThreeState = true;
                validationFromFlow.Value = null;
                FrameworkUnitTestAssertion.Assert(validationFromFlow.HasValidationWithMessage("Check box value should not be null", null, validationFromFlow.Name), "Validation is not working from flow, a fatal validation is expected on 'Run validation from flow' check box but no validation found");
                validationFromFlow.Value = true;
                FrameworkUnitTestAssertion.Assert(validationFromFlow.HasNoValidations(), "Fatal Validation is still present on the 'Run validation on value changed' check box even after satisfying the rule");

                SilverCheckBox warningValidationFromFlow = runFlow.GetComponentByID<SilverCheckBox>("78fa62af-0d8c-4c53-bb86-1a7f1779dad5");
                warningValidationFromFlow.Validation = this.ValidationProvider(warningValidationFromFlow.InitializeValidationParam());
                warningValidationFromFlow.Name = "Warning validation from flow [CheckBox]";
                warningValidationFromFlow.IsThreeState = true;
                warningValidationFromFlow.Value = null;
                FrameworkUnitTestAssertion.Assert(warningValidationFromFlow.HasValidationWithMessage("Check box value should not be null", null, warningValidationFromFlow.Name), "Validation not working from flow, a warning validation is expected on 'Show warning validation from flow' check box but no validation found");
                warningValidationFromFlow.Value = true;
                FrameworkUnitTestAssertion.Assert(warningValidationFromFlow.HasNoValidations(), "Warning Validation is still present on the 'Show warning validation from flow' check box even after satisfying the rule");

                SilverCheckBox runValidationOnEventTrigger = runFlow.GetComponentByID<SilverCheckBox>("b14f1249-2a61-4183-be8c-014b59f53996");
                runValidationOnEventTrigger.Validation = this.ValidationProvider(runValidationOnEventTrigger.InitializeValidationParam());
                runValidationOnEventTrigger.Name = "ValidationOnEventTriggered [CheckBox]";
                runValidationOnEventTrigger.IsThreeState = true;
                SilverEventButton evnetTriggerBtn = runFlow.GetComponentByID<SilverEventButton>("d17c9a64-5064-44a2-8b38-5b2fa8744536");
                // The rule runs when the event button is clicked. The box is then checked and the
                // button clicked again, so the final check sees the result of a fresh trigger run
                // rather than the earlier one.
                evnetTriggerBtn.Click();
                FrameworkUnitTestAssertion.Assert(runValidationOnEventTrigger.HasValidationWithMessage("'Run validation on event-triggered' check box must be checked", null, runValidationOnEventTrigger.Name), "Validation is not working on triggered, a fatal validation is expected on 'Run validation on event triggered' check box but no validation found");
                runValidationOnEventTrigger.Value = true;
                evnetTriggerBtn.Click();
                FrameworkUnitTestAssertion.Assert(runValidationOnEventTrigger.HasNoValidations(), "Fatal Validation is still present on the 'Run validation on event triggered' check box even after satisfying the rule");

                SilverCheckBox warningValidationOnTriggereved = runFlow.GetComponentByID<SilverCheckBox>("0b4aba93-3295-495a-ab41-336ceec30d12");
                warningValidationOnTriggereved.Validation = this.ValidationProvider(warningValidationOnTriggereved.InitializeValidationParam());
                warningValidationOnTriggereved.Name = "WarningValidationOnTriggered [CheckBox]";
                warningValidationOnTriggereved.IsThreeState = true;
                SilverEventButton warningEventTriggerredBtn = runFlow.GetComponentByID<SilverEventButton>("6a7e482c-4901-4963-ad33-96f1e534e5cb");
                // This is the same pattern as the box above, but with a warning rule and its own
                // event button. The second click re-runs the rule after the box is checked.
                warningEventTriggerredBtn.Click();
                FrameworkUnitTestAssertion.Assert(warningValidationOnTriggereved.HasValidationWithMessage("'Show warning validation from triggered event' check box must be checked", null, warningValidationOnTriggereved.Name), "Validation not working from flow, a warning validation is expected on 'Show warning validation from flow' check box but no validation found");
                warningValidationOnTriggereved.Value = true;
                warningEventTriggerredBtn.Click();
                FrameworkUnitTestAssertion.Assert(warningValidationOnTriggereved.HasNoValidations(), "Warning Validation is still present on the 'Show warning validation from triggered event' check box even after satisfying the rule");

                SilverCheckBox reportsServerRule = runFlow.GetComponentByID<SilverCheckBox>("81194e46-ac4b-47da-a469-f08cf1018a14");
                reportsServerRule.Validation = this.ValidationProvider(reportsServerRule.InitializeValidationParam());
                reportsServerRule.Name = "IsFormSubmit [CheckBox]";
                reportsServerRule.IsThreeState = true;
                // All-outcomes rules run only when an outcome is taken, so neither box should show
                // a validation yet. This box is read once, while the next one is polled until its
                // validations are gone.
                FrameworkUnitTestAssertion.Assert(reportsServerRule.HasNoValidations(), "Validations is present on check box with label 'Is Form Submit (Show validation on all outcomes)' without executing any outcome path");

                SilverCheckBox warningOnAllOutcome = runFlow.GetComponentByID<SilverCheckBox>("b9d2f953-31b5-452e-95bf-efce234797dd");
                warningOnAllOutcome.Validation = this.ValidationProvider(warningOnAllOutcome.InitializeValidationParam());
                warningOnAllOutcome.Name = "WarningValidationOnAllOutcomes [CheckBox]";
                FrameworkUnitTestAssertion.Assert(warningOnAllOutcome.WaitUntilAllValidationsGone(), $"Validations is present on check box with label 'Show warning validation on all outcomes' without executing any outcome path");


                SilverButton submitButton = runFlow.GetComponentByID<SilverButton>("457b71a3-b991-4453-94fe-e4a635a4dcdc");
                // Taking the submit outcome runs both all-outcomes rules. There is no spinner wait
                // before the checks, because the fatal and warning validations are read on the
                // same form.
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(reportsServerRule.HasValidationWithMessage("'Is submit form' check box must be checked", null, reportsServerRule.Name), "Validation is not working on triggered, a fatal validation is expected on 'Is Form Submit (Show validation on all outcomes)' check box but no validation found");
                FrameworkUnitTestAssertion.Assert(warningOnAllOutcome.HasValidationWithMessage("'Show warning validation on all outcomes' check box must be checked", null, warningOnAllOutcome.Name), "Validation is not working on triggered, a warning validation is expected on 'Show warning validation on all outcomes' check box but no validation found");

                // Checking this box clears the fatal validation. The warning box is left
                // unchecked, so the later submit shows that a remaining warning does not block
                // submission, as the success label text expects.
                reportsServerRule.Value = true;

                // A hidden checkbox with a validation provider attached. It is confirmed hidden
                // before the text box is filled in and the form is submitted again.
                SilverCheckBox validationOnHiddenControl = runFlow.GetComponentByID<SilverCheckBox>("9b292eb0-b596-4ed5-bc1b-70866e5a1bad");
                validationOnHiddenControl.Validation = this.ValidationProvider(validationOnHiddenControl.InitializeValidationParam());
                validationOnHiddenControl.Name = "hiddenCheckbox [CheckBox]";
                SilverTextBox textValidationHidden = runFlow.GetComponentByID<SilverTextBox>("a3a57439-24e1-43d6-882f-4afb17a7901b");
                FrameworkUnitTestAssertion.Assert(validationOnHiddenControl.IsHiddenWithWait(), "Calendar does not obey the initially visible false on form.");
                textValidationHidden.Text = "decisions";
                // This second submit carries the warning from above plus the text entered here.
                // The spinner wait comes before the success label on the next form is read.
                submitButton.Click();
                runFlow.WaitUntilSpinnerGone();
                SilverLabel successReports = runFlow.GetComponentByID<SilverLabel>("ef12e3ed-f06d-4681-9cc6-424817f65be2");
                FrameworkUnitTestAssertion.Assert(successReports.Text == "Form successfully submitted with warning validation", "Form is not submitted with warning validation.");
            });
        }

        /// <summary>
        /// Sends a single key to each checkbox and checks the action configured for that key. 'A'
        /// moves focus to the submit button, 'B' runs a validation rule, 'D' runs a data flow that
        /// checks the box, and 'C' submits the form.
        /// </summary>
        [Test]
        public void CheckBoxKeyTriggersTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                BasePage runFlow = RunFlow(driver, "16a1916b-a518-11e7-9c20-902b34b3b5cb");
                SilverCheckBox goToControlKey = runFlow.GetComponentByID<SilverCheckBox>("b52f3f40-df67-4709-b063-450472f97c47");
                FrameworkUnitTestAssertion.Assert(goToControlKey.IsLoaded, "Fail: Silver check box control is not loaded on form ");
                // After the key is sent, the submit button is expected to be the active element.
                // The checkbox is confirmed loaded first so that a missing control is reported
                // separately.
                goToControlKey.SendKeys("A");
                SilverButton submitControlKey = runFlow.GetComponentByID<SilverButton>("366c01af-5e74-49bc-ace2-84b142f5fbfe");
                FrameworkUnitTestAssertion.Assert(submitControlKey.IsActive(), "Key triggers not working for 'Go To Control' option, Expected behaviour is focus needs to be shift from 'Go To Control' check box to 'Submit' button after sending keys 'A' to 'Go To Control' check box");

                SilverCheckBox ruleKeyCheckBox = runFlow.GetComponentByID<SilverCheckBox>("d7abe98f-2dbd-4a59-9f21-737fdf30a115");
                ruleKeyCheckBox.Validation = this.ValidationProvider(ruleKeyCheckBox.InitializeValidationParam());
                ruleKeyCheckBox.Name = "RunValidation [CheckBox]";
                // The provider and Name are attached before the key is sent, so the validation
                // that 'B' runs can be queried on this box.
                ruleKeyCheckBox.SendKeys("B");
                FrameworkUnitTestAssertion.Assert(ruleKeyCheckBox.HasValidationWithMessage("Check box must be checked", null, ruleKeyCheckBox.Name), "Key triggers not working for 'Run Validation' option, Expected behaviour is validation should get run after sending keys 'B' to 'Run Validation' check box");
                // The box is checked before moving on, so the rule that 'B' ran is satisfied
                // before the 'C' key triggers the form submission below.
                ruleKeyCheckBox.Value = true;

                SilverCheckBox dataFlowCheckBox = runFlow.GetComponentByID<SilverCheckBox>("2f946172-fe7f-4db7-b916-e7a395545ea5");
                FrameworkUnitTestAssertion.Assert(false == dataFlowCheckBox.Value, $"Default value is expected to be false but getting {dataFlowCheckBox.Value}");
                // The box starts false, so polling for true up to one second shows that the 'D'
                // key's data flow did the change.
                dataFlowCheckBox.SendKeys("D");
                FrameworkUnitTestAssertion.Assert(dataFlowCheckBox.IsCheckBoxValueMatchedWithWait(true, TimeSpan.FromSeconds(1)), "Key triggers not working for 'Run Data Flow' option, Expected behavior is 'Run Data Flow' check box is gets checked after sending keys 'D' to 'Run Data Flow' check box");

                SilverCheckBox flowTriggerCheckBox = runFlow.GetComponentByID<SilverCheckBox>("5ed98abd-67c1-456d-8ee5-877cc951d3b6");
                // 'C' submits the form. The label checked next has the same ID and expected text
                // as the one read in CheckBoxOutcomeRuleTest.
                flowTriggerCheckBox.SendKeys("C");
                SilverLabel dataFlowLabel = runFlow.GetComponentByID<SilverLabel>("eec6b06a-4a30-444e-8439-3f46345a5c62");
                FrameworkUnitTestAssertion.Assert(dataFlowLabel.Text == "From Is Submitted Successfully", "Key triggers not working for 'Trigger action' option, Expected behaviour is form gets submitted after sending keys 'C' to 'Trigger Action' check box, but form is not submitted");


            });
        }

        /// <summary>
        /// Checks how styles reach a checkbox from three sources: custom fonts on the control's
        /// label, a CSS class on its italic element, and form-level styles. It then checks the
        /// container style switching between a fatal and a warning validation.
        /// </summary>
        [Test]
        public void CheckBoxDisplayAttributeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                BasePage runFlow = RunFlow(driver, "37f53759-a784-11e7-9c20-902b34b3b5cb");
                SilverCheckBox customFontStyle = runFlow.GetComponentByID<SilverCheckBox>("55a60b79-8235-4f3e-97ae-eee1a4be5310");
                FrameworkUnitTestAssertion.Assert(customFontStyle.HasFontFamily("verdana"), "Font family is not applied correctly on 'Custom Fonts Styles' check box");
                // Expected values are written the way the browser reports computed styles, with
                // colors as rgba(...) and bold as "700". A designer setting of bold is therefore
                // compared as "700", not as "bold".
                customFontStyle.AssertLabelStyle("color", "rgba(191, 0, 0, 1)", "Font color is not applied correctly on 'Custom Fonts Styles' check box");
                customFontStyle.AssertLabelStyle("font-weight", "700", "Font weight is not applied correctly on 'Custom Fonts Styles' check box");

                SilverCheckBox themeFontStyle = runFlow.GetComponentByID<SilverCheckBox>("7a802ee8-2167-4ad6-bd21-61211a9a2dfa");
                // For this box and the next, styles are read from the italic element instead of
                // the label. Size is compared in computed pixels, such as "14px".
                themeFontStyle.AssertItalicElementStyle("font-weight", "700", "Css class not working on check box, Font weight is not applied correctly on 'From Css Class' check box");
                themeFontStyle.AssertItalicElementStyle("color", "rgba(0, 0, 255, 1)", "Css class not working on check box, Font color is not applied correctly on 'From Css Class' check box");
                themeFontStyle.AssertItalicElementStyle("font-size", "14px", "Css class not working on check box, Font size is not applied correctly on 'From Css Class' check box");

                SilverCheckBox formFontStyle = runFlow.GetComponentByID<SilverCheckBox>("fc0ae360-527c-45ef-9dbb-ea29770c54e7");
                formFontStyle.AssertItalicElementStyle("font-style", "italic", "Form styles not working on check box, Font style is not applied correctly on 'Form Custom Styles' check box");
                formFontStyle.AssertItalicElementStyle("color", "rgba(171, 116, 213, 1)", "Form styles not working on check box, Font color is not applied correctly on 'Form Custom Styles' check box");
                formFontStyle.AssertItalicElementStyle("font-size", "10px", "Form styles not working on check box, Font size is not applied correctly on 'Form Custom Styles' check box");


                SilverCheckBox customValidationBorderWithRuleValidation = runFlow.GetComponentByID<SilverCheckBox>("ab0f6ac8-b459-459d-8e5c-0b29a270ed29");
                customValidationBorderWithRuleValidation.Validation = this.ValidationProvider(customValidationBorderWithRuleValidation.InitializeValidationParam());
                customValidationBorderWithRuleValidation.Name = "customValidationStyles [CheckBox]";
                // At load the box is unchecked and shows a fatal validation. The container is
                // expected to use the fatal background and border colors.
                FrameworkUnitTestAssertion.Assert(customValidationBorderWithRuleValidation.HasValidationWithMessage("Check box must be checked", null, customValidationBorderWithRuleValidation.Name), "Fatal validation is expected on check box with label 'Custom validation styles' at form load");
                customValidationBorderWithRuleValidation.AssertCheckBoxContainerStyle("background-color", "rgba(255, 255, 204, 1)", "Custom validation style not working on check box for fatal validation, background color not applied correctly on 'Custom Validation Style' check box");
                customValidationBorderWithRuleValidation.AssertCheckBoxContainerStyle("border-color", "rgba(0, 132, 180, 255)", "Custom validation style not working on check box for fatal validation, border color not applied correctly on 'Custom Validation Style' check box");
                // Checking the box swaps the fatal rule for a warning rule that wants it
                // unchecked. The container style is expected to switch to the warning colors.
                customValidationBorderWithRuleValidation.Value = true;
                FrameworkUnitTestAssertion.Assert(customValidationBorderWithRuleValidation.HasValidationWithMessage("Check box must be unchecked", null, customValidationBorderWithRuleValidation.Name), "warning validation is expected on check box with label 'Custom validation styles' after click on it");
                customValidationBorderWithRuleValidation.AssertCheckBoxContainerStyle("background-color", "rgba(191, 228, 255, 1)", "Custom validation style not working on check box for warning validation, background color not applied correctly on 'Custom Validation Style' check box");
                customValidationBorderWithRuleValidation.AssertCheckBoxContainerStyle("border-color", "rgba(0, 132, 60, 255)", "Custom validation style not working on check box for warning validation, border color not applied correctly on 'Custom Validation Style' check box");


            });
        }

        /// <summary>
        /// Checking the first box fires an outcome rule that submits the form. The Previous button
        /// then returns to the form, and a second box is toggled so that its outcome leads to a
        /// form that receives the first form's value.
        /// </summary>
        [Test]
        public void CheckBoxOutcomeRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {

                BasePage runFlow = RunFlow(driver, "91b56b71-a825-11e7-9c20-902b34b3b5cb");
                SilverCheckBox checkBoxSubmition = runFlow.GetComponentByID<SilverCheckBox>("11eb0cd9-48e8-4a01-ac0e-99e55e2f1d44");
                // The outcome rule submits as soon as the value becomes true, so the spinner wait
                // comes before the submitted form's controls are looked up.
                checkBoxSubmition.Value = true;
                runFlow.WaitUntilSpinnerGone();
                SilverPreviousButton previousButtonFlow = runFlow.GetComponentByID<SilverPreviousButton>("ab4ae48b-97ba-4613-90f9-29c443489e83");
                SilverLabel labelSubmitFlow = runFlow.GetComponentByID<SilverLabel>("eec6b06a-4a30-444e-8439-3f46345a5c62");
                FrameworkUnitTestAssertion.Assert(labelSubmitFlow.Text == "From Is Submitted Successfully", "Outcome rule is not working for check box, expected behavior is form is gets submitted if check box value is true, but form is not submitted");
                // Previous returns to the earlier form. The spinner wait has to finish before the
                // checkbox there is looked up again.
                previousButtonFlow.Click();
                runFlow.WaitUntilSpinnerGone();
                SilverCheckBox zeroSessionCheckBox = runFlow.GetComponentByID<SilverCheckBox>("f6a0499e-a72f-4b7f-8361-d6736d618924");
                // Setting false first makes the following true a change from unchecked, whatever
                // state the box had when the earlier form was shown again. That change is what
                // fires the outcome.
                zeroSessionCheckBox.Value = false;
                zeroSessionCheckBox.Value = true;
                runFlow.WaitUntilSpinnerGone();
                SilverCheckBox checkBoxFormState = runFlow.GetComponentByID<SilverCheckBox>("e174b521-0fd5-44d3-adaa-b3d9a6d983b2");
                // The checkbox on the resulting form is expected to carry true from the first
                // form.
                FrameworkUnitTestAssertion.Assert(true == checkBoxFormState.Value, $"Fail : Checkbox does not gets the value from first form, expected 'true', but getting '{checkBoxFormState.Value}'");
            });
        }

        /// <summary>
        /// Opens a flow as a specific account so its translations apply. One box is expected to
        /// show translated text and the other to keep its source text.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(driver => {
                // Builds the RunFlowPage directly, using the overload that also takes an account
                // name and a credential string. An override of RunFlow therefore has no effect on
                // this test. It opens the same flow ID as CheckBoxDisplayAttributeTest.
                RunFlowPage runFlowWithTranslation = new RunFlowPage(driver, "37f53759-a784-11e7-9c20-902b34b3b5cb", "TRANSLATION ACCOUNT", "<password>");
                SilverCheckBox translatedCheckBox = runFlowWithTranslation.GetComponentByID<SilverCheckBox>("872f63ca-b69d-4864-8dac-b3c90fd7b090");
                SilverCheckBox nonTranslatedCheckBox = runFlowWithTranslation.GetComponentByID<SilverCheckBox>("99d9f6c4-da94-4d8e-9901-72d949d5ce66");
                // Text is compared exactly, so the translated and untranslated boxes must show
                // these strings with no extra whitespace.
                FrameworkUnitTestAssertion.Assert(translatedCheckBox.Text == "knopka", "Fail: Control 'SilverTextArea' is expected to have translated text, Expected: 'knopka', Actual: " + translatedCheckBox.Text);
                FrameworkUnitTestAssertion.Assert(nonTranslatedCheckBox.Text == "Button", "Fail: Control 'SilverTextArea' is not expected to have translated text, Expected: 'Button', Actual: " + nonTranslatedCheckBox.Text + " ");
            });
        }
    }
}
