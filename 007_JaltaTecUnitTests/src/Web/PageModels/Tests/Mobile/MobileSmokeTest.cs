/*
 * Smoke-tests the mobile portal through Selenium page models, with one NUnit test per control
 * group: data input, list input, file handling, data display, actions, layouts, end-form controls
 * and user controls. Each test starts a flow by building MobileRunFlowPage on the driver that
 * WebTestRunner.RunTest supplies, then fetches typed control wrappers with GetComponentByID.
 * Several tests enter values, press a button, wait for the spinner to vanish, and fetch controls
 * again by ID on the next form to check the carried-over values. Checks passed to
 * ExceptionHolder.Execute are reported by one ExceptionHolder.Assert call. The AssertUntil helpers
 * and direct Assert calls sit outside that holder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.PageModels;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using System.IO;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Mobile;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Controls.UserControls;
using JaltaTec.UnitTests.Web.PageModels.End_Form_Controls;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling;
using JaltaTec.UnitTests.Web.PageModels.Controls.Mobile;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Mobile
{
    /// <summary>
    /// The category attribute tags the whole fixture with the two strings shown, so all eight tests
    /// below are grouped under them. TestFixture is what lets NUnit discover the class.
    /// </summary>
    [FrameworkUnitTestCategory("Mobile Portal", "Smoke Test")]
    [TestFixture]
    public class MobileSmokeTest
    {
        /// <summary>
        /// NUnit runs a TestFixtureSetUp method once, before the first test of the fixture. The
        /// configuration check in Init therefore gates all eight tests rather than being repeated
        /// for each one.
        /// </summary>
        [TestFixtureSetUp]
        public void Init()
        {
            // This is the only fixture-level step. The tests share no fields, because each one
            // builds its own page object, wrappers and holder inside RunTest.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Basic test for Data-in controls.
        /// </summary>
        [Test]
        public void InputControlsBasicTest()
        {
            // RunTest hands the driver to this lambda. The page object, every control wrapper and
            // the ExceptionHolder are local to the lambda, so nothing carries over to other tests.
            // The string given to MobileRunFlowPage picks the flow that opens, and that flow's
            // first form must contain every component ID looked up below.
            WebTestRunner.RunTest((driver) =>
            {
                // Create instance of MobileRunFlowPage to execute the flow on mobile portal.
                var mobileInputControlsPage = new MobileRunFlowPage(driver, "1c629b46-836d-11e9-b1b8-e0d55e9239a6");

                // Get Data-in controls from mobile portal form by 'Component ID' using 'GetComponentByID' method.
                var silverAdvancedMaskedTextBox = mobileInputControlsPage.GetComponentByID<SilverAdvancedMaskedTextBox>("fcfe0740-fd34-48eb-9f31-910a2d44e41c");
                // Each lookup pairs a component ID with the wrapper type that drives it. The type
                // argument decides which page-model class wraps the element, so it has to match
                // the kind of control placed under that ID.
                var silverCheckBox = mobileInputControlsPage.GetComponentByID<SilverCheckBox>("0a2b5f3c-5e2a-40a3-8cdc-150ececce0e8");
                // The date, date-time, rich-text and time controls on this form use the
                // SilverMobile wrapper variants rather than the plain Silver ones.
                var silverDatePicker = mobileInputControlsPage.GetComponentByID<SilverMobileDatePicker>("cdfe8bc4-d692-482d-9de3-7e56c23c06b5");
                var silverDateTimePicker = mobileInputControlsPage.GetComponentByID<SilverMobileDateTimePicker>("ecb48b09-d2f5-4814-b1fc-d9db65534af0");
                var silverNumberBox = mobileInputControlsPage.GetComponentByID<SilverNumberBox>("503b3cfd-5f08-4e7a-8666-cc11f0215337");
                var silverNumberSpinner = mobileInputControlsPage.GetComponentByID<SilverNumberSpinner>("303e882f-066f-4665-ab35-bea8e3536584");
                var silverPasswordBox = mobileInputControlsPage.GetComponentByID<SilverPasswordBox>("41970a1c-facf-453e-a931-1f632422cdeb");
                var silverRichTextbox = mobileInputControlsPage.GetComponentByID<SilverMobileRichTextBox>("cd737999-efaf-4e40-8788-24e7eaa197b9");
                var silverTextArea = mobileInputControlsPage.GetComponentByID<SilverTextArea>("af0aab2e-8170-4bfc-99cd-fae316dbb145");
                var silverTextBox = mobileInputControlsPage.GetComponentByID<SilverTextBox>("2dd91d4e-dbbd-402e-ae4e-025ab6b44567");
                var silverCalendar = mobileInputControlsPage.GetComponentByID<SilverCalendar>("b45ffdb4-d528-4ca7-bd7f-bcd38e037b09");
                var silverTimePicker = mobileInputControlsPage.GetComponentByID<SilverMobileTimePicker>("2415e3b7-4b75-4be4-a846-afbf0f661d84");
                var silverCurrencyBox = mobileInputControlsPage.GetComponentByID<SilverCurrencyBox>("258c421d-a5be-4e9f-95ee-d73e8c1d272a");
                // The merge editor is only load-checked on this form and gets no value. Its
                // counterpart on the second form is looked up under a different ID.
                var compactMergeEditor = mobileInputControlsPage.GetComponentByID<CompactMergeEditor>("1b71497e-f6fe-40af-9e52-199c1b5e2a99");
                // The submit button is the step that moves from the first form to the second. The
                // same ID is fetched again after navigation as homeButton.
                var submitButton = mobileInputControlsPage.GetComponentByID<SilverButton>("2cc6eac3-930d-44b5-9048-9f0641eaf3d4");
                // This control and the next three are not load-checked. They are tested only
                // through IsSupportedOnMobile, which must return false for each of them.
                var silverCompactTag = mobileInputControlsPage.GetComponentByID<SilverCompactTag>("60df31f8-f310-4dcc-94f6-2dd1e5581f6c");
                var silverImageGallery = mobileInputControlsPage.GetComponentByID<SilverImageGallery>("a48f82c8-9132-44ce-be4f-5adf3d4dbf6f");
                var silverTreeEditor = mobileInputControlsPage.GetComponentByID<SilverTreeEditor>("a1c3d1a5-f61f-48da-b903-4e2f45592e4b");
                var navigationTreeFormControl = mobileInputControlsPage.GetComponentByID<NavigationTreeFormControl>("c1535929-15d2-4d35-941b-c54d0d6582ea");

                // Create instance of ExceptionHolder for assertions on appropriate exception.
                var exceptionHolder = new ExceptionHolder();

                // Confirm that all controls are loaded.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverAdvancedMaskedTextBox.IsLoaded, $"Fail: {nameof(SilverAdvancedMaskedTextBox)} is not loaded on mobile portal form."));
                // Each load check runs in its own Execute lambda, and failures are collected for
                // the exceptionHolder.Assert call at the end of the test. nameof turns the
                // variable name into message text, so renaming a variable also renames its
                // message.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverCheckBox.IsLoaded, $"Fail: {nameof(silverCheckBox)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverNumberBox.IsLoaded, $"Fail: {nameof(silverNumberBox)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverNumberSpinner.IsLoaded, $"Fail: {nameof(silverNumberSpinner)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverPasswordBox.IsLoaded, $"Fail: {nameof(silverPasswordBox)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverRichTextbox.IsLoaded, $"Fail: {nameof(silverRichTextbox)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverTextArea.IsLoaded, $"Fail: {nameof(silverTextArea)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverTextBox.IsLoaded, $"Fail: {nameof(silverTextBox)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverCalendar.IsLoaded, $"Fail: {nameof(silverCalendar)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverCurrencyBox.IsLoaded, $"Fail: {nameof(silverCurrencyBox)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(compactMergeEditor.IsLoaded, $"Fail: {nameof(compactMergeEditor)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverDatePicker.IsLoaded, $"Fail: {nameof(silverDatePicker)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverDateTimePicker.IsLoaded, $"Fail: {nameof(silverDateTimePicker)} is not loaded on mobile portal form."));
                // The time picker is load-checked last, just before its preset value of 9:40:00 is
                // read.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverTimePicker.IsLoaded, $"Fail: {nameof(silverTimePicker)} is not loaded on mobile portal form."));

                // Assert additional property of 'Silver Mobile Time Picker' control.
                silverTimePicker.AssertUntilValueMatch(new TimeSpan(9, 40, 0), $"Fail: Given static value is not displayed on {nameof(silverTimePicker)}");

                // Enter values to controls.
                silverAdvancedMaskedTextBox.Text = "45789";
                // These assignments overwrite the form's initial values, so the preset time check
                // above must stay ahead of them. If it moved after the TimeSpan assignment, it
                // would compare 9:40:00 against 12:48:25 and fail.
                silverCheckBox.Value = true;
                // Numeric text is entered as bare digits. The display adds grouping and decimals,
                // which the checks below account for.
                silverNumberBox.Text = "456322";
                silverNumberSpinner.Text = "3";
                // The currency box is also given bare digits, 123456, and is later expected with
                // grouping and decimals.
                silverCurrencyBox.Text = "123456";
                silverPasswordBox.Text = "password";
                // AppendTextWithNewLine returns an object that AppendText can chain on, which
                // produces two lines. The matching check joins the same two words with
                // Environment.NewLine, which is \r\n on Windows and \n elsewhere, so the expected
                // text follows the platform running the test.
                silverRichTextbox.AppendTextWithNewLine("Testing").AppendText("Contoso");
                // The text area uses the same two-line pattern and is checked with the same
                // separator rule.
                silverTextArea.AppendTextWithNewLine("Fabrikam").AppendText("Labs");
                silverTextBox.Text = "Mobile Portal";
                // The date picker gets a date-only DateTime, and the date-time picker gets one
                // with hours, minutes and seconds. Both are later compared as DateTime values, not
                // as displayed text.
                silverDatePicker.Value = new DateTime(2017, 5, 23);
                silverDateTimePicker.Value = new DateTime(2017, 5, 13, 12, 50, 21);
                // Replacing the preset time means every later time-picker check, including the one
                // on the second form, expects 12:48:25.
                silverTimePicker.Value = new TimeSpan(12, 48, 25);

                // Assertions for getting same values on controls.
                silverAdvancedMaskedTextBox.AssertUntilTextMatch("45789", $"Fail: Entered value is not displayed on {nameof(silverAdvancedMaskedTextBox)}");
                // The number box was given 456322 but must show 456,322.00: the digits are grouped
                // in threes with a comma and two decimal places are appended. The currency box
                // follows the same rule (123456 becomes 123,456.00), while the masked box and the
                // spinner keep their input unchanged.
                silverNumberBox.AssertUntilTextMatch("456,322.00", $"Fail: Entered value is not displayed on {nameof(silverNumberBox)}");
                // The spinner is expected to keep the bare value 3, with no grouping or decimals
                // added.
                silverNumberSpinner.AssertUntilTextMatch("3", $"Fail: Entered value is not displayed on {nameof(silverNumberSpinner)}");
                silverPasswordBox.AssertUntilTextMatch("password", $"Fail: Entered value is not displayed on {nameof(silverPasswordBox)}");
                // Environment.NewLine matches the separator that AppendTextWithNewLine produced
                // above.
                silverRichTextbox.AssertUntilTextMatch("Testing" + Environment.NewLine + "Contoso", $"Fail: Entered value is not displayed on {nameof(silverRichTextbox)}");
                silverTextArea.AssertUntilTextMatch("Fabrikam" + Environment.NewLine + "Labs", $"Fail: Entered value is not displayed on {nameof(silverTextArea)}");
                silverTextBox.AssertUntilTextMatch("Mobile Portal", $"Fail: Entered value is not displayed on {nameof(silverTextBox)}");
                silverCurrencyBox.AssertUntilTextMatch("123,456.00", $"Fail: Entered value is not displayed on {nameof(silverCurrencyBox)}");
                // Value checks compare DateTime equality, so in the date-time check that follows
                // the seconds must match as well.
                silverDatePicker.AssertUntilValueMatch(new DateTime(2017, 5, 23), $"Fail: Entered value is not displayed on {nameof(silverDatePicker)}");
                silverDateTimePicker.AssertUntilValueMatch(new DateTime(2017, 5, 13, 12, 50, 21), $"Fail: Entered value is not displayed on {nameof(silverDateTimePicker)}");
                silverTimePicker.AssertUntilValueMatch(new TimeSpan(12, 48, 25), $"Fail: Entered value is not displayed on {nameof(silverTimePicker)}");
                // The checkbox check polls for up to five seconds through
                // IsCheckBoxValueMatchedWithWait. Unlike the text checks just above, it is wrapped
                // in Execute, so its failure goes to the final exceptionHolder.Assert.
                exceptionHolder.Execute(() =>
                     FrameworkUnitTestAssertion.Assert(silverCheckBox.IsCheckBoxValueMatchedWithWait(true, TimeSpan.FromSeconds(5)),
                        $"Fail: Not getting value as 'True' for {nameof(silverCheckBox)} when clicked on it."));

                // To determine the certain control is supported on mobile portal or not, H360-3173
                FrameworkUnitTestAssertion.Assert(!navigationTreeFormControl.IsSupportedOnMobile(), $"Fail: Not supported on mobile message is not displayed for {nameof(navigationTreeFormControl)}.");
                // Like the navigation tree check just above, each of these passes only when
                // IsSupportedOnMobile returns false. None of them is wrapped in Execute, and all
                // run before the submit click.
                FrameworkUnitTestAssertion.Assert(!silverTreeEditor.IsSupportedOnMobile(), $"Fail: Not supported on mobile message is not displayed for {nameof(silverTreeEditor)}.");
                FrameworkUnitTestAssertion.Assert(!silverImageGallery.IsSupportedOnMobile(), $"Fail: Not supported on mobile message is not displayed for {nameof(silverImageGallery)}.");
                FrameworkUnitTestAssertion.Assert(!silverCompactTag.IsSupportedOnMobile(), $"Fail: Not supported on mobile message is not displayed for {nameof(silverCompactTag)}.");

                // Click on navigate button.
                submitButton.Click();
                // Wait until spinner is invisible.
                mobileInputControlsPage.WaitUntilSpinnerGone();

                // Get appropriate controls of next form to assert on mapped value.
                var label = mobileInputControlsPage.GetComponentByID<SilverLabel>("4185080c-dff4-4298-8b8e-12b426436a0f");
                // After WaitUntilSpinnerGone, the same page object is queried again, together with
                // the label just above that identifies the second form. Most IDs are the first
                // form's IDs, so the second form reuses them, and new wrappers are taken instead
                // of reusing the ones fetched before the click.
                var mappedAdvancedMaskedTextBox = mobileInputControlsPage.GetComponentByID<SilverAdvancedMaskedTextBox>("fcfe0740-fd34-48eb-9f31-910a2d44e41c");
                var mappedSilverCheckBox = mobileInputControlsPage.GetComponentByID<SilverCheckBox>("0a2b5f3c-5e2a-40a3-8cdc-150ececce0e8");
                var mappedSilverDatePicker = mobileInputControlsPage.GetComponentByID<SilverMobileDatePicker>("cdfe8bc4-d692-482d-9de3-7e56c23c06b5");
                var mappedSilverDateTimePicker = mobileInputControlsPage.GetComponentByID<SilverMobileDateTimePicker>("ecb48b09-d2f5-4814-b1fc-d9db65534af0");
                var mappedSilverNumberBox = mobileInputControlsPage.GetComponentByID<SilverNumberBox>("503b3cfd-5f08-4e7a-8666-cc11f0215337");
                var mappedSilverNumberSpinner = mobileInputControlsPage.GetComponentByID<SilverNumberSpinner>("303e882f-066f-4665-ab35-bea8e3536584");
                var mappedSilverPasswordBox = mobileInputControlsPage.GetComponentByID<SilverPasswordBox>("41970a1c-facf-453e-a931-1f632422cdeb");
                // The rich text box on the second form has its own component ID, unlike most
                // controls here, so its lookup cannot reuse the first form's ID.
                var mappedRichTextbox = mobileInputControlsPage.GetComponentByID<SilverMobileRichTextBox>("8deb3d6f-b5e1-46fe-a359-6416fe12eac8");
                var mappedSilverTextArea = mobileInputControlsPage.GetComponentByID<SilverTextArea>("af0aab2e-8170-4bfc-99cd-fae316dbb145");
                var mappedSilverTextBox = mobileInputControlsPage.GetComponentByID<SilverTextBox>("2dd91d4e-dbbd-402e-ae4e-025ab6b44567");
                var mappedSilverCalender = mobileInputControlsPage.GetComponentByID<SilverCalendar>("b45ffdb4-d528-4ca7-bd7f-bcd38e037b09");
                var mappedSilverTimePicker = mobileInputControlsPage.GetComponentByID<SilverMobileTimePicker>("2415e3b7-4b75-4be4-a846-afbf0f661d84");
                var mappedSilverCurrencyBox = mobileInputControlsPage.GetComponentByID<SilverCurrencyBox>("258c421d-a5be-4e9f-95ee-d73e8c1d272a");
                var mappedCompactMergeEditor = mobileInputControlsPage.GetComponentByID<CompactMergeEditor>("1bdb8c9b-af32-47a8-af14-2317ebbb5394");
                // This is fetched with the same ID as the first form's submit button.
                var homeButton = mobileInputControlsPage.GetComponentByID<SilverButton>("2cc6eac3-930d-44b5-9048-9f0641eaf3d4");

                // Assertions on controls of next form for mapped value.
                label.AssertUntilTextMatch("Mobile Mapped Input controls Form", $"Fail: Not getting expected text on label when running the flow on mobile portal.");
                // The label text is checked before the mapped values, and outside Execute. A run
                // that did not reach the second form therefore reports the label mismatch before
                // any mapped-value check runs.
                mappedAdvancedMaskedTextBox.AssertUntilTextMatch("45789", $"Fail: value of {nameof(silverAdvancedMaskedTextBox)} is not mapped to next form");
                // The expected strings are the formatted forms already seen on the first form, for
                // example 456,322.00, so the second form must format the carried value the same
                // way.
                mappedSilverNumberBox.AssertUntilTextMatch("456,322.00", $"Fail: value of {nameof(silverNumberBox)} is not mapped to next form");
                mappedSilverNumberSpinner.AssertUntilTextMatch("3", $"Fail: value of {nameof(silverNumberSpinner)} is not mapped to next form");
                mappedSilverPasswordBox.AssertUntilTextMatch("password", $"Fail: value of {nameof(silverPasswordBox)} is not mapped to next form");
                // The two-line text is expected under the rich text box's new ID on this form.
                mappedRichTextbox.AssertUntilTextMatch("Testing" + Environment.NewLine + "Contoso", $"Fail: value of {nameof(silverRichTextbox)} is not mapped to next form");
                mappedSilverTextArea.AssertUntilTextMatch("Fabrikam" + Environment.NewLine + "Labs", $"Fail: value of {nameof(silverTextArea)} is not mapped to next form");
                mappedSilverTextBox.AssertUntilTextMatch("Mobile Portal", $"Fail: value of {nameof(silverTextBox)} is not mapped to next form");
                mappedSilverCurrencyBox.AssertUntilTextMatch("123,456.00", $"Fail: value of {nameof(silverCurrencyBox)} is not mapped to next form");
                mappedSilverDatePicker.AssertUntilValueMatch(new DateTime(2017, 5, 23), $"Fail: value of {nameof(silverDatePicker)} is not mapped to next form");
                mappedSilverDateTimePicker.AssertUntilValueMatch(new DateTime(2017, 5, 13, 12, 50, 21), $"Fail: value of {nameof(silverDateTimePicker)} is not mapped to next form");
                // Checkbox mapping again uses the five-second polling check inside Execute. Its
                // message names the first-form variable through nameof.
                exceptionHolder.Execute(() =>
                     FrameworkUnitTestAssertion.Assert(mappedSilverCheckBox.IsCheckBoxValueMatchedWithWait(true, TimeSpan.FromSeconds(5)),
                        $"Fail: Not getting value as 'True' for {nameof(silverCheckBox)} when mapped its value from first form."));
                // The time picker must carry 12:48:25, the value set on the first form, not the
                // preset 9:40:00.
                mappedSilverTimePicker.AssertUntilValueMatch(new TimeSpan(12, 48, 25), $"Fail: value of {nameof(silverTimePicker)} is not mapped to next form");

                // Throw all exceptions if exists.
                exceptionHolder.Assert();
            });
        }

        /// <summary>
        /// Basic form for List-in controls.
        /// </summary>
        [Test]
        public void ListControlsBasicTest()
        {
            // This follows the same two-form pattern as the input test: load checks, item lists,
            // selections and a forward click, then the same selections and item lists checked on
            // the next form.
            WebTestRunner.RunTest((driver) =>
            {
                // Create instance of MobileRunFlowPage to execute the flow on mobile portal.
                var mobileListControlsPage = new MobileRunFlowPage(driver, "3c2e3872-836d-11e9-b1b8-e0d55e9239a6");

                // Get List-in controls from mobile portal form by 'Component ID' using 'GetComponentByID' method.
                var silverAutoCompleteBox = mobileListControlsPage.GetComponentByID<SilverAutoCompleteBox>("b01adb9d-0d0b-438d-855f-c93d821a9f22");
                var silverCheckBoxList = mobileListControlsPage.GetComponentByID<SilverCheckBoxList>("71120ca2-28ce-4b29-add8-ad3378a1ff31");
                // The combo uses the SilverMobileCombo wrapper.
                var silverCombo = mobileListControlsPage.GetComponentByID<SilverMobileCombo>("71ec6e1b-049c-4abd-8b74-d55d67a1b88b");
                var silverDropDownButton = mobileListControlsPage.GetComponentByID<SilverDropDownButton>("d058cd2d-517a-4316-b434-704b1581bfde");
                var silverList = mobileListControlsPage.GetComponentByID<SilverList>("be3d697c-f457-48fc-8e37-7be4765a60c9");
                var silverRadioButtonList = mobileListControlsPage.GetComponentByID<SilverRadioButtonList>("eeb86728-23b4-4a3e-a9a4-478e928e3660");
                var silverSortableCheckBoxList = mobileListControlsPage.GetComponentByID<SilverSortableCheckBoxList>("72eb99e2-922e-4a1e-8c5b-7dc1c7769974");
                // The multi-select dropdown is checked only through IsSupportedOnMobile, which
                // must return false.
                var silverMultiSelectDropdown = mobileListControlsPage.GetComponentByID<SilverMultiSelectDropdown>("75ab7945-c96b-44b3-bfe2-801010c53b58");
                var silverLinkList = mobileListControlsPage.GetComponentByID<SilverLinkList>("4e71f0ed-733f-4fb6-94a0-9ede3b593bd7");
                // The forward button moves to the second form, and its ID is fetched again
                // afterwards as mappedForwardButton.
                var forwardButton = mobileListControlsPage.GetComponentByID<SilverButton>("e4c9e80c-84bf-45c2-95d5-c5bd15f765a9");

                // Create instance of ExceptionHolder for assertions on appropriate exception.
                var exceptionHolder = new ExceptionHolder();

                // Confirm that all controls are loaded.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverAutoCompleteBox.IsLoaded(), $"Fail: {nameof(silverAutoCompleteBox)} is not loaded on mobile portal form."));
                // The auto-complete box just above is checked through an IsLoaded() method call,
                // while these controls use an IsLoaded property. The multi-select dropdown and the
                // forward button get no load check.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverCheckBoxList.IsLoaded, $"Fail: {nameof(silverCheckBoxList)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverCombo.IsLoaded, $"Fail: {nameof(silverCombo)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverDropDownButton.IsLoaded, $"Fail: {nameof(silverDropDownButton)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverList.IsLoaded, $"Fail: {nameof(silverList)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverRadioButtonList.IsLoaded, $"Fail: {nameof(silverRadioButtonList)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverSortableCheckBoxList.IsLoaded, $"Fail: {nameof(silverSortableCheckBoxList)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverLinkList.IsLoaded, $"Fail: {nameof(silverLinkList)} is not loaded on mobile portal form."));

                // One array of six labels is reused by the item-list checks of seven controls on
                // the first form and again on the second. The data behind all of them must yield
                // these same six strings, and every selection made below picks from this list.
                var expectedValues = new string[] {
                    "Development",
                    "Testing",
                    "Networking",
                    "Support",
                    "Customer",
                    "Release"
                };

                // Assert for loading expected values on controls.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverAutoCompleteBox.HasItems(expectedValues), $"Fail: {nameof(silverAutoCompleteBox)} does not has given list of values via dataName Expected:{string.Join(",", expectedValues)} Getting:{string.Join(",", silverAutoCompleteBox.Source())}"));
                // The message is an interpolated string built when the lambda runs, before Assert
                // is called. AllCheckBoxes and the joined expected list are therefore read on
                // every run, whether the check passes or not.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverCheckBoxList.HasCheckBoxes(expectedValues), $"Fail: {nameof(silverCheckBoxList)} does not has given list of values via dataName, actual:{string.Join(",", silverCheckBoxList.AllCheckBoxes)}, expected:${string.Join(",", expectedValues)}"));
                // AssertListItems does its own asserting, so it is handed to Execute directly,
                // without FrameworkUnitTestAssertion.Assert.
                exceptionHolder.Execute(() => silverCombo.AssertListItems(expectedValues, $"Fail: {nameof(silverCombo)} does not has given list of values via dataName", 10));
                // The dropdown button is checked against its two outcome names, Submit and Close,
                // rather than against the shared six-item list.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverDropDownButton.HasOutcomes(new string[] { "Submit", "Close" }), $@"Fail: {nameof(silverDropDownButton)} does not has given list of values via dataName expected- '{string.Join(",", new string[] { "Submit", "Close" })}', actual - '{string.Join(",", silverDropDownButton.OutcomePaths)}'"));
                // IsInList compares against expectedValues, and the message reads GetListItems to
                // report the actual items.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverList.IsInList(expectedValues), $@"Fail: {nameof(silverList)} does not has given list of values via dataName expected- '{string.Join(",", expectedValues)}', actual - '{string.Join(",", silverList.GetListItems())}'"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverRadioButtonList.HasItems(expectedValues), $"Fail: {nameof(silverRadioButtonList)} does not has given list of values via dataName, actual:{string.Join(",", silverRadioButtonList.Items)}, expected:${string.Join(",", expectedValues)}"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverSortableCheckBoxList.HasCheckBoxes(expectedValues), $"Fail: {nameof(silverSortableCheckBoxList)} does not has given list of values via dataName, actual:{string.Join(", ", silverSortableCheckBoxList.AllCheckBoxes)}, expected:${string.Join(", ", expectedValues)}"));
                // The link list uses HasItemsWithWait, the only waiting variant among these item
                // checks.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverLinkList.HasItemsWithWait(expectedValues), $@"Fail: {nameof(silverLinkList)} does not has given list of values via dataName expected - '{string.Join(",", expectedValues)}', actual - '{string.Join(",", silverLinkList.Items)}'"));

                // Fill values on controls.
                silverAutoCompleteBox.SearchAndSelect("Tes", "Testing");
                // The auto-complete just above is driven with Tes, a prefix of Testing, followed
                // by the full entry. Setting Selected here ticks two boxes in one assignment.
                silverCheckBoxList.Selected = new string[] { "Networking", "Support" };
                // The combo and the radio list take a single string through SelectedItem, while
                // the plain list uses SelectItem instead.
                silverCombo.SelectedItem = "Customer";
                silverList.SelectItem("Development");
                silverRadioButtonList.SelectedItem = "Release";
                // The sortable list gets the first and the last entries of expectedValues.
                silverSortableCheckBoxList.Selected = new string[] { "Development", "Release" };

                // Assertions for getting same values on controls.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverAutoCompleteBox.HasSelected("Testing"), $"Fail: on {nameof(silverAutoCompleteBox)} selected item is not shown as selected." +
                                          $"Expected: 'Testing' as selected but Getting:{silverAutoCompleteBox.Text}"));
                // HasSelectedCheckBoxes is given the same two names assigned above. The message
                // joins Selected with a comma and a space to show what was actually ticked.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverCheckBoxList.HasSelectedCheckBoxes(new string[] { "Networking", "Support" }),
                    $"Fail: on {nameof(silverCheckBoxList)} selected items are not shown as selected." +
                    $"Expected: 'Networking' and 'Support' as selected but Getting:{string.Join(", ", silverCheckBoxList.Selected)}"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverSortableCheckBoxList.HasSelectedCheckBoxes(new string[] { "Development", "Release" }),
                    $"Fail: on {nameof(silverSortableCheckBoxList)} selected items are not shown as selected." +
                    $"Expected: 'Development' and 'Release' as selected but Getting:{string.Join(", ", silverSortableCheckBoxList.Selected)}"));
                // C# == on strings is an ordinal, case-sensitive comparison made once, with no
                // waiting. The combo must already show Customer when this lambda runs.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverCombo.SelectedItem == "Customer", $"Fail: on {nameof(silverCombo)} selected item is not shown as selected." +
                    $"Expected: 'Customer' as selected but Getting:{silverCombo.SelectedItem}"));
                // IsItemSelected takes an array even for a single expected selection.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverList.IsItemSelected(new string[] { "Development" }), $"Fail: on {nameof(silverList)} selected item is not shown as selected." +
                    $@"Expected: 'Development' as selected but Getting:{silverList.GetSelectedItem()}"));
                // The radio list selection is read back through HasSelectedItem with the single
                // value Release.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverRadioButtonList.HasSelectedItem("Release"), $"Fail: on {nameof(silverRadioButtonList)} selected item is not shown as selected." +
                    $"Expected: 'Release' as selected but Getting:{silverRadioButtonList.SelectedItem}"));

                // To determine the certain control is supported on mobile portal or not, H360-3173
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!silverMultiSelectDropdown.IsSupportedOnMobile(), $"Fail: Not supported on mobile message is not displayed for {nameof(silverMultiSelectDropdown)}."));

                // Click on navigate button.
                forwardButton.Click();
                // Wait until spinner is invisible.
                mobileListControlsPage.WaitUntilSpinnerGone();

                // Get appropriate controls of next form to assert on mapped value.
                var linkList = mobileListControlsPage.GetComponentByID<SilverLinkList>("91f3061e-de03-4448-86ba-e29559451a0f");
                // After navigation, the second form is queried with the first form's component
                // IDs. The link list fetched just above is the exception and has its own ID.
                var mappedSilverAutoCompleteBox = mobileListControlsPage.GetComponentByID<SilverAutoCompleteBox>("b01adb9d-0d0b-438d-855f-c93d821a9f22");
                var mappedSilverCheckBoxList = mobileListControlsPage.GetComponentByID<SilverCheckBoxList>("71120ca2-28ce-4b29-add8-ad3378a1ff31");
                var mappedSilverCombo = mobileListControlsPage.GetComponentByID<SilverMobileCombo>("71ec6e1b-049c-4abd-8b74-d55d67a1b88b");
                // The dropdown button is fetched again under the same ID, and only its outcome
                // names are checked later.
                var dropDownButton = mobileListControlsPage.GetComponentByID<SilverDropDownButton>("d058cd2d-517a-4316-b434-704b1581bfde");
                var mappedSilverList = mobileListControlsPage.GetComponentByID<SilverList>("be3d697c-f457-48fc-8e37-7be4765a60c9");
                var mappedSilverRadioButtonList = mobileListControlsPage.GetComponentByID<SilverRadioButtonList>("eeb86728-23b4-4a3e-a9a4-478e928e3660");
                var mappedSilverSortableCheckBoxList = mobileListControlsPage.GetComponentByID<SilverSortableCheckBoxList>("72eb99e2-922e-4a1e-8c5b-7dc1c7769974");
                // This is fetched under the forward button's ID on the second form.
                var mappedForwardButton = mobileListControlsPage.GetComponentByID<SilverButton>("e4c9e80c-84bf-45c2-95d5-c5bd15f765a9");

                // Assertions on controls of next form for mapped value.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(mappedSilverAutoCompleteBox.HasSelected("Testing"), $"Fail: on {nameof(mappedSilverAutoCompleteBox)} mapped selected item is not shown as selected." +
                    $"Expected: 'Testing' as selected but Getting:{mappedSilverAutoCompleteBox.Text}"));
                // On this form, selections are checked before the item lists, the reverse of the
                // first form's order. Both sets run inside Execute, so the order only decides
                // which checks run first.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(mappedSilverCheckBoxList.HasSelectedCheckBoxes(new string[] { "Networking", "Support" }),
                    $"Fail: on {nameof(silverCheckBoxList)} selected items are not shown as selected." +
                    $"Expected: 'Networking' and 'Support' as selected but Getting:{string.Join(", ", mappedSilverCheckBoxList.Selected)}"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(mappedSilverSortableCheckBoxList.HasSelectedCheckBoxes(new string[] { "Development", "Release" }),
                    $"Fail: on {nameof(mappedSilverSortableCheckBoxList)} mapped selected items are not shown as selected." +
                    $"Expected: 'Development' and 'Release' as selected but Getting:{string.Join(", ", mappedSilverSortableCheckBoxList.Selected)}"));
                // This is the same ordinal string equality as on the first form, applied to the
                // second form's combo.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(mappedSilverCombo.SelectedItem == "Customer", $"Fail: on {nameof(mappedSilverCombo)} mapped selected item is not shown as selected." +
                    $"Expected: 'Customer' as selected but Getting:{mappedSilverCombo.SelectedItem}"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(mappedSilverList.IsItemSelected(new string[] { "Development" }), $"Fail: on {nameof(mappedSilverList)} mapped selected item is not shown as selected." +
                    $@"Expected: 'Development' as selected but Getting:{mappedSilverList.GetSelectedItem()}"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(mappedSilverRadioButtonList.HasSelectedItem("Release"), $"Fail: on {nameof(mappedSilverRadioButtonList)} mapped selected item is not shown as selected." +
                    $"Expected: 'Release' as selected but Getting:{mappedSilverRadioButtonList.SelectedItem}"));

                // Assert for loading expected values on controls of next form.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(mappedSilverAutoCompleteBox.HasItems(expectedValues), $"Fail: {nameof(mappedSilverAutoCompleteBox)} does not has given list of static values Expected:{string.Join(",", expectedValues)} Getting:{string.Join(",", mappedSilverAutoCompleteBox.Source())}"));
                // The second form must offer the same six entries as the first, alongside the
                // carried-over selections checked above.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(mappedSilverCheckBoxList.HasCheckBoxes(expectedValues), $"Fail: {nameof(silverCheckBoxList)} does not has given list of static values, actual:{string.Join(",", mappedSilverCheckBoxList.AllCheckBoxes)}, expected:${string.Join(",", expectedValues)}"));
                exceptionHolder.Execute(() => mappedSilverCombo.AssertListItems(expectedValues, $"Fail: {nameof(mappedSilverCombo)} does not has given list of static values", 10));
                // The outcome names Submit and Close are expected on the second form's dropdown
                // button as well.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(dropDownButton.HasOutcomes(new string[] { "Submit", "Close" }), $@"Fail: {nameof(dropDownButton)} does not has given list of static values expected- '{string.Join(",", new string[] { "Submit", "Close" })}', actual - '{string.Join(",", dropDownButton.OutcomePaths)}'"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(mappedSilverList.IsInList(expectedValues), $@"Fail: {nameof(mappedSilverList)} does not has given list of static values expected- '{string.Join(",", expectedValues)}', actual - '{string.Join(",", mappedSilverList.GetListItems())}'"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(mappedSilverRadioButtonList.HasItems(expectedValues), $"Fail: {nameof(mappedSilverRadioButtonList)} does not has given list of static values, actual:{string.Join(",", mappedSilverRadioButtonList.Items)}, expected:${string.Join(",", expectedValues)}"));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(mappedSilverSortableCheckBoxList.HasCheckBoxes(expectedValues), $"Fail: {nameof(mappedSilverSortableCheckBoxList)} does not has given list of static values, actual:{string.Join(", ", mappedSilverSortableCheckBoxList.AllCheckBoxes)}, expected:${string.Join(", ", expectedValues)}"));
                // This link list is the one fetched under the second form's own ID, and it is
                // checked with the waiting variant.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(linkList.HasItemsWithWait(expectedValues), $@"Fail: {nameof(linkList)} does not has given list of static values expected - '{string.Join(",", expectedValues)}', actual - '{string.Join(",", linkList.Items)}'"));

                // Throw all exceptions if exists.
                exceptionHolder.Assert();
            });
        }

        /// <summary>
        /// Basic form for file handling controls.
        /// </summary>
        [Test]
        public void FileControlBasicTest()
        {
            // This test only checks loading: the file controls are fetched and each is asserted
            // loaded, with no upload or download performed.
            WebTestRunner.RunTest((driver) =>
            {
                //Create instance of MobileRunFlowPage to execute the flow on mobile portal.
                var mobileFileControlsPage = new MobileRunFlowPage(driver, "90391a18-8371-11e9-b1b8-e0d55e9239a6");

                // Get File-Handling controls from mobile portal form by 'Component ID' using 'GetComponentByID' method.
                var silverFileUploadAsButton = mobileFileControlsPage.GetComponentByID<SilverFileUpload>("2de124ae-7e4c-4070-aed6-cb87d76a6da7");
                var silverFileDownloadAsButton = mobileFileControlsPage.GetComponentByID<SilverFileDownload>("ac495704-0c9d-43ae-9eb1-ff79c7ba372c");
                var silverFileUploadAsLink = mobileFileControlsPage.GetComponentByID<SilverFileUpload>("15de85e2-55f8-4ad3-9f1f-17bcd2de3ce3");
                var silverFileDownloadAsLink = mobileFileControlsPage.GetComponentByID<SilverFileDownload>("68e9231b-5bce-4cf2-b7a1-5970be88e173");
                // By their variable names, single-file uploads appear three times under different
                // IDs (button, link and clip), and downloads appear as button and link.
                var silverFileUploadAsClip = mobileFileControlsPage.GetComponentByID<SilverFileUpload>("356ab886-d13b-4b5b-8abc-d67cdfebee66");

                // The multi-file upload and download controls follow the same button, link and
                // clip split.
                var silverMultiFileUploadAsButton = mobileFileControlsPage.GetComponentByID<SilverMultiFileUpload>("f733af98-7ddc-4bc4-8296-f43c5a561b78");
                var silverMultiFileUploadAsLink = mobileFileControlsPage.GetComponentByID<SilverMultiFileUpload>("50a4a9fb-d4f6-4c4f-af45-e77b3f3fed1d");
                var silverMultiFileUploadAsClip = mobileFileControlsPage.GetComponentByID<SilverMultiFileUpload>("f7bda732-6bee-43df-8bd1-42eda16615e1");
                var silverMultiFileDownloadAsButton = mobileFileControlsPage.GetComponentByID<SilverMultiFileDownload>("2276a4ce-f1bc-440f-96dc-e0fdc470ce99");
                var silverMultiFileDownloadAsLink = mobileFileControlsPage.GetComponentByID<SilverMultiFileDownload>("1e32ae2b-6732-4b3c-a282-5112cf0e8b6e");

                // The two upload areas use their own wrapper types, SilverMultiFileUploadArea and
                // SilverFileUploadArea.
                var silverMultiFileUploadArea = mobileFileControlsPage.GetComponentByID<SilverMultiFileUploadArea>("06cb0a73-31fe-4894-8a47-7ff6444463ed");
                var silverFileUploadArea = mobileFileControlsPage.GetComponentByID<SilverFileUploadArea>("1eaf4247-5598-4c03-8c10-7bfe524b00d9");

                // Create instance of ExceptionHolder for assertions on appropriate exception.
                var exceptionHolder = new ExceptionHolder();

                // Confirm that all controls are loaded.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverFileUploadAsButton.IsLoaded, $"Fail: {nameof(silverFileUploadAsButton)} is not loaded on mobile portal form."));
                // Each control gets its own Execute, so all twelve load results are collected
                // before the exceptionHolder.Assert call.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverFileDownloadAsButton.IsLoaded, $"Fail: {nameof(silverFileDownloadAsButton)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverFileUploadAsLink.IsLoaded, $"Fail: {nameof(silverFileUploadAsLink)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverFileDownloadAsLink.IsLoaded, $"Fail: {nameof(silverFileDownloadAsLink)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverFileUploadAsClip.IsLoaded, $"Fail: {nameof(silverFileUploadAsClip)} is not loaded on mobile portal form."));

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsButton.IsLoaded, $"Fail: {nameof(silverMultiFileUploadAsButton)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsLink.IsLoaded, $"Fail: {nameof(silverMultiFileUploadAsLink)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsClip.IsLoaded, $"Fail: {nameof(silverMultiFileUploadAsClip)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverMultiFileDownloadAsButton.IsLoaded, $"Fail: {nameof(silverMultiFileDownloadAsButton)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverMultiFileDownloadAsLink.IsLoaded, $"Fail: {nameof(silverMultiFileDownloadAsLink)} is not loaded on mobile portal form."));

                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverMultiFileUploadArea.IsLoaded, $"Fail: {nameof(silverMultiFileUploadArea)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverFileUploadArea.IsLoaded, $"Fail: {nameof(silverFileUploadArea)} is not loaded on mobile portal form."));

                // Throw all exceptions if exists.
                exceptionHolder.Assert();
            });
        }

        /// <summary>
        /// Basic form for Data-display controls.
        /// </summary>
        [Test]
        public void DisplayControlBasicTest()
        {
            // This test checks that the display controls loaded, then presses a button while the
            // text box is empty to raise a validation message. It then fills the text box, checks
            // several displayed values, follows a link in a new window, and finally checks the
            // controls expected to be unsupported.
            WebTestRunner.RunTest((driver) =>
            {
                //Create instance of MobileRunFlowPage to execute the flow on mobile portal.
                var mobileDefaultDisplayForm = new MobileRunFlowPage(driver, "8c47f0e7-836d-11e9-b1b8-e0d55e9239a6");

                // Get Data-Display controls from mobile portal form by 'Component ID' using 'GetComponentByID' method.
                var silverFormValidationIssues = mobileDefaultDisplayForm.GetComponentByID<SilverFormValidationIssues>("7cfc9a9f-12ce-4d6d-b0c1-ece74d58a658");
                var silverFormSteps = mobileDefaultDisplayForm.GetComponentByID<SilverFormSteps>("8719c417-2819-4f9f-b9df-07afac7d1ed5");
                // SetDisplayMode is chained on the lookup and its result is stored. Dialog mode is
                // therefore set before any interaction, including the later Click on this control.
                var silverHtmlDisplay = mobileDefaultDisplayForm.GetComponentByID<SilverHtmlDisplay>("e3b58bea-5ed1-45a5-8142-2c256f87ef2f").SetDisplayMode(HtmlDisplayMode.Dialog);
                var silverEntityViewer = mobileDefaultDisplayForm.GetComponentByID<SilverEntityViewer>("f12be4bb-aa77-43da-9f37-cc74f51fee88");
                // The grid here uses the MobileDynamicDataGrid wrapper.
                var silverDynamicDataGrid = mobileDefaultDisplayForm.GetComponentByID<MobileDynamicDataGrid>("03f00455-4e2d-48b2-9373-6fe4ca542f08");
                var silverImage = mobileDefaultDisplayForm.GetComponentByID<SilverImage>("82871eba-0f0a-4b9e-afda-a240e76037af");
                var silverHorizontalFolderTimeline = mobileDefaultDisplayForm.GetComponentByID<SilverHorizontalFolderTimeline>("b2274b02-092a-4ddf-805f-e45f81707bdc");
                var silverCurrentTime = mobileDefaultDisplayForm.GetComponentByID<SilverCurrentTime>("4a5d46c1-9bb3-48f5-ac65-e77d670af016");
                var silverCurrentUser = mobileDefaultDisplayForm.GetComponentByID<SilverCurrentUser>("ed4a91cb-d7c8-4d0f-960d-dede4d227d41");
                var silverProgress = mobileDefaultDisplayForm.GetComponentByID<SilverProgress>("e251a434-1c6a-45e3-8c4a-8219a8699468");
                var silverRichTextDisplay = mobileDefaultDisplayForm.GetComponentByID<SilverRichTextDisplay>("c90633fa-555c-45b9-a9f0-624fbc32ff8c");
                var silverVideo = mobileDefaultDisplayForm.GetComponentByID<SilverVideo>("fa2890be-502f-4c95-a2d3-56d5ef27eec1");
                // This button is clicked while the text box is still empty.
                var silverButton = mobileDefaultDisplayForm.GetComponentByID<SilverButton>("e4c9e80c-84bf-45c2-95d5-c5bd15f765a9");
                // The text box stays empty until after the validation message has been checked.
                var silverTextBox = mobileDefaultDisplayForm.GetComponentByID<SilverTextBox>("cb2e3736-7b74-46f2-8919-9e41b6abd56e");
                var silverTimeline = mobileDefaultDisplayForm.GetComponentByID<SilverTimeline>("1ac7fd6d-0119-4c54-94d5-e9f53deb7f60");
                var silverDocumentViewer = mobileDefaultDisplayForm.GetComponentByID<SilverDocumentViewer>("aac3b30b-7bb7-4ce4-bdd0-ac2f23221f6a");
                // The advanced data grid, document viewer and diagram tile view part are not
                // load-checked. They appear only in the unsupported checks at the end.
                var silverAdvancedDataGrid = mobileDefaultDisplayForm.GetComponentByID<SilverAdvancedDataGrid>("d8c590ab-0cbf-455d-b620-3a49a82e82ce");
                var diagramTileViewPart = mobileDefaultDisplayForm.GetComponentByID<DiagramTileViewPart>("4a41d049-2c58-44a8-ac12-7094b8d9bc62");

                // Create instance of ExceptionHolder for assertions on appropriate exception.
                var exceptionHolder = new ExceptionHolder();

                // Confirm that all controls are loaded.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverFormValidationIssues.IsLoaded, $"Fail: {nameof(silverFormValidationIssues)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverFormSteps.IsLoaded, $"Fail: {nameof(silverFormSteps)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverHtmlDisplay.IsLoaded, $"Fail: {nameof(silverHtmlDisplay)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverEntityViewer.IsLoaded, $"Fail: {nameof(silverEntityViewer)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverDynamicDataGrid.IsLoaded, $"Fail: {nameof(silverDynamicDataGrid)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverImage.IsLoaded, $"Fail: {nameof(silverImage)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverHorizontalFolderTimeline.IsLoaded, $"Fail: {nameof(silverHorizontalFolderTimeline)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverCurrentTime.IsLoaded, $"Fail: {nameof(silverCurrentTime)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverCurrentUser.IsLoaded, $"Fail: {nameof(silverCurrentUser)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverProgress.IsLoaded, $"Fail: {nameof(silverProgress)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverRichTextDisplay.IsLoaded, $"Fail: {nameof(silverRichTextDisplay)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverVideo.IsLoaded, $"Fail: {nameof(silverVideo)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverTimeline.IsLoaded, $"Fail: {nameof(silverTimeline)} is not loaded on mobile portal form."));

                // Click on navigate button.
                silverButton.Click();
                // Wait until spinner is invisible.
                mobileDefaultDisplayForm.WaitUntilSpinnerGone();

                // Assertions on controls of next form.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverFormValidationIssues.VerifyFatalValidationMessage(new string[] { "'TextBox' must be specified" }),
                                                $"Fail: Expected Fatal validation message is not displayed on {nameof(silverFormValidationIssues)}, expected - 'TextBox' must be specified' "));

                // Fill value on another Data-in controls for asserting the entity.
                silverTextBox.Text = "fabrikam";
                // The text box is filled only after the validation message was confirmed, because
                // clicking with it empty is what produces that message. The entity viewer
                // description is checked next.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverEntityViewer.HasDescription("Bike Model: SuperSport"),
                                                $"Fail: Expected Text is not present on loaded entity on {nameof(silverEntityViewer)}, expected text as 'Bike Model: SuperSport'"));

                // The image source is compared against a relative handler path, outside Execute.
                silverImage.AssertImageSource("Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.social-med%7C036-facebook_100_100.png&width=48&height=48", $"Fail: Given static image is not displayed on {nameof(silverImage)} control.");

                // HasTime compares the displayed time with the current time.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverCurrentTime.HasTime(), $"Fail: Time showing on {nameof(silverCurrentTime)} control does not match with the current time."));
                // The current-user text is compared with == against one fixed account string, so
                // the test must run signed in as that account.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverCurrentUser.Text == "admin@contoso.example", $"Fail: User showing on {nameof(silverCurrentUser)} control does not match with the current user. Expected:'admin@contoso.example', Getting:{silverCurrentUser.Text}."));

                // The video check runs outside Execute, against a fixed absolute source address.
                silverVideo.AssertVideoSorurce("http://commondatastorage.googleapis.com/gtv-videos-bucket/sample/ForBiggerBlazes.mp4");

                // The progress Value is compared with 50 using ==, with no waiting.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverProgress.Value == 50, $"Fail: Progress bar is not on given static value, Expected:'50', Getting:{silverProgress.Value}."));

                // TotalRowCountWithWait waits up to two seconds for four rows. The message calls
                // TotalRowCount again, so the count it reports is a second reading and can differ
                // from the one that failed.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverDynamicDataGrid.TotalRowCountWithWait(4, TimeSpan.FromSeconds(2)),
                                        $"Fail: Not getting expected row count on {nameof(silverDynamicDataGrid)}, expected row count :'4' but getting: '{silverDynamicDataGrid.TotalRowCount()}'"));

                // Both column names are checked outside Execute.
                silverDynamicDataGrid.AssertColumnNames(new string[] { "BikeName", "BikeModel" }, "Fail: Not getting expected column names on data grid. ");

                // The row at index 2 must hold the given text, and this check also runs outside
                // Execute.
                silverDynamicDataGrid.AssertRowValue(2, "Yamaha SCR 950", "Fail: Not getting expected values for row index 2");

                // Check hyperlink.
                silverHtmlDisplay.Click(TimeSpan.FromSeconds(2));
                // Clicking the HTML display's link opens a second window. SwitchToNextWindow
                // returns a page object for that window, which the URL check then uses.
                var newWindowPage = silverHtmlDisplay.SwitchToNextWindow();
                // Contains is a substring test, so any URL that includes this address, for example
                // with an extra path or a query, passes.
                var absoluteUrl = "https://www.google.com/";
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(newWindowPage.GetCurrentURL().Contains(absoluteUrl), $"Fail: After clicking on {nameof(silverHtmlDisplay)}'s link Expected URL - '{absoluteUrl}', Received URL - '{newWindowPage.GetCurrentURL()}'"));
                // The new window is closed before switching back. The switch back is needed so
                // that the unsupported checks that follow query the original form's window.
                newWindowPage.Close();
                silverHtmlDisplay.SwitchBack();

                // To determine the certain control is supported on mobile portal or not, H360-3173
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!diagramTileViewPart.IsSupportedOnMobile(), $"Fail: Not supported on mobile message is not displayed for {nameof(diagramTileViewPart)}."));
                // Like the check just above, each of these passes only when IsSupportedOnMobile
                // returns false.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!silverAdvancedDataGrid.IsSupportedOnMobile(), $"Fail: Not supported on mobile message is not displayed for {nameof(silverAdvancedDataGrid)}."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!silverDocumentViewer.IsSupportedOnMobile(), $"Fail: Not supported on mobile message is not displayed for {nameof(silverDocumentViewer)}."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!silverTimeline.IsSupportedOnMobile(), $"Fail: Not supported on mobile message is not displayed for {nameof(SilverTimeline)}."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!silverHorizontalFolderTimeline.IsSupportedOnMobile(), $"Fail: Not supported on mobile message is not displayed for {nameof(silverHorizontalFolderTimeline)}."));

                // Throw all exceptions if exists.
                exceptionHolder.Assert();
            });
        }

        /// <summary>
        /// Basic form for Action controls.
        /// </summary>
        [Test]
        public void ActionControlBasicTest()
        {
            // This test checks that twenty action controls loaded, then exercises only the sub
            // data flow button. That button opens a form in a dialog, a radio choice is sent back,
            // and the main form's text box must show the chosen item.
            WebTestRunner.RunTest((driver) =>
            {
                //Create instance of MobileRunFlowPage to execute the flow on mobile portal.
                var mobileDefaultDisplayForm = new MobileRunFlowPage(driver, "e207b6e3-8371-11e9-b1b8-e0d55e9239a6");

                // Get Action controls from mobile portal form by 'Component ID' using 'GetComponentByID' method.
                var silverButtonOpenURL = mobileDefaultDisplayForm.GetComponentByID<SilverButtonOpenURL>("6d0ccb32-b462-4f1b-8a92-023cafd10d2c");
                var silverButton = mobileDefaultDisplayForm.GetComponentByID<SilverButton>("b96b1dcc-59a9-4078-ac45-848a6a87b87e");
                var silverDynamicDataGridAddButton = mobileDefaultDisplayForm.GetComponentByID<SilverDynamicDataGridAddButton>("8b37b4e4-b8a5-4e5d-b855-3ff73e5243d3");
                var silverDynamicDataGridRemoveButton = mobileDefaultDisplayForm.GetComponentByID<SilverDynamicDataGridRemoveButton>("38d73ca8-2f09-4650-88ac-2a03a2990318");
                var silverEventButton = mobileDefaultDisplayForm.GetComponentByID<SilverEventButton>("3de215be-f61d-4f6f-b6b9-6344380128f2");
                var silverEventHyperlink = mobileDefaultDisplayForm.GetComponentByID<SilverEventHyperlink>("65d48b3f-1b24-4fbc-a7a3-74a9383801cc");
                var silverHyperLinkButtonOpenURL = mobileDefaultDisplayForm.GetComponentByID<SilverHyperLinkButtonOpenURL>("b9d7854a-4b51-4857-a342-7d8bdd45a141");
                var silverHyperlinkButton = mobileDefaultDisplayForm.GetComponentByID<SilverHyperlinkButton>("9f46db69-465a-48ae-9177-3d649ba9bd78");
                var silverHyperLinkPreviousButton = mobileDefaultDisplayForm.GetComponentByID<SilverHyperLinkPreviousButton>("c9753cde-2db0-4fd0-852a-6e6b16c91ec5");
                var silverImageButtonOpenURL = mobileDefaultDisplayForm.GetComponentByID<SilverImageButtonOpenURL>("80b4e5a9-14ed-4093-9155-93af718d635e");
                var silverImageButton = mobileDefaultDisplayForm.GetComponentByID<SilverImageButton>("ad5e242e-b35c-455f-9e48-0fae4cecd939");
                var silverImagePreviousButton = mobileDefaultDisplayForm.GetComponentByID<SilverImagePreviousButton>("4550dc97-70ef-494a-a839-a91f9cb8f507");
                var silverLoopBackButton = mobileDefaultDisplayForm.GetComponentByID<SilverLoopBackButton>("e5022dd5-e225-4e55-a2c2-2b2cd976ffa6");
                var silverPreviousButton = mobileDefaultDisplayForm.GetComponentByID<SilverPreviousButton>("4692304e-d1d9-4752-bf4b-a16c2912bf89");
                // The sub data flow button is the only action control clicked in this test.
                var silverSubDataFlowButton = mobileDefaultDisplayForm.GetComponentByID<SilverSubDataFlowButton>("c31e8639-b8dc-451c-9960-20d92f8d9b39");
                var silverSubDataFlowLink = mobileDefaultDisplayForm.GetComponentByID<SilverSubDataFlowLink>("87ebc829-d614-4b20-8ec3-5a585b8c30bb");
                var silverSubDataFlowImage = mobileDefaultDisplayForm.GetComponentByID<SilverSubDataFlowImage>("3454fde4-f358-4e5a-9cf5-e2a35766f0a0");
                var silverToggleButton = mobileDefaultDisplayForm.GetComponentByID<SilverToggleButton>("f307e31e-9f1d-4d55-a587-a662703f19b5");
                var silverCloseButton = mobileDefaultDisplayForm.GetComponentByID<SilverCloseButton>("1e4a9ef5-8d1a-42ba-ad1b-1e925f94ca1b");
                var silverTimerExit = mobileDefaultDisplayForm.GetComponentByID<SilverTimerExit>("7fd7c314-12b6-4b1c-b372-ef3f0d820fc0");

                // Create instance of ExceptionHolder for assertions on appropriate exception.
                var exceptionHolder = new ExceptionHolder();

                // Confirm that all controls are loaded.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverButtonOpenURL.IsLoaded, $"Fail: {nameof(silverButtonOpenURL)} is not loaded on mobile portal form."));
                // Like the check just above, each of the twenty load checks runs in its own
                // Execute.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverButton.IsLoaded, $"Fail: {nameof(silverButton)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverDynamicDataGridAddButton.IsLoaded, $"Fail: {nameof(silverDynamicDataGridAddButton)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverDynamicDataGridRemoveButton.IsLoaded, $"Fail: {nameof(silverDynamicDataGridRemoveButton)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverEventButton.IsLoaded, $"Fail: {nameof(silverEventButton)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverEventHyperlink.IsLoaded, $"Fail: {nameof(silverEventHyperlink)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverHyperLinkButtonOpenURL.IsLoaded, $"Fail: {nameof(silverHyperLinkButtonOpenURL)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverHyperlinkButton.IsLoaded, $"Fail: {nameof(silverHyperlinkButton)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverHyperLinkPreviousButton.IsLoaded, $"Fail: {nameof(silverHyperLinkPreviousButton)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverImageButtonOpenURL.IsLoaded, $"Fail: {nameof(silverImageButtonOpenURL)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverImageButton.IsLoaded, $"Fail: {nameof(silverImageButton)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverImagePreviousButton.IsLoaded, $"Fail: {nameof(silverImagePreviousButton)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverLoopBackButton.IsLoaded, $"Fail: {nameof(silverLoopBackButton)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverPreviousButton.IsLoaded, $"Fail: {nameof(silverPreviousButton)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverSubDataFlowButton.IsLoaded, $"Fail: {nameof(silverSubDataFlowButton)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverSubDataFlowLink.IsLoaded, $"Fail: {nameof(silverSubDataFlowLink)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverSubDataFlowImage.IsLoaded, $"Fail: {nameof(silverSubDataFlowImage)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverToggleButton.IsLoaded, $"Fail: {nameof(silverToggleButton)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverCloseButton.IsLoaded, $"Fail: {nameof(silverCloseButton)} is not loaded on mobile portal form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverTimerExit.IsLoaded, $"Fail: {nameof(silverTimerExit)} is not loaded on mobile portal form."));

                // Get 'Textbox' for verification.
                var silverTextBox = mobileDefaultDisplayForm.GetComponentByID<SilverTextBox>("c8ff6dea-6210-4a45-ab81-0dc6b6cbdf3a");

                // The text box fetched just before this click belongs to the main form, and it is
                // read again after the dialog's form is submitted.
                silverSubDataFlowButton.Click();

                // Wait until spinner is invisible.
                mobileDefaultDisplayForm.WaitUntilSpinnerGone();

                // Load form in dialog and get radiobuttonlist and send button of loaded form.
                var formDialog = new FormDialog(mobileDefaultDisplayForm);
                // FormDialog is built from the page only after the spinner is gone, and the radio
                // list and send button are looked up through the dialog object.
                var radioButton = formDialog.GetComponentByID<SilverRadioButtonList>("a8764215-a92f-4ade-a10e-06e7bc3668a2");
                var sendSilerButton = formDialog.GetComponentByID<SilverButton>("e4742105-bbd3-43fd-b7bf-be5d3c9f2140");

                // Wait util radio button list is visible because using "asdatasource" property on mobile portal control requires some time to get loaded completely.
                radioButton.WaitUntil(() => radioButton.IsVisible());
                // The selected item text is also the expected text-box value, so one variable
                // keeps the two in step.
                var radioButtonItem = "ADMINISTRATOR ACCOUNT";
                // Selecting has to follow the visibility wait just above.
                radioButton.SelectedItem = radioButtonItem;

                sendSilerButton.Click();
                // After send is clicked, WaitForFormSubmit, rather than WaitUntilSpinnerGone, is
                // the wait used before the main form's text box is read.
                mobileDefaultDisplayForm.WaitForFormSubmit();

                // Assert on 'Textbox control in the sub flow page.
                silverTextBox.AssertUntilTextMatch(radioButtonItem, "Textbox text on basic form does not matched with selected account id ob sub data flow.");

                // Throw all exceptions if exists.
                exceptionHolder.Assert();
            });
        }

        /// <summary>
        /// Basic form for Layout controls.
        /// </summary>
        [Test]
        public void LayoutsBasicTest()
        {
            // This test checks the rendered geometry of layout containers: cells in a grid,
            // offsets and size on a canvas, scroll bars, remaining space and cell sizes of stacks,
            // split-panel cells, a scroll-box child, and the contents of a tab container.
            WebTestRunner.RunTest((driver) =>
            {
                //Create instance of MobileRunFlowPage to execute the flow on mobile portal.
                var mobileFormversion3 = new MobileRunFlowPage(driver, "095a5526-86c6-11e9-b1b9-e0d55e9239a6");

                // Create instance of ExceptionHolder for assertions on appropriate exception.
                var exceptionHolder = new ExceptionHolder();

                // Assertions on Grid control.
                var grid = mobileFormversion3.GetComponentByID<SilverGrid>("3ae773a9-20ab-49a8-9ecd-c2fdd1d1a450");
                var labelOnGrid = mobileFormversion3.GetComponentByID<SilverLabel>("693434cb-53e6-48aa-b295-67458fd0a94e");
                var buttonOnGrid = mobileFormversion3.GetComponentByID<SilverButton>("168c5d0e-1d06-43d0-8827-b43160c999cf");
                grid.IsControlPresentInTheCell(buttonOnGrid.ComponentId, 0, 0);
                // AssertControlSize takes a size measured from the control wrapper plus cell
                // coordinates: 0,0 for the label here and 1,1 for the button in the next call.
                grid.AssertControlSize(labelOnGrid.Size, 0, 0);
                grid.AssertControlSize(buttonOnGrid.Size, 1, 1);

                // Assertions on Canvas control.
                var canvas = mobileFormversion3.GetComponentByID<SilverCanvas>("96befdad-ce06-4519-bfba-a155a20defb5");
                var buttonOnCanvas = mobileFormversion3.GetComponentByID<SilverButton>("0e83a03e-d3cb-4d8e-a571-86bb59816a30");
                // The canvas checks compare offsets as strings, so the browser must report exactly
                // 40px and 56px. A fractional value such as 40.5px would fail.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(canvas.IsControlPresentOnCanvas((buttonOnCanvas.ComponentId)), $"Fail :Expected button to be present on the canvas, but it is not present."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(buttonOnCanvas.TopOffset == "40px", $"Fail : Button on canvas does not rendered in given Top offset, Expected '40px' and Getting '{buttonOnCanvas.TopOffset}'."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(buttonOnCanvas.LeftOffset == "56px", $"Fail : Button on canvas does not rendered in given Left offset, Expected '56px' and Getting '{buttonOnCanvas.LeftOffset}'."));
                // The button's Size is compared numerically, with a height of 50 and a width of
                // 200.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(buttonOnCanvas.Size.Height == 50, $"Fail : Button on canvas does not rendered in given height, Expected '50' and Getting '{buttonOnCanvas.Size.Height}'."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(buttonOnCanvas.Size.Width == 200, $"Fail : Button on canvas does not rendered in given width, Expected '200' and Getting '{buttonOnCanvas.Size.Width}'."));

                // Assertions on verticalStack control of with layout as 'Scroll' , 'Fittochildrenthenexpand' and 'FittoChildren'.
                var verticalStackAsScroll = mobileFormversion3.GetComponentByID<SilverVerticalStack>("62f41ab0-1b46-4c8c-9bb4-8826fce17b1c");
                // Judging by their variable names, the three vertical stacks differ in layout
                // setting. Each is checked for scroll-bar presence, zero remaining space, and a
                // list of cell heights.
                var verticalStackAsFitChildren = mobileFormversion3.GetComponentByID<SilverVerticalStack>("c717e98c-f13c-44bc-a382-b885e36a869b");
                var verticalStackAsFitChildrenThenExpand = mobileFormversion3.GetComponentByID<SilverVerticalStack>("3e698413-b7c1-4271-96fa-2c827c849a3a");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(verticalStackAsScroll.HasVerticalScrollBar(), $"Fail : Expected scroll bar on verticalStackAsScroll, but no scrollbar displayed."));
                // AssertRemainingSpaces and AssertCellsHeight run outside Execute and are not
                // reported through the holder.
                verticalStackAsScroll.AssertRemainingSpaces(0, $"Fail : verticalStackAsScroll has some remaining spaces.");
                // The scrolling stack is expected to have two cells, 80 and 50 high.
                verticalStackAsScroll.AssertCellsHeight(new int[] { 80, 50 }, $"Fail: Cell's height of verticalStackAsScroll is not matching.");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!verticalStackAsFitChildren.HasVerticalScrollBar(), $"Fail : Expected no scroll bar on verticalStackAsFitChildren, but scrollbar displayed."));
                verticalStackAsFitChildren.AssertRemainingSpaces(0, $"Fail : verticalStackAsFitChildren has some remaining spaces.");
                // The fit-to-children stack is expected to have three cells of 33 each, 99 in
                // total, and no scroll bar.
                verticalStackAsFitChildren.AssertCellsHeight(new int[] { 33, 33, 33 }, $"Fail: Cell's height of verticalStackAsFitChildren is not matching.");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(verticalStackAsFitChildrenThenExpand.HasVerticalScrollBar(), $"Fail : Expected scroll bar on verticalStackAsFitChildrenThenExpand, but no scrollbar displayed."));
                verticalStackAsFitChildrenThenExpand.AssertRemainingSpaces(0, $"Fail : verticalStackAsFitChildrenThenExpand has some remaining spaces.");
                // This stack has three cells of 80 each, 240 in total, and a scroll bar is
                // expected.
                verticalStackAsFitChildrenThenExpand.AssertCellsHeight(new int[] { 80, 80, 80 }, $"Fail: Cell's height of verticalStackAsFitChildrenThenExpand is not matching.");

                // Assertions on HorizontalStack control of with layout as 'Scroll' , 'Fittochildrenthenexpand' and 'FittoChildren'.
                var horizontalStackStackAsScroll = mobileFormversion3.GetComponentByID<SilverHorizontalStack>("54c9c419-9bfb-4382-87cc-83483979c164");
                var horizontalStackAsFitChildren = mobileFormversion3.GetComponentByID<SilverHorizontalStack>("7e3bcd42-056a-4ce0-80e0-f68f3f01ec3c");
                var horizontalStackAsFitChildrenThenExpand = mobileFormversion3.GetComponentByID<SilverHorizontalStack>("d665abd8-98c4-46e7-a803-1112d968f1f1");
                // The horizontal stacks repeat the same pattern, using widths and horizontal
                // scroll bars.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(horizontalStackStackAsScroll.HasHorizontalScrollBar(), $"Fail : Expected scroll bar on horizontalStackStackAsScroll, but no scrollbar displayed."));
                horizontalStackStackAsScroll.AssertRemainingSpaces(0, $"Fail : horizontalStackStackAsScroll has some remaining spaces.");
                // This stack has two cells of 250 each, 500 in total, and a scroll bar is
                // expected.
                horizontalStackStackAsScroll.AssertCellsWidth(new int[] { 250, 250 }, $"Fail: Cell's Width of horizontalStackStackAsScroll is not matching.");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(!horizontalStackAsFitChildren.HasHorizontalScrollBar(), $"Fail : Expected no scroll bar on horizontalStackAsFitChildren, but scrollbar displayed."));
                horizontalStackAsFitChildren.AssertRemainingSpaces(0, $"Fail : horizontalStackAsFitChildren has some remaining spaces.");
                // This stack has three cells of 126 each, 378 in total, and no scroll bar.
                horizontalStackAsFitChildren.AssertCellsWidth(new int[] { 126, 126, 126 }, $"Fail: Cell's Width of horizontalStackAsFitChildren is not matching.");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(horizontalStackAsFitChildrenThenExpand.HasHorizontalScrollBar(), $"Fail : Expected scroll bar on horizontalStackAsFitChildrenThenExpand, but no scrollbar displayed."));
                horizontalStackAsFitChildrenThenExpand.AssertRemainingSpaces(0, $"Fail : horizontalStackAsFitChildrenThenExpand has some remaining spaces.");
                // This stack has three cells of 160 each, 480 in total, and a scroll bar is
                // expected.
                horizontalStackAsFitChildrenThenExpand.AssertCellsWidth(new int[] { 160, 160, 160 }, $"Fail: Cell's Width of horizontalStackAsFitChildrenThenExpand is not matching.");

                // Assertions on splitPanelVertical control.
                var splitPanelVertical = mobileFormversion3.GetComponentByID<SilverSplitPanelVertical>("a374ab1f-d601-430b-9c30-fdcb0ae141a8");
                var labelOnPanelVertical = mobileFormversion3.GetComponentByID<SilverLabel>("2667106c-ca62-4cf2-bff2-aa5867974446");
                var dateTimePickerOnPanelVertical = mobileFormversion3.GetComponentByID<SilverDateTimePicker>("c7906e6e-c62a-43dc-aff7-b6ec1de5a309");
                // Split panels are checked by passing a cell enum together with the size measured
                // from the control placed in that cell.
                splitPanelVertical.AssertControlSize(VerticalCell.Top, labelOnPanelVertical.Size);
                splitPanelVertical.AssertControlSize(VerticalCell.Bottom, dateTimePickerOnPanelVertical.Size);

                // Assertions on splitPanelHorizontal control.
                var splitPanlHorizontal = mobileFormversion3.GetComponentByID<SilverSplitPanelHorizontal>("c0c19782-e0d0-4c22-a808-42232b18d784");
                var radiobuttonListOnLeftPanel = mobileFormversion3.GetComponentByID<SilverRadioButtonList>("be780e6f-7b45-4f08-a14b-e6a631c4f9ca");
                var labelOnRightPanel = mobileFormversion3.GetComponentByID<SilverLabel>("fe97f006-5bc3-4586-95c6-cd472bb31148");
                // The horizontal split uses HorizontalCell.Left and Right with the sizes of the
                // radio list and the label.
                splitPanlHorizontal.AssertControlSize(HorizontalCell.Left, radiobuttonListOnLeftPanel.Size);
                splitPanlHorizontal.AssertControlSize(HorizontalCell.Right, labelOnRightPanel.Size);

                // Assertions on tileDiagramScrollBox control.
                var scrollBox = mobileFormversion3.GetComponentByID<SilverScrollBox>("9efcc952-30a2-4621-9c3d-ab392d6e2e1d");
                var labelOnScrollBox = mobileFormversion3.GetComponentByID<SilverLabel>("2fe842c4-7395-4600-bf96-cef24b11e14b");
                // The scroll box's label must render exactly 70 high and 300 wide.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(labelOnScrollBox.Size.Height == 70, $"Fail : Label on scrollBox does not rendered in given height, Expected '70' and Getting '{labelOnScrollBox.Size.Height}'."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(labelOnScrollBox.Size.Width == 300, $"Fail : Label on scrollBox does not rendered in given width, Expected '300' and Getting '{labelOnScrollBox.Size.Width}'."));

                // Assertions on tabContainer control.
                var tabContainer = mobileFormversion3.GetComponentByID<SilverTabContainer>("488dbc91-35db-4a36-8d8a-dc30417295b1");
                var tabName = "Tab B";
                // The tab is selected before its label is fetched through GetControlInTab.
                tabContainer.TabControl.SelectTab(tabName);
                // The selection is confirmed with the waiting check before anything inside the tab
                // is looked up.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(tabContainer.TabControl.IsTabSelectedWithWait(tabName, 2), $"Fail : '{tabName}' is not selected, after clicking on it."));
                // GetControlInTab is given the tab name together with a component ID.
                var tabContainerLabel = tabContainer.GetControlInTab<SilverLabel>(tabName, "b49eb0ac-bec8-4bbb-8c28-5b569ff27c51");
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(tabContainerLabel.IsLoaded, "Fail: Label control is not loaded inside the tab B"));
                // TabHasControl checks that the label's ComponentId sits inside the named tab.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(tabContainer.TabControl.TabHasControl(tabName, tabContainerLabel.ComponentId), $"Fail : Label control is not present inside'{tabName}'."));

                // Throw all exceptions if exists.
                exceptionHolder.Assert();
            });
        }

        /// <summary>
        /// Basic form for End form controls.
        /// </summary>
        [Test]
        public void EndFormBasicTest()
        {
            // This test moves from a first form to an end form and checks that its five controls
            // loaded. It then clicks each of three start-flow controls in turn, checking one
            // control in the dialog each opens and closing that dialog before the next click.
            WebTestRunner.RunTest((driver) =>
            {
                //Create instance of MobileRunFlowPage to execute the flow on mobile portal.
                var mobileEndFormControlTestV1 = new MobileRunFlowPage(driver, "fbf1c091-9e47-11e9-b1c9-e0d55e9239a6");

                // Get 'Button' and click it to navigate on End form.
                var silverButton = mobileEndFormControlTestV1.GetComponentByID<SilverButton>("b96b1dcc-59a9-4078-ac45-848a6a87b87e");
                // The button is checked with a direct Assert before the click, because no
                // ExceptionHolder exists yet at this point.
                FrameworkUnitTestAssertion.Assert(silverButton.IsLoaded, $"Fail: {nameof(silverButton)} is not loaded on end form.");
                // The end-form controls below are fetched only after the spinner wait that follows
                // this click.
                silverButton.Click();

                // Wait until spinner is invisible.
                mobileEndFormControlTestV1.WaitUntilSpinnerGone();

                // Get End-Form controls from mobile portal form by 'Component ID' using 'GetComponentByID' method.
                var startFlowButton = mobileEndFormControlTestV1.GetComponentByID<SilverStartFlowButton>("385fe594-338f-4b40-83b0-62354bb69aa2");
                var silverStartFlowHyperlink = mobileEndFormControlTestV1.GetComponentByID<SilverStartFlowHyperlinkButton>("cf7b26c7-3105-408a-9c69-8901390f74bf");
                var silverStartFlowImage = mobileEndFormControlTestV1.GetComponentByID<SilverStartFlowImageButton>("aeb911e7-4898-46e7-8aaa-f2beaed245a6");
                var silverCloseLink = mobileEndFormControlTestV1.GetComponentByID<SilverHyperLinkCloseButton>("dfbaf653-f4ac-4ca2-8bb0-f200728513b5");
                // The two close controls are only load-checked, and neither is clicked.
                var silverCloseImage = mobileEndFormControlTestV1.GetComponentByID<SilverImageCloseButton>("49a4d46c-9034-4e79-846c-15460385f65e");

                // Create instance of ExceptionHolder for assertions on appropriate exception.
                var exceptionHolder = new ExceptionHolder();

                // Confirm that all controls are loaded.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(startFlowButton.IsLoaded, $"Fail: {nameof(startFlowButton)} is not loaded on end form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverStartFlowHyperlink.IsLoaded, $"Fail: {nameof(silverStartFlowHyperlink)} is not loaded on end form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverStartFlowImage.IsLoaded, $"Fail: {nameof(silverStartFlowImage)} is not loaded on end form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverCloseLink.IsLoaded, $"Fail: {nameof(silverCloseLink)} is not loaded on end form."));
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(silverCloseImage.IsLoaded, $"Fail: {nameof(silverCloseImage)} is not loaded on end form."));
                // exceptionHolder.Assert runs here, before any start-flow click, so missing
                // end-form controls are reported before any dialog opens. The later checks use
                // direct Assert with no holder.
                exceptionHolder.Assert();

                // Click on StartFlow button on end form.
                startFlowButton.Click();

                // Wait until spinner is invisible.
                mobileEndFormControlTestV1.WaitUntilSpinnerGone();

                // Assertions on Run In Place form opened via StartFlow button.
                var runInPlaceFormDialog = new FormDialog(mobileEndFormControlTestV1);
                // A new FormDialog is built after each click so that it wraps the dialog that
                // click opened.
                var eventButton = runInPlaceFormDialog.GetComponentByID<SilverEventButton>("3de215be-f61d-4f6f-b6b9-6344380128f2");
                FrameworkUnitTestAssertion.Assert(eventButton.IsLoaded, $"Fail: Event button is not loaded on form opened by start flow button.");
                // Each dialog is closed before the next start-flow control is clicked, since that
                // click is made on the end form.
                runInPlaceFormDialog.CloseFormDialog();

                // Click on 'StartFlow' link on end form.
                silverStartFlowHyperlink.Click();
                // Wait until spinner is invisible.
                mobileEndFormControlTestV1.WaitUntilSpinnerGone();

                // Assertions on Run In Place form opened via StartFlow link.
                runInPlaceFormDialog = new FormDialog(mobileEndFormControlTestV1);
                // runInPlaceFormDialog is reassigned to a new FormDialog for the second dialog.
                var secondLoadedTextbox = runInPlaceFormDialog.GetComponentByID<SilverTextBox>("59c0ff42-cad7-4ee2-94b1-826945968011");
                FrameworkUnitTestAssertion.Assert(secondLoadedTextbox.IsLoaded, $"Fail: TextBox is not loaded on form opened by start flow link.");
                runInPlaceFormDialog.CloseFormDialog();

                // Click on 'StartFlow image' link.
                silverStartFlowImage.Click();
                // Wait until spinner is invisible.
                mobileEndFormControlTestV1.WaitUntilSpinnerGone();

                // Assertions on Run In Place form opened via StartFlow Image.
                runInPlaceFormDialog = new FormDialog(mobileEndFormControlTestV1);
                // The third dialog is checked through a current-user control.
                var currentUser = runInPlaceFormDialog.GetComponentByID<SilverCurrentUser>("c7e27aa9-121f-4acd-8b74-e3e920ee1b2b");
                FrameworkUnitTestAssertion.Assert(currentUser.IsLoaded, $"Fail: Current user control is not loaded on form opened by start flow image.");
                // Closing the last dialog ends the test, and no holder Assert follows.
                runInPlaceFormDialog.CloseFormDialog();
            });
        }

        /// <summary>
        /// Basic test for User controls.
        /// </summary>
        [Test]
        public void UserControlsTest()
        {
            // This test checks that three user-control containers load and that a text box inside
            // each shows a preset value. The inner text boxes are looked up through their
            // containers rather than through the page.
            WebTestRunner.RunTest((driver) =>
            {
                // Create instance of MobileRunFlowPage to execute the flow on mobile portal.
                var userControlsPage = new MobileRunFlowPage(driver, "73b0455e-ea89-11e9-9eca-902b34b80ee3");
                // This is the only test that waits for the spinner right after opening the flow,
                // before the first lookup.
                userControlsPage.WaitUntilSpinnerGone();

                // Get User control controls from mobile portal form by 'Component ID' using 'GetComponentByID' method.
                var UserDefined = userControlsPage.GetComponentByID<UserDefined>("03fa152d-ccca-49b1-b024-b90e7fbe52e5");
                var dataRepeater =  userControlsPage.GetComponentByID<DataRepeater>("bd02aa93-45ea-4da6-a559-46c7458c324f");
                // The load message for this third container calls it a mixed type repeater.
                var userControlListContainer = userControlsPage.GetComponentByID<UserControlListContainer>("72b3a397-f078-4058-a256-3e0c1d7fd72b");
               // Confirm that all controls are loaded.
                FrameworkUnitTestAssertion.Assert(UserDefined.IsLoaded, "User Defined does not loaded on mobile");
                FrameworkUnitTestAssertion.Assert(dataRepeater.IsLoaded, "Data Repeater does not loaded on mobile");
                FrameworkUnitTestAssertion.Assert(userControlListContainer.IsLoaded, "Mixed Type Repeater does not loaded on mobile");

                // Assertions on controls of User controls.
                var textBox = UserDefined.GetComponentByID<SilverTextBox>("1b6ebe28-99a7-4bb5-aa42-eec901337167");
                // The repeater-style containers take an extra index argument, 0 here, next to the
                // component ID. The user-defined control's lookup has no such argument.
                var textBoxOndataRepeater = dataRepeater.GetComponentByID<SilverTextBox>("b3b08794-85b1-41ea-9c96-5753d1b9cdbf", 0);
                var textBoxOnUserControlListContainer = userControlListContainer.GetComponentByID<SilverTextBox>("9ad01220-8788-4920-b1f1-c0405e5c2650", 0);
                // The three inner text boxes must show their preset strings through
                // AssertUntilTextMatch, outside any holder. The last expected string includes a
                // trailing space, which has to match as well.
                textBox.AssertUntilTextMatch("John", "First Name value does not matched");
                textBoxOndataRepeater.AssertUntilTextMatch("Fitzgerald", "Middle Name value does not matched");
                textBoxOnUserControlListContainer.AssertUntilTextMatch("Kennedy's ", "Last Name value does not matched");
            });
        }
    }
}
