/*
 * Drives multi-step web forms through a browser driver to check how list components behave: items
 * chosen on one form reappearing as selections on the next, data flows that fill one list from
 * another, rules that hide, show, disable or enable lists, fatal and warning validations, outcome
 * rules, key triggers and validation styling. The class holds no state. Each test opens its own
 * flow page inside WebTestRunner.RunTest and works only with components it looks up by ID string.
 * Within a test the order is fixed: look up components, act on them, click a submit button, call
 * WaitForFormSubmit, then look up the next form's components afresh before acting again.
 */
using NUnit.Framework;
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using System.Collections.Generic;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    /// <summary>
    /// Files the fixture under a two-level category pair. TestFixture makes NUnit collect the Test
    /// methods below, and the OneTimeSetUp method runs before any of them.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    [TestFixture]
    public class SilverListWebTest
    {
        /// <summary>
        /// NUnit calls this once for the whole fixture, before the first test starts. The
        /// configuration check therefore runs a single time rather than at the start of each test's
        /// browser session.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Covers single-select lists from start to finish. It checks help text, scrollbar
        /// presence, picks of string, date-time and decimal values, the required-selection check,
        /// initially disabled and hidden lists, complex-type lists and CSS styling. It then submits
        /// and confirms that each pick comes back as the selected item on the following form.
        /// </summary>
        [Test]
        public void SingleSelectBasicTest()
        {
            // RunTest receives the whole scenario as a lambda and supplies the driver. Every page
            // object below is built from that driver, so all steps of the scenario stay inside
            // this lambda.
            WebTestRunner.RunTest((driver) =>
            {
                // The second argument picks which flow the page runs. It is an opaque identifier
                // and each test passes its own, so two tests do not share a flow by accident.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "56fa758d-a8f7-11e7-9c02-902b34b41aa4");

                // Each control is fetched only by the ID string passed in, never by label. The
                // variable names just describe the role each list plays in the scenario. A changed
                // ID on the form is what breaks a lookup here.
                SilverList simpleSilverList = runFlowPage.GetComponentByID<SilverList>("cc1dd0a0-d499-463d-813a-7d023e5e6b08");
                SilverList staticSilverListWithDefaultSelectedItem = runFlowPage.GetComponentByID<SilverList>("2df13e9d-dd6f-4d37-ba28-4a5b6c4c7535");
                SilverList datetimeSilverList = runFlowPage.GetComponentByID<SilverList>("00d33abe-594a-4a7e-97f2-5b31d3a748cc");
                SilverList decimalSilverList = runFlowPage.GetComponentByID<SilverList>("2c175321-8b65-4902-9551-7b0660c322ee");
                SilverList requiredOutcomeScenarioSilverList = runFlowPage.GetComponentByID<SilverList>("60fe9745-61df-4681-8141-5e9fbc7090a8");
                SilverList initiallyEnableFalseSilverList = runFlowPage.GetComponentByID<SilverList>("61f0b3d0-26b0-40c2-aebf-d95c2ecf8aa2");
                SilverList initiallyVisibleFalseSilverList = runFlowPage.GetComponentByID<SilverList>("3ba8e90a-bf79-4ebe-ab45-0632cfb02140");
                SilverList complexTypeOutputOnlySilverList = runFlowPage.GetComponentByID<SilverList>("cda2c51f-de1d-49ad-84f4-b6a3e5fcd930");
                SilverList complexTypeOutputMemberOnlySilverList = runFlowPage.GetComponentByID<SilverList>("0dda6cab-2e5b-495c-9d39-d424e3c30d6f");
                SilverList externalCssClassSilverList = runFlowPage.GetComponentByID<SilverList>("ac718539-e69b-4f45-8673-0d5298b08ac2");
                SilverList cutomsFormFontSilverList = runFlowPage.GetComponentByID<SilverList>("a97ea3bb-c756-489e-a0bc-36ea6e5ac433");
                SilverList initiallyEnableFalseComplexTypeSilverList = runFlowPage.GetComponentByID<SilverList>("eb588469-0c0c-4b49-871a-111d134d7e49");
                SilverList initiallyVisibleFalseComplexTypeSilverList = runFlowPage.GetComponentByID<SilverList>("2ce9a8bb-5c94-42f0-b869-cf67d45e32de");
                // The same button is clicked twice in this test. The first click provokes the
                // required-selection check, and the later click is the one expected to move on to
                // the next form.
                SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("852d8622-8e82-4565-a568-7385f7d499b4");

                // Compares the list's help text to a shared constant. The failure message embeds
                // both values, so a mismatch shows expected and actual text side by side.
                FrameworkUnitTestAssertion.Assert(simpleSilverList.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + simpleSilverList.HelpMessage + "'");
                // The two scrollbar checks expect opposite results. The complex member list must
                // show a vertical scrollbar and the simple list must not. Together they rule out a
                // helper that would pass or fail for every list.
                FrameworkUnitTestAssertion.Assert(complexTypeOutputMemberOnlySilverList.IsVerticalScrollbarDisplayed(), "Fail: vertical scrollBar is not displayed on complexTypeOutputMemberOnlySilverList .");
                FrameworkUnitTestAssertion.Assert(!simpleSilverList.IsVerticalScrollbarDisplayed(), "Fail: vertical scrollBar is displayed on staticSilverList.");

                // Picks one item on the simple list. The same value is later asserted as selected
                // on the list with the same ID in the next form, so both strings must change
                // together.
                simpleSilverList.SelectItem("Honda");

                // Date-time and decimal lists are also driven with plain strings. The mapped
                // assertions after the submit repeat these exact strings, so editing one here
                // means editing its twin there.
                datetimeSilverList.SelectItem("10/31/2017 6:42:50 PM");
                decimalSilverList.SelectItem("25.35");

                // This first click happens while the required list is still empty. The assertion
                // right after expects the required-selection message on that same list, and the
                // test keeps filling controls on this form. The form is therefore expected to stay
                // put rather than advance.
                submitButton.Click();
                // The message text is matched as written, including the quoted field label, so a
                // change to the configured label wording on the form breaks this check.
                FrameworkUnitTestAssertion.Assert(requiredOutcomeScenarioSilverList.HasValidationWithMessage("'selected RequiredOutcomeScenarioSilverList' must be specified"), "Fail: RequiredOutcomeScenarioSilverList doesn't have required validation error.");
                // Filling the required list is what lets the second submit further down get past
                // the required-selection check. Removing this step leaves that submit facing the
                // same message as the first one.
                requiredOutcomeScenarioSilverList.SelectItem("Orange");

                // The WithWait variants poll for the state instead of reading it once. Both lists
                // are expected to be disabled or hidden from the start, without any action by the
                // test.
                FrameworkUnitTestAssertion.Assert(initiallyEnableFalseSilverList.IsDisabledWithWait(), "Fail: InitiallyEnableFalseSilverList was initially enable.");
                FrameworkUnitTestAssertion.Assert(initiallyVisibleFalseSilverList.IsHiddenWithWait(), "Fail: InitiallyVisibleFalseSilverList was initially visible.");
                // Complex-type lists are selected by the text they show. The submit below expects
                // these same two values to be mapped onward to the next form.
                complexTypeOutputOnlySilverList.SelectItem("SYSTEM");
                complexTypeOutputMemberOnlySilverList.SelectItem("ADMINISTRATOR ACCOUNT");
                // The complex-type counterparts of the initially disabled and hidden lists get the
                // same two checks, again without any prior action.
                FrameworkUnitTestAssertion.Assert(initiallyEnableFalseComplexTypeSilverList.IsDisabledWithWait(), "Fail: InitiallyEnableFalseComplexTypeSilverList was initially enable.");
                FrameworkUnitTestAssertion.Assert(initiallyVisibleFalseComplexTypeSilverList.IsHiddenWithWait(), "Fail: InitiallyVisibleFalseComplexTypeSilverList was initially visible.");

                // Font family is checked through a boolean helper wrapped in Assert. The other CSS
                // properties go through AssertCssSilverListItem, which takes the property name,
                // the expected value and a descriptive third string for its own failure output.
                FrameworkUnitTestAssertion.Assert(externalCssClassSilverList.AssertListItemHasFontFamily("Verdana"), "Fail: ExternalCssClassSilverList control font-family doesn't matched. Expected: Verdana");
                externalCssClassSilverList.AssertCssSilverListItem("font-size", "13px", "externalCssClassSilverList font-size");
                // Colours are given in rgba notation with an alpha of 1, for example full red as
                // rgba(255, 0, 0, 1). Expected colour values in this file are all written in that
                // form rather than as names or hex codes.
                externalCssClassSilverList.AssertCssSilverListItem("color", "rgba(255, 0, 0, 1)", "externalCssClassSilverList color");
                // The second styled list uses a different expected font family and then checks
                // five more properties below.
                FrameworkUnitTestAssertion.Assert(cutomsFormFontSilverList.AssertListItemHasFontFamily("Courier New"), "Fail: CutomsFormFontSilverList control font-family doesn't matched. Expected: Courier New");
                // The five properties are font style, size, colour, weight and text decoration.
                // The weight is given as 700, the numeric CSS form of bold.
                cutomsFormFontSilverList.AssertCssSilverListItem("font-style", "italic", "externalCssClassSilverList font-style");
                cutomsFormFontSilverList.AssertCssSilverListItem("font-size", "15px", "externalCssClassSilverList font-size");
                cutomsFormFontSilverList.AssertCssSilverListItem("color", "rgba(0, 0, 0, 1)", "externalCssClassSilverList color");
                cutomsFormFontSilverList.AssertCssSilverListItem("font-weight", "700", "externalCssClassSilverList font-weight");
                cutomsFormFontSilverList.AssertCssSilverListItem("text-decoration", "underline", "externalCssClassSilverList text-decoration");

                // This second click, now with the required list filled, is expected to submit.
                // WaitForFormSubmit must come before any further lookup so that the components
                // fetched next belong to the form that follows.
                submitButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverLabel singleSelectDatafromPersistentData = runFlowPage.GetComponentByID<SilverLabel>("9c09d988-0025-459d-b8ea-a04c8eacdc9b");
                // The mapped lists reuse the ID strings of the lists on the first form. The next
                // form is expected to contain lists under those same IDs that hold the submitted
                // selections.
                SilverList mappedSimpleSilverList = runFlowPage.GetComponentByID<SilverList>("cc1dd0a0-d499-463d-813a-7d023e5e6b08");
                SilverList mappedStaticSilverListWithDefaultSelectedItem = runFlowPage.GetComponentByID<SilverList>("2df13e9d-dd6f-4d37-ba28-4a5b6c4c7535");
                SilverList mappedSqlDatetimeSilverList = runFlowPage.GetComponentByID<SilverList>("00d33abe-594a-4a7e-97f2-5b31d3a748cc");
                SilverList mappedSqlDecimalSilverList = runFlowPage.GetComponentByID<SilverList>("2c175321-8b65-4902-9551-7b0660c322ee");
                SilverList mappedComplexTypeOutputOnlySilverList = runFlowPage.GetComponentByID<SilverList>("cda2c51f-de1d-49ad-84f4-b6a3e5fcd930");
                SilverList mappedComplexTypeOutputMemberOnlySilverList = runFlowPage.GetComponentByID<SilverList>("0dda6cab-2e5b-495c-9d39-d424e3c30d6f");

                // IsItemSelected takes the full expected set as an array. On failure, the message
                // joins GetSelectedItem with commas so the actual selection is visible next to the
                // expected value.
                FrameworkUnitTestAssertion.Assert(mappedSimpleSilverList.IsItemSelected(new string[] { "Honda" }), "Fail: Selected value for StaticSilverList is not mapped to next form, Expected 'Honda' to be selected for mappedStaticSilverList but getting '" + string.Join(", ", mappedSimpleSilverList.GetSelectedItem()) + "'.");
                // The test never touched this list on the first form. Its expected selection is
                // the default item the form gives it, carried through the submit unchanged.
                FrameworkUnitTestAssertion.Assert(mappedStaticSilverListWithDefaultSelectedItem.IsItemSelected(new string[] { "Yamaha" }), "Fail: Selected value for StaticSilverListWithDefaultSelectedItem is not mapped to next form, Expected 'Yamaha' to be selected for mappedStaticSilverListWithDefaultSelectedItem but getting '" + string.Join(", ", mappedStaticSilverListWithDefaultSelectedItem.GetSelectedItem()) + "'.");
                // The date-time and decimal expectations repeat, character for character, the
                // strings passed to SelectItem before the submit.
                FrameworkUnitTestAssertion.Assert(mappedSqlDatetimeSilverList.IsItemSelected(new string[] { "10/31/2017 6:42:50 PM" }), "Fail: Selected value for DatetimeSilverList is not mapped to next form, Expected '10/31/2017 6:42:50 PM' to be selected for mappedDatetimeSilverList but getting '" + string.Join(", ", mappedSqlDatetimeSilverList.GetSelectedItem()) + "'.");
                FrameworkUnitTestAssertion.Assert(mappedSqlDecimalSilverList.IsItemSelected(new string[] { "25.35" }), "Fail: Selected value for DecimalSilverList is not mapped to next form, Expected '25.35' to be selected for mappeddecimalSilverList but getting ''" + string.Join(", ", mappedSqlDecimalSilverList.GetSelectedItem()) + "'.");
                // For complex-type lists the check uses the same shown text that was used to
                // select the item on the first form.
                FrameworkUnitTestAssertion.Assert(mappedComplexTypeOutputOnlySilverList.IsItemSelected(new string[] { "SYSTEM" }), "Fail: Selected value for ComplexTypeOutputOnlySilverList is not mapped to next form, Expected 'SYSTEM' to be selected for mappedComplexTypeOutputOnlySilverList but getting '" + string.Join(", ", mappedComplexTypeOutputOnlySilverList.GetSelectedItem()) + "'.");
                FrameworkUnitTestAssertion.Assert(mappedComplexTypeOutputMemberOnlySilverList.IsItemSelected(new string[] { "ADMINISTRATOR ACCOUNT" }), "Fail: Selected value for ComplexTypeOutputMemberOnlySilverList is not mapped to next form, Expected 'ADMINISTRATOR ACCOUNT' to be selected for mappedComplexTypeOutputMemberOnlySilverList but getting '" + string.Join(", ", mappedComplexTypeOutputMemberOnlySilverList.GetSelectedItem()) + "'.");
            });
        }

        /// <summary>
        /// Repeats the basic scenario for lists that allow several selections. Ranges are picked
        /// with shift-click, one required list takes a single pick and complex-type lists get
        /// ranges. A second required list is filled only after its own message appears. The final
        /// assertions check every selection on the next form, including items lying between range
        /// endpoints.
        /// </summary>
        [Test]
        public void MultipleSelectBasicTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Opens a different flow from the single-select test. Many component ID strings
                // below match those used there, and each one is resolved within the page of this
                // flow.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "c03909bf-a90f-11e7-9c02-902b34b41aa4");

                SilverList staticMultipleSelectSilverList = runFlowPage.GetComponentByID<SilverList>("cc1dd0a0-d499-463d-813a-7d023e5e6b08");
                SilverList staticMultipleSelectSilverListWithDefaultSelectedItem = runFlowPage.GetComponentByID<SilverList>("2df13e9d-dd6f-4d37-ba28-4a5b6c4c7535");
                SilverList datetimeMultipleSelectSilverList = runFlowPage.GetComponentByID<SilverList>("00d33abe-594a-4a7e-97f2-5b31d3a748cc");
                SilverList decimalMultipleSelectSilverList = runFlowPage.GetComponentByID<SilverList>("2c175321-8b65-4902-9551-7b0660c322ee");
                SilverList requiredOutcomeScenarioMultipleSelectSilverList = runFlowPage.GetComponentByID<SilverList>("60fe9745-61df-4681-8141-5e9fbc7090a8");
                SilverList initiallyEnableFalseMultipleSelectSilverList = runFlowPage.GetComponentByID<SilverList>("61f0b3d0-26b0-40c2-aebf-d95c2ecf8aa2");
                SilverList initiallyVisibleFalseMultipleSelectSilverList = runFlowPage.GetComponentByID<SilverList>("3ba8e90a-bf79-4ebe-ab45-0632cfb02140");
                SilverList complexTypeOutputOnlyMultipleSelectSilverList = runFlowPage.GetComponentByID<SilverList>("cda2c51f-de1d-49ad-84f4-b6a3e5fcd930");
                SilverList complexTypeOutputMemberOnlyMultipleSelectSilverList = runFlowPage.GetComponentByID<SilverList>("0dda6cab-2e5b-495c-9d39-d424e3c30d6f");
                SilverList complexTypeRequiredOutcomeScenarioMultipleSelectSilverList = runFlowPage.GetComponentByID<SilverList>("c44d112e-26bf-4fc1-9f9e-39285c0673d5");
                SilverList initiallyEnableFalseComplexTypeSilverList = runFlowPage.GetComponentByID<SilverList>("eb588469-0c0c-4b49-871a-111d134d7e49");
                SilverList initiallyVisibleFalseComplexTypeSilverList = runFlowPage.GetComponentByID<SilverList>("2ce9a8bb-5c94-42f0-b869-cf67d45e32de");

                // One submit button serves all three clicks in this test. Only the last click is
                // followed by a wait for the form to change.
                SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("852d8622-8e82-4565-a568-7385f7d499b4");

                //target1  for List Input
                staticMultipleSelectSilverList.MultiSelectItemUsingShiftKey("BMW", "Tata");
                // Each shift selection is given two endpoints. The mapped checks later expect the
                // endpoints plus any items between them. For example, the first list's two
                // endpoints come back as three selected items.
                datetimeMultipleSelectSilverList.MultiSelectItemUsingShiftKey("12/5/2017 12:14:25 PM", "8/5/2017 12:14:30 PM");
                // The decimal endpoints are passed as text, and the mapped check expects just
                // these two values back.
                decimalMultipleSelectSilverList.MultiSelectItemUsingShiftKey("63.78", "56");

                // This first submit is made with the required list still empty. Only the
                // required-selection message is asserted, and the test then carries on filling
                // controls on the same form.
                submitButton.Click();

                // The expected text names the single-select list's label even though this flow is
                // the multi-select one. It is matched as written, so it must mirror whatever label
                // the form actually shows.
                FrameworkUnitTestAssertion.Assert(requiredOutcomeScenarioMultipleSelectSilverList.HasValidationWithMessage("'selected RequiredOutcomeScenarioSilverList' must be specified"), "Fail: RequiredOutcomeScenarioMultiSelectSilverList doesn't have required validation error.");

                // A plain SelectItem is enough to satisfy the required multi-select list. After
                // the final submit, the list is expected to hold just this one item.
                requiredOutcomeScenarioMultipleSelectSilverList.SelectItem("Bentley");

                // These two checks are identical in kind to the single-select test: each state is
                // present from the start and is polled for, not read once.
                FrameworkUnitTestAssertion.Assert(initiallyEnableFalseMultipleSelectSilverList.IsDisabledWithWait(), "Fail: initiallyEnableFalseMultipleSelectSilverList was initially enable.");
                FrameworkUnitTestAssertion.Assert(initiallyVisibleFalseMultipleSelectSilverList.IsHiddenWithWait(), "Fail: initiallyVisibleFalseMultipleSelectSilverList was initially visible.");

                //target1 for Complex  Type Input
                complexTypeOutputOnlyMultipleSelectSilverList.MultiSelectItemUsingShiftKey("admin@company.example", "user@company.example");
                // Of the two complex-type ranges, the first is later expected back with three
                // entries and this one with just its two endpoints.
                complexTypeOutputMemberOnlyMultipleSelectSilverList.MultiSelectItemUsingShiftKey("ADMINISTRATOR ACCOUNT", "DESIGNER ACCOUNT");

                // This second submit is made while the complex-type required list is still empty.
                // The next assertion expects that list's required message, so again the form is
                // not expected to advance.
                submitButton.Click();

                FrameworkUnitTestAssertion.Assert(complexTypeRequiredOutcomeScenarioMultipleSelectSilverList.HasValidationWithMessage("'selected ComplexTypeRequiredOutcomeScenarioSilverList' must be specified"), "Fail: complexTypeRequiredOutcomeScenarioMultipleSelectSilverList doesn't have required validation error.");

                // Fills the complex-type required list with a range. These two endpoints are
                // expected back as exactly two selected items on the next form.
                complexTypeRequiredOutcomeScenarioMultipleSelectSilverList.MultiSelectItemUsingShiftKey("designer@company.example", "user@company.example");

                FrameworkUnitTestAssertion.Assert(initiallyEnableFalseComplexTypeSilverList.IsDisabledWithWait(), "Fail: InitiallyEnableFalseComplexTypeSilverList was initially enable.");
                FrameworkUnitTestAssertion.Assert(initiallyVisibleFalseComplexTypeSilverList.IsHiddenWithWait(), "Fail: InitiallyVisibleFalseComplexTypeSilverList was initially visible.");

                // The third click comes after every required list has a value. It is the one
                // expected to move to the next form, hence the WaitForFormSubmit right after it.
                submitButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverLabel multiSelectDatafromPersistentData = runFlowPage.GetComponentByID<SilverLabel>("8adf1e86-1a77-4546-80bb-5f29cde64fcb");
                SilverList mappedSimpleSilverList = runFlowPage.GetComponentByID<SilverList>("cc1dd0a0-d499-463d-813a-7d023e5e6b08");
                SilverList mappedStaticSilverListWithDefaultSelectedItem = runFlowPage.GetComponentByID<SilverList>("2df13e9d-dd6f-4d37-ba28-4a5b6c4c7535");
                SilverList mappedSqlDatetimeSilverList = runFlowPage.GetComponentByID<SilverList>("00d33abe-594a-4a7e-97f2-5b31d3a748cc");
                SilverList mappedSqlDecimalSilverList = runFlowPage.GetComponentByID<SilverList>("2c175321-8b65-4902-9551-7b0660c322ee");
                // The two required lists are read from ID strings that differ from their input
                // lists on the first form. Their submitted values show up under separate
                // components on the next form.
                SilverList mappedrequirdOutcomeScenarioSilverList = runFlowPage.GetComponentByID<SilverList>("509da95d-3d27-426c-8f93-45bf0e6e86e8");
                SilverList mappedComplexTypeOutputOnlySilverList = runFlowPage.GetComponentByID<SilverList>("cda2c51f-de1d-49ad-84f4-b6a3e5fcd930");
                SilverList mappedComplexTypeOutputMemberOnlySilverList = runFlowPage.GetComponentByID<SilverList>("0dda6cab-2e5b-495c-9d39-d424e3c30d6f");
                SilverList mappedComplexTypeRequiredOutcomeScenario = runFlowPage.GetComponentByID<SilverList>("2b45fc40-b3d9-4df5-af78-6287789a3517");

                // Shift-click between two endpoints is expected to select the whole run. Two
                // endpoints were passed and three items are expected, so the middle one was never
                // named when selecting.
                FrameworkUnitTestAssertion.Assert(mappedSimpleSilverList.IsItemSelected(new string[] { "BMW", "Honda", "Tata" }), "Fail: Multi selected value for staticMultipleSelectSilverList is not mapped to next form, Expected 'BMW,Honda,Tata' to be muti selected for mappedStaticSilverList but getting '" + string.Join(", ", mappedSimpleSilverList.GetSelectedItem()) + "'.");
                // The default-selected list was never touched, so its default item should still be
                // the only selection after the submit.
                FrameworkUnitTestAssertion.Assert(mappedStaticSilverListWithDefaultSelectedItem.IsItemSelected(new string[] { "Hero" }), "Fail: Given default selected value for staticMultipleSelectSilverListWithDefaultSelectedItem is not mapped to next form, Expected 'Hero' to be selected for mappedStaticSilverListWithDefaultSelectedItem but getting '" + string.Join(", ", mappedStaticSilverListWithDefaultSelectedItem.GetSelectedItem()) + "'.");
                // The date-time endpoints are expected back as exactly two items, so this range
                // covers nothing in between.
                FrameworkUnitTestAssertion.Assert(mappedSqlDatetimeSilverList.IsItemSelected(new string[] { "12/5/2017 12:14:25 PM", "8/5/2017 12:14:30 PM" }), "Fail: Multi selected value for datetimeMultipleSelectSilverList is not mapped to next form, Expected '12/5/2017 12:14:25 PM', '8/5/2017 12:14:30 PM' to be muti selected for mappedDatetimeSilverList but getting '" + string.Join(", ", mappedSqlDatetimeSilverList.GetSelectedItem()) + "'.");
                FrameworkUnitTestAssertion.Assert(mappedSqlDecimalSilverList.IsItemSelected(new string[] { "63.78", "56" }), "Fail: Multi selected value for decimalMultipleSelectSilverList is not mapped to next form, Expected '63.78, 56' to be muti selected for mappeddecimalSilverList but getting '" + string.Join(", ", mappedSqlDecimalSilverList.GetSelectedItem()) + "'.");
                FrameworkUnitTestAssertion.Assert(mappedrequirdOutcomeScenarioSilverList.IsItemSelected(new string[] { "Bentley" }), "Fail: Selected value for requiredOutcomeScenarioMultipleSelectSilverList is not mapped to next form, Expected 'Bentley' to be selected for mappedrequirdOutcomeScenarioSilverList but getting '" + string.Join(", ", mappedrequirdOutcomeScenarioSilverList.GetSelectedItem()) + "'.");
                // Another range example: two endpoints were selected on the first form, and three
                // values are expected on the mapped list.
                FrameworkUnitTestAssertion.Assert(mappedComplexTypeOutputOnlySilverList.IsItemSelected(new string[] { "admin@company.example", "designer@company.example", "user@company.example" }), "Fail: Multi selected value for complexTypeOutputOnlyMultipleSelectSilverList is not mapped to next form, Expected 'admin@company.example, designer@company.example, user@company.example' to be selected for mappedComplexTypeOutputOnlySilverList but getting '" + string.Join(", ", mappedComplexTypeOutputOnlySilverList.GetSelectedItem()) + "'.");
                FrameworkUnitTestAssertion.Assert(mappedComplexTypeOutputMemberOnlySilverList.IsItemSelected(new string[] { "ADMINISTRATOR ACCOUNT", "DESIGNER ACCOUNT" }), "Fail: Multi selected value for complexTypeOutputMemberOnlyMultipleSelectSilverList is not mapped to next form, Expected 'ADMINISTRATOR ACCOUNT,DESIGNER ACCOUNT' to be selected for mappedComplexTypeOutputMemberOnlySilverList but getting '" + string.Join(", ", mappedComplexTypeOutputMemberOnlySilverList.GetSelectedItem()) + "'.");
                // The required complex-type list was filled after its validation appeared, and
                // both endpoints of that late range are expected to survive the submit.
                FrameworkUnitTestAssertion.Assert(mappedComplexTypeRequiredOutcomeScenario.IsItemSelected(new string[] { "designer@company.example", "user@company.example" }), "Fail: Multi selected value for complexTypeRequiredOutcomeScenarioMultipleSelectSilverList is not mapped to next form, Expected 'designer@company.example, user@company.example' to be selected for mappedComplexTypeRequiredOutcomeScenario but getting '" + string.Join(", ", mappedComplexTypeRequiredOutcomeScenario.GetSelectedItem()) + "'.");
            });
        }

        /// <summary>
        /// Checks data flows that copy selections into other lists, for value-type and complex-type
        /// sources. They fire on value change, on a selection-change trigger, at startup and by
        /// auto-run. The first form uses single picks and the second repeats the cases with ranges.
        /// A third form checks that a change event fills a text box and that a clear button empties
        /// both the list and the text box.
        /// </summary>
        [Test]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The flow identifier selects the data-flow form set used for all three forms of
                // this test.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "c2055ad7-a9aa-11e7-9c02-902b34b41aa4");

                // Lists come in source and target pairs. Each source's selection is expected to
                // reach the list named after the trigger kind. The startup targets differ: they
                // are checked before the test does anything to them.
                SilverList simpleSilverList = runFlowPage.GetComponentByID<SilverList>("7d45d47d-1008-4425-886e-d7d30b139b28");
                SilverList silverListOnValueChange = runFlowPage.GetComponentByID<SilverList>("c01fbc05-4323-4aa8-a042-759c1c0831d7");
                SilverList datetimeSilverList = runFlowPage.GetComponentByID<SilverList>("20334a1b-bf5c-4896-adf7-022468695a90");
                SilverList silverListOnTrigger = runFlowPage.GetComponentByID<SilverList>("a9c02941-498f-470c-b74e-d8b83912e2bd");
                SilverList simpleSilverListAtStartup = runFlowPage.GetComponentByID<SilverList>("6b436ddd-97e2-4ff0-ae87-c0507ca3e56d");
                SilverList silverListAtStartup = runFlowPage.GetComponentByID<SilverList>("f580294b-9e4e-4c4f-b948-e23f2ffc4b32");
                SilverList decimalSilverList = runFlowPage.GetComponentByID<SilverList>("a6504d63-ca66-427a-9236-a32fc4f15c20");
                SilverList silverListAutoRun = runFlowPage.GetComponentByID<SilverList>("d3e74542-eec5-4fc3-8004-9ddf125351ff");

                // The complex-type sources and targets use their own IDs, separate from the
                // value-type pairs above.
                SilverList complexSilverList = runFlowPage.GetComponentByID<SilverList>("a75dbcb3-2966-4944-8f22-1ba456f9c6b4");
                SilverList complexSilverListOnValueChange = runFlowPage.GetComponentByID<SilverList>("0c04e4b9-06c7-4c57-87ef-47a1afd44227");
                SilverList complexSilverListOnTrigger = runFlowPage.GetComponentByID<SilverList>("77ae2cbe-8bc0-4cc2-9362-b6ba6a7bf634");

                SilverList complexSilverListAtStartup = runFlowPage.GetComponentByID<SilverList>("c5dd7c36-b13a-4efb-b5d0-c862082da6e8");
                SilverList simpleSilverListAtStartup1 = runFlowPage.GetComponentByID<SilverList>("c31d1618-eb56-423b-a653-6eb5cd5a2694");
                SilverList silverListAtStartup1 = runFlowPage.GetComponentByID<SilverList>("db842b51-a308-4000-905b-7b54a53cf9be");

                SilverList silverListAutoRun1 = runFlowPage.GetComponentByID<SilverList>("5b9713e7-6472-4c23-a87d-4045f6801dc2");
                SilverList complexSilverListAutoRun = runFlowPage.GetComponentByID<SilverList>("5fd16739-bd1b-4972-800f-a1b01969cf07");
                // The same button ID is looked up again on the second form as submitButton1 before
                // the second submit.
                SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("f6d609b7-16b8-4085-88c0-1393f95c9ada");

                //target1 for Simple Input
                simpleSilverList.SelectItem("Mango");
                // IsInList is asserted before the test selects anything in the target. The value
                // must therefore have arrived through the data flow rather than from the test's
                // own selection.
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange.IsInList(new string[] { "Mango" }), "Fail: Unable to run data flow onvalue change of single select value type.");
                // A second pick checks that the flow runs on every change, not only the first. The
                // target is expected to offer the newly chosen value.
                simpleSilverList.SelectItem("Apple");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange.IsInList(new string[] { "Apple" }), "Fail: Unable to run data flow onvalue change of single select value type.");
                // The target also gets that value selected, so it holds a selection when the form
                // is submitted later.
                silverListOnValueChange.SelectItem("Apple");
                // This list is driven with a decimal-looking string despite its name. The trigger
                // target is expected to receive that same string.
                datetimeSilverList.SelectItem("85.21");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger.IsInList(new string[] { "85.21" }), "Fail: Unable to run data flow onTrigger(Selection Change) of single select value type.");
                silverListOnTrigger.SelectItem("85.21");

                // No action precedes this check. The startup target is expected to be filled as
                // soon as the form loads.
                FrameworkUnitTestAssertion.Assert(silverListAtStartup.IsInList(new string[] { "5/19/2017 12:16:29 PM" }), "Fail: Unable to run data flow AtStartup of single select value type.");
                silverListAtStartup.SelectItem("5/19/2017 12:16:29 PM");
                // Two successive picks on the decimal list are each followed by a check of the
                // auto-run target. Together they show the auto-run flow fires again on the second
                // change, not just once.
                decimalSilverList.SelectItem("67");
                FrameworkUnitTestAssertion.Assert(silverListAutoRun.IsInList(new string[] { "67" }), "Fail: Unable to run data flow AutoRun of single select value type.");
                decimalSilverList.SelectItem("54");
                FrameworkUnitTestAssertion.Assert(silverListAutoRun.IsInList(new string[] { "54" }), "Fail: Unable to run data flow AutoRun of single select value type.");
                // Selecting the value in the auto-run target leaves it with a selection for the
                // submit, like the other targets.
                silverListAutoRun.SelectItem("54");

                //target2 for Complex Input
                complexSilverList.SelectItem("Ford");
                // The complex-type sources repeat the value-change pattern: each pick must show up
                // in the paired target before the test touches that target.
                FrameworkUnitTestAssertion.Assert(complexSilverListOnValueChange.IsInList(new string[] { "Ford" }), "Fail: Unable to run data flow onvaluechange of single select complex type.");
                complexSilverList.SelectItem("Tesla");
                FrameworkUnitTestAssertion.Assert(complexSilverListOnValueChange.IsInList(new string[] { "Tesla" }), "Fail: Unable to run data flow onvaluechange of single select complex type.");
                complexSilverListOnValueChange.SelectItem("Tesla");
                // The selection-change trigger on complexSilverListOnTrigger is checked on
                // complexSilverListAtStartup. Follow the IDs, not the variable names, when
                // changing this pair.
                complexSilverListOnTrigger.SelectItem("Nissan Terrano");
                FrameworkUnitTestAssertion.Assert(complexSilverListAtStartup.IsInList(new string[] { "Nissan Terrano" }), "Fail: Unable to run data flow OnTrigger(selection Change) of single select complex type.");
                // A second pick on the trigger source is expected to replace the target's offered
                // value with the new one.
                complexSilverListOnTrigger.SelectItem("Porsche 911");
                FrameworkUnitTestAssertion.Assert(complexSilverListAtStartup.IsInList(new string[] { "Porsche 911" }), "Fail: Unable to run data flow OnTrigger(selection Change) of single select complex type.");
                complexSilverListAtStartup.SelectItem("Porsche 911");

                // The complex startup target is checked with no preceding action, like its
                // value-type counterpart.
                FrameworkUnitTestAssertion.Assert(silverListAtStartup1.IsInList(new string[] { "89000" }), "Fail: Unable to run data flow AtStartup of single select complex type.");
                silverListAtStartup1.SelectItem("89000");

                // Two picks on the complex auto-run source, each checked on the target, confirm
                // the flow reruns on each change.
                silverListAutoRun1.SelectItem("2017");
                FrameworkUnitTestAssertion.Assert(complexSilverListAutoRun.IsInList(new string[] { "2017" }), "Fail: Unable to run data flow AutoRun of single select complex type.");
                silverListAutoRun1.SelectItem("2019");
                FrameworkUnitTestAssertion.Assert(complexSilverListAutoRun.IsInList(new string[] { "2019" }), "Fail: Unable to run data flow AutoRun of single select complex type.");
                complexSilverListAutoRun.SelectItem("2019");


                // All targets hold selections at this point, and the submit is expected to advance
                // to the multi-select form.
                submitButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverLabel singleSelectDatafromPersistentData = runFlowPage.GetComponentByID<SilverLabel>("bf65e838-a2fa-48e8-be66-e2fe615f5521");
                // The second form reuses the first form's ID strings. New variables with numeric
                // suffixes hold the lookups made after the submit, and the first form's variables
                // are not used again.
                SilverList simpleSilverList1 = runFlowPage.GetComponentByID<SilverList>("7d45d47d-1008-4425-886e-d7d30b139b28");
                SilverList silverListOnValueChange1 = runFlowPage.GetComponentByID<SilverList>("c01fbc05-4323-4aa8-a042-759c1c0831d7");
                SilverList datetimeSilverList1 = runFlowPage.GetComponentByID<SilverList>("20334a1b-bf5c-4896-adf7-022468695a90");
                SilverList silverListOnTrigger1 = runFlowPage.GetComponentByID<SilverList>("a9c02941-498f-470c-b74e-d8b83912e2bd");
                SilverList simpleSilverListAtStartup2 = runFlowPage.GetComponentByID<SilverList>("6b436ddd-97e2-4ff0-ae87-c0507ca3e56d");
                SilverList silverListAtStartup2 = runFlowPage.GetComponentByID<SilverList>("f580294b-9e4e-4c4f-b948-e23f2ffc4b32");
                SilverList decimalSilverList2 = runFlowPage.GetComponentByID<SilverList>("a6504d63-ca66-427a-9236-a32fc4f15c20");
                SilverList silverListAutoRun2 = runFlowPage.GetComponentByID<SilverList>("d3e74542-eec5-4fc3-8004-9ddf125351ff");

                SilverList complexSilverList1 = runFlowPage.GetComponentByID<SilverList>("a75dbcb3-2966-4944-8f22-1ba456f9c6b4");
                SilverList complexSilverListOnValueChange1 = runFlowPage.GetComponentByID<SilverList>("0c04e4b9-06c7-4c57-87ef-47a1afd44227");
                SilverList complexSilverListOnTrigger1 = runFlowPage.GetComponentByID<SilverList>("77ae2cbe-8bc0-4cc2-9362-b6ba6a7bf634");

                SilverList complexSilverListAtStartup1 = runFlowPage.GetComponentByID<SilverList>("c5dd7c36-b13a-4efb-b5d0-c862082da6e8");
                SilverList simpleSilverListAtStartup3 = runFlowPage.GetComponentByID<SilverList>("c31d1618-eb56-423b-a653-6eb5cd5a2694");
                SilverList silverListAtStartup3 = runFlowPage.GetComponentByID<SilverList>("db842b51-a308-4000-905b-7b54a53cf9be");

                SilverList silverListAutoRun3 = runFlowPage.GetComponentByID<SilverList>("5b9713e7-6472-4c23-a87d-4045f6801dc2");
                SilverList complexSilverListAutoRun2 = runFlowPage.GetComponentByID<SilverList>("5fd16739-bd1b-4972-800f-a1b01969cf07");
                SilverButton submitButton1 = runFlowPage.GetComponentByID<SilverButton>("f6d609b7-16b8-4085-88c0-1393f95c9ada");

                //Assertion Input for Simple Input
                simpleSilverList1.MultiSelectItemUsingShiftKey("Apple", "Watermelon");
                // A range from one endpoint to the other is expected to put four values into the
                // target: the two endpoints and the two items between them.
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange1.IsInList(new string[] { "Apple", "Orange", "Mango", "Watermelon" }), "Fail: Unable to run data flow OnValueChange of mutliple select value type.");
                // The target is given the same range, so it carries a multi-selection into the
                // submit.
                silverListOnValueChange1.MultiSelectItemUsingShiftKey("Apple", "Watermelon");

                // This list receives a decimal-looking range, and its trigger target is expected
                // to offer exactly the two endpoints.
                datetimeSilverList1.MultiSelectItemUsingShiftKey("75.36", "20.01");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger1.IsInList(new string[] { "75.36", "20.01" }), "Fail: Unable to run data flow onTrigger(Selection Change) of mutliple select value type.");
                silverListOnTrigger1.MultiSelectItemUsingShiftKey("75.36", "20.01");

                // The startup target already holds two values before any action. Both are then
                // selected with one shift range.
                FrameworkUnitTestAssertion.Assert(silverListAtStartup2.IsInList(new string[] { "12/1/2018 10:56:43 AM", "6/28/2017 10:56:23 AM" }), "Fail: Unable to run data flow AtStartup of mutliple select value type.");
                silverListAtStartup2.MultiSelectItemUsingShiftKey("12/1/2018 10:56:43 AM", "6/28/2017 10:56:23 AM");
                // The first auto-run range, between 67 and 15, is expected to give the target
                // those two values.
                decimalSilverList2.MultiSelectItemUsingShiftKey("67", "15");
                FrameworkUnitTestAssertion.Assert(silverListAutoRun2.IsInList(new string[] { "67", "15" }), "Fail: Unable to run data flow AutoRun of mutliple select value type.");
                // The second range, between 54 and 89, is expected to yield 54, 67 and 89, because
                // 67 lies between the endpoints in the source.
                decimalSilverList2.MultiSelectItemUsingShiftKey("54", "89");
                FrameworkUnitTestAssertion.Assert(silverListAutoRun2.IsInList(new string[] { "54", "67", "89" }), "Fail: Unable to run data flow AutoRun of mutliple select value type.");
                silverListAutoRun2.MultiSelectItemUsingShiftKey("54", "89");

                //Assertion Input for Complex Input
                complexSilverList1.MultiSelectItemUsingShiftKey("Nissan", "Porsche");
                // A range of two endpoints is expected to bring three values into the target, one
                // of them lying between the endpoints.
                FrameworkUnitTestAssertion.Assert(complexSilverListOnValueChange1.IsInList(new string[] { "Nissan", "Porsche", "Ford" }), "Fail: Unable to run data flow onvaluechange of multiple select complex type.");
                complexSilverList1.MultiSelectItemUsingShiftKey("Tesla", "Porsche");
                // A second range on the same source brings a fourth expected value into the
                // target's list.
                FrameworkUnitTestAssertion.Assert(complexSilverListOnValueChange1.IsInList(new string[] { "Nissan", "Porsche", "Ford", "Tesla" }), "Fail: Unable to run data flow onvaluechange of multiple select complex type.");
                // Control-key selection names each item instead of giving a range. Only the two
                // listed items are selected, and the check that follows expects just those two in
                // the target.
                complexSilverList1.MultiSelectItemUsingControlKey(new string[] { "Tesla", "Porsche" });
                FrameworkUnitTestAssertion.Assert(complexSilverListOnValueChange1.IsInList(new string[] { "Porsche", "Tesla" }), "Fail: Unable to run data flow onvaluechange of multiple select complex type.");
                // The value-change target gets a single selection before the submit.
                complexSilverListOnValueChange1.SelectItem("Porsche");

                complexSilverListOnTrigger1.MultiSelectItemUsingShiftKey("Nissan Terrano", "Tesla Model 4");
                // A trigger range of two endpoints is checked on complexSilverListAtStartup1. That
                // target is expected to offer exactly the two endpoints.
                FrameworkUnitTestAssertion.Assert(complexSilverListAtStartup1.IsInList(new string[] { "Nissan Terrano", "Tesla Model 4" }), "Fail: Unable to run data flow OnTrigger(selection Change) of multiple select complex type.");
                complexSilverListOnTrigger1.MultiSelectItemUsingShiftKey("Porsche 911", "Tesla Model 4");
                // After the second trigger range, the same target is expected to offer four
                // values.
                FrameworkUnitTestAssertion.Assert(complexSilverListAtStartup1.IsInList(new string[] { "Porsche 911", "Tesla Model 4", "Ford EcoSport", "Nissan Terrano" }), "Fail: Unable to run data flow OnTrigger(selection Change) of multiple select complex type.");
                complexSilverListAtStartup1.MultiSelectItemUsingShiftKey("Porsche 911", "Tesla Model 4");

                // The complex startup target is expected to hold two values with no prior action.
                // Both are then selected as one range.
                FrameworkUnitTestAssertion.Assert(silverListAtStartup3.IsInList(new string[] { "89000", "250000" }), "Fail: Unable to run data flow AtStartup of multiple select complex type.");
                silverListAtStartup3.MultiSelectItemUsingShiftKey("89000", "250000");

                // The endpoints are given in rising order here and in falling order next. Both
                // calls are expected to produce the same three values in the target, listed in the
                // order of each call.
                silverListAutoRun3.MultiSelectItemUsingShiftKey("2016", "2019");
                FrameworkUnitTestAssertion.Assert(complexSilverListAutoRun2.IsInList(new string[] { "2016", "2018", "2019" }), "Fail: Unable to run data flow AutoRun of multiple select complex type.");
                silverListAutoRun3.MultiSelectItemUsingShiftKey("2019", "2016");
                FrameworkUnitTestAssertion.Assert(complexSilverListAutoRun2.IsInList(new string[] { "2019", "2018", "2016" }), "Fail: Unable to run data flow AutoRun of multiple select complex type.");
                complexSilverListAutoRun2.MultiSelectItemUsingShiftKey("2019", "2016");

                // This submit is expected to lead to the third form with the auto-run list, text
                // box and clear button.
                submitButton1.Click();
                runFlowPage.WaitForFormSubmit();

                // The third form holds an auto-run list with three static items, a text box fed by
                // the list's change event, and a button whose event clears the list.
                SilverList silverListAutoRun4 = runFlowPage.GetComponentByID<SilverList>("f2cfc1f6-1bc8-4f3c-9dc6-f7d0c7204fcc");
                SilverTextBox triggerFlowInfo = runFlowPage.GetComponentByID<SilverTextBox>("685651b0-55e6-4091-8460-bec738bc93e1");
                SilverEventButton clearButton = runFlowPage.GetComponentByID<SilverEventButton>("cc1baf1f-2a5f-425e-9ce3-62682a67bbbd");

                //assertion for ListTool trigger on Value Type
                FrameworkUnitTestAssertion.Assert(silverListAutoRun4.IsInList(new string[] { "A", "B", "C" }), "Fail: Simple List does not have provided static value");
                silverListAutoRun4.SelectItem("A");
                // Before relying on the change event, the test confirms the click left exactly the
                // item it picked selected.
                FrameworkUnitTestAssertion.Assert(silverListAutoRun4.IsItemSelected(new string[] { "A" }), "Fail: On simple list 'A' is not displayed as selected after clicking on it, Expected 'A' but getting '" + string.Join(", ", silverListAutoRun4.GetSelectedItem()) + "'.");
                // Check management section where 'onChange' event of SilverList is configured to show selected simple list text on textbox as -
                triggerFlowInfo.AssertUntilTextMatch("A", "Data flow does not get triggered by simple list selection change event. Textbox is expected to have selected simple list value", TimeSpan.FromSeconds(10));
                // Check management section where 'clear' button event is configured to set simple list selected value as null -
                clearButton.Click();
                // A count of zero means the clear event removed every selection. The ten-second
                // timeout gives the flow time to run before the check fails.
                silverListAutoRun4.AssertSelectedItemCount(0, "Unable to set selected value as null via data flow on simple list, selected item count does not match.", TimeSpan.FromSeconds(10));
                // The text box is expected to fall back to an empty string once the list is
                // cleared, so a null selection must reach it as empty text.
                triggerFlowInfo.AssertUntilTextMatch(string.Empty, "Destination control 'Textbox' does not get updated as null when source control 'SimpleList' is set to null via data flow.", TimeSpan.FromSeconds(10));
            });
        }

        /// <summary>
        /// Uses the same trigger kinds as the data-flow test, but the targets receive values drawn
        /// from form input data. What the test selects therefore differs from what each target is
        /// expected to offer. The first form uses single picks and the second uses ranges.
        /// </summary>
        [Test]
        public void DataFlowUsingFormInputData()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "57b81c7d-b025-11e7-9c03-902b34b41aa4");

                // Several ID strings match those of the data-flow test, but on this flow they map
                // to different roles, as the variable names show.
                SilverList datetimeSilverList = runFlowPage.GetComponentByID<SilverList>("20334a1b-bf5c-4896-adf7-022468695a90");
                SilverList silverListOnTrigger = runFlowPage.GetComponentByID<SilverList>("a9c02941-498f-470c-b74e-d8b83912e2bd");
                SilverList silverListAtStartup = runFlowPage.GetComponentByID<SilverList>("f580294b-9e4e-4c4f-b948-e23f2ffc4b32");
                SilverList silverListAutoRun = runFlowPage.GetComponentByID<SilverList>("d3e74542-eec5-4fc3-8004-9ddf125351ff");

                SilverList complexSilverList = runFlowPage.GetComponentByID<SilverList>("77ae2cbe-8bc0-4cc2-9362-b6ba6a7bf634");
                SilverList complexSilverListOnTrigger = runFlowPage.GetComponentByID<SilverList>("c5dd7c36-b13a-4efb-b5d0-c862082da6e8");
                SilverList silverListAtStartup1 = runFlowPage.GetComponentByID<SilverList>("db842b51-a308-4000-905b-7b54a53cf9be");
                SilverList complexSilverListAutoRun = runFlowPage.GetComponentByID<SilverList>("5fd16739-bd1b-4972-800f-a1b01969cf07");
                SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("f6d609b7-16b8-4085-88c0-1393f95c9ada");

                //Assertion Input for Simple Input
                datetimeSilverList.SelectItem("85.21");
                // The value picked on the source is not the value the target is expected to offer.
                // The trigger target's content comes from the form's input data, not from the
                // source selection.
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger.IsInList(new string[] { "75.36" }), "Fail: Unable to run data flow onTrigger(Selection Change) using FormInputData of single select value type.");
                silverListOnTrigger.SelectItem("75.36");

                // The startup target is checked with no action, and its expected value again comes
                // from input data.
                FrameworkUnitTestAssertion.Assert(silverListAtStartup.IsInList(new string[] { "1/12/2018 10:56:07 AM" }), "Fail: Unable to run data flow AtStartup using FormInputData of single select value type.");
                silverListAtStartup.SelectItem("1/12/2018 10:56:07 AM");

                // The auto-run target already offers its expected value without any selection on a
                // source in this test.
                FrameworkUnitTestAssertion.Assert(silverListAutoRun.IsInList(new string[] { "89" }), "Fail: Unable to run data flow AutoRun using FormInputData of single select value type.");
                silverListAutoRun.SelectItem("89");

                //Assertion Input for Complex Input
                complexSilverList.SelectItem("Nissan Terrano");
                // One complex pick fires the trigger, and the target is expected to offer a
                // different complex value taken from input data.
                FrameworkUnitTestAssertion.Assert(complexSilverListOnTrigger.IsInList(new string[] { "Ford EcoSport" }), "Fail: Unable to run data flow OnTrigger(selection Change) using FormInputData of single select complex type.");
                complexSilverListOnTrigger.SelectItem("Ford EcoSport");

                // The complex startup target is checked without any preceding action.
                FrameworkUnitTestAssertion.Assert(silverListAtStartup1.IsInList(new string[] { "25000" }), "Fail: Unable to run data flow AtStartup using FormInputData of single select complex type.");
                silverListAtStartup1.SelectItem("25000");

                // The complex auto-run target is checked the same way, and its value is then
                // selected so it carries a selection into the submit.
                FrameworkUnitTestAssertion.Assert(complexSilverListAutoRun.IsInList(new string[] { "2019" }), "Fail: Unable to run data flow AutoRun using FormInputData of single select complex type.");
                complexSilverListAutoRun.SelectItem("2019");

                // Every target has a selection, and the submit is expected to reach the
                // multi-select form of this flow.
                submitButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverList datetimeSilverList1 = runFlowPage.GetComponentByID<SilverList>("20334a1b-bf5c-4896-adf7-022468695a90");
                SilverList silverListOnTrigger1 = runFlowPage.GetComponentByID<SilverList>("a9c02941-498f-470c-b74e-d8b83912e2bd");
                SilverList silverListAtStartup2 = runFlowPage.GetComponentByID<SilverList>("f580294b-9e4e-4c4f-b948-e23f2ffc4b32");
                SilverList silverListAutoRun1 = runFlowPage.GetComponentByID<SilverList>("d3e74542-eec5-4fc3-8004-9ddf125351ff");

                SilverList complexSilverList1 = runFlowPage.GetComponentByID<SilverList>("77ae2cbe-8bc0-4cc2-9362-b6ba6a7bf634");
                SilverList complexSilverListOnTrigger1 = runFlowPage.GetComponentByID<SilverList>("c5dd7c36-b13a-4efb-b5d0-c862082da6e8");
                SilverList silverListAtStartup3 = runFlowPage.GetComponentByID<SilverList>("db842b51-a308-4000-905b-7b54a53cf9be");
                SilverList complexSilverListAutoRun1 = runFlowPage.GetComponentByID<SilverList>("5fd16739-bd1b-4972-800f-a1b01969cf07");

                //Assertion Input for Simple Input
                datetimeSilverList1.MultiSelectItemUsingShiftKey("85.21", "20.01");
                // A source range is expected to give the target two values, neither of which is
                // the second endpoint passed to the source.
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger1.IsInList(new string[] { "75.36", "25.36" }), "Fail: Unable to run data flow onTrigger(Selection Change) using FormInputData of mutliple select value type.");
                silverListOnTrigger1.MultiSelectItemUsingShiftKey("75.36", "25.36");


                // The startup target offers two values before any action. The test then selects
                // the same pair as a range.
                FrameworkUnitTestAssertion.Assert(silverListAtStartup2.IsInList(new string[] { "6/28/2017 10:56:23 AM", "12/1/2018 10:56:43 AM" }), "Fail: Unable to run data flow AtStartup using FormInputData of mutliple select value type.");
                silverListAtStartup2.MultiSelectItemUsingShiftKey("6/28/2017 10:56:23 AM", "12/1/2018 10:56:43 AM");

                // The auto-run target is expected to offer two values without any source selection
                // on this form.
                FrameworkUnitTestAssertion.Assert(silverListAutoRun1.IsInList(new string[] { "54", "15" }), "Fail: Unable to run data flow AutoRun using FormInputData of mutliple select value type.");
                silverListAutoRun1.MultiSelectItemUsingShiftKey("54", "15");

                //Assertion Input for Complex Input
                complexSilverList1.MultiSelectItemUsingShiftKey("Nissan Terrano", "Tesla Model 4");
                // The complex trigger range leads to two expected values in the target that differ
                // from both endpoints given.
                FrameworkUnitTestAssertion.Assert(complexSilverListOnTrigger1.IsInList(new string[] { "Porsche 911", "Ford EcoSport" }), "Fail: Unable to run data flow OnTrigger(selection Change) using FormInputData of multiple select complex type.");
                complexSilverListOnTrigger1.MultiSelectItemUsingShiftKey("Porsche 911", "Ford EcoSport");

                // The complex startup check repeats the pattern: two values present at load, then
                // selected as one range.
                FrameworkUnitTestAssertion.Assert(silverListAtStartup3.IsInList(new string[] { "89000", "20300" }), "Fail: Unable to run data flow AtStartup using FormInputData of multiple select complex type.");
                silverListAtStartup3.MultiSelectItemUsingShiftKey("89000", "20300");

                // The last check has no selection or submit after it, and the test ends on this
                // assertion.
                FrameworkUnitTestAssertion.Assert(complexSilverListAutoRun1.IsInList(new string[] { "2019", "2018" }), "Fail: Unable to run data flow AutoRun using FormInputData of multiple select complex type.");
            });
        }

        /// <summary>
        /// Checks rules that hide and show lists on the first form and disable and enable them on
        /// the second. Each form covers a value-type and a complex-type source. Between the two
        /// forms, four lists have their visibility and enabled state set from flow input data.
        /// </summary>
        [Test]
        public void SingleSelectVisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "573acdcd-acd2-11e7-9c02-902b34b41aa4");

                // Several ID strings seen in the data-flow tests are reused here for different
                // roles, as the variable names show.
                SilverList simpleSilverList = runFlowPage.GetComponentByID<SilverList>("7d45d47d-1008-4425-886e-d7d30b139b28");
                SilverList silverListOnValueChange = runFlowPage.GetComponentByID<SilverList>("a9c02941-498f-470c-b74e-d8b83912e2bd");
                SilverList silverListOnTrigger = runFlowPage.GetComponentByID<SilverList>("f580294b-9e4e-4c4f-b948-e23f2ffc4b32");
                SilverList simpleSilverListAtStartup = runFlowPage.GetComponentByID<SilverList>("d3e74542-eec5-4fc3-8004-9ddf125351ff");
                SilverList decimalSilverList = runFlowPage.GetComponentByID<SilverList>("5b9713e7-6472-4c23-a87d-4045f6801dc2");
                SilverList silverListOnValueChange1 = runFlowPage.GetComponentByID<SilverList>("a75dbcb3-2966-4944-8f22-1ba456f9c6b4");
                SilverList silverListOnTrigger1 = runFlowPage.GetComponentByID<SilverList>("77ae2cbe-8bc0-4cc2-9362-b6ba6a7bf634");
                SilverList complexSilverListAtStartup = runFlowPage.GetComponentByID<SilverList>("c31d1618-eb56-423b-a653-6eb5cd5a2694");
                SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("f6d609b7-16b8-4085-88c0-1393f95c9ada");

                //target1 for Single select simple type.
                FrameworkUnitTestAssertion.Assert(simpleSilverListAtStartup.IsHiddenWithWait(), "Fail: valueTypeSilverListAtStartup was visible AtStartup.");

                // One source value makes both rule targets visible, and the next selection hides
                // them again. The test toggles each state rather than checking only one.
                simpleSilverList.SelectItem("Apple");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange.IsVisibleWithWait(), "Fail: valueTypeSilverListOnValueChange is still hidden after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger.IsVisibleWithWait(), "Fail: valueTypeSilverListOnTrigger is still hidden after rule run OnTrigger.");

                // A different value reverses the rule, so both targets are expected hidden again.
                simpleSilverList.SelectItem("Intel");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange.IsHiddenWithWait(), "Fail: valueTypeSilverListOnValueChange is still visible after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger.IsHiddenWithWait(), "Fail: valueTypeSilverListOnTrigger is still visible after rule run OnTrigger.");

                //target2 for Single select complex type.
                FrameworkUnitTestAssertion.Assert(complexSilverListAtStartup.IsVisibleWithWait(), "Fail: complexTypeSilverListAtStartup was hidden AtStartup.");

                // For the complex source the toggle runs the other way: the first value hides both
                // targets and the second shows them.
                decimalSilverList.SelectItem("20300");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange1.IsHiddenWithWait(), "Fail: complexTypeSilverListOnValueChange is still visible after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger1.IsHiddenWithWait(), "Fail: complexTypeSilverListOnTrigger is still visible after rule run OnTrigger.");

                decimalSilverList.SelectItem("250000");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange1.IsVisibleWithWait(), "Fail: complexTypeSilverListOnValueChange is still hidden after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger1.IsVisibleWithWait(), "Fail: complexTypeSilverListOnTrigger is still hidden after rule run OnTrigger.");

                //Assertion for Data From FormInputData
                SilverList silverListVisibleFromFlowData = runFlowPage.GetComponentByID<SilverList>("800f0fc7-36c0-41f0-a877-55b1231080c5");
                // These four lists take their state from flow input data rather than from a rule
                // fired by a selection.
                SilverList silverListEnableFromFlowData = runFlowPage.GetComponentByID<SilverList>("2e6c5c5d-a04b-42f9-a78b-8c0e3e13f1ba");
                SilverList silverListHiddenFromFlowData = runFlowPage.GetComponentByID<SilverList>("98d3d63c-fbc9-4233-a72a-9ba8e7f0d70f");
                SilverList silverListDisableFromFlowData = runFlowPage.GetComponentByID<SilverList>("8614d829-fd34-405e-9e1e-1c5cda5dfa10");

                // These checks read each state once, with no wait, unlike the rule checks above
                // that poll until the state appears.
                FrameworkUnitTestAssertion.Assert(!silverListEnableFromFlowData.IsDisabled(), "Fail : Given true to its FlowInput then also silverListEnableFromFlowData is disabled on form ");
                FrameworkUnitTestAssertion.Assert(!silverListHiddenFromFlowData.IsVisible(), "Fail : Given false to its FlowInput then also silverListHiddenFromFlowData is displayed on form ");
                FrameworkUnitTestAssertion.Assert(silverListDisableFromFlowData.IsDisabled(), "Fail : Given false to its FlowInput then also silverListDisableFromFlowData is enabled on form ");
                FrameworkUnitTestAssertion.Assert(silverListVisibleFromFlowData.IsVisible(), "Fail : Given true to its FlowInput then also silverListVisibleFromFlowData is not visible on form ");

                // Submitting moves to the enable and disable form, which reuses the same ID
                // strings.
                submitButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverList simpleSilverList1 = runFlowPage.GetComponentByID<SilverList>("7d45d47d-1008-4425-886e-d7d30b139b28");
                SilverList silverListOnValueChange2 = runFlowPage.GetComponentByID<SilverList>("a9c02941-498f-470c-b74e-d8b83912e2bd");
                SilverList silverListOnTrigger2 = runFlowPage.GetComponentByID<SilverList>("f580294b-9e4e-4c4f-b948-e23f2ffc4b32");
                SilverList silverListAtStartup = runFlowPage.GetComponentByID<SilverList>("d3e74542-eec5-4fc3-8004-9ddf125351ff");
                SilverList decimalSilverList2 = runFlowPage.GetComponentByID<SilverList>("5b9713e7-6472-4c23-a87d-4045f6801dc2");
                SilverList silverListOnValueChange3 = runFlowPage.GetComponentByID<SilverList>("a75dbcb3-2966-4944-8f22-1ba456f9c6b4");
                SilverList silverListOnTrigger3 = runFlowPage.GetComponentByID<SilverList>("77ae2cbe-8bc0-4cc2-9362-b6ba6a7bf634");
                SilverList complexSilverListAtStartup1 = runFlowPage.GetComponentByID<SilverList>("c31d1618-eb56-423b-a653-6eb5cd5a2694");

                //target1 for Single select simple type.
                FrameworkUnitTestAssertion.Assert(silverListAtStartup.IsEnabledWithWait(), "Fail: valueTypeEnableDisableSilverListAtStartup was disabled AtStartup.");

                // On the second form the same source IDs control whether lists are enabled. One
                // value disables both targets and another re-enables them.
                simpleSilverList1.SelectItem("HP");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange2.IsDisabledWithWait(), "Fail: valueTypeEnableDisableSilverListOnValueChange is still enable after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger2.IsDisabledWithWait(), "Fail: valueTypeEnableDisableSilverListOnTrigger is still enable after rule run OnTrigger.");

                // The re-enable step uses a value that showed lists on the first form, and here it
                // is expected to enable them.
                simpleSilverList1.SelectItem("Apple");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange2.IsEnabledWithWait(), "Fail: valueTypeEnableDisableSilverListOnValueChange is still disable after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger2.IsEnabledWithWait(), "Fail: valueTypeEnableDisableSilverListOnTrigger is still disable after rule run OnTrigger.");

                //target2 for Single select complex type.
                FrameworkUnitTestAssertion.Assert(complexSilverListAtStartup1.IsDisabledWithWait(), "Fail: complexTypeEnableDisableSilverListAtStartup was enable AtStartup.");

                // The complex source toggles enablement: this value disables both targets.
                decimalSilverList2.SelectItem("25000");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange3.IsDisabledWithWait(), "Fail: complexTypeEnableDisableSilverListOnValueChange is still enable after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger3.IsDisabledWithWait(), "Fail: complexTypeEnableDisableSilverListOnTrigger is still enable after rule run OnTrigger.");

                // This value re-enables both complex targets.
                decimalSilverList2.SelectItem("89000");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange3.IsEnabledWithWait(), "Fail: complexTypeEnableDisableSilverListOnValueChange is still disable after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger3.IsEnabledWithWait(), "Fail: complexTypeEnableDisableSilverListOnTrigger is still disable after rule run OnTrigger.");
            });
        }

        /// <summary>
        /// Repeats the rule checks for multi-select sources driven with ranges. Visibility is
        /// checked on the first form and enablement on the second, each for a value-type and a
        /// complex-type source.
        /// </summary>
        [Test]
        public void MultipleSelectVisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "463c0f09-acd9-11e7-9c02-902b34b41aa4");

                // These are the same ID strings as in the single-select rule test, resolved on
                // this flow's page.
                SilverList simpleSilverList = runFlowPage.GetComponentByID<SilverList>("7d45d47d-1008-4425-886e-d7d30b139b28");
                SilverList silverListOnValueChange = runFlowPage.GetComponentByID<SilverList>("a9c02941-498f-470c-b74e-d8b83912e2bd");
                SilverList silverListOnTrigger = runFlowPage.GetComponentByID<SilverList>("f580294b-9e4e-4c4f-b948-e23f2ffc4b32");
                SilverList simpleSilverListAtStartup = runFlowPage.GetComponentByID<SilverList>("d3e74542-eec5-4fc3-8004-9ddf125351ff");
                SilverList decimalSilverList = runFlowPage.GetComponentByID<SilverList>("5b9713e7-6472-4c23-a87d-4045f6801dc2");
                SilverList silverListOnValueChange1 = runFlowPage.GetComponentByID<SilverList>("a75dbcb3-2966-4944-8f22-1ba456f9c6b4");
                SilverList silverListOnTrigger1 = runFlowPage.GetComponentByID<SilverList>("77ae2cbe-8bc0-4cc2-9362-b6ba6a7bf634");
                SilverList complexSilverListAtStartup = runFlowPage.GetComponentByID<SilverList>("c31d1618-eb56-423b-a653-6eb5cd5a2694");

                //target1 for Multiple select simple type.
                FrameworkUnitTestAssertion.Assert(simpleSilverList.IsVisibleWithWait(), "Fail: valueTypeMultipleSelectSilverListInput was hidden AtStartup.");

                // A range selection drives the rules here, and this range hides both targets.
                simpleSilverList.MultiSelectItemUsingShiftKey("Microsoft", "IBM");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange.IsHiddenWithWait(), "Fail: valueTypeMultipleSelectSilverListOnValueChange is still visible after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger.IsHiddenWithWait(), "Fail: valueTypeMultipleSelectSilverListOnTrigger is still visible after rule run OnTrigger.");

                // The second range changes one endpoint, which is expected to be enough to make
                // both targets visible again.
                simpleSilverList.MultiSelectItemUsingShiftKey("Apple", "IBM");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange.IsVisibleWithWait(), "Fail: valueTypeMultipleSelectSilverListOnValueChange is still hidden after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger.IsVisibleWithWait(), "Fail: valueTypeMultipleSelectSilverListOnTrigger is still hidden after rule run OnTrigger.");

                //target2 for Multiple select complex type.
                FrameworkUnitTestAssertion.Assert(complexSilverListAtStartup.IsVisibleWithWait(), "Fail: complexTypeMultipleSelectSilverListAtStartup was hidden AtStartup.");

                // The complex range hides both targets, and the next range, which differs in one
                // endpoint, shows them again.
                decimalSilverList.MultiSelectItemUsingShiftKey("Porsche", "Ford");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange1.IsHiddenWithWait(), "Fail: complexTypeMultipleSelectSilverListOnValueChange is still visible after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger1.IsHiddenWithWait(), "Fail: complexTypeMultipleSelectSilverListOnTrigger is still visible after rule run OnTrigger.");

                decimalSilverList.MultiSelectItemUsingShiftKey("Tesla", "Ford");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange1.IsVisibleWithWait(), "Fail: complexTypeMultipleSelectSilverListOnValueChange is still hidden after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger1.IsVisibleWithWait(), "Fail: complexTypeMultipleSelectSilverListOnTrigger is still hidden after rule run OnTrigger.");

                // The submit button is fetched just before use. No assertion in this part needs it
                // earlier.
                SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("f6d609b7-16b8-4085-88c0-1393f95c9ada");
                submitButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverList simpleSilverList1 = runFlowPage.GetComponentByID<SilverList>("7d45d47d-1008-4425-886e-d7d30b139b28");
                SilverList silverListOnValueChange2 = runFlowPage.GetComponentByID<SilverList>("a9c02941-498f-470c-b74e-d8b83912e2bd");
                SilverList silverListOnTrigger2 = runFlowPage.GetComponentByID<SilverList>("f580294b-9e4e-4c4f-b948-e23f2ffc4b32");
                SilverList simpleSilverListAtStartup1 = runFlowPage.GetComponentByID<SilverList>("d3e74542-eec5-4fc3-8004-9ddf125351ff");
                SilverList decimalSilverList2 = runFlowPage.GetComponentByID<SilverList>("5b9713e7-6472-4c23-a87d-4045f6801dc2");
                SilverList silverListOnValueChange3 = runFlowPage.GetComponentByID<SilverList>("a75dbcb3-2966-4944-8f22-1ba456f9c6b4");
                SilverList silverListOnTrigger3 = runFlowPage.GetComponentByID<SilverList>("77ae2cbe-8bc0-4cc2-9362-b6ba6a7bf634");
                SilverList complexSilverListAtStartup1 = runFlowPage.GetComponentByID<SilverList>("c31d1618-eb56-423b-a653-6eb5cd5a2694");

                //target1 for Multiple select simple type.
                FrameworkUnitTestAssertion.Assert(simpleSilverListAtStartup1.IsDisabledWithWait(), "Fail: Multiple Select ValueTypeEnableDisableSilverListAtStartup was enabled AtStartup.");

                // On the second form the same range is expected to disable both targets.
                simpleSilverList1.MultiSelectItemUsingShiftKey("Microsoft", "IBM");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange2.IsDisabledWithWait(), "Fail: Multiple Select ValueTypeEnableDisableSilverListOnValueChange is still enable after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger2.IsDisabledWithWait(), "Fail: Multiple Select ValueTypeEnableDisableSilverListOnTrigger is still enable after rule run OnTrigger.");

                // Changing one endpoint is expected to re-enable both targets.
                simpleSilverList1.MultiSelectItemUsingShiftKey("Microsoft", "Apple");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange2.IsEnabledWithWait(), "Fail: Multiple Select ValueTypeEnableDisableSilverListOnValueChange is still disable after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger2.IsEnabledWithWait(), "Fail: Multiple Select ValueTypeEnableDisableSilverListOnTrigger is still disable after rule run OnTrigger.");

                //target2 for Multiple select complex type.
                FrameworkUnitTestAssertion.Assert(complexSilverListAtStartup1.IsDisabledWithWait(), "Fail: Multiple Select ComplexTypeEnableDisableSilverListAtStartup was enable AtStartup.");

                // A complex range disables both targets.
                decimalSilverList2.MultiSelectItemUsingShiftKey("Ford", "Porsche");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange3.IsDisabledWithWait(), "Fail: Multiple Select ComplexTypeEnableDisableSilverListOnValueChange is still enable after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger3.IsDisabledWithWait(), "Fail: Multiple Select ComplexTypeEnableDisableSilverListOnTrigger is still enable after rule run OnTrigger.");

                // The last step uses control-key selection with an array of exactly two named
                // items, which is expected to re-enable both targets.
                string[] itemsArray = { "Ford", "Tesla" };
                decimalSilverList2.MultiSelectItemUsingControlKey(itemsArray);
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange3.IsEnabledWithWait(), "Fail: Multiple Select ComplexTypeEnableDisableSilverListOnValueChange is still disable after rule run OnValueChange.");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger3.IsEnabledWithWait(), "Fail: Multiple Select ComplexTypeEnableDisableSilverListOnTrigger is still disable after rule run OnTrigger.");
            });
        }

        /// <summary>
        /// Checks visibility and enablement rules whose outcome depends on form input data, with
        /// one trigger-driven target per source plus a startup target. The first form covers
        /// visibility and the second covers enablement.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "9ce3021f-b09e-11e7-9c03-902b34b41aa4");

                //assertion for hide/visible control on single select simple input
                SilverList simpleSilverList = runFlowPage.GetComponentByID<SilverList>("7d45d47d-1008-4425-886e-d7d30b139b28");
                SilverList silverListOnTrigger = runFlowPage.GetComponentByID<SilverList>("f580294b-9e4e-4c4f-b948-e23f2ffc4b32");
                SilverList simpleSilverListAtStartup = runFlowPage.GetComponentByID<SilverList>("d3e74542-eec5-4fc3-8004-9ddf125351ff");
                SilverList decimailSilverList = runFlowPage.GetComponentByID<SilverList>("5b9713e7-6472-4c23-a87d-4045f6801dc2");
                SilverList silverListOnTrigger1 = runFlowPage.GetComponentByID<SilverList>("77ae2cbe-8bc0-4cc2-9362-b6ba6a7bf634");
                SilverList complexSilverListAtStartup = runFlowPage.GetComponentByID<SilverList>("c31d1618-eb56-423b-a653-6eb5cd5a2694");

                //target1 for Single select simple type.
                FrameworkUnitTestAssertion.Assert(simpleSilverListAtStartup.IsHiddenWithWait(), "Fail: valueTypeSilverListAtStartup was visible AtStartup using FormInputData.");

                // Under the input-data rule, this selection is expected to hide the trigger
                // target.
                simpleSilverList.SelectItem("Apple");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger.IsHiddenWithWait(), "Fail: valueTypeSilverListOnTrigger is still visible after rule run OnTrigger using FormInputData.");

                //target2 for Single select complex type.
                FrameworkUnitTestAssertion.Assert(complexSilverListAtStartup.IsHiddenWithWait(), "Fail: complexTypeSilverListAtStartup was visible AtStartup using FormInputData.");

                // For the complex source, the selection is expected to make its trigger target
                // visible.
                decimailSilverList.SelectItem("20300");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger1.IsVisibleWithWait(), "Fail: complexTypeSilverListOnTrigger is still Hidden after rule run OnTrigger using FormInputData.");

                // Submitting leads to the enablement form that uses the same ID strings.
                SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("f6d609b7-16b8-4085-88c0-1393f95c9ada");
                submitButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverList simpleSilverList1 = runFlowPage.GetComponentByID<SilverList>("7d45d47d-1008-4425-886e-d7d30b139b28");
                SilverList silverListOnTrigger2 = runFlowPage.GetComponentByID<SilverList>("f580294b-9e4e-4c4f-b948-e23f2ffc4b32");
                SilverList simpleSilverListAtStartup1 = runFlowPage.GetComponentByID<SilverList>("d3e74542-eec5-4fc3-8004-9ddf125351ff");
                SilverList decimailSilverList2 = runFlowPage.GetComponentByID<SilverList>("5b9713e7-6472-4c23-a87d-4045f6801dc2");
                SilverList silverListOnTrigger3 = runFlowPage.GetComponentByID<SilverList>("77ae2cbe-8bc0-4cc2-9362-b6ba6a7bf634");
                SilverList complexSilverListAtStartup1 = runFlowPage.GetComponentByID<SilverList>("c31d1618-eb56-423b-a653-6eb5cd5a2694");

                //target1 for Single select simple type.
                FrameworkUnitTestAssertion.Assert(simpleSilverListAtStartup1.IsDisabledWithWait(), "Fail: Multiple Select ValueTypeEnableDisableSilverListAtStartup was enabled AtStartup Using FormInputData .");

                // A range on the source is expected to enable the trigger target, whose startup
                // counterpart was checked as disabled.
                simpleSilverList1.MultiSelectItemUsingShiftKey("Microsoft", "IBM");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger2.IsEnabledWithWait(), "Fail: Multiple Select ValueTypeEnableDisableSilverListOnTrigger is still disable after rule run OnTrigger Using FormInputData.");

                //target2 for Single select complex type.
                FrameworkUnitTestAssertion.Assert(complexSilverListAtStartup1.IsDisabledWithWait(), "Fail: Multiple Select ComplexTypeEnableDisableSilverListAtStartup was enable AtStartup Using FormInputData.");

                // The complex range is likewise expected to enable its trigger target.
                decimailSilverList2.MultiSelectItemUsingShiftKey("Ford", "Porsche");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger3.IsEnabledWithWait(), "Fail: Multiple Select ComplexTypeEnableDisableSilverListOnTrigger is still disable after rule run OnTrigger Using FormInputData.");
            });
        }

        /// <summary>
        /// Checks fatal validations raised by rules on value change, on trigger, at form show and
        /// on all outcomes, for single-select then multi-select lists. It also checks an overridden
        /// required message and validations raised by validation flows. A third form checks that
        /// hidden lists stay hidden, then moves on through a checkbox and a button.
        /// </summary>
        [Test]
        public void FatalValidationTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "87f5672b-adbe-11e7-9c02-902b34b41aa4");

                SilverList simpleSilverList = runFlowPage.GetComponentByID<SilverList>("7d45d47d-1008-4425-886e-d7d30b139b28");
                SilverList silverListOnValueChange = runFlowPage.GetComponentByID<SilverList>("a9c02941-498f-470c-b74e-d8b83912e2bd");
                SilverList silverListOnTrigger = runFlowPage.GetComponentByID<SilverList>("f580294b-9e4e-4c4f-b948-e23f2ffc4b32");
                SilverList simpleSilverListOnFormShow = runFlowPage.GetComponentByID<SilverList>("d3e74542-eec5-4fc3-8004-9ddf125351ff");
                SilverList decimailSilverList = runFlowPage.GetComponentByID<SilverList>("5b9713e7-6472-4c23-a87d-4045f6801dc2");
                SilverList silverListOnValueChange1 = runFlowPage.GetComponentByID<SilverList>("a75dbcb3-2966-4944-8f22-1ba456f9c6b4");
                SilverList silverListOnTrigger1 = runFlowPage.GetComponentByID<SilverList>("77ae2cbe-8bc0-4cc2-9362-b6ba6a7bf634");
                SilverList complexSilverListOnFormShow = runFlowPage.GetComponentByID<SilverList>("c31d1618-eb56-423b-a653-6eb5cd5a2694");
                // This list carries an override of the default required message, which is checked
                // when the form is submitted while it is empty.
                SilverList simpleSilverListOverrideRequired = runFlowPage.GetComponentByID<SilverList>("54ac9e5b-3ee5-41ff-81fc-c8dc16e4a61f");
                // This list's validation comes from a validation flow rather than a rule, and it
                // is checked near the end of this form.
                SilverList listBoxNonVisible = runFlowPage.GetComponentByID<SilverList>("a13c719b-7819-42ff-8a12-7a9d8c555a82");
                SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("f6d609b7-16b8-4085-88c0-1393f95c9ada");

                //target for Simple ListTool
                simpleSilverList.SelectItem("Wipro");
                // Each fatal case follows the same pair of steps. A value that breaks the rule
                // must bring up the message, and the value that satisfies it must clear every
                // validation. The expected message text is matched exactly as written.
                FrameworkUnitTestAssertion.Assert(simpleSilverList.HasValidationWithMessage("Validation Rule Broken. Selected item should be Mircosoft."), "Fail: Fatal validation not shown or message doesn't match for single select value type when rule run OnValueChange.");
                simpleSilverList.SelectItem("Microsoft");
                FrameworkUnitTestAssertion.Assert(simpleSilverList.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible for single select value type when rule run OnValueChange even rule satisfied.");

                // This list's rule runs on a trigger, and the same break-then-satisfy pair
                // applies.
                silverListOnValueChange.SelectItem("IBM");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange.HasValidationWithMessage("Validation Rule Broken. Selected item should be Mircosoft."), "Fail: Fatal validation not shown or message doesn't match for single select value type when rule run OnTrigger.");
                silverListOnValueChange.SelectItem("Microsoft");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible for single select value type when rule run OnTrigger even rule satisfied.");

                // No selection precedes this check. The rule on this list is expected to have
                // fired when the form was shown.
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger.HasValidationWithMessage("Validation Rule Broken. Selected item should be Mircosoft."), "Fail: Fatal validation not shown or message doesn't match for single select value type when rule run OnFormShow.");

                //target for ListBox Control.
                simpleSilverListOnFormShow.SelectItem("Infosys");
                // The breaking value is submitted and its rule is expected to fire on submit. The
                // test keeps working on the same page, so the form must not advance.
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(simpleSilverListOnFormShow.HasValidationWithMessage("Validation Rule Broken. Selected item should be Mircosoft."), "Fail: Fatal validation not shown or message doesn't match for single select value type when rule run OnAllOutcomes.");
                simpleSilverListOnFormShow.SelectItem("Microsoft");
                // With that list now valid, the next submit is expected to show the overridden
                // required message on the still-empty list.
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(simpleSilverListOverrideRequired.HasValidationWithMessage("Testing Override Required Message"), "Default required Message is not getting override with given required Message ");

                // Giving the override list a value is expected to clear its message. Both this
                // list and the all-outcomes list are then checked for no remaining validations.
                simpleSilverListOverrideRequired.SelectItem("manual");

                FrameworkUnitTestAssertion.Assert(simpleSilverListOverrideRequired.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible on SilverListWithOverrideRequiredMesageProperty ");
                FrameworkUnitTestAssertion.Assert(simpleSilverListOnFormShow.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible for single select value type when rule run OnAllOutcomes even rule satisfied.");

                //target for ComboBox.
                decimailSilverList.SelectItem("Porsche 911");
                // The complex single-select list follows the same break-then-satisfy pair on value
                // change.
                FrameworkUnitTestAssertion.Assert(decimailSilverList.HasValidationWithMessage("Validation Rule Broken. Selected item should be Tesla Model 4."), "Fail: Fatal validation not shown or message doesn't match for single select complex type when rule run OnValueChange.");
                decimailSilverList.SelectItem("Tesla Model 4");
                FrameworkUnitTestAssertion.Assert(decimailSilverList.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible for single select complex type when rule run OnValueChange even rule satisfied.");

                // The complex trigger list repeats the pair.
                silverListOnValueChange1.SelectItem("Ford EcoSport");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange1.HasValidationWithMessage("Validation Rule Broken. Selected item should be Tesla Model 4."), "Fail: Fatal validation not shown or message doesn't match for single select complex type when rule run OnTrigger.");
                silverListOnValueChange1.SelectItem("Tesla Model 4");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange1.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible for single select complex type when rule run OnTrigger even rule satisfied.");

                // This is a negative check. The complex list whose rule runs at form show is
                // expected to have no fatal validation, and its failure text treats its current
                // state as satisfying the rule.
                FrameworkUnitTestAssertion.Assert(!silverListOnTrigger1.HasFatalValidations(), "Fail: Fatal validation still visible for single select complex type when rule run OnFormShow even rule satisfied.");

                // The complex all-outcomes list is tried both ways on submit. The valid value
                // leaves no validation and the invalid one brings the message back. The valid
                // value is then restored before moving on.
                complexSilverListOnFormShow.SelectItem("Tesla Model 4");
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(complexSilverListOnFormShow.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible for single select complex type when rule run OnAllOutcomes even rule satisfied.");
                complexSilverListOnFormShow.SelectItem("Nissan Terrano");
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(complexSilverListOnFormShow.HasValidationWithMessage("Validation Rule Broken. Selected item should be Tesla Model 4."), "Fail: Fatal validation not shown or message doesn't match for single select complex type when rule run OnAllOutcomes.");
                complexSilverListOnFormShow.SelectItem("Tesla Model 4");

                //visibility check for listbox with validation applied on it by rule and also listbox has required outcome scenario.
                silverListOnTrigger.SelectItem("Microsoft");
                // silverListOnTrigger is given its satisfying value first. This list is then
                // checked for a message raised by a validation flow on value change.
                listBoxNonVisible.SelectItem("India");
                FrameworkUnitTestAssertion.Assert(listBoxNonVisible.HasValidationWithMessage("Validation Flow Broken Selected Item should be UK"), "Fail: Fatal validation not shown on 'silver list for single type' by validation source flow run on value change.");
                // Choosing the accepted value is expected to clear the flow's validation before
                // the form is submitted.
                listBoxNonVisible.SelectItem("UK");
                FrameworkUnitTestAssertion.Assert(listBoxNonVisible.WaitUntilAllValidationsGone(), "Fail: Validation does not remove from 'silver list for single type' after selection valid item from silver combo.");

                // All fatal conditions on the first form are satisfied here, so this submit is
                // expected to advance.
                submitButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverList simpleSilverList1 = runFlowPage.GetComponentByID<SilverList>("7d45d47d-1008-4425-886e-d7d30b139b28");
                SilverList silverListOnValueChange2 = runFlowPage.GetComponentByID<SilverList>("a9c02941-498f-470c-b74e-d8b83912e2bd");
                SilverList silverListOnTrigger2 = runFlowPage.GetComponentByID<SilverList>("f580294b-9e4e-4c4f-b948-e23f2ffc4b32");
                SilverList simpleSilverListAtStartup = runFlowPage.GetComponentByID<SilverList>("d3e74542-eec5-4fc3-8004-9ddf125351ff");
                SilverList decimailSilverList3 = runFlowPage.GetComponentByID<SilverList>("5b9713e7-6472-4c23-a87d-4045f6801dc2");
                SilverList silverListOnValueChange3 = runFlowPage.GetComponentByID<SilverList>("a75dbcb3-2966-4944-8f22-1ba456f9c6b4");
                SilverList silverListOnTrigger3 = runFlowPage.GetComponentByID<SilverList>("77ae2cbe-8bc0-4cc2-9362-b6ba6a7bf634");
                SilverList complexSilverListAtStartup = runFlowPage.GetComponentByID<SilverList>("c31d1618-eb56-423b-a653-6eb5cd5a2694");
                // This list exists only on the second form. It is used at the end for the
                // validation raised by a validation flow.
                SilverList silverListOnTrigger5 = runFlowPage.GetComponentByID<SilverList>("ae51069c-5961-4562-ac4b-fdf4537284b0");
                // The button is looked up again on the new form, and the reference from the first
                // form is replaced.
                submitButton = runFlowPage.GetComponentByID<SilverButton>("f6d609b7-16b8-4085-88c0-1393f95c9ada");
                // target1 for Multiple Select Control
                simpleSilverList1.MultiSelectItemUsingShiftKey("Infosys", "Microsoft");
                // On multi-select lists the break-then-satisfy pair is done with ranges. The
                // breaking range brings up the message and a satisfying range clears it.
                FrameworkUnitTestAssertion.Assert(simpleSilverList1.HasValidationWithMessage("Validation Rule Broken. Selected item should be IBM/HP or Both."), "Fail: Fatal validation not shown or message doesn't match for multiple select value type when rule run OnValueChange.");
                simpleSilverList1.MultiSelectItemUsingShiftKey("Microsoft", "IBM");
                FrameworkUnitTestAssertion.Assert(simpleSilverList1.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible for multiple select value type when rule run OnValueChange even rule satisfied.");

                // The trigger list repeats the pair with two different ranges.
                silverListOnValueChange2.MultiSelectItemUsingShiftKey("Infosys", "Microsoft");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange2.HasValidationWithMessage("Validation Rule Broken. Selected item should be IBM/HP or Both."), "Fail: Fatal validation not shown or message doesn't match for multiple select value type when rule run OnTrigger.");
                silverListOnValueChange2.MultiSelectItemUsingShiftKey("IBM", "HP");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange2.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible for multiple select value type when rule run OnTrigger even rule satisfied.");

                // The form-show rule is expected to have fired already. A range is then selected
                // on this list before the outcome checks.
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger2.HasValidationWithMessage("Validation Rule Broken. Selected item should be IBM/HP or Both."), "Fail: Fatal validation not shown or message doesn't match for multiple select value type when rule run OnFormShow.");
                silverListOnTrigger2.MultiSelectItemUsingShiftKey("IBM", "Infosys");

                // target2 for Multiple Select Control
                submitButton.Click();
                // The first click on this form came before this list had a value. The test then
                // gives it a range and clicks again, expecting no validations to remain.
                simpleSilverListAtStartup.MultiSelectItemUsingShiftKey("IBM", "Infosys");
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(simpleSilverListAtStartup.WaitUntilAllValidationsGone(), "Fail: Fatal validation shown for multiple select value type when rule run OnFormShow even rule satisfied.");

                // A single value that breaks the rule is submitted and brings the message back. A
                // valid range is selected afterwards.
                simpleSilverListAtStartup.SelectItem("Microsoft");
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(simpleSilverListAtStartup.HasValidationWithMessage("Validation Rule Broken. Selected item should be IBM/HP or Both."), "Fail: Fatal validation not shown or message doesn't match for multiple select value type when rule run OnAllOutcomes.");
                simpleSilverListAtStartup.MultiSelectItemUsingShiftKey("IBM", "HP");

                // target3 for Multiple Select Combo
                decimailSilverList3.SelectItem("Ford");
                // A single pick on a multi-select complex list breaks the rule, and widening it to
                // a range is expected to clear the message.
                FrameworkUnitTestAssertion.Assert(decimailSilverList3.HasValidationWithMessage("Validation Rule Broken. Selected item should be Porsche/Nissan or Both."), "Fail: Fatal validation not shown or message doesn't match for multiple select complex type when rule run OnValueChange.");
                decimailSilverList3.MultiSelectItemUsingShiftKey("Ford", "Tesla");
                FrameworkUnitTestAssertion.Assert(decimailSilverList3.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible for multiple select complex type when rule run OnValueChange even rule satisfied.");

                // The complex trigger list repeats the pair: a single pick raises the message and
                // a range clears it.
                silverListOnValueChange3.SelectItem("Tesla");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange3.HasValidationWithMessage("Validation Rule Broken. Selected item should be Porsche/Nissan or Both."), "Fail: Fatal validation not shown or message doesn't match for multiple select complex type when rule run OnTrigger.");
                silverListOnValueChange3.MultiSelectItemUsingShiftKey("Tesla", "Porsche");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange3.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible for multiple select complex type when rule run OnTrigger even rule satisfied.");

                // This is a negative check. The complex form-show rule is expected to be satisfied
                // with no fatal validation showing.
                FrameworkUnitTestAssertion.Assert(!silverListOnTrigger3.HasFatalValidations(), "Fail: Fatal validation still visible for multiple select complex type when rule run OnFormShow even rule satisfied.");

                // target4 for Multiple Select Combo
                complexSilverListAtStartup.MultiSelectItemUsingShiftKey("Tesla", "Ford");
                // The range is submitted and expected to leave no validation. A single value that
                // breaks the rule is then submitted and must bring the message back.
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(complexSilverListAtStartup.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible for multiple select complex type when rule run OnAllOutcomes even rule satisfied.");

                complexSilverListAtStartup.SelectItem("Ford");
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(complexSilverListAtStartup.HasValidationWithMessage("Validation Rule Broken. Selected item should be Porsche/Nissan or Both."), "Fail: Fatal validation not shown or message doesn't match for multiple select complex type when rule run OnAllOutcomes.");
                // A valid single value is restored before the flow-validation check below.
                complexSilverListAtStartup.SelectItem("Nissan");
                // visibility check for listbox with validation applied on it by rule bcz of data flow and also listbox has required outcome scenario.
                silverListOnTrigger2.SelectItem("HP");
                // silverListOnTrigger2 is set first. This list is then given a value that its
                // validation flow rejects.
                silverListOnTrigger5.SelectItem("US");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger5.HasValidationWithMessage("Validation Flow Broken Selected Item either UK or India"), "Fail: Fatal validation not shown on 'silver list for multiple type' by validation source flow run on value change.");
                // Two consecutive picks are made, and the validation is only expected to be gone
                // after the second one.
                silverListOnTrigger5.SelectItem("India");
                silverListOnTrigger5.SelectItem("UK");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger5.WaitUntilAllValidationsGone(), "Fail: Validation does not remove from 'silver list for multiple type' after selection valid item from silver combo.");
                // This submit is expected to reach the third form, with the hidden lists and the
                // checkbox.
                submitButton.Click();
                runFlowPage.WaitForFormSubmit();

                // visibility check for listbox with validation applied on it by rule and also listbox has required outcome scenario.
                SilverList multipleSilverListNonVisible = runFlowPage.GetComponentByID<SilverList>("5f3875ef-49ee-466d-9e03-15e6b43aabff");
                // The third form has two lists expected hidden from the start: one with a required
                // outcome and one validated by a rule. A checkbox and a button lead on from it.
                SilverList silverListVisibilityChange = runFlowPage.GetComponentByID<SilverList>("b45b3921-65d7-4cf8-8d57-3fb815b85358");
                SilverCheckBox visibilityRuleCheck = runFlowPage.GetComponentByID<SilverCheckBox>("27e3c65b-6c04-4448-824c-6c77691a07c9");
                SilverButton validationButton = runFlowPage.GetComponentByID<SilverButton>("a0996a4e-27f3-429c-a6fe-ba094a2bfae4");

                // Both checks poll for the hidden state. No action on this form precedes them.
                FrameworkUnitTestAssertion.Assert(silverListVisibilityChange.IsHiddenWithWait(), "ListBox control with required outcome does not obey the initially visible false on form.");
                FrameworkUnitTestAssertion.Assert(multipleSilverListNonVisible.IsHiddenWithWait(), "ListBox control with validation applied on it by rule does not obey the initially visible false on form.");
                // The checkbox is set before the button is pressed. After the wait, the list on
                // the resulting form only has to report IsLoaded, a property here rather than a
                // method.
                visibilityRuleCheck.Value = true;
                validationButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverList mappedListBox = runFlowPage.GetComponentByID<SilverList>("cc1dd0a0-d499-463d-813a-7d023e5e6b08");
                FrameworkUnitTestAssertion.Assert(mappedListBox.IsLoaded, "Listbox with static value on it does not loaded on 'Basic Test Form' inside 'SilverListBox' folder");
            });
        }

        /// <summary>
        /// Mirrors the fatal validation test with warning validations, on a single-select form and
        /// then a multi-select form. A text box is filled before the submit that is expected to
        /// move on while a warning is still showing.
        /// </summary>
        [Test]
        public void WarningValidationTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "2e5a5563-adca-11e7-9c02-902b34b41aa4");

                SilverList simpleSilverList = runFlowPage.GetComponentByID<SilverList>("7d45d47d-1008-4425-886e-d7d30b139b28");
                SilverList silverListOnValueChange = runFlowPage.GetComponentByID<SilverList>("a9c02941-498f-470c-b74e-d8b83912e2bd");
                SilverList silverListOnTrigger = runFlowPage.GetComponentByID<SilverList>("f580294b-9e4e-4c4f-b948-e23f2ffc4b32");
                SilverList simpleSilverListOnFormShow = runFlowPage.GetComponentByID<SilverList>("d3e74542-eec5-4fc3-8004-9ddf125351ff");
                SilverList decimailSilverList = runFlowPage.GetComponentByID<SilverList>("5b9713e7-6472-4c23-a87d-4045f6801dc2");
                SilverList silverListOnValueChange1 = runFlowPage.GetComponentByID<SilverList>("a75dbcb3-2966-4944-8f22-1ba456f9c6b4");
                SilverList silverListOnTrigger1 = runFlowPage.GetComponentByID<SilverList>("77ae2cbe-8bc0-4cc2-9362-b6ba6a7bf634");
                SilverList complexSilverListOnFormShow = runFlowPage.GetComponentByID<SilverList>("c31d1618-eb56-423b-a653-6eb5cd5a2694");
                SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("f6d609b7-16b8-4085-88c0-1393f95c9ada");
                // This text box is filled just before the first form's final submit and is looked
                // up again on the second form.
                SilverTextBox silverListValidationTextBox = runFlowPage.GetComponentByID<SilverTextBox>("07e59bbd-5e12-4e83-a00c-244e34986da2");

                // Warnings are mostly checked by reading every warning message and looking for the
                // expected one. A few cases below use HasValidationWithMessage instead.
                simpleSilverList.SelectItem("Wipro");
                FrameworkUnitTestAssertion.Assert(simpleSilverList.GetAllWarningValidations().Contains("Warning Validation Rule Broken. Selected item should be Mircosoft."), "Fail: Warning validation not shown or message doesn't match for single select value type when rule run OnValueChange.");
                simpleSilverList.SelectItem("Microsoft");
                FrameworkUnitTestAssertion.Assert(simpleSilverList.WaitUntilAllValidationsGone(), "Fail: Warning validation still visible for single select value type when rule run OnValueChange even rule satisfied.");

                // The trigger list repeats the break-then-satisfy pair with warning messages.
                silverListOnValueChange.SelectItem("IBM");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange.GetAllWarningValidations().Contains("Warning Validation Rule Broken. Selected item should be Mircosoft."), "Fail: Warning validation not shown or message doesn't match for single select value type when rule run OnTrigger.");
                silverListOnValueChange.SelectItem("Microsoft");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange.WaitUntilAllValidationsGone(), "Fail: Warning validation still visible for single select value type when rule run OnTrigger even rule satisfied.");

                // No selection precedes this check. The form-show rule is expected to have raised
                // its warning at load.
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger.GetAllWarningValidations().Contains("Warning Validation Rule Broken. Selected item should be Mircosoft."), "Fail: Warning validation not shown or message doesn't match for single select value type when rule run OnFormShow.");

                //target for ListBox Control.
                simpleSilverListOnFormShow.SelectItem("Infosys");
                // A breaking value is submitted, and the test keeps working on the same page
                // afterwards. A valid value and a second submit then clear the warning.
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(simpleSilverListOnFormShow.GetAllWarningValidations().Contains("Warning Validation Rule Broken. Selected item should be Mircosoft."), "Fail: Warning validation not shown or message doesn't match for single select value type when rule run OnAllOutcomes.");
                simpleSilverListOnFormShow.SelectItem("Microsoft");
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(simpleSilverListOnFormShow.WaitUntilAllValidationsGone(), "Fail: Warning validation still visible for single select value type when rule run OnAllOutcomes even rule satisfied.");

                //target for ComboBox.
                decimailSilverList.SelectItem("Porsche 911");
                FrameworkUnitTestAssertion.Assert(decimailSilverList.GetAllWarningValidations().Contains("Warning Validation Rule Broken. Selected item should be Tesla Model 4."), "Fail: Warning validation not shown or message doesn't match for single select complex type when rule run OnValueChange.");
                decimailSilverList.SelectItem("Tesla Model 4");
                FrameworkUnitTestAssertion.Assert(decimailSilverList.WaitUntilAllValidationsGone(), "Fail: Warning validation still visible for single select complex type when rule run OnValueChange even rule satisfied.");

                silverListOnValueChange1.SelectItem("Ford EcoSport");
                // This complex case checks the message with HasValidationWithMessage rather than
                // the warning list.
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange1.HasValidationWithMessage("Warning Validation Rule Broken. Selected item should be Tesla Model 4."), "Fail: Warning validation not shown or message doesn't match for single select complex type when rule run OnTrigger.");
                silverListOnValueChange1.SelectItem("Tesla Model 4");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange1.WaitUntilAllValidationsGone(), "Fail: Warning validation still visible for single select complex type when rule run OnTrigger even rule satisfied.");

                // This is a negative check. No warning is expected on the complex form-show list.
                FrameworkUnitTestAssertion.Assert(!silverListOnTrigger1.HasWarningValidations(), "Fail: Warning validation still visible for single select complex type when rule run OnFormShow.");

                // The complex all-outcomes list is tried both ways on submit, and it is left
                // showing its warning.
                complexSilverListOnFormShow.SelectItem("Tesla Model 4");
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(complexSilverListOnFormShow.WaitUntilAllValidationsGone(), "Fail: Warning validation still visible for single select complex type when rule run OnAllOutcomes even rule satisfied.");
                complexSilverListOnFormShow.SelectItem("Nissan Terrano");
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(complexSilverListOnFormShow.GetAllWarningValidations().Contains("Warning Validation Rule Broken. Selected item should be Tesla Model 4."), "Fail: Warning validation not shown or message doesn't match for single select complex type when rule run OnAllOutcomes.");

                // The text box is filled right before the submit, while
                // complexSilverListOnFormShow still shows a warning. The wait that follows expects
                // the form to advance anyway.
                silverListValidationTextBox.Text = "admin";
                submitButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverLabel silverListValidationLabel = runFlowPage.GetComponentByID<SilverLabel>("1c9de126-c9ca-4477-9597-d09beb2df5b8");
                SilverList simpleSilverList1 = runFlowPage.GetComponentByID<SilverList>("7d45d47d-1008-4425-886e-d7d30b139b28");
                SilverList silverListOnValueChange2 = runFlowPage.GetComponentByID<SilverList>("a9c02941-498f-470c-b74e-d8b83912e2bd");
                SilverList silverListOnTrigger2 = runFlowPage.GetComponentByID<SilverList>("f580294b-9e4e-4c4f-b948-e23f2ffc4b32");
                SilverList simpleSilverListAtStartup = runFlowPage.GetComponentByID<SilverList>("d3e74542-eec5-4fc3-8004-9ddf125351ff");
                SilverList decimailSilverList3 = runFlowPage.GetComponentByID<SilverList>("5b9713e7-6472-4c23-a87d-4045f6801dc2");
                SilverList silverListOnValueChange3 = runFlowPage.GetComponentByID<SilverList>("a75dbcb3-2966-4944-8f22-1ba456f9c6b4");
                SilverList silverListOnTrigger3 = runFlowPage.GetComponentByID<SilverList>("77ae2cbe-8bc0-4cc2-9362-b6ba6a7bf634");
                SilverList complexSilverListAtStartup = runFlowPage.GetComponentByID<SilverList>("c31d1618-eb56-423b-a653-6eb5cd5a2694");
                // The button and text box are looked up again on the new form, replacing the first
                // form's references.
                submitButton = runFlowPage.GetComponentByID<SilverButton>("f6d609b7-16b8-4085-88c0-1393f95c9ada");
                silverListValidationTextBox = runFlowPage.GetComponentByID<SilverTextBox>("07e59bbd-5e12-4e83-a00c-244e34986da2");

                // target1 for Multiple Select Control
                simpleSilverList1.MultiSelectItemUsingShiftKey("Infosys", "Microsoft");
                // On this form the expected warning text starts differently from the first form's
                // warning messages. The strings in the two halves of the test are therefore not
                // interchangeable.
                FrameworkUnitTestAssertion.Assert(simpleSilverList1.GetAllWarningValidations().Contains("Validation Rule Broken. Selected item should be IBM/HP or Both."), "Fail: Warning validation not shown or message doesn't match for multiple select value type when rule run OnValueChange.");
                simpleSilverList1.MultiSelectItemUsingShiftKey("Microsoft", "IBM");
                FrameworkUnitTestAssertion.Assert(simpleSilverList1.WaitUntilAllValidationsGone(), "Fail: Warning validation still visible for multiple select value type when rule run OnValueChange even rule satisfied.");

                // The trigger list repeats the warning pair with ranges.
                silverListOnValueChange2.MultiSelectItemUsingShiftKey("Infosys", "Microsoft");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange2.GetAllWarningValidations().Contains("Validation Rule Broken. Selected item should be IBM/HP or Both."), "Fail: Warning validation not shown or message doesn't match for multiple select value type when rule run OnTrigger.");
                silverListOnValueChange2.MultiSelectItemUsingShiftKey("IBM", "HP");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange2.WaitUntilAllValidationsGone(), "Fail: Warning validation still visible for multiple select value type when rule run OnTrigger even rule satisfied.");

                // The form-show warning is expected at load. A single valid value is then selected
                // on this list.
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger2.GetAllWarningValidations().Contains("Validation Rule Broken. Selected item should be IBM/HP or Both."), "Fail: Warning validation not shown or message doesn't match for multiple select value type when rule run OnFormShow.");
                silverListOnTrigger2.SelectItem("IBM");

                // target2 for Multiple Select Control
                submitButton.Click();
                // The first click on this form came before this list had a value. A valid range
                // and another click must leave no warning.
                simpleSilverListAtStartup.MultiSelectItemUsingShiftKey("IBM", "Infosys");
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(!simpleSilverListAtStartup.HasWarningValidations(), "Fail: Warning validation shown for multiple select value type when rule run OnFormShow even rule satisfied.");
                // A single value that breaks the rule, then a submit, is expected to bring the
                // warning back.
                simpleSilverListAtStartup.SelectItem("Microsoft");
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(simpleSilverListAtStartup.GetAllWarningValidations().Contains("Validation Rule Broken. Selected item should be IBM/HP or Both."), "Fail: Warning validation not shown or message doesn't match for multiple select value type when rule run OnAllOutcomes.");

                // target3 for Multiple Select Combo
                decimailSilverList3.SelectItem("Ford");
                // This complex multi-select case checks the message with HasValidationWithMessage
                // and clears it with a range.
                FrameworkUnitTestAssertion.Assert(decimailSilverList3.HasValidationWithMessage("Validation Rule Broken. Selected item should be Porsche/Nissan or Both."), "Fail: Warning validation not shown or message doesn't match for multiple select complex type when rule run OnValueChange.");
                decimailSilverList3.MultiSelectItemUsingShiftKey("Ford", "Tesla");
                FrameworkUnitTestAssertion.Assert(decimailSilverList3.WaitUntilAllValidationsGone(), "Fail: Warning validation still visible for multiple select complex type when rule run OnValueChange even rule satisfied.");

                // The complex trigger list repeats the same pair.
                silverListOnValueChange3.SelectItem("Tesla");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange3.HasValidationWithMessage("Validation Rule Broken. Selected item should be Porsche/Nissan or Both."), "Fail: Warning validation not shown or message doesn't match for multiple select complex type when rule run OnTrigger.");
                silverListOnValueChange3.MultiSelectItemUsingShiftKey("Tesla", "Porsche");
                FrameworkUnitTestAssertion.Assert(silverListOnValueChange3.WaitUntilAllValidationsGone(), "Fail: Warning validation still visible for multiple select complex type when rule run OnTrigger even rule satisfied.");

                // After this negative check, the tooltip on complexSilverListAtStartup is closed
                // before that list is given its range.
                FrameworkUnitTestAssertion.Assert(!silverListOnTrigger3.HasWarningValidations(), "Fail: Warning validation is still visible for multiple select complex type when rule run OnFormShow.");
                complexSilverListAtStartup.CloseValidationToolTip();

                // target4 for Multiple Select Combo
                complexSilverListAtStartup.MultiSelectItemUsingShiftKey("Porsche", "Nissan");
                // The valid range is submitted and expected to leave no warning. A breaking single
                // value is then submitted and must bring the warning back.
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(complexSilverListAtStartup.WaitUntilAllValidationsGone(), "Fail: Warning validation still visible for multiple select complex type when rule run OnAllOutcomes even rule satisfied.");

                complexSilverListAtStartup.SelectItem("Ford");
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(complexSilverListAtStartup.GetAllWarningValidations().Contains("Validation Rule Broken. Selected item should be Porsche/Nissan or Both."), "Fail: Warning validation not shown or message doesn't match for multiple select complex type when rule run OnAllOutcomes.");
            });
        }

        /// <summary>
        /// Runs fatal validation rules that take their data from form input data, first with single
        /// picks and then with ranges. On submit, several values are expected to raise no fatal
        /// validation.
        /// </summary>
        [Test]
        public void FatalValidationTestUsingFormInputData()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "58e4ce5b-b097-11e7-9c03-902b34b41aa4");

                SilverList silverListOnTrigger = runFlowPage.GetComponentByID<SilverList>("a9c02941-498f-470c-b74e-d8b83912e2bd");
                SilverList simpleSilverListRuleRunOnFormShow = runFlowPage.GetComponentByID<SilverList>("f580294b-9e4e-4c4f-b948-e23f2ffc4b32");
                SilverList simpleSilverListAtStartup = runFlowPage.GetComponentByID<SilverList>("d3e74542-eec5-4fc3-8004-9ddf125351ff");
                SilverList silverListOnTrigger1 = runFlowPage.GetComponentByID<SilverList>("a75dbcb3-2966-4944-8f22-1ba456f9c6b4");
                SilverList complexSilverListRuleOnFormShow = runFlowPage.GetComponentByID<SilverList>("77ae2cbe-8bc0-4cc2-9362-b6ba6a7bf634");
                SilverList complexSilverListAtStartup = runFlowPage.GetComponentByID<SilverList>("c31d1618-eb56-423b-a653-6eb5cd5a2694");

                SilverButton submitButton = runFlowPage.GetComponentByID<SilverButton>("f6d609b7-16b8-4085-88c0-1393f95c9ada");
                // This text box is filled just before the first form's final submit.
                SilverTextBox validationTextBox = runFlowPage.GetComponentByID<SilverTextBox>("2426722a-9b6c-4f63-9545-ffc60b7ece17");

                // target for Simple ListTool
                silverListOnTrigger.SelectItem("IBM");
                // The trigger rule is expected to raise its fatal message for this pick.
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger.HasValidationWithMessage("Validation Rule Broken. Selected item should be Mircosoft."), "Fail: Fatal validation not shown or message doesn't match for single select value type when rule run OnTrigger Using FormInputData.");

                // This is a negative check. The form-show rule on this flow is expected to raise
                // no fatal validation.
                FrameworkUnitTestAssertion.Assert(!simpleSilverListRuleRunOnFormShow.HasFatalValidations(), "Fail: Fatal validation shown for single select value type when rule run OnFormShow Using FormInputData.");

                //target for ListBox Control.
                simpleSilverListAtStartup.SelectItem("Infosys");
                // Per the failure text, the rule here reads form input data, and this value is
                // expected to pass on submit with no fatal validation.
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(!simpleSilverListAtStartup.HasFatalValidations(), "Fail: Fatal validation visible for single select value type when rule run OnAllOutcomes even rule satisfied Using FormInputData.");

                //target for ComboBox.
                silverListOnTrigger1.SelectItem("Ford EcoSport");
                // The complex trigger rule is expected to raise its message for this pick.
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger1.HasValidationWithMessage("Validation Rule Broken. Selected item should be Tesla Model 4."), "Fail: Fatal validation not shown or message doesn't match for single select complex type when rule run OnTrigger Using FormInputData.");
                FrameworkUnitTestAssertion.Assert(!complexSilverListRuleOnFormShow.HasFatalValidations(), "Fail: Fatal validation still present for single select complex type when rule run OnFormShow Using FormInputData.");

                // The complex all-outcomes list is expected to pass its rule on submit.
                complexSilverListAtStartup.SelectItem("Tesla Model 4");
                submitButton.Click();
                FrameworkUnitTestAssertion.Assert(!complexSilverListAtStartup.HasFatalValidations(), "Fail: Fatal validation visible for single select complex type when rule run OnAllOutcomes even rule satisfied Using FormInputData.");

                // A short value is typed into the text box before the submit expected to move to
                // the multi-select form.
                validationTextBox.Text = "a";
                submitButton.Click();
                runFlowPage.WaitForFormSubmit();

                SilverList simpleSilverListAtStartup1 = runFlowPage.GetComponentByID<SilverList>("a9c02941-498f-470c-b74e-d8b83912e2bd");
                SilverList simpleSilverListAtStartup2 = runFlowPage.GetComponentByID<SilverList>("f580294b-9e4e-4c4f-b948-e23f2ffc4b32");
                SilverList simpleSilverListAtStartup3 = runFlowPage.GetComponentByID<SilverList>("d3e74542-eec5-4fc3-8004-9ddf125351ff");
                SilverList silverListOnTrigger2 = runFlowPage.GetComponentByID<SilverList>("a75dbcb3-2966-4944-8f22-1ba456f9c6b4");
                SilverList complexSilverListOnTrigger = runFlowPage.GetComponentByID<SilverList>("77ae2cbe-8bc0-4cc2-9362-b6ba6a7bf634");
                SilverList complexSilverListAtStartup1 = runFlowPage.GetComponentByID<SilverList>("c31d1618-eb56-423b-a653-6eb5cd5a2694");
                // The button is looked up again on the new form as submitButton1.
                SilverButton submitButton1 = runFlowPage.GetComponentByID<SilverButton>("f6d609b7-16b8-4085-88c0-1393f95c9ada");

                // target for Multiple Select Control
                simpleSilverListAtStartup1.MultiSelectItemUsingShiftKey("Infosys", "Microsoft");
                // This range is expected to leave no validation on the trigger list.
                FrameworkUnitTestAssertion.Assert(simpleSilverListAtStartup1.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible for multiple select value type when rule run OnTrigger even rule satisfied using FormInputData.");

                FrameworkUnitTestAssertion.Assert(!simpleSilverListAtStartup2.HasFatalValidations(), "Fail: Fatal validation shown for multiple select value type when rule run OnFormShow.");

                // A range is set on the all-outcomes list and submitted, and no fatal validation
                // is expected afterwards.
                simpleSilverListAtStartup3.MultiSelectItemUsingShiftKey("Infosys", "IBM");

                submitButton1.Click();
                FrameworkUnitTestAssertion.Assert(!simpleSilverListAtStartup3.HasFatalValidations(), "Fail: Fatal validation shown for multiple select value type when rule run OnFormShow even rule satisfied.");

                // target for Multiple Select Combo
                silverListOnTrigger2.MultiSelectItemUsingControlKey("Tesla", "Ford");
                FrameworkUnitTestAssertion.Assert(silverListOnTrigger2.HasValidationWithMessage("Validation Rule Broken. Selected item should be Porsche/Nissan or Both."), "Fail: Fatal validation not shown or message doesn't match for multiple select complex type when rule run OnTrigger.");
                // This is a negative check. The complex form-show list is expected to have no
                // fatal validation.
                FrameworkUnitTestAssertion.Assert(!complexSilverListOnTrigger.HasFatalValidations(), "Fail: Fatal validation not visible for multiple select complex type when rule run OnFormShow even rule satisfied.");

                // The complex all-outcomes range is submitted and expected to raise no fatal
                // validation.
                complexSilverListAtStartup1.MultiSelectItemUsingShiftKey("Tesla", "Ford");
                submitButton1.Click();
                FrameworkUnitTestAssertion.Assert(!complexSilverListAtStartup1.HasFatalValidations(), "Fail: Fatal validation not visible for multiple select complex type when rule run OnAllOutcomes even rule satisfied.");
            });
        }

        /// <summary>
        /// Walks a chain of forms, each with one list whose outcome rule submits the form. For each
        /// of eight lists the test makes two selections, waits for the submit, then clicks the
        /// scenario button to reach the next list. No assertion is made: the test passes if every
        /// lookup, selection and wait succeeds.
        /// </summary>
        [Test]
        public void OutcomeRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "68c628dc-ae56-11e7-9c02-902b34b41aa4");

                SilverList target1 = runFlowPage.GetComponentByID<SilverList>("89b24bb1-090f-4f31-8ed8-1b1b7354a41a");
                // Only the second selection is followed by a wait. The first value is expected not
                // to meet the outcome rule and the second one to trigger the submit.
                target1.SelectItem("Intel");
                target1.SelectItem("IBM");
                runFlowPage.WaitForFormSubmit();
                // The scenario button keeps the same ID on every form but is looked up afresh
                // after each submit before being clicked.
                SilverButton senarrioScenario = runFlowPage.GetComponentByID<SilverButton>("18102b47-4220-4c22-a7a5-16bb5b620ee6");
                senarrioScenario.Click();
                // The next list is looked up only after the button click, so it is resolved on the
                // form the click leads to.
                SilverList target2 = runFlowPage.GetComponentByID<SilverList>("4c168821-ae65-431e-9e72-b6df945e77e6");
                target2.SelectItem("Quick Heal");
                target2.SelectItem("IBM");
                runFlowPage.WaitForFormSubmit();
                senarrioScenario = runFlowPage.GetComponentByID<SilverButton>("18102b47-4220-4c22-a7a5-16bb5b620ee6");
                senarrioScenario.Click();
                // This list and the next are driven with number-like strings, following the same
                // non-matching then matching pattern.
                SilverList target3 = runFlowPage.GetComponentByID<SilverList>("cfe9fc94-901b-4874-90cb-f4bcc315437a");
                target3.SelectItem("2018");
                target3.SelectItem("2017");
                runFlowPage.WaitForFormSubmit();
                senarrioScenario = runFlowPage.GetComponentByID<SilverButton>("18102b47-4220-4c22-a7a5-16bb5b620ee6");
                senarrioScenario.Click();
                SilverList target4 = runFlowPage.GetComponentByID<SilverList>("920eef05-0cc2-4630-a26a-0ceaf67b6a9b");
                target4.SelectItem("2019");
                target4.SelectItem("2016");
                runFlowPage.WaitForFormSubmit();
                senarrioScenario = runFlowPage.GetComponentByID<SilverButton>("18102b47-4220-4c22-a7a5-16bb5b620ee6");
                senarrioScenario.Click();
                SilverList target6 = runFlowPage.GetComponentByID<SilverList>("6a63382d-8be1-4e20-8f49-6841fe8486ed");
                // Multi-select lists use two ranges. The first range is expected not to meet the
                // outcome and the second to submit.
                target6.MultiSelectItemUsingShiftKey("IBM", "HP");
                target6.MultiSelectItemUsingShiftKey("IBM", "Infosys");
                runFlowPage.WaitForFormSubmit();
                senarrioScenario = runFlowPage.GetComponentByID<SilverButton>("18102b47-4220-4c22-a7a5-16bb5b620ee6");
                senarrioScenario.Click();
                SilverList target7 = runFlowPage.GetComponentByID<SilverList>("ebf2074c-35d3-4f64-a62e-ebd3ab7f8932");
                // This range pair differs in its first endpoint, and only the second range is
                // followed by the wait.
                target7.MultiSelectItemUsingShiftKey("Quick Heal", "Intel");
                target7.MultiSelectItemUsingShiftKey("IBM", "Intel");
                runFlowPage.WaitForFormSubmit();
                senarrioScenario = runFlowPage.GetComponentByID<SilverButton>("18102b47-4220-4c22-a7a5-16bb5b620ee6");
                senarrioScenario.Click();
                SilverList target8 = runFlowPage.GetComponentByID<SilverList>("0d328dfa-7c69-456b-9974-ed5b1f36b785");
                // The last two lists return to single selections for complex-type outcomes.
                target8.SelectItem("Porsche");
                target8.SelectItem("Nissan");
                runFlowPage.WaitForFormSubmit();
                senarrioScenario = runFlowPage.GetComponentByID<SilverButton>("18102b47-4220-4c22-a7a5-16bb5b620ee6");
                senarrioScenario.Click();
                SilverList target9 = runFlowPage.GetComponentByID<SilverList>("69ca988f-9583-4c2e-a94d-9df92181994f");
                target9.SelectItem("Tesla");
                target9.SelectItem("Ford");
                runFlowPage.WaitForFormSubmit();
                senarrioScenario = runFlowPage.GetComponentByID<SilverButton>("18102b47-4220-4c22-a7a5-16bb5b620ee6");
                senarrioScenario.Click();
            });
        }

        /// <summary>
        /// Typing single letters into a list fires key triggers, and the effect of each letter is
        /// checked on a paired control. C moves focus, checked with IsActive. D runs a data flow, A
        /// runs a validation, and B makes an action control click a button whose effect is read as
        /// fatal validations on another control. Four source and target pairs are covered: single
        /// and multi-select, value and complex type.
        /// </summary>
        [Test]
        public void KeyTrigger()
        {
            WebTestRunner.RunTest((driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "b64ade8e-ae6d-11e7-9c02-902b34b41aa4");
                SilverList target1 = runFlowPage.GetComponentByID<SilverList>("fa7548d4-2505-4160-b6a0-31d08d2f0084");
                // The first target is a multi-select dropdown rather than a list, so its checks
                // use IsItemsSelected instead of IsInList.
                SilverMultiSelectDropdown target2 = runFlowPage.GetComponentByID<SilverMultiSelectDropdown>("598aaf83-ce7c-4514-bf20-70c8111f1ead");
                SilverList traget4 = runFlowPage.GetComponentByID<SilverList>("573f54e1-aebf-4048-a5c0-c4ecd0137ca7");
                SilverList target5 = runFlowPage.GetComponentByID<SilverList>("bc844550-9a51-4c17-ad75-3098c867f4fa");
                SilverButton target6 = runFlowPage.GetComponentByID<SilverButton>("eb902cf0-2e0f-4654-877d-f24ba1f030f9");

                // Assigning Text a single letter is how each key is issued to the list. The
                // go-to-control check needs no prior selection.
                target1.Text = "C";
                FrameworkUnitTestAssertion.Assert(target2.IsActive(), "GoToControl trigger is not working on ListBox.");

                // The list is selected first and D is pressed after, so the data flow carries the
                // current selection. The order of these two steps matters.
                target1.SelectItem("Intel");
                target1.Text = "D";
                FrameworkUnitTestAssertion.Assert(target2.IsItemsSelected("Intel"), "Fail: Unable to run key trigger RunDataFlow on value type. companyMultiSelectDropdown doesn't got data flow value.");

                // A is pressed while the selection breaks the rule, so the target is expected to
                // show the fatal message.
                target1.Text = "A";
                FrameworkUnitTestAssertion.Assert(target2.HasValidationWithMessage("Validation Rule Broken. Selected item should be Microsoft."), "Fail: Fatal validation not shown on companyMultiSelectDropdown for value type when rule run on KeyTrigger.");
                // A valid selection followed by D is expected to reach the target's selected
                // items.
                target1.SelectItem("Microsoft");
                target1.Text = "D";
                FrameworkUnitTestAssertion.Assert(target2.IsItemsSelected("Microsoft"), "Fail: Unable to run key trigger RunDataFlow on value type. companyMultiSelectDropdown doesn't got data flow value.");

                target1.Text = "A";
                // The extra argument is evaluated before the call, after
                // WaitUntilAllValidationsGone has returned, because C# evaluates arguments left to
                // right. The value passed is the target's fatal state at that moment.
                FrameworkUnitTestAssertion.Assert(target2.WaitUntilAllValidationsGone(), "Fail: Unable to run key trigger RunValidation on value type. companyMultiSelectDropdown still shows validation error.Actual value {0} & Expected value False", target2.HasFatalValidations());


                target1.Text = "B";
                // The effect of B is read from the button's fatal validations, which must number
                // more than one. The last pair uses a lower threshold of more than zero.
                FrameworkUnitTestAssertion.Assert(target6.GetAllFatalValidations().Count() > 1, "Fail: Unable to run key trigger ActionControl on value type. ActionControl trigger doesn't click Exit button.");

                traget4.SelectItem("Ford EcoSport");
                traget4.Text = "D";
                // IsInList is given a single string here, while other calls in this file pass an
                // array, so the method accepts either form.
                FrameworkUnitTestAssertion.Assert(target5.IsInList("Ford EcoSport"), "Fail: Unable to run key trigger RunDataFlow on complex type. carListBox doesn't got data flow value.");

                traget4.Text = "C";
                FrameworkUnitTestAssertion.Assert(target5.IsActive(), "GoToControl trigger is not working on ListBox.");

                // A is pressed while the complex selection breaks the rule, so the target must
                // show the message.
                traget4.Text = "A";
                FrameworkUnitTestAssertion.Assert(target5.HasValidationWithMessage("Validation Rule Broken. Selected item should be Tesla Model 4."), "Fail: Fatal validation not shown on carListBox for complex type when rule run on KeyTrigger.");
                // A valid complex value followed by D is expected to reach the target's items.
                traget4.SelectItem("Tesla Model 4");
                traget4.Text = "D";
                FrameworkUnitTestAssertion.Assert(target5.IsInList("Tesla Model 4"), "Fail: Unable to run key trigger RunDataFlow on complex type. carListBox doesn't got data flow value.");


                traget4.Text = "A";
                // The same left-to-right evaluation applies: the fatal state is read after the
                // wait has returned.
                FrameworkUnitTestAssertion.Assert(target5.WaitUntilAllValidationsGone(), "Fail: Unable to run key trigger RunValidation on complex type. carListBox still shows validation error.Actual value {0} & Expected value False", target5.HasFatalValidations());


                traget4.Text = "B";
                FrameworkUnitTestAssertion.Assert(target6.GetAllFatalValidations().Count() > 1, "Fail: Unable to run key trigger ActionControl on complex type. ActionControl trigger doesn't click Exit button.");


                SilverList target7 = runFlowPage.GetComponentByID<SilverList>("ef2341d6-c7fb-4ac2-b934-73542d6ece2c");
                SilverList target8 = runFlowPage.GetComponentByID<SilverList>("ffa58392-b59e-4633-b388-a35c8439a3a6");
                SilverList target9 = runFlowPage.GetComponentByID<SilverList>("cfc7820d-ae05-4774-8d9b-99f47f02f202");
                SilverList target10 = runFlowPage.GetComponentByID<SilverList>("2e3befc9-7634-4d3b-adba-27ef60a1a057");

                // The third pair is a multi-select value list. Its data-flow check comes first,
                // with a single value.
                target7.SelectItem("Intel");
                target7.Text = "D";
                FrameworkUnitTestAssertion.Assert(target8.IsInList("Intel"), "Fail: Unable to run key trigger RunDataFlow on value type. multipleSelectStringTypeListBox doesn't got data flow value.");

                target7.Text = "C";
                FrameworkUnitTestAssertion.Assert(target8.IsActive(), "GoToControl trigger is not working on ListBox.");

                target7.Text = "A";
                // Pressing A here is expected to raise the target's rule message for the current
                // single selection.
                FrameworkUnitTestAssertion.Assert(target8.HasValidationWithMessage("Validation Rule Broken. Selected item should be IBM/HP."), "Fail: Fatal validation not shown on multipleSelectStringTypeListBox for value type when rule run on KeyTrigger.");
                // After a range, D is expected to place both endpoints in the target.
                target7.MultiSelectItemUsingShiftKey("Microsoft", "Intel");
                target7.Text = "D";
                FrameworkUnitTestAssertion.Assert(target8.IsInList("Microsoft", "Intel"), "Fail: Unable to run key trigger RunDataFlow on value type. multipleSelectStringTypeListBox doesn't got data flow value.");

                target7.Text = "A";
                FrameworkUnitTestAssertion.Assert(target8.WaitUntilAllValidationsGone(), "Fail: Unable to run key trigger RunValidation on value type. multipleSelectStringTypeListBox still shows validation error.Actual value {0} & Expected value False", target8.HasFatalValidations());

                target7.Text = "B";
                // B is checked on the same button as the single-select pairs, with the same
                // threshold of more than one.
                FrameworkUnitTestAssertion.Assert(target6.GetAllFatalValidations().Count() > 1, "Fail: Unable to run key trigger ActionControl on value type. ActionControl trigger doesn't click Exit button.");


                target9.SelectItem("Ford EcoSport");
                target9.Text = "D";
                FrameworkUnitTestAssertion.Assert(target10.IsInList("Ford EcoSport"), "Fail: Unable to run key trigger RunDataFlow on complex type. MultipleSelectCarListBox doesn't got data flow value.");

                target9.Text = "C";
                FrameworkUnitTestAssertion.Assert(target10.IsActive(), "GoToControl trigger is not working on ListBox.");

                target9.Text = "A";
                // For the last pair, A is pressed while the selection breaks the rule, and the
                // target must show the message.
                FrameworkUnitTestAssertion.Assert(target10.HasValidationWithMessage("Validation Rule Broken. Selected item should be Porsche/Nissan."), "Fail: Fatal validation not shown on MultipleSelectCarListBox for complex type when rule run on KeyTrigger.");

                target9.Text = "B";
                // B is fired before the selection is made valid, and only more than zero fatal
                // validations on the target are required here.
                FrameworkUnitTestAssertion.Assert(target10.GetAllFatalValidations().Count() > 0, "Fail: Unable to run key trigger ActionControl on Multiple Select Complex Type. ActionControl trigger doesn't click Exit button.");
                target9.MultiSelectItemUsingShiftKey("Tesla Model 4", "Ford EcoSport");
                target9.Text = "D";
                FrameworkUnitTestAssertion.Assert(target10.IsInList("Tesla Model 4", "Ford EcoSport"), "Fail: Unable to run key trigger RunDataFlow on complex type. MultipleSelectCarListBox doesn't got data flow value.");
                target9.Text = "A";
                // The final check counts fatal validations with an explicit two-second wait and
                // requires zero, after a valid range and D followed by A.
                FrameworkUnitTestAssertion.Assert(target10.GetAllFatalValidations(TimeSpan.FromSeconds(2)).Count() == 0, "Fail: Unable to run key trigger RunValidation on complex type. carListBox still shows validation error.Actual value {0} & Expected value False", target10.HasFatalValidations());
            });
        }

        /// <summary>
        /// Checks the configured look of validation messages on four lists: outline kind, display
        /// kind and two colours, for warning and fatal rules firing at form show, on all outcomes,
        /// on selection change and on value change of an input. Two of the lists are also checked
        /// after they become valid, when a different style and a valid-state message are expected.
        /// </summary>
        [Test]
        public void CustomValidationStyleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The flow identifier selects a form built for validation styling. Its lists start
                // with a default selection that breaks their rules.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "0a05f2ea-6fcd-11e9-b193-e0d55e9239a6");

                SilverList formShowWarningListBox = runFlowPage.GetComponentByID<SilverList>("550e0506-9598-4237-943e-e3ec31471628");
                SilverList fatalLaterWarningListBox = runFlowPage.GetComponentByID<SilverList>("f03b499d-9ae6-4e0f-9a7a-fbabae445b3f");
                SilverList fatalTwoList = runFlowPage.GetComponentByID<SilverList>("961eed02-383d-443b-abbe-1dd3318798de");
                SilverList sourceMessageOffOutline = runFlowPage.GetComponentByID<SilverList>("8210995b-1c85-41d8-bb63-f702a9fdfa00");
                SilverButton button = runFlowPage.GetComponentByID<SilverButton>("4eb2de9f-9abd-4b13-b046-6a061c73ed0f");

                // target for Simple List on Form Show Warning
                FrameworkUnitTestAssertion.Assert(formShowWarningListBox.IsItemSelected("UP"), "Fail: Given default value is not selected on silverListWithWarningRuleOnFormShow, Expected 'UP' but getting '" + string.Join(", ", formShowWarningListBox.GetSelectedItem()) + "'.");
                // The warning is checked three ways: that a warning exists, its exact text, and
                // its style in the next call.
                FrameworkUnitTestAssertion.Assert(formShowWarningListBox.HasWarningValidations(), "Fail : Warning Validation is not showing on silverList with rule trigger on Form Show.");
                FrameworkUnitTestAssertion.Assert(formShowWarningListBox.HasValidationWithMessage("RuleRunOnFormShow: UK should be selected."), "Fail :Expected warning validation is not showing on silverList with rule trigger on Form Show.");
                // AssertCustomValidation takes the outline kind, the display kind and two rgba
                // colours. The colours belong to this list's configured style, so each list below
                // carries its own pair.
                formShowWarningListBox.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.IconAndText, "rgba(56, 24, 80, 1)", "rgba(188, 255, 219, 1)");

                formShowWarningListBox.SelectItem("UK");
                // Selection is confirmed before the button click, so a later failure can be traced
                // to the rule rather than to the pick.
                FrameworkUnitTestAssertion.Assert(formShowWarningListBox.IsItemSelected("UK"), "Fail: Expected value is not selected on silverListWithWarningRuleOnFormShow, Expected 'UK' but getting '" + string.Join(", ", formShowWarningListBox.GetSelectedItem()) + "'.");
                // The button is clicked after the valid pick. Only then are the validations
                // expected to be gone, since this rule does not fire on selection change.
                button.Click();
                FrameworkUnitTestAssertion.Assert(formShowWarningListBox.WaitUntilAllValidationsGone(), "Fail: Warning validation trigger on Form Show is still visible on silverList, after passing it correct value according to validation rule.");

                // target for Simple List on On All Outcome Fatal
                FrameworkUnitTestAssertion.Assert(fatalLaterWarningListBox.IsItemSelected("UP"), "Fail: Given default value is not selected on silverListWithFatalRuleOnAllOutcome, Expected 'UP' but getting '" + string.Join(", ", fatalLaterWarningListBox.GetSelectedItem()) + "'.");
                // The all-outcomes rule is expected to show its message for the default value
                // before any submit by the test.
                FrameworkUnitTestAssertion.Assert(fatalLaterWarningListBox.HasValidationWithMessage("RunRuleOnAllOutcome: UK should be selected."), "Fail : Expected fatal validation is not showing on silverList with rule trigger on all outcome.");
                // This list uses the same outline and display kinds as the form-show list but a
                // different colour pair.
                fatalLaterWarningListBox.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.IconAndText, "rgba(144, 0, 0, 1)", "rgba(255, 255, 204, 1)");

                fatalLaterWarningListBox.SelectItem("UK");
                FrameworkUnitTestAssertion.Assert(fatalLaterWarningListBox.IsItemSelected("UK"), "Fail: Expected value is not selected on silverListWithFatalRuleOnAllOutcome, Expected 'UK' but getting '" + string.Join(", ", fatalLaterWarningListBox.GetSelectedItem()) + "'.");
                // As with the form-show list, the click is needed before the validation is
                // expected to clear.
                button.Click();
                FrameworkUnitTestAssertion.Assert(fatalLaterWarningListBox.WaitUntilAllValidationsGone(), "Fail: Fatal validation trigger on all outcome is still visible on silverList, after passing it correct value according to validation rule.");

                // target for Simple List on On Selection Changed Fatal
                fatalTwoList.SelectItem("MP");
                // The selection-change rule fires on this pick, so no button click is needed
                // before checking the message.
                FrameworkUnitTestAssertion.Assert(fatalTwoList.IsItemSelected("MP"), "Fail: Expected value is not selected on silverListWithFatalRuleRunOnSelectionChanged, Expected 'MP' but getting '" + string.Join(", ", fatalTwoList.GetSelectedItem()) + "'.");
                FrameworkUnitTestAssertion.Assert(fatalTwoList.HasValidationWithMessage("RunOnSelectionChange: UK should be selected."), "Fail : Expected fatal validation is not showing on silverList with rule trigger on Selection changed.");
                // This list uses a surrounding outline with text only and its own pair of fatal
                // colours.
                fatalTwoList.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.Text, "rgba(128, 0, 0, 1)", "rgba(255, 102, 102, 1)");

                // No button click here: the selection-change rule is expected to clear the
                // validation on its own.
                fatalTwoList.SelectItem("UK");
                FrameworkUnitTestAssertion.Assert(fatalTwoList.IsItemSelected("UK"), "Fail: Expected value is not selected on silverListWithFatalRuleRunOnSelectionChanged, Expected 'UK' but getting '" + string.Join(", ", fatalTwoList.GetSelectedItem()) + "'.");
                FrameworkUnitTestAssertion.Assert(fatalTwoList.WaitUntilAllValidationsGone(), "Fail: Fatal validation trigger on value changed is still visible on silverList, after passing it correct value according to validation rule.");

                // Once valid, the same list is checked again with a different colour pair and a
                // valid-state message. Its style changes with the state rather than disappearing.
                fatalTwoList.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.Text, "rgba(171, 116, 213, 1)", "rgba(73, 114, 30, 1)");
                FrameworkUnitTestAssertion.Assert(fatalTwoList.HasValidMessage("All Good.."), "Fail : Expected No validation message is not showing on silverList, when all validation from silverList has gone.");

                // target for ComboBox
                sourceMessageOffOutline.SelectItem("MP");
                // This list's rule runs when its input value changes, and it is checked the same
                // way: selection first, then message.
                FrameworkUnitTestAssertion.Assert(sourceMessageOffOutline.IsItemSelected("MP"), "Fail: Expected value is not selected on silverListWithWarningRuleRunOnValueChangedOfInput, Expected 'MP' but getting '" + string.Join(", ", sourceMessageOffOutline.GetSelectedItem()) + "'.");
                FrameworkUnitTestAssertion.Assert(sourceMessageOffOutline.HasValidationWithMessage("RunOnValueChangedOfInput: UK should be selected."), "Fail : Expected warning validation is not showing on silverList with rule trigger on value changed of input(DataComponent).");
                // Outline is off and only an icon is displayed, so the style check still applies
                // even though no outline is drawn.
                sourceMessageOffOutline.AssertCustomValidation(ValidationOutline.Off, ValidationDisplay.Icon, "rgba(255, 172, 76, 1)", "rgba(152, 186, 255, 1)");

                sourceMessageOffOutline.SelectItem("UK");
                FrameworkUnitTestAssertion.Assert(sourceMessageOffOutline.IsItemSelected("UK"), "Fail: Expected value is not selected on silverListWithWarningRuleRunOnValueChangedOfInput, Expected 'UK' but getting '" + string.Join(", ", sourceMessageOffOutline.GetSelectedItem()) + "'.");
                FrameworkUnitTestAssertion.Assert(sourceMessageOffOutline.WaitUntilAllValidationsGone(), "Fail: Warning validation trigger on value changed of input(DataComponent) is still visible on silverList, after passing it correct value according to validation rule.");

                // In the valid state the first colour stays the same and only the second one
                // changes.
                sourceMessageOffOutline.AssertCustomValidation(ValidationOutline.Off, ValidationDisplay.Icon, "rgba(255, 172, 76, 1)", "rgba(214, 214, 214, 1)");
                // The valid-state message differs from the previous list's, so each list's
                // configured text is checked on its own.
                FrameworkUnitTestAssertion.Assert(sourceMessageOffOutline.HasValidMessage("Is Valid"), "Fail : Expected No validation message is not showing on silverList, when all validation from silverList has gone.");
            });
        }
    }
}
