/*
 * Browser tests for an advanced masked text box on running forms, each test body handed to
 * WebTestRunner.RunTest as a lambda that receives a RemoteWebDriver. Each test opens a RunFlowPage
 * by a fixed identifier, looks up controls by component ID, types or appends text, and then either
 * submits and waits with WaitForFormSubmit or waits for values to appear in other controls. Most
 * checks are wrapped in holder.Execute and closed by one holder.Assert at the end, while a few
 * call FrameworkUnitTestAssertion.Assert directly. Controls are looked up again after each submit
 * instead of reusing earlier objects.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    using System;
    using JaltaTec.UnitTests.Web.PageModels;
    using JaltaTec.UnitTests.Web.PageModels.Controls;
    using TorveNor.Utilities.FrameworkUnitTests;
    using NUnit.Framework;
    using OpenQA.Selenium.Remote;

    public partial class SilverAdvancedMaskedTextBoxWebTest
    {
        /// <summary>
        /// Fills the boxes with letters, digits, punctuation, mixed text and markup, submits once,
        /// and checks that each asserted box shows its typed text when looked up again after the
        /// submit.
        /// </summary>
        [Test]
        public void BasicTestForGeneralValueType()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "1b8bc8c5-ae7c-11e7-9c07-902b34b3f4ae");
                SilverAdvancedMaskedTextBox alphabetValueMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("e8ee8c7e-5300-488f-8cb0-ed06a59bb7d9");
                SilverAdvancedMaskedTextBox numericValueMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("e7a5731c-8d65-4883-9857-5f7b86806e07");
                SilverAdvancedMaskedTextBox specialCharacterValueMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("c65bec03-8cec-424f-b144-ef04dcaec40c");
                SilverAdvancedMaskedTextBox alphanumericValueMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("e242527d-909c-4fad-b5e8-3f61212526fe");
                SilverAdvancedMaskedTextBox combinationOfAllInputTypeMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("b23ed8f3-29a3-4b87-942f-3764f668f4f0");
                SilverAdvancedMaskedTextBox errorOnEmptyInputMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("9b8c555c-1cb4-4621-a44d-3c238947e4d2");
                SilverAdvancedMaskedTextBox badInputValueMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("786371fc-864d-4b71-a628-af7d9dc06d97");
                SilverAdvancedMaskedTextBox requiredInputMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("2f096c0e-da94-41a2-85fa-fb9b1a583fff");
                requiredInputMaskedTextBox.DataName = "RequiredMaskedTextBox";
                SilverAdvancedMaskedTextBox greetingValueMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("9819e338-ce4a-40a6-a4f5-c70f9af9babc");
                SilverButton doneButton = page.GetComponentByID<SilverButton>("bcc204a7-1d2d-4d82-8ab5-e1dfdfe0a98f");
                // Each check below is passed to holder.Execute as a lambda, and holder.Assert is
                // called only after all of them.
                ExceptionHolder holder = new ExceptionHolder();
                // All text is entered before the single click on the done button, so one submit
                // carries every value.
                alphabetValueMaskedTextBox.Text = "Blue Datasoft";
                requiredInputMaskedTextBox.Text = "Hi";
                numericValueMaskedTextBox.Text = "5550142368";
                // The C# escapes \" and \\ put literal double quotes and a backslash into the
                // typed text, and the same escaped literal is the expected value after the submit.
                specialCharacterValueMaskedTextBox.Text = "\"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                alphanumericValueMaskedTextBox.Text = "H1EL23OO";
                combinationOfAllInputTypeMaskedTextBox.Text = "B@ue12*Datasoft";
                // Markup is typed as plain text and must come back character for character, not
                // rendered or stripped.
                badInputValueMaskedTextBox.Text = "<html><body></body></html>";
                greetingValueMaskedTextBox.Text = "Hola";
                // WaitForFormSubmit is called before any lookup, so the reads that follow come
                // from the page after submission.
                doneButton.Click();
                page.WaitForFormSubmit();
                // The IDs match those used before the submit; the assertions read these new
                // lookups, not the objects written to above.
                SilverAdvancedMaskedTextBox alphabetValueMaskedTextBoxAfterFormSubmit = page.GetComponentByID<SilverAdvancedMaskedTextBox>("e8ee8c7e-5300-488f-8cb0-ed06a59bb7d9");
                SilverAdvancedMaskedTextBox numericValueMaskedTextBoxAfterFormSubmit = page.GetComponentByID<SilverAdvancedMaskedTextBox>("e7a5731c-8d65-4883-9857-5f7b86806e07");
                SilverAdvancedMaskedTextBox specialCharacterValueMaskedTextBoxAfterFormSubmit = page.GetComponentByID<SilverAdvancedMaskedTextBox>("c65bec03-8cec-424f-b144-ef04dcaec40c");
                SilverAdvancedMaskedTextBox alphanumericValueMaskedTextBoxAfterFormSubmit = page.GetComponentByID<SilverAdvancedMaskedTextBox>("e242527d-909c-4fad-b5e8-3f61212526fe");
                SilverAdvancedMaskedTextBox combinationOfAllInputTypeMaskedTextBoxAfterFormSubmit = page.GetComponentByID<SilverAdvancedMaskedTextBox>("b23ed8f3-29a3-4b87-942f-3764f668f4f0");
                SilverAdvancedMaskedTextBox errorOnEmptyInputMaskedTextBoxAfterFormSubmit = page.GetComponentByID<SilverAdvancedMaskedTextBox>("9b8c555c-1cb4-4621-a44d-3c238947e4d2");
                SilverAdvancedMaskedTextBox badInputValueMaskedTextBoxAfterFormSubmit = page.GetComponentByID<SilverAdvancedMaskedTextBox>("786371fc-864d-4b71-a628-af7d9dc06d97");
                SilverAdvancedMaskedTextBox requiredInputMaskedTextBoxAfterFormSubmit = page.GetComponentByID<SilverAdvancedMaskedTextBox>("2f096c0e-da94-41a2-85fa-fb9b1a583fff");
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(alphabetValueMaskedTextBoxAfterFormSubmit.Text == "Blue Datasoft", $"Incorrect mapping when passing alphabets on masked text box, Expected:'Blue Datasoft', Getting:{ alphabetValueMaskedTextBoxAfterFormSubmit.Text}."));
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(numericValueMaskedTextBoxAfterFormSubmit.Text == "5550142368", $"Incorrect mapping when passing numeric valueson masked text box, Expected:'5550142368', Getting:{ numericValueMaskedTextBoxAfterFormSubmit.Text}."));
                // In this interpolated message the doubled braces {{ and }} print as single
                // braces, so the message shows the expected text exactly as typed, while the plain
                // comparison literal needs no doubling.
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(specialCharacterValueMaskedTextBoxAfterFormSubmit.Text == "\"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.", $"Incorrect mapping when passing special character on masked text box, Expected:'\"`~!@#$%^&*(\")_+=-`{{12}}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{{0O}}][\\|;:/?.'>,</*-+.', Getting:'{specialCharacterValueMaskedTextBoxAfterFormSubmit.Text}'."));
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(alphanumericValueMaskedTextBoxAfterFormSubmit.Text == "H1EL23OO", $"Incorrect mapping when passing alphanumeric value on masked text box, Expected:'H1EL23OO', Getting:{alphanumericValueMaskedTextBoxAfterFormSubmit.Text}."));
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(badInputValueMaskedTextBoxAfterFormSubmit.Text == "<html><body></body></html>", $"Incorrect mapping when passing bad input on masked text box, Expected:'<html><body></body></html>', Getting:{badInputValueMaskedTextBoxAfterFormSubmit.Text}."));
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(combinationOfAllInputTypeMaskedTextBoxAfterFormSubmit.Text == "B@ue12*Datasoft", $"Incorrect mapping when passing combination of alphabet, number and special charactter on masked text box, Expected:'B@ue12*Datasoft', Getting:{combinationOfAllInputTypeMaskedTextBoxAfterFormSubmit.Text}."));
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(requiredInputMaskedTextBoxAfterFormSubmit.Text == "Hi", $"Incorrect mapping when passing value on masked text box which is required, Expected:'Hi', Getting:{requiredInputMaskedTextBoxAfterFormSubmit.Text}."));
                holder.Assert();
            });
        }

        /// <summary>
        /// Checks data flows across three successive forms: value-change and exit triggers on the
        /// first, startup and auto-run flows on the second, and two boxes sharing a data name plus
        /// a dependent box on the third.
        /// </summary>
        [Test]
        public void DataFlowTestForGeneralValueType()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "b9c9786a-ae54-11e7-9c07-902b34b3f4ae");
                SilverAdvancedMaskedTextBox trigerTypeTriggerActionMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("cf5a6750-df9f-4330-b69b-31f6037003aa");
                SilverAdvancedMaskedTextBox trackDataFlowResultMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("27b4c95d-d44c-44ef-a11f-a1bc2507f10c");
                SilverAdvancedMaskedTextBox runOnValueChangeMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("59fc00b7-f3c9-4dd0-be1b-a83c5d9b4434");
                SilverAdvancedMaskedTextBox dataFlowTriggerAtExitMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("31166847-f56b-4bc5-91d6-2ef3cb7680af");
                SilverAdvancedMaskedTextBox trckBackDataFlowResultMaskedTextBox = page.GetComponentByID<SilverAdvancedMaskedTextBox>("cfb92e42-418a-4a66-81cf-853bb23fc118");
                SilverLabel trackBackDataFlowResultLabel = page.GetComponentByID<SilverLabel>("7884adb8-fec4-478f-984c-10fe73963d50");
                SilverButton doneButton = page.GetComponentByID<SilverButton>("a24dfbdd-f644-4536-a90d-ec69163d81bd");
                ExceptionHolder holder = new ExceptionHolder();
                // Setting the text without leaving the box is enough for the value-change flows,
                // and both targets are checked with AssertUntilTextMatch rather than an immediate
                // read of Text.
                trigerTypeTriggerActionMaskedTextBox.Text = "Hi";
                trackDataFlowResultMaskedTextBox.AssertUntilTextMatch("Hi", $"Data Flow - Trigger At Value Change not working on Masked Text Box.");
                runOnValueChangeMaskedTextBox.AssertUntilTextMatch("Hi", $"Run On Value Change data flow not working on Masked Text Box.");
                // The exit-only target is checked only after Tabout, so the order of typing,
                // checking, then tabbing out matters.
                trigerTypeTriggerActionMaskedTextBox.Tabout();
                dataFlowTriggerAtExitMaskedTextBox.AssertUntilTextMatch("Hi", "Data flow not working when Trigger is Exit only.");
                // This box feeds a label through a flow, and the Tabout comes before the label
                // check.
                trckBackDataFlowResultMaskedTextBox.Text = "Decisions";
                trckBackDataFlowResultMaskedTextBox.Tabout();
                trackBackDataFlowResultLabel.AssertUntilTextMatch("Decisions", "Value does not update on label via data flow.");
                doneButton.Click();
                page.WaitForFormSubmit();
                // These two boxes belong to the second form and are looked up only after the first
                // submit has been waited for.
                SilverAdvancedMaskedTextBox maskedTextBoxGetsValueByDataFlowAtStartUp = page.GetComponentByID<SilverAdvancedMaskedTextBox>("d067fbc2-e9e0-4cc0-b439-98a10b195c9f");
                SilverAdvancedMaskedTextBox maskedTextBoxGetsValueByDataFlowWhichTriggerViaAutoRunEvent = page.GetComponentByID<SilverAdvancedMaskedTextBox>("c6d72013-be48-4b7f-a1c5-d43a5eb962c1");
                // The second form's done button has the same ID as the first one's and is fetched
                // again so the click goes to the control on the current page.
                doneButton = page.GetComponentByID<SilverButton>("a24dfbdd-f644-4536-a90d-ec69163d81bd");
                // These two checks call FrameworkUnitTestAssertion.Assert directly instead of
                // through holder.Execute.
                FrameworkUnitTestAssertion.Assert(maskedTextBoxGetsValueByDataFlowAtStartUp.IsLoaded, $"Fail: On Form 2: Masked Text Box which gets data via data flow at startup is not loaded on form load");
                FrameworkUnitTestAssertion.Assert(maskedTextBoxGetsValueByDataFlowWhichTriggerViaAutoRunEvent.IsLoaded, $"Fail: On Form 2: Masked Text Box which gets data via data flow which triggers via auto run event is not loaded on form load");
                // The startup value is read once with no wait, while the auto-run value below is
                // given up to five seconds through AssertUntilTextMatch.
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetsValueByDataFlowAtStartUp.Text == "Wave", $"Run At Startup data flow not working on masked text box, Expected:'Wave', Getting:{ maskedTextBoxGetsValueByDataFlowAtStartUp.Text}."));
                maskedTextBoxGetsValueByDataFlowWhichTriggerViaAutoRunEvent.AssertUntilTextMatch("Wave", $"AutoRun data flow not working on Masked Text Box.", TimeSpan.FromSeconds(5));
                doneButton.Click();
                page.WaitForFormSubmit();
                // Third form, reached after the second submit; the first two boxes share a data
                // name and the third is the target of a flow.
                SilverAdvancedMaskedTextBox firstMaskedTextBoxWithSameDataName = page.GetComponentByID<SilverAdvancedMaskedTextBox>("d58b1f14-48ee-46f7-95c8-93f100e5cc03");
                SilverAdvancedMaskedTextBox secondMaskedTextBoxWithSameDataName = page.GetComponentByID<SilverAdvancedMaskedTextBox>("7eac72fc-7b94-4f1b-83e9-601f61e9ca8c");
                SilverAdvancedMaskedTextBox thirdMaskedTextBoxWhichUpdatesViaDataFlow = page.GetComponentByID<SilverAdvancedMaskedTextBox>("469f19f9-a2fb-499e-8bf4-f3473b9e80db");
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(firstMaskedTextBoxWithSameDataName.IsLoaded, $"Fail: On Form 3: First masked text box is not loaded on form load"));
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(secondMaskedTextBoxWithSameDataName.IsLoaded, $"Fail: On Form 3: Second masked text box is not loaded on form load"));
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(thirdMaskedTextBoxWhichUpdatesViaDataFlow.IsLoaded, $"Fail: On Form 3: Third masked text box is not loaded on form load"));
                // Passes only if the first box holds "Hello" and the second matches it, so "Hello"
                // and "Hello" passes while "Hello" and "" fails.
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(firstMaskedTextBoxWithSameDataName.Text == "Hello" && firstMaskedTextBoxWithSameDataName.Text == secondMaskedTextBoxWithSameDataName.Text,
                    $"Fail: On Form 3: Value on both Masksed TextBox 1 and 2 does not match, when both masked textboxes has same data name. Expected constant value: 'Hello', value On First MasksedTextBox:'{firstMaskedTextBoxWithSameDataName.Text}' and Value On Second MasksedTextBox:{secondMaskedTextBoxWithSameDataName.Text}."));
                // Checking that the dependent box starts empty means a later "Hi" there can only
                // come from the flow.
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(thirdMaskedTextBoxWhichUpdatesViaDataFlow.Text == "",
                    $"Fail: On Form 3: Masksed TextBox 3 is expected to be empty on form load, but it has value '{thirdMaskedTextBoxWhichUpdatesViaDataFlow.Text}'."));
                // One write to the first box is expected to reach the second box through the
                // shared data name and the third through the flow.
                firstMaskedTextBoxWithSameDataName.Text = "Hi";
                holder.Execute(() => secondMaskedTextBoxWithSameDataName.AssertUntilTextMatch("Hi",
                    $"Fail: On Form 3: MasksedTextBox 2 does not get updated when changing value on the MasksedTextBox 1 when both have same input data name."));
                holder.Execute(() => thirdMaskedTextBoxWhichUpdatesViaDataFlow.AssertUntilTextMatch("Hi",
                    $"Fail: On Form 3: MasksedTextBox 3 does not get updated value via data flow, which gets trigger via MasksedTextBox 1 and 2 value change event where MasksedTextBox 1 and 2 have same input data name"));
                holder.Assert();
            });
        }

        /// <summary>
        /// Enters "admin" into three boxes in turn, waiting for a submit after each entry and using
        /// the previous button between them, then checks that the previous button appears after the
        /// last entry.
        /// </summary>
        [Test]
        public void OutcomeRuleTestForGeneralValueType()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                var page = new RunFlowPage(driver, "86e925db-ae59-11e7-9c07-902b34b3f4ae");
                var doneButton = page.GetComponentByID<SilverButton>("8e6edc18-2d86-444e-83bf-04c7e7f78e53");
                var component = page.GetComponentByID<SilverAdvancedMaskedTextBox>("103486bf-0fee-4c41-a40d-70138263c429");
                // No button click follows; the WaitForFormSubmit right after setting the text
                // relies on the entry itself causing the submit.
                component.Text = "admin";
                page.WaitForFormSubmit();
                // The previous button is fetched anew after each submit under the same ID, and
                // each click is followed by another WaitForFormSubmit.
                var previousButton = page.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                previousButton.Click();
                page.WaitForFormSubmit();
                // A second box under a different ID; here the value is followed by Tabout before
                // the wait.
                component = page.GetComponentByID<SilverAdvancedMaskedTextBox>("faa91371-d1ad-457c-9cb7-b6048586fdbc");
                component.Text = "admin";
                component.Tabout();
                page.WaitForFormSubmit();
                previousButton = page.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                previousButton.Click();
                page.WaitForFormSubmit();
                // The third box gets no Tabout, so the submit wait follows directly after the text
                // is set.
                component = page.GetComponentByID<SilverAdvancedMaskedTextBox>("d1bbde41-19dc-4c2a-8f7b-c5c1ac1de2d3");
                component.Text = "admin";
                page.WaitForFormSubmit();
                previousButton = page.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                // Passes only if the previous button becomes visible within two seconds of the
                // last entry.
                FrameworkUnitTestAssertion.Assert(previousButton.IsVisibleWithWait(TimeSpan.FromSeconds(2)), $"Outcome rule does not execute when Run Rule On Value Change is true.");
            });
        }

        /// <summary>
        /// Appends single characters to the first box and checks a different effect after each: a
        /// validation on the third box, focus on the done button, a copied value in the second box,
        /// and a copied value in the third.
        /// </summary>
        [Test]
        public void TriggersTestForGeneralValueType()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage page = new RunFlowPage(driver, "49fd0679-ae5c-11e7-9c07-902b34b3f4ae");
                ExceptionHolder holder = new ExceptionHolder();
                SilverAdvancedMaskedTextBox maskedTextBoxFirstForGoToControlAndSetFocus = page.GetComponentByID<SilverAdvancedMaskedTextBox>("3aefcce0-8923-451f-b188-85903d492ce5");
                maskedTextBoxFirstForGoToControlAndSetFocus.DataName = "TriggersAppliedAdvancedMaskedTextBox";
                SilverAdvancedMaskedTextBox maskedTextBoxSecondForTriggerRunDataFlow = page.GetComponentByID<SilverAdvancedMaskedTextBox>("cfe79a42-f842-4879-9dc9-759eebaa70b2");
                SilverAdvancedMaskedTextBox maskedTextBoxThirdForTriggerActionAndRunValidation = page.GetComponentByID<SilverAdvancedMaskedTextBox>("be55eb9f-98b5-4743-bcbb-68efd643338e");
                SilverEventButton readyButton = page.GetComponentByID<SilverEventButton>("bb258e98-8881-48af-b65f-f4b300e5fe3a");
                SilverButton doneButton = page.GetComponentByID<SilverButton>("7150ba79-fe7e-48fd-a661-0f3e435f9b85");
                // SetFocus comes before every append, so each character goes into the first box
                // even after an earlier trigger moved focus elsewhere.
                maskedTextBoxFirstForGoToControlAndSetFocus.SetFocus();
                maskedTextBoxFirstForGoToControlAndSetFocus.SetFocus();
                // Per the check that follows, appending "J" must raise the message "Validation
                // Rule Broken" on the third box, not on the box being typed in.
                maskedTextBoxFirstForGoToControlAndSetFocus.AppendText("J");
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxThirdForTriggerActionAndRunValidation.HasValidationWithMessage("Validation Rule Broken"), 
                    $"Trigger Type - RunValidation not working. Fatal validation was expected on Masked Text Box Box 3 but no validation found."));
                maskedTextBoxFirstForGoToControlAndSetFocus.SetFocus();
                maskedTextBoxFirstForGoToControlAndSetFocus.AppendText("L");
                // Waits up to two seconds for the done button to become active before the check
                // records the result.
                page.WaitUntil(()=> doneButton.IsActive(), TimeSpan.FromSeconds(2));
                holder.Execute(() => FrameworkUnitTestAssertion.Assert(doneButton.IsActive(), $"Trigger Type - GoToControl not working. Done button is expected to get focus."));
                maskedTextBoxFirstForGoToControlAndSetFocus.SetFocus();
                // The text is replaced with "Test" before "K" is appended, and the second box is
                // then expected to show "Test", the value set before the append.
                maskedTextBoxFirstForGoToControlAndSetFocus.Text = "Test";
                maskedTextBoxFirstForGoToControlAndSetFocus.AppendText("K");
                holder.Execute(() => maskedTextBoxSecondForTriggerRunDataFlow.AssertUntilTextMatch("Test", $"Trigger Type - RunDataFlow not working on Masked Text Box..", TimeSpan.FromSeconds(2)));
                maskedTextBoxFirstForGoToControlAndSetFocus.SetFocus();
                // After "H" the third box, which earlier carried the validation, is expected to
                // show "Test" within two seconds.
                maskedTextBoxFirstForGoToControlAndSetFocus.AppendText("H");
                holder.Execute(() => maskedTextBoxThirdForTriggerActionAndRunValidation.AssertUntilTextMatch("Test", $"Trigger Type - TriggerAction not working.", TimeSpan.FromSeconds(2)));
                holder.Assert();
            });
        }
    }
}
