/*
 * Checks in a browser, through Selenium page models, that a flow's validation rules, run by
 * assuming an outcome, show their failures on the form before the user does anything, and that
 * each failure clears once a valid value is entered. Each test opens one flow by ID inside
 * WebTestRunner.RunTest and looks up that flow's components by ID. It asserts each control's
 * expected message and the total issue count read from a button or hyperlink. For list and input
 * controls it then fills every control and waits for its validation to go before asserting that
 * count is zero. The file-control test checks only the initial failing state.
 */
using System.Linq;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Miscellaneous
{
    /// <summary>
    /// Groups the three browser tests under the "Form Controls" category. Every test builds its own
    /// RunFlowPage, so no state is shared between tests.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls")]
    [TestFixture]
    public class RunRuleAssumingOutcomeTest
    {
        /// <summary>
        /// Runs once before any test in the fixture, so the Selenium configuration check happens
        /// before a browser test starts.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        /// <summary>
        /// Covers seven list-style controls plus a hyperlink button on one flow: first the broken
        /// rules, then valid selections, then zero remaining issues.
        /// </summary>
        [Test]
        public void RunRuleAssumingOutcomeOnListControlTest()
        {
            // All page work happens inside the lambda, which receives the driver from
            // WebTestRunner.RunTest. No page object is kept outside it.
            WebTestRunner.RunTest((driver) =>
            {
                // The string picks the flow to run, and every component ID below is looked up on
                // this page. The IDs must therefore belong to this flow's form.
                RunFlowPage RunFlow = new RunFlowPage(driver, "e7383d81-709a-11e8-b0f3-7c8bca16c979");
                // Each lookup is typed to the page-model class of its control, so the later calls
                // (SearchAndSelect, SelectAll, SelectItems and so on) match that control's kind.
                SilverAutoCompleteBox AutoCompleteBox = RunFlow.GetComponentByID<SilverAutoCompleteBox>("b01adb9d-0d0b-438d-855f-c93d821a9f22");
                SilverCheckBoxList CheckBoxList = RunFlow.GetComponentByID<SilverCheckBoxList>("71120ca2-28ce-4b29-add8-ad3378a1ff31");
                SilverCombo ComboList = RunFlow.GetComponentByID<SilverCombo>("71ec6e1b-049c-4abd-8b74-d55d67a1b88b");
                SilverList List = RunFlow.GetComponentByID<SilverList>("be3d697c-f457-48fc-8e37-7be4765a60c9");
                SilverRadioButtonList RadioButtonList = RunFlow.GetComponentByID<SilverRadioButtonList>("eeb86728-23b4-4a3e-a9a4-478e928e3660");
                SilverSortableCheckBoxList SortableCheckBoxList = RunFlow.GetComponentByID<SilverSortableCheckBoxList>("72eb99e2-922e-4a1e-8c5b-7dc1c7769974");
                SilverMultiSelectDropdown MultiSelectDropList = RunFlow.GetComponentByID<SilverMultiSelectDropdown>("42f9600c-3452-4eb4-9fef-610f6777be13");
                // The hyperlink is not validated itself. The test clicks it and reads its issue
                // count.
                SilverHyperlinkButton HyperLink = RunFlow.GetComponentByID<SilverHyperlinkButton>("2b0dd492-5071-4878-9ab4-86fbe4eb7f00");


                // These checks run before any input, so every message here must already be on
                // screen from the rules run at load. The texts differ slightly between controls
                // (with and without a space before the colon), so each expected string is kept
                // exactly as written.
                FrameworkUnitTestAssertion.Assert(AutoCompleteBox.HasValidationWithMessage("Validation Rule Broken: Only Testing Should be selected"),
                    "Fail: Fatal validation rule is not showing on Auto Complete Box, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(CheckBoxList.HasValidationWithMessage("'CheckBoxList' must be specified"),
                    "Fail: Fatal validation rule is not showing on CheckBox List, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(ComboList.HasValidationWithMessage("'ComboBox' must be specified"),
                    "Fail: Fatal validation rule is not showing on silver Combo List(DropDown), when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(List.HasValidationWithMessage("Validation Rule Broken : Testing should be selected"),
                    "Fail: Fatal validation rule is not showing on silver List, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(RadioButtonList.HasValidationWithMessage("'RadioButtonList' must be specified"),
                    "Fail: Fatal validation rule is not showing on silverRadioButtonList, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(SortableCheckBoxList.HasValidationWithMessage("'SortableCheckBoxList' must be specified"),
                    "Fail: Fatal validation rule is not showing on silverSortableCheckBoxList, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(MultiSelectDropList.HasValidationWithMessage("'Multi Select Dropdown' must be specified"),
                    "Fail: Fatal validation rule is not showing on silverMultiSelectDropdown, when validation rule run by Assuming Outcome.");
                // The expected 7 equals the seven controls asserted just above. Adding or removing
                // a broken control on this form means changing this number too.
                FrameworkUnitTestAssertion.Assert(HyperLink.GetAllIssues().Count() == 7,
                    $"Fail:Expected Number of Fatal validation rule is not showing on silverHyperlink, when validation rule run by Assuming Outcome. Expected count as '7', but getting '{HyperLink.GetAllIssues().Count()}'");


                // "Testing" is searched for and selected, which matches the "Only Testing" rule
                // shown on this box.
                AutoCompleteBox.SearchAndSelect("Testing", "");
                // After the auto-complete and list selections the test clicks the hyperlink before
                // waiting, as the input test does with its image button. The other list controls
                // are waited on directly.
                HyperLink.Click();
                FrameworkUnitTestAssertion.Assert(AutoCompleteBox.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on Auto Complete Box, even after passing correct value.");
                // Two items are ticked, which is enough to meet the "must be specified" rule on
                // this list.
                CheckBoxList.Selected = new[] { "Testing", "Devlopment" };
                FrameworkUnitTestAssertion.Assert(CheckBoxList.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverCheckBoxList, even after passing correct value.");
                ComboList.SelectItem("Devlopment");
                FrameworkUnitTestAssertion.Assert(ComboList.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverCombo(DropDownList), even after passing correct value.");
                // Picks the one value named by this list's "Testing should be selected" rule.
                List.SelectItem("Testing");
                HyperLink.Click();
                FrameworkUnitTestAssertion.Assert(List.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverList, even after passing correct value.");
                RadioButtonList.SelectedItem = "Devlopment";
                FrameworkUnitTestAssertion.Assert(RadioButtonList.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverRadioButtonList, even after passing correct value.");
                // Selecting every item meets the required rule on the sortable list.
                SortableCheckBoxList.SelectAll();
                FrameworkUnitTestAssertion.Assert(SortableCheckBoxList.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverSortableCheckBoxList, even after passing correct value.");

                // Two items are chosen through two separate single-item calls, and the wait below
                // checks the state after both.
                MultiSelectDropList.SelectItems(new[] { "C#" });
                MultiSelectDropList.SelectItems(new[] { "Java" });
                FrameworkUnitTestAssertion.Assert(MultiSelectDropList.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverMultiSelectDropdown, even after passing correct value.");
                // The count is read again after all seven controls are fixed. Zero is expected,
                // the same hyperlink that reported 7 at the start.
                FrameworkUnitTestAssertion.Assert(HyperLink.GetAllIssues().Count() == 0,
                    $"Fail:Expected Number of Fatal validation rule is not showing on silverHyperlink, after passing correct value to all list controls. Expected count as '0' but getting '{HyperLink.GetAllIssues().Count()}'");
            });
        }

        /// <summary>
        /// Covers thirteen input controls plus an image button. Some rules are "must be specified"
        /// and some are range rules on numbers, dates and times.
        /// </summary>
        [Test]
        public void RunRuleAssumingOutcomeOnInputControlTest()
        {
            // Same pattern as the list test, on a separate flow and in a fresh RunTest call.
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage RunFlow = new RunFlowPage(driver, "cd259c99-709a-11e8-b0f3-7c8bca16c979");
                // The image button looked up last is what the test clicks and counts. The other
                // thirteen components are the controls under validation.
                var AdvancedMaskedTextBox = RunFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("cccbbe1e-1d51-4702-86d5-7a14a5f3e3a7");
                var CheckBox = RunFlow.GetComponentByID<SilverCheckBox>("0a2b5f3c-5e2a-40a3-8cdc-150ececce0e8");
                var DatePicker = RunFlow.GetComponentByID<SilverDatePicker>("cdfe8bc4-d692-482d-9de3-7e56c23c06b5");
                var DateTimePicker = RunFlow.GetComponentByID<SilverDateTimePicker>("ecb48b09-d2f5-4814-b1fc-d9db65534af0");
                var NumberBox = RunFlow.GetComponentByID<SilverNumberBox>("503b3cfd-5f08-4e7a-8666-cc11f0215337");
                var NumberSpinner = RunFlow.GetComponentByID<SilverNumberSpinner>("303e882f-066f-4665-ab35-bea8e3536584");
                var PasswordBox = RunFlow.GetComponentByID<SilverPasswordBox>("41970a1c-facf-453e-a931-1f632422cdeb");
                var RichTextBox = RunFlow.GetComponentByID<SilverRichTextbox>("8deb3d6f-b5e1-46fe-a359-6416fe12eac8");
                var TextArea = RunFlow.GetComponentByID<SilverTextArea>("af0aab2e-8170-4bfc-99cd-fae316dbb145");
                var TextBox = RunFlow.GetComponentByID<SilverTextBox>("2dd91d4e-dbbd-402e-ae4e-025ab6b44567");
                var Calendar = RunFlow.GetComponentByID<SilverCalendar>("b45ffdb4-d528-4ca7-bd7f-bcd38e037b09");
                var TimePicker = RunFlow.GetComponentByID<SilverTimePicker>("2415e3b7-4b75-4be4-a846-afbf0f661d84");
                var CurrencyBox = RunFlow.GetComponentByID<SilverCurrencyBox>("258c421d-a5be-4e9f-95ee-d73e8c1d272a");
                var ImageButton = RunFlow.GetComponentByID<SilverImageButton>("d296331e-6fec-4d62-9993-c43398a75d1c");

                // As in the list test, every message must be present before any value is set.
                FrameworkUnitTestAssertion.Assert(AdvancedMaskedTextBox.HasValidationWithMessage("'AdvancedMaskedTextBox' must be specified"),
                    "Fail: Fatal validation rule is not showing on silverAdvancedMaskedTextBox, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(DatePicker.HasValidationWithMessage("'Date Picker' must be specified"),
                    "Fail: Fatal validation rule is not showing on silverDatePicker, when validation rule run by Assuming Outcome.");
                // DateTimePicker and Calendar both break a "Year should be less than 2018" rule,
                // so their starting values must have a year of 2018 or later for these checks to
                // pass.
                FrameworkUnitTestAssertion.Assert(DateTimePicker.HasValidationWithMessage("Validation Rule Broken: Year should be less than 2018"),
                    "Fail: Fatal validation rule is not showing on silverDateTimePicker, when validation rule run by Assuming Outcome.");
                // The checkbox breaks a rule that it cannot be true, so it must start checked. It
                // is set back to false further down.
                FrameworkUnitTestAssertion.Assert(CheckBox.HasValidationWithMessage("Validation Rule Broken : CheckBox Can not be True"),
                    "Fail: Fatal validation rule is not showing on silverCheckBox, when validation rule run by Assuming Outcome.");
                // NumberBox, NumberSpinner and CurrencyBox carry the same "greater than 1" rule,
                // so each must start at a value of 1 or less.
                FrameworkUnitTestAssertion.Assert(NumberBox.HasValidationWithMessage("Validation Rule Broken : Number should be greater than 1"),
                    "Fail: Fatal validation rule is not showing on silverNumberBox, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(NumberSpinner.HasValidationWithMessage("Validation Rule Broken: Number should be greater than 1"),
                     "Fail: Fatal validation rule is not showing on silverNumberSpinner, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(PasswordBox.HasValidationWithMessage("'Password TextBox' must be specified"),
                    "Fail: Fatal validation rule is not showing on silverPasswordBox, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(RichTextBox.HasValidationWithMessage("'RichTextBox' must be specified"),
                    "Fail: Fatal validation rule is not showing on silverRichTextbox, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(TextArea.HasValidationWithMessage("'TextArea' must be specified"),
                    "Fail: Fatal validation rule is not showing on silverTextArea, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(TextBox.HasValidationWithMessage("'TextBox' must be specified"),
                    "Fail: Fatal validation rule is not showing on silverTextBox, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(Calendar.HasValidationWithMessage("Validation Rule Broken : Year should be less than 2018"),
                    "Fail: Fatal validation rule is not showing on silverCalendar, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(TimePicker.HasValidationWithMessage("Validation Rule Broken : TIme should be less than 12.00"),
                    "Fail: Fatal validation rule is not showing on silverTimePicker, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(CurrencyBox.HasValidationWithMessage("Validation Rule Broken : Number should be greater than 1"),
                    "Fail: Fatal validation rule is not showing on silverCurrencyBox, when validation rule run by Assuming Outcome.");
                // 13 equals the thirteen controls asserted above, one issue per control.
                FrameworkUnitTestAssertion.Assert(ImageButton.GetAllIssues().Count() == 13,
                    $"Fail:Expected Number of Fatal validation rule is not showing on silverImageButton, when validation rule run by Assuming Outcome. Expected count as '13', but getting '{ImageButton.GetAllIssues().Count()}'");

                // The masked box only needs some value to clear its "must be specified" rule, so
                // any digits accepted by its mask will do.
                AdvancedMaskedTextBox.Text = "123345";
                FrameworkUnitTestAssertion.Assert(AdvancedMaskedTextBox.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverAdvancedMaskedTextBox, even after passing correct value.");
                // Setting false meets the "Can not be True" rule. The image button click that
                // follows lets the rule run again before the wait.
                CheckBox.Value = false;
                ImageButton.Click();
                FrameworkUnitTestAssertion.Assert(CheckBox.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverCheckBox, even after passing correct value.");
                // The culture is set before the tooltip is opened, so the date handed to
                // OpenToolTip is dealt with under en-US.
                DatePicker.DateControl.Culture = "en-US";
                // 25 April 2017 is chosen in the tooltip and then accepted by selecting the
                // suggestion. Any date clears a "must be specified" rule.
                DatePicker.DateControl.OpenToolTip(new System.DateTime(2017, 04, 25));
                DatePicker.DateControl.SuggestionTooltip.SelectToolTipSuggestion();
                FrameworkUnitTestAssertion.Assert(DatePicker.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverDatePicker, even after passing correct value.");
                // The same culture step is needed for the date-time control before its tooltip is
                // used.
                DateTimePicker.DateControl.Culture = "en-US";
                // Year 2017 satisfies the "less than 2018" rule; the suggestion is selected
                // and the image button click re-runs the rule.
                DateTimePicker.DateControl.OpenToolTip(new System.DateTime(2017, 04, 25, 20, 20, 20));
                DateTimePicker.DateControl.SuggestionTooltip.SelectToolTipSuggestion();
                ImageButton.Click();
                FrameworkUnitTestAssertion.Assert(DateTimePicker.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverDateTimePicker, even after passing correct value.");
                // 5 is greater than 1, so the number box passes. The click then re-runs the rule
                // before the wait.
                NumberBox.Text = "5";
                ImageButton.Click();
                FrameworkUnitTestAssertion.Assert(NumberBox.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverNumberBox, even after passing correct value.");
                // 2 is the smallest whole number above 1, so this is a boundary value for the
                // spinner's rule.
                NumberSpinner.Text = "2";
                ImageButton.Click();
                FrameworkUnitTestAssertion.Assert(NumberSpinner.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverNumberSpinner, even after passing correct value.");

                // The three text controls that follow only need a non-empty value for their
                // required rules, and none of them clicks the image button before waiting.
                PasswordBox.Text = "hello";
                FrameworkUnitTestAssertion.Assert(PasswordBox.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverPasswordBox, even after passing correct value.");
                RichTextBox.Text = "Hello Admin";
                FrameworkUnitTestAssertion.Assert(RichTextBox.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverRichTextbox, even after passing correct value.");
                TextArea.Text = "Hello User";
                FrameworkUnitTestAssertion.Assert(TextArea.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverTextArea, even after passing correct value.");
                // A date in 2017 is below the 2018 limit in the calendar's rule.
                Calendar.Value = new System.DateTime(2017, 5, 3);
                ImageButton.Click();
                FrameworkUnitTestAssertion.Assert(Calendar.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverCalendar, even after passing correct value.");
                // 11:11 AM is earlier than the 12.00 limit in the time picker's rule.
                TimePicker.Text = "11:11:00 AM";
                ImageButton.Click();
                FrameworkUnitTestAssertion.Assert(TimePicker.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverTimePicker, even after passing correct value.");
                // 10 is greater than 1, so the currency box passes. It is the last range rule to
                // be re-run by a click.
                CurrencyBox.Text = "10";
                ImageButton.Click();
                FrameworkUnitTestAssertion.Assert(CurrencyBox.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverCurrencyBox, even after passing correct value.");
                // The text box is filled last. Its required rule clears without a click.
                TextBox.Text = "Decisions 123";
                FrameworkUnitTestAssertion.Assert(TextBox.WaitUntilAllValidationsGone(),
                    "Fatal validation is still showing on silverTextBox, even after passing correct value.");
                // Zero is expected only after all thirteen controls hold valid values. This count
                // drops to 0 only if every wait above succeeded.
                FrameworkUnitTestAssertion.Assert(ImageButton.GetAllIssues().Count() == 0,
                    $"Fail:Expected Number of Fatal validation rule is not showing on silverImageButton, after passing correct value to all input controls. Expected count as '0' but getting '{ImageButton.GetAllIssues().Count()}'");

            });
        }

        /// <summary>
        /// Covers six file-upload controls, single and multi, each in button, link and clip style.
        /// It checks only that their required rules fail at the start.
        /// </summary>
        [Test]
        public void RunRuleAssumingOutcomeOnFileControlTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // A third flow holds only the file controls and a plain button.
                RunFlowPage RunFlow = new RunFlowPage(driver, "876d3869-73b2-11e8-b0f4-902b34b816c8");
                // The three single-upload styles share the SilverFileUpload page model, and the
                // three multi-upload styles share SilverMultiFileUpload. Only the IDs tell them
                // apart.
                var FileUploadButton = RunFlow.GetComponentByID<SilverFileUpload>("2de124ae-7e4c-4070-aed6-cb87d76a6da7");
                var FileUploadLink = RunFlow.GetComponentByID<SilverFileUpload>("15de85e2-55f8-4ad3-9f1f-17bcd2de3ce3");
                var FileUploadClip = RunFlow.GetComponentByID<SilverFileUpload>("356ab886-d13b-4b5b-8abc-d67cdfebee66");
                var MultiFileUploadButton = RunFlow.GetComponentByID<SilverMultiFileUpload>("f733af98-7ddc-4bc4-8296-f43c5a561b78");
                var MultiFileUploadLink = RunFlow.GetComponentByID<SilverMultiFileUpload>("50a4a9fb-d4f6-4c4f-af45-e77b3f3fed1d");
                var MultiFileUploadClip = RunFlow.GetComponentByID<SilverMultiFileUpload>("f7bda732-6bee-43df-8bd1-42eda16615e1");
                var SilverButton = RunFlow.GetComponentByID<SilverButton>("eafa398a-aa05-404b-96e3-97306aec8c74");

                // Each upload control must show its own "must be specified" message. The names in
                // the messages do not all follow the same pattern, so they are matched as written.
                FrameworkUnitTestAssertion.Assert(FileUploadButton.HasValidationWithMessage("'FileUploadButton' must be specified"),
                    "Fail: Fatal validation rule is not showing on silverFileUploadAsButton, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(FileUploadLink.HasValidationWithMessage("'FileUploadLink' must be specified"),
                    "Fail: Fatal validation rule is not showing on silverFileUploadAsLink, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(FileUploadClip.HasValidationWithMessage("'FileUploadAsClip' must be specified"),
                    "Fail: Fatal validation rule is not showing on silverFileUploadAsClip, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(MultiFileUploadButton.HasValidationWithMessage("'MultiFileUpload' must be specified"),
                    "Fail: Fatal validation rule is not showing on silverMultiFileUploadAsButton, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(MultiFileUploadLink.HasValidationWithMessage("'MultiFileUploadAsLink' must be specified"),
                    "Fail: Fatal validation rule is not showing on silverMultiFileUploadAsLink, when validation rule run by Assuming Outcome.");
                FrameworkUnitTestAssertion.Assert(MultiFileUploadClip.HasValidationWithMessage("'MultiFileUploadAsClip' must be specified"),
                    "Fail: Fatal validation rule is not showing on silverMultiFileUploadAsClip, when validation rule run by Assuming Outcome.");
                // 6 equals the six upload controls asserted above. No files are uploaded
                // afterwards, so only the failing state is checked.
                FrameworkUnitTestAssertion.Assert(SilverButton.GetAllIssues().Count() == 6,
                    $"Fail:Expected Number of Fatal validation rule is not showing on silverButton, when validation rule run by Assuming Outcome. Expected count as '6', but getting '{SilverButton.GetAllIssues().Count()}'");
              
            });
        }
    }
}
