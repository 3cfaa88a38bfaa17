/*
 * Runs NUnit and Selenium browser tests against a text box form control: each test gets a driver
 * from WebTestRunner.RunTest, opens a flow or the home page, finds controls on the form by
 * component ID, then types, focuses, tabs and clicks to check text mapping, CSS, focus order,
 * visibility, enabled state, data flows, rules and validation messages. Checks wrapped in
 * ExceptionHolder.Execute are gathered and asserted together, while direct
 * FrameworkUnitTestAssertion.Assert calls stand alone. Button clicks that change forms are
 * followed by WaitUntilSpinnerGone and fresh lookups. Step order matters throughout, because each
 * check depends on what earlier input left on the form. The three protected virtual members let a
 * derived fixture change how flows open, which validation checker is attached and which default
 * border colour is expected.
 */
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using JaltaTec.UnitTests.Web.PageModels.Report;
using JaltaTec.UnitTests.Web.PageModels.Validation;
using Enumerable = System.Linq.Enumerable;
using StringComparison = System.StringComparison;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    /// <summary>
    /// Places the fixture under a form-controls and form-input-controls category pair, next to
    /// NUnit's TestFixture marker, so category-based test selection picks up every test in this
    /// class.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public class SilverTextBoxWebTest
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the configuration helper is
        /// called a single time and not before each test; every test here then relies on
        /// WebTestRunner supplying a working driver.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        /// <summary>
        /// Opens the flow with the given ID and hands back its page typed as BasePage. Each test
        /// that starts from a flow ID calls this, not RunFlowPage directly, so a derived fixture
        /// that overrides it changes the starting page for all of them. FlowInputMappingTest and
        /// TranslationTest start from HomePage and do not call it.
        /// </summary>
        protected virtual BasePage RunFlow(RemoteWebDriver driver, string id)
        {
            return new RunFlowPage(driver, id);
        }

        /// <summary>
        /// Factory that turns the parameters a control returns from InitializeValidationParam into
        /// the checker stored in that control's Validation property. A call written as
        /// ValidationProvider(p) reads this property and then invokes the delegate it returns, so
        /// every use builds a new ValidationProvider; overriding the property swaps the checker for
        /// every test at once.
        /// </summary>
        protected virtual Func<ValidationParameters, IValidationProvider> ValidationProvider
        {
            get { return (validationParam) => new ValidationProvider(validationParam); }
        }
        /// <summary>
        /// Computed border colour, in the rgba form the browser reports, expected on text inputs
        /// whose border is not restyled by validation. ValidationRuleTest compares all four canvas
        /// text box borders with it, and CustomValidationTest passes it as the border argument for
        /// boxes without an outline; overriding it adjusts both tests together.
        /// </summary>
        protected virtual string DefaultBorderColor => "rgba(128, 128, 128, 1)";

        /// <summary>
        /// Checks following points for textboxes
        /// 1) Help message is displayed properly or not. 
        /// 2) On setting different types of values textbox is accepting them or not.
        /// 3) On submitting form, values in textboxes is getting transferred to next form or not.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // RunTest hands the lambda a driver, and every action and check of the test happens
            // inside it; all ten tests in this class follow the same pattern.
            WebTestRunner.RunTest(driver =>
            {
                // This flow ID is the same one PropertiesTest opens, so both tests start on the
                // same form and share many control IDs, such as the numeric, alphanumeric, custom
                // CSS and required boxes.
                BasePage runFlowPage = RunFlow(driver, "e6922f02-9d1f-11e7-9c05-902b34b3f4ae");
                //Basic Test Form - Controls
                SilverTextBox defaultTB = runFlowPage.GetComponentByID<SilverTextBox>("53b84b78-6c59-42ad-a12f-937fcb898821");
                SilverTextBox numericValueTB = runFlowPage.GetComponentByID<SilverTextBox>("bb48ff97-baf4-4ecd-9bc0-2cc0bdc85cc4");
                SilverTextBox specialCharacterTB = runFlowPage.GetComponentByID<SilverTextBox>("2033277d-6db3-45af-b1d8-4fe8807ab3b9");
                SilverTextBox alphanumericTB = runFlowPage.GetComponentByID<SilverTextBox>("9394655d-0919-49c6-848d-bf9670eaa111");
                // The static input box is never typed into; it is looked up only so its value can
                // be compared after submit.
                SilverTextBox staticInputTB = runFlowPage.GetComponentByID<SilverTextBox>("0a9bd508-c1e1-430f-ba2d-8a7051e06e1d");
                SilverTextBox badInputTB = runFlowPage.GetComponentByID<SilverTextBox>("5979aacb-aea3-4610-9b22-33248259ee5a");
                // cssTB is the same component ID that PropertiesTest calls customCSSTextBox and
                // checks for custom borders and fonts.
                SilverTextBox cssTB = runFlowPage.GetComponentByID<SilverTextBox>("2f2b3a34-9296-4dfa-97e1-850b1458d687");
                // firstTextbox and secondTextbox share one data name, which is why typing into
                // either one is expected to show up in the other further down.
                SilverTextBox firstTextbox = runFlowPage.GetComponentByID<SilverTextBox>("f02ed52b-55c8-400e-b089-e2f6b592721f");
                SilverTextBox secondTextbox = runFlowPage.GetComponentByID<SilverTextBox>("6519a6d2-ac28-46e3-b015-491ac9b5243e");
                // The required box is the only one this test checks for being loaded before typing
                // starts.
                SilverTextBox requiredInputTB = runFlowPage.GetComponentByID<SilverTextBox>("24f98673-4075-4a71-aeff-f8adcf91b00d");
                // The same next button ID appears in PropertiesTest, where clicking with empty
                // boxes is expected to produce validation instead of moving on.
                SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("bcc204a7-1d2d-4d82-8ab5-e1dfdfe0a98f");

                // Checks passed to errors.Execute are handed over as delegates and the holder is
                // asserted once after the mapping checks; the two direct asserts below are not
                // routed through it and stop the test as soon as one fails.
                ExceptionHolder errors = new ExceptionHolder();

                //Verify tooltip on control
                FrameworkUnitTestAssertion.Assert(defaultTB.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{defaultTB.HelpMessage}'");

                // Confirms the required box rendered before any text is entered, since the mapping
                // checks after submit expect its value to have gone through.
                FrameworkUnitTestAssertion.Assert(requiredInputTB.IsLoaded, "Fail: requiredInputTextBox is not loaded on form.");

                //Enter values for each textbox 
                requiredInputTB.Text = "Hi";
                defaultTB.Text = "Lakeside Works";
                // Each value is chosen so the box can be compared for an exact round trip after
                // submit: plain words, digits only, letters mixed with digits, markup-looking text
                // and one short word for the custom CSS box.
                numericValueTB.Text = "5550100123";
                // This is an interpolated string, so doubled braces become single braces and
                // escaped quotes and backslashes become single characters; the box therefore
                // receives literal {12} and {0O} segments, not interpolation holes. The expected
                // value after submit is written with the same literal, so both sides hold
                // identical text.
                specialCharacterTB.Text = $"\"`~!@#$%^&*(\")_+=-`{{12}}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{{0O}}][\\|;:/?.'>,</*-+.";
                // Letters and digits are mixed in one value so the mapping check can show nothing
                // is stripped or reordered.
                alphanumericTB.Text = "H1EL23OO";
                // Markup-looking text must come back character for character on the next form, so
                // the check compares raw text, not rendered HTML.
                badInputTB.Text = "<html><body></body></html>";
                // The custom CSS box gets ordinary text; here only its value is checked, while its
                // styling is checked in PropertiesTest.
                cssTB.Text = "CSS";
                // Only firstTextbox is typed into at this point; its partner is filled through the
                // shared data name, which the next step waits for.
                firstTextbox.Text = "Decisions";

                //Validate that on each textbox, same data name is submittig same value
                secondTextbox.AssertUntilTextMatch(firstTextbox.Text, $"Fail: After entering text in 'firstTextboxWithSameDataName', given text should display in 'secondTextboxWithSameDataName'.", TimeSpan.FromSeconds(1));

                // Typing into the second box checks the binding in the other direction; afterwards
                // both boxes hold the same text, which is what the two same-data-name checks after
                // submit expect.
                secondTextbox.Text = "Lakeside Works";
                //Verify that after updated value, other textbox which has same data name is also get updated. 
                firstTextbox.AssertUntilTextMatch(secondTextbox.Text, $"Fail: After entering text in 'secondTextboxWithSameDataName', given text should display in 'firstTextboxWithSameDataName'.", TimeSpan.FromSeconds(1));

                //Submit 
                nextButton.Click();
                // The click starts a submit, and waiting for the spinner to go stops the lookups
                // below from running against the form that is being replaced.
                runFlowPage.WaitUntilSpinnerGone();

                //Get all the textbox component from next form 
                SilverLabel label = runFlowPage.GetComponentByID<SilverLabel>("b69e5eec-830a-45c0-b3a1-b9ba5ecf9109");
                // Most boxes on the next form are found with the same IDs as on the first form, so
                // these are fresh lookups, not reuse of the earlier objects.
                SilverTextBox alphabetTextBoxAfterFormSubmit = runFlowPage.GetComponentByID<SilverTextBox>("53b84b78-6c59-42ad-a12f-937fcb898821");
                SilverTextBox numericValueTextBoxAfterFormSubmit = runFlowPage.GetComponentByID<SilverTextBox>("bb48ff97-baf4-4ecd-9bc0-2cc0bdc85cc4");
                SilverTextBox specialCharacterTextBoxAfterFormSubmit = runFlowPage.GetComponentByID<SilverTextBox>("2033277d-6db3-45af-b1d8-4fe8807ab3b9");
                SilverTextBox alphanumericTextBoxAfterFormSubmit = runFlowPage.GetComponentByID<SilverTextBox>("9394655d-0919-49c6-848d-bf9670eaa111");
                SilverTextBox staicInputTextBoxAfterFormSubmit = runFlowPage.GetComponentByID<SilverTextBox>("0a9bd508-c1e1-430f-ba2d-8a7051e06e1d");
                SilverTextBox badInputTextBoxAfterFormSubmit = runFlowPage.GetComponentByID<SilverTextBox>("5979aacb-aea3-4610-9b22-33248259ee5a");
                SilverTextBox customCSSTextBoxAfterFormSubmit = runFlowPage.GetComponentByID<SilverTextBox>("2f2b3a34-9296-4dfa-97e1-850b1458d687");
                SilverTextBox requiredInputTextBoxAfterFormSubmit = runFlowPage.GetComponentByID<SilverTextBox>("24f98673-4075-4a71-aeff-f8adcf91b00d");
                // Unlike the other boxes, the two same-data-name boxes on the next form have IDs
                // different from their counterparts on the first form.
                SilverTextBox firstTextBoxWithSameDataNameFormSubmit = runFlowPage.GetComponentByID<SilverTextBox>("b2beb139-3068-49c8-ac28-3ade19cd07c8");
                SilverTextBox secondTextBoxWithSameDataNameFormSubmit = runFlowPage.GetComponentByID<SilverTextBox>("ba8d4fdb-155a-4f73-9fca-222db2463662");

                //Validate the values for each textbox
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(alphabetTextBoxAfterFormSubmit.Text == "Lakeside Works", $"Incorrect mapping when passing alphabets on textbox, Expected:'Lakeside Works', Getting:{alphabetTextBoxAfterFormSubmit.Text}."));
                // Digits-only input must arrive as the same ten-character string, not reformatted
                // as a number.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(numericValueTextBoxAfterFormSubmit.Text == "5550100123", $"Incorrect mapping when passing numeric values on textbox, Expected:'5550100123', Getting:{numericValueTextBoxAfterFormSubmit.Text}."));
                // The expected side is the same interpolated literal typed earlier; the message
                // string after it is not interpolated, and its expected and actual values are
                // passed to Assert as separate trailing arguments.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(specialCharacterTextBoxAfterFormSubmit.Text == $"\"`~!@#$%^&*(\")_+=-`{{12}}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{{0O}}][\\|;:/?.'>,</*-+.", "Incorrect mapping when passing alphabets on textbox, Expected:'{0}', Getting:'{1}'.",
                    $"\"`~!@#$%^&*(\")_+=-`{{12}}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{{0O}}][\\|;:/?.'>,</*-+.", specialCharacterTextBoxAfterFormSubmit.Text));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(alphanumericTextBoxAfterFormSubmit.Text == "H1EL23OO", $"Incorrect mapping when passing alphanumeric value on textbox, Expected:'H1EL23OO', Getting:{alphanumericTextBoxAfterFormSubmit.Text}."));
                // Nothing was typed into the static box, so the value expected here comes from the
                // form's own static input, which must survive the submit unchanged.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(staicInputTextBoxAfterFormSubmit.Text == "Static Input", $"Incorrect mapping when textbox has static value on it, Expected:'Static Input', Getting:{staicInputTextBoxAfterFormSubmit.Text}."));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(badInputTextBoxAfterFormSubmit.Text == "<html><body></body></html>", $"Incorrect mapping when passing bad input on textbox, Expected:'<html><body></body></html>', Getting:{badInputTextBoxAfterFormSubmit.Text}."));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(customCSSTextBoxAfterFormSubmit.Text == "CSS", $"Incorrect mapping when passing value on textbox which has custom CSS applied on it, Expected:'CSS', Getting:{customCSSTextBoxAfterFormSubmit.Text}."));
                // The required box received Hi before submit, and the same short value must come
                // through on the next form.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(requiredInputTextBoxAfterFormSubmit.Text == "Hi", $"Incorrect mapping when passing value on textbox which is required, Expected:'Hi', Getting:{requiredInputTextBoxAfterFormSubmit.Text}."));
                // Both same-data-name boxes are expected to hold the value last typed into
                // secondTextbox, because that typing overwrote the earlier value in both boxes.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(firstTextBoxWithSameDataNameFormSubmit.Text == "Lakeside Works", $"Incorrect mapping when two textboxes have same data name, Expected: 'Lakeside Works', Getting: {firstTextBoxWithSameDataNameFormSubmit.Text}."));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(secondTextBoxWithSameDataNameFormSubmit.Text == "Lakeside Works", $"Incorrect mapping when two textboxes have same data name, Expected: 'Lakeside Works', Getting: {secondTextBoxWithSameDataNameFormSubmit.Text}."));
                // Asserting the holder here, after all ten mapping checks have run, is where their
                // combined result is reported, so one wrong value does not hide the others.
                errors.Assert();
            });
        }

        /// <summary>
        /// Checks following properties assigment for textboxes
        /// 1) Different validation to textbox to check each validation on text box .
        /// 2) Max allowed characters - using this property which can make textbox to accept given max allowed characters.
        /// 3) InitiallyDisabled-Enabled-  if property is true, textbox is initilaly disabled.
        /// 4) InitialyVisible false - if property is true, textbox is invisible at form load. 
        /// 5) Custom CSS - Gives style to textbox.
        /// 6) Label Attributes - Custom CSS to label inside textbox, overall dynamic for appearance of label.
        /// 7) Watermark Output - Sets watermark on textbox.
        /// 8) Required - Textbox get mandatory value.
        /// Also checks generic properties of textbox control  
        /// 1) TabIndex - Datafill - Focus handling.
        /// </summary>
        [Test]
        public void PropertiesTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Opens the same form as BasicTest, but leaves the boxes empty at first so that
                // the first submit produces validation messages.
                BasePage runFlowPage = RunFlow(driver, "e6922f02-9d1f-11e7-9c05-902b34b3f4ae");
                //Basic Test Form - Controls     
                SilverTextBox alphabetTextBox = runFlowPage.GetComponentByID<SilverTextBox>("53b84b78-6c59-42ad-a12f-937fcb898821");

                // The numeric box takes its required flag from its data name; the name set next is
                // passed as controlName when its required message is checked after the first
                // click.
                SilverTextBox numericValueTextBox = runFlowPage.GetComponentByID<SilverTextBox>("bb48ff97-baf4-4ecd-9bc0-2cc0bdc85cc4");
                numericValueTextBox.Name = "NumericValueTextBox [TextBox]";
                // Attaches a checker built from the box's own parameters; HasValidationWithMessage
                // on this box is called only after this assignment.
                numericValueTextBox.Validation = ValidationProvider(numericValueTextBox.InitializeValidationParam());

                SilverTextBox alphanumericTextBox = runFlowPage.GetComponentByID<SilverTextBox>("9394655d-0919-49c6-848d-bf9670eaa111");
                // The alphanumeric box gets a checker too, because after the first submit it must
                // show no validation at all.
                alphanumericTextBox.Validation = ValidationProvider(alphanumericTextBox.InitializeValidationParam());

                // The max-characters box is filled later and its stored text compared with a
                // shorter value to show the limit.
                SilverTextBox maxCharacterTextBox = runFlowPage.GetComponentByID<SilverTextBox>("d3b1eab9-5851-4d57-aa2b-3c07d31b8d2e");

                // The initially disabled and initially hidden boxes are checked only for their
                // state, never typed into.
                SilverTextBox initiallyDisabledTextBox = runFlowPage.GetComponentByID<SilverTextBox>("b700fea2-eac2-4b5f-b0d0-c90df1079837");

                SilverTextBox initiallyHiddenTextBox = runFlowPage.GetComponentByID<SilverTextBox>("efdc0962-53f1-409c-a025-f9d49585bd7d");

                SilverTextBox customCSSTextBox = runFlowPage.GetComponentByID<SilverTextBox>("2f2b3a34-9296-4dfa-97e1-850b1458d687");

                // This box carries custom label attributes; its font size, font family and colour
                // are read from the text input element.
                SilverTextBox customLabelAttributesTextBox = runFlowPage.GetComponentByID<SilverTextBox>("4deb1b8b-e6b1-4430-9fc6-d7d1cc5fdb73");

                // The watermark box's text is read from the input's placeholder attribute rather
                // than from its value.
                SilverTextBox watermarkTextBox = runFlowPage.GetComponentByID<SilverTextBox>("a21b26f4-fc43-46cc-b375-4cfaf4e154ff");

                SilverTextBox requiredInputTextBox = runFlowPage.GetComponentByID<SilverTextBox>("24f98673-4075-4a71-aeff-f8adcf91b00d");
                // DataName and Name set here are passed straight into HasRequiredValidation after
                // the second submit.
                requiredInputTextBox.DataName = "RequiredInputTextBox";
                requiredInputTextBox.Name = "RequiredInputTextBox [TextBox]";
                // The required box's checker is built after DataName and Name are set, so the
                // parameters it starts from come from the box with those values already assigned.
                requiredInputTextBox.Validation = ValidationProvider(requiredInputTextBox.InitializeValidationParam());

                SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("bcc204a7-1d2d-4d82-8ab5-e1dfdfe0a98f");
                // Collects the property checks so one failed style or focus check does not stop
                // the ones after it; the flow-data enable and visibility checks below are direct
                // and do stop the test.
                ExceptionHolder errors = new ExceptionHolder();

                //Actions: Submit form with empty values.
                FrameworkUnitTestAssertion.Assert(nextButton.IsLoaded, "Fail: nextButton is not loaded on form.");
                // Verify Validation Property - Get Required from data name 
                nextButton.Click();
                // The test keeps working on this same form after the click, so with required input
                // missing the submit is expected not to advance; the spinner wait gives the
                // validation time to appear.
                runFlowPage.WaitUntilSpinnerGone();
                // The numeric box is required through its data name and is empty, so a message
                // naming it is expected; the alphanumeric box uses the same mechanism but is
                // optional, so it must show nothing.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(numericValueTextBox.HasValidationWithMessage("NumericValueTextBox required", controlName: numericValueTextBox.Name), $"No validation is shown on text box when 'Get requried from data name' is true and required."));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(alphanumericTextBox.HasNoValidations(), $"Validation is shown on text box when 'Get requried from data name' is true and optional."));

                //Verify InitiallyDislabled - Enable on page
                SilverTextBox textBoxEnableFromFlowData = runFlowPage.GetComponentByID<SilverTextBox>("e7afaa8d-02a5-4a10-abff-3c741f40800c");
                // These four boxes get their enabled and visible states from flow data, one true
                // and one false input for each property, so both outcomes of each setting are
                // covered.
                SilverTextBox textBoxDisableFromFlowData = runFlowPage.GetComponentByID<SilverTextBox>("db3d555b-619b-480e-8561-5a0f9defb62b");
                SilverTextBox textBoxVisibleFromFlowData = runFlowPage.GetComponentByID<SilverTextBox>("bb9afd57-49d7-45a4-8078-2884ba363a99");
                SilverTextBox textBoxHiddenFromFlowData = runFlowPage.GetComponentByID<SilverTextBox>("15ded02d-2251-4343-b955-cfece12910a9");
                // These four asserts are direct, so a failure here ends the test before the
                // watermark, label and style checks run.
                FrameworkUnitTestAssertion.Assert(!textBoxEnableFromFlowData.IsDisabled(), $"Fail : Given true to its FlowInput then also textBoxEnableFromFlowData is disabled on form ");
                FrameworkUnitTestAssertion.Assert(!textBoxHiddenFromFlowData.IsVisible(), $"Fail : Given false to its FlowInput then also textBoxHiddenFromFlowData is displayed on form ");
                FrameworkUnitTestAssertion.Assert(textBoxDisableFromFlowData.IsDisabled(), $"Fail : Given false to its FlowInput then also textBoxDisableFromFlowData is enabled on form ");
                FrameworkUnitTestAssertion.Assert(textBoxVisibleFromFlowData.IsVisible(), $"Fail : Given true to its FlowInput then also textBoxVisibleFromFlowData is not visible on form ");

                // The boxes checked here take their disabled and hidden states from their own
                // initial settings, not from flow data as the four boxes above do.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(initiallyDisabledTextBox.IsDisabled(), $"Initially disabled textbox is enabled."));

                errors.Execute(() => FrameworkUnitTestAssertion.Assert(!initiallyHiddenTextBox.IsVisible(), $"Initially hidden textbox is visible."));

                //Verity WatermarkOutput - Watermark - on textbox
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(watermarkTextBox.GetTextInputAttribute("placeholder") == "Watermark Text Box", $"Invalid watermark on textbox, Expected:'Watermark Text Box', Getting:{watermarkTextBox.GetTextInputAttribute("placeholder")}."));

                //Verify LabelCustomAttributes and extention through WebElements 
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(customLabelAttributesTextBox.GetTextInputCSSValue("font-size") == "12px", $"Invalid custom label attribute- font size, Expected:'12px', Getting:{customLabelAttributesTextBox.GetTextInputCSSValue("font-size")}."));

                // A computed font-family can be a comma-separated list of quoted names, so the
                // check looks for the expected family anywhere in it, ignoring case, rather than
                // comparing the whole string as font-size is compared above.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(customLabelAttributesTextBox.GetTextInputCSSValue("font-family").IndexOf("Comic Sans MS", StringComparison.OrdinalIgnoreCase) != -1, $"Invalid custom label attribute- font family, Expected:'Comic Sans', Getting:{customLabelAttributesTextBox.GetTextInputCSSValue("font-family")}."));

                // Colour matching is left to WebElementHelper, with the expected value written in
                // rgb form while most checks in this file compare rgba strings; the result is
                // captured as a boolean first and only that boolean is asserted inside the holder.
                bool isColorMatched = WebElementHelper.AssertColorOfElement(customLabelAttributesTextBox.GetTextInputCSSValue("color"), "rgb(255, 0, 0)");
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(isColorMatched, $"Invalid custom label attribute - color, Expected:'rgb(255, 0, 0)', Getting:{customLabelAttributesTextBox.GetTextInputCSSValue("color")}."));
                
                // A second submit on the same form; the spinner wait lets the required validation
                // on requiredInputTextBox appear before it is checked.
                nextButton.Click();
                runFlowPage.WaitUntilSpinnerGone();

                //Validate the required validation - when trigger is ENTER_ONLY
                FrameworkUnitTestAssertion.Assert(requiredInputTextBox.HasRequiredValidation(requiredInputTextBox.DataName, requiredInputTextBox.Name), "No required validation on textbox which has required outcome scenarios as true.");

                //Passs Valid values
                maxCharacterTextBox.Text = "55501001230";
                // maxCharacterTextBox was just sent eleven characters, 55501001230, and the check
                // further down expects only the first ten, 5550100123, so the box's limit is ten
                // characters and the trailing 0 must be dropped.
                numericValueTextBox.Text = "5550100123";
                // The required box gets a value here, after its required validation has already
                // been checked.
                requiredInputTextBox.Text = "Hi";
                // Text is entered into the custom CSS box before its styles are read; none of the
                // style checks compare its value.
                customCSSTextBox.Text = "CSS";

                //Verity MaxAllowedCharacters - constraint on textbox character count - to accept certain numner of charactars
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(maxCharacterTextBox.Text == "5550100123", $"Max charactacer given on textbox is not working., Expected:'5550100123', Getting:{maxCharacterTextBox.Text}."));

                //Verify EnhancedCustomCss - custom CSS - attributes checked through WebElements
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(customCSSTextBox.GetTextInputCSSValue("border-left-width") == "3px", $"Invalid custom CSS - left border, Expected:'3px', Getting:{customCSSTextBox.GetTextInputCSSValue("border-left-width")}."));
                // As with the label font above, the font family is matched as a case-insensitive
                // substring of the computed list.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(customCSSTextBox.GetTextInputCSSValue("font-family").IndexOf("chiller", StringComparison.OrdinalIgnoreCase) != -1, $"Invalid custom CSS - font family, Expected:'chiller', Getting:{customCSSTextBox.GetTextInputCSSValue("font-family")}."));

                // The border colour is again compared through the helper, here against an rgb
                // value for the left border only.
                bool isCSSColorMatched = WebElementHelper.AssertColorOfElement(customCSSTextBox.GetTextInputCSSValue("border-left-color"), "rgb(255, 192, 203)");
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(isCSSColorMatched, $"Invalid custom CSS - border-left-color, Expected:'rgb(255, 192, 203)', Getting:{customCSSTextBox.GetTextInputCSSValue("border-left-color")}."));
                // A computed bold weight may be reported either as a keyword or as the number 700,
                // so either form passes.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(
                    customCSSTextBox.GetTextInputCSSValue("font-weight").IndexOf("Bold", StringComparison.OrdinalIgnoreCase) != -1
                    || customCSSTextBox.GetTextInputCSSValue("font-weight").Equals("700"), $"Invalid custom CSS - font weight, Expected:'Bold or 700', Getting:{customCSSTextBox.GetTextInputCSSValue("font-weight")}."));

                //Verify TabIndex - focus does not remain on text box after tab, it gets lost.
                requiredInputTextBox.SetFocus();
                // Tabout comes straight after SetFocus, so the box that loses focus is known to be
                // requiredInputTextBox; the checks that follow show the tab order goes from it to
                // the next button and then to alphabetTextBox.
                requiredInputTextBox.Tabout();
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(!requiredInputTextBox.IsActive(), $"Focus should be lost from requiredInputTextBox when clicked on tab."));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(nextButton.IsActive(), "Next button is not focused after tabbing out from TextBox."));
                // Sends Tab through the driver's keyboard to whichever element has focus at that
                // moment, here the next button, not through a page object.
                driver.Keyboard.SendKeys(Keys.Tab);
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(!nextButton.IsActive(), "Next button is still focused after tabbing out from it"));
                // The box reached after the button is the first box of the form, found by the same
                // ID BasicTest uses for its first box.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(alphabetTextBox.IsActive(), "TextBox is not focused after tabbing out from button control."));

                // Reports every collected property, style and focus result in one place.
                errors.Assert();

            });
        }

        /// <summary>
        /// Test to check input and output data mapping of SilverTextBox.
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // A separate flow whose first form links several boxes to textBox1 and textBox2
                // through data flows with different triggers, plus a number spinner that counts
                // data flow runs.
                BasePage runFlowPage = RunFlow(driver, "f53cbdb6-9ec4-11e7-9c05-902b34b3f4ae");
                ExceptionHolder errors = new ExceptionHolder();
                //DataFlowTextboxControlBasicTestFlow - Controls     
                SilverTextBox textBox1WhichTriggersDataFlow = runFlowPage.GetComponentByID<SilverTextBox>("a610bb2e-ae7c-4f1c-b075-7a8f1715c625");
                // textBox2 is filled by a data flow at startup, and its later edits drive TB-01
                // and the run counter.
                SilverTextBox textBox2WhichGetsValueByDataFlowAtStartUp = runFlowPage.GetComponentByID<SilverTextBox>("9f6800c4-fd85-437a-863e-f1baae158565");
                SilverTextBox textBox3WhichGetsValueByDataFlowWhenTriggersIsEnterOnly = runFlowPage.GetComponentByID<SilverTextBox>("59d90553-5916-446b-b401-4c9471a203e7");
                SilverTextBox textBox4whichGetsValueByDataFLowTriggersTypingStopped = runFlowPage.GetComponentByID<SilverTextBox>("b278b864-cea7-478a-8bea-736f58723c39");
                SilverTextBox textBox5whichGetsValueByDataFLowWhenTriggersAtValueChange = runFlowPage.GetComponentByID<SilverTextBox>("9813949d-c7e7-4565-a3df-b59475007457");
                SilverTextBox textBox6WhichGetsValueByDataFlowRunOnValueChange = runFlowPage.GetComponentByID<SilverTextBox>("bb08a466-8143-4620-a588-eac74db844dd");
                SilverTextBox textBox7whichGetsValueByDataFlowWhenTriggersIsAtClear = runFlowPage.GetComponentByID<SilverTextBox>("98aaf14a-7bf0-4d29-b0eb-3f469f8ec9d5");
                SilverTextBox textBox8whichGetsValueByDataFlowWhenTriggersIsAtExit = runFlowPage.GetComponentByID<SilverTextBox>("8b6e632c-c799-415c-8cb0-39916b6de8fa");
                SilverTextBox textBoxWhichUpdatesLabelViaDataFlow = runFlowPage.GetComponentByID<SilverTextBox>("b811ffcd-b231-46a4-8ea0-35d7ff530998");
                SilverLabel labelWhichGetsValueByDataFlow = runFlowPage.GetComponentByID<SilverLabel>("eea3cd82-ac8a-4e1e-82e7-7714fc7602dd");
                SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("3d933b04-40b5-4d7c-980d-4ebc6b2e61bc");
                SilverTextBox textBoxTB01 = runFlowPage.GetComponentByID<SilverTextBox>("36b92f4c-bc3d-43a8-bd96-ecb1dab21525");
                // The form counts data flow runs in this number spinner; its integer value is
                // compared after each edit of textBox2 below.
                SilverNumberSpinner dataFlowRunsCounter = runFlowPage.GetComponentByID<SilverNumberSpinner>("c92ceaec-52ea-42d8-aca4-c5e1b6025179");

                //Verify - run at startup is working or not
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox2WhichGetsValueByDataFlowAtStartUp.Text == "Hello", $"Run At Startup data flow not working on text box 2, Expected:'Hello', Getting:{textBox2WhichGetsValueByDataFlowAtStartUp.Text}."));

                //Verify focus is set on text box
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox2WhichGetsValueByDataFlowAtStartUp.IsActive(), "Text Box with tab index 1 does not get focus on form load when data populate via data flow at startup"));

                // Focus is moved into textBox1 before the trigger checks, and the next assertion
                // confirms it took focus.
                textBox1WhichTriggersDataFlow.SetFocus();
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox1WhichTriggersDataFlow.IsActive(), "Text Box does not get focus"));

                //Verify trigger - Enter Only is working or not
                textBox3WhichGetsValueByDataFlowWhenTriggersIsEnterOnly.AssertUntilTextMatch("Hello", "Data flow not working when Trigger is Enter only, Expected:Hello", TimeSpan.FromSeconds(5));

                //Verify - Run at Startup is working or not
                textBox4whichGetsValueByDataFLowTriggersTypingStopped.AssertUntilTextMatch("Hello", "AutoRun data flow not working on text box 4, Expected:Hello", TimeSpan.FromSeconds(7));
                

                // Verify trigger - At Value change not run on load
                textBox1WhichTriggersDataFlow.AssertUntilTextMatch("Hello", $"Fail: textBox1WhichTriggersDataFlow not have initial value, expected:'Hello' Getting:'{textBox1WhichTriggersDataFlow.Text}'");
                // textBox1 already holds Hello from load, yet boxes 5 and 6 must still be empty,
                // so a value present at load does not count as a value change. Both asserts are
                // direct, so a failure stops the test here.
                FrameworkUnitTestAssertion.Assert(textBox5whichGetsValueByDataFLowWhenTriggersAtValueChange.Text == "", $"Fail: expected textBox5WhichGetsValueViaDataFlowWhenTriggersIsValueChange should be empty, but it has value '{textBox5whichGetsValueByDataFLowWhenTriggersAtValueChange.Text}'");
                FrameworkUnitTestAssertion.Assert(textBox6WhichGetsValueByDataFlowRunOnValueChange.Text == "", $"Fail: expected textBox6WhichGetsValueByDataFlowRunOnValueChange should be empty, but it has value '{textBox6WhichGetsValueByDataFlowRunOnValueChange.Text}'");

                // This is the first real edit of textBox1; boxes 5 and 6 should now copy Hi, each
                // within five seconds.
                textBox1WhichTriggersDataFlow.Text = "Hi";

                //Verify trigger - At Value Change working or not
                textBox5whichGetsValueByDataFLowWhenTriggersAtValueChange.AssertUntilTextMatch("Hi", "Data Flow - Trigger At ValueChange not working on Text Box 5, Expected:Hi", TimeSpan.FromSeconds(5));
                

                //Verify - Run On Value Change is working or not
                textBox6WhichGetsValueByDataFlowRunOnValueChange.AssertUntilTextMatch("Hi", "Run On Value Change data flow not working on text box 6, Expected:Hi", TimeSpan.FromSeconds(5));

                // Leaving textBox1 fires its exit trigger, which box 8 should reflect with the
                // current value Hi.
                textBox1WhichTriggersDataFlow.Tabout();

                //Verify trigger - Exit is working - on tabout
                textBox8whichGetsValueByDataFlowWhenTriggersIsAtExit.AssertUntilTextMatch("Hi", "Data flow not working when Trigger is Exit only, Expected:Hi", TimeSpan.FromSeconds(5));

                //Verify trigger - At Clear - using keys - removing value through ctrl+A and Delete
                textBox1WhichTriggersDataFlow.Text = Keys.Control + "A" + Keys.Delete;
                // Box 7 is expected to show Hello after textBox1 has been emptied with Ctrl+A and
                // Delete, so what box 7 receives on clear is not textBox1's current content, which
                // is empty at this point.
                textBox7whichGetsValueByDataFlowWhenTriggersIsAtClear.AssertUntilTextMatch("Hello", "Data Flow - Trigger At Clear not working when clearing text using delete button. Text Box 8 does value does not match.", TimeSpan.FromSeconds(5));

                // The label's data flow runs when this box is left, so the Tabout after the text
                // is needed before the label can change.
                textBoxWhichUpdatesLabelViaDataFlow.Text = "Decisions";
                textBoxWhichUpdatesLabelViaDataFlow.Tabout();

                //Verify datflow is working at tabout from textbox.
                labelWhichGetsValueByDataFlow.AssertUntilTextMatch("Decisions", $"Value does not update on label via data flow.");

                //Verify - value change on second textbox updates 'TB-01' via data flow.
                FrameworkUnitTestAssertion.Assert(textBoxTB01.Text == "Hello", $"Fail: 'TB-01' expected to receive value 'Hello' from 'TextBox 2' on value change trigger");
                // Before any typing, TB-01 already holds Hello copied from textBox2 and the
                // counter reads 1, so the startup fill of textBox2 counts as one run.
                FrameworkUnitTestAssertion.Assert(dataFlowRunsCounter.ValueAsInt == 1, "Fail: Data Flow runs counter' expected to have 1 count, Data flow did run, Value change event is not triggered even when new value provided is not same");

                //Checks that value change event should - get triggered all the time even if new value provided is not same - using DataFlowRunCounter
                //Checks that value change event should - not get triggered if value provided is same - using DataFlowRunCounter
                textBox2WhichGetsValueByDataFlowAtStartUp.AppendText(Keys.Control + "a");
                textBox2WhichGetsValueByDataFlowAtStartUp.AppendText("Hello");
                // Waiting for TB-01 to show the new value before reading the counter gives the
                // flow time to finish before its run is counted.
                textBoxTB01.AssertUntilTextMatch("Hello", $"Fail: 'TB-01' expected to receive value 'Hello' from 'TextBox 2' on value change trigger");
                FrameworkUnitTestAssertion.Assert(dataFlowRunsCounter.IsIntValueMatched(1), "Fail: Data Flow runs counter' expected to have 1 count, Data flow did not run and Value change event is not triggered even when new value provided is not same");

                textBox2WhichGetsValueByDataFlowAtStartUp.AppendText(Keys.Control + "a");
                textBox2WhichGetsValueByDataFlowAtStartUp.AppendText("Hi");
                // Here the value really differs, Hello to Hi, so the counter moves from 1 to 2.
                textBoxTB01.AssertUntilTextMatch("Hi", $"Fail: 'TB-01' expected to receive value 'Hi' from 'TextBox 2' on value change trigger");
                FrameworkUnitTestAssertion.Assert(dataFlowRunsCounter.IsIntValueMatched(2), "Fail: Data Flow runs counter' expected to have 2 count, Data flow did not run and Value change event is not triggered even when new value provided is not same");

                textBox2WhichGetsValueByDataFlowAtStartUp.AppendText(Keys.Control + "a");
                textBox2WhichGetsValueByDataFlowAtStartUp.AppendText("Hi");
                // Retyping the value the box already shows must leave the counter at 2.
                textBoxTB01.AssertUntilTextMatch("Hi", $"Fail: 'TB-01' expected to receive value 'Hi' from 'TextBox 2' on value change trigger");
                FrameworkUnitTestAssertion.Assert(dataFlowRunsCounter.IsIntValueMatched(2), "Fail: Data Flow runs counter' expected to have 2 count, Data flow did run and Value change event is triggered even when new value provided is same");

                textBox2WhichGetsValueByDataFlowAtStartUp.AppendText(Keys.Control + "a");
                textBox2WhichGetsValueByDataFlowAtStartUp.AppendText("Hello");
                textBoxTB01.AssertUntilTextMatch("Hello", $"Fail: 'TB-01' expected to receive value 'Hello' from 'TextBox 2' on value change trigger");
                FrameworkUnitTestAssertion.Assert(dataFlowRunsCounter.IsIntValueMatched(3), "Fail: Data Flow runs counter' expected to have 3 count, Data flow did not run and Value change event is not triggered even when new value provided is not same");

                // Editing TB-01 itself with the value it already shows must not bump the counter;
                // no wait on TB-01 precedes this read.
                textBoxTB01.AppendText(Keys.Control + "a");
                textBoxTB01.AppendText("Hello");
                FrameworkUnitTestAssertion.Assert(dataFlowRunsCounter.IsIntValueMatched(3), "Fail: Data Flow runs counter' expected to have 3 count, Data flow did run and Value change event is triggered even when new value provided is same");

                nextButton.Click();
                // Submit moves to the second form of this flow; the three lookups below belong to
                // it.
                runFlowPage.WaitUntilSpinnerGone();

                //Get components from Form 2  with same data flow input and output date name.
                SilverTextBox firstTextBoxWithSameDataName = runFlowPage.GetComponentByID<SilverTextBox>("e4f1286b-6d72-45d7-87f2-f53624548c21");
                SilverTextBox secondTextBoxWithSameDataName = runFlowPage.GetComponentByID<SilverTextBox>("15521a1b-f8cf-4a87-82b2-a15e8d8b8c06");
                SilverTextBox thirdTextBoxWhichUpdatesViaDataFlow = runFlowPage.GetComponentByID<SilverTextBox>("cede0d95-eadb-44bd-8315-2ac80939762c");

                // Verify - that for textboxes with same data name  - have consistant constant input value remains unchanged
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(firstTextBoxWithSameDataName.IsLoaded, $"Fail: On Form 2: First text box is not loaded on form load"));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(secondTextBoxWithSameDataName.IsLoaded, $"Fail: On Form 2: Second text box is not loaded on form load"));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(thirdTextBoxWhichUpdatesViaDataFlow.IsLoaded, $"Fail: On Form 2: Third text box is not loaded on form load"));
                // Both boxes share one data name and start with the constant Hello, while box 3,
                // fed only through their data flow, must start empty.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(firstTextBoxWithSameDataName.Text == "Hello" && firstTextBoxWithSameDataName.Text == secondTextBoxWithSameDataName.Text, $"Fail: On Form 2: Value on both TextBox 1 and 2 does not match, when both textboxes has same data name. Expected constant value: 'Hello', value On First TextBox:'{firstTextBoxWithSameDataName.Text}' and Value On Second TextBox:{secondTextBoxWithSameDataName.Text}."));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(thirdTextBoxWhichUpdatesViaDataFlow.Text == "", $"Fail: On Form 2: TextBox 3 is expected to be empty on form load, but it has value '{thirdTextBoxWhichUpdatesViaDataFlow.Text}'."));

                //Verify that getting same value for two textbox with same input data name
                firstTextBoxWithSameDataName.Text = "Hi";

                //Checking data flow trigger with same input data name
                errors.Execute(() => secondTextBoxWithSameDataName.AssertUntilTextMatch("Hi", $"Fail: On Form 2: TextBox 2 does not get updated when changing value on the TextBox 1 when both have same input data name."));
                // Here the waiting assertion itself is the delegate given to errors.Execute, so a
                // timeout on box 2 or box 3 is collected by the holder like the plain asserts.
                errors.Execute(() => thirdTextBoxWhichUpdatesViaDataFlow.AssertUntilTextMatch("Hi", $"Fail: On Form 2: TextBox 3 does not get updated value via data flow, which gets trigger via TextBox 1 and 2 value change event where TextBox 1 and 2 have same input data name"));

                // Reports every check made on both forms of this flow.
                errors.Assert();

            });
        }

        /// <summary>
        /// Tests following visibility rules trigger, Rule can leave textbox on an application is SilverTextBox enabled, disabled, visible or invisible. 
        /// Also checks related data flows.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The first form pairs a rule-driving box with boxes whose enabled or visible
                // state follows it under different triggers; admin makes the rule true, and any
                // other value makes it false.
                BasePage runFlowPage = RunFlow(driver, "b887adcb-9f87-11e7-9c05-902b34b3f4ae");
                ExceptionHolder errors = new ExceptionHolder();
                //VisibilityBasicTest - Controls
                SilverTextBox textBox1WhichTriggersRule = runFlowPage.GetComponentByID<SilverTextBox>("aeb6859c-bc69-4519-8be8-a736691fe2bc");
                SilverTextBox textBox2 = runFlowPage.GetComponentByID<SilverTextBox>("26c4f0f0-2812-4798-a1f6-616c0768e847");

                // Boxes 3 to 6 switch between enabled and disabled, boxes 8 to 11 between visible
                // and hidden, each pair differing only in trigger.
                SilverTextBox textBox3GetEnableDisableWhenTriggerIsValueChange = runFlowPage.GetComponentByID<SilverTextBox>("72b0949d-15a8-4ef2-b14a-f9e4c92e78b3");
                SilverTextBox textBox4GetEnableDisableTriggerWhenStoppedTyping = runFlowPage.GetComponentByID<SilverTextBox>("7fa7434e-f707-4ed6-b175-f9b41a985651");
                SilverTextBox textBox5GetEnableDisableTriggerWhenExit = runFlowPage.GetComponentByID<SilverTextBox>("e16785ae-ec87-472a-8cdb-5a4dfff175e8");
                SilverTextBox textBox6GetEnableDisableOnValueChange = runFlowPage.GetComponentByID<SilverTextBox>("174fb91e-d89a-47e2-a732-b8d8feb3880a");

                SilverTextBox textBox8GetHideShowTriggerIsValueChange = runFlowPage.GetComponentByID<SilverTextBox>("f9418bd6-2ed3-4a73-a8ee-fcff6364659b");
                SilverTextBox textBox9GetHideShowTriggerWhenStoppedTyping = runFlowPage.GetComponentByID<SilverTextBox>("3385ee2c-563b-4a63-b2b4-7dc1c4b31d95");
                SilverTextBox textBox10GeHideShowTriggerWhenExit = runFlowPage.GetComponentByID<SilverTextBox>("4ef40277-69b2-4178-a733-425576404d95");
                SilverTextBox textBox11GetHideShowOnValueChange = runFlowPage.GetComponentByID<SilverTextBox>("de979360-9ecb-418a-83f7-b0ef3e901d20");
                SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("90fa3bc3-d030-45a4-a43c-7f6f64e2191c");

                // The producer feeds box 3, which in turn feeds the consumer, so the test can show
                // that a disabled box still passes its value along.
                SilverTextBox textBox7WhichGetsHideShowThroughDataFlow = runFlowPage.GetComponentByID<SilverTextBox>("fa36f537-815a-46d3-b7de-fb1300682c24");
                SilverTextBox textBoxConsumer = runFlowPage.GetComponentByID<SilverTextBox>("b570f54c-198d-47dd-b35b-1d812818e756");
                SilverTextBox textBoxProducer = runFlowPage.GetComponentByID<SilverTextBox>("514aa86b-9cea-439d-8c28-e1db36e4c2ef");

                // This load check is direct, so the test stops before typing if the rule-driving
                // box is missing.
                FrameworkUnitTestAssertion.Assert(textBox1WhichTriggersRule.IsLoaded, "Fail: textBox1WhichTriggersRule is not loaded on form.");

                //Action :Set value makes rule true
                textBox1WhichTriggersRule.Text = "admin";

                //Validate the output values - when true
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox8GetHideShowTriggerIsValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(2)), $"Text Box 8 is expected to get visible when rule get trigger on value change, but it is hidden."));
                // Value-change and typing-stopped boxes should react while focus is still in
                // textBox1, each within two seconds.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox3GetEnableDisableWhenTriggerIsValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(2)), $"Text Box 3 is expected to get enable when rule get trigger on value change, but it is disabled"));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox4GetEnableDisableTriggerWhenStoppedTyping.IsEnabledWithWait(TimeSpan.FromSeconds(2)), $"Text Box 4 is expected to get enable when rule get trigger when typing stopped, but it is disabled"));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox9GetHideShowTriggerWhenStoppedTyping.IsVisibleWithWait(TimeSpan.FromSeconds(2)), $"Text Box 9 is expected to get visible when rule get trigger when typing stopped, but it is hidden."));

                // Move focus to another textbox, with same visibility rule with trigger as at exit.
                driver.Keyboard.SendKeys(Keys.Tab);
                // Exit-triggered boxes react only once focus leaves textBox1, which the Tab just
                // sent does; box 5 is given four seconds instead of two.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox5GetEnableDisableTriggerWhenExit.IsEnabledWithWait(timeout: TimeSpan.FromSeconds(4)), $"Text Box 5 is expected to get enable when rule get trigger on exit, but it is disabled"));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox10GeHideShowTriggerWhenExit.IsVisibleWithWait(TimeSpan.FromSeconds(2)), $"Text Box 10 is expected to get visible when rule get trigger on exit, but it is hidden."));

                //Validate the output when rule runs on value change
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox6GetEnableDisableOnValueChange.IsEnabledWithWait(TimeSpan.FromSeconds(2)), $"Text Box 6 is expected to get enable when rule run on value change, but it is disabled"));
                // Boxes 6 and 11 run their rule on every value change, so they react along with
                // the value-change triggers before any exit.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox11GetHideShowOnValueChange.IsVisibleWithWait(TimeSpan.FromSeconds(2)), $"Text Box 11 is expected to get visible when rule run on value change, but it is hidden."));

                //Action - Changes the value to incorrect for rule - making it evaluate false
                textBox1WhichTriggersRule.Text = Keys.Backspace;

                //Validate the outputs when false
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox3GetEnableDisableWhenTriggerIsValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(2)), $"Text Box 3 is expected to get disable for incorrect values when rule get trigger on value change, but it is enabled"));
                // After the Backspace sent to textBox1 its value is no longer exactly admin,
                // whether or not the setter clears the box first, so every non-exit box must
                // revert.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox8GetHideShowTriggerIsValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(2)), $"Text Box 8 is expected to get hide for incorrect values when rule get trigger on value change, but it is visible."));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox4GetEnableDisableTriggerWhenStoppedTyping.IsDisabledWithWait(TimeSpan.FromSeconds(2)), $"Text Box 4 is expected to get disable for incorrect values when rule get trigger when typing stopped, but it is enabled"));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox9GetHideShowTriggerWhenStoppedTyping.IsHiddenWithWait(TimeSpan.FromSeconds(2)), $"Text Box 9 is expected to get hide for incorrect values when rule get trigger when typing stopped, but it is visible."));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox6GetEnableDisableOnValueChange.IsDisabledWithWait(TimeSpan.FromSeconds(2)), $"Text Box 6 is expected to get disable for incorrect values when rule run on value change, but it is enabled"));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox11GetHideShowOnValueChange.IsHiddenWithWait(TimeSpan.FromSeconds(2)), $"Text Box 11 is expected to get hide for incorrect values when rule run on value change, but it is visible."));

                //Tab-out to remove focus from field 1
                textBox1WhichTriggersRule.Tabout();

                // Focus stayed in textBox1 until the Tabout above, so the exit-triggered boxes 5
                // and 10 return to disabled and hidden only now.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox5GetEnableDisableTriggerWhenExit.IsDisabledWithWait(TimeSpan.FromSeconds(2)), $"Text Box 5 is expected to get disable for incorrect values when rule get trigger on exit, but it is enabled"));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox10GeHideShowTriggerWhenExit.IsHiddenWithWait(TimeSpan.FromSeconds(2)), $"Text Box 10 is expected to get hide for incorrect values when rule get trigger on exit, but it is visible."));

                // The holder is asserted here, before the hidden-value and data-passing checks,
                // which use direct asserts or waiting assertions instead.
                errors.Assert();
                
                // Box 3 is disabled by now, so its value should be hidden; its text colour is
                // expected to be white with alpha 0, which keeps the value in the box but draws it
                // invisibly.
                FrameworkUnitTestAssertion.Assert(textBox3GetEnableDisableWhenTriggerIsValueChange.IsValueHiddenWhenControlIsDisabled(), $"Fail: Textbox value is displayed when control is disabled even after 'HideValueWhenControlIsDisabled' set as true");
                textBox3GetEnableDisableWhenTriggerIsValueChange.AssertTextInputStyle("color", "rgba(255, 255, 255, 0)", $"Fail: Expected color of textBox3GetEnableDisableWhenTriggerIsValueChange as transparent(rgba(255, 255, 255, 0))");

                //Once control gets disabled explict value can't be set to control, Though Value - should push out to next control. Use Case showcased - for sensitve information.
                textBoxProducer.Text = "Decisions";
                // Box 3 is disabled, so its value can only arrive from the producer; its Text is
                // read even though the value is drawn transparent, and the value is then followed
                // on to the consumer.
                textBox3GetEnableDisableWhenTriggerIsValueChange.AssertUntilTextMatch("Decisions", $"textBox3GetEnableDisableWhenTriggerIsValueChange does not have expected value when it is disabled, after passing from textBoxProducer . Expected value as: 'Decisions' Getting:'{textBox3GetEnableDisableWhenTriggerIsValueChange.Text}'");
                textBoxConsumer.AssertUntilTextMatch("Decisions", $"textBoxConsumer does not have expected value, after passing from textBox3GetEnableDisableWhenTriggerIsValueChange which is disabled. Expected value as: 'Decisions' Getting:'{textBoxConsumer.Text}'");

                // Box 4 is also disabled at this point but must keep opaque black text, in
                // contrast to box 3's transparent value.
                textBox4GetEnableDisableTriggerWhenStoppedTyping.AssertTextInputStyle("color", "rgba(0, 0, 0, 1)", $"Fail: Expected css property - color of textBox4GetEnableDisableTriggerWhenStoppedTyping as rgba(0, 0, 0, 1))");

                nextButton.Click();
                // The submit moves to a second form whose next button has a different ID, so the
                // variable is reassigned below instead of reusing the earlier reference.
                runFlowPage.WaitUntilSpinnerGone();

                //Getting component of form with visiblity rule from data flow as trigger
                SilverTextBox textBoxWhichTriggersDataFlow = runFlowPage.GetComponentByID<SilverTextBox>("114d0843-89e7-46a9-a354-2c96d9c209fe");
                SilverTextBox secondTextBoxOnForm2 = runFlowPage.GetComponentByID<SilverTextBox>("f0d40201-d374-41d0-91b1-a324a5f4856c");
                SilverTextBox thirdTextBoxOnForm2 = runFlowPage.GetComponentByID<SilverTextBox>("500606c6-c604-407d-b03f-01dacf5a7950");
                SilverTextBox fourthTextBoxOnForm2 = runFlowPage.GetComponentByID<SilverTextBox>("16841009-b6fa-4cb4-9ba6-e4ec43648a08");
                SilverTextBox textBoxHiddenViaDataFlow = runFlowPage.GetComponentByID<SilverTextBox>("719fff5e-334d-49fb-910d-6d907536609a");
                SilverTextBox secondTextBoxHiddenViaDataFlow = runFlowPage.GetComponentByID<SilverTextBox>("36a6bfea-3700-4c86-bc54-2bce7a4fb68b");
                nextButton = runFlowPage.GetComponentByID<SilverButton>("6fbcff7c-1e6b-414d-8680-7554fc93769a");

                //Verifying that controls get hidden by visibility rule after value comes via data flow.
                FrameworkUnitTestAssertion.Assert(textBoxHiddenViaDataFlow.IsVisible(), $"Text Box which gets hidden via data flow is expected to be visible on form load, but it is hidden.");
                // Lower-case input starts a data flow that sets the values these two boxes'
                // visibility rules test; each box gets four seconds to hide.
                textBoxWhichTriggersDataFlow.Text = "decisions";
                FrameworkUnitTestAssertion.Assert(textBoxHiddenViaDataFlow.IsHiddenWithWait(TimeSpan.FromSeconds(4)), $"Text Box which gets value via data flow and as per visiblity rule applied on it is expected to get hidden, but it is visible.");
                FrameworkUnitTestAssertion.Assert(secondTextBoxHiddenViaDataFlow.IsHiddenWithWait(TimeSpan.FromSeconds(4)), $"Text Box which gets value via data flow and as per visiblity rule applied on it is expected to get hidden, but it is visible.");

                nextButton.Click();
                // The third form shows the values submitted by hidden controls, showing that
                // hiding a box does not stop its value from being passed on.
                runFlowPage.WaitUntilSpinnerGone();

                //Verifying that hidden controls pass their values to next form.
                SilverTextBox initiallyHiddenTextBoxWithConstantValue = runFlowPage.GetComponentByID<SilverTextBox>("e3f651d3-2e61-4ee3-b6ff-e916f27fb531");
                SilverTextBox initiallyHiddenFromFlowDataTextBox = runFlowPage.GetComponentByID<SilverTextBox>("eb78eed8-12be-4015-b8cd-92a976d956bd");
                SilverTextBox initiallyHiddenTextBoxWithDataFlowValue = runFlowPage.GetComponentByID<SilverTextBox>("3c3636a8-1d55-4391-b5d7-166fb3276b42");
                SilverTextBox hiddenByRuleTextBoxWithDataFlowValue = runFlowPage.GetComponentByID<SilverTextBox>("876c95b8-f7dc-46fc-b136-aa3908fa0b11");
                SilverButton resultFormButton = runFlowPage.GetComponentByID<SilverButton>("cdc262ce-f13a-47c2-95cc-c50ea7d65e67");

                // Covers four kinds of hidden box: one with a constant value, one hidden through
                // flow data, one filled by a data flow while hidden, and one that got its value
                // before a rule hid it.
                FrameworkUnitTestAssertion.Assert(initiallyHiddenTextBoxWithConstantValue.Text == "Hello", $"Initally hidden control with constant value does not sends its output value to next form. Textbox value does not match, Expected:'Hello' and Actual:'{initiallyHiddenTextBoxWithConstantValue.Text}'.");
                FrameworkUnitTestAssertion.Assert(initiallyHiddenFromFlowDataTextBox.Text == "Hola", $"Initally hidden control from flow data with constant value does not sends its output value to next form. Textbox value does not match, Expected:'Hola' and Actual:'{initiallyHiddenFromFlowDataTextBox.Text}'.");
                FrameworkUnitTestAssertion.Assert(initiallyHiddenTextBoxWithDataFlowValue.Text == "decisions", $"Initally hidden control which gets value via data flow does not sends its output value to next form. Textbox value does not match, Expected:'decisions' and Actual:'{initiallyHiddenTextBoxWithDataFlowValue.Text}'.");
                FrameworkUnitTestAssertion.Assert(hiddenByRuleTextBoxWithDataFlowValue.Text == "decisions", $"Initally visible control which gets value via data flow and gets hidden does not sends its output value to next form. Textbox value does not match, Expected:'decisions' and Actual:'{hiddenByRuleTextBoxWithDataFlowValue.Text}'.");
            });
        }

        /// <summary>
        /// Checks following outcome rule
        /// 1) Trigger - OnValueChange
        /// </summary>
        [Test]
        public void OutcomeRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Each stage types into or focuses one box to fire an outcome rule, waits for the
                // spinner, then clicks the button the rule brings up to reach the next form; the
                // button is looked up again after each stage because the form has changed.
                BasePage runFlowPage = RunFlow(driver, "ae41a2c4-a1c2-11e7-9c05-902b34b3f4ae");
                //OutcomeRuleTextBoxControlBasicTestFlow - Controls     
                SilverButton button = runFlowPage.GetComponentByID<SilverButton>("426daf3f-9628-4640-bc08-f5c126421eac");
                SilverTextBox textBox1WhichTriggersVisibiltyRule = runFlowPage.GetComponentByID<SilverTextBox>("03064644-1e23-49ff-ad0a-02153b1b0617");

                FrameworkUnitTestAssertion.Assert(textBox1WhichTriggersVisibiltyRule.IsLoaded, "Fail: textBox1WhichTriggersVisibiltyRule is not loaded on form.");
                // admin satisfies the rule on this first box; no Tab or Enter is sent, so the
                // value change alone must bring up the button.
                textBox1WhichTriggersVisibiltyRule.Text = "admin";
                runFlowPage.WaitUntilSpinnerGone();
                // Every stage clicks a button with this same ID, which ComplexScenariosTest also
                // checks for visibility.
                button = runFlowPage.GetComponentByID<SilverButton>("064bcf51-98cc-4a44-be05-dc56a96350ee");
                button.Click();
                runFlowPage.WaitUntilSpinnerGone();

                // Triger - on Value Chage.
                SilverTextBox textBox2WhenTrueMakesValidationAndVisibilityRule = runFlowPage.GetComponentByID<SilverTextBox>("09b639a9-9851-441d-9cff-8218d5d3d626");
                // Only focus is set on this box, with no text typed, so the rule has to fire from
                // focus entering the box.
                textBox2WhenTrueMakesValidationAndVisibilityRule.SetFocus();
                runFlowPage.WaitUntilSpinnerGone();
                button = runFlowPage.GetComponentByID<SilverButton>("064bcf51-98cc-4a44-be05-dc56a96350ee");
                button.Click();
                runFlowPage.WaitUntilSpinnerGone();

                //Trigger - On Value change
                SilverTextBox textBox3WhenInvalidInputMakesValidationAndVisibilityRule = runFlowPage.GetComponentByID<SilverTextBox>("5d6fd0d4-94e8-4936-852e-b1fce909e5b0");
                // A value change to admin fires this box's rule before the button is looked up.
                textBox3WhenInvalidInputMakesValidationAndVisibilityRule.Text = "admin";
                runFlowPage.WaitUntilSpinnerGone();
                button = runFlowPage.GetComponentByID<SilverButton>("064bcf51-98cc-4a44-be05-dc56a96350ee");
                button.Click();
                runFlowPage.WaitUntilSpinnerGone();

                //Trigger - On Focus
                SilverTextBox textBox4WhenTrueMakesValidationAndVisibilityRuleOnTabout = runFlowPage.GetComponentByID<SilverTextBox>("006a0696-6607-4ee1-b638-675dc40ba002");
                // Focus enters and immediately leaves this box, so an exit-based rule fires
                // without any text being typed.
                textBox4WhenTrueMakesValidationAndVisibilityRuleOnTabout.SetFocus();
                textBox4WhenTrueMakesValidationAndVisibilityRuleOnTabout.Tabout();
                runFlowPage.WaitUntilSpinnerGone();
                button = runFlowPage.GetComponentByID<SilverButton>("064bcf51-98cc-4a44-be05-dc56a96350ee");
                button.Click();
                runFlowPage.WaitUntilSpinnerGone();

                //Trigger - On Clear
                SilverTextBox textBox5WhenNullInputMakesValidationAndVisibilityRule = runFlowPage.GetComponentByID<SilverTextBox>("59d672b3-b8ee-45c8-9994-342164f1e980");
                // Backspace is sent as this box's text to clear it; the button appearing
                // afterwards is the only sign the rule ran.
                textBox5WhenNullInputMakesValidationAndVisibilityRule.Text = Keys.Backspace;
                runFlowPage.WaitUntilSpinnerGone();
                button = runFlowPage.GetComponentByID<SilverButton>("064bcf51-98cc-4a44-be05-dc56a96350ee");
                button.Click();
                runFlowPage.WaitUntilSpinnerGone();

                //Trigger - On Value Change - it gets rendered once - Before submit on time otherwise control visibility rule effects it.
                SilverTextBox textBox6WhenOnValueChangeMakesValidationAndVisibilityRuleOnValChange = runFlowPage.GetComponentByID<SilverTextBox>("01e47090-d2ee-43e7-97d1-9a19840ec16a");
                textBox6WhenOnValueChangeMakesValidationAndVisibilityRuleOnValChange.Text = "admin";
                runFlowPage.WaitUntilSpinnerGone();
                button = runFlowPage.GetComponentByID<SilverButton>("064bcf51-98cc-4a44-be05-dc56a96350ee");
                // The last stage only checks that the button becomes visible within two seconds
                // and does not click it, so the test ends on this form.
                FrameworkUnitTestAssertion.Assert(button.IsVisibleWithWait(TimeSpan.FromSeconds(2)), $"Outcome rule does not execute when Run Rule On Value Change is true.");
                

            });
        }

        /// <summary>
        ///  Checks following triggers 
        /// 1) On Value change - as soon as user starts typing or clears value from control.
        /// 2) At Clear - when text box is cleared by backsapce character or control + a and delete.
        /// 3) At Exit - when we goes to new control with tab key or mouse click.
        /// 4) Enter Only - when user enters value in control and presses enter key
        /// 5) When Stopped Typing - when there is a delay between typing.
        /// 6) Non Trigger - when we don't want to relate rule with control.
        /// 7) Trigger Rule - Once visiblity rule gets true with its conditions of triggers, assigned to text box
        /// 8) Go To Control - gets the control with provided tabindex focused.
        /// 9) Run Data Flow - getting the outcome value in control from hosted data flow.
        /// 10) Run Validation 
        /// </summary>
        [Test]
        public void TriggersTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // One box carries several trigger keys, each typed as a single character or word,
                // and each key's effect is checked on a different control.
                BasePage runFlowPage = RunFlow(driver, "7bd7abd6-9f67-11e7-9c05-902b34b3f4ae");
                ExceptionHolder errors = new ExceptionHolder();
                SilverTextBox triggerAppliedTextBox = runFlowPage.GetComponentByID<SilverTextBox>("8d1fafbc-d5f3-47ac-b71f-5f19602c172e");
                triggerAppliedTextBox.DataName = "TriggersAppliedTextBox";
                triggerAppliedTextBox.Name = "TriggersAppliedTextBox [TextBox]";
                // Name and DataName set above are used when the checker looks for validation text
                // on this box.
                triggerAppliedTextBox.Validation = ValidationProvider(triggerAppliedTextBox.InitializeValidationParam());

                SilverTextBox textBox2WhichGetsValueViaDataFlow = runFlowPage.GetComponentByID<SilverTextBox>("8789d4e3-58bb-4a4e-91ae-326ea12b9cfe");
                // The second box gets its own name and checker because TriggerAction is shown by a
                // validation appearing on it, not on the box that was typed into.
                textBox2WhichGetsValueViaDataFlow.Name = "TextBox2-GetsValueByDataFlowViaTriggerKey [TextBox]";
                textBox2WhichGetsValueViaDataFlow.Validation = ValidationProvider(textBox2WhichGetsValueViaDataFlow.InitializeValidationParam());

                SilverButton resetButton = runFlowPage.GetComponentByID<SilverButton>("b6dd3b45-a9cc-43d5-91ae-f930a599a246"); //Data Flow
                SilverButton doneButton = runFlowPage.GetComponentByID<SilverButton>("a2f7146e-8ad2-4830-8bdc-50f08b591c9b");

                //Trigger Rule - Goto Control - Run Validation - Run Data Flow
                FrameworkUnitTestAssertion.Assert(triggerAppliedTextBox.IsLoaded, "Fail: triggerAppliedTextBox is not loaded on form.");
                // Focus is set here and again before every later key, because the GoToControl
                // action checked below moves focus to the done button.
                triggerAppliedTextBox.SetFocus();

                //Run OnStopped Typing These events will not get triggered when its applied to run on value change
                triggerAppliedTextBox.SetFocus().AppendText("J"); //R- Validation - Trigger Rule - Controls Enable Disable Visibility - Go To Control - Data Flow
                // The broken-rule message is expected on the same box straight after J is typed.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(triggerAppliedTextBox.HasValidationWithMessage("Validation Rule Broken", controlName: triggerAppliedTextBox.Name), $"Trigger Type - RunValidation not working. Fatal validation was expected on Text Box 1 'triggerAppliedTextBox' but no validation found."));

                triggerAppliedTextBox.SetFocus().AppendText("H"); //R- Trigger Rule - Controls Enable Disable Visibility = Run Rule
                // The evidence for H is a validation on the second box, not on the one typed into.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBox2WhichGetsValueViaDataFlow.HasValidationWithMessage("Validation Rule Broken", controlName: textBox2WhichGetsValueViaDataFlow.Name), $"Trigger Type - TriggerAction not working.Validation on Text Box was expected when Event button get triggered."));

                triggerAppliedTextBox.SetFocus().AppendText("decisions"); // - GoToControl
                triggerAppliedTextBox.AssertUntilTextMatch("decisions", $"Trigger Type - GoToControl not working on text box.", TimeSpan.FromSeconds(2));
                triggerAppliedTextBox.SetFocus().AppendText("L");
                // WaitUntil gives GoToControl up to two seconds to move focus to the done button;
                // its own result is not checked, the assertion on the next line is.
                runFlowPage.WaitUntil(() => doneButton.IsActive(), TimeSpan.FromSeconds(2));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(doneButton.IsActive(), $"Trigger Type - GoToControl not working. Done button is expected to get focus."));

                triggerAppliedTextBox.SetFocus().AppendText("K");//Run Data Flow 
                // K runs the data flow, which should copy the earlier typed word into textBox2
                // within two seconds.
                textBox2WhichGetsValueViaDataFlow.AssertUntilTextMatch("decisions", $"Trigger Type - RunDataFlow not working on text box. Expected data from DataFlow is :'decisions' but ", TimeSpan.FromSeconds(2));

                // Reports the RunValidation, TriggerAction and GoToControl checks together; the
                // two waiting text checks are outside the holder.
                errors.Assert();
            });
        }

        /// <summary>
        /// Checks following validation rule
        /// 1) Validation - provided by OnValueChange
        /// 2) Validation - provided by On focus - on focus
        /// 3) Validation - provided by when typing has stopped
        /// 4) Validation - provided by at exit - on taboout
        /// 5) Validation - provided by when value is cleared
        /// 6) Validation - provided by on value change - controlled by boolean property
        /// 7) Validation - provided by on value change -- run at startup
        /// 8) Validation - Builder Property - Override required message
        /// 9) Validation - Builder Property - MinimumCharacters
        /// 10)Validation - Builder Property - CustomValidationStyle -> Surrounded -> Containedtype 
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                BasePage runFlowPage = RunFlow(driver, "cdaf80e2-a29c-11e7-9c06-902b34b3f4ae");
                // This test waits for the spinner right after opening the flow, before any lookup.
                runFlowPage.WaitUntilSpinnerGone();
                ExceptionHolder errors = new ExceptionHolder();
                //ValidationRuleTextBoxControlTestFlow - Controls     
                SilverButton button = runFlowPage.GetComponentByID<SilverButton>("f7c67d0f-b096-44cf-8ebe-c7453e1aff4f");
                //Trigger rule - on value change
                SilverTextBox textBoxWhichTriggersRuleOnValueChange = runFlowPage.GetComponentByID<SilverTextBox>("34a736ba-ca0a-4fb5-a4e1-77e8bdb4ae66");
                textBoxWhichTriggersRuleOnValueChange.Name = "TextBoxTriggersRuleOnValueChange [TextBox]";
                // Each box later checked for messages gets a Name and a checker before any input
                // is sent, and the same Name is passed as controlName in its message checks.
                textBoxWhichTriggersRuleOnValueChange.Validation = ValidationProvider(textBoxWhichTriggersRuleOnValueChange.InitializeValidationParam());

                SilverTextBox textBoxWhichTriggersRuleOnFocus = runFlowPage.GetComponentByID<SilverTextBox>("0aa21dd7-a6aa-46b5-b416-18db3b93deb9");
                textBoxWhichTriggersRuleOnFocus.Name = "TextBoxTriggersRuleOnFocus [TextBox]";
                textBoxWhichTriggersRuleOnFocus.Validation = ValidationProvider(textBoxWhichTriggersRuleOnFocus.InitializeValidationParam());

                SilverTextBox textBoxWhichTriggersRuleWhenTypingStopped = runFlowPage.GetComponentByID<SilverTextBox>("ed755c4a-ab05-4ce8-8d35-6df137c9270b");
                textBoxWhichTriggersRuleWhenTypingStopped.Name = "TextBoxTriggersRuleWhenStoppedTyping [TextBox]";
                textBoxWhichTriggersRuleWhenTypingStopped.Validation = ValidationProvider(textBoxWhichTriggersRuleWhenTypingStopped.InitializeValidationParam());

                SilverTextBox textBoxWhichTriggersRuleOnFocusOut = runFlowPage.GetComponentByID<SilverTextBox>("7f91da6c-3bb4-441a-b8b5-ba88264bacfa");
                textBoxWhichTriggersRuleOnFocusOut.Name = "TextBoxTriggersRuleOnFoucsOut [TextBox]";
                textBoxWhichTriggersRuleOnFocusOut.Validation = ValidationProvider(textBoxWhichTriggersRuleOnFocusOut.InitializeValidationParam());

                SilverTextBox textBoxWhichTriggersRuleOnClear = runFlowPage.GetComponentByID<SilverTextBox>("7d08bf34-5a57-40eb-afdd-9e19bd51058e");
                textBoxWhichTriggersRuleOnClear.Name = "TextBoxTriggersRuleWhenValueIsCleared [TextBox]";
                textBoxWhichTriggersRuleOnClear.Validation = ValidationProvider(textBoxWhichTriggersRuleOnClear.InitializeValidationParam());

                SilverTextBox textBoxRunsRuleOnValueChange = runFlowPage.GetComponentByID<SilverTextBox>("db48eaff-646e-4fa9-8df9-ef1988c6babb");
                textBoxRunsRuleOnValueChange.Name = "TextBoxTriggersOutcomeRuleWhenRunOnValueChangeIsTrue [TextBox]";
                // This box runs its rule on every value change, unlike the trigger-based boxes
                // above it.
                textBoxRunsRuleOnValueChange.Validation = ValidationProvider(textBoxRunsRuleOnValueChange.InitializeValidationParam());

                //Properties


                SilverTextBox textBoxWithWarningAndRuleRunOnStartup = runFlowPage.GetComponentByID<SilverTextBox>("1382cb50-538e-44f2-950f-323818454b58");
                textBoxWithWarningAndRuleRunOnStartup.Name = "TextBoxTriggersRuleRunRuleAtStartUp [TextBox]";
                // This box's rule runs at startup at warning level, so its warning should already
                // be present when it is checked later.
                textBoxWithWarningAndRuleRunOnStartup.Validation = ValidationProvider(textBoxWithWarningAndRuleRunOnStartup.InitializeValidationParam());

                SilverTextBox textBoxWithOverrideRequiredMessageProperty = runFlowPage.GetComponentByID<SilverTextBox>("359ab71b-15c3-488b-ade4-e9e3bdd7bf55");
                textBoxWithOverrideRequiredMessageProperty.Name = "TextBox [TextBox]";
                textBoxWithOverrideRequiredMessageProperty.Validation = ValidationProvider(textBoxWithOverrideRequiredMessageProperty.InitializeValidationParam());

                SilverTextBox textBoxtWithMinimumRequiredCharacters = runFlowPage.GetComponentByID<SilverTextBox>("9cb889df-bfd5-45ce-ad11-fd0cd67e72f2");
                textBoxtWithMinimumRequiredCharacters.Name = "MinimumNumberOfcharacters [TextBox]";
                // The name given here also appears inside the expected minimum-characters message.
                textBoxtWithMinimumRequiredCharacters.Validation = ValidationProvider(textBoxtWithMinimumRequiredCharacters.InitializeValidationParam());

                SilverTextBox textBoxValidation = runFlowPage.GetComponentByID<SilverTextBox>("16679ebd-b063-4810-a57b-08f9bea49071");
                textBoxValidation.Name = "TextboxValidation [TextBox]";
                textBoxValidation.Validation = ValidationProvider(textBoxValidation.InitializeValidationParam());

                //Canvas Level
                SilverTextBox canvasTextBox= runFlowPage.GetComponentByID<SilverTextBox>("4a5fa4f5-4142-48f7-b8a9-8e113d1a3dac");
                // The canvas holding canvasTextBox gets its own checker, so validation can be
                // asked of the container as a whole.
                SilverCanvas silverCanvas = runFlowPage.GetComponentByID < SilverCanvas>("469e07f1-222a-438f-9a1d-52fb9e6f2810");
                silverCanvas.Name = "Canvas";
                silverCanvas.Validation = ValidationProvider(silverCanvas.InitializeValidationParam());


                FrameworkUnitTestAssertion.Assert(textBoxValidation.IsLoaded, "Fail: textBoxValidation is not loaded on form.");

                // Hello breaks the rule on textBoxValidation; both the box and its canvas are then
                // expected to show a fatal validation.
                textBoxValidation.Text = "Hello";
                FrameworkUnitTestAssertion.Assert(textBoxValidation.HasValidationWithMessage("Validation Rule Broken", controlName: textBoxValidation.Name), "Validation is not shown though rule evaluates false when rule trigger is set to Enter");

                //Verifty validation message applied on canvas-
                FrameworkUnitTestAssertion.Assert(silverCanvas.HasFatalValidations(), "Validation is not shown though rule evaluates false when rule trigger is set to Enter");

                //Checking on custom validation
                canvasTextBox.AssertTextInputStyle("border-top-style", "solid", "Top Border Style applied on text box does not match.");
                // While the canvas shows a fatal validation, canvasTextBox's four borders must
                // still be solid, 1px and DefaultBorderColor, so canvas-level validation does not
                // restyle the inner input.
                canvasTextBox.AssertTextInputStyle("border-top-color", DefaultBorderColor, "Top Border Color applied on text box does not match.");
                canvasTextBox.AssertTextInputStyle("border-top-width", "1px", "Top Border Width applied on text box does not match.");
                canvasTextBox.AssertTextInputStyle("border-bottom-style", "solid", "Bottom Border Style applied on text box does not match.");
                canvasTextBox.AssertTextInputStyle("border-bottom-color", DefaultBorderColor, "Bottom Border Color applied on text box does not match.");
                canvasTextBox.AssertTextInputStyle("border-bottom-width", "1px", "Bottom Border Width applied on text box does not match.");
                canvasTextBox.AssertTextInputStyle("border-left-style", "solid", "Left Border Style applied on text box does not match.");
                canvasTextBox.AssertTextInputStyle("border-left-color", DefaultBorderColor, "Left Border Color applied on text box does not match.");
                canvasTextBox.AssertTextInputStyle("border-left-width", "1px", "Left Border Width applied on text box does not match.");
                canvasTextBox.AssertTextInputStyle("border-right-style", "solid", "Right Border Style applied on text box does not match.");
                canvasTextBox.AssertTextInputStyle("border-right-color", DefaultBorderColor, "Right Border Color applied on text box does not match.");
                canvasTextBox.AssertTextInputStyle("border-right-width", "1px", "Right Border Width applied on text box does not match.");
                // admin satisfies the rule for both boxes; afterwards neither the canvas nor
                // textBoxValidation may show any validation.
                canvasTextBox.Text = "admin";
                textBoxValidation.Text = "admin";
                FrameworkUnitTestAssertion.Assert(silverCanvas.HasNoValidations(), "Validation is displayed though rule evaluates true when rule trigger is set to Value Changed");
                FrameworkUnitTestAssertion.Assert(textBoxValidation.HasNoValidations(), "Validation is displayed though rule evaluates true when rule trigger is set to Value Changed");
                // No spinner wait follows this click; the next assertion checks that the
                // override-message box is loaded on whatever the click produced.
                button.Click();

                FrameworkUnitTestAssertion.Assert(textBoxWithOverrideRequiredMessageProperty.IsLoaded, "Fail: textBoxWithOverrideRequiredMessageProperty is not loaded on form when clicked on button.");
                // The required message on this box is replaced by the overriding text, so the
                // check looks for that text and not a default required message.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWithOverrideRequiredMessageProperty.HasValidationWithMessage("Testing Override Required Message", controlName: textBoxWithOverrideRequiredMessageProperty.Name), $"Default required Message is not getting override with given required Message "));

                // Any non-empty value is enough to clear the required message here.
                textBoxWithOverrideRequiredMessageProperty.Text = "Testing";
                FrameworkUnitTestAssertion.Assert(textBoxWithOverrideRequiredMessageProperty.HasNoValidations(), "Fail: Fatal validation still visible on textBoxWithOverrideRequiredMessageProperty ");

                // The minimum is five characters; Testing, typed next, has seven, so the message
                // should go.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxtWithMinimumRequiredCharacters.HasValidationWithMessage("'MinimumNumberOfcharacters' must have minimum 5 characters.", controlName: textBoxtWithMinimumRequiredCharacters.Name), $"Fail : minimum characters required message is not shown"));

                textBoxtWithMinimumRequiredCharacters.Text = "Testing";
                FrameworkUnitTestAssertion.Assert(textBoxtWithMinimumRequiredCharacters.HasNoValidations(), "Fail: Fatal validation still visible on textBoxtWithMinimumRequiredCharacters");

                // ad fails the rule and admin passes, a pattern repeated for each trigger box
                // below.
                textBoxWhichTriggersRuleOnValueChange.Text = "ad";
                FrameworkUnitTestAssertion.Assert(textBoxWhichTriggersRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken", controlName: textBoxWhichTriggersRuleOnValueChange.Name), "Validation is not shown though rule evaluates false when rule trigger is set to Value Changed");

                // While ad is present the fatal style paints all four borders rgba(0, 67, 200, 1)
                // and the background rgba(227, 209, 241, 1); each side is checked on its own.
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWhichTriggersRuleOnValueChange.GetTextInputCSSValue("border-left-color") == "rgba(0, 67, 200, 1)", $"Custom Validation Style - Surrounded Border - Border Left Color applied on text box does not match for break level as fatal, Expected:'rgba(0, 67, 200, 1)', Getting:{textBoxWhichTriggersRuleOnValueChange.GetTextInputCSSValue("border-left-color")}."));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWhichTriggersRuleOnValueChange.GetTextInputCSSValue("border-top-color") == "rgba(0, 67, 200, 1)", $"Custom Validation Style - Surrounded Border - Border Top Color applied on text box does not match for break level as fatal, Expected:'rgba(0, 67, 200, 1)', Getting:{textBoxWhichTriggersRuleOnValueChange.GetTextInputCSSValue("border-Top-color")}."));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWhichTriggersRuleOnValueChange.GetTextInputCSSValue("border-right-color") == "rgba(0, 67, 200, 1)", $"Custom Validation Style - Surrounded Border - Border Right Color applied on text box does not match for break level as fatal, Expected:'rgba(0, 67, 200, 1)', Getting:{textBoxWhichTriggersRuleOnValueChange.GetTextInputCSSValue("border-right-color")}."));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWhichTriggersRuleOnValueChange.GetTextInputCSSValue("border-bottom-color") == "rgba(0, 67, 200, 1)", $"Custom Validation Style - Surrounded Border - Border Bottom Color applied on text box does not match for break level as fatal, Expected:'rgba(0, 67, 200, 1)', Getting:{textBoxWhichTriggersRuleOnValueChange.GetTextInputCSSValue("border-bottom-color")}."));

                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWhichTriggersRuleOnValueChange.GetTextInputCSSValue("background-color") == "rgba(227, 209, 241, 1)", $"Custom Validation Style - For break level as fatal background color does not match, Expected:'rgba(227, 209, 241, 1)', Getting:{textBoxWhichTriggersRuleOnValueChange.GetTextInputCSSValue("background-color")}."));

                textBoxWhichTriggersRuleOnValueChange.Text = "admin";
                FrameworkUnitTestAssertion.Assert(textBoxWhichTriggersRuleOnValueChange.HasNoValidations(), "Validation is displayed though rule evaluates true when rule trigger is set to Value Changed");

                // Setting focus alone is enough to run this box's rule, which fails on its empty
                // value.
                textBoxWhichTriggersRuleOnFocus.SetFocus();
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWhichTriggersRuleOnFocus.HasValidationWithMessage("Validation Rule Broken", controlName: textBoxWhichTriggersRuleOnFocus.Name), "Validation is not shown though rule evaluates false when rule trigger is set to Enter"));

                // The Tab in the typed text leaves the box, and focus is set again so the rule
                // runs with admin in place.
                textBoxWhichTriggersRuleOnFocus.Text = "admin" + Keys.Tab;
                textBoxWhichTriggersRuleOnFocus.SetFocus();
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWhichTriggersRuleOnFocus.HasNoValidations(), "Validation is displayed though rule evaluates true when rule trigger is set to Enter"));

                // The stopped-typing check is read without an explicit wait between typing and
                // checking.
                textBoxWhichTriggersRuleWhenTypingStopped.Text = "ad";
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWhichTriggersRuleWhenTypingStopped.HasValidationWithMessage("Validation Rule Broken", controlName: textBoxWhichTriggersRuleWhenTypingStopped.Name), "Validation is not shown though rule evaluates false when rule trigger is set to Stopped Typing"));
                textBoxWhichTriggersRuleWhenTypingStopped.Text = "admin";
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWhichTriggersRuleWhenTypingStopped.HasNoValidations(), "Validation is displayed though rule evaluates true when rule trigger is set to Stopped Typing"));

                // With nothing typed, focus in and straight out runs the rule on the empty box.
                textBoxWhichTriggersRuleOnFocusOut.SetFocus();
                textBoxWhichTriggersRuleOnFocusOut.Tabout();
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWhichTriggersRuleOnFocusOut.HasValidationWithMessage("Validation Rule Broken", controlName: textBoxWhichTriggersRuleOnFocusOut.Name), "Validation is not shown though rule evaluates false when rule trigger is set to is Exit"));
                // The Tabout after admin is what makes the exit rule run again with the valid
                // value.
                textBoxWhichTriggersRuleOnFocusOut.Text = "admin";
                textBoxWhichTriggersRuleOnFocusOut.Tabout();
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWhichTriggersRuleOnFocusOut.HasNoValidations(), "Validation is displayed though rule evaluates true when rule trigger is set to Exit"));

                // Keys.Clear is sent as the text to fire the clear trigger. Typing admin
                // afterwards is not a clear, so the validation is expected to remain, which the
                // second check asserts.
                textBoxWhichTriggersRuleOnClear.Text = Keys.Clear;
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWhichTriggersRuleOnClear.HasValidations(), "Validation is not shown though rule evaluates false when rule trigger is set to Clear"));
                textBoxWhichTriggersRuleOnClear.Text = "admin";
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWhichTriggersRuleOnClear.HasValidations(), "Validation is gets hidden when provding correct value and when rule trigger is set to Clear"));

                // This box runs its rule on every value change, so both the broken and the valid
                // state appear without focus moving.
                textBoxRunsRuleOnValueChange.Text = "ad";
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxRunsRuleOnValueChange.HasValidationWithMessage("Validation Rule Broken", controlName: textBoxRunsRuleOnValueChange.Name), "Validation is not shown though rule evaluates false when rule trigger is set to Run On Value Change"));
                textBoxRunsRuleOnValueChange.Text = "admin";
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxRunsRuleOnValueChange.HasNoValidations(), "Validation is displayed though rule evaluates true when rule trigger is set to Run On Value Change"));

                //Veriifying run rule at startup is on or off

                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWithWarningAndRuleRunOnStartup.GetAllWarningValidations().Any(a => a.Contains("Validation Rule Broken")), "Warning Validation is not shown on form load, when run rule at startup is true."));

                //Custom Validation Style - border, background
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWithWarningAndRuleRunOnStartup.GetTextInputCSSValue("border-left-color") == "rgba(0, 67, 200, 1)", $"Custom Validation Style - Surrounded Border - Border Left Color applied on text box does not match for break level as warning, Expected:'rgba(0, 67, 200, 1)', Getting:{textBoxWithWarningAndRuleRunOnStartup.GetTextInputCSSValue("border-left-color")}."));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWithWarningAndRuleRunOnStartup.GetTextInputCSSValue("border-top-color") == "rgba(0, 67, 200, 1)", $"Custom Validation Style - Surrounded Border - Border Top Color applied on text box does not match for break level as warning, Expected:'rgba(0, 67, 200, 1)', Getting:{textBoxWithWarningAndRuleRunOnStartup.GetTextInputCSSValue("border-Top-color")}."));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWithWarningAndRuleRunOnStartup.GetTextInputCSSValue("border-right-color") == "rgba(0, 67, 200, 1)", $"Custom Validation Style - Surrounded Border - Border Right Color applied on text box does not match for break level as warning, Expected:'rgba(0, 67, 200, 1)', Getting:{textBoxWithWarningAndRuleRunOnStartup.GetTextInputCSSValue("border-right-color")}."));
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWithWarningAndRuleRunOnStartup.GetTextInputCSSValue("border-bottom-color") == "rgba(0, 67, 200, 1)", $"Custom Validation Style - Surrounded Border - Border Bottom Color applied on text box does not match for break level as warning, Expected:'rgba(0, 67, 200, 1)', Getting:{textBoxWithWarningAndRuleRunOnStartup.GetTextInputCSSValue("border-bottom-color")}."));

                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWithWarningAndRuleRunOnStartup.GetTextInputCSSValue("background-color") == "rgba(227, 209, 241, 1)", $"Custom Validation Style - For break level as warning background color does not match, Expected:'rgba(227, 209, 241, 1)', Getting:{textBoxWithWarningAndRuleRunOnStartup.GetTextInputCSSValue("background-color")}."));
                // admin clears the warning the rule produced at startup.
                textBoxWithWarningAndRuleRunOnStartup.Text = "admin";
                errors.Execute(() => FrameworkUnitTestAssertion.Assert(textBoxWithWarningAndRuleRunOnStartup.HasNoValidations(), "Warning Validation is displayed though rule evaluates true, when rule run at startup"));

                SilverTextBox requiredInputTextBox = runFlowPage.GetComponentByID<SilverTextBox>("287ab1e6-5ffb-4fbd-903f-fe2b62d7e05e");
                SilverTextBox textBoxValidationOnControl = runFlowPage.GetComponentByID<SilverTextBox>("0c294605-7344-4c1e-9983-fdf433788d8f");
                // The check box is the control whose associated rule changes what the next click
                // does.
                SilverCheckBox checkBoxWithAssociatedRule = runFlowPage.GetComponentByID<SilverCheckBox>("10069553-2268-4398-84b1-ec898ab48bb9");

                //Verify the visiblity of control with visiblity rule outcome
                FrameworkUnitTestAssertion.Assert(requiredInputTextBox.IsHiddenWithWait(), "Textbox control with required outcome does not obey the initially visible false on form.");

                //Checks the ability to handle visibility outcome on control with validation applied by rule affecting controls
                FrameworkUnitTestAssertion.Assert(textBoxValidationOnControl.IsHiddenWithWait(), "Textbox control with validation applied on it by rule does not obey the initially visible false on form.");
                // The check box is set true before the click; after it the test expects a text box
                // with the same ID as BasicTest's first box.
                checkBoxWithAssociatedRule.Value = true;

                button.Click();
                runFlowPage.WaitUntilSpinnerGone();

                SilverTextBox silverTextBox = runFlowPage.GetComponentByID<SilverTextBox>("53b84b78-6c59-42ad-a12f-937fcb898821");
                FrameworkUnitTestAssertion.Assert(silverTextBox.IsLoaded, "Textbox which takes only alphabets not loaded on 'Basic Test Form' inside 'SilverTextbox' folder");

                // Reports the collected checks, including the startup warning and its custom
                // style.
                errors.Assert();
            });
        }

        /// <summary>
        /// Checks following properties assigment for textboxes
        /// 1) Set breaklevel as warning and fatal
        /// 2) Custom validation message for break level
        /// 3) Set hide of valid message display
        /// 4) ValidMessage
        /// 5) Custom css to outline - Surrounded border, Label - Text, icon, icontext style of Label.
        /// </summary>
        [Test]
        public void CustomValidationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // The first form holds four boxes with different outline and display styles at
                // fatal and warning break levels, plus two boxes that differ in when their valid
                // message appears.
                BasePage runFlowPage = RunFlow(driver, "9b853d8b-168f-11ea-9c52-e0d55e923878");
                //LabelCustomValidationTextBoxControlBasicTestFlow - Controls     
                SilverTextBox breakLevelTextBoxAtFormLevel = runFlowPage.GetComponentByID<SilverTextBox>("860e0319-f448-4f6e-8dd8-9c0cd117c452");
                breakLevelTextBoxAtFormLevel.Name = "BreakLevelTextBoxAtFormLevel [TextBox]";
                breakLevelTextBoxAtFormLevel.Validation = ValidationProvider(breakLevelTextBoxAtFormLevel.InitializeValidationParam());

                SilverTextBox warningLevelTextBoxAtFormLevel = runFlowPage.GetComponentByID<SilverTextBox>("9e1be20e-e1d3-4656-8676-9857b91742c2");
                warningLevelTextBoxAtFormLevel.Name = "WarningLevelTextBoxAtFormLevel [TextBox]";
                warningLevelTextBoxAtFormLevel.Validation = ValidationProvider(warningLevelTextBoxAtFormLevel.InitializeValidationParam());

                SilverTextBox warningLevelTextBoxAtControlLevel = runFlowPage.GetComponentByID<SilverTextBox>("bb8e4830-0269-4b90-a004-ded43c2e0588");
                warningLevelTextBoxAtControlLevel.Name = "WarningLevelTextBoxAtControlLevel [TextBox]";
                warningLevelTextBoxAtControlLevel.Validation = ValidationProvider(warningLevelTextBoxAtControlLevel.InitializeValidationParam());

                SilverTextBox breakLevelTextBoxAtControlLevel = runFlowPage.GetComponentByID<SilverTextBox>("c257931b-fcab-4d32-9d48-4a5f9d6400cb");
                breakLevelTextBoxAtControlLevel.Name = "BreakLevelTextBoxAtControlLevel [TextBox]";
                breakLevelTextBoxAtControlLevel.Validation = ValidationProvider(breakLevelTextBoxAtControlLevel.InitializeValidationParam());

                SilverTextBox validMessageTextBoxAtFormLevel = runFlowPage.GetComponentByID<SilverTextBox>("2b13b7ec-7bdf-4d39-9a9d-486a16be0578");
                SilverTextBox validMessageTextBoxAtControlLevel = runFlowPage.GetComponentByID<SilverTextBox>("d7097901-eb3f-41fd-8c63-03056d6abdd7");
                validMessageTextBoxAtFormLevel.Name = "ValidMessageTextBoxAtFormLevel [TextBox]";
                validMessageTextBoxAtControlLevel.Name = "ValidMessageTextBoxAtControlLevel [TextBox]";
                validMessageTextBoxAtFormLevel.Validation = ValidationProvider(validMessageTextBoxAtFormLevel.InitializeValidationParam());
                validMessageTextBoxAtControlLevel.Validation = ValidationProvider(validMessageTextBoxAtControlLevel.InitializeValidationParam());

                // The form-level box must not show its valid message at startup and is given an
                // explicit five-second timeout; the control-level box, by contrast, must show its
                // valid message at startup.
                FrameworkUnitTestAssertion.Assert(!validMessageTextBoxAtFormLevel.HasValidMessage("This is valid", TimeSpan.FromSeconds(5), validMessageTextBoxAtFormLevel.Name), $"Fail: Text-box labeled 'ValidMessageTextBoxAtFormLevel' is having valid message at form start up even when 'Only Show Valid Message When FilledIn' custom validation property set to ON.");
                FrameworkUnitTestAssertion.Assert(validMessageTextBoxAtControlLevel.HasValidMessage("This is valid", controlName: validMessageTextBoxAtControlLevel.Name), $"Fail: Text-box labeled 'ValidMessageTextBoxAtControlLevel' is expected have valid message at form start up");

                SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("d870167b-cdb3-45bc-a4e5-a4dd1fe0477e");
                nextButton.Name = "Button";
                // The next button gets a checker too, because the click below is expected to put a
                // validation on the button itself.
                nextButton.Validation = ValidationProvider(nextButton.InitializeValidationParam());
                nextButton.Click();
                // After this click the same four boxes are checked again, so the form has not
                // moved on and the broken rules are now showing.
                runFlowPage.WaitUntilSpinnerGone();

                FrameworkUnitTestAssertion.Assert(breakLevelTextBoxAtFormLevel.HasValidationWithMessage("Validation Rule Broken", controlName: breakLevelTextBoxAtFormLevel.Name), $"Fail: Validation on Textbox labelled as 'BreakLevelTextBoxAtFormLevel' does not appear even validation rule failed");
                FrameworkUnitTestAssertion.Assert(warningLevelTextBoxAtFormLevel.HasValidationWithMessage("Validation Rule Broken", controlName: warningLevelTextBoxAtFormLevel.Name), $"Fail: Validation on Textbox labelled as 'WarningLevelTextBoxAtFormLevel' does not appear even validation rule failed");
                FrameworkUnitTestAssertion.Assert(breakLevelTextBoxAtControlLevel.HasValidationWithMessage("Validation Rule Broken", controlName: breakLevelTextBoxAtControlLevel.Name), $"Fail: Validation on Textbox labelled as 'BreakLevelTextBoxAtControlLevel' does not apppear even validation rule failed");
                FrameworkUnitTestAssertion.Assert(nextButton.HasValidationWithMessage("Validation Rule Broken", controlName: nextButton.Name), $"Validation on button control doen not appear even validation rule failed");

                // Arguments before valid input: form-level fatal and warning boxes have no
                // outline, text display, the default border and their own colours; the
                // control-level warning box is underlined with border rgba(255, 0, 0, 1) and an
                // icon; the control-level fatal box shows icon and text.
                breakLevelTextBoxAtFormLevel.AssertCustomValidation(ValidationOutline.Off, ValidationDisplay.Text, DefaultBorderColor, "rgba(199, 162, 227, 1)");
                warningLevelTextBoxAtFormLevel.AssertCustomValidation(ValidationOutline.Off, ValidationDisplay.Text, DefaultBorderColor, "rgba(255, 230, 153, 1)");
                warningLevelTextBoxAtControlLevel.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.Icon, "rgba(255, 0, 0, 1)", "rgba(255, 255, 0, 1)");
                breakLevelTextBoxAtControlLevel.AssertCustomValidation(ValidationOutline.Off, ValidationDisplay.IconAndText, DefaultBorderColor, "rgba(0, 176, 240, 1)");

                // Each box gets admin and is tabbed out of, so rules tied to leaving the box run
                // as well; their validations must then clear and a valid message appear.
                breakLevelTextBoxAtFormLevel.Text = "admin";
                breakLevelTextBoxAtFormLevel.Tabout();
                warningLevelTextBoxAtFormLevel.Text = "admin";
                warningLevelTextBoxAtFormLevel.Tabout();
                warningLevelTextBoxAtControlLevel.Text = "admin";
                warningLevelTextBoxAtControlLevel.Tabout();
                breakLevelTextBoxAtControlLevel.Text = "admin";
                breakLevelTextBoxAtControlLevel.Tabout();

                // WaitUntilAllValidationsGone is asserted before the valid message is looked up,
                // so the two states are checked in order.
                FrameworkUnitTestAssertion.Assert(breakLevelTextBoxAtFormLevel.WaitUntilAllValidationsGone(), $"Fail: Validation should get remove from textbox if rule run with correct input value.");
                FrameworkUnitTestAssertion.Assert(breakLevelTextBoxAtFormLevel.HasValidMessage("Textbox value is valid", controlName: breakLevelTextBoxAtFormLevel.Name), "Fail : Valid validation message on Textbox labelled as 'Fatal Level TextBox At Form Level' does not found after sending valid value to it.");

                FrameworkUnitTestAssertion.Assert(breakLevelTextBoxAtControlLevel.WaitUntilAllValidationsGone(), $"Fail: Validation should get remove from textbox if rule run with correct input value.");
                FrameworkUnitTestAssertion.Assert(breakLevelTextBoxAtControlLevel.HasValidMessage("Textbox value is valid", controlName: breakLevelTextBoxAtControlLevel.Name), "Fail:  Valid validation message on Textbox labelled as 'Fatal Level TextBox At Control Level' does not found after sending valid value to it.");

                FrameworkUnitTestAssertion.Assert(warningLevelTextBoxAtFormLevel.WaitUntilAllValidationsGone(), $"Fail: Validation should get remove from textbox if rule run with correct input value.");
                FrameworkUnitTestAssertion.Assert(warningLevelTextBoxAtFormLevel.HasValidMessage("Textbox value is valid", controlName: warningLevelTextBoxAtFormLevel.Name), "Fail:  Valid validation message on Textbox labelled as 'Warning Level TextBox At Form Level' does not found after sending valid value to it.");

                // After valid input every box has the fourth argument rgba(55, 255, 146, 1), and
                // only the underlined box changes its third argument, from rgba(255, 0, 0, 1) to
                // rgba(112, 48, 160, 1).
                breakLevelTextBoxAtFormLevel.AssertCustomValidation(ValidationOutline.Off, ValidationDisplay.Text, DefaultBorderColor, "rgba(55, 255, 146, 1)");
                warningLevelTextBoxAtFormLevel.AssertCustomValidation(ValidationOutline.Off, ValidationDisplay.Text, DefaultBorderColor, "rgba(55, 255, 146, 1)");
                warningLevelTextBoxAtControlLevel.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.Icon, "rgba(112, 48, 160, 1)", "rgba(55, 255, 146, 1)");
                breakLevelTextBoxAtControlLevel.AssertCustomValidation(ValidationOutline.Off, ValidationDisplay.IconAndText, DefaultBorderColor, "rgba(55, 255, 146, 1)");

                //Checks property's for hindering valid validation message - enable and disable of valid message
                nextButton.Click();
                // With every rule now passing, this click moves on to another form, where a new
                // box is looked up.
                runFlowPage.WaitUntilSpinnerGone();

                SilverTextBox validMessageTextBox = runFlowPage.GetComponentByID<SilverTextBox>("1624236a-bfbf-4823-8d95-e1917d3cb0f0");
                validMessageTextBox.Name = "ValidMessageTextBox [TextBox]";
                // The box on the new form gets a name and checker so its valid message can be
                // found by control name.
                validMessageTextBox.Validation = ValidationProvider(validMessageTextBox.InitializeValidationParam());

                //Checks default valid Message on SilverTextbox                
                FrameworkUnitTestAssertion.Assert(validMessageTextBox.HasValidMessage("This is valid", controlName: validMessageTextBox.Name), $"Fail: Text-box labeled 'ValidMessageTextBoxAtFormLevel' is expected have valid message at form start up");
            });
        }
        /// <summary>
        /// Complex scenarios of textbox - like data flow to get value to textbox which has outcome rule applied. 
        /// </summary>
        [Test]
        public void ComplexScenariosTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // A visibility rule, a data flow and a validation with an outcome rule are chained
                // across several boxes on one form.
                BasePage runFlowPage = RunFlow(driver, "e996784b-a2be-11e7-9c06-902b34b3f4ae");
                //ComplexScenariosTextBoxControlTestFlow - Controls     
                SilverTextBox textBox = runFlowPage.GetComponentByID<SilverTextBox>("34ca46c0-c620-4c54-8e52-b0320fd5165b");
                SilverTextBox anotherTextBox = runFlowPage.GetComponentByID<SilverTextBox>("8510ac08-417b-4985-a0a9-cd83629d7f9e");
                SilverTextBox textBox3 = runFlowPage.GetComponentByID<SilverTextBox>("297b2e23-3a62-4064-a7a1-bb8314c37a35");
                textBox3.Name = "TextBox3GetValueByDataFlowAndHasValidation&OutcomeRule [TextBox]";
                // Box 3 is named and given a checker because it must show a broken-rule message
                // after being filled through a data flow.
                textBox3.Validation = ValidationProvider(textBox3.InitializeValidationParam());

                SilverTextBox dataFlowProducerTextBox = runFlowPage.GetComponentByID<SilverTextBox>("ed2a6fed-d6a7-4b21-8d94-7be8e1c8a936");

                FrameworkUnitTestAssertion.Assert(textBox.IsLoaded, "Fail: textBox1WhichTriggersVisibiltyRule is not loaded on form.");
                // admin makes the visibility rule true, so the other box should appear within five
                // seconds.
                textBox.Text = "admin";
                FrameworkUnitTestAssertion.Assert(anotherTextBox.IsVisibleWithWait(TimeSpan.FromSeconds(5)), "Text Box is expected to get visible when rule evaluates true, but it is hidden.");

                anotherTextBox.Text = "Lakeside";
                // The two data flow targets checked next expect the text typed before the appended
                // D.
                anotherTextBox.SetFocus().AppendText("D");

                dataFlowProducerTextBox.AssertUntilTextMatch("Lakeside", $"Trigger-Run Data Flow does not work when applied on textbox which get visible by rule, Expected:Lakeside", TimeSpan.FromSeconds(5));
                textBox3.AssertUntilTextMatch("Lakeside", $"Data flow not working. Text Box 3 does not get value when input was given on textbox which get visible by rule, Expected:Lakeside", TimeSpan.FromSeconds(5));

                // Box 3 got its value through the data flow, not typing, yet its rule still runs
                // and reports a broken-rule message.
                FrameworkUnitTestAssertion.Assert(textBox3.HasValidationWithMessage("Validation Rule Broken", controlName: textBox3.Name), "Warning Validation is not shown on Text Box 3 which gets value via data flow from Text Box which gets visible via visibility rule");

                // admin on box 3 satisfies its outcome rule, which should bring up the button
                // OutcomeRuleTest also uses.
                textBox3.Text = "admin";
                runFlowPage.WaitUntilSpinnerGone();

                SilverButton button = runFlowPage.GetComponentByID<SilverButton>("064bcf51-98cc-4a44-be05-dc56a96350ee");

                FrameworkUnitTestAssertion.Assert(button.IsVisibleWithWait(TimeSpan.FromSeconds(3)), "Outcome rule not executed.");
            });
        }

        /// <summary>
        /// Checks following properties related to datafill input to use it for input mapping in automationpart using FlowInputMapping for testing frameowrk.
        /// 1) InitiallyEnableOrDisabFromFlowData - Datafill
        /// 2) InitialyVisibilityOrHiddenFromData - Datafill
        /// 3) InitialyValueFromData - Datafill
        /// </summary>
        [Test]
        public void FlowInputMappingTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // Starts from a home page instead of RunFlow: the report viewer part is switched
                // to grid mode, the flow is picked by name and run from the action panel, which
                // first asks for flow inputs.
                HomePage homePage = new HomePage(driver, "bb8d3192-9c5b-11e7-b72d-9cb6d0e06c46", "List");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                string flow = "FlowInputMappingOnTextboxControl";
                reportViewerPart.ReportViewer.GridView.SelectEntity(flow);
                reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
                FlowInputDialog flowInputDialog = new FlowInputDialog(homePage);
                StringEditor name = flowInputDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Name");
                // The Name editor is cleared before the value is set.
                name.Clear();
                name.Text = "Decisions";

                DateAndTimeEditor dateAndTimeEditor = flowInputDialog.PropertyGrid.GetEditorByDataLabel<DateAndTimeEditor>("Date Time Input");
                // A fixed DateTime is picked from the calendar and kept in a variable, since the
                // same value is compared on the form twice.
                DateTime dateTimeToBeSelected = new DateTime(2008, 1, 1, 5, 20, 0);
                dateAndTimeEditor.SelectDateTimeFromCalendar(dateTimeToBeSelected, true);
                flowInputDialog.ClickRunButton();
                // Running the input dialog opens the flow's form in a FormDialog; the spinner wait
                // comes first so the lookups see the form.
                homePage.WaitUntilSpinnerGone();
                FormDialog formDialog = new FormDialog(homePage);

                SilverTextBox textBoxSetWithNameValue = formDialog.GetComponentByID<SilverTextBox>("e20d0e11-295a-46d9-a781-e6488ba43cb1");
                SilverDateTimePicker silverDateTimerPicker = formDialog.GetComponentByID<SilverDateTimePicker>("88faa76c-8d13-47b6-b30e-323f3c6a34c4");
                SilverButton silverButton = formDialog.GetComponentByID<SilverButton>("23595010-9527-48c2-9faa-df8da5131cd0");

                // The text box and date picker are filled from the flow inputs entered in the
                // dialog.
                FrameworkUnitTestAssertion.Assert(textBoxSetWithNameValue.Text == "Decisions", $"Fail: Textbox value does not matched. Expected is 'Decisions' and actual is '{textBoxSetWithNameValue.Text}'.");
                FrameworkUnitTestAssertion.Assert(silverDateTimerPicker.DateControl.HasDateTimeValue(dateTimeToBeSelected), $"DateTime value does not get saved when selecting using calendar for StartDate editor.Expected:'{dateTimeToBeSelected}' Getting:'{silverDateTimerPicker.DateControl.Value}'");

                silverButton.Click();
                // After submit the same three IDs are looked up again, since earlier references
                // may point at replaced elements; the values must survive the submit.
                formDialog.WaitForFormSubmit();

                //Get the components again.
                textBoxSetWithNameValue = formDialog.GetComponentByID<SilverTextBox>("e20d0e11-295a-46d9-a781-e6488ba43cb1");
                silverDateTimerPicker = formDialog.GetComponentByID<SilverDateTimePicker>("88faa76c-8d13-47b6-b30e-323f3c6a34c4");
                silverButton = formDialog.GetComponentByID<SilverButton>("23595010-9527-48c2-9faa-df8da5131cd0");

                FrameworkUnitTestAssertion.Assert(textBoxSetWithNameValue.Text == "Decisions", $"Fail: Textbox value does not matched. Expected is 'Decisions' and actual is '{textBoxSetWithNameValue.Text}'.");
                FrameworkUnitTestAssertion.Assert(silverDateTimerPicker.DateControl.HasDateTimeValue(dateTimeToBeSelected), $"DateTime value does not get saved when selecting using calendar for StartDate editor.Expected:'{dateTimeToBeSelected}' Getting:'{silverDateTimerPicker.DateControl.Value}'");
            });
        }

        /// <summary>
        /// Checks that a control's watermark is translated when the home page is opened with two
        /// extra string arguments, while a second control on the same form keeps its untranslated
        /// watermark.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var homePage = new HomePage(driver, "bb8d3192-9c5b-11e7-b72d-9cb6d0e06c46", "List", "TRANSLATION ACCOUNT", "decisions");
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                ReportViewerPart rvp = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
                rvp.ReportViewer.ReportViewMode = ReportViewMode.Grid;
                string flow = "SilverTextBoxControlBasicTestFlow";
                rvp.ReportViewer.GridView.SelectEntity(flow);
                rvp.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
                // The FormDialog is built with a title text and a CSS selector for the dialog
                // content, unlike FlowInputMappingTest, which passes only the home page.
                FormDialog formDialog = new FormDialog(homePage, "Osnovnaya forma", ".ui-dialog-content");

                var defaultTBTranslated = formDialog.GetComponentByID<SilverTextBox>("fc56042b-4984-45b0-84e8-6bb17b6f31f3");
                var defaultTB = formDialog.GetComponentByID<SilverTextBox>("311b92be-1f5b-4427-86fe-cdea3501a6ae");
                // One box must show a translated watermark and the other the plain text, so
                // translation is applied per control and not to every watermark on the form.
                FrameworkUnitTestAssertion.Assert(defaultTBTranslated.Watermark == "Perevod", $"Fail: Control 'SilverTextBox' is expected to have translated text, Expected: 'Perevod', Actual: {defaultTBTranslated.Watermark}");
                FrameworkUnitTestAssertion.Assert(defaultTB.Watermark == "Translation", $"Fail: Control 'SilverTextBox' is not expected to have translated text, Expected: 'Translation', Actual: {defaultTB.Watermark}");

            });
        }
    }
}
