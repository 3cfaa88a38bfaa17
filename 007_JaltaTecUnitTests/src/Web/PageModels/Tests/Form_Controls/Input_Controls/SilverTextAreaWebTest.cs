/*
 * Selenium-driven NUnit tests for the SilverTextArea page model. Each test opens a run-flow page
 * by its ID through RunFlowPage and finds controls with GetComponentByID. Every test hands its
 * body to WebTestRunner.RunTest, which supplies the web driver. The body then drives the page by
 * setting Text, appending text, tabbing out or clicking buttons, and asserts on text, validation
 * messages, visibility, enabled state and computed CSS. Rules and data flows react after an input
 * changes, so most checks that follow an input use the wait-based helpers (AssertUntilTextMatch,
 * IsVisibleWithWait, WaitUntilAllValidationsGone) instead of reading state at once. After each
 * WaitForFormSubmit, the controls of the form now shown are looked up again by ID, and several
 * tests collect their checks in an ExceptionHolder whose Assert call follows them.
 */
using System;
using TorveNor.Design.Properties;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    /// <summary>
    /// Files the fixture under the form-controls category and the input-controls subcategory of the
    /// framework's own test grouping, next to NUnit's TestFixture marker that makes the class a
    /// test container.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public class SilverTextAreaWebTest
    {
        /// <summary>
        /// NUnit calls this once before any test in the fixture runs, so the helper's configuration
        /// check happens before any page is opened by the tests below.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #region Basic Test

        /// <summary>
        /// Fills six text areas with different kinds of input, submits, and checks that each value
        /// comes back unchanged on the form shown afterwards. It also checks the help message and
        /// the required validation raised by an empty submit. The empty submit has to come first:
        /// the required area is only filled afterwards, so swapping the two sets would leave no
        /// required validation to observe.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // RunTest receives the whole test body as a lambda and passes it the driver, so every
            // step of the test runs inside this callback.
            WebTestRunner.RunTest(driver =>
            {
                //*******************************************SET I*************************************************

                var RFP = new RunFlowPage(driver, "b3eddd45-a43e-11e7-9c06-902b34b3f4ae"); //GO TO PAGE

                // The seven areas are fetched up front by component ID. The same IDs are used
                // again after the second submit to fetch fresh objects that the final comparisons
                // read.
                var alphabetTextArea = RFP.GetComponentByID<SilverTextArea>("cbc35450-8d59-4d60-b06c-259d3821af11"); //1ST TA
                var numericValueTextArea = RFP.GetComponentByID<SilverTextArea>("40a84fb9-563e-40fc-9ffd-ed167af932ce"); //2ND TA
                var specialCharacterTextArea = RFP.GetComponentByID<SilverTextArea>("357c75ca-63f7-49f8-9628-646e1c29099b"); //3RD TA
                var alphanumericTextArea = RFP.GetComponentByID<SilverTextArea>("cfdf496b-83b9-4d50-9621-2df321480e3b"); //4TH TA
                var staicInputTextArea = RFP.GetComponentByID<SilverTextArea>("fe6c60ab-6356-4302-9291-4ced4096acd6"); //5TH TA
                var badInputTextArea = RFP.GetComponentByID<SilverTextArea>("556338d7-2b83-4d6d-8b2d-dfadda056d2d"); //6TH TA
                var requiredInputTextArea = RFP.GetComponentByID<SilverTextArea>("3f018391-7921-49ae-beaa-2d31901cfc9f");//7TH TA
                // DataName is set on this page-model object before HasRequiredValidation is called
                // on it. The object fetched again after the submit is given the same value below.
                requiredInputTextArea.DataName = "Text Area With Required Outcome Scenarios As True"; //7TH TA

                //Click on submit button
                var submitButton = RFP.GetComponentByID<SilverButton>("7d963dd6-4a8e-4533-93e6-338d2b8d9302");
                // Only the comparisons after the second submit are wrapped in Execute. The
                // help-message and required-validation checks before them call
                // FrameworkUnitTestAssertion.Assert directly.
                var exceptionHolder = new ExceptionHolder();

                //Assert That Text Area 1 has Help Message
                FrameworkUnitTestAssertion.Assert(alphabetTextArea.HelpMessage == WebTestConstants.HelpMessage,
                    "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + alphabetTextArea.HelpMessage + "'");

                // Submitting while every text area is still empty gives the required area a
                // required validation for the check below. WaitForFormSubmit lets that submit
                // finish before the validation is read.
                submitButton.Click();
                RFP.WaitForFormSubmit();

                //Validate that TextArea with required Outcome Scenario showing validation
                FrameworkUnitTestAssertion.Assert(requiredInputTextArea.HasRequiredValidation(), "No required validation on text area which has required outcome scenarios as true.");

                ////*******************************************SET II*************************************************

                //Add some text on textArea
                alphabetTextArea.AppendTextWithNewLine("Alpha").AppendText("Beta");

                //Setting text on all the available TextArea
                requiredInputTextArea.Text = "Hi";
                // Each area gets a different category of value so that a mapping failure points at
                // one kind of input: digits here, then punctuation with escapes, mixed letters and
                // digits, and finally markup.
                numericValueTextArea.Text = "1234567890";
                // In this C# literal, \" is a double quote and \\ a single backslash. The expected
                // string in the assertion after the submit is written with the same escapes, so
                // both sides compare the same characters.
                specialCharacterTextArea.Text = "\"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                alphanumericTextArea.Text = "H1EL23OO";
                // The markup string must come back verbatim after the submit, so the assertion
                // below needs it kept as plain text, with no tags removed or changed.
                badInputTextArea.Text = "<html><body></body></html>";

                ////Click on submit button
                submitButton.Click();
                // This second submit carries the entered values through the model. The assertions
                // read them from the form loaded afterwards, not from the objects filled above.
                RFP.WaitForFormSubmit();

                ////Get All The Same Text Area Control
                var alphabetTextAreaAfterSubmit = RFP.GetComponentByID<SilverTextArea>("cbc35450-8d59-4d60-b06c-259d3821af11");
                // These use the same IDs as the first lookups. Only these after-submit objects are
                // read by the comparisons below.
                var numericValueTextAreaAfterSubmit = RFP.GetComponentByID<SilverTextArea>("40a84fb9-563e-40fc-9ffd-ed167af932ce");
                var specialCharacterTextAreaAfterSubmit = RFP.GetComponentByID<SilverTextArea>("357c75ca-63f7-49f8-9628-646e1c29099b");
                var alphanumericTextAreaAfterSubmit = RFP.GetComponentByID<SilverTextArea>("cfdf496b-83b9-4d50-9621-2df321480e3b");
                var staicInputTextAreaAfterSubmit = RFP.GetComponentByID<SilverTextArea>("fe6c60ab-6356-4302-9291-4ced4096acd6");
                var badInputTextAreaAfterSubmit = RFP.GetComponentByID<SilverTextArea>("556338d7-2b83-4d6d-8b2d-dfadda056d2d");
                var requiredInputTextAreaAfterSubmit = RFP.GetComponentByID<SilverTextArea>("3f018391-7921-49ae-beaa-2d31901cfc9f");
                // This is the same DataName given to the object fetched before the submit, so the
                // re-fetched object carries it too.
                requiredInputTextAreaAfterSubmit.DataName = "Text Area With Required Outcome Scenarios As True"; //7TH TA
                var userInputRequiredTextAreaAfterSubmit = RFP.GetComponentByID<SilverTextArea>("37ce8c9f-375d-48a8-a2f2-6d15f4d38cb4"); //8TH TA

                //Assert that wrong input is not going on model
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(alphabetTextAreaAfterSubmit.Text == "Alpha" + Environment.NewLine + "Beta", "Incorrect mapping when passing alphabets on text area, Expected:'Alpha\r\nBeta', Getting:" + alphabetTextAreaAfterSubmit.Text + ".")); //1ST TA
                // Each comparison runs inside exceptionHolder.Execute, and the holder's Assert
                // call comes after the last one, so all seven areas are compared in one pass.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(numericValueTextAreaAfterSubmit.Text == "1234567890", "Incorrect mapping when passing numeric values on textArea, Expected:'1234567890', Getting:" + numericValueTextAreaAfterSubmit.Text + ".")); //2ND TA
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(specialCharacterTextAreaAfterSubmit.Text == "\"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.",
                    "Incorrect mapping when passing alphabets on text area, Expected:'\"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.', Getting:'" + specialCharacterTextAreaAfterSubmit.Text + "'.")); //3RD TA
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(alphanumericTextAreaAfterSubmit.Text == "H1EL23OO", "Incorrect mapping when passing alphanumeric value on text area, Expected:'H1EL23OO', Getting:" + alphanumericTextAreaAfterSubmit.Text + ".")); //4TH TA
                // 'Static Input' is expected even though the test never types into this area, so
                // the value has to be on the control already when the form is built.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(staicInputTextAreaAfterSubmit.Text == "Static Input", "Incorrect mapping when text area has static value on it, Expected:'Static Input', Getting:" + staicInputTextAreaAfterSubmit.Text + ".")); //5TH TA
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(badInputTextAreaAfterSubmit.Text == "<html><body></body></html>", "Incorrect mapping when passing bad input on text area, Expected:'<html><body></body></html>', Getting:" + badInputTextAreaAfterSubmit.Text + ".")); //6TH TA
                // 'Hi' was typed only after the failing empty submit. It must now be mapped like
                // the other values, so the required area works once filled.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(requiredInputTextAreaAfterSubmit.Text == "Hi", "Incorrect mapping when passing value on text area which is required, Expected:'Hi', Getting:" + requiredInputTextAreaAfterSubmit.Text + ".")); //7TH TA

                // This is called after every wrapped comparison, so all seven areas have been
                // checked before the holder is asked for its outcome.
                exceptionHolder.Assert();
            });
        }

        #endregion

        #region Data Flow Test

        /// <summary>
        /// Exercises data flows between text areas on two forms: values set at startup, flows run
        /// on value change and on exit, chained flows, a label filled on exit, and two areas
        /// sharing one data name. Order matters. Empty-state checks must run before the source area
        /// changes, and exit-triggered flows are only checked after Tabout. Chained targets get 4
        /// seconds against 2 for direct ones, since their value passes through an intermediate area
        /// first.
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                ////FORM 1
                var RFP = new RunFlowPage(driver, "a7287f0c-a4dd-11e7-9c06-902b34b3f4ae");

                // The first ten lookups belong to form 1. Form 2's controls are fetched only after
                // the submit further down, since they belong to the form shown after it.
                var textAreaWhichTriggersDataFlow = RFP.GetComponentByID<SilverTextArea>("dba60c96-4ef1-4543-b3dc-4df846d6ff92");
                var textAreaWhichGetsTextAtStartup = RFP.GetComponentByID<SilverTextArea>("d31dbb60-178d-4c06-8c55-cd3cffff569f");
                var textAreaWhichGetsValueViaDataFlowWhenTriggerIsRunAtStartup = RFP.GetComponentByID<SilverTextArea>("e9c784e6-f43f-410b-bb0a-a41731b985ff");
                var textAreaWhichGetsValueViaDataFlowWhenTriggersIsValueChange = RFP.GetComponentByID<SilverTextArea>("647ac7ff-b5fb-4838-9d2b-c806efe3ee51");
                var textAreaWhichGetsValueByDataFlowRunOnValueChange = RFP.GetComponentByID<SilverTextArea>("ea9c0a1b-23a5-4384-98a6-c04f8e417e01");
                var textAreaWhichGetsValueByRunValueChangeFlow = RFP.GetComponentByID<SilverTextArea>("da271edf-7472-4b03-83c0-f1a76268e253");
                var textAreaWhichGetsValueViaDataFlowTriggerValueChange = RFP.GetComponentByID<SilverTextArea>("58c93af9-4d86-4d8b-bb02-aebacd2d29cb");
                var textAreaWhichGetsValueViaRunValueFlowFocusOut = RFP.GetComponentByID<SilverTextArea>("c7bad77c-4a36-41a5-9fef-db6cf176f062");
                // txtData and the label form a separate pair from the trigger area. The label is
                // expected to show txtData's value only after txtData is tabbed out of.
                var txtData = RFP.GetComponentByID<SilverTextArea>("2af7cc55-a2f9-4e61-b1d4-737ba1ee4842");
                var labelWithDataFlowFocusOut = RFP.GetComponentByID<SilverLabel>("749a9def-93d7-4718-84d1-78e88d7310c8");
                // The startup value is then read with a plain Assert, while the next two checks
                // use AssertUntilTextMatch, the first of them with up to 10 seconds. So only this
                // first area has to be filled by the time the page is returned.
                var submitButton = RFP.GetComponentByID<SilverButton>("26535e28-93a9-414d-8ffe-fa72bfcfd9b0");
                
                //Assert Text Area Which Value On Pageload
                FrameworkUnitTestAssertion.Assert(textAreaWhichGetsTextAtStartup.Text == "Wave",
                    "Run At Startup data flow not working on text area, Expected:'Wave', Getting:" + textAreaWhichGetsTextAtStartup.Text + ".");

                //Assert TextArea which has data flow set to Run at start up value
                textAreaWhichGetsValueViaDataFlowWhenTriggerIsRunAtStartup.AssertUntilTextMatch("Wave", "AutoRun data flow not working on text area", TimeSpan.FromSeconds(10));

                //Assert that textAreaWhichTriggersDataFlow has initial value set via data flow
                textAreaWhichTriggersDataFlow.AssertUntilTextMatch("Wave",
                    "Fail: textAreaWhichTriggersDataFlow not have initial value, expected:'Wave' Getting:'" + textAreaWhichTriggersDataFlow.Text + "'");

                //EXPLANATION
                //TextArea2 => TextArea1 (Data Flow On Value Change)
                //TextArea3 => TextArea1 (Data Flow On Exit)
                //TextArea4 => TextArea1 (Data Flow RunOnValueChange)
                //TextArea5 => TextArea1 (Data Flow RunOnExit)

                //TextArea6 => TextArea1 (Data flow on Value Change)
                //TextArea7 => TextArea6 (Data Flow On Value Change)
                //TextArea8 => TextArea6 (Data Flow RunOnData Change)
                //TextArea9 => TextArea6 (Data Flow RunOnExit)

                //Assert that textAreaWhichGetsValueViaDataFlowWhenTriggersIsValueChange does not have any initial value
                FrameworkUnitTestAssertion.Assert(textAreaWhichGetsValueViaDataFlowWhenTriggersIsValueChange.Text == "",
                    "Fail: expected textAreaWhichGetsValueViaDataFlowWhenTriggersIsValueChange should be empty, but it has value '" + textAreaWhichGetsValueViaDataFlowWhenTriggersIsValueChange.Text + "'");

                //Assert that textAreaWhichGetsValueByDataFlowRunOnValueChange does not have any initial value
                FrameworkUnitTestAssertion.Assert(textAreaWhichGetsValueByDataFlowRunOnValueChange.Text == "",
                    "Fail: expected textAreaWhichGetsValueByDataFlowRunOnValueChange should be empty, but it has value '" + textAreaWhichGetsValueByDataFlowRunOnValueChange.Text + "'");

                //Update value on textAreaWhichTriggersDataFlow
                textAreaWhichTriggersDataFlow.Text = "Hi";

                //Assert Text Area Which Value Gets Updated Via On Value Change Data Flow
                textAreaWhichGetsValueViaDataFlowWhenTriggersIsValueChange.AssertUntilTextMatch("Hi", "Data Flow - Trigger At Value Change not working on Text Area", TimeSpan.FromSeconds(2));

                //Assert textAreaWhichGetsValueByDataFlowRunOnValueChange text has Valued updated via Run On Value Change Data Flow
                textAreaWhichGetsValueByDataFlowRunOnValueChange.AssertUntilTextMatch("Hi", "Run On Value Change data flow not working on text Area", TimeSpan.FromSeconds(2));

                //Removing focus on TextArea1
                textAreaWhichTriggersDataFlow.Tabout();

                //Assert textAreaWhichGetsValueByRunValueChangeFlow has updated value via data flow with trigger exit
                textAreaWhichGetsValueByRunValueChangeFlow.AssertUntilTextMatch("Hi", "Data flow not working when Trigger is Exit only", TimeSpan.FromSeconds(2));

                //Assert textAreaWhichGetsValueViaDataFlowTriggerValueChange text has Valued updated via Data Flow
                textAreaWhichGetsValueViaDataFlowTriggerValueChange.AssertUntilTextMatch("Hi", "Text Area 7 value does not match with source control Text Area 6 value. Where Text Area 7 gets value from Text Area 6 via data flow on value change, where as Text Area 6 also gets value via data flow from Text Area 1", TimeSpan.FromSeconds(4));

                //Assert textAreaWhichGetsValueViaRunValueFlowFocusOut text has Valued updated via Data Flow
                textAreaWhichGetsValueViaRunValueFlowFocusOut.AssertUntilTextMatch("Hi", "Text Area 8 value does not match with source control Text Area 6 value. Where Text Area 8 gets value from Text Area 6 via data flow which triggers on Run On Value Change, where as Text Area 6 also gets value via data flow from Text Area 1", TimeSpan.FromSeconds(4));

                //Update value on text area control txtData via value change
                txtData.Text = "Decisions";
                //Updated value on text area will remain on label via update data
                txtData.Tabout();
                //Assert updated value on label
                labelWithDataFlowFocusOut.AssertUntilTextMatch("Decisions", "Value does not update on label via data flow.");

                //Submit Button
                submitButton.Click();
                // The submit moves on to form 2, so the three text areas below are fetched only
                // after it has finished.
                RFP.WaitForFormSubmit();

                //FORM 2

                //Get first form's text Area control 
                var firstTextArea = RFP.GetComponentByID<SilverTextArea>("c1b03bf6-f2cf-43d6-9f02-ea568df13750");
                //Get second form's text Area control 
                var secondTextArea = RFP.GetComponentByID<SilverTextArea>("61853c35-4c2f-4625-a341-ac8ebd31f508");
                //Get third form's text Area control 
                var thirdTextArea = RFP.GetComponentByID<SilverTextArea>("7eb5b068-84d1-4f2a-a109-7439bda7a6eb");

                // IsLoaded is checked for all three areas before any text comparison, so a missing
                // control fails with a load message instead of a text mismatch.
                FrameworkUnitTestAssertion.Assert(firstTextArea.IsLoaded, "Fail: On Form 2: First TextArea is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(secondTextArea.IsLoaded, "Fail: On Form 2: Second TextArea is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(thirdTextArea.IsLoaded, "Fail: On Form 2: Third TextArea is not loaded on form load");

                //Assert Both Text Value On Form 2
                FrameworkUnitTestAssertion.Assert(firstTextArea.Text == "Hello" && firstTextArea.Text == secondTextArea.Text,
                    "Fail: On Form 2: Value on both TextArea 1 and 2 does not match, when both control has same data name. Expected constant value: 'Hello', value On First TextArea:'" + firstTextArea.Text + "' and Value On Second TextArea:" + secondTextArea.Text + ".");

                //Assert that third Text Area is empty
                FrameworkUnitTestAssertion.Assert(thirdTextArea.Text == "",
                    "Fail: On Form 2: TextArea 3 is expected to be empty on form load, but it has value '" + thirdTextArea.Text + "'.");


                //Update value on TextArea 1
                firstTextArea.Text = "Hi";

                //Assert that value on TextArea 2 will get updated
                secondTextArea.AssertUntilTextMatch("Hi", "Fail: On Form 2: TextArea 2 does not get updated when changing value on the TextArea 1 when both have same input data name.");

                //Assert that value on TextArea 3 will get updated
                thirdTextArea.AssertUntilTextMatch("Hi", "Fail: On Form 2: TextArea 3 does not get updated value via data flow, which gets trigger via TextArea 1 and 2 value change event where TextArea 1 and 2 have same input data name");
            });
        }

        #endregion

        #region Outcome Rule Tests

        /// <summary>
        /// Walks through pages whose outcome rules are triggered in three ways: on the Next click,
        /// on value change followed by exit, and on value change alone. After each of the first
        /// two, the page reached shows a button with one fixed ID, and clicking it moves on to the
        /// page for the next trigger kind. The last step only checks that this button becomes
        /// visible.
        /// </summary>
        [Test]
        public void OutcomeRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var RFP = new RunFlowPage(driver, "23293d6d-a755-11e7-9c06-902b34b3f4ae");

                var nextButton = RFP.GetComponentByID<SilverButton>("0792be4f-697f-41e8-bee0-774f0f882636");
                // The same button ID is looked up after every outcome, so it is kept in one
                // variable. A fresh object is fetched each time because the form has been
                // submitted in between.
                var textAreaID = "cf767c35-46d9-4b79-b3bc-0bab4925e7f8";
                var textAreaWithOutcomeOnRuleOnNextClick = RFP.GetComponentByID<SilverTextArea>("2d3dd602-dc13-47df-ab65-ec2246d5d317");
                // This outcome rule fires on the Next click. The value is set and then Next is
                // clicked to reach the next page.
                textAreaWithOutcomeOnRuleOnNextClick.Text = "admin";
                nextButton.Click();
                // The outcome leads to a new form, so the submit has to finish before the button
                // on that form can be found.
                RFP.WaitForFormSubmit();
                var textAreaWithOutcome = RFP.GetComponentByID<SilverButton>(textAreaID);
                // Clicking the button submits again and leads to the page holding the area whose
                // outcome runs on value change.
                textAreaWithOutcome.Click();
                RFP.WaitForFormSubmit();
                var textAreaWithOutcomeOnValueChanged = RFP.GetComponentByID<SilverTextArea>("af5822d9-9dd1-4ae8-941a-edd26f026ce5");
                textAreaWithOutcomeOnValueChanged.Text = "admin";
                // This step relies on the Tabout after the value to fire the outcome.
                // WaitForFormSubmit then waits for the resulting page.
                textAreaWithOutcomeOnValueChanged.Tabout();
                RFP.WaitForFormSubmit();
                // The button is looked up again by the stored ID on the page the second outcome
                // led to.
                textAreaWithOutcome = RFP.GetComponentByID<SilverButton>(textAreaID);
                textAreaWithOutcome.Click();
                RFP.WaitForFormSubmit();
                var textAreaWithOutComeRunOnValueChange = RFP.GetComponentByID<SilverTextArea>("55254aa5-f032-42d7-ac3e-756869d3537f");
                // There is no Tabout here. This area runs its rule on value change, so setting
                // Text alone has to move the form on before the visibility check below.
                textAreaWithOutComeRunOnValueChange.Text = "admin";
                RFP.WaitForFormSubmit();
                textAreaWithOutcome = RFP.GetComponentByID<SilverButton>(textAreaID);
                // IsVisibleWithWait allows the button up to 2 seconds to appear, instead of
                // reading its visibility once.
                FrameworkUnitTestAssertion.Assert(textAreaWithOutcome.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Outcome rule does not execute when Run Rule On Value Change is true.");
            });
        }

        #endregion

        #region Visibility Rule

        /// <summary>
        /// Checks visibility and enabled rules on text areas driven by one producer area, triggered
        /// on value change, on exit, by run on value change, or at startup. 'admin' must show and
        /// enable the targets. Keys.Backspace, Selenium's backspace key value assigned through
        /// Text, must then hide and disable them again, with the exit-triggered ones following only
        /// after Tabout. Later it checks text colour on disabled areas, data reaching a disabled
        /// area, state set from flow inputs, and buttons on the next form.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                //VISIBILTIY RULE
                var RFP = new RunFlowPage(driver, "e49a0836-a4fa-11e7-9c06-902b34b3f4ae");
                // Only the first block of rule checks, up to the holder's Assert call, goes
                // through this holder. The style, data-flow and next-form checks after it assert
                // directly.
                var exceptionHolder = new ExceptionHolder();

                //Getting all the controls
                var textAreaDataProducerForEnableTest = RFP.GetComponentByID<SilverTextArea>("706cead3-9e10-46be-b665-f60dde9b8c07"); //Data Producer
                // The eight targets cover four trigger kinds, each in an enable/disable and a
                // hide/show version, so every trigger kind is checked for both rule effects.
                var textAreaGetEnableDisableWhenTriggerIsValueChange = RFP.GetComponentByID<SilverTextArea>("39f68533-8804-4913-a089-1bcc476cb0ff"); //Enable/Disable-On Value Change
                var textAreaGetEnableDisableWhenTriggerWhenExit = RFP.GetComponentByID<SilverTextArea>("e56faa03-637f-4f3f-a7df-e30571a30d17"); //Enable/Disable-On Exit
                var textAreaGetEnableDisableForRunOnValueChange = RFP.GetComponentByID<SilverTextArea>("67d26178-6dc5-4aa9-a5bb-e371d2d73c8f"); //Enable/Disable-Run On Value Change
                var initiallyDisabledTextArea = RFP.GetComponentByID<SilverTextArea>("911c716b-e6c8-40aa-a89e-59d8ba810dfe"); //Enable/Disable-Run As Startup
                var textAreaGetHideShowWhenTriggerIsValueChange = RFP.GetComponentByID<SilverTextArea>("695f4734-4fd9-4bb1-a26d-e3a391bb2e5c"); //Hide/Show-On Value Change
                var textAreaGetHideShowWhenTriggerWhenExit = RFP.GetComponentByID<SilverTextArea>("c7a06886-bc7b-4e27-a635-dc34b6d763a7"); //Hide/Show-On Exit
                var textAreaGetHideShowWhenForRunOnValueChange = RFP.GetComponentByID<SilverTextArea>("094f3f72-1b50-49d2-af98-a89bdbbc3b7e"); //Hide/Show-On Value Change
                var initiallyHiddenTextArea = RFP.GetComponentByID<SilverTextArea>("5968e1f8-b213-4a3a-8683-cec9fd0831c4"); //Hide/Show-Run As Startup
                var submitButton = RFP.GetComponentByID<SilverButton>("f7e39d36-7646-474d-af6c-4e9e69db7bae");
                // This second producer is separate from the one above. It is used later to push a
                // value into an area that is disabled at that point.
                var dataProducerTextArea = RFP.GetComponentByID<SilverTextArea>("7f9aec8f-5e8d-4e36-9cf9-155d5e1ddda1"); //Data Producer for disabled control

                //Assert textAreaGetHideShowWhenTriggerWhenExit is hidden, becasue Trigger Rule At Start Up is true
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!textAreaGetHideShowWhenTriggerWhenExit.IsVisible(), "Text Area is expected to hidden when Run rule at start up is true"));

                //Assert textAreaGetEnableDisableWhenTriggerIsValueChange should be disabled, becasue Trigger Rule At Start Up is true
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(textAreaGetEnableDisableWhenTriggerIsValueChange.IsDisabled(), "Text Area is execpted to be disabled when Run rule at start up is true"));

                //Setting value on textArea gets Set Value
                textAreaDataProducerForEnableTest.Text = "admin";
                //Assert that textAreaGetHideShowWhenTriggerIsValueChange will be visible
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(textAreaGetHideShowWhenTriggerIsValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Text Area is expected to get visible when rule gets trigger on value change, but it is hidden."));
                //Assert that textAreaGetEnableDisableWhenTriggerIsValueChange will be enabled
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(textAreaGetEnableDisableWhenTriggerIsValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Text Area is expected to get enable when rule gets trigger on value change, but it is disabled"));
                //Assert that textAreaGetHideShowWhenForRunOnValueChange will be visible
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(textAreaGetHideShowWhenForRunOnValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Text Area is expected to get visible when rule run on value change, but it is hidden."));
                //Text that textAreaGetEnableDisableForRunOnValueChange will be enabled
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(textAreaGetEnableDisableForRunOnValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Text Area is expected to get enable when rule run on value change, but it is disabled"));

                //Assert that initiallyHiddenTextArea will get visible
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyHiddenTextArea.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Initially  hidden Text Area is expected to get visible when rule gets trigger on value change, but it is hidden."));
                //Assert that initiallyDisabledTextArea is going to enabled
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledTextArea.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Initially disabled Text Area is expected to get enable when rule gets trigger on value change, but it is disabled"));

                //Text Area control which has trigger is exit or focus-out
                //Remove focus
                textAreaDataProducerForEnableTest.Tabout();

                //Assert that textAreaGetHideShowWhenTriggerWhenExit will get visible when trigger for rule is exit
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(textAreaGetHideShowWhenTriggerWhenExit.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Text Area is expected to get visible when rule gets trigger on exit/focus-out, but it is hidden."));
                //Assert that textAreaGetEnableDisableWhenTriggerWhenExit will get enabled when trigger for rule is exit
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(textAreaGetEnableDisableWhenTriggerWhenExit.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Text Area is expected to get enable when rule gets trigger on exit/focus-out, but it is disabled"));

                //Set value on textAreaGetNotSetValue
                textAreaDataProducerForEnableTest.Text = Keys.Backspace;

                //Assert that textAreaGetHideShowWhenTriggerIsValueChange will hidden updated
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(textAreaGetHideShowWhenTriggerIsValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Text Area is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));
                //Assert that textAreaGetEnableDisableWhenTriggerIsValueChange will disabled
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(textAreaGetEnableDisableWhenTriggerIsValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Text Area is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));
                //Assert that textAreaGetHideShowWhenForRunOnValueChange will hide
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(textAreaGetHideShowWhenForRunOnValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Text Area is expected to get hidden when rule run on value change and evaluates as false, but it is visible."));
                //Assert that textAreaGetEnableDisableForRunOnValueChange disabled
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(textAreaGetEnableDisableForRunOnValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Text Area is expected to get disabled when rule run on value change and evaluates as false, but it is enable"));
                //Assert that initiallyHiddenTextArea gets hidden
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyHiddenTextArea.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Initially hidden Text Area is expected to get hidden when rule gets trigger on value change and evaluates as false, but it is visible."));
                //Assert that initiallyDisabledTextArea gets disabled
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledTextArea.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Initially disabled Text Area is expected to get disabled when rule gets trigger on value change and evaluates as false, but it is enable"));

                //Remove focus
                textAreaDataProducerForEnableTest.Tabout();

                //Assert that textAreaGetHideShowWhenTriggerWhenExit will get hidden when trigger for rule is exit
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(textAreaGetHideShowWhenTriggerWhenExit.IsHiddenWithWait(TimeSpan.FromSeconds(1)), "Text Area is expected to get hidden when rule gets trigger on exit/focus-out and evaluates as false, but it is visible."));
                //Assert that textAreaGetEnableDisableWhenTriggerWhenExit will get disabled when trigger for rule is exit
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(textAreaGetEnableDisableWhenTriggerWhenExit.IsDisabledWithWait(TimeSpan.FromSeconds(1)), "Text Area is expected to get disabled when rule gets trigger on exit/focus-out and evaluates as false, but it is enable"));

                ////Assert all these cases
                exceptionHolder.Assert();

                // This check runs after the holder's Assert, when the preceding checks have left
                // this area disabled. Alpha 0 in rgba(255, 255, 255, 0) means its text colour is
                // fully transparent.
                textAreaGetEnableDisableWhenTriggerIsValueChange.AssertTextInputStyle("color", "rgba(255, 255, 255, 0)", "Fail: Expected color of textAreaGetEnableDisableWhenTriggerIsValueChange as transparent(rgba(255, 255, 255, 0))");

                //Set Value On Data Producer
                dataProducerTextArea.Text = "Decisions";
                //Wait until visible and enable the disabled control gets value updated
                textAreaGetEnableDisableWhenTriggerIsValueChange.AssertUntilTextMatch("Decisions", "textAreaGetEnableDisableWhenTriggerIsValueChange does not have expected value when it is disabled, after passing from dataProducerTextArea . Expected value as: 'Decisions' Getting:'" + textAreaGetEnableDisableWhenTriggerIsValueChange.Text + "'");

                // Between the two style checks, the second producer's value had to reach the
                // disabled value-change area, so a disabled control still receives flowed data.
                // This exit-triggered area was disabled by the last Tabout, and alpha 1 in rgba(0,
                // 0, 0, 1) means opaque black text is expected on it.
                textAreaGetEnableDisableWhenTriggerWhenExit.AssertTextInputStyle("color", "rgba(0, 0, 0, 1)", "Fail: Expected css property - color of textAreaGetEnableDisableWhenTriggerWhenExit as rgba(0, 0, 0, 1))");
                
                //DATA FLOW
                //Controls which get visible and enable values from flow data
                var textAreaGetHideShowWhenTriggerRunAtStartup = RFP.GetComponentByID<SilverTextArea>("d7acb204-8060-4175-934c-3862f1ecf19d");
                // These four controls take their starting state from flow inputs. Each is read
                // once below with IsVisible or IsDisabled, with no wait.
                var textAreaGetHideShowWhenDataFlowTriggerIsValueChange = RFP.GetComponentByID<SilverTextArea>("db184f7d-7480-44f0-b6d2-7a5a73a4e9e5");
                var textAreaGetEnableWhenTriggerIsValueChange = RFP.GetComponentByID<SilverTextArea>("5b7ea13c-2947-4099-8a64-eb5843cf4608");
                var textAreaGetEnableWhenDataFlowTriggerIsValueChange = RFP.GetComponentByID<SilverTextArea>("20fa16ba-ed5a-4067-b4ca-ccf3dd343d0e");

                FrameworkUnitTestAssertion.Assert(!textAreaGetHideShowWhenDataFlowTriggerIsValueChange.IsDisabled(), "Fail : Given true to its FlowInput then also textAreaEnableFromFlowData is disabled on form ");
                FrameworkUnitTestAssertion.Assert(!textAreaGetEnableWhenTriggerIsValueChange.IsVisible(), "Fail : Given false to its FlowInput then also textAreaHiddenFromFlowData is displayed on form ");
                FrameworkUnitTestAssertion.Assert(textAreaGetEnableWhenDataFlowTriggerIsValueChange.IsDisabled(), "Fail : Given false to its FlowInput then also textAreaDisableFromFlowData is enabled on form ");
                FrameworkUnitTestAssertion.Assert(textAreaGetHideShowWhenTriggerRunAtStartup.IsVisible(), "Fail : Given true to its FlowInput then also textAreaVisibleFromFlowData is not visible on form ");

                //CASE - RULE INSIDE REFRENCE CONTROL OR DATA FLOW CONTROL
                //Data Producer Text Area
                textAreaDataProducerForEnableTest.Text = "admin";
                // The producer is set back to 'admin' just before this submit, after the backspace
                // step had emptied it.
                submitButton.Click();
                // Controls on the next form are fetched only after this wait.
                RFP.WaitForFormSubmit();

                //Get updated/reloded controls
                var initiallyHiddenButton = RFP.GetComponentByID<SilverTextArea>("16dd16dd-e0d5-4229-8e0a-cc58ab45512b");
                // This is the area whose value should drive the rules on the two buttons below.
                var textAreaRunRuleAtValueChanged = RFP.GetComponentByID<SilverTextArea>("57a1e6b7-0bdf-4a32-803f-2459fcb4d1c5");
                var buttonInitiallyHidden = RFP.GetComponentByID<SilverButton>("6eccedf6-879c-4d0a-9331-86b5baf65cf8");
                var buttonInitiallyDisabled = RFP.GetComponentByID<SilverButton>("2388d276-4ce4-41cb-98b4-4927e318c7cf");

                //Assert that buttonInitiallyHidden is hidden and buttonInitiallyDisabled is disabled
                FrameworkUnitTestAssertion.Assert(!buttonInitiallyHidden.IsVisible(), "Fail: Initially button expected to be hidden, but its visible");
                // Both buttons are checked in their starting state first, so the later checks show
                // a change caused by the value set below, not a state they began in.
                FrameworkUnitTestAssertion.Assert(buttonInitiallyDisabled.IsDisabled(), "Fail: Initially button expected to be disabled, but its enabled");

                //Send valid value to textAreaRunRuleAtValueChanged
                textAreaRunRuleAtValueChanged.Text = "admin";

                //Wait to get visible/enable - case one when rule gets eror out on first load
                FrameworkUnitTestAssertion.Assert(buttonInitiallyHidden.IsVisibleWithWait(TimeSpan.FromSeconds(1)), "Fail: 'buttonInitiallyHidden' expected to be visible after sending valid value to 'textAreaRunRuleAtValueChanged', but its not visible");
                // Being enabled is given up to 1 second after the value is set, the same allowance
                // the visibility check above gets.
                FrameworkUnitTestAssertion.Assert(buttonInitiallyDisabled.IsEnabledWithWait(TimeSpan.FromSeconds(1)), "Fail: 'buttonInitiallyDisabled' expected to be enabled after sending valid value to 'textAreaRunRuleAtValueChanged', but its not enabled");
            });
        }

        #endregion

        #region Triggers

        /// <summary>
        /// Uses one text area carrying several triggers to check four trigger types: running
        /// validation on a third area, moving focus to the Done button, running a data flow into
        /// the second area, and a triggered action that fills the third area. Each step focuses the
        /// area with SetFocus and adds a character with AppendText, making a new value change while
        /// focus stays in it. The focus check first waits with RFP.WaitUntil for up to 2 seconds,
        /// then reads IsActive again inside the holder.
        /// </summary>
        [Test]
        public void TriggersTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                //SCENARIOS ONLY FOR TRIGGERS
                var RFP = new RunFlowPage(driver, "7480b94a-a82c-11e7-9c06-902b34b3f4ae");

                // Every assertion in this test goes through the holder, and its Assert call comes
                // last.
                var exceptionHolder = new ExceptionHolder();

                //Getting Controls
                var textAreaWhichTriggersMultipleRules = RFP.GetComponentByID<SilverTextArea>("133d3fd2-cb6a-4437-84f3-1156e416417c");
                // DataName is given to this page-model object right after it is fetched, before
                // any interaction with the area.
                textAreaWhichTriggersMultipleRules.DataName = "TriggersAppliedTextArea";
                var textAreaSecondWhichGetsValueViaDataFlow = RFP.GetComponentByID<SilverTextArea>("36715a90-aa46-4ebe-9bcb-4c876925017d");
                var textAreaThirdForTriggerTest = RFP.GetComponentByID<SilverTextArea>("a87225a5-9616-484a-a042-e7bcd75e8c63");
                var loadButton = RFP.GetComponentByID<SilverButton>("b586291b-3ec1-47c0-8d8b-4c5fd1b71d55");

                //To remove focus from textbox
                var doneButton = RFP.GetComponentByID<SilverButton>("408c1b30-44ea-4a1d-a700-3f4973df233b");

                //Text Area which triggers value change event
                textAreaWhichTriggersMultipleRules.SetFocus();
                //On focus of textArea RunDataflow, RunData flow, RunAtStartUp triggers
                textAreaWhichTriggersMultipleRules.SetFocus();

                //But Focus won't go out of the the text box
                textAreaWhichTriggersMultipleRules.AppendText("J");

                ////Assert that textAreaThirdForTriggerTest has validation
                exceptionHolder.Execute(() =>
                  FrameworkUnitTestAssertion.Assert(textAreaThirdForTriggerTest.HasValidationWithMessage("Validation Rule Broken"),
                  "Trigger Type - RunValidation not working. Fatal validation was expected on Text Area 3 but no validation found."));

                //SetFocsus n Text Area
                textAreaWhichTriggersMultipleRules.SetFocus();
                //Set Value to Text Area
                textAreaWhichTriggersMultipleRules.AppendText("L");
                //Data Flow is set on textAreaWhich triggersMultipleRules
                //Going To data flow will trigger focus
                //Wait for focus set on done button
                RFP.WaitUntil(() => doneButton.IsActive(), TimeSpan.FromSeconds(2));

                //Ensure that Goto scetion is working
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(doneButton.IsActive(), "Trigger Type - GoToControl not working. Done button is expected to get focus."));

                //But Focus won't go out of the the textarea
                textAreaWhichTriggersMultipleRules.SetFocus();
                //Update value
                textAreaWhichTriggersMultipleRules.Text = "Test";
                //On value change data flow will update the value in TextArea0

                textAreaWhichTriggersMultipleRules.AppendText("K");
                // The second area is given up to 2 seconds to show 'Test', the value set through
                // Text just before the 'K' was appended.
                exceptionHolder.Execute(() =>
                    textAreaSecondWhichGetsValueViaDataFlow.AssertUntilTextMatch("Test", "Trigger Type - RunDataFlow not working on text Area. Expected data from DataFlow is :'Test' but ", TimeSpan.FromSeconds(2)));

                //After focus led out the textarea, dataflow will get trigger, which requires input from text area 2
                textAreaWhichTriggersMultipleRules.SetFocus();
                // A further append, again with focus set first, gives the triggered action a new
                // value change before the third area is checked.
                textAreaWhichTriggersMultipleRules.AppendText("H");

                //Wait for two seconds and asert that have updated
                exceptionHolder.Execute(() =>
                   textAreaThirdForTriggerTest.AssertUntilTextMatch("Test", "Trigger Type - TriggerAction not working. Expected data from DataFlow is :'Test' but ", TimeSpan.FromSeconds(2)));

                // Reports the held results only after the last trigger check, so all four trigger
                // types are checked in one run.
                exceptionHolder.Assert();
            });
        }

        #endregion

        #region Validation Rules

        /// <summary>
        /// Checks validation rules on text areas over two forms. On the first, areas are given
        /// 'ad', which their rules reject, then 'admin', which they accept, for triggers on value
        /// change, on exit and run on value change, plus a warning rule run at startup. It also
        /// checks tab focus, initially hidden areas and an overridden required message. On the
        /// second form it checks custom validation styles while failing and after valid values.
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                //SET ONE
                var RFP = new RunFlowPage(driver, "abd4eb34-a8e4-11e7-9c06-902b34b3f4ae");
                // Checks on the first form go through this holder. The hidden checks, the
                // required-message clearing and all style checks assert directly, and the holder's
                // Assert comes at the very end.
                var exceptionHolder = new ExceptionHolder();
                //Get Valid Button For Next Test Set Two
                var nextButton = RFP.GetComponentByID<SilverButton>("9375b5a0-f05b-4dd5-a946-b92c964b87d1");

                //Set1 Text Area 1 Assertion
                var textAreaWhichTriggersRuleOnValueChange = RFP.GetComponentByID<SilverTextArea>("67dcd30a-13bf-4a58-9d87-4e15a40d16c4");
                //Set1 Text Area 2 Assertion
                var textAreaWhichTriggersRuleOnFocusOut = RFP.GetComponentByID<SilverTextArea>("b8b87e0c-50ce-49fc-95eb-cf894d8508ce");
                // This area is reached by tabbing from the Next button further down, which is how
                // the test checks that merely focusing it does not run its rule.
                var textAreaRunsRuleOnValueChange = RFP.GetComponentByID<SilverTextArea>("e1470046-cea5-4672-841b-768c67ca3034");
                // Its rule runs at startup at warning level, so a warning is expected before any
                // value is typed into it.
                var textAreaWithWarningAndRuleRunOnStartup = RFP.GetComponentByID<SilverTextArea>("00a576c5-0674-49f5-90c2-f0f4c0016103");
                var textAreaWithRequiredMessageProperty = RFP.GetComponentByID<SilverTextArea>("7affd951-f478-4461-8bce-9d4ea8ff03db");

                // 'ad' breaks the rule and 'admin' satisfies it. Each of the first three areas is
                // tested with this same pair.
                textAreaWhichTriggersRuleOnValueChange.Text = "ad";
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(textAreaWhichTriggersRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken"),
                    "Validation is not shown though rule evaluates false when rule trigger is set to Value Changed"));

                // WaitUntilAllValidationsGone allows the validation time to clear after the value
                // changes, instead of reading it at once.
                textAreaWhichTriggersRuleOnValueChange.Text = "admin";
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(textAreaWhichTriggersRuleOnValueChange.WaitUntilAllValidationsGone(),
                    "Validation is displayed though rule evaluates true when rule trigger is set to Value Changed"));
                //*****

                textAreaWhichTriggersRuleOnFocusOut.Text = "ad";
                // This area's rule is triggered on exit, so each value is followed by a Tabout
                // before its validation is read.
                textAreaWhichTriggersRuleOnFocusOut.Tabout();
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(textAreaWhichTriggersRuleOnFocusOut.HasValidationWithMessage("Validation Rule Broken"),
                    "Validation is not shown though rule evaluates false when rule trigger is set to is Exit"));

                textAreaWhichTriggersRuleOnFocusOut.Text = "admin";
                textAreaWhichTriggersRuleOnFocusOut.Tabout();
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(textAreaWhichTriggersRuleOnFocusOut.WaitUntilAllValidationsGone(),
                    "Validation is displayed though rule evaluates true when rule trigger is set to Exit"));
                //***
                //Focus The Button And The Next Control
                nextButton.SetFocus();
                // Focus has to be on the button first, so that the Tabout below moves to the next
                // control in tab order.
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(nextButton.IsActive(), "Next button does not get focus"));

                nextButton.Tabout();

                // The area after the button in tab order is expected to take focus. Merely
                // receiving focus must not raise a fatal validation on it.
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(textAreaRunsRuleOnValueChange.IsActive(), "Text Area does not get focused after tabbing out from button control"));
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(!textAreaRunsRuleOnValueChange.HasFatalValidations(), "Rule applied to text area runs automatically when focusing on it via Tab"));
                //***
                textAreaRunsRuleOnValueChange.Text = "ad";
                // After this area's Run On Value Change rule sees 'ad', the broken-rule message
                // must appear, and the 'admin' value next must clear it.
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(textAreaRunsRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken"),
                   "Validation is not shown though rule evaluates false when rule trigger is set to Run On Value Change"));
                textAreaRunsRuleOnValueChange.Text = "admin";
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(textAreaRunsRuleOnValueChange.WaitUntilAllValidationsGone(),
                    "Validation is displayed though rule evaluates true when rule trigger is set to Run On Value Change"));

                //Assert That Warning is shown if the Rule Setup to Run at Start up
                //Warning Validation on data load
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(textAreaWithWarningAndRuleRunOnStartup.GetAllWarningValidations().Any(a => a == "Validation Rule Broken"),
                    "Warning Validation is not shown on form load, when run rule at startup is true."));

                //Update value
                textAreaWithWarningAndRuleRunOnStartup.Text = "admin";

                // Typing 'admin' must clear the startup warning, just as it cleared the fatal
                // validations above.
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(textAreaWithWarningAndRuleRunOnStartup.WaitUntilAllValidationsGone(),
                    "Warning Validation is displayed though rule evaluates true, when rule run at startup"));

                //SET TWO
                //Assert textAreaWithDataFlowWithValidation has validation
                var textAreaWithDataFlowWithValidation = RFP.GetComponentByID<SilverTextArea>("0780cacb-34f2-42b2-97b1-6de5544e27b2");
                // Both areas are expected to start hidden. IsHiddenWithWait is called with no
                // timeout here, so its default applies.
                var textAreaWithCheckFlag = RFP.GetComponentByID<SilverTextArea>("6dac5497-cb89-474f-a214-907bec1a9836");
                // This block turns the checkbox on before the Next click to bring up the
                // overridden required message.
                var checkBoxGetsDataflow = RFP.GetComponentByID<SilverCheckBox>("790ca93c-a8b0-4e11-a86c-d491cd1eb4c6");

                FrameworkUnitTestAssertion.Assert(textAreaWithCheckFlag.IsHiddenWithWait(), "Textarea control with required outcome does not obey the initially visible false on form.");
                FrameworkUnitTestAssertion.Assert(textAreaWithDataFlowWithValidation.IsHiddenWithWait(), "Textarea control with validation applied on it by rule does not obey the initially visible false on form.");

                //Assert that required outcome scenario message over rides the already defined validtiom rule required message
                //checkBox Set On
                checkBoxGetsDataflow.Value = true;
                //Assert that control has required message on
                nextButton.Click();//Submit

                // No WaitForFormSubmit follows the first Next click, because the required message
                // is expected on the same form and is read right after the click.
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(textAreaWithRequiredMessageProperty.HasValidationWithMessage("Testing Override Required Message"),
                    "Default required Message is not getting override with given required Message "));

                //Send value on controls
                textAreaWithRequiredMessageProperty.Text = "adidas";
                // Once the typed value clears the validation, the next Next click can submit and
                // move to the second form.
                FrameworkUnitTestAssertion.Assert(textAreaWithRequiredMessageProperty.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible on textAreaWithRequiredMessageProperty ");

                //Submit
                nextButton.Click();
                // Everything after this wait reads controls on the second form.
                RFP.WaitForFormSubmit();

                //Custom Label Style
                //Get Text Area W/ Surruonded Validation of Break Level As Fatal and As Warning
                var textAreaWithSurroundedFatalValidation = RFP.GetComponentByID<SilverTextArea>("b95a93a5-1c0a-4f2a-bce3-722061f052b7");
                var textAreaWithUnderlineWarningValidation = RFP.GetComponentByID<SilverTextArea>("83f83343-6314-4ce0-8cef-4cab01b12b4a");
                var textAreaWithBorderCustomValidationStyle = RFP.GetComponentByID<SilverTextArea>("671cb411-4819-44b3-9b22-83f07c67565c");
                var textAreaWithBorderUnderlineCustomValidationStyle = RFP.GetComponentByID<SilverTextArea>("2b7dcdc2-2437-41a9-b1c7-1f5f519b002b");
                var textAreaWithSurroundedStartupFailureAndFlowDataFailure = RFP.GetComponentByID<SilverTextArea>("3817e816-bb82-4fc9-a99e-0e50708ad0e1");

                // These colours are read while the validations still fail. Alpha 1 in each rgba
                // value means opaque, and 1px is the expected left border width.
                textAreaWithSurroundedFatalValidation.AssertTextInputStyle("border-left-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Left Color applied on text area does not match for break level as fatal");
                textAreaWithSurroundedFatalValidation.AssertTextInputStyle("border-left-width", "1px", "Custom Validation Style - Surrounded Border -Border Left Width applied on text area does not match for break level as fatal");
                textAreaWithSurroundedFatalValidation.AssertTextInputStyle("border-top-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Top Color applied on text area does not match for break level as fatal");
                textAreaWithSurroundedFatalValidation.AssertTextInputStyle("border-right-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Right Color applied on text area does not match for break level as fatal");
                textAreaWithSurroundedFatalValidation.AssertTextInputStyle("border-bottom-color", "rgba(0, 67, 200, 1)", "Custom Validation Style - Surrounded Border - Border Bottom Color applied on text area does not match for break level as fatal");
                textAreaWithSurroundedFatalValidation.AssertTextInputStyle("background-color", "rgba(55, 255, 146, 1)", "Custom Validation Style - For break level as fatal background color does not match");

                // The underline style expects the same grey, rgba(128, 128, 128, 1), on the left,
                // top and right borders, and a different colour only on the bottom.
                textAreaWithUnderlineWarningValidation.AssertTextInputStyle("border-left-color", "rgba(128, 128, 128, 1)", "Custom Validation Style - Border As Underline - No left border color was expected for break level as warning");
                textAreaWithUnderlineWarningValidation.AssertTextInputStyle("border-top-color", "rgba(128, 128, 128, 1)", "Custom Validation Style - Border As Underline - No top border color was expected for break level as warning");
                textAreaWithUnderlineWarningValidation.AssertTextInputStyle("border-right-color", "rgba(128, 128, 128, 1)", "Custom Validation Style - Border As Underline - No right border color was expected for break level as warning");
                textAreaWithUnderlineWarningValidation.AssertTextInputStyle("border-bottom-color", "rgba(55, 255, 146, 1)", "Custom Validation Style - Border As Underline - Border Bottom Color applied on text area does not match for break level as warning");
                textAreaWithUnderlineWarningValidation.AssertTextInputStyle("background-color", "rgba(255, 255, 153, 1)", "Custom Validation Style - For break level as warning background color does not match");

                // AssertCustomValidation checks an outline kind, a display kind and two colours in
                // one call. Here it runs on areas still in their failing state.
                textAreaWithBorderUnderlineCustomValidationStyle.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.Icon, "rgba(255, 0, 0, 1)", "rgba(255, 255, 0, 1)");
                textAreaWithSurroundedStartupFailureAndFlowDataFailure.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.Icon, "rgba(255, 64, 64, 1)", "rgba(0, 176, 240, 1)");

                ////Fix validation and check that it uses validations on valid message (i.e. Green)
                textAreaWithSurroundedFatalValidation.Text = "admin";
                // After a valid value, the validation has to disappear and a valid message has to
                // appear, and the two checks wait for and read them in that order.
                FrameworkUnitTestAssertion.Assert(textAreaWithSurroundedFatalValidation.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from textarea if rule run with correct input value.");
                FrameworkUnitTestAssertion.Assert(textAreaWithSurroundedFatalValidation.HasValidMessage("Textarea value is valid"), "Fail : Valid validation message on TextArea labelled as 'TeaxtArea With Surrounded Border' does not found after sending valid value to it.");

                textAreaWithUnderlineWarningValidation.Text = "admin";
                FrameworkUnitTestAssertion.Assert(textAreaWithUnderlineWarningValidation.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from textarea if rule run with correct input value.");
                FrameworkUnitTestAssertion.Assert(textAreaWithUnderlineWarningValidation.HasValidMessage("Textarea value is valid"), "Fail : Valid validation message on TextArea labelled as 'TeaxtArea With Underline Border' does not found after sending valid value to it.");

                // These last two areas are only checked for the validation going away, with no
                // valid message expected.
                textAreaWithBorderUnderlineCustomValidationStyle.Text = "admin";
                FrameworkUnitTestAssertion.Assert(textAreaWithBorderUnderlineCustomValidationStyle.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from textarea if rule run with correct input value.");

                textAreaWithSurroundedStartupFailureAndFlowDataFailure.Text = "admin";
                FrameworkUnitTestAssertion.Assert(textAreaWithSurroundedStartupFailureAndFlowDataFailure.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from textarea if rule run with correct input value.");

                //Removed focus and re verify validation colors
                textAreaWithSurroundedStartupFailureAndFlowDataFailure.Tabout();
                // These expectations come after valid values on all four areas and a Tabout, so
                // they describe the valid state. The first colour, rgba(112, 48, 160, 1), is the
                // same in all four calls.
                textAreaWithSurroundedFatalValidation.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(112, 48, 160, 1)", "rgba(255, 192, 0, 1)");
                textAreaWithUnderlineWarningValidation.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.IconAndText, "rgba(112, 48, 160, 1)", "rgba(128, 128, 0, 1)");
                textAreaWithBorderUnderlineCustomValidationStyle.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.Icon, "rgba(112, 48, 160, 1)", "rgba(55, 255, 146, 1)");
                textAreaWithSurroundedStartupFailureAndFlowDataFailure.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.Icon, "rgba(112, 48, 160, 1)", "rgba(55, 255, 146, 1)");

                // Reports the wrapped checks from the first form. The direct assertions on the
                // second form have already run by this point.
                exceptionHolder.Assert();
            });
        }

        #endregion

        #region Control Properties

        /// <summary>
        /// Checks static properties of text areas on one form: required validation taken from the
        /// data name, form font settings, custom label attributes, custom CSS and the watermark.
        /// The Next click comes first to raise the required validations on the still empty form.
        /// </summary>
        [Test]
        public void PropertiesTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                //SET TWO
                //PROPERTIES TEST
                //TEXT AREA MORE PROPERTIES
                var RFP = new RunFlowPage(driver, "8e4605b7-a8f2-11e7-9c06-902b34b3f4ae");
                var exceptionHolder = new ExceptionHolder();
                var nextButton = RFP.GetComponentByID<SilverButton>("0c959ce8-5624-435a-916c-9aa3873f0810");
                var textAreaWithGetRequiredFromDataAsTrue = RFP.GetComponentByID<SilverTextArea>("d5c72a67-53aa-40c5-8ff8-2d5261d8dd96");
                var textAreaWithGetRequiredFromDataAsFalse = RFP.GetComponentByID<SilverTextArea>("53dcd74c-035f-4901-9e7a-8dd951a13420");

                var textAreaWithCustomLabelAttributes = RFP.GetComponentByID<SilverTextArea>("236c8d65-f76c-4251-ae9e-b0a0908ca7d4");
                var textAreaWithCSS = RFP.GetComponentByID<SilverTextArea>("b4fbb9e9-3226-45b0-aea2-e2c6a00ccc6f");
                var textAreaWithWatermark = RFP.GetComponentByID<SilverTextArea>("c150e88f-8eb7-4b57-b01f-1f99aebdfa48");

                // Clicking Next on the empty form only raises the required validations. No
                // WaitForFormSubmit follows, because the checks read this same form.
                nextButton.Click(); //Generate Validation
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(textAreaWithGetRequiredFromDataAsTrue.HasValidationWithMessage("TextArea-GetRequiredFromDataAsTrue required"), "No validation is shown on text area when 'Get requried from data name' is true and required."));
                // The area whose data name is optional must show no required validation after the
                // same click.
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(!textAreaWithGetRequiredFromDataAsFalse.HasRequiredValidation(),
                    "Validation is shown on text area when 'Get requried from data name' is true and optional."));

                // The font checks run with text in the area. Computed colours come back in rgba
                // form, so opaque black is rgba(0, 0, 0, 1).
                textAreaWithGetRequiredFromDataAsTrue.Text = "Hello";
                textAreaWithGetRequiredFromDataAsTrue.AssertTextInputStyle("color", "rgba(0, 0, 0, 1)", "Text Area does not obey form font 'Text color'");
                textAreaWithGetRequiredFromDataAsTrue.AssertTextInputStyle("font-size", "12px", "Text Area does not obey form font 'Font Size'");
                textAreaWithGetRequiredFromDataAsTrue.AssertTextInputStyle("font-style", "normal", "Text Area does not obey form font 'Font Style'");
                // Font family is checked through HasFontFamily instead of AssertTextInputStyle,
                // and it is the only check in this font group wrapped in the holder.
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(textAreaWithGetRequiredFromDataAsTrue.HasFontFamily("Verdana"), "Fail : Text Area does not obey form font 'Font Family'."));
                textAreaWithGetRequiredFromDataAsTrue.AssertTextInputStyle("text-decoration", "none", "Text Area does not obey form font 'Text-decoration'");

                textAreaWithCustomLabelAttributes.AssertTextInputStyle("color", "rgba(255, 0, 0, 1)", "Custom Label Attribute - Color applied on text area does not match");
                textAreaWithCustomLabelAttributes.AssertTextInputStyle("font-size", "12px", "Custom Label Attribute - Font Size applied on text area does not match");
                textAreaWithCustomLabelAttributes.AssertTextInputStyle("font-style", "italic", "Custom Label Attribute - Font Style applied on text area does not match");
                // Computed font-weight comes back as a number, and 700 corresponds to bold.
                textAreaWithCustomLabelAttributes.AssertTextInputStyle("font-weight", "700", "Custom Label Attribute - Font Weight does not applied on text area");
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(textAreaWithCustomLabelAttributes.HasFontFamily("comic sans ms"), "Fail : 'Custom Label Attribute - Font Family applied on text area does not match."));
                textAreaWithCustomLabelAttributes.AssertTextInputStyle("text-decoration", "underline", "Custom Label Attribute - Text Decoration does not applied on text area");

                // Left and top are checked with different colours and different widths, 2px and
                // 5px, so a single style applied to all sides could not pass both.
                textAreaWithCSS.AssertTextInputStyle("border-left-color", "rgba(255, 192, 203, 1)", "Custom CSS - Border Left Color applied on text area does not match");
                textAreaWithCSS.AssertTextInputStyle("border-left-width", "2px", "Custom CSS - Border Left Width applied on text area does not match");
                textAreaWithCSS.AssertTextInputStyle("border-top-color", "rgba(0, 128, 0, 1)", "Custom CSS - Border Top Color applied on text area does not match");
                textAreaWithCSS.AssertTextInputStyle("border-top-width", "5px", "Custom CSS - Border Top Width applied on text area does not match");
                textAreaWithCSS.AssertTextInputStyle("font-size", "15px", "Custom CSS - Font Size applied on text area does not match");
                textAreaWithCSS.AssertTextInputStyle("background-color", "rgba(51, 102, 255, 1)", "Custom CSS - Background Color applied on text area does not match");
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(textAreaWithCSS.HasFontFamily("chiller"), "Fail : 'Custom CSS - Font Family applied on text area does not match."));
                textAreaWithCSS.AssertTextInputStyle("font-weight", "700", "Custom CSS - Font Weight does not applied on text area");

                //AssertWatermark
                exceptionHolder.Execute(() =>
                    FrameworkUnitTestAssertion.Assert(textAreaWithWatermark.Watermark == "Watermark", "Given water mark does not match, Expected:'Watermark', Getting:" + textAreaWithWatermark.GetTextInputAttribute("placeholder") + "."));

                // Reports the holder's wrapped checks: the required-validation, font-family and
                // watermark assertions. The watermark check compares the Watermark property, while
                // its failure message shows the placeholder attribute read directly.
                exceptionHolder.Assert();
            });
        }
        #endregion

        #region Translation Test

        /// <summary>
        /// Opens the same run-flow page ID as PropertiesTest, this time passing an account name and
        /// a further string to RunFlowPage. It checks that watermarks and validation messages show
        /// translated text for that account, while an untranslated watermark keeps its source text.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This is the account passed to RunFlowPage together with a second string, so the
                // page opens under it rather than with the two-argument form used elsewhere.
                var receivedAccount = "TRANSLATION ACCOUNT";
                var RFP = new RunFlowPage(driver, "8e4605b7-a8f2-11e7-9c06-902b34b3f4ae", receivedAccount, "decisions");

                var textAreaWithTranslatedWatermark = RFP.GetComponentByID<SilverTextArea>("81720091-8610-4dc8-9de1-156fcf94d7e4");
                var textAreaWithRequiredRuleBroken = RFP.GetComponentByID<SilverTextArea>("1df14e29-62e1-4ba2-ac52-3b25cfb98b84");
                var textAreaWithoutTranslation = RFP.GetComponentByID<SilverTextArea>("91742b27-fe7e-4f26-8d54-9cf8533f196c");

                // A translated watermark and an untranslated one are checked side by side, so
                // showing translations everywhere, or nowhere, fails one of the two.
                FrameworkUnitTestAssertion.Assert(textAreaWithTranslatedWatermark.Watermark == "Perevod", "Fail: Control 'SilverTextArea' is expected to have translated text, Expected: 'Perevod', Actual: " + textAreaWithTranslatedWatermark.Watermark);
                FrameworkUnitTestAssertion.Assert(textAreaWithoutTranslation.Watermark == "Translation", "Fail: Control 'SilverTextArea' is not expected to have translated text, Expected: 'Translation', Actual: " + textAreaWithoutTranslation.Watermark);

                // This uses the same component ID as the Next button in PropertiesTest on the same
                // page.
                var btnSubmit = RFP.GetComponentByID<SilverButton>("0c959ce8-5624-435a-916c-9aa3873f0810");

                // The broken-rule message is expected before any click, so this rule's failure has
                // to show as soon as the form loads.
                FrameworkUnitTestAssertion.Assert(textAreaWithTranslatedWatermark.HasValidationWithMessage("Pravilo proverki narusheno"), "Fail: Control 'SilverTextArea' is expected to have translated validation message");

                // As in PropertiesTest, this click only raises the required validations and is not
                // followed by WaitForFormSubmit.
                btnSubmit.Click();

                // The translated required message includes the control's label, 'Translated
                // TextArea', inside the translated sentence.
                FrameworkUnitTestAssertion.Assert(textAreaWithTranslatedWatermark.HasValidationWithMessage("'Translated TextArea' dolzhno byt' ukazano"), "Fail: Control 'SilverTextArea' is expected to have translated validation message");

                // The second area must show the same translated broken-rule message, checked here
                // after the click.
                FrameworkUnitTestAssertion.Assert(textAreaWithRequiredRuleBroken.HasValidationWithMessage("Pravilo proverki narusheno"), "Fail: Control 'SilverTextArea' is expected to have translated validation message");
            });
        }

        #endregion
    }
}
