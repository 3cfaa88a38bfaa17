/*
 * Drives browser tests of the checkbox-list form control through Selenium under NUnit. Each test
 * with a body opens a flow page through RunFlow and looks up controls on it by component ID. It
 * then sets selections, clicks buttons, tabs or sends keys, and asserts on the options,
 * selections, validations, styles, visibility or focus the page shows. Init runs once before the
 * tests. RunFlow and ValidationProvider are virtual, so a derived fixture can change the page type
 * or the validation provider for every test at once. Inside a test the order of steps matters:
 * options are waited for before they are checked, and after a submit the spinner is waited out
 * before controls on the next form are looked up.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;
using System.Collections.Generic;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Validation;

namespace JaltaTec.UnitTests.Web.PageModels.Form_Controls.List_Controls
{
    /// <summary>
    /// The custom attribute files the fixture under a pair of category strings, and TestFixture
    /// marks the class for NUnit. Both sit above the whole class, so every test below shares the
    /// same category.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    [TestFixture]
    public class SilverCheckBoxListTest
    {
        #region Setup and Property

        /// <summary>
        /// NUnit runs a OneTimeSetUp method once, before the first test in the fixture. The
        /// Selenium configuration check therefore happens a single time and not before each of the
        /// tests below.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Every test builds its page through this method, passing the driver it got from
        /// WebTestRunner and a flow ID. Because the method is virtual, a derived fixture can return
        /// another BasePage subtype for the same flows while all the test bodies stay unchanged.
        /// </summary>
        protected virtual BasePage RunFlow(RemoteWebDriver driver, string id)
        {
            // The tests reach every component through the returned page with GetComponentByID, and
            // they also use it to wait for the spinner after a submit or a button that starts
            // server work.
            return new RunFlowPage(driver, id);
        }

        /// <summary>
        /// A factory, not a single provider. Each call builds a new validation provider from the
        /// parameters a control returns from InitializeValidationParam, so every control gets its
        /// own provider. Tests assign the result to a control's Validation before any validation
        /// assertion on it. Overriding this property swaps the provider for every test in the
        /// fixture.
        /// </summary>
        protected virtual Func<ValidationParameters, IValidationProvider> ValidationProvider =>
            (validationParam) => new ValidationProvider(validationParam);
        #endregion

        /// <summary>
        /// Checks that the basic form loads its six phone options and its help text, and that LG
        /// and MI start out checked. It then selects elementOne and LG, submits, and requires the
        /// follow-up form's list to hold exactly those two entries. This proves that selections,
        /// special characters included, survive the round trip.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // The lambda receives the driver that RunFlow needs. All page work for this test
            // happens inside this call, and the same pattern is used by every test in the fixture.
            WebTestRunner.RunTest((driver) =>
            {
                //Arrange
                var elementOne = "Apple \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                // elementOne is packed with quotes, backslashes, braces and other symbols, and it
                // is one of the two values submitted. The checks after submit compare it with
                // Contains, so any change to its text along the way makes the final assertion
                // fail.
                var selected = new string[] { elementOne, "LG" };
                // TabbingTest opens this same flow ID and looks up the same component IDs, so a
                // change to this flow's form affects both tests.
                var page = RunFlow(driver, "d422bb4a-9dd4-11e7-9c02-902b34cd2d01");
                var checkBoxListBasicTest = page.GetComponentByID<Controls.SilverCheckBoxList>("b338f846-c1d1-4c96-ad9c-a279ea64f5a8");
                var checkBoxListCustomCar = page.GetComponentByID<Controls.SilverCheckBoxList>("98972117-691c-4dab-a08d-690cdee2788a");
                var checkBoxListCustomType = page.GetComponentByID<Controls.SilverCheckBoxList>("b0c1180c-20b2-4775-a5db-311d69846534");
                var submitButton = page.GetComponentByID<Controls.SilverButton>("66dace2d-b40f-4738-b6d6-dc5cfb20fa89");
                // Waiting for the checkboxes comes before the first HasCheckBoxes call. Without it
                // the options may not be rendered yet, and the load assertion below could fail on
                // timing alone.
                checkBoxListBasicTest.WaitForCheckBoxes();

                //Assurance
                var isCheckBoxesLoaded = checkBoxListBasicTest.HasCheckBoxes(new string[] { elementOne, "LG", "MI", "Samsung", "OnePlus", "Nokia" });
                // The six expected labels include elementOne, so a failure here can come either
                // from options that did not render or from the special-character label being
                // displayed differently.
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, $"'Phone Brands CheckBoxList' is not loaded on 'CheckBox List Basic Test Form'");
                // The help text is compared with WebTestConstants.HelpMessage by exact string
                // equality, and the message reports both the expected and the actual text.
                FrameworkUnitTestAssertion.Assert(checkBoxListBasicTest.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{checkBoxListBasicTest.HelpMessage}'");

                //Act

                //Verify Flow Input should be overridden
                var defaultSelectedArray = checkBoxListBasicTest.HasSelectedCheckBoxes("LG", "MI");
                // LG and MI are the selection the form starts with. The message joins the current
                // Selected values, so a failure shows what was actually checked, for example "LG"
                // if MI was missing.
                FrameworkUnitTestAssertion.Assert(defaultSelectedArray, $"Default selected is not working on CheckBoxList Expected selected: 'LG,MI' received:" + string.Join(",", checkBoxListBasicTest.Selected));
                // Unchecking both defaults means the Selected assignment made just before submit
                // starts from an empty selection. The check after submit expects exactly two
                // entries, matching the two values in selected.
                checkBoxListBasicTest.Uncheck("LG", "MI");

                //Default value of select value from flow should be empty list
                var isCheckBoxesLoadedFromChecBoxListCustomCartList = checkBoxListCustomCar.HasCheckBoxes(new string[] { "BMW", "Audi" });
                // The options BMW and Audi are filled from the flow, not typed into the control.
                // The message lists AllCheckBoxes, so a mismatch shows what the control actually
                // rendered.
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoadedFromChecBoxListCustomCartList, "Select Value [From Flow] is not working on CheckBoxList expected: 'BMW, Audi' received:'" + String.Join(",", checkBoxListCustomCar.AllCheckBoxes) + "'");
                // Selecting BMW here, and 12 on the custom-type list below, fills the other fields
                // of the form before submit. The checks after submit look only at the values that
                // came from the basic list.
                checkBoxListCustomCar.Selected = new string[] { "BMW" };

                //custom type data source
                var isCheckBoxesLoadedFromcheckBoxListCustomType = checkBoxListCustomType.HasCheckBoxes(new string[] { "12", "34" });
                // The labels 12 and 34 come from a data source of custom entities. The check
                // confirms that the control renders their display values as option text.
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoadedFromcheckBoxListCustomType, "Custom entities is not working on CheckBoxList expected: '12, 34' received:'" + String.Join(",", checkBoxListCustomType.AllCheckBoxes) + "'");
                checkBoxListCustomType.Selected = new string[] { "12" };
                // selected holds elementOne and LG, and it is assigned last, just before the
                // click. It is the pair that the follow-up form is expected to show.
                checkBoxListBasicTest.Selected = selected;
                submitButton.Click();
                // The submit moves to another form. Waiting for the spinner to go is needed before
                // the lookup below, which would otherwise run while the page is still changing.
                page.WaitUntilSpinnerGone();
                // On the follow-up form the values selected on the basic list appear as options.
                // That is why AllCheckBoxes is read here and not Selected.
                var afterSubmitCheckBoxList = page.GetComponentByID<Controls.SilverCheckBoxList>("1d745241-2fcf-4ffb-8950-478e33ddb499");
                var allRecivedcheckBoxes = afterSubmitCheckBoxList.AllCheckBoxes;
                // Length must be 2, and the next line requires both elementOne and LG to be
                // present. Together the two assertions demand exactly that pair, so an extra value
                // such as MI or a dropped value fails one of them.
                FrameworkUnitTestAssertion.Assert(allRecivedcheckBoxes.Length == 2, $"checkBoxListAfterSubmit Expected '2' received {allRecivedcheckBoxes.Length}");
                FrameworkUnitTestAssertion.Assert(allRecivedcheckBoxes.Contains(elementOne) && allRecivedcheckBoxes.Contains("LG"), $"checkBoxListAfterSubmit Expected names are '{elementOne},LG' received " + String.Join(",", allRecivedcheckBoxes));
            });
        }

        /// <summary>
        /// Exercises several kinds of validation on one form. It covers an overridden required
        /// message, required validation after submit, custom and outline-underline validation
        /// styles, and fatal, warning and flow-driven rules. For each rule it checks that the rule
        /// shows, clears once satisfied, and shows again when broken.
        /// </summary>
        [Test]
        public void ValidationTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                //Arrange
                var page = RunFlow(driver, "ecc08906-9ea5-11e7-9c02-902b34cd2d01");
                // Each control below follows the same pattern before any check. It is looked up,
                // given its own provider from the ValidationProvider factory built from its
                // InitializeValidationParam, and given a Name. That Name is passed to the
                // validation checks on the control later in the test.
                var checkBoxListWithCustomValidationStyle = page.GetComponentByID<Controls.SilverCheckBoxList>("cbfc701a-8d07-47bd-a3d2-e04b37495e29");
                checkBoxListWithCustomValidationStyle.Validation = ValidationProvider(checkBoxListWithCustomValidationStyle.InitializeValidationParam());
                checkBoxListWithCustomValidationStyle.Name = "CheckBoxList With Custom Validation Style";
                var checkBoxListWithValidationOutlineUnderline = page.GetComponentByID<Controls.SilverCheckBoxList>("d1d79c28-9233-4fe6-a8dc-c8f06218ae23");
                checkBoxListWithValidationOutlineUnderline.Validation = ValidationProvider(checkBoxListWithValidationOutlineUnderline.InitializeValidationParam());
                checkBoxListWithValidationOutlineUnderline.Name = "CheckBoxList With Validation-outline Underline";
                var checkBoxListCarsValidation = page.GetComponentByID<Controls.SilverCheckBoxList>("db22250b-0e82-4e8f-b9f5-35374b999448");
                checkBoxListCarsValidation.Validation = ValidationProvider(checkBoxListCarsValidation.InitializeValidationParam());
                checkBoxListCarsValidation.Name = "CheckBoxList With validation rule";
                var checkBoxListWarningValidationRule = page.GetComponentByID<Controls.SilverCheckBoxList>("603c01ef-3af6-4cfc-a36c-af39d3f5bdf9");
                checkBoxListWarningValidationRule.Validation = ValidationProvider(checkBoxListWarningValidationRule.InitializeValidationParam());
                checkBoxListWarningValidationRule.Name = "CheckBoxList with warning validation rule ";
                var checkBoxListFlowValidationRule = page.GetComponentByID<Controls.SilverCheckBoxList>("39b9c99b-bf69-4956-906d-4f15deae4856");
                checkBoxListFlowValidationRule.Validation = ValidationProvider(checkBoxListFlowValidationRule.InitializeValidationParam());
                checkBoxListFlowValidationRule.Name = "CheckBoxList with validation via flow";
                var checkBoxListWithOverrideReqiredMessage = page.GetComponentByID<Controls.SilverCheckBoxList>("84ae6304-400a-471d-95c7-8b551fcf4686");
                checkBoxListWithOverrideReqiredMessage.Validation = ValidationProvider(checkBoxListWithOverrideReqiredMessage.InitializeValidationParam());
                // This control gets the plain Name CheckBoxList. It is the one checked for a
                // required message that the form overrides with its own text.
                checkBoxListWithOverrideReqiredMessage.Name = "CheckBoxList";

                var submitButton = page.GetComponentByID<Controls.SilverButton>("95fc2f07-2620-44ee-a571-7c3b893dd564");

                //Assurance
                checkBoxListWithCustomValidationStyle.WaitForCheckBoxes();
                // The expected labels are compared with what the form displays, so their spelling
                // has to follow the form's own options exactly.
                var isCheckBoxesLoaded = checkBoxListWithCustomValidationStyle.HasCheckBoxes(new string[] { "Apple", "LG", "Sumsung", "Nokia", "OnePlus" });
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, $"'CheckBoxList With Custom Validation Style' is not loaded on 'CheckBoxList Custom Validation Style Test Form'");
                checkBoxListWithValidationOutlineUnderline.WaitForCheckBoxes();
                // These labels are lowercase, unlike those of the first list. HasCheckBoxes is
                // given them as they appear on this control.
                var isCheckBoxesLoadedFromCheckBoxListWithValidationOutlineUnderline = checkBoxListWithValidationOutlineUnderline.HasCheckBoxes(new string[] { "apple", "samsung" });
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoadedFromCheckBoxListWithValidationOutlineUnderline, $"'CheckBoxList With Validation-outline Underline' is not loaded on 'CheckBoxList Custom Validation Style Test Form'");
                // The first submit happens with nothing selected on the override control, which
                // makes its required message appear. The required checks on the other lists come
                // after a second submit further down.
                submitButton.Click();

                //Check Override Validation Message Test
                FrameworkUnitTestAssertion.Assert(checkBoxListWithOverrideReqiredMessage.HasValidationWithMessage("Testing Override Required Message", null, checkBoxListWithOverrideReqiredMessage.Name), "Default required Message is not getting override with given required Message ");
                // Selecting mumbai satisfies the requirement. HasNoValidations is checked right
                // after with no resubmit, so the validation must clear on the selection change
                // alone.
                checkBoxListWithOverrideReqiredMessage.Selected = new string[] { "mumbai" };
                FrameworkUnitTestAssertion.Assert(checkBoxListWithOverrideReqiredMessage.HasNoValidations(), "Fail: Fatal validation still visible on checkBoxListWithOverrideReqiredMessage ");

                //Required Validation Test
                submitButton.Click();
                // Waiting for the spinner after the second submit lets the required validations
                // appear before the checks below read them.
                page.WaitUntilSpinnerGone();
                // DataName is set just before HasRequiredValidation, which takes it together with
                // the control's Name. Each control tested below repeats this step right before its
                // own required check.
                checkBoxListWithCustomValidationStyle.DataName = "selected CheckBoxList With Custom Validation Style";
                var requiredValidation = checkBoxListWithCustomValidationStyle.HasRequiredValidation(checkBoxListWithCustomValidationStyle.DataName, checkBoxListWithCustomValidationStyle.Name);
                FrameworkUnitTestAssertion.Assert(requiredValidation, "Required validation is not working for 'CheckBoxList With Custom Validation Style'  on 'CheckBoxList Custom Validation Style Test Form'");

                //Custom Validation Style Test

                checkBoxListWithCustomValidationStyle.AssertCheckboxListStyle("background-color", "rgba(235, 235, 235, 1)", "'CheckBoxList With Custom Validation Style' validation background-color");
                checkBoxListWithCustomValidationStyle.AssertCheckboxListStyle("border-width", "1px", "'CheckBoxList With Custom Validation Style' validation border-width");
                checkBoxListWithCustomValidationStyle.AssertCheckboxListStyle("border-style", "solid", "'CheckBoxList With Custom Validation Style' validation border-style");
                checkBoxListWithCustomValidationStyle.AssertCheckboxListStyle("border-color", "rgba(55, 255, 146, 255)", "'CheckBoxList With Custom Validation Style' validation border-color");
                // The outline-underline variant is checked only on its bottom border: width, style
                // and colour, again read while its validation is showing.
                checkBoxListWithValidationOutlineUnderline.AssertCheckboxListStyle("border-bottom-width", "1px", "'CheckBoxList With Validation-outline Underline' border-bottom-width");
                checkBoxListWithValidationOutlineUnderline.AssertCheckboxListStyle("border-bottom-style", "solid", "'CheckBoxList With Validation-outline Underline' border-bottom-width");
                checkBoxListWithValidationOutlineUnderline.AssertCheckboxListStyle("border-bottom-color", "rgba(191, 0, 0, 1)", "'CheckBoxList With Validation-outline Underline' border-bottom-width");

                //Fatal Validation with message Test
                checkBoxListCarsValidation.DataName = "selected CheckBoxList With validation rule";
                // The expected rule message. It is checked when the rule is first broken after
                // submit, and checked again after BMW is unchecked.
                var checkListValidationMessage = "BMW CheckBox must be checked";
                // After submit this list must show both the required validation and the rule
                // message, because nothing is selected and BMW is not checked.
                var fatalValidation = checkBoxListCarsValidation.HasRequiredValidation(checkBoxListCarsValidation.DataName, checkBoxListCarsValidation.Name);
                FrameworkUnitTestAssertion.Assert(fatalValidation, "Required validation is not working for CheckBoxList form control  on 'CheckBoxList Custom Validation Style Test Form'");
                var isValidationMessagePresent = checkBoxListCarsValidation.HasValidationWithMessage(checkListValidationMessage, null, checkBoxListCarsValidation.Name);
                FrameworkUnitTestAssertion.Assert(isValidationMessagePresent, "Fatal Validation rule is not working for CheckBoxList form control  on 'CheckBoxList Custom Validation Style Test Form'");
                // Selecting BMW meets both the required rule and the BMW rule. HasNoValidations
                // must then be true without another submit.
                checkBoxListCarsValidation.Selected = new string[] { "BMW" };
                FrameworkUnitTestAssertion.Assert(checkBoxListCarsValidation.HasNoValidations(), "Validation is present on the 'CheckBoxList With validation rule' even after satisfying the rule on 'CheckBoxList Custom Validation Style Test Form'");

                //Breaking the Validation Rule
                checkBoxListCarsValidation.Uncheck("BMW");
                isValidationMessagePresent = checkBoxListCarsValidation.HasValidationWithMessage(checkListValidationMessage, null, checkBoxListCarsValidation.Name);
                FrameworkUnitTestAssertion.Assert(isValidationMessagePresent, "Fatal Validation rule is not working for CheckBoxList form control  on 'CheckBoxList Custom Validation Style Test Form'");

                //Warning validation with validation message test
                checkBoxListWarningValidationRule.DataName = "selected CheckBoxList with warning validation rule";
                var warningValidationMessage = "Male must be selected";
                var requiredValidationOnWarningRuleControl = checkBoxListWarningValidationRule.HasRequiredValidation(checkBoxListWarningValidationRule.DataName, checkBoxListWarningValidationRule.Name);
                FrameworkUnitTestAssertion.Assert(requiredValidationOnWarningRuleControl, "Required validation is not working for CheckBoxList   on 'CheckBoxList Custom Validation Style Test Form'");
                var fatalValidationOnWarningRuleControl = checkBoxListWarningValidationRule.HasValidationWithMessage(warningValidationMessage, null, checkBoxListWarningValidationRule.Name);
                FrameworkUnitTestAssertion.Assert(fatalValidationOnWarningRuleControl, "Warning Validation rule is not working for CheckBoxList form control  on 'CheckBoxList Custom Validation Style Test Form'");
                checkBoxListWarningValidationRule.Selected = new string[] { "Male" };
                FrameworkUnitTestAssertion.Assert(checkBoxListWarningValidationRule.HasNoValidations(), "Validation or warning is present on the 'CheckBoxList with warning validation rule' even after satisfying the warning rule on 'CheckBoxList Custom Validation Style Test Form'");

                //Breaking the validation rule
                checkBoxListWarningValidationRule.Uncheck("Male");
                fatalValidationOnWarningRuleControl = checkBoxListWarningValidationRule.HasValidationWithMessage(warningValidationMessage, null, checkBoxListWarningValidationRule.Name);
                FrameworkUnitTestAssertion.Assert(fatalValidationOnWarningRuleControl, "Rule Broken Warning validation is not working for 'CheckBoxList with warning validation rule'  on 'CheckBoxList Custom Validation Style Test Form'");

                //Validation Via Flow test
                checkBoxListFlowValidationRule.DataName = "selected CheckBoxList with validation via flow";
                var flowValidationMessage = "Flow validation has been broken";
                var requiredValidationOnFlowValidationControl = checkBoxListFlowValidationRule.HasRequiredValidation(checkBoxListFlowValidationRule.DataName, checkBoxListFlowValidationRule.Name);
                FrameworkUnitTestAssertion.Assert(requiredValidationOnFlowValidationControl, "Required validation is not working for 'CheckBoxList with validation via flow'  on 'CheckBoxList Custom Validation Style Test Form'");
                var fatalValidationOnFlowValidationControl = checkBoxListFlowValidationRule.HasValidationWithMessage(flowValidationMessage, null, checkBoxListFlowValidationRule.Name);
                FrameworkUnitTestAssertion.Assert(fatalValidationOnFlowValidationControl, "Rule via flow Broken fatal validation is not working for 'CheckBoxList with validation via flow'  on 'CheckBoxList Custom Validation Style Test Form'");
                checkBoxListFlowValidationRule.Selected = new string[] { "abc" };
                FrameworkUnitTestAssertion.Assert(checkBoxListFlowValidationRule.HasNoValidations(), "Validation is present on the 'CheckBoxList with validation via flow' even after satisfying the rule vis flow on 'CheckBoxList Custom Validation Style Test Form'");

                //Breaking the Validation Rule Via Flow
                checkBoxListFlowValidationRule.Uncheck("abc");
                fatalValidationOnFlowValidationControl = checkBoxListFlowValidationRule.HasValidationWithMessage(flowValidationMessage, null, checkBoxListFlowValidationRule.Name);
                FrameworkUnitTestAssertion.Assert(fatalValidationOnFlowValidationControl, "Validation Rule via flow is not working for CheckBoxList  on 'CheckBoxList Custom Validation Style Test Form'");
            });
        }

        /// <summary>
        /// Checks that data flows fill checkbox lists at each trigger point: static input, an
        /// auto-run flow, a flow on selection change, a flow at startup and a flow on a raised
        /// event. After submit it checks source and destination lists that follow each other's
        /// selection and can be cleared to null by event buttons.
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                //Arrange
                var page = RunFlow(driver, "3f838e77-9f71-11e7-9c02-902b34cd2d01");
                var checkBoxListStaticInput = page.GetComponentByID<Controls.SilverCheckBoxList>("4f512323-f763-4eee-ad3e-abf506cd391f");
                var phonesCheckBoxList = page.GetComponentByID<Controls.SilverCheckBoxList>("703ff9c4-002c-499b-8b4c-d5db9522279d");
                var carsCheckBoxList = page.GetComponentByID<Controls.SilverCheckBoxList>("359595af-e5f8-4217-97b3-0db04dabe9df");
                var personNamesCheckBoxList = page.GetComponentByID<Controls.SilverCheckBoxList>("65b043ea-ae99-4667-8c6e-4d2fbc760ea2");
                var placesCheckBoxList = page.GetComponentByID<Controls.SilverCheckBoxList>("a2e495da-13f6-4c7e-a85b-33e04b03e9b3");
                var carsNullCheckBoxList = page.GetComponentByID<Controls.SilverCheckBoxList>("f9fd5b7a-7b2c-4f25-97f2-87cc1eecabf6");
                var submitButton = page.GetComponentByID<Controls.SilverButton>("7936d0d0-7b94-4797-8838-c55376928db2");
                var raiseEventButton = page.GetComponentByID<Controls.SilverButton>("42b10535-2680-4119-87c5-7b8ab190e5d8");
                // The static list is waited for first. Its selection drives the selection-change
                // flow that fills phonesCheckBoxList further down.
                checkBoxListStaticInput.WaitForCheckBoxes();

                //Assurance
                var isCheckBoxesLoaded = checkBoxListStaticInput.HasCheckBoxes(new string[] { "Iphone 8", "MI note 4" });
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, $"'CheckBoxList with static input' is not loaded on 'CheckBoxList Data Flow Test Form' expected: 'Iphone 8, MI note 4' getting:" + String.Join(",", checkBoxListStaticInput.AllCheckBoxes));
                placesCheckBoxList.WaitForCheckBoxes();
                // placesCheckBoxList is filled by a flow that runs on its own, so it is waited for
                // separately before Mumbai and Delhi are checked.
                isCheckBoxesLoaded = placesCheckBoxList.HasCheckBoxes(new string[] {"Mumbai", "Delhi" });
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, "'placesCheckBoxList' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via auto run DataFlow expected: 'Mumbai,Delhi' getting:" + String.Join(",", placesCheckBoxList.AllCheckBoxes));
                // Selecting both static options triggers the flow that fills phonesCheckBoxList
                // with the selected labels. The next block checks that list for Iphone 8 and MI
                // note 4.
                checkBoxListStaticInput.SelectAll();

                //Check Value Populated via DataFlow On Selection Changed Test 
                phonesCheckBoxList.WaitForCheckBoxes();
                isCheckBoxesLoaded = phonesCheckBoxList.HasCheckBoxes(new string[] { "Iphone 8", "MI note 4" });
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, $"'phonesCheckBoxList' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via DataFlow expected: 'Iphone 8, MI note 4' getting:" + String.Join(",", phonesCheckBoxList.AllCheckBoxes));
                // Unchecking Iphone 8 reruns the selection-change flow. After waiting again,
                // phonesCheckBoxList is expected to list MI note 4.
                checkBoxListStaticInput.Uncheck("Iphone 8");

                //Check Value Populated via DataFlow On Selection Changed Test 2
                phonesCheckBoxList.WaitForCheckBoxes();
                isCheckBoxesLoaded = phonesCheckBoxList.HasCheckBoxes(new string[] { "MI note 4" });
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, $"'CheckBoxList' is not get populated correctly via DataFlow on value change expected: 'MI note 4' getting:'" + String.Join(",", phonesCheckBoxList.AllCheckBoxes) + "'");

                //Check Value Populated via DataFlow On Startup
                isCheckBoxesLoaded = carsCheckBoxList.HasCheckBoxes(new string[] { "BMW", "Audi", "Ferrari" });
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, "'carsCheckBoxList' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via DataFlow run at startup expected: 'BMW,Audi,Ferrari' getting:" + String.Join(",", carsCheckBoxList.AllCheckBoxes));
                isCheckBoxesLoaded = carsNullCheckBoxList.HasCheckBoxes(new string[] { "BMW", "Audi", "Ferrari" });
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, "Fail: 'carsNullCheckBoxList' is not getting populated correctly via DataFlow run at startUp. expected: 'BMW,Audi,Ferrari' getting:" + String.Join(",", carsNullCheckBoxList.AllCheckBoxes));

                //Check Value Populated via DataFlow On Raise Event
                raiseEventButton.Click();
                personNamesCheckBoxList.WaitForCheckBoxes();
                isCheckBoxesLoaded = personNamesCheckBoxList.HasCheckBoxes(new string[] { "Akash", "Rahul", "Sachin" });
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, "'personNamesCheckBoxList' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via DataFlow triggers on RaiseEvent button click expected: 'Akash,Rahul,Sachin' getting:" + String.Join(",", personNamesCheckBoxList.AllCheckBoxes));
                isCheckBoxesLoaded = carsNullCheckBoxList.HasCheckBoxes(new string[] { "BMW", "Audi", "Ferrari" });
                // HasCheckBoxes must now be false: after the event the null list should no longer
                // show BMW, Audi and Ferrari.
                FrameworkUnitTestAssertion.Assert(!isCheckBoxesLoaded, "Fail: 'carsNullCheckBoxList' is not getting null value via DataFlow Trigger on RaiseEvent Button click. expected: 'Null' getting:" + String.Join(",", carsNullCheckBoxList.AllCheckBoxes));

                //Check Value Populated via DataFlow On checkBox list Load Test
                submitButton.Click();
                // The submit loads the follow-up form. Waiting for the spinner keeps the lookups
                // below from running against the previous form.
                page.WaitUntilSpinnerGone();
                // details is filled by a flow when the list loads. detailTwo, looked up below,
                // takes its selection from details through a flow.
                var details = page.GetComponentByID<Controls.SilverCheckBoxList>("06857ade-b1d1-416c-8767-a3d7c0135d0a");
                FrameworkUnitTestAssertion.Assert(details.IsLoaded, "CheckBox list is not loaded");

                //Execute data flow on formAfterSubmit form
                var detailTwo = page.GetComponentByID<Controls.SilverCheckBoxList>("db10823a-dd32-4a24-aac5-3a2cc49d92ad");
                FrameworkUnitTestAssertion.Assert(detailTwo.IsLoaded, "CheckBox list which gets selected value from another control is not loaded");

                // Checking value populate via DataFlow on form load with static input type along with reset with negative keyword test
                var setSelectionAsNull = page.GetComponentByID<Controls.SilverEventButton>("cc1baf1f-2a5f-425e-9ce3-62682a67bbbd");
                var checkBoxListAsSource = page.GetComponentByID<Controls.SilverCheckBoxList>("acdc9d8f-c38b-49d7-9d12-705a1af4a5b3");
                FrameworkUnitTestAssertion.Assert(checkBoxListAsSource.IsLoaded, "CheckBox list is not loaded");

                //Execute data flow on formAfterSubmit form
                var checkBoxListAsDestination = page.GetComponentByID<Controls.SilverCheckBoxList>("e37ec15b-05af-491f-8c25-b93eab261694");
                FrameworkUnitTestAssertion.Assert(checkBoxListAsDestination.IsLoaded, "CheckBox list which gets selected value from another control is not loaded");
                var setSelectionAsNullForStartupControl = page.GetComponentByID<Controls.SilverEventButton>("68d29d39-da67-4519-9c4a-c456789295d8");
                // Both lists of the first pair must show A and B before the selection checks,
                // which count selections among those two options.
                FrameworkUnitTestAssertion.Assert(details.HasCheckBoxes("A", "B"), "'CheckBoxList with static input' is not loaded. Expected: 'A,B' getting:" + String.Join(",", details.AllCheckBoxes));
                FrameworkUnitTestAssertion.Assert(detailTwo.HasCheckBoxes("A", "B"), "'CheckBoxList with static input' is not loaded. Expected: 'A,B' getting:" + String.Join(",", detailTwo.AllCheckBoxes));

                // Checking value populate via DataFlow on form load with static input type along with reset with positive keyword test
                details.SelectAll();
                detailTwo.WaitForCheckBoxes();
                details.AssertSelectedCheckBoxCount(2, "Unable to select checkbox when clicked on it. Selected check box count does not match.", TimeSpan.FromSeconds(10));
                detailTwo.AssertSelectedCheckBoxCount(2, "Data flow triggers at checkbox selection change is not working. Check box of destination checkbox list control does not get selected as per the source checkbox list control selected value.", TimeSpan.FromSeconds(10));
                // The event button sets the source selection to null by flow. Both counts must
                // drop to 0, the destination following the source.
                setSelectionAsNull.Click();
                details.AssertSelectedCheckBoxCount(0, "Unable to set selected value as null via data flow on check box list control. Selected check box count does not match.", TimeSpan.FromSeconds(10));
                detailTwo.AssertSelectedCheckBoxCount(0, "Destination control 'checkBoxListAsDestination' does not get updated as null when source control 'checkBoxListAsSource' is set to null via data flow. Selected check box count does not match", TimeSpan.FromSeconds(10));

                //Checking Value Populated via data flow First Load Test where data flow gets trigger at startup
                FrameworkUnitTestAssertion.Assert(checkBoxListAsSource.HasCheckBoxes("A", "B"), "CheckBoxList with static input and with default selected via data flow at startupis not loaded. Expected: 'A,B' getting:" + String.Join(",", checkBoxListAsSource.AllCheckBoxes));
                FrameworkUnitTestAssertion.Assert(checkBoxListAsDestination.HasCheckBoxes("A", "B"), "'CheckBoxList with static input and with default selected via data flow at startup' is not loaded. Expected: 'A,B' getting:" + String.Join(",", checkBoxListAsDestination.AllCheckBoxes));
                checkBoxListAsSource.AssertSelectedCheckBoxCount(1, "Selected check box count does not match when checkbox is selected via data flow at startup via data flow", TimeSpan.FromSeconds(10));
                FrameworkUnitTestAssertion.Assert(checkBoxListAsSource.HasSelectedCheckBoxes("B"), "'B' checkbox is not displayed as selected where it was selected via data flow which triggers at startup. Expected selected: 'B' received:" + string.Join(",", checkBoxListAsSource.Selected));

                // The destination must mirror the startup selection, one checked box. The startup
                // null button then has to clear the source and the destination to 0.
                checkBoxListAsDestination.AssertSelectedCheckBoxCount(1, "Check box of destination checkbox list control 4 does not get selected as per the source checkbox list 3 control selected value when data flow gets triggers at start-up. Selected checkbox count does not match", TimeSpan.FromSeconds(10));
                setSelectionAsNullForStartupControl.Click();
                checkBoxListAsSource.AssertSelectedCheckBoxCount(0, "Unable to set selected value as null via data flow on check box list 3 control where control has default selected at startup via data flow. Selected check box count does not match.", TimeSpan.FromSeconds(10));
                checkBoxListAsDestination.AssertSelectedCheckBoxCount(0, "Destination control 'checkBoxList 4' does not get updated as null when source control 'checkBoxList 3' is set to null via data flow. Selected check box count does not match", TimeSpan.FromSeconds(10));
            });
        }

        /// <summary>
        /// Repeats the data-flow checks with a complex item type, on a different flow but with the
        /// same component IDs as DataFlowTest. Names such as James and Kelvin are the displayed
        /// labels.
        /// </summary>
        [Test]
        public void DataFlowWIthComplexTypeTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                //Arrange
                var page = RunFlow(driver, "5c9d8076-affc-11e7-b03a-1c1b0ddcbb2c");
                var checkBoxListStaticInput = page.GetComponentByID<Controls.SilverCheckBoxList>("4f512323-f763-4eee-ad3e-abf506cd391f");
                var onChangeList = page.GetComponentByID<Controls.SilverCheckBoxList>("703ff9c4-002c-499b-8b4c-d5db9522279d");
                var startUp = page.GetComponentByID<Controls.SilverCheckBoxList>("359595af-e5f8-4217-97b3-0db04dabe9df");
                var raiseEvent = page.GetComponentByID<Controls.SilverCheckBoxList>("65b043ea-ae99-4667-8c6e-4d2fbc760ea2");
                var submitButton = page.GetComponentByID<Controls.SilverButton>("7936d0d0-7b94-4797-8838-c55376928db2");
                var raiseEventButton = page.GetComponentByID<Controls.SilverButton>("42b10535-2680-4119-87c5-7b8ab190e5d8");
                checkBoxListStaticInput.WaitForCheckBoxes();

                //Assurance
                var isCheckBoxesLoaded = checkBoxListStaticInput.HasCheckBoxes(new string[] { "James", "Kelvin" });
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, $"'CheckBoxList with static input' is not loaded on 'CheckBoxList Data Flow Test Form' expected:  'James', 'Kelvin' getting:" + String.Join(", ", checkBoxListStaticInput.AllCheckBoxes));
                // Selecting both static names triggers the selection-change flow that fills
                // onChangeList, checked next.
                checkBoxListStaticInput.SelectAll();

                //Check Value Populated via DataFlow On Selection Changed Test 
                onChangeList.WaitForCheckBoxes();
                isCheckBoxesLoaded = onChangeList.HasCheckBoxes(new string[] { "James", "Kelvin" });
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, $"'onChangeList' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via DataFlow expected: 'Iphone 8, MI note 4' getting:" + String.Join(",", onChangeList.AllCheckBoxes));
                // Unchecking James reruns the flow, and onChangeList is then expected to list
                // Kelvin.
                checkBoxListStaticInput.Uncheck("James");

                //Check Value Populated via DataFlow On Selection Changed Test 2
                onChangeList.WaitForCheckBoxes();
                isCheckBoxesLoaded = onChangeList.HasCheckBoxes(new string[] { "Kelvin" });
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, $"'onChangeList' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via DataFlow expected: 'Kelvin' getting:" + String.Join(",", onChangeList.AllCheckBoxes));

                //Check Value Populated via DataFlow On Startup
                isCheckBoxesLoaded = startUp.HasCheckBoxes(new string[] { "hardy", "laurel" });
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, $"'startUp' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via DataFlow run at startup expected: 'hardy,l auren' getting:" + String.Join(",", startUp.AllCheckBoxes));

                //Check Value Populated via DataFlow On Raise Event
                raiseEventButton.Click();
                raiseEvent.WaitForCheckBoxes();
                isCheckBoxesLoaded = raiseEvent.HasCheckBoxes(new string[] { "hardy", "laurel" });
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, $"'raiseEvent' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via DataFlow triggers on RaiseEvent button click expected: 'hardy,lauren' getting:" + String.Join(",", raiseEvent.AllCheckBoxes));

            });
        }

        /// <summary>
        /// Checks initial visibility and enablement, rules that show, hide, enable and disable
        /// lists when c# is checked or unchecked, and lists whose visibility and enablement come
        /// from flow inputs.
        /// </summary>
        [Test]
        public void VisibilityTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                //arrange
                var page = RunFlow(driver, "a56a67b5-9f8c-11e7-9c02-902b34cd2d01");
                var checkBoxListStaticInput = page.GetComponentByID<Controls.SilverCheckBoxList>("6b8ba0ee-9d86-4ba7-ae03-b1ffcea4d9fe");
                var checkBoxListVisibleByDefault = page.GetComponentByID<Controls.SilverCheckBoxList>("99ca9fdd-9170-46b6-aae7-ae55b45fb2f6");
                var checkBoxListHiddenViaRule = page.GetComponentByID<Controls.SilverCheckBoxList>("ed9fd915-9b72-435b-b57b-0e8dd69b973f");
                var checkBoxListVisibleViaRule = page.GetComponentByID<Controls.SilverCheckBoxList>("76c498b7-0a20-4b51-81db-5d137da49b74");
                var checkBoxListDisableViaRule = page.GetComponentByID<Controls.SilverCheckBoxList>("4cadbfee-1744-433e-8ade-b79151696140");
                var checkBoxListEnableViaRule = page.GetComponentByID<Controls.SilverCheckBoxList>("4fc02347-8834-447f-8a6f-996e83338aec");
                var checkBoxListVisibleFromFlowData = page.GetComponentByID<Controls.SilverCheckBoxList>("48b0d06b-3523-42fe-827f-2187dadd8184");
                var triggerButton = page.GetComponentByID<Controls.SilverButton>("871dd76a-fe5f-4f72-aa79-10f438efed95");
                checkBoxListStaticInput.WaitForCheckBoxes();

                //Assurance
                var isCheckBoxesLoaded = checkBoxListStaticInput.HasCheckBoxes(new string[] { "c#", "Jquery" });
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, $"static CheckBoxList is not loaded on 'CheckBoxList Visibility Test Form' expected:'c#,Jquery' getting:" + String.Join(",", checkBoxListStaticInput.AllCheckBoxes) + ".");
                // The control is expected hidden on load, so IsVisible is negated.
                FrameworkUnitTestAssertion.Assert(!checkBoxListVisibleByDefault.IsVisible(), $"Initially Visible false is not working on CheckBoxList form control.");
                //first round
                FrameworkUnitTestAssertion.Assert(checkBoxListDisableViaRule.IsDisabled(), "Initially Enable as false is not working on CheckBoxList form control.");
                FrameworkUnitTestAssertion.Assert(!checkBoxListHiddenViaRule.IsVisible(), $"Fail: CheckBoxListHiddenViaRule does not gets hidden ny rule run at startup.");

                //second round
                checkBoxListStaticInput.Selected = new string[] { "c#" };
                checkBoxListVisibleViaRule.WaitForCheckBoxes();
                FrameworkUnitTestAssertion.Assert(checkBoxListVisibleViaRule.IsVisible(), $"Visible via rule is not working on CheckBoxList form control.");
                FrameworkUnitTestAssertion.Assert(checkBoxListVisibleFromFlowData.IsEnabledWithWait(TimeSpan.FromSeconds(5)), "Enable via rule is not working on CheckBoxList form control.'CheckBoxListEnableViaRule' is expected to get enable after selecting 'c#' from 'staticInputCheckBoxList'");

                //remove checkbox
                checkBoxListStaticInput.Uncheck("c#");
                checkBoxListHiddenViaRule.WaitForCheckBoxes();
                FrameworkUnitTestAssertion.Assert(!checkBoxListVisibleViaRule.IsVisible(), $"Hidden via rule is not working on CheckBoxList form control.");
                FrameworkUnitTestAssertion.Assert(!checkBoxListHiddenViaRule.IsVisible(), $"Hidden via rule is not working on CheckBoxList form control.");
                FrameworkUnitTestAssertion.Assert(checkBoxListVisibleFromFlowData.IsDisabledWithWait(TimeSpan.FromSeconds(5)), "Disable via rule is not working on CheckBoxList form control.'CheckBoxListEnableViaRule' is expected to disable after un-selecting 'c#' from 'staticInputCheckBoxList'");
                FrameworkUnitTestAssertion.Assert(checkBoxListEnableViaRule.IsDisabledWithWait(TimeSpan.FromSeconds(5)), "Disable via rule is not working on CheckBoxList form control.'CheckBoxListDisableViaRule' is expected to disable after un-selecting 'c#' from 'staticInputCheckBoxList'");

                //third round
                //Make visible and invisible via flow data and via control test
                var checkBoxListVisibleFromFlowData1 = page.GetComponentByID<Controls.SilverCheckBoxList>("7920837e-b0b4-4bb4-860c-5b24a5fdd9b3");
                var checkBoxListEnableFromFlowData = page.GetComponentByID<Controls.SilverCheckBoxList>("0483e79c-14f1-4425-afe4-5514edef631a");
                var checkBoxListHiddenFromFlowData = page.GetComponentByID<Controls.SilverCheckBoxList>("1a964c53-e903-4d09-95f5-9a9abfce3c40");
                var checkBoxListDisableFromFlowData = page.GetComponentByID<Controls.SilverCheckBoxList>("35987faf-41e4-4f2e-8828-c7027431a893");
                // Negated checks cover the enable and hidden cases. The enable-from-flow list must
                // not be disabled, and the hidden-from-flow list must not be visible.
                FrameworkUnitTestAssertion.Assert(!checkBoxListEnableFromFlowData.IsDisabled(), "Fail : Given true to its FlowInput then also checkBoxListEnableFromFlowData is disabled on form ");
                FrameworkUnitTestAssertion.Assert(!checkBoxListHiddenFromFlowData.IsVisible(), "Fail : Given false to its FlowInput then also checkBoxListHiddenFromFlowData is displayed on form ");
                FrameworkUnitTestAssertion.Assert(checkBoxListDisableFromFlowData.IsDisabled(), "Fail : Given false to its FlowInput then also checkBoxListDisableFromFlowData is enabled on form ");
                FrameworkUnitTestAssertion.Assert(checkBoxListVisibleFromFlowData1.IsVisible(), "Fail : Given true to its FlowInput then also checkBoxListVisibleFromFlowData is not visible on form ");
            });
        }

        /// <summary>
        /// Checks font and label styles set on the control, styles from custom CSS, styles
        /// inherited from the form font, horizontal layout, and, after a settings change, the
        /// transparent background and border attributes on the container.
        /// </summary>
        [Test]
        public void DisplayAttributesTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                //Arrange
                var page = RunFlow(driver, "45c7174e-9f92-11e7-9c02-902b34cd2d01");
                var checkBoxListCustomDisplayAttribute = page.GetComponentByID<Controls.SilverCheckBoxList>("4aaa29de-a784-4025-97b6-0c9a0d1ea2c4");
                var checkBoxListCustomCss = page.GetComponentByID<Controls.SilverCheckBoxList>("22365f65-d7f0-4573-9e91-91b3a1e9bd6f");
                var checkBoxListFromFormFont = page.GetComponentByID<Controls.SilverCheckBoxList>("4fdadea5-da2f-49b5-b398-386eaf8045de");
                var changeSettingsButton = page.GetComponentByID<Controls.SilverButton>("2b39f25f-075f-4faf-88a8-dbe6969d4c89");
                checkBoxListCustomDisplayAttribute.WaitForCheckBoxes();
                var isCheckBoxesLoaded = checkBoxListCustomDisplayAttribute.HasCheckBoxes(new string[] { "Apple", "Samsung", "Sony", "LG", "OnePlus" });
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, $"CheckBoxList with custom display attributes is not loaded on 'CheckBoxList Display Attributes Test Form' expected:'Apple,Samsung,Sony,LG,OnePlus' getting:" + String.Join(",", checkBoxListCustomDisplayAttribute.AllCheckBoxes) + ".");
                // The first list's custom font family and the label styles below are read from the
                // option labels. The values are in computed CSS form, for example "700" for the
                // weight and an rgba string for the colour.
                FrameworkUnitTestAssertion.Assert(checkBoxListCustomDisplayAttribute.HasFontFamily("times new roman"), "custom font-family is not working on CheckBoxList.");
                checkBoxListCustomDisplayAttribute.AssertCheckboxListItemLabelStyle("font-size", "20px", $"custom font-size is not working on CheckBoxList");
                checkBoxListCustomDisplayAttribute.AssertCheckboxListItemLabelStyle("font-style", "italic", $"custom font-style is not working on CheckBoxList");
                checkBoxListCustomDisplayAttribute.AssertCheckboxListItemLabelStyle("color", "rgba(110, 170, 46, 1)", $"custom color is not working on CheckBoxList");
                checkBoxListCustomDisplayAttribute.AssertCheckboxListItemLabelStyle("font-weight", "700", $"custom font-weight is not working on CheckBoxList");
                checkBoxListCustomDisplayAttribute.AssertCheckboxListItemLabelStyle("text-decoration", "underline", $"custom text-decoration is not working on CheckBoxList");

                // Style via custom css
                checkBoxListCustomCss.AssertCheckboxListStyle("background-color", "rgba(0, 128, 0, 1)", "style via custom css is not working on CheckBoxList form control");
                checkBoxListCustomCss.AssertCheckBoxListItemLabelSpanStyle("color", "rgba(255, 0, 0, 1)", "style via custom css is not working on CheckBoxList label");
                checkBoxListCustomCss.AssertCheckBoxListItemLabelSpanStyle("font-size", "25px", "style via custom css is not working on CheckBoxList label");
                checkBoxListCustomCss.AssertCheckboxListItemStyle("border-top-width", "1px", "style via custom css is not working on CheckBoxList label");
                checkBoxListCustomCss.AssertCheckboxListItemStyle("border-top-color", "rgba(255, 255, 0, 1)", "style via custom css is not working on CheckBoxList label");
                checkBoxListCustomCss.AssertCheckboxListItemStyle("border-top-style", "solid", "style via custom css is not working on CheckBoxList label");

                //CheckBoxList items not obeying form font Header Attribute
                FrameworkUnitTestAssertion.Assert(checkBoxListFromFormFont.HasFontFamily("Verdana"), "CheckBoxList items not obeying form font 'Font-Family'.");
                checkBoxListFromFormFont.AssertCheckboxListItemLabelStyle("font-size", "15px", $"CheckBoxList items not obeying form font 'Font-Size'");
                checkBoxListFromFormFont.AssertCheckboxListItemLabelStyle("font-style", "normal", $"CheckBoxList items not obeying form font 'Font-style'");
                checkBoxListFromFormFont.AssertCheckboxListItemLabelStyle("color", "rgba(0, 0, 0, 1)", $"CheckBoxList items not obeying form font 'Text color'");
                checkBoxListFromFormFont.AssertCheckboxListItemLabelStyle("text-decoration", "none", $"custom text-decoration is not working on CheckBoxList");

                //Is Horizontal and Custom Item Alignment Test
                FrameworkUnitTestAssertion.Assert(checkBoxListFromFormFont.IsHorizontal(), "Checkbox list value should be horizontal not it is not");

                //Is transparent background and border test to attribute false and true
                changeSettingsButton.Click();
                page.WaitUntilSpinnerGone();
                var checkBoxListCustomDisplayAttributeWithFalse = page.GetComponentByID<Controls.SilverCheckBoxList>("cec52b67-423c-4d46-adf8-736451e3a68b");
                var checkBoxListCustomDisplayAttributeWithTrue = page.GetComponentByID<Controls.SilverCheckBoxList>("f94f47e2-f23b-49dc-a8f9-29281025d933");
                var expandCheckBoxListButton = page.GetComponentByID<Controls.SilverButton>("f6f62d29-d91a-438a-8714-2dccb33a42a3");
                checkBoxListCustomDisplayAttributeWithFalse.WaitForCheckBoxes();
                // With the attribute set to false, the background alpha is 1 and the border width
                // is 0px. With it set to true, the alpha is 0 and the border is 2px. Only the
                // container is checked.
                checkBoxListCustomDisplayAttributeWithFalse.AssertCheckboxListStyle("background-color", "rgba(255, 255, 255, 1)", $"Is Transparent as false property not working. CheckBoxList container background color does not match");
                checkBoxListCustomDisplayAttributeWithFalse.AssertCheckboxListStyle("border-width", "0px", $"No Border as true property not working. CheckBoxList container border width does not match");
                checkBoxListCustomDisplayAttributeWithTrue.AssertCheckboxListStyle("background-color", "rgba(255, 255, 255, 0)", $"Is Transparent as true property not working. CheckBoxList container background color does not match");
                checkBoxListCustomDisplayAttributeWithTrue.AssertCheckboxListStyle("border-width", "2px", $"Border as true property not working. CheckBoxList container border width does not match");
            });
        }

        [Test]
        public void SearchBoxTest()
        {
            WebTestRunner.RunTest((driver) =>
            {

            });
        }

        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                //Arrange
                var page = RunFlow(driver, "0e35bcdb-9fa5-11e7-9c02-902b34cd2d01");
                var checkBoxListWithKeyTrigger = page.GetComponentByID<Controls.SilverCheckBoxList>("b2fd9c5a-b934-4da8-9544-6e6f45b82cee");
                checkBoxListWithKeyTrigger.Validation = ValidationProvider(checkBoxListWithKeyTrigger.InitializeValidationParam());
                checkBoxListWithKeyTrigger.Name = "CheckBoxList with key triggers";
                var fruitsCheckBoxList = page.GetComponentByID<Controls.SilverCheckBoxList>("baefef4f-1711-4d11-8adf-09ffae2a6fb8");
                fruitsCheckBoxList.Validation = ValidationProvider(fruitsCheckBoxList.InitializeValidationParam());
                fruitsCheckBoxList.Name = "fruits CheckBoxList ";
                var button = page.GetComponentByID<Controls.SilverButton>("2dc2fe66-693d-4d0a-92e6-c7197558597f");
                // The two DataName values are passed to HasRequiredValidation in the last two
                // assertions. They must match the data names each control reports in its required
                // message.
                checkBoxListWithKeyTrigger.DataName = "selected CheckBoxList with key triggers";
                fruitsCheckBoxList.DataName = "selected Flow: selected phone";

                //Assurance
                checkBoxListWithKeyTrigger.WaitForCheckBoxes();
                String[] checkBoxListOptions = new String[] { "Apple", "Mango" };
                var isCheckBoxesLoaded = checkBoxListWithKeyTrigger.HasCheckBoxes(checkBoxListOptions);
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, $"CheckBoxList with Key triggers is not loaded on 'CheckBoxList key Triggers test Form' expected:'Apple,Mango' getting:{String.Join(",", checkBoxListWithKeyTrigger.AllCheckBoxes)}.");
                // Sets focus on checkbox and Check GoToControl
                checkBoxListWithKeyTrigger.SetFocus(checkBoxListOptions[0]);
                checkBoxListWithKeyTrigger.SendKey("D");
                FrameworkUnitTestAssertion.Assert(button.IsActive(), "GoToControl trigger is not working on CheckBoxList form control expected focused element:'button'");

                // Sets focus on checkbox and Check ControlTriggerDataFlow
                checkBoxListWithKeyTrigger.SetFocus(checkBoxListOptions[0]);
                checkBoxListWithKeyTrigger.SendKey("C");
                // The C trigger's flow fills the fruits list with the same Apple and Mango
                // options, so the same array is reused as the expected labels.
                fruitsCheckBoxList.WaitForCheckBoxes();
                var checkFruitCheckBoxListAfterDataFlow = fruitsCheckBoxList.HasCheckBoxes(checkBoxListOptions);
                FrameworkUnitTestAssertion.Assert(checkFruitCheckBoxListAfterDataFlow, "RunDataFlow key trigger is not working on CheckBoxList expected data from DataFlow is:'Apple,Mango' getting:'" + String.Join(",", fruitsCheckBoxList.AllCheckBoxes) + "'.");

                // Sets focus on checkbox and Check Run Validation
                checkBoxListWithKeyTrigger.SetFocus(checkBoxListOptions[0]);
                checkBoxListWithKeyTrigger.SendKey("I");
                var isFatalValidation = checkBoxListWithKeyTrigger.HasValidationWithMessage("Validation Rule Broken", null, checkBoxListWithKeyTrigger.Name);
                FrameworkUnitTestAssertion.Assert(isFatalValidation, "RunValidation key trigger is not working on CheckBoxList, a Fatal validation is expected on 'CheckBoxListWithKeyTriggers' on 'CheckBoxList key Triggers test Form' but no validation found.");

                // Sets focus on checkbox and Check Run Trigger action
                checkBoxListWithKeyTrigger.SetFocus(checkBoxListOptions[0]);
                checkBoxListWithKeyTrigger.SendKey("E");
                // After E, the wait is on the fruits list's validation, and then required
                // validation is asserted on both lists.
                fruitsCheckBoxList.WaitForValidation();
                FrameworkUnitTestAssertion.Assert(checkBoxListWithKeyTrigger.HasRequiredValidation(checkBoxListWithKeyTrigger.DataName, checkBoxListWithKeyTrigger.Name), "TriggerAction key trigger is not working on CheckBoxList, a required validation is expected on 'CheckBoxListWithKeyTriggers'  on 'CheckBoxList key Triggers test Form' but no validation found.");
                FrameworkUnitTestAssertion.Assert(fruitsCheckBoxList.HasRequiredValidation(fruitsCheckBoxList.DataName, fruitsCheckBoxList.Name), $"TriggerAction key trigger is not working on CheckBoxList, a required validation is expected on '{nameof(fruitsCheckBoxList)}' on 'CheckBoxList key Triggers test Form' but no validation found.");
            });
        }

        /// <summary>
        /// Checks an outcome rule. Selecting BMW on the car list makes the second list required.
        /// Selecting Pune and BMW on the second list then puts both values into a result list.
        /// </summary>
        [Test]
        public void OutcomeRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                //Arrange
                var page = RunFlow(driver, "a001798f-a1f9-11e7-9c02-902b34cd2d01");
                var checkBoxListCustomCar = page.GetComponentByID<Controls.SilverCheckBoxList>("d865ea02-dedf-4c0a-b52c-c5f0b12e23db");
                var checkBoxListTriggerOnSelectionChanged = page.GetComponentByID<Controls.SilverCheckBoxList>("dc05866d-4a70-4d5a-bb23-88b70a729732");
                checkBoxListTriggerOnSelectionChanged.Validation = ValidationProvider(checkBoxListTriggerOnSelectionChanged.InitializeValidationParam());
                checkBoxListTriggerOnSelectionChanged.Name = "CheckBoxList trigger on value changed";
                checkBoxListTriggerOnSelectionChanged.DataName = "selected CheckBoxList trigger on value changed";

                //Assurance
                checkBoxListCustomCar.WaitForCheckBoxes();
                var isCheckBoxesLoaded = checkBoxListCustomCar.HasCheckBoxes(new string[] { "BMW", "Audi" });
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, $"Fail: Checkbox list is not loaded with expected values. expected:'BMW,Audi' getting:" + String.Join(",", checkBoxListCustomCar.AllCheckBoxes) + ".");

                //Trigger Outcome Rule on selection of checkbox test
                checkBoxListCustomCar.Selected = new string[] { "BMW" };
                FrameworkUnitTestAssertion.Assert(checkBoxListTriggerOnSelectionChanged.HasRequiredValidation(checkBoxListTriggerOnSelectionChanged.DataName, checkBoxListTriggerOnSelectionChanged.Name), "Fail: 'Outcome rule trigger on value changed', required validation is not shown on checkBoxListTriggerOnSelectionChanged.");

                // Selecting two values on the triggered list starts the work that fills the result
                // list. The spinner is waited out before that list is looked up and checked for
                // Pune and BMW.
                checkBoxListTriggerOnSelectionChanged.Selected = new string[] { "Pune","BMW" };
                page.WaitUntilSpinnerGone();
                var resultList = page.GetComponentByID<Controls.SilverList>("25557c39-d9f1-45b5-aaf9-6b1386314cfc");
                FrameworkUnitTestAssertion.Assert(resultList.IsInList(new string[] { "Pune", "BMW" }), "Fail: Outcome Rule Trigger on selection changed', list does not have selected item of checkBoxListTriggerOnSelectionChanged.");
            });
        }

        /// <summary>
        /// Uses the same flow and component IDs as BasicTest and checks the tab order. The order
        /// runs from the basic list to the submit button, then the car list, then the custom-type
        /// list, and wraps back to the basic list.
        /// </summary>
        [Test]
        public void TabbingTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                //Arrange
                var selected = new string[] { "Apple", "Nokia" };
                var page = RunFlow(driver, "d422bb4a-9dd4-11e7-9c02-902b34cd2d01");
                var checkBoxListBasicTest = page.GetComponentByID<Controls.SilverCheckBoxList>("b338f846-c1d1-4c96-ad9c-a279ea64f5a8");
                var checkBoxListCustomCar = page.GetComponentByID<Controls.SilverCheckBoxList>("98972117-691c-4dab-a08d-690cdee2788a");
                var checkBoxListCustomType = page.GetComponentByID<Controls.SilverCheckBoxList>("b0c1180c-20b2-4775-a5db-311d69846534");
                var submitButton = page.GetComponentByID<Controls.SilverButton>("66dace2d-b40f-4738-b6d6-dc5cfb20fa89");

                //Assurance
                checkBoxListBasicTest.WaitForCheckBoxes();
                FrameworkUnitTestAssertion.Assert(checkBoxListBasicTest.IsLoaded, "Fail: checkBoxList is not loaded on form.");
                var defaultSelectedArray = checkBoxListBasicTest.HasSelectedCheckBoxes("LG", "MI");
                FrameworkUnitTestAssertion.Assert(defaultSelectedArray, $"Default selected is not working on CheckBoxList Expected selected: 'LG,MI' received:" + string.Join(",", checkBoxListBasicTest.Selected));
                // Setting the selection is expected to leave focus on the list. The next assertion
                // requires it to be active before the first Tabout.
                checkBoxListBasicTest.Selected = selected;

                //Tabout on checkBoxListBasicTest
                FrameworkUnitTestAssertion.Assert(checkBoxListBasicTest.IsActive(), "Fail: checkBoxList control does not have focus on it.");
                // Each Tabout is followed by two checks: the control it left must no longer be
                // active, and the next control in the order must be.
                checkBoxListBasicTest.Tabout();
                FrameworkUnitTestAssertion.Assert(!checkBoxListBasicTest.IsActive(), "Fail: checkBoxList control still have focus on it even after tabout from it.");
                FrameworkUnitTestAssertion.Assert(submitButton.IsActive(), "Fail: submitButton does not get focused.");

                //Tabout on submitButton
                submitButton.Tabout();
                FrameworkUnitTestAssertion.Assert(!submitButton.IsActive(), "Fail: submitButton control still have focus on it even after tabout from it.");
                FrameworkUnitTestAssertion.Assert(checkBoxListCustomCar.IsActive(), "Fail: carsCheckBoxList does not get focused.");

                //Tabout on carsCheckBoxList
                checkBoxListCustomCar.Tabout();
                FrameworkUnitTestAssertion.Assert(!checkBoxListCustomCar.IsActive(), "Fail: carsCheckBoxList control still have focus on it even after tabout from it.");
                FrameworkUnitTestAssertion.Assert(checkBoxListCustomType.IsActive(), "Fail: customTypeCheckBoxList does not get focused.");

                //Tabout on checkBoxListCustomType
                checkBoxListCustomType.Tabout();
                FrameworkUnitTestAssertion.Assert(!checkBoxListCustomType.IsActive(), "Fail: customTypeCheckBoxList control still have focus on it even after tabout from it.");
                // Tabbing off the custom-type list wraps focus back to the first list, closing the
                // cycle.
                FrameworkUnitTestAssertion.Assert(checkBoxListBasicTest.IsActive(), $"Fail: checkBoxList does not get focused .");
            });
        }

        /// <summary>
        /// Checks that several features work together in sequence. A static selection shows a
        /// hidden list through a visibility rule, selecting on that list runs a flow that fills the
        /// car list, and a car selection fires an outcome rule that makes the validation list
        /// required. Its own rule is then checked by selecting and unchecking Apple.
        /// </summary>
        [Test]
        public void ComplexTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                //Arrange
                var page = RunFlow(driver, "d24c1d0d-a28c-11e7-9c02-902b34cd2d01");
                var checkBoxListStaticInput = page.GetComponentByID<Controls.SilverCheckBoxList>("2f6cbcf6-49c8-4289-a10a-4789dc054780");
                var checkBoxListHiddenViaRule = page.GetComponentByID<Controls.SilverCheckBoxList>("89132a76-117c-4315-acc4-5604d14549e7");
                var checkBoxListCarIfHidden = page.GetComponentByID<Controls.SilverCheckBoxList>("a108fb84-949a-4a81-a8cb-376f2c142870");
                var checkBoxListWithValidation = page.GetComponentByID<Controls.SilverCheckBoxList>("a6677a1e-431f-4511-bb6b-f1c5df2981bd");
                checkBoxListWithValidation.Validation = ValidationProvider(checkBoxListWithValidation.InitializeValidationParam());
                checkBoxListWithValidation.Name = "CheckBoxList with Validation Rule";

                var submitButton = page.GetComponentByID<Controls.SilverButton>("178502bf-cf36-491b-af2f-4cc7e2b59ed1");
                checkBoxListStaticInput.WaitForCheckBoxes();
                // The three static options double as the expected labels. Only Show CheckBoxList
                // is selected later, to start the chain.
                var checkboxesKeywords = new string[] { "Show CheckBoxList", "Hide CheckBoxList", "Trigger OutcomeRule" };

                //Coexistence flow tests includes
                // 1.Basic Data Flow test
                // 2.Control Visibility test
                // 3.OutCome Rule test
                //Assurance
                var isCheckBoxesLoaded = checkBoxListStaticInput.HasCheckBoxes(checkboxesKeywords);
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, $"CheckBoxList with Static string input is not loaded on 'ComplexTest Form' expected:'{string.Join(",", checkboxesKeywords)}' getting:" + String.Join(",", checkBoxListStaticInput.AllCheckBoxes) + ".");
                // Selecting Show CheckBoxList fires the visibility rule. The hidden list is waited
                // for before its visibility and its Trigger DataFlow option are checked.
                checkBoxListStaticInput.Selected = new string[] { "Show CheckBoxList" };
                checkBoxListHiddenViaRule.WaitForCheckBoxes();
                FrameworkUnitTestAssertion.Assert(checkBoxListHiddenViaRule.IsVisible(), $"Visibility rule is not working correctly on CheckBoxList form control.");
                isCheckBoxesLoaded = checkBoxListHiddenViaRule.HasCheckBoxes("Trigger DataFlow");
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, $"Visibility rule is not working correctly on CheckBoxList form control. Expected checkBox: 'Trigger DataFlow', getting:" + String.Join(",", checkBoxListHiddenViaRule.AllCheckBoxes));
                // Selecting Trigger DataFlow runs the flow that fills the car list with BMW, Audi
                // and Ferrari, waited for next.
                checkBoxListHiddenViaRule.Selected = new string[] { "Trigger DataFlow" };
                checkBoxListCarIfHidden.WaitForCheckBoxes();
                isCheckBoxesLoaded = checkBoxListCarIfHidden.HasCheckBoxes("BMW", "Audi", "Ferrari");
                FrameworkUnitTestAssertion.Assert(isCheckBoxesLoaded, $"DataFlow is not after Visibility rule get triggered on CheckBoxList form control. Expected checkBox: 'BMW, Audi, Ferrari', getting:" + string.Join(", ", checkBoxListCarIfHidden.AllCheckBoxes));

                // Selecting BMW fires the outcome rule, which is expected to show required
                // validation on the validation list. DataName is set first because
                // HasRequiredValidation takes it.
                checkBoxListCarIfHidden.Selected = new string[] { "BMW" };
                checkBoxListWithValidation.DataName = "selected CheckBoxList with Validation Rule";
                FrameworkUnitTestAssertion.Assert(checkBoxListWithValidation.HasRequiredValidation(checkBoxListWithValidation.DataName, checkBoxListWithValidation.Name), "Outcome Rule is not working on CheckBoxList after running Visibility rule and DataFlow on it.");
                // Selecting Apple must clear every validation on the list, which
                // WaitUntilAllValidationsGone waits for. Unchecking Apple then brings back the
                // rule message about BMW.
                checkBoxListWithValidation.Selected = new string[] { "Apple" };

                FrameworkUnitTestAssertion.Assert(checkBoxListWithValidation.WaitUntilAllValidationsGone(), "Fail: Getting validation checkbox list, Validation Rule is not working on CheckBoxList after running Visibility rule, DataFlow and Outcome rule on it. ");
                checkBoxListWithValidation.Uncheck("Apple");
                FrameworkUnitTestAssertion.Assert(checkBoxListWithValidation.HasValidationWithMessage("CheckList values must contains BMW", null, checkBoxListWithValidation.Name), "Validation Rule is not working on CheckBoxList after running Visibility rule, DataFlow and Outcome rule on it.");
            });
        }

    }
}
