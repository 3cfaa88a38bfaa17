/*
 * Runs three Selenium browser tests against flows in the mobile portal, each checking how the
 * silver combo box control behaves: list contents, default selection, enable and visible state,
 * font and CSS styling, required and rule-based validation, data flows between controls, and
 * visibility and outcome rules. Every test hands a lambda to WebTestRunner.RunTest, opens one flow
 * page by ID with the driver it receives, looks up controls by component ID and then drives and
 * asserts them in a fixed order. All steps in a test share one page, so each assertion depends on
 * the selections and clicks made before it; moving or dropping a step changes what later checks
 * see. Combos whose validation is queried first get a provider from ValidationProvider plus the
 * Name, and sometimes the DataName, that the validation checks take.
 */
using System;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Validation;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Mobile;
using JaltaTec.UnitTests.Web.PageModels.Mobile;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Mobile_Portal
{

    /// <summary>
    /// Tags the whole fixture with two category labels, so its three tests are grouped together by
    /// the test framework.
    /// </summary>
    [FrameworkUnitTestCategory("Mobile Portal", "Silver Combo")]
    [TestFixture]

    public class MobileSilverComboTest
    {
        /// <summary>
        /// OneTimeSetUp makes NUnit run this once before any test in the fixture, so the Selenium
        /// configuration check happens a single time rather than before every test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        /// <summary>
        /// Returns a factory rather than a provider: each call runs the lambda and builds a new
        /// MobileValidationProvider around the ValidationParameters passed in. The tests call it
        /// with the parameters from a combo's own InitializeValidationParam, so each combo given
        /// validation gets its own provider instance. In this fixture only the combos whose
        /// validation state is later queried are given one.
        /// </summary>
        protected Func<ValidationParameters, IValidationProvider> ValidationProvider { get { return (validationParam) => new MobileValidationProvider(validationParam); } }


        /// <summary>
        /// Checks static, flow-fed and auto-loaded list contents, the initial enable and visible
        /// state, required validation, custom font and CSS class styling, and a pair of dependent
        /// combos where the selection in one decides the items of the other.
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            // RunTest supplies the RemoteWebDriver that the lambda drives; every lookup, selection
            // and assertion of the test happens inside this lambda on the one page opened below.
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // The string passed here selects which flow the page runs; the component IDs below
                // are looked up on the form that flow shows.
                MobileRunFlowPage runFlowPage = new MobileRunFlowPage(driver, "7f184df3-9d29-11e7-9c00-902b34b41aa4");
                // Waiting for the spinner before the lookups keeps them from running against a
                // form that is still loading.
                runFlowPage.WaitUntilSpinnerGone();
                // Component handles are fetched once up front and reused for the whole test; the
                // generic argument sets which page-model type, and so which methods, each handle
                // has.
                SilverMobileCombo staticValueSilverMobileCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("1d46e011-f83c-4acb-82ae-640a2516cd96");
                SilverMobileCombo staticValueRequiredSilverMobileCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("bc36eab5-a65f-4ada-8197-5cbac1d019c8");
                SilverMobileCombo dynamicValueSilverMobileCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("0273e732-ca80-4425-bce3-c710f8e5f092");
                SilverMobileCombo autoLoadSilverMobileCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("acf5fb8a-0adf-4064-b1af-04a8c2da52d2");
                SilverMobileCombo enable = runFlowPage.GetComponentByID<SilverMobileCombo>("d9ea7944-7a37-47d0-8480-2ede5c058cbf");
                SilverMobileCombo visibility = runFlowPage.GetComponentByID<SilverMobileCombo>("d9b336c7-08a8-4b5a-83f4-151a7ce935f5");
                SilverMobileCombo silverComboFlowInput = runFlowPage.GetComponentByID<SilverMobileCombo>("3d477e97-b960-40b9-8e7b-8dc2324045e5");
                SilverMobileCombo cssClassSilverMobileCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("c27d0dab-5f29-43fc-99cb-5d90dbad3eb2");
                SilverMobileCombo dataFlowOutputForDependentFlowCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("c7acbc9f-a087-4944-b495-1966c4dbbfe3");
                // The provider is built from this combo's own validation parameters. DataName and
                // Name are set right after because HasRequiredValidation receives both for this
                // combo after the second submit.
                dataFlowOutputForDependentFlowCombo.Validation = ValidationProvider(dataFlowOutputForDependentFlowCombo.InitializeValidationParam());
                dataFlowOutputForDependentFlowCombo.DataName = "selected ComboBox Output";
                dataFlowOutputForDependentFlowCombo.Name = "ComboBox Output";
                SilverMobileCombo dataFlowInputForDependentFlowCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("cdb1a582-2b35-4d87-9ed2-aba332d6afd0");
                dataFlowInputForDependentFlowCombo.Validation = ValidationProvider(dataFlowInputForDependentFlowCombo.InitializeValidationParam());
                dataFlowInputForDependentFlowCombo.DataName = "Selected: ComboBox Input";
                dataFlowInputForDependentFlowCombo.Name = "ComboBox Input";
                // Same setup as the dependent pair: this combo's DataName and Name feed the
                // required-validation check made right after the first submit.
                SilverMobileCombo silverComboFlowInputRequired = runFlowPage.GetComponentByID<SilverMobileCombo>("ea63f542-3cb0-4019-b621-574f3751714e");
                silverComboFlowInputRequired.Validation = ValidationProvider(silverComboFlowInputRequired.InitializeValidationParam());
                silverComboFlowInputRequired.DataName = "selected ComboBoxOutputScenarioRequired";
                silverComboFlowInputRequired.Name = "ComboBoxOutputScenarioRequired";
                // The same submit button is clicked twice in this test, each time just before the
                // required-validation checks that depend on it.
                SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("f6f53c9e-ec6b-4e2e-9edf-178631c56c2f");

                // listItems is one array variable that is reassigned for each list check; each new
                // array replaces the previous expected set.
                string[] listItems = { "Chess", "Cricket", "Hockey", "Games" };
                staticValueSilverMobileCombo.AssertListItems(listItems, "Fail: Not getting expected items under list when passing values via data name.");

                listItems = new string[] { "India", "China", "USA", "UK" };
                staticValueRequiredSilverMobileCombo.AssertListItems(listItems, "Fail: Not getting expected items under list when passing static values.");

                // The trailing comma is legal in a C# array initializer and adds no element, so
                // only two items are expected.
                listItems = new string[] { "AP", "MP", };
                dynamicValueSilverMobileCombo.AssertListItems(listItems, "Fail: Not getting expected items under list when passing values via flow.");

                // The auto-load combo must show its configured default without the test selecting
                // anything; the value is compared as the string "1000.23".
                autoLoadSilverMobileCombo.AssertSelectedItem("1000.23", "Fail: Not getting given default selected item as selected at runtime.");

                // These two combos are checked only for their initial state and are not touched
                // again: enable must come back disabled and visibility hidden.
                FrameworkUnitTestAssertion.Assert(enable.IsDisabledWithWait(), "Fail: SilverMobileCombo is enable, even after making its 'Initially Enable' property as false.");
                FrameworkUnitTestAssertion.Assert(visibility.IsHiddenWithWait(), "Fail: SilverMobileCombo is visible, even after making its 'Initially Visible' property as false.");
                // The first submit happens while the required combo is still empty, which is what
                // makes its required validation appear in the next check.
                submitButton.Click();

                FrameworkUnitTestAssertion.Assert(silverComboFlowInputRequired.HasRequiredValidation(silverComboFlowInputRequired.DataName, silverComboFlowInputRequired.Name), "Fail: required validation is not shown on combo box ");
                // Selecting any item satisfies the required rule, so HasNoValidations must then
                // hold for the same combo.
                silverComboFlowInputRequired.SelectedItem = "Honda";
                FrameworkUnitTestAssertion.Assert(silverComboFlowInputRequired.HasNoValidations(), "Fail: After selecting value for combo box list,required validation is still shown on combo box.");

                // The custom-font checks read the style of the combo's list item text one CSS
                // property at a time; colours are given in rgba form and bold as weight 700, the
                // form in which browsers report computed style values.
                FrameworkUnitTestAssertion.Assert(silverComboFlowInput.HasFontFamily("Times New Roman"), "Fail: Given font family via custom font is not applied on the combo list's item.");
                silverComboFlowInput.AssertItemTextStyle("font-size", "15px", "Fail: Given font size via custom font is not applied on the combo list's item.");
                silverComboFlowInput.AssertItemTextStyle("color", "rgba(255, 255, 102, 1)", "Fail: Given font color via custom font is not applied on the combo list's item.");
                silverComboFlowInput.AssertItemTextStyle("font-style", "italic", "Fail: Given font style via custom font is not applied on the combo list's item.");
                silverComboFlowInput.AssertItemTextStyle("font-weight", "700", "Fail: Given font weight via custom font is not applied on the combo list's item.");
                silverComboFlowInput.AssertItemTextStyle("text-decoration", "underline", "Fail: Given text decoration via custom font is not applied on the combo list's item.");

                // The CSS-class combo is checked on its container, not its items: the border
                // style, the top and left widths, and the colour of each of the four sides.
                cssClassSilverMobileCombo.AssertContainerStyle("border-style", "solid", "Fail: Given border style via CSS class is not applied on the combo list's container.");
                cssClassSilverMobileCombo.AssertContainerStyle("border-top-width", "3px", "Fail: Given border top width color via CSS class is not applied on the combo list's container.");
                cssClassSilverMobileCombo.AssertContainerStyle("border-top-color", "rgba(255, 0, 0, 1)", "Fail: Given border top color via CSS class is not applied on the combo list's container.");
                cssClassSilverMobileCombo.AssertContainerStyle("border-left-width", "2px", "Fail: Given border left width color via CSS class is not applied on the combo list's container.");
                cssClassSilverMobileCombo.AssertContainerStyle("border-left-color", "rgba(0, 128, 0, 1)", "Fail: Given border left color via CSS class is not applied on the combo list's container.");
                cssClassSilverMobileCombo.AssertContainerStyle("border-right-color", "rgba(255, 0, 0, 1)", "Fail: Given border right color via CSS class is not applied on the combo list's container.");
                cssClassSilverMobileCombo.AssertContainerStyle("border-bottom-color", "rgba(255, 0, 0, 1)", "Fail: Given border bottom color via CSS class is not applied on the combo list's container.");

                // By this second submit the required combo has a value; the submit must now bring
                // up required validation on the two dependent combos, neither of which has a
                // selection yet.
                submitButton.Click();

                FrameworkUnitTestAssertion.Assert(dataFlowOutputForDependentFlowCombo.HasRequiredValidation(dataFlowOutputForDependentFlowCombo.DataName, dataFlowOutputForDependentFlowCombo.Name), "Fail: Required validation is not shown on outputComboForDependentDataFlow");
                FrameworkUnitTestAssertion.Assert(dataFlowInputForDependentFlowCombo.HasRequiredValidation(dataFlowInputForDependentFlowCombo.DataName, dataFlowInputForDependentFlowCombo.Name), "Fail: Required validation is not shown on inputComboForDependentDataFlow");

                // With nothing selected in the output combo, the dependent input combo has no
                // items, so the expected count is 0.
                dataFlowInputForDependentFlowCombo.AssertTotalItemsCount(0, "Fail: Total number of items present under inputComboForDependentDataFlow list in not matching.");

                listItems = new string[] { "A", "B", "C" };
                // The output combo offers three keys; the input combo's items follow from which
                // key is selected, as the next steps show.
                dataFlowOutputForDependentFlowCombo.AssertListItems(listItems, "Fail: Expected items is not present under outputComboForDependentDataFlow.");

                // Selecting "A" both satisfies the output combo's required rule and refills the
                // input combo; the selection is read back before the input list is checked.
                dataFlowOutputForDependentFlowCombo.SelectedItem = "A";
                dataFlowOutputForDependentFlowCombo.AssertSelectedItem("A", "Fail: Correct item under outputComboForDependentDataFlow is not selected.");

                listItems = new string[] { "Apple", "Ant" };
                // Selecting "A" yields two items that start with A. The checks after it show that
                // the dependent combo also loses its required error even though the test never
                // selects anything in it.
                dataFlowInputForDependentFlowCombo.AssertListItems(listItems, "Fail: Expected items is not present under inputComboForDependentDataFlow when selecting 'A' from outputComboForDependentDataFlow.");
                FrameworkUnitTestAssertion.Assert(dataFlowOutputForDependentFlowCombo.HasNoValidations(), "Fail: Required validation is still shown on outputComboForDependentDataFlow, even after selecting a item from list.");
                FrameworkUnitTestAssertion.Assert(dataFlowInputForDependentFlowCombo.HasNoValidations(), "Fail: Required validation is still shown on inputComboForDependentDataFlow, even after selecting a item from outputComboForDependentDataFlow list on which it is dependent.");

                // Switching the key to "C" must replace the input list rather than add to it: the
                // expected set is the three C items with none of the A items.
                dataFlowOutputForDependentFlowCombo.SelectedItem = "C";
                dataFlowOutputForDependentFlowCombo.AssertSelectedItem("C", "Fail: Correct item under outputComboForDependentDataFlow is not selected.");

                listItems = new string[] { "Cat", "Car", "Cartar" };
                dataFlowInputForDependentFlowCombo.AssertListItems(listItems, "Fail: Expected items is not present under inputComboForDependentDataFlow when selecting 'C' from outputComboForDependentDataFlow.");

            });
        }

        /// <summary>
        /// Covers validation rules fired at form show, on value change, on trigger and on all
        /// outcomes for value-type and complex-type combos, a validation flow, data flows into
        /// other combos and text boxes, and an overridden required message.
        /// </summary>
        [Test]
        public void DataFlowAndValidationRuleTest()
        {

            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                MobileRunFlowPage runFlowPage = new MobileRunFlowPage(driver, "ddd634ee-9eb4-11e7-9c00-902b34b41aa4");
                // The data-flow sources and destinations get no Validation provider, because only
                // their selected items and text are asserted.
                SilverMobileCombo leftListForValueTypeCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("aae8c852-60c4-4f9c-92c9-ff47045a19a9");
                SilverMobileCombo rightListForValueTypeCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("4f7c07ae-15bf-46e5-b47f-0e48eaf5bb5d");
                SilverMobileCombo leftComboSourceFlowForValueType = runFlowPage.GetComponentByID<SilverMobileCombo>("5f3ba6f3-b3ec-42fc-babe-c2af0bf33856");
                SilverMobileCombo rightComboDestinationFlowForValueType = runFlowPage.GetComponentByID<SilverMobileCombo>("25ddb2f7-da93-4ae7-b19e-ed17d1ed8b7f");
                SilverMobileCombo auto1SecSourceFlowForValueType = runFlowPage.GetComponentByID<SilverMobileCombo>("2e5c0ae1-e62b-4d2d-8bf5-327c2969a86d");
                SilverMobileCombo auto5SecSourceFlowForValueType = runFlowPage.GetComponentByID<SilverMobileCombo>("c3191781-ad0c-42e7-a5b9-8cb0aeeab0e8");
                SilverTextBox auto1SecDestinationFlowForValueType = runFlowPage.GetComponentByID<SilverTextBox>("3a6e7ebd-d1e8-474d-b6e6-d764a84556c8");
                SilverTextBox auto5SecDestinationFlowForValueType = runFlowPage.GetComponentByID<SilverTextBox>("15c11ce3-6a91-43f5-ab70-bcf339cd117f");
                SilverMobileCombo leftComboForComplexTypeForDataFlow = runFlowPage.GetComponentByID<SilverMobileCombo>("07c24036-3163-43ed-b933-c15a117bb26f");
                SilverMobileCombo rightComboForComplexTypeForDataFlow = runFlowPage.GetComponentByID<SilverMobileCombo>("2e3138b5-92d4-4021-ac84-d902e2285bdb");
                SilverMobileCombo leftComboSourceFlowForComplexType = runFlowPage.GetComponentByID<SilverMobileCombo>("69a67d4c-b9fe-4157-ab74-2f3de26e9e2d");
                SilverMobileCombo rightComboDestinationFlowForComplexType = runFlowPage.GetComponentByID<SilverMobileCombo>("5c025f10-b151-4f47-93c9-f86f8be4cf56");
                SilverMobileCombo startUpSourceFlowCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("41525029-0183-43f9-bfa8-bfa4929fa689");
                SilverMobileCombo startUpDestinationFlowCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("08f2ccc5-4426-482c-96ed-7322b8a6f9e9");
                SilverMobileCombo autoRunSourceFlowCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("19876e35-8441-4118-9898-a2632a403f7e");
                SilverMobileCombo autoRunDestinationFlowCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("34009a88-16c2-4e28-82e7-6e01f551daa4");

                // Each validation-rule combo gets its provider and a Name;
                // HasValidationWithMessage is later called with the expected message, null and
                // that Name, and no DataName is set for these.
                SilverMobileCombo validationRuleComboValueAfterValueChange = runFlowPage.GetComponentByID<SilverMobileCombo>("66d98b9c-8dfc-49ad-8e3b-14644006997e");
                validationRuleComboValueAfterValueChange.Validation = ValidationProvider(validationRuleComboValueAfterValueChange.InitializeValidationParam());
                validationRuleComboValueAfterValueChange.Name = "ComboBox Validation Rule String Type On Value Change";

                SilverMobileCombo validationRuleComboValueAfterClickButton = runFlowPage.GetComponentByID<SilverMobileCombo>("63a7dcb8-81d8-493e-8b69-cc4a9580f9ac");
                validationRuleComboValueAfterClickButton.Validation = ValidationProvider(validationRuleComboValueAfterClickButton.InitializeValidationParam());
                validationRuleComboValueAfterClickButton.Name = "ComboBox Validation Rule Int Type On Trigger ";

                SilverMobileCombo validationRuleComboValueAfterShowForm = runFlowPage.GetComponentByID<SilverMobileCombo>("bedefc8a-85fa-4f22-a251-9bba7f715283");
                validationRuleComboValueAfterShowForm.Validation = ValidationProvider(validationRuleComboValueAfterShowForm.InitializeValidationParam());
                validationRuleComboValueAfterShowForm.Name = "ComboBox Validation Rule On Form Show";

                SilverMobileCombo validationRuleOnAllOutcomesForValueType = runFlowPage.GetComponentByID<SilverMobileCombo>("9564da00-5ee0-4dc1-8ff3-9eaba5d57a84");
                validationRuleOnAllOutcomesForValueType.Validation = ValidationProvider(validationRuleOnAllOutcomesForValueType.InitializeValidationParam());
                validationRuleOnAllOutcomesForValueType.Name = "ComboBox Int Value Type Validation Rule OnAllOutcomes";

                SilverMobileCombo validationRuleComboValueAfterValueChangeForComplexType = runFlowPage.GetComponentByID<SilverMobileCombo>("fd29c941-8177-43fd-ae0e-48190f92c20a");
                validationRuleComboValueAfterValueChangeForComplexType.Validation = ValidationProvider(validationRuleComboValueAfterValueChangeForComplexType.InitializeValidationParam());
                validationRuleComboValueAfterValueChangeForComplexType.Name = "Complex Type Combo Box Validation Rule On Value Change";

                SilverMobileCombo validationRuleComboValueAfterClickButtonForComplexType = runFlowPage.GetComponentByID<SilverMobileCombo>("74c235d8-8003-4e10-bc82-ddb5abce5132");
                validationRuleComboValueAfterClickButtonForComplexType.Validation = ValidationProvider(validationRuleComboValueAfterClickButtonForComplexType.InitializeValidationParam());
                validationRuleComboValueAfterClickButtonForComplexType.Name = "Complex Type Combo Box Validation Rule On Trigger";

                SilverMobileCombo validationRuleComboValueAfterShowFormForComplexType = runFlowPage.GetComponentByID<SilverMobileCombo>("1b4bd0dc-8805-4bf8-a4bb-01cf36bcac5b");
                validationRuleComboValueAfterShowFormForComplexType.Validation = ValidationProvider(validationRuleComboValueAfterShowFormForComplexType.InitializeValidationParam());
                validationRuleComboValueAfterShowFormForComplexType.Name = "Complex Type Combo Box validation Rule On FormShow";

                SilverMobileCombo validationRuleOnAllOutcomesForComplexType = runFlowPage.GetComponentByID<SilverMobileCombo>("a095db94-5722-4bc8-adc9-6a557fd392b8");

                validationRuleOnAllOutcomesForComplexType.Validation = ValidationProvider(validationRuleOnAllOutcomesForComplexType.InitializeValidationParam());
                validationRuleOnAllOutcomesForComplexType.Name = "Complex Type Combo Box Validation Rule OnAllOutcomes";

                SilverMobileCombo validationRuleComboValueOnValueChangeForValidationFlow = runFlowPage.GetComponentByID<SilverMobileCombo>("87d4a469-a797-490f-889c-57b549cc39f3");
                validationRuleComboValueOnValueChangeForValidationFlow.Validation = ValidationProvider(validationRuleComboValueOnValueChangeForValidationFlow.InitializeValidationParam());
                validationRuleComboValueOnValueChangeForValidationFlow.Name = "ValidationOnDropdownListByValidationFlow";

                SilverButton button = runFlowPage.GetComponentByID<SilverButton>("2fecbe03-1bac-4de2-b7b4-73a67163e450");

                // The complex-type form-show rule must already be broken before any interaction,
                // so this check runs first, on the state the form opened with.
                FrameworkUnitTestAssertion.Assert(validationRuleComboValueAfterShowFormForComplexType.HasValidationWithMessage("Validation Rule Broken Person Name should be Marcus", null, validationRuleComboValueAfterShowFormForComplexType.Name), "Fail: Fatal validation not shown for complex type when rule runs at startup.");

                // Picking the item the rule asks for and then clicking the button must clear the
                // form-show error on the complex-type combo.
                validationRuleComboValueAfterShowFormForComplexType.SelectedItem = "Marcus";
                button.ScrollAndClick();

                FrameworkUnitTestAssertion.Assert(validationRuleComboValueAfterShowFormForComplexType.HasNoValidations(), "Fail: Unable to run validation rule at startup of complex type silver combo, expected no validation on silver combo.");
                // At this point the value-type form-show combo still has no error; its message
                // only appears after it gets a wrong item and the button is clicked.
                FrameworkUnitTestAssertion.Assert(validationRuleComboValueAfterShowForm.HasNoValidations(), "Fail: Unable to run validation rule AtStartup of value type silver combo, expected no validation on silver combo at startup.");

                // "India" breaks the rule that wants "UK"; the click is what brings up the message
                // checked next.
                validationRuleComboValueAfterShowForm.SelectedItem = "India";
                button.Click();

                FrameworkUnitTestAssertion.Assert(validationRuleComboValueAfterShowForm.HasValidationWithMessage("Validation Rule Broken Selected Item should be Equal to UK", null, validationRuleComboValueAfterShowForm.Name), "Fail: Fatal validation not shown for value type When rule runs at startup.");

                // On-value-change rules need no click: setting the item alone must show the
                // message, and setting "UK" right after must clear it.
                validationRuleComboValueAfterValueChange.SelectedItem = "India";

                FrameworkUnitTestAssertion.Assert(validationRuleComboValueAfterValueChange.HasValidationWithMessage("Validation Rule Broken Selected Item should be UK", null, validationRuleComboValueAfterValueChange.Name), "Fail: Fatal validation is not shown for value type When rule runs on value change.");

                validationRuleComboValueAfterValueChange.SelectedItem = "UK";
                FrameworkUnitTestAssertion.Assert(validationRuleComboValueAfterValueChange.HasNoValidations(), "Fail: Fatal validation is still shown on silver combo, when selecting a correct item from combo list for value type.");

                // Worked example: "15" is not greater than 20, so the rule breaks; "23" is, so the
                // validation clears. Both checks follow the selection directly, with no button
                // click.
                validationRuleComboValueAfterClickButton.SelectedItem = "15";

                FrameworkUnitTestAssertion.Assert(validationRuleComboValueAfterClickButton.HasValidationWithMessage("Validation Rule Broken Selected item value should be greater than 20", null, validationRuleComboValueAfterClickButton.Name), "Fail: Fatal validation is not shown for value type When rule runs on selection change.");

                validationRuleComboValueAfterClickButton.SelectedItem = "23";

                FrameworkUnitTestAssertion.Assert(validationRuleComboValueAfterClickButton.HasNoValidations(), "Fail: Fatal validation is still shown on silver combo, when selecting a correct item from combo list for value type.");

                // For the all-outcomes rule the button click runs the check: "36" passes the
                // greater-than-20 test and clears, then "20" fails because 20 is not greater than
                // 20, so the boundary value itself must raise the message.
                validationRuleOnAllOutcomesForValueType.SelectedItem = "36";
                button.ScrollAndClick();

                FrameworkUnitTestAssertion.Assert(validationRuleOnAllOutcomesForValueType.HasNoValidations(), "Fail: Unable to run validation rule OnAllOutcome(Button) of value type silver combo, expected no validation on silver combo.");

                validationRuleOnAllOutcomesForValueType.SelectedItem = "20";
                button.Click();

                FrameworkUnitTestAssertion.Assert(validationRuleOnAllOutcomesForValueType.HasValidationWithMessage("Validation Rule Broken selected item value should be greater than 20", null, validationRuleOnAllOutcomesForValueType.Name), "Fail: Fatal validation not shown for value type When rule runs on all outcomes.");

                // Complex-type on-value-change: the first name breaks the rule and the name it
                // requires clears it, with no click in between.
                validationRuleComboValueAfterValueChangeForComplexType.SelectedItem = "Julian";

                FrameworkUnitTestAssertion.Assert(validationRuleComboValueAfterValueChangeForComplexType.HasValidationWithMessage("Validation Rule Broken Person Name should be Marcus", null, validationRuleComboValueAfterValueChangeForComplexType.Name), "Fail: Fatal validation not shown for complex type. When rule runs on value change.");

                validationRuleComboValueAfterValueChangeForComplexType.SelectedItem = "Marcus";

                FrameworkUnitTestAssertion.Assert(validationRuleComboValueAfterValueChangeForComplexType.HasNoValidations(), "Fail: Fatal validation is still shown on silver combo, when selecting a correct item from combo list for complex type.");

                // An age of 19 fails the greater-than-20 rule and 27 passes, each checked right
                // after the selection.
                validationRuleComboValueAfterClickButtonForComplexType.SelectedItem = "19";

                FrameworkUnitTestAssertion.Assert(validationRuleComboValueAfterClickButtonForComplexType.HasValidationWithMessage("Validation Rule Broken Person Age should be Greater than 20", null, validationRuleComboValueAfterClickButtonForComplexType.Name), "Fail: Fatal validation not shown for complex type when rule runs on selection change. ");

                validationRuleComboValueAfterClickButtonForComplexType.SelectedItem = "27";

                FrameworkUnitTestAssertion.Assert(validationRuleComboValueAfterClickButtonForComplexType.HasNoValidations(), "Fail: Fatal validation is still shown on silver combo, when selecting a correct item from combo list for complex type.");

                // Complex-type all-outcomes rule, evaluated on click: 29 passes and clears, then
                // 19 fails and must bring back the message.
                validationRuleOnAllOutcomesForComplexType.SelectedItem = "29";
                button.Click();
                FrameworkUnitTestAssertion.Assert(validationRuleOnAllOutcomesForComplexType.HasNoValidations(), "Fail: Unable to run validation rule OnAllOutcome(Button) of complex type silver combo, expected no validation on silver combo.");

                validationRuleOnAllOutcomesForComplexType.SelectedItem = "19";
                button.Click();

                FrameworkUnitTestAssertion.Assert(validationRuleOnAllOutcomesForComplexType.HasValidationWithMessage("Validation Rule Broken Person Age should be greater than 20", null, validationRuleOnAllOutcomesForComplexType.Name), "Fail: Fatal validation not shown for complex type when rule run OnAllOutcome(Button).");

                // This combo is validated by a validation flow rather than a rule, so the expected
                // message reads "Validation Flow Broken"; a wrong item shows it and "UK" removes
                // it.
                validationRuleComboValueOnValueChangeForValidationFlow.SelectedItem = "India";

                FrameworkUnitTestAssertion.Assert(validationRuleComboValueOnValueChangeForValidationFlow.HasValidationWithMessage("Validation Flow Broken Selected Item should be UK", null, validationRuleComboValueOnValueChangeForValidationFlow.Name), "Fail: Fatal validation not shown on silver combo by validation source flow run on value change.");

                validationRuleComboValueOnValueChangeForValidationFlow.SelectedItem = "UK";

                FrameworkUnitTestAssertion.Assert(validationRuleComboValueOnValueChangeForValidationFlow.HasNoValidations(), "Fail: Validation does not remove from silver combo after selection valid item from silver combo.");

                // The data-flow checks compare against the source combo's SelectedItem getter,
                // read back from the page rather than the literal just set, so they test what the
                // source actually shows.
                leftListForValueTypeCombo.SelectedItem = "Hockey";

                rightListForValueTypeCombo.AssertSelectedItem(leftListForValueTypeCombo.SelectedItem, "Fail: Silver combo list does not gets the selected item from other silver combo list via data flow run on value change of value type.");

                // Combo-to-text-box flow: the text box must end up holding the selected value of
                // the source combo.
                leftComboSourceFlowForValueType.SelectedItem = "65";

                auto1SecDestinationFlowForValueType.AssertUntilTextMatch(leftComboSourceFlowForValueType.SelectedItem, "Fail: Text box does not gets the selected item value from silver combo list via data flow run on selection change of value type.");

                // Start-up data flow: the test sets no item here and compares the selected items
                // of the two combos as they stand after the flow ran at start-up.
                auto1SecSourceFlowForValueType.AssertSelectedItem(rightComboDestinationFlowForValueType.SelectedItem, "Fail: Fail : Silver combo list does not gets the selected item from other silver combo list via data flow run at start up of value type.");

                auto5SecSourceFlowForValueType.SelectedItem = "Microsoft";

                // The flow for this case auto-runs after 5 seconds, as the message says, so the
                // 7-second wait leaves 2 seconds of margin before the check fails.
                auto5SecDestinationFlowForValueType.AssertUntilTextMatch(auto5SecSourceFlowForValueType.SelectedItem, "Fail: Text box does not gets the selected item value from silver combo list via data flow auto run after 5 seconds of value type.", TimeSpan.FromSeconds(7));

                // Two complex-type selections in a row check that the flow runs on each change,
                // with the destination following the second selection and not only the first.
                leftComboForComplexTypeForDataFlow.SelectedItem = "Tobias";
                rightComboForComplexTypeForDataFlow.AssertSelectedItem(leftComboForComplexTypeForDataFlow.SelectedItem, "Fail: Silver combo list does not gets the selected item from other silver combo list via data flow run on value change of complex type.");

                leftComboForComplexTypeForDataFlow.SelectedItem = "Julian";

                rightComboForComplexTypeForDataFlow.AssertSelectedItem(leftComboForComplexTypeForDataFlow.SelectedItem, "Fail: Silver combo list does not gets the selected item from other silver combo list via data flow run on value change of complex type.");

                // On-selection-change flow for complex type: setting 27 in the source must carry
                // the same item to the destination combo.
                leftComboSourceFlowForComplexType.SelectedItem = "27";

                rightComboDestinationFlowForComplexType.AssertSelectedItem(leftComboSourceFlowForComplexType.SelectedItem, "Fail: Silver combo list does not gets the selected item from other silver combo list via data flow run on selection change of complex type.");

                startUpDestinationFlowCombo.AssertSelectedItem(startUpSourceFlowCombo.SelectedItem, "Fail: Fail : Silver combo list does not gets the selected item from other silver combo list via data flow run at start up of value type.");

                autoRunSourceFlowCombo.SelectedItem = "Oscar";
                // The message speaks of a 5-second auto-run, and 7 is passed as an extra argument,
                // as with the seven-second wait used for the text box above.
                autoRunDestinationFlowCombo.AssertSelectedItem(autoRunSourceFlowCombo.SelectedItem, "Fail: Text box does not gets the selected item value from silver combo list via data flow auto run after 5 seconds of value type.", 7);

                // This combo is fetched and given validation only here, just before its checks;
                // the click with no item selected must show the overriding required message
                // instead of the default one.
                SilverMobileCombo comboWithRequiredMessageProperty = runFlowPage.GetComponentByID<SilverMobileCombo>("5029dc1d-820c-4eb8-8a4e-385938bfadd1");
                comboWithRequiredMessageProperty.Validation = ValidationProvider(comboWithRequiredMessageProperty.InitializeValidationParam());
                comboWithRequiredMessageProperty.Name = "ComboBox";
                button.ScrollAndClick();

                FrameworkUnitTestAssertion.Assert(comboWithRequiredMessageProperty.HasValidationWithMessage("Testing Override Required Message", null, comboWithRequiredMessageProperty.Name), "Default required Message is not getting override with given required Message ");
                // Selecting an item clears the overridden required message, just as it clears a
                // default one.
                comboWithRequiredMessageProperty.SelectedItem = "day";

                FrameworkUnitTestAssertion.Assert(comboWithRequiredMessageProperty.HasNoValidations(), "Fail: Fatal validation still visible on silverComboWithRequiredMessageProperty, when selecting a correct item from combo list.");
            });
        }

        /// <summary>
        /// Checks visibility rules that hide, show, disable and enable other combos as a source
        /// combo's selection changes, and outcome rules that move the flow on to another form when
        /// a combo's selection changes.
        /// </summary>
        [Test]
        public void VisibilityAndOutcomeRuleTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                MobileRunFlowPage runFlowPage = new MobileRunFlowPage(driver, "b04d1edf-9eb8-11e7-9c00-902b34b41aa4");
                SilverMobileCombo outcomeVisibilityRuleValueType = runFlowPage.GetComponentByID<SilverMobileCombo>("ff73467f-8da2-4671-b6ad-6fd46e4f6b64");
                SilverMobileCombo outcomeVisibilityRuleValueTypeVisibleCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("02831f4f-8eb8-4370-b9b9-bbdd3a766bba");
                SilverMobileCombo outcomeVisibilityRuleValueTypeEnableCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("b79253f2-9762-40f0-ae9e-ef8ed038f748");
                SilverMobileCombo outcomeVisibilityRuleValueTypeDisableCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("b900693b-5ea7-4b1e-a6f2-fe9882044683");
                SilverMobileCombo outcomeVisibilityRuleForComplextype = runFlowPage.GetComponentByID<SilverMobileCombo>("ff95e122-5d94-4d8d-8e18-1c06cd0fe889");
                SilverMobileCombo outcomeVisibilityRuleValueTypeEnableCombobox = runFlowPage.GetComponentByID<SilverMobileCombo>("a98229b6-e48f-462b-bff3-80aa6da88a48");
                SilverMobileCombo outcomeVisibilityRuleValueTypeVisibleCombobox = runFlowPage.GetComponentByID<SilverMobileCombo>("d6febadc-9446-46df-ab53-67264e9a8f97");
                SilverMobileCombo outcomeVisibilityRuleValueTypeInvisibleCombobox = runFlowPage.GetComponentByID<SilverMobileCombo>("56d1d471-7e30-4d36-8d94-37b00e2d7154");
                SilverMobileCombo outcomeRuleValueTypeChangeRuleCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("188d57f6-c957-45f5-8760-409c51305c69");
                // Kept as a string rather than a component, because the button is fetched again on
                // each form the flow moves to; a handle from an earlier form would not point at
                // the one now shown.
                string outcomeRuleValueTypeChangeButton = "3dbf6e83-83a6-4669-8c23-227713033174";

                // This combo's disabled state comes from a rule run when the form starts, so it is
                // checked before any selection is made.
                FrameworkUnitTestAssertion.Assert(outcomeVisibilityRuleValueTypeDisableCombo.IsDisabledWithWait(), "Fail: Value type silverCombo does not get disable via visibility rule trigger at form start up.");
                // "Hockey" hides one combo and disables another; "Chess" then restores both, so
                // each rule is seen working in both directions.
                outcomeVisibilityRuleValueType.SelectedItem = "Hockey";
                FrameworkUnitTestAssertion.Assert(outcomeVisibilityRuleValueTypeVisibleCombo.IsHiddenWithWait(), "Fail: Value type silverCombo does not get hidden via visibility rule trigger on value changed.");
                FrameworkUnitTestAssertion.Assert(outcomeVisibilityRuleValueTypeEnableCombo.IsDisabledWithWait(), "Fail: Value type silverCombo does not get disabled via visibility rule trigger on value changed.");

                outcomeVisibilityRuleValueType.SelectedItem = "Chess";

                FrameworkUnitTestAssertion.Assert(outcomeVisibilityRuleValueTypeVisibleCombo.IsVisibleWithWait(), "Fail: Value type silverCombo does not get visible via visibility rule trigger on value changed, when providing correct value.");
                FrameworkUnitTestAssertion.Assert(outcomeVisibilityRuleValueTypeEnableCombo.IsEnabledWithWait(), "Fail: Value type silverCombo does not get enabled via visibility rule trigger on value changed, when providing correct value.");

                // The complex-type rule at start-up hides its target; then one person disables and
                // hides two combos, and another person enables and shows them again.
                FrameworkUnitTestAssertion.Assert(outcomeVisibilityRuleValueTypeInvisibleCombobox.IsHiddenWithWait(), "Fail: Complex type silverCombo does not get hidden via visibility rule trigger at form start up.");
                outcomeVisibilityRuleForComplextype.SelectedItem = "Tobias";

                FrameworkUnitTestAssertion.Assert(outcomeVisibilityRuleValueTypeEnableCombobox.IsDisabledWithWait(), "Fail: Complex type silverCombo does not get disable via visibility rule trigger on value changed.");
                FrameworkUnitTestAssertion.Assert(outcomeVisibilityRuleValueTypeVisibleCombobox.IsHiddenWithWait(), "Fail: Complex type silverCombo does not get hidden via visibility rule trigger on value changed.");

                outcomeVisibilityRuleForComplextype.SelectedItem = "Julian";

                FrameworkUnitTestAssertion.Assert(outcomeVisibilityRuleValueTypeEnableCombobox.IsEnabledWithWait(), "Fail: Value type silverCombo does not get enable via visibility rule trigger on value changed, when providing correct value.");
                FrameworkUnitTestAssertion.Assert(outcomeVisibilityRuleValueTypeVisibleCombobox.IsVisibleWithWait(), "Fail: Value type silverCombo does not get visible via visibility rule trigger on value changed, when providing correct value.");

                // Each selection in this chain fires an outcome rule that moves to another form,
                // so every step waits for the spinner, looks up the button on the new form, checks
                // IsLoaded, clicks it and waits again before fetching the next combo by ID.
                outcomeRuleValueTypeChangeRuleCombo.SelectedItem = "63";
                runFlowPage.WaitUntilSpinnerGone();
                SilverButton valueChangeButton = runFlowPage.GetComponentByID<SilverButton>(outcomeRuleValueTypeChangeButton);
                FrameworkUnitTestAssertion.Assert(valueChangeButton.IsLoaded, "Fail: Previous Button is not loaded on the form,after outcome rule trigger on value changed of silver combo of value type.");
                valueChangeButton.Click();
                runFlowPage.WaitUntilSpinnerGone();
                SilverMobileCombo outcomeRuleValueTypeButtonRuleCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("bb022af3-d4a7-4182-99bf-74570d5bfe8b");
                outcomeRuleValueTypeButtonRuleCombo.SelectedItem = "96";
                runFlowPage.WaitUntilSpinnerGone();
                valueChangeButton = runFlowPage.GetComponentByID<SilverButton>(outcomeRuleValueTypeChangeButton);
                FrameworkUnitTestAssertion.Assert(valueChangeButton.IsLoaded, "Fail: Previous Button is not loaded on the form, after outcome rule trigger on selection changed of silver combo of value type.");
                valueChangeButton.Click();
                runFlowPage.WaitUntilSpinnerGone();
                SilverMobileCombo outcomeRuleComplexTypeChangeRuleCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("6d8f8801-cf6f-400b-a07e-de2716495865");
                outcomeRuleComplexTypeChangeRuleCombo.SelectedItem = "29";
                runFlowPage.WaitUntilSpinnerGone();
                valueChangeButton = runFlowPage.GetComponentByID<SilverButton>(outcomeRuleValueTypeChangeButton);
                FrameworkUnitTestAssertion.Assert(valueChangeButton.IsLoaded, "Fail:Previous Button is not loaded on the form, after outcome rule trigger on value changed of silver combo of complex type.");
                valueChangeButton.Click();
                runFlowPage.WaitUntilSpinnerGone();
                SilverMobileCombo outcomeRuleComplexTypeButtonRuleCombo = runFlowPage.GetComponentByID<SilverMobileCombo>("fa9b20d6-45b5-4149-91b5-faabaa84398c");
                outcomeRuleComplexTypeButtonRuleCombo.SelectedItem = "27";
                // The final selection is followed by WaitForFormSubmit rather than
                // WaitUntilSpinnerGone before the last button lookup and IsLoaded check.
                runFlowPage.WaitForFormSubmit();
                valueChangeButton = runFlowPage.GetComponentByID<SilverButton>(outcomeRuleValueTypeChangeButton);
                FrameworkUnitTestAssertion.Assert(valueChangeButton.IsLoaded, "Fail: Previous Button is not loaded on the form, after outcome rule trigger on selection changed of silver combo of complex type. ");
            });
        }
    }
}
