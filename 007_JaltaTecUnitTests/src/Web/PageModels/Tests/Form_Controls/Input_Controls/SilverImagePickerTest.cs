/*
 * Browser-driven NUnit tests exercise the image picker control on forms opened by fixed ID
 * strings. They cover required and custom validation, visibility and enable rules, data flows, tab
 * order, CSS display attributes, key triggers and outcome rules. Each test hands a lambda to
 * WebTestRunner.RunTest, which supplies a driver. The lambda builds a RunFlowPage from that
 * driver, waits for the loading spinner, looks controls up by ID with GetComponentByID, acts on
 * them and checks results through FrameworkUnitTestAssertion.Assert. Tests share no fields. After
 * a submit or Previous click, controls are looked up again so the checks act on the form then
 * shown.
 */
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    using JaltaTec.UnitTests.Web.PageModels.Controls;
    using TorveNor.Utilities.FrameworkUnitTests;
    using NUnit.Framework;
    using OpenQA.Selenium.Remote;
    using System;

    /// <summary>
    /// The two strings group these tests under a category and a subcategory in the test framework's
    /// reporting; they have no effect on how the tests run.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public class SilverImagePickerTest
    {
        /// <summary>
        /// NUnit runs this method once, before any test in the fixture, so the Selenium
        /// configuration check is not repeated for every test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Every test below depends on a WebDriver session from WebTestRunner, so this check
            // runs once up front rather than inside each test.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Test <see cref="Controls.SilverImagePicker"/> covering following properties.
        /// 1. DataName
        /// 2. IsMultiSelectImagePicker
        /// 3. IsRequired
        /// 4. Options
        /// 5. HelpMessage
        /// 6. ToolTip
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // The lambda receives the driver that RunTest provides, and all page and control
            // objects in this test are built from it.
            WebTestRunner.RunTest((driver) =>
            {
                // The string picks which flow the page loads; the component IDs used below only
                // resolve on the forms of that flow.
                var page = new RunFlowPage(driver, "490a4755-7c73-11e9-bc18-080027f9aaca");
                // Controls are looked up only after the spinner is gone, so lookups and clicks act
                // on a fully loaded form.
                page.WaitUntilSpinnerGone();

                // Two pickers are fetched here: one multi-select and one single-select. Their
                // later asserts expect three selections and one selection respectively.
                var multiSelectImagePicker = page.GetComponentByID<Controls.SilverImagePicker>("742b3a36-401a-4f67-a561-16fd7418c609");
                var singleSelectImagePicker = page.GetComponentByID<Controls.SilverImagePicker>("29e98e99-1d1a-4fe1-90c8-43a0ca9f5ed9");
                var submitButton = page.GetComponentByID<Controls.SilverButton>("9776097d-3e86-42cc-bfb0-943fddf9a4c1");
                // Submit is clicked while both pickers are still empty, so the required-validation
                // checks below run against pickers with no selection.
                submitButton.Click();
                page.WaitUntilSpinnerGone();
      
                // DataName is assigned on each picker object before any values are selected on it.
                multiSelectImagePicker.DataName = "MultiSelectedImagePicker";
                singleSelectImagePicker.DataName = "SingleSelectedImagePicker";

                // Both pickers must show required validation after the empty submit; the checks
                // come before any image is selected.
                FrameworkUnitTestAssertion.Assert(multiSelectImagePicker.HasRequiredValidation(), $"Required Validation is not showing on multiSelectImagePicker whose outcome scenario is set to required");
                FrameworkUnitTestAssertion.Assert(singleSelectImagePicker.HasRequiredValidation(), $"Required Validation is not showing on singleSelectImagePicker whose outcome scenario is set to required");
              
                // Four labels are clicked here, but the assertion below names only three of them:
                // Bird, Jerry and Angry Birds.
                multiSelectImagePicker.SelectImagesByLabelName("Bird", "Jerry", "Angry Birds", "Flower");
                FrameworkUnitTestAssertion.Assert(multiSelectImagePicker.HasImagesSelected("Bird", "Jerry", "Angry Birds"), "Fail: Images does not get selected on multiSelectImagePicker after clicking on it");

                // Only one label is chosen on the single-select picker, matching the one-image
                // check that follows.
                singleSelectImagePicker.SelectImagesByLabelName("Bird");
                FrameworkUnitTestAssertion.Assert(singleSelectImagePicker.HasImagesSelected("Bird"), "Fail: Images does not get selected on singleSelectImagePicker after click on it");

                // The help text shown by the multi-select picker must equal the shared constant;
                // the message prints both values so a mismatch can be read from the log.
                FrameworkUnitTestAssertion.Assert(multiSelectImagePicker.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{multiSelectImagePicker.HelpMessage}'");

                // Hovering over the label with the long name is what shows the tooltip. The
                // tooltip checks that follow depend on this hover having happened first.
                singleSelectImagePicker.Hover("This is the file having '++' in Name");
                FrameworkUnitTestAssertion.Assert(singleSelectImagePicker.HasToolTipDisplayed(), "Fail:  Tooltip is not displayed when label name is long");
                // GetToolTipText is read as a property, and its text must equal the hovered label
                // exactly, including the quote marks and plus signs.
                FrameworkUnitTestAssertion.Assert(singleSelectImagePicker.GetToolTipText == "This is the file having '++' in Name", $"Fail: Label Tooltip text does not matched, Expected: 'This is the file having '++' in Name' and Actual: {singleSelectImagePicker.GetToolTipText}");

                // The second submit comes after valid selections, so WaitForFormSubmit waits for
                // the move to the next form.
                submitButton.Click();
                page.WaitForFormSubmit();

                // Controls are fetched again for the next form. The multi-select picker there has
                // a different ID, while the single-select picker and the button reuse the IDs from
                // the first form.
                multiSelectImagePicker = page.GetComponentByID<Controls.SilverImagePicker>("d1621c02-6509-4840-8753-2205b6c45c19");
                singleSelectImagePicker = page.GetComponentByID<Controls.SilverImagePicker>("29e98e99-1d1a-4fe1-90c8-43a0ca9f5ed9");
                submitButton = page.GetComponentByID<Controls.SilverButton>("9776097d-3e86-42cc-bfb0-943fddf9a4c1");

                // The same labels chosen on the first form must appear as selected on the next
                // form, so the selections carry across the submit.
                FrameworkUnitTestAssertion.Assert(multiSelectImagePicker.HasImagesSelected("Bird", "Jerry", "Angry Birds"), "Fail: Images does not get selected on multiSelectImagePicker on next form");
                FrameworkUnitTestAssertion.Assert(singleSelectImagePicker.HasImagesSelected("Bird"), "Fail: Images does not get selected on singleSelectImagePicker on next form");
             
            });
        }

        /// <summary>
        /// Test <see cref="Controls.SilverImagePicker"/> covering following properties.
        /// 1. LoadValidationsOnStartup
        /// </summary>
        [Test]
        public void ValidationTest()
        {
            // Validation rules are checked in pairs: a failing selection must show a message or
            // warning, and choosing Cat must clear it.
            WebTestRunner.RunTest((driver) =>
            {
                // A separate flow is loaded for the validation checks, with its own set of
                // component IDs.
                var page = new RunFlowPage(driver, "f509b261-9676-11e9-b1c3-e0d55e9239a6");
                page.WaitUntilSpinnerGone();

                // Four pickers are fetched, one for each validation source: on startup, on value
                // change, warning level, and flow as the validation source.
                var validationOnStartup = page.GetComponentByID<Controls.SilverImagePicker>("5da5288a-53d8-42a5-9b7c-d9a0b38b82f4");
                var validationOnValueChange = page.GetComponentByID<Controls.SilverImagePicker>("a79592e8-fa05-45da-9770-e9871417a9d5");
                var warningValidation = page.GetComponentByID<Controls.SilverImagePicker>("23c52792-9a30-4c97-af49-e9f8ae5066b2");
                var validationSourceAsFlow = page.GetComponentByID<Controls.SilverImagePicker>("232fb4f2-0d41-4cde-bfd5-5b750b3891d9");
                var submitButton = page.GetComponentByID<Controls.SilverButton>("1b0893bc-f16d-4047-a374-981653e45ceb");

                // This picker needs no input to fail. Its validation must already be present when
                // the form loads, before anything is selected.
                FrameworkUnitTestAssertion.Assert(validationOnStartup.HasValidationWithMessage("Please Select Cat"), "Fail: Validation does not shown on startup");
                // Selecting Cat makes the rule pass. WaitUntilAllValidationsGone returns a bool,
                // and that result is what gets asserted.
                validationOnStartup.SelectImagesByLabelName("Cat");
                FrameworkUnitTestAssertion.Assert(validationOnStartup.WaitUntilAllValidationsGone(), "Fail: Validation is still present on 'validationOnStartup' image picker even after rule evaluates true");

                // Angry Birds fails the rule, so the message appears only after this change; on
                // value change is the trigger this picker tests.
                validationOnValueChange.SelectImagesByLabelName("Angry Birds");
                FrameworkUnitTestAssertion.Assert(validationOnValueChange.HasValidationWithMessage("Please Select Cat"), "Fail: Validation does not shown on value change");
                validationOnValueChange.SelectImagesByLabelName("Cat");
                FrameworkUnitTestAssertion.Assert(validationOnValueChange.WaitUntilAllValidationsGone(), "Fail: Validation is still present on 'validationOnValueChange' image picker even after rule evaluates true");

                // The warning-level picker is checked with HasWarningValidations rather than by
                // message text, then cleared the same way by selecting Cat.
                warningValidation.SelectImagesByLabelName("Angry Birds");
                FrameworkUnitTestAssertion.Assert(warningValidation.HasWarningValidations(), $"Fail: Warning Validation does not shown on value change");
                warningValidation.SelectImagesByLabelName("Cat");
                FrameworkUnitTestAssertion.Assert(warningValidation.WaitUntilAllValidationsGone(), "Fail: Warning Validation is still present on 'warningValidation' image picker even after rule evaluates true");

                // Same fail-then-pass sequence as above, for the picker whose validation source is
                // the flow.
                validationSourceAsFlow.SelectImagesByLabelName("Angry Birds");
                FrameworkUnitTestAssertion.Assert(validationSourceAsFlow.HasValidationWithMessage("Please Select Cat"), "Fail: Validation does not shown on value change when validation source as flow");
                validationSourceAsFlow.SelectImagesByLabelName("Cat");
                FrameworkUnitTestAssertion.Assert(validationSourceAsFlow.WaitUntilAllValidationsGone(), "Fail: Validation is still present on 'validationSourceAsFlowm' image picker even after rule evaluates true when validation source as flow");

                // All four pickers now hold Cat, so this submit moves to the second form of the
                // flow.
                submitButton.Click();
                page.WaitForFormSubmit();

                // Second-form controls: five pickers with different outline and display settings,
                // plus a button that carries its own validation.
                var breakSurroundIconAndText = page.GetComponentByID<Controls.SilverImagePicker>("04fb8bc8-e43b-4107-b81b-453b4003003b");
                var warningSmartSurroundIconAndText = page.GetComponentByID<Controls.SilverImagePicker>("0170a129-a786-40a8-a872-0aca5cad1058");
                var breakSurroundOffText = page.GetComponentByID<Controls.SilverImagePicker>("594a4124-e570-48bd-af2d-0006261c01e0");
                var sourceAsFlow = page.GetComponentByID<Controls.SilverImagePicker>("cead7849-7171-4f4d-a552-72fc9d88ee10");
                var surroundSmart = page.GetComponentByID<Controls.SilverImagePicker>("5d694c6e-0489-4197-a54e-8c8de6298141");
                var buttonWithBreakSurroundIconAndText = page.GetComponentByID<Controls.SilverButton>("0113b8be-8066-4a04-aff3-6a81db565500");
               
                // Angry Birds triggers the warning on this picker. After that, its underline
                // outline, icon display and the two rgba colours are checked.
                warningSmartSurroundIconAndText.SelectImagesByLabelName("Angry Birds");
                FrameworkUnitTestAssertion.Assert(warningSmartSurroundIconAndText.HasWarningValidations(), "Fail: Warning Validation does not shown on value change");
                // AssertCustomValidation takes an outline style, a display style and two colour
                // strings in the rgba form that computed CSS colours use.
                warningSmartSurroundIconAndText.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.Icon, "rgba(48, 117, 255, 1)", "rgba(191, 228, 255, 1)");

                // On this picker a failing selection brings up a message, and then its surround
                // outline, icon-and-text display and colours are checked.
                surroundSmart.SelectImagesByLabelName("Angry Birds");
                FrameworkUnitTestAssertion.Assert(surroundSmart.HasValidationWithMessage("Please Select Cat"), "Fail : Validation on ImagePicker labelled as 'Warning Level Validation On Currency Box' does not appear even validation rule failed.");
                surroundSmart.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 176, 240, 1)", "rgba(211, 236, 185, 1)");

                // Three pickers have had no selection yet. Clicking this button is what brings up
                // their break-level validations and the button's own validation, which are checked
                // next.
                buttonWithBreakSurroundIconAndText.Click();
               
                // Each of these checks expects the same message, Please Select Cat, on a different
                // control after the button click.
                FrameworkUnitTestAssertion.Assert(breakSurroundIconAndText.HasValidationWithMessage("Please Select Cat"), "Fail : Validation on ImagePicker labelled as 'Break Level Validation On Currency Box (Outline - Surround & Display - IconText)' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(breakSurroundOffText.HasValidationWithMessage("Please Select Cat"), "Fail : Validation on ImagePicker labelled as 'Break Level Validation On Currency Box (Outline - Off & Display - Text)' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(sourceAsFlow.HasValidationWithMessage("Please Select Cat"), "Fail : Validation on ImagePicker labelled as 'Break Level Validation On Currency Box' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(buttonWithBreakSurroundIconAndText.HasValidationWithMessage("Please Select Cat"), "Fail : Validation on button control does not appear even validation rule failed.");

                // With the rules failing, each picker's outline, display and colours must match
                // its own configuration; the three expected sets differ.
                breakSurroundIconAndText.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 64, 64, 1)", "rgba(255, 0, 0, 1)");
                breakSurroundOffText.AssertCustomValidation(ValidationOutline.Off, ValidationDisplay.Text, "rgba(0, 0, 0, 1)", "rgba(128, 202, 255, 1)");
                sourceAsFlow.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 64, 64, 1)", "rgba(255, 255, 204, 1)");

                // Only two of the failing pickers get Cat. The pass checks and colour checks below
                // cover just these two.
                breakSurroundIconAndText.SelectImagesByLabelName("Cat");
                sourceAsFlow.SelectImagesByLabelName("Cat");

                // After the rule passes, the validation must be gone and a valid message, ALL OK,
                // must be shown in its place.
                FrameworkUnitTestAssertion.Assert(breakSurroundIconAndText.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from image picker if rule run with correct input value.");
                FrameworkUnitTestAssertion.Assert(breakSurroundIconAndText.HasValidMessage("ALL OK"), "Fail: Valid validation message on image picker labelled as 'Break Level image picker At Control Level' does not found after sending valid value to it.");
                FrameworkUnitTestAssertion.Assert(sourceAsFlow.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from currency box if rule run with correct input value.");
                FrameworkUnitTestAssertion.Assert(sourceAsFlow.HasValidMessage("ALL OK"), "Fail:Valid validation message on image picker labelled as 'Break Level Image Picker At Form Level' does not found after sending valid value to it.");

                // The colours expected here differ from the ones checked while the rule failed, so
                // each picker's styling must change with its validation state.
                breakSurroundIconAndText.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 132, 180, 1)", "rgba(190, 227, 150, 1)");
                sourceAsFlow.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(192, 0, 0, 1)", "rgba(255, 242, 204, 1)");
            });
        }

        /// <summary>
        /// 1. InitiallyHidden
        /// 2. InitiallyDisable 
        /// 3. VisibilityRules
        /// </summary>
        [Test]
        public void VisibilityTest()
        {
            // The test checks the initial hidden and disabled settings, then visibility driven by
            // selections, then carry-over to the second form in both directions.
            WebTestRunner.RunTest((driver) =>
            {
                // The same flow ID is used by TabbingTest, which reuses several of these component
                // IDs.
                var page = new RunFlowPage(driver, "d3e54a61-966f-11e9-b1c3-e0d55e9239a6");
                page.WaitUntilSpinnerGone();

                var initiallyHiddenImagePicker = page.GetComponentByID<Controls.SilverImagePicker>("9aa3cb19-d940-4f57-9be5-d00b74b05896");
                var initiallyEnableAndVisibleImagePicker = page.GetComponentByID<Controls.SilverImagePicker>("62f5b3a8-d965-4637-879c-b3d4cd27f949");
                var initiallyDisableImagePicker = page.GetComponentByID<Controls.SilverImagePicker>("1de6f685-bcf9-425d-ade9-4d0258582996");
                var visibilityOnStartup = page.GetComponentByID<Controls.SilverImagePicker>("c55ea41d-ab20-486f-85f1-0aa8b76bc15b");
                var visibilityOnValueChange = page.GetComponentByID<Controls.SilverImagePicker>("090cd5b6-3911-4fe4-a057-57c6dc1c5264");
                var visibleSilverCheckBox = page.GetComponentByID<Controls.SilverCheckBox>("e2f2bee0-140f-4d5f-9290-83e45e54abd5");
                var enableSilverCheckBox = page.GetComponentByID<Controls.SilverCheckBox>("72c5e54b-8d4f-4bc9-970b-283976641448");
                var submitButton = page.GetComponentByID<Controls.SilverButton>("5a6ea747-a6df-4ca6-8e5c-7ae976411869");
                
                // The Wait variants take an optional timeout; where none is given, the helper's
                // own default applies.
                FrameworkUnitTestAssertion.Assert(initiallyHiddenImagePicker.IsHiddenWithWait(), "Fail: initiallyHiddenImagePicker is visible when initially visible is set to false from form.");
                FrameworkUnitTestAssertion.Assert(initiallyEnableAndVisibleImagePicker.IsVisible(), "Fail: initiallyEnableAndVisibleImagePicker does not visible when initially visible is set to true from form.");
                FrameworkUnitTestAssertion.Assert(initiallyEnableAndVisibleImagePicker.IsEnabledWithWait(), "Fail: initiallyEnableAndVisibleImagePicker does not enable when initially enable is set to true from form.");
                FrameworkUnitTestAssertion.Assert(initiallyDisableImagePicker.IsDisabled(), "Fail: initiallyDisableImagePicker is enable when initially enable is set to false from form.");
                // The startup visibility rule fails when the form loads, so this picker must start
                // hidden.
                FrameworkUnitTestAssertion.Assert(visibilityOnStartup.IsHiddenWithWait(), "Fail: visibilityOnStartup is visible even after rule evaluates false.");

                // Selecting Cat on a different picker makes the startup picker's rule pass, so it
                // must become visible within five seconds.
                visibilityOnValueChange.SelectImagesByLabelName("Cat");
                FrameworkUnitTestAssertion.Assert(visibilityOnStartup.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "Fail: visibilityOnStartup does not visible even after rule evaluates true.");

                // Angry Birds here makes the rule on visibilityOnValueChange fail, so that picker
                // must hide. Cat then shows it again.
                initiallyEnableAndVisibleImagePicker.SelectImagesByLabelName("Angry Birds");
                
                FrameworkUnitTestAssertion.Assert(visibilityOnValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(5)), "Fail: visibilityOnValueChange is visible even after rule evaluates false.");
                initiallyEnableAndVisibleImagePicker.SelectImagesByLabelName("Cat");

                FrameworkUnitTestAssertion.Assert(visibilityOnValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "Fail: visibilityOnValueChange does not visible even after rule evaluates true.");
                // The submit moves to the second form. Both pickers there must reflect the
                // first-form state, where the two checkboxes were never set.
                submitButton.Click();
                page.WaitForFormSubmit();

                // One of these is named secondCurrencyBox, but it is looked up as a
                // SilverImagePicker, like firstImagePicker.
                var firstImagePicker = page.GetComponentByID<Controls.SilverImagePicker>("48baca1a-b6a9-4819-9403-3fd14811bba7");
                var secondCurrencyBox = page.GetComponentByID<Controls.SilverImagePicker>("04678a8c-448c-406a-9f99-02e3c7fe7820");
                submitButton = page.GetComponentByID<Controls.SilverButton>("9ee4452b-2b48-48e0-b097-df5ef89ac6b1");
                var previousButton = page.GetComponentByID<Controls.SilverPreviousButton>("007a75f8-c57b-40f1-ab3d-0461fe838720");

                // While both checkboxes are unset, the first picker must be hidden and the second
                // disabled.
                FrameworkUnitTestAssertion.Assert(!firstImagePicker.IsVisible(), "Fail: firstImagePicker control is still visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(secondCurrencyBox.IsDisabled(), "Fail: secondCurrencyBox control is still enabled when InitiallyEnable is set to false.");

                // Previous returns to the first form. Every first-form control used below is then
                // looked up again, because the objects from before the submit belong to the
                // earlier page.
                previousButton.Click();
                page.WaitForFormSubmit();

                initiallyEnableAndVisibleImagePicker = page.GetComponentByID<Controls.SilverImagePicker>("62f5b3a8-d965-4637-879c-b3d4cd27f949");
                visibilityOnValueChange = page.GetComponentByID<Controls.SilverImagePicker>("090cd5b6-3911-4fe4-a057-57c6dc1c5264");
                visibleSilverCheckBox = page.GetComponentByID<Controls.SilverCheckBox>("e2f2bee0-140f-4d5f-9290-83e45e54abd5");
                enableSilverCheckBox = page.GetComponentByID<Controls.SilverCheckBox>("72c5e54b-8d4f-4bc9-970b-283976641448");
                submitButton = page.GetComponentByID<Controls.SilverButton>("5a6ea747-a6df-4ca6-8e5c-7ae976411869");

                // Both pickers get Cat again and both checkboxes are set to true before the
                // submit. This reverses the conditions checked on the earlier pass through the
                // second form.
                initiallyEnableAndVisibleImagePicker.SelectImagesByLabelName("Cat");
                visibilityOnValueChange.SelectImagesByLabelName("Cat");
                visibleSilverCheckBox.Value = true;
                enableSilverCheckBox.Value = true;
                submitButton.Click();
                page.WaitForFormSubmit();

                firstImagePicker = page.GetComponentByID<Controls.SilverImagePicker>("48baca1a-b6a9-4819-9403-3fd14811bba7");
                secondCurrencyBox = page.GetComponentByID<Controls.SilverImagePicker>("04678a8c-448c-406a-9f99-02e3c7fe7820");

                // With both checkboxes true, the second-form pickers must now become visible and
                // enabled, the reverse of the earlier checks.
                FrameworkUnitTestAssertion.Assert(firstImagePicker.IsVisibleWithWait(), "Fail: firstImagePicker control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
                FrameworkUnitTestAssertion.Assert(secondCurrencyBox.IsEnabledWithWait(), "Fail: secondCurrencyBoxOnSecondForm control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
            });
        }

        /// <summary>
        /// 1. DataFlow on page load
        /// 2. DataFlow on value change
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            // Three pickers start their data flow in different ways: on startup, after a timed
            // auto-run, and on another picker's value change.
            WebTestRunner.RunTest((driver) =>
            {
                var page = new RunFlowPage(driver, "7794c2e6-7c79-11e9-bc18-080027f9aaca");
                page.WaitUntilSpinnerGone();

                // A loaded data flow shows up as the image count of each picker, read with
                // GetCountOfAllImages.
                var imagePickerWithDataFlowOnStart = page.GetComponentByID<Controls.SilverImagePicker>("a46d8aa8-0582-4262-befe-3a780966ef65");
                var imagePickerRunDataFlowOnValueChange = page.GetComponentByID<Controls.SilverImagePicker>("cd5fd6ff-0399-409e-a4cc-b3ef45a36efe");
                var imagePickerRunDataFlowAutoRunIn7Second = page.GetComponentByID<Controls.SilverImagePicker>("5acb19c6-ffc7-4fc2-8cc5-c804850bab88");
                var callBackRunDataFlowOnButton = page.GetComponentByID<Controls.SilverButton>("424513fb-7cca-49c5-b931-b169e1b18919");

                // The startup data flow must already have filled the picker with 13 images by the
                // time the spinner is gone.
                FrameworkUnitTestAssertion.Assert(imagePickerWithDataFlowOnStart.GetCountOfAllImages() == 13, $"Fail: Data flow does not run on startup, Expected images length: '13' and Actual: {imagePickerWithDataFlowOnStart.GetCountOfAllImages()}");
                // The count must be 0 right after load, before the auto-run fires. This check has
                // to come before the wait below, or it would see the filled list.
                FrameworkUnitTestAssertion.Assert(imagePickerRunDataFlowAutoRunIn7Second.GetCountOfAllImages() == 0, $"Fail: Images length on dataFlowOnAutoRunIn7Second image picker does not match, Expected images length: '0' and Actual: {imagePickerRunDataFlowAutoRunIn7Second.GetCountOfAllImages()}");
                // HasImagesCountMatched polls for up to 8 seconds, one second more than the 7
                // seconds named in the message, for the count to reach 13.
                FrameworkUnitTestAssertion.Assert(imagePickerRunDataFlowAutoRunIn7Second.HasImagesCountMatched(13, TimeSpan.FromSeconds(8)), $"Fail: Auto Run Data flow does not run in 7 seconds, Expected images length: '13' and Actual: {imagePickerRunDataFlowAutoRunIn7Second.GetCountOfAllImages()}");
                // This check comes after the auto-run wait and before any selection. Still seeing
                // 0 here shows that elapsed time alone does not fill this picker.
                FrameworkUnitTestAssertion.Assert(imagePickerRunDataFlowOnValueChange.GetCountOfAllImages() == 0, $"Fail: Images length on dataFlowOnValueChange image picker does not match, Expected images length: '0' and Actual: {imagePickerRunDataFlowOnValueChange.GetCountOfAllImages()}");
    
                // Changing the startup picker's value is the trigger that runs the data flow of
                // the value-change picker.
                imagePickerWithDataFlowOnStart.SelectImagesByLabelName("Angry Birds");
                FrameworkUnitTestAssertion.Assert(imagePickerRunDataFlowOnValueChange.HasImagesCountMatched(13, TimeSpan.FromSeconds(5)), $"Fail: Data flow does not run after 'dataFlowOnStartup Image Picker' value change, Expected images length: '13' and Actual: {imagePickerRunDataFlowOnValueChange.GetCountOfAllImages()}");
            });
        }

        /// <summary>
        /// Tab order is checked on the visibility flow: focus on load, then each Tabout must move
        /// focus to the next expected control.
        /// </summary>
        [Test]
        public void TabbingTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The flow and component IDs are the same as in VisibilityTest, so the same rules
                // for hiding and showing pickers apply here.
                var page = new RunFlowPage(driver, "d3e54a61-966f-11e9-b1c3-e0d55e9239a6");
                page.WaitUntilSpinnerGone();

                var initiallyHiddenImagePicker = page.GetComponentByID<Controls.SilverImagePicker>("9aa3cb19-d940-4f57-9be5-d00b74b05896");
                var imagePickerWithTabIndex1 = page.GetComponentByID<Controls.SilverImagePicker>("62f5b3a8-d965-4637-879c-b3d4cd27f949");
                var initiallyDisableImagePicker = page.GetComponentByID<Controls.SilverImagePicker>("1de6f685-bcf9-425d-ade9-4d0258582996");
                var visibilityOnStartup = page.GetComponentByID<Controls.SilverImagePicker>("c55ea41d-ab20-486f-85f1-0aa8b76bc15b");
                var visibilityOnValueChange = page.GetComponentByID<Controls.SilverImagePicker>("090cd5b6-3911-4fe4-a057-57c6dc1c5264");
                var submitButton = page.GetComponentByID<Controls.SilverButton>("5a6ea747-a6df-4ca6-8e5c-7ae976411869");

                // The picker with tab index 1 must hold focus as soon as the form loads.
                FrameworkUnitTestAssertion.Assert(imagePickerWithTabIndex1.IsActive(), "Fail: 'initiallyEnableAndVisibleImagePicker' control with tabIndex-1 does not have focus on form load.");
                // Tabout moves focus off the picker before the visibility rule is triggered below.
                imagePickerWithTabIndex1.Tabout();

                // Selecting Cat here makes visibilityOnStartup visible. It can then take focus in
                // the Tabout step checked further down.
                visibilityOnValueChange.SelectImagesByLabelName("Cat");
                FrameworkUnitTestAssertion.Assert(visibilityOnStartup.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "Fail: visibilityOnStartup does not visible even after rule evaluates true.");

                // Selecting an image must leave the picker active, so the next Tabout starts from
                // it.
                imagePickerWithTabIndex1.SelectImagesByLabelName("Cat");
                FrameworkUnitTestAssertion.Assert(imagePickerWithTabIndex1.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: 'initiallyEnableAndVisibleImagePicker' does not get active after selecting any image from this");

                // From the tab-index-1 picker, focus must go next to visibilityOnStartup, which
                // the selection above made visible.
                imagePickerWithTabIndex1.Tabout();
                FrameworkUnitTestAssertion.Assert(visibilityOnStartup.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: 'visibilityOnStartup' does not get active after tabbing out from 'initiallyEnableAndVisibleImagePicker'");

                // The expected order continues from visibilityOnStartup to the submit button, and
                // then to visibilityOnValueChange.
                visibilityOnStartup.Tabout();
                FrameworkUnitTestAssertion.Assert(submitButton.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: 'Submit Button' does not get active after tabbing out from 'visibilityOnStartup'");   

                submitButton.Tabout();
                FrameworkUnitTestAssertion.Assert(visibilityOnValueChange.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: 'visibilityOnValueChange' does not get active after tabbing out from 'visibilityOnStartup'");
                // The submit click ends the test; no result of it is asserted.
                submitButton.Click();
            });
        }

        /// <summary>
        /// CSS display attributes are checked on a label, an image border and a label background.
        /// The selections must then carry over to the next form.
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // This test goes straight to component lookup after building the page, without
                // waiting for the spinner.
                var page = new RunFlowPage(driver, "11dcb9b7-9d72-11e9-a3a4-902b34bb47a3");

                var firstImagePicker = page.GetComponentByID<Controls.SilverImagePicker>("29421606-3b28-4770-84a8-9cb835074b6c");
                var secondImagePicker = page.GetComponentByID<Controls.SilverImagePicker>("9b37d8dd-e2a1-48c4-ae70-45eec32e33ca");
                var submitButton = page.GetComponentByID<Controls.SilverButton>("926d14eb-fc28-404a-82c3-8ca2612f92ef");

                // AssertCssStyle takes a label name, a CSS property, the expected computed value
                // and the message used on failure.
                firstImagePicker.AssertCssStyle("Bird", "color", "rgba(146, 208, 80, 1)", "Image Picker label color does not matched");
                firstImagePicker.AssertCssStyle("Bird", "font-style", "italic", "font-style of Image Picker label does not matched");

                // Each border side is checked as its own property, because computed style reports
                // colour per side.
                secondImagePicker.AssertImageCssStyle("Bird", "border-top-color", "rgba(255, 0, 0, 1)", "Border-top-color of Image does not match after applying css style");
                secondImagePicker.AssertImageCssStyle("Bird", "border-left-color", "rgba(255, 0, 0, 1)", "Border-top-color of Image does not match after applying css style");
                secondImagePicker.AssertImageCssStyle("Bird", "border-right-color", "rgba(255, 0, 0, 1)", "Border-top-color of Image does not match after applying css style");
                secondImagePicker.AssertImageCssStyle("Bird", "border-bottom-color", "rgba(255, 0, 0, 1)", "Border-top-color of Image does not match after applying css style");

                // AssertLabelCssStyle checks the label of the named image on the second picker,
                // while AssertImageCssStyle checks the image itself.
                secondImagePicker.AssertLabelCssStyle("Bird", "background-color", "rgba(255, 192, 203, 1)", "background-color of Image Picker label does not matched");
                secondImagePicker.AssertLabelCssStyle("Bird", "color", "rgba(0, 128, 0, 1)", "Color of Image Picker label does not matched");

                // Two labels are chosen on each picker, Cat and Bird, which gives the count of 2
                // expected on the next form.
                firstImagePicker.SelectImagesByLabelName("Cat", "Bird");
                secondImagePicker.SelectImagesByLabelName("Cat", "Bird");

                submitButton.Click();
                page.WaitForFormSubmit();

                // The next-form IDs, including the button, are the same strings used for the next
                // form in BasicTest.
                var imagePickerOnNextForm = page.GetComponentByID<Controls.SilverImagePicker>("d1621c02-6509-4840-8753-2205b6c45c19");
                var secondImagePickerOnNextForm = page.GetComponentByID<Controls.SilverImagePicker>("29e98e99-1d1a-4fe1-90c8-43a0ca9f5ed9");
                submitButton = page.GetComponentByID<Controls.SilverButton>("9776097d-3e86-42cc-bfb0-943fddf9a4c1");

                // Both next-form pickers must show 2 images, one for each label selected on the
                // first form, within five seconds.
                FrameworkUnitTestAssertion.Assert(imagePickerOnNextForm.HasImagesCountMatched(2, TimeSpan.FromSeconds(5)), $"Fail: Images count does not match on next form, Expected: '2' and Actual: {imagePickerOnNextForm.GetCountOfAllImages()}");
                FrameworkUnitTestAssertion.Assert(secondImagePickerOnNextForm.HasImagesCountMatched(2, TimeSpan.FromSeconds(5)), $"Fail: Selected Images is not displayed on the Second form if CSS is applied, Expected: '2' and Actual: {secondImagePickerOnNextForm.GetCountOfAllImages()}");
            });
        }

        /// <summary>
        /// Each key sent to the picker fires a different key trigger: v runs validation, d runs a
        /// data flow, c moves focus and t triggers an action.
        /// </summary>
        [Test]
        public void KeyTriggerTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var page = new RunFlowPage(driver, "6a6a962b-9752-11e9-a3a4-902b34bb47a3");
                page.WaitUntilSpinnerGone();

                // The variable is named as a currency box, but it is looked up as a
                // SilverImagePicker and receives the key presses.
                var firstCurrencyBox = page.GetComponentByID<Controls.SilverImagePicker>("c704a76e-4bbb-4d1e-868c-65cc7114f4a5");
                var imagePickerOnNextForm = page.GetComponentByID<Controls.SilverImagePicker>("eab9be94-5af7-4c43-82fe-f72d4a206de2");
                var textBox = page.GetComponentByID<Controls.SilverTextBox>("e3f99294-63c4-4a32-bdad-9b8b1e02aa55");
                var submitButton = page.GetComponentByID<Controls.SilverButton>("9776097d-3e86-42cc-bfb0-943fddf9a4c1");

                // The keys are sent to this picker, so it must have focus when the form loads.
                FrameworkUnitTestAssertion.Assert(firstCurrencyBox.IsActive(), "Fail: firstCurrencyBox control with tabIndex-1 does not have focus on form load.");

                // Pressing v must run validation on the text box, which fails because the text box
                // does not yet hold admin.
                firstCurrencyBox.SendKey("v");
                FrameworkUnitTestAssertion.Assert(textBox.HasValidationWithMessage("Value should be admin"), " Fail: KeyTrigger - Run Validation, textBox control does not have validation after pressing key 'v'.");

                // The text box gets admin so validation on it passes, and the picker is focused
                // again before the next key is sent.
                textBox.Text = "admin";
                firstCurrencyBox.SetFocus();
                firstCurrencyBox.SendKey("d");
                // Key d must run the data flow that fills the other picker with 13 images; up to
                // ten seconds are allowed.
                FrameworkUnitTestAssertion.Assert(imagePickerOnNextForm.HasImagesCountMatched(13, TimeSpan.FromSeconds(10)), $"Fail: KeyTrigger - Run DataFlow, Count of images does not match , Expected images length: '13' and Actual: {imagePickerOnNextForm.GetCountOfAllImages()}");
                
                // Key c must move focus to the submit button. Focus is then put back on the picker
                // so the final key reaches it.
                firstCurrencyBox.SendKey("c");
                FrameworkUnitTestAssertion.Assert(submitButton.IsActive(), "Fail: KeyTrigger - Goto Control, nextButton control does not get focused, even after setting focus on it by preesing key 'c'.");
                firstCurrencyBox.SetFocus();
                FrameworkUnitTestAssertion.Assert(firstCurrencyBox.IsActive(), "Fail: firstImagePicker control does not get focused, even after setting focus on it, after going to nextButton control");

                // Key t triggers the action, clicking the next button, so the test waits for the
                // form submit before looking up second-form controls.
                firstCurrencyBox.SendKey("t");
                page.WaitForFormSubmit();
                // The variable is named secondFormButton, but it holds a SilverImagePicker from
                // the second form, whose visibility shows the move happened.
                var secondFormButton = page.GetComponentByID<Controls.SilverImagePicker>("d1621c02-6509-4840-8753-2205b6c45c19");
                FrameworkUnitTestAssertion.Assert(secondFormButton.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "KeyTrigger - TrigerAction, SecondFormButton control does not displayed on second form, after pressing key 't' to trigger action (i.e. click on nextButton).");
            });
        }

        /// <summary>
        /// An outcome rule triggered on value change must move to the next form as soon as a
        /// selection is made, with no button click.
        /// </summary>
        [Test]
        public void OutcomeRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                var page = new RunFlowPage(driver, "08114de7-9757-11e9-a3a4-902b34bb47a3");
                page.WaitUntilSpinnerGone();

                var firstImagePicker = page.GetComponentByID<Controls.SilverImagePicker>("2f8d638a-20c4-4ac7-9bcf-fc6870c5cbe5");
                // Selecting Cat alone fires the outcome, which is why WaitForFormSubmit follows
                // directly with no submit click.
                firstImagePicker.SelectImagesByLabelName("Cat");
                page.WaitForFormSubmit();
                
                // This next-form picker ID is the same one used in BasicTest and
                // DisplayAttributeTest; its visibility shows the outcome rule moved the flow
                // forward.
                var imagePickerOnNextForm = page.GetComponentByID<Controls.SilverImagePicker>("d1621c02-6509-4840-8753-2205b6c45c19");
                FrameworkUnitTestAssertion.Assert(imagePickerOnNextForm.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "Outcome Rule - Trigger on value change, imagePickerOnNextForm control does not displayed on second form, after selecting cat on first form.");      
            });
        }
    }
}
