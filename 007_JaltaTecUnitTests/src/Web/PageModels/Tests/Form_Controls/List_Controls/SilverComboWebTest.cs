/*
 * Drives a combo-box web control in a browser through Selenium under NUnit. The tests cover typing
 * and filtering, keyboard navigation, styling, data flows, fatal and warning validation rules,
 * visibility rules, key triggers and dependent lists. Each test passes a lambda to
 * WebTestRunner.RunTest, opens a RunFlowPage by flow ID, fetches controls by component ID, and
 * then acts and asserts in a fixed order. The order matters because each step leaves selections,
 * focus and validation state that later steps read. Init runs once before any test to check
 * Selenium configuration. DependencyTest waits for the page spinner and then hands its page to the
 * static DependentTest, which works on any BasePage it is given.
 */
using System;
using System.Drawing;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    /// <summary>
    /// NUnit discovers the class through TestFixture. The framework category attribute tags every
    /// test here with both the general form-control category and the list-control category, so a
    /// category filter selects or skips the whole fixture at once rather than single tests.
    /// </summary>
    [FrameworkUnitTestCategory(new[] { "Form Controls", "Form List Controls" })]
    [TestFixture]
    public class SilverComboWebTest
    {

      
        // OneTimeSetUp runs once before all tests in the fixture, not before each one. A missing
        // browser setup therefore stops the run before any flow page is opened, instead of failing
        // separately inside every RunTest lambda.
        [OneTimeSetUp]
        public void Init()
        {
            // This is the only setup step, and the tests depend on it. No per-test setup or
            // teardown is shown, so each test relies on RunTest to supply and manage its own
            // driver.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        
        // Runs one long scripted session on a single flow page. Order matters: values chosen
        // early, such as Hockey, India, MP and 1992, are read back on the form shown after the
        // final submit, so moving or removing a step changes what the later checks see.
        [Test]
        public void BasicPropertyTestUsingValueType() {

            // RunTest supplies the WebDriver to the lambda. Every page object and control handle
            // below is built from that driver, so none of them is meant to outlive this lambda or
            // to be shared with another test.
            WebTestRunner.RunTest(driver => {
                // The string selects the flow to run. Every component ID below belongs to the form
                // this flow shows, so changing the flow ID means changing the component IDs with
                // it.
                RunFlowPage page = new RunFlowPage(driver, "7f184df3-9d29-11e7-9c00-902b34b41aa4");

                // Handles are fetched up front, by component ID, before any interaction. After the
                // final submit the second form is read through handles fetched again, even where
                // the ID string is the same, because the page content has changed by then.
                SilverCombo countryComboBox = page.GetComponentByID<SilverCombo>("1d46e011-f83c-4acb-82ae-640a2516cd96");
                SilverCombo comboBoxUsingStaticList = page.GetComponentByID<SilverCombo>("bc36eab5-a65f-4ada-8197-5cbac1d019c8");
                // Three combos take part in the case-search steps. This one only has an item
                // selected, and that value is checked after submit. The next two are searched with
                // differently cased text.
                SilverCombo caseSensitivityComboBox = page.GetComponentByID<SilverCombo>("0273e732-ca80-4425-bce3-c710f8e5f092");
                SilverCombo caseSensitiveComboBox = page.GetComponentByID<SilverCombo>("99c1e833-f133-4530-a5ab-5db9236e01e4");
                SilverCombo notCaseSensitiveComboBox = page.GetComponentByID<SilverCombo>("a7e36347-4dcc-4a2e-afae-d6d986bea42b");
                // This combo is expected to load with a static default selected, 1000.23. The
                // check is made once on this form and once more on the second form after submit.
                SilverCombo defaultSelectedItemComboBox = page.GetComponentByID<SilverCombo>("acf5fb8a-0adf-4064-b1af-04a8c2da52d2");
                SilverCombo comboBoxInitiallyEnableFalse = page.GetComponentByID<SilverCombo>("d9ea7944-7a37-47d0-8480-2ede5c058cbf");
                SilverCombo comboBoxInitiallyVisibleFalse = page.GetComponentByID<SilverCombo>("d9b336c7-08a8-4b5a-83f4-151a7ce935f5");
                // This required combo is left empty until the button click runs the outcome, so
                // its required validation appears first. The item selected afterwards is checked
                // on the second form through a different component ID.
                SilverCombo comboBoxOutcomeScenarioRequired = page.GetComponentByID<SilverCombo>("ea63f542-3cb0-4019-b621-574f3751714e");
                SilverCombo comboBoxCssClass = page.GetComponentByID<SilverCombo>("c27d0dab-5f29-43fc-99cb-5d90dbad3eb2");
                SilverCombo comboBoxWatermark = page.GetComponentByID<SilverCombo>("ff2c485b-9ed0-4022-99c9-25441a577af7");
                SilverCombo comboBoxCustomFormFont = page.GetComponentByID<SilverCombo>("3d477e97-b960-40b9-8e7b-8dc2324045e5");
                SilverCombo comboBoxOutcomeScenarioOnlySelectionCanBeSet = page.GetComponentByID<SilverCombo>("a5e96b9d-46ee-4242-b989-0f201336a8ef");
                // The two textbox-validation combos are given text that is not in their lists. The
                // two output/input validation combos after them form a parent-and-child pair used
                // in the dependent-list steps.
                SilverCombo comboBoxOutputDataFlowTextBoxValidation = page.GetComponentByID<SilverCombo>("d8f98b45-b4fa-4491-8fd4-0c2fe8d9eb9b");
                SilverCombo comboBoxInputDataFlowTextBoxValidation = page.GetComponentByID<SilverCombo>("91d824ef-c6b8-44f4-ab21-27038d326c99");
                SilverCombo comboBoxOutputDataFlowValidation = page.GetComponentByID<SilverCombo>("c7acbc9f-a087-4944-b495-1966c4dbbfe3");
                SilverCombo comboBoxInputDataFlowValidation = page.GetComponentByID<SilverCombo>("cdb1a582-2b35-4d87-9ed2-aba332d6afd0");
                // This is a sub-flow button, not a combo. Clicking it later submits, and the value
                // the sub-flow returns lands in comboBoxWatermark. That value, 1992, is checked
                // both here and on the next form.
                SilverSubDataFlowButton comboBoxSubDialogFlowButton = page.GetComponentByID<SilverSubDataFlowButton>("143073ca-d6c7-4bd0-bc3b-7db666e284af");
                // The account-type combo is the next tab stop after countryComboBox. The Tabout
                // step depends on that tab order. Its own selection is cleared later, which is why
                // the second form expects it empty.
                SilverCombo accountTypeComboBoxUsingDataName = page.GetComponentByID<SilverCombo>("1612ba76-af88-4a15-a322-d5471b8aaaa5");
                SilverCombo comboBoxUsingDataName = page.GetComponentByID<SilverCombo>("8c183a5d-44f4-424a-bd4c-110914b323d1");
                SilverCombo comboBoxComplexTypeAllOptions = page.GetComponentByID<SilverCombo>("95aa2af7-d0a1-4d59-9191-410a1656cd84");
                // The no-compare combo and the complex-type combos are driven only by short search
                // and select steps. Their results are checked mainly after submit, not on this
                // form.
                SilverCombo noCompareAlgorithmComboBox = page.GetComponentByID<SilverCombo>("7153a84f-9558-4f71-8c14-cb1a7cb0641e");
                SilverCombo comboBoxComplextTypeSearchCaseNotSensitive = page.GetComponentByID<SilverCombo>("207bdc0a-6b86-42a0-bd6d-85ce435f1622");
                SilverCombo comboBoxComplexTypeAllOptionsDisplayOnlyMemberSpecified = page.GetComponentByID<SilverCombo>("26dfd951-f746-4cf4-9c8a-acbb60fb19b7");
                SilverCombo comboBoxComplextTypeSearchCaseSensitive = page.GetComponentByID<SilverCombo>("13d8e745-160d-4684-a889-e35f01a37e4c");
                SilverCombo accountTypeComboBoxOutcomeScenarioRequired = page.GetComponentByID<SilverCombo>("ab4d6dc4-77cf-4b52-936b-daa87be9dbfd");
                SilverCombo accountTypeComboBoxInitiallyEnableFalse = page.GetComponentByID<SilverCombo>("8a13768e-dbe4-478e-a683-d7d00a6a58ee");
                SilverCombo accountTypeComboBoxInitiallyVisibleFalse = page.GetComponentByID<SilverCombo>("65560b0d-307d-44b7-b53a-01cd277e228a");
                // A single button serves every outcome on this form. The required checks, the
                // data-flow validation and the final submit all click it, so what one click does
                // depends on the state the earlier steps leave.
                SilverButton button = page.GetComponentByID<SilverButton>("f6f53c9e-ec6b-4e2e-9edf-178631c56c2f");

                // Performing basic operation on combo box having source as static list invoked.
                comboBoxUsingStaticList.Text = "c";
                // Assigning Text types into the textbox. The list is expected to open from typing
                // alone, without a click on the arrow element.
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticList.IsListOpen(), "Fail: Combo box list does not open after entering a text in its textbox.");
                // Typing c must narrow the static list to exactly 1 item. The interpolated message
                // is built before Assert is called, so the count it shows is TotalItemsInList as
                // read at that moment, not after the five-second wait.
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticList.TotalItemsInListWithWait(1, TimeSpan.FromSeconds(5)), $"Fail: Combo box list does not have expected number of items after entering text as 'c' in the textbox, expected '1' but getting '{comboBoxUsingStaticList.TotalItemsInList}'.");

                // The argument is only a fragment of an item. The check after it expects the full
                // text China in the textbox, so the selection is expected to complete from the
                // filtered list rather than keep the fragment.
                comboBoxUsingStaticList.SelectItem("hina");
                // Picking an item must close the list. The Click that follows depends on this: on
                // a closed list the click opens it, so the next check can read every item.
                FrameworkUnitTestAssertion.Assert(!comboBoxUsingStaticList.IsListOpen(), "Fail: Selecting a value from thr list then also combo box list is still opened..");
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticList.Text == "China", "Fail: Selected item on comboBoxUsingStaticList is not matching to expected when selecting from first name, expected 'China',but getting '" + comboBoxUsingStaticList.Text + "'");
                
                comboBoxUsingStaticList.Click();
                // Clicking the arrow after a selection must show the full list. The next check
                // expects all four items, so the earlier c filter must no longer limit the list
                // once a value has been chosen.
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticList.IsListOpen(), "Fail: Combo box list does not open after click on the combobox arrow element.");
                // IsInList takes several items at once. The check passes only when all four are
                // present. It does not count the items, so an extra item would not fail this
                // check.
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticList.IsInList("India", "China", "USA", "UK"), "Fail: Combo box list does not Show all the value.");

                // Clearing here leaves the static-list combo empty. The later List Only step types
                // Ind and expects India, so it starts from no selection instead of from China.
                comboBoxUsingStaticList.ClearDropDownValue();


                // Performing basic operation on combo box having source as data name invoked.
                countryComboBox.Click();
                // Opens the data-name combo by its arrow. The Enter key sent next goes to the
                // textbox while the list is open.
                FrameworkUnitTestAssertion.Assert(countryComboBox.IsListOpen(), "Fail: Combo box list does not open after click on the combobox arrow element.");

                // Assigning Keys.Enter through the Text setter sends the Enter key rather than
                // literal text. The check after it only requires that the textbox still has focus.
                countryComboBox.Text = Keys.Enter;
                FrameworkUnitTestAssertion.Assert(countryComboBox.IsActive(), "Fail: 'ComboBoxUsingDataName' Combo box textbox does not have focus on it after clicked on it.");

                // Tabout moves focus to the next tab stop. The following assertion requires that
                // stop to be the account-type combo, so the tab order on the form is a
                // precondition of this test.
                countryComboBox.Tabout();
                FrameworkUnitTestAssertion.Assert(accountTypeComboBoxUsingDataName.IsActive(), "Fail: 'AccountTypeComboBoxUsingDataName' combo box textbox does not have focus on it after tabout from 'ComboBoxUsingDataName' combobox texbox.");
                // Losing focus must also close the list that the earlier click opened. Otherwise
                // an open list would sit over the controls driven later.
                FrameworkUnitTestAssertion.Assert(!countryComboBox.IsListOpen(), "Fail: 'ComboBoxUsingDataName' combo box list still opened after tabout from its textbox element.");
                // The help text is compared with the shared WebTestConstants value. Changing the
                // expected text there changes it for every test that uses the constant.
                FrameworkUnitTestAssertion.Assert(countryComboBox.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + countryComboBox.HelpMessage + "'");
                // Hockey, chosen here, is the value the second form must show after submit, in
                // countryComboBoxAssertion.
                countryComboBox.SelectItem("Hockey");


                // Performing basic operation on combo box with "Input Methods" set as "List Only".
                comboBoxUsingStaticList.Text = "Ind";
                // With input limited to list items, typing Ind and tabbing away is expected to
                // commit the matching item. The next check allows two seconds for the value to
                // become India.
                comboBoxUsingStaticList.Tabout();
               
                // The trailing argument fills the {0} in the message. Text is read when Assert is
                // called, so the text shown is the value before HasValueWithWait has finished
                // waiting.
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticList.HasValueWithWait("India", TimeSpan.FromSeconds(2)), "Fail: Providing value on drop down list box and clicking on tab does not select value from the list. Actual value: '{0}' & Expected value: 'India'.", comboBoxUsingStaticList.Text);


                // Performing Operation on Drop-down list to search value with and without selecting "Case Senstive Search" checked on the drop-down list.
                caseSensitivityComboBox.SelectItem("MP");

                // With case-sensitive search on, lowercase tr must not list True. Just before
                // this, MP is selected on caseSensitivityComboBox, and that value is asserted on
                // the second form.
                caseSensitiveComboBox.Text = "tr";
                FrameworkUnitTestAssertion.Assert(!caseSensitiveComboBox.IsInList("True"), "Fail: Option 'True' should not be shown in search list, When searched with not exact same case as Case Sensitive Search is currently ON");
                // Clearing between the two searches keeps the second search from adding to tr, so
                // Tr is typed into an empty box.
                caseSensitiveComboBox.ClearDropDownValue();

                caseSensitiveComboBox.Text = "Tr";
                // The same letters with matching case, Tr, must now list True. The second form
                // later expects this combo to read True.
                FrameworkUnitTestAssertion.Assert(caseSensitiveComboBox.IsInList("True"), "Fail: Option 'True' should be shown in search list, When searched with exact same case as Case Sensitive Search is currently ON");

                notCaseSensitiveComboBox.Text = "bM";
                // Case-insensitive search: the mixed-case text bM is expected to list the matching
                // uppercase item.
                FrameworkUnitTestAssertion.Assert(notCaseSensitiveComboBox.IsInList("BMW"), "Fail: Option 'BMW' should be shown in search list, When searched with any same case as Case Sensitive Search is currently OFF");


                // Verifying static selected values on Form open and flow runs.
                FrameworkUnitTestAssertion.Assert(defaultSelectedItemComboBox.Text.Equals("1000.23"), "Fail: Default static item not selected. Actual value {0} & Expected value 1000.23", defaultSelectedItemComboBox.Text);


                // Verifying enable property on value type combo box.
                FrameworkUnitTestAssertion.Assert(comboBoxInitiallyEnableFalse.IsDisabledWithWait() , "Fail: comboBoxInitiallyEnableFalse Combo Box was initially enable. Actual value {0} & Expected value True", comboBoxInitiallyEnableFalse.IsDisabled());


                // Verifying visible property on value type combo box.
                FrameworkUnitTestAssertion.Assert(comboBoxInitiallyVisibleFalse.IsHiddenWithWait(), "Fail: comboBoxInitiallyVisibleFalse combo box was initially visible. Actual value {0} & Expected value false", comboBoxInitiallyVisibleFalse.IsVisible());

                // Verifying required validation on combo box.
                button.Click();
                // The button click just before runs the form outcome. WaitUntil gives required
                // validation up to two seconds to appear on the still-empty required combo before
                // DataName is set and the state is asserted.
                page.WaitUntil(()=> comboBoxOutcomeScenarioRequired.HasRequiredValidation(), TimeSpan.FromSeconds(2));
                // DataName is set between the wait and the assertion. The assertion calls
                // HasRequiredValidation again rather than using the wait's result.
                comboBoxOutcomeScenarioRequired.DataName = "selected ComboBoxOutputScenarioRequired";                
                // The same call fills {0}, so a failure message reports the required-validation
                // state at the time of the call.
                FrameworkUnitTestAssertion.Assert(comboBoxOutcomeScenarioRequired.HasRequiredValidation(), "Fail: Unable to run validation rule Required Outcome scenario of value type silver combo. Actual value {0} & Expected value True", comboBoxOutcomeScenarioRequired.HasRequiredValidation());
                // Selecting the item satisfies the required rule.
                // comboBoxOutcomeScenarioRequiredAssertion on the second form expects this same
                // text.
                comboBoxOutcomeScenarioRequired.SelectItem("Honda");

                // Verifying css on value type combo box.
                comboBoxCssClass.AssertContainerStyle("border-top-color", "rgba(255, 0, 0, 1)", "comboBoxCssClass border-top-color");                
                // Border colours are compared as computed CSS strings in rgba form, for example
                // rgba(0, 128, 0, 1) for the green left border. Expected values must use this
                // exact spacing and alpha notation.
                comboBoxCssClass.AssertContainerStyle("border-left-color", "rgba(0, 128, 0, 1)", "comboBoxCssClass border-left-color");              
                comboBoxCssClass.AssertContainerStyle("border-right-color", "rgba(255, 0, 0, 1)", "comboBoxCssClass border-right-color");

                // The first click opens the list so its background colour can be read. The second
                // click closes it before an item is selected, so the click toggles the list.
                comboBoxCssClass.Click();
                comboBoxCssClass.AssertListStyle("background-color", "rgba(0, 128, 0, 1)", "Fail: expected Background color is not applioed on list of comboBoxCssClass.");
                comboBoxCssClass.Click();

                // Selecting an item puts text in the textbox so the text styles from the CSS class
                // can be checked. Font size is expected with units, 12px, and colour as rgba(0, 0,
                // 255, 1).
                comboBoxCssClass.SelectItem("Tarun");
                comboBoxCssClass.AssertTextBoxStyle("font-size", "12px", "comboBoxCssClass Font-size");               
                comboBoxCssClass.AssertTextBoxStyle("color", "rgba(0, 0, 255, 1)", "comboBoxCssClass color");               
                // The font family is compared as a plain lowercase name, not as a quoted stack.
                comboBoxCssClass.AssertTextBoxStyle("font-family", "chiller", "comboBoxCssClass font-family");
               

                // Verifying watermark on value type combo box.
                FrameworkUnitTestAssertion.Assert(comboBoxWatermark.GetTextInputAttribute("placeholder") == "Select Year", "Fail:comboBoxWatermark doesn't matched. Actual value " + comboBoxWatermark.GetTextInputAttribute("placeholder") + " and expected value 'Select Year'");


                //Verifying FlowButton control on value type
                comboBoxSubDialogFlowButton.Click();
                // The sub-flow button submits. WaitForFormSubmit must finish before the value the
                // sub-flow returned into comboBoxWatermark can be read.
                page.WaitForFormSubmit();
                // 1992 is the value expected from the sub-flow. The message concatenates Text
                // before the call, so it shows the text read at that moment.
                FrameworkUnitTestAssertion.Assert(comboBoxWatermark.HasValueWithWait("1992", TimeSpan.FromSeconds(2)), "Fail: Unable to update drop down selected value from sub-dialog flow. Expected value: '1992' and Actual value " + comboBoxWatermark.Text);


                // Verifying Font-Style on value type combo box.
                comboBoxCustomFormFont.Click();               
                // The click above opens the list so the item text styles can be read. The font
                // family is checked with HasFontFamily and every other property with
                // AssertItemTextStyle.
                FrameworkUnitTestAssertion.Assert(comboBoxCustomFormFont.HasFontFamily("Times New Roman"), "Fail:comboBoxCustomFormFont of list font-family doesn't matched.");
                // Computed CSS gives sizes with units and weights as numbers, so the size is
                // expected as 15px and bold as 700.
                comboBoxCustomFormFont.AssertItemTextStyle("font-size", "15px", "comboBoxCustomFormFont Font-size");
                comboBoxCustomFormFont.AssertItemTextStyle("color", "rgba(255, 255, 102, 1)", "comboBoxCustomFormFont color");
                comboBoxCustomFormFont.AssertItemTextStyle("font-style", "italic", "comboBoxCustomFormFont font-style");
                comboBoxCustomFormFont.AssertItemTextStyle("font-weight", "700", "comboBoxCustomFormFont font-weight");
                // Underline is checked through text-decoration with the value underline.
                comboBoxCustomFormFont.AssertItemTextStyle("text-decoration", "underline", "comboBoxCustomFormFont underline");
              
                // This second click closes the list, and selecting Hello then puts text in the
                // textbox so the same styles can be checked there.
                comboBoxCustomFormFont.Click();
                comboBoxCustomFormFont.SelectItem("Hello");

                // The textbox checks repeat the list-item checks one for one, so the custom form
                // font must apply to both parts of the control.
                FrameworkUnitTestAssertion.Assert(comboBoxCustomFormFont.HasFontFamily("Times New Roman"), "Fail:comboBoxCustomFormFont textbox font-family doesn't matched.");
                comboBoxCustomFormFont.AssertTextBoxStyle("font-size", "15px", "comboBoxCustomFormFont Font-size");
                comboBoxCustomFormFont.AssertTextBoxStyle("color", "rgba(255, 255, 102, 1)", "comboBoxCustomFormFont color");
                comboBoxCustomFormFont.AssertTextBoxStyle("font-style", "italic", "comboBoxCustomFormFont font-style");
                comboBoxCustomFormFont.AssertTextBoxStyle("font-weight", "700", "comboBoxCustomFormFont font-weight");
                comboBoxCustomFormFont.AssertTextBoxStyle("text-decoration", "underline", "comboBoxCustomFormFont underline");


                // Verifying selecting item on drop down list and textbox font also.
                comboBoxOutcomeScenarioOnlySelectionCanBeSet.Click();
                // Here the list is opened by a click before selecting, unlike the type-to-search
                // steps elsewhere.
                FrameworkUnitTestAssertion.Assert(comboBoxOutcomeScenarioOnlySelectionCanBeSet.IsListOpen(), "Fail: Combo box list does not open after click on the combobox arrow element.");
                comboBoxOutcomeScenarioOnlySelectionCanBeSet.SelectItem("cricketfan@mail.example");
                // After a complete item is chosen the list must be closed. The next check compares
                // the whole item text with Text.
                FrameworkUnitTestAssertion.Assert(!comboBoxOutcomeScenarioOnlySelectionCanBeSet.IsListOpen(), "Fail: combo box list still opened after typing complete item.");
                FrameworkUnitTestAssertion.Assert(comboBoxOutcomeScenarioOnlySelectionCanBeSet.Text.Equals("cricketfan@mail.example"), "Fail: Unable to highlight value that was selected", comboBoxOutcomeScenarioOnlySelectionCanBeSet.Text);


                // Verifying pressing enter key/down arrow key or typing value, Shows drop down list of values available and user is allowed to select value from suggestions list.
                comboBoxUsingStaticList.Click();
                // Reopens the static-list combo, which now holds India from the List Only step.
                // All four items must be listed, not only India.
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticList.IsListOpen(), "Fail: Combo box list does not open after click on the combobox arrow element.");
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticList.IsInList("India", "China", "USA", "UK"), "Fail: Combo box list does not Show all the value.");

                comboBoxUsingStaticList.SelectItem("India");
                // Selecting India closes the list, so the down-arrow key sent after SetFocus has
                // to open it again.
                FrameworkUnitTestAssertion.Assert(!comboBoxUsingStaticList.IsListOpen(), "Fail: combo box list still opened after typing complete item.");
                
                // Setting focus on drop down list.
                comboBoxUsingStaticList.SetFocus();


                // Opening the drop down list using dow arrow key press.
                comboBoxUsingStaticList.SendKey(Keys.ArrowDown);
                // With focus set and the list closed, pressing the down arrow must open the list
                // rather than move the selection.
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticList.IsListOpen(), "Fail: Combo box list does not open pressing down arrow key in dropdown list textbox.");
                // A list opened by the keyboard shows all 4 items, not a filtered one, even though
                // India is in the textbox.
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticList.TotalItemsInListWithWait(4, TimeSpan.FromSeconds(5)), $"Fail: Combo box list does not have expected number of items when opening list by pressing down arrow key, expected '4' but getting '{comboBoxUsingStaticList.TotalItemsInList}'.");
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticList.IsInList("India", "China", "USA", "UK"), "Fail: Combo box list does not Show all the items, when opening list by pressing down arrow key.");
                // Opening the list by key keeps the current value highlighted, so SelectedItem
                // must be India, the item committed earlier.
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticList.SelectedItem() == "India", "Fail: Selected item on comboBoxUsingStaticList is not matching to expected, when opening list by pressing down arrow key, expected 'India',but getting '" + comboBoxUsingStaticList.SelectedItem() + "'");


                // Selecting the list item by pressing down arrow multiple times.
                comboBoxUsingStaticList.SendKey(Keys.ArrowDown);
                // Each arrow key moves the highlight by one place in the list order India, China,
                // USA, UK. Down from India gives China.
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticList.SelectedItem() == "China", "Fail: Selected item on comboBoxUsingStaticList is not matching to expected, when pressing down arrow key, expected 'China',but getting '" + comboBoxUsingStaticList.SelectedItem() + "'");

                comboBoxUsingStaticList.SendKey(Keys.ArrowUp);
                // Up from China returns to India. The expected values assume India stays first in
                // the list.
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticList.SelectedItem() == "India", "Fail: Selected item on comboBoxUsingStaticList is not matching to expected, when pressing up arrow key, expected 'India',but getting '" + comboBoxUsingStaticList.SelectedItem() + "'");
                
                // Right arrow is expected to act like down arrow: from India it highlights China.
                comboBoxUsingStaticList.SendKey(Keys.ArrowRight);
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticList.SelectedItem() == "China", "Fail: Selected item on comboBoxUsingStaticList is not matching to expected Pressing right arrow key, expected 'China',but getting '" + comboBoxUsingStaticList.SelectedItem() + "'");
                // Left arrow is expected to act like up arrow, taking China back to India.
                comboBoxUsingStaticList.SendKey(Keys.ArrowLeft);
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticList.SelectedItem() == "India", "Fail: Selected item on comboBoxUsingStaticList is not matching to expected Pressing left arrow key, expected 'India',but getting '" + comboBoxUsingStaticList.SelectedItem() + "'");
                // Enter commits the highlighted item, which is India after the last left arrow.
                // The second form also expects India for this combo.
                comboBoxUsingStaticList.SendKey(Keys.Enter);
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticList.Text == "India", "Fail: text on comboBoxUsingStaticList is not matching to expected Pressing enter key, expected 'India',but getting '" + comboBoxUsingStaticList.Text + "'");

                
                // Opening the drop down list using dow arrow key press when drop-down list textbox doesnot have focus.
                accountTypeComboBoxUsingDataName.SetFocus();
                // Focus is set first and the down arrow is sent after it, so the list opens from
                // the keyboard alone on the data-name combo.
                accountTypeComboBoxUsingDataName.SendKey(Keys.ArrowDown);
                FrameworkUnitTestAssertion.Assert(accountTypeComboBoxUsingDataName.IsListOpen(), "Fail: Combo box list does not open when focus is on combo box and down arrow key is pressed");
                // An item is selected and then cleared at once, so
                // accountTypeComboBoxUsingDataNameAssertion on the second form expects an empty
                // string.
                accountTypeComboBoxUsingDataName.SelectItem("GUEST");
                accountTypeComboBoxUsingDataName.ClearDropDownValue();


                // Verifying no compare normalized function.
                noCompareAlgorithmComboBox.SearchText("SYS");


                // Verifying Case Senstive/No Case Senstive normalization function on combo box.
                comboBoxComplextTypeSearchCaseNotSensitive.SearchText("desig");
                // The search steps just before type SYS and desig into two combos. The second form
                // expects SYSTEM and the matching full entry from them. Machine, selected here, is
                // also checked after submit.
                comboBoxComplexTypeAllOptionsDisplayOnlyMemberSpecified.SelectItem( "Machine");
                // True, selected on the case-sensitive complex combo, is read back on the second
                // form.
                comboBoxComplextTypeSearchCaseSensitive.SelectItem("True");


                // Verifying combo box showing all item suggestion list and user can select complex type from that list.
                FrameworkUnitTestAssertion.Assert(comboBoxComplexTypeAllOptions.Text.Equals("Person"), "Fail: Default static item not selected. Actual value {0} & Expected value Person", comboBoxComplexTypeAllOptions.Text);
                // This check calls IsDisabled directly, not a waiting variant. It relies on the
                // account-type combo being disabled already when the form loaded.
                FrameworkUnitTestAssertion.Assert(accountTypeComboBoxInitiallyEnableFalse.IsDisabled(), "Fail: accountTypeComboBoxInitiallyEnableFalse Combo Box was initially enable. Actual value {0} & Expected value True", accountTypeComboBoxInitiallyEnableFalse.IsDisabled());
                // The {0} argument is IsVisible read at call time, so a failure shows the
                // visibility at that moment.
                FrameworkUnitTestAssertion.Assert(accountTypeComboBoxInitiallyVisibleFalse.IsHiddenWithWait(), "Fail: accountTypeComboBoxInitiallyEnableFalse combo box was initially visible. Actual value {0} & Expected value false", accountTypeComboBoxInitiallyVisibleFalse.IsVisible());


                // Verifying required validation on combo box using data name.
                button.Click();
                // The button click above runs the outcome so the required rule fires. DataName is
                // set before the assertion, in the same order as the value-type required check.
                accountTypeComboBoxOutcomeScenarioRequired.DataName = "selected AccountType ComboBox Required Outcome Scenario";
                FrameworkUnitTestAssertion.Assert(accountTypeComboBoxOutcomeScenarioRequired.HasRequiredValidation(), "Fail: Unable to run validation rule Required Outcome scenario of account type silver combo. Actual value {0} & Expected value True", accountTypeComboBoxOutcomeScenarioRequired.HasRequiredValidation());
                // SYSTEM clears the required state, and
                // accountTypeComboBoxOutcomeScenarioRequiredAssertion on the second form expects
                // that value.
                accountTypeComboBoxOutcomeScenarioRequired.SelectItem("SYSTEM");


                // Verifying validation of combo box on Output Data flow  and Input data Flow. 
                comboBoxOutputDataFlowTextBoxValidation.Text = "MayBe";
                // Both combos are given MayBe, text that is not one of their items. On the second
                // form one data-flow textbox expects MayBe and the other expects an empty string.
                comboBoxInputDataFlowTextBoxValidation.Text = "MayBe";
                // At this click the dependent-flow pair is still empty, so each shows a required
                // message.
                button.Click();
                // The two required messages differ in wording and punctuation, so each expected
                // string belongs to its own control.
                FrameworkUnitTestAssertion.Assert(comboBoxOutputDataFlowValidation.HasValidationWithMessage("'selected ComboBox Output' must be specified"), "Fail: Required validation is not showmn on outputComboForDependentDataFlow");
                // The input combo's message is checked right after the output combo's message,
                // both after the same click.
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowValidation.HasValidationWithMessage("'Selected: ComboBox Input' must be specified"), "Fail: Required validation is not showmn on inputComboForDependentDataFlow");


                // The input combo depends on the output combo, which has no value yet.
                comboBoxInputDataFlowValidation.Click();
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowValidation.IsListOpen(), "Fail: Combo box list does not open after click on the combobox arrow element of inputComboForDependentDataFlow.");
                // With an empty parent, the input combo's list opens with 0 items.
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowValidation.TotalItemsInList == 0, $"Fail: Total number of item in inputComboForDependentDataFlow list in not matched with expected '0', getting '{comboBoxInputDataFlowValidation.TotalItemsInList}'");


                comboBoxOutputDataFlowValidation.Click();
                FrameworkUnitTestAssertion.Assert(comboBoxOutputDataFlowValidation.IsListOpen(), "Fail: Combo box list does not open after click on the combobox arrow element of outputComboForDependentDataFlow.");
                // The output combo offers the parent values A, B and C. Its choice decides the
                // input combo's list.
                FrameworkUnitTestAssertion.Assert(comboBoxOutputDataFlowValidation.IsInList("A", "B", "C"), "Fail: Expected items is not present under outputComboForDependentDataFlow , expecting items 'A','B','C' .");

                // After A is selected, the list is reopened to check the highlight.
                comboBoxOutputDataFlowValidation.SelectItem("A");
                comboBoxOutputDataFlowValidation.Click();
                FrameworkUnitTestAssertion.Assert(comboBoxOutputDataFlowValidation.IsListOpen(), "Fail: Combo box list does not open after click on the combobox arrow element of outputComboForDependentDataFlow.");
                // While the list is still open, SelectedItem must be A.
                FrameworkUnitTestAssertion.Assert(comboBoxOutputDataFlowValidation.SelectedItem() == "A", "Fail: Correct item under outputComboForDependentDataFlow is not selected, expecting 'A' , but gettting '" + comboBoxOutputDataFlowValidation.SelectedItem() + "' ");
                // Both required validations must be gone now: the output one because it has a
                // value, the input one because its parent has a value.
                FrameworkUnitTestAssertion.Assert(!comboBoxOutputDataFlowValidation.HasValidations(), "Fail: Required validation is still shown on outputComboForDependentDataFlow, even after selecting a item from list.");
                FrameworkUnitTestAssertion.Assert(!comboBoxInputDataFlowValidation.HasValidations(), "Fail: Required validation is still shown on inputComboForDependentDataFlow, even after selecting a item from outputComboForDependentDataFlow list on which it is dependent.");
                // The list opened by the click must still be open after the validation checks.
                FrameworkUnitTestAssertion.Assert(comboBoxOutputDataFlowValidation.IsListOpen(), "Fail: Combo box list does not open after click on the combobox arrow element of outputComboForDependentDataFlow.");


                // Switching the parent to C must reload the input combo's list with the C
                // children.
                comboBoxOutputDataFlowValidation.SelectItem("C");
                comboBoxInputDataFlowValidation.Click();
                
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowValidation.IsListOpen(), "Fail: Combo box list does not open after click on the combobox arrow element of inputComboForDependentDataFlow.");
                // C yields three children: Cat, Car and Cartar.
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowValidation.IsInList("Cat", "Car", "Cartar"), "Fail: Expected items is not present under inputComboForDependentDataFlow when selecting 'C' from outputComboForDependentDataFlow , expecting items 'Cat','Car'.");

                // Typing Car narrows the three children to the 2 that contain it, Car and Cartar.
                comboBoxInputDataFlowValidation.Text = "Car";
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowValidation.IsListOpen(), "Fail: Combo box suggestion list is not displayed when providing text on the drop down input box");
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowValidation.TotalItemsInListWithWait(2, TimeSpan.FromSeconds(2)), $"Fail: Total number of item in suggestion list does not match after searching value as 'Car'. Expected item count: '2', getting '{comboBoxInputDataFlowValidation.TotalItemsInList}'");
                // The list must stay open because more than one item still matches.
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowValidation.IsListOpen(), "Fail: Suggestion list gets closed even when no selection is made from it when searching with some characters which matches multiple options in the list");

                // The typed text is cleared before SelectItem, so Car is picked from the full list
                // and not added to the text already typed.
                comboBoxInputDataFlowValidation.ClearDropDownValue();
                comboBoxInputDataFlowValidation.SelectItem("Car");
                // Clicking after the selection reopens the list so the highlight can be checked.
                comboBoxInputDataFlowValidation.Click();
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowValidation.IsListOpen(), "Fail: Combo box list does not open after click on the combobox arrow element of inputComboForDependentDataFlow.");
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowValidation.SelectedItem() == "Car", "Fail: Correct item under inputComboForDependentDataFlow is not selected, expecting 'Car' , but gettting '" + comboBoxInputDataFlowValidation.SelectedItem() + "' ");
                // This second click must close the list again.
                comboBoxInputDataFlowValidation.Click();
                FrameworkUnitTestAssertion.Assert(!comboBoxInputDataFlowValidation.IsListOpen(), "Fail: Combo box list is open after click on the combobox arrow element of inputComboForDependentDataFlow to close the list.");
               

                // Verifying panel unloaded and reloaded when combo box source data flow element return different metadata type.
                SilverCombo dependantComboBoxUnloadLoadListRefresh = page.GetComponentByID<SilverCombo>("aab114ef-3834-4383-b980-3780af2945e2");
                // This combo is fetched only when this step starts. IsLoaded confirms the panel is
                // present before any typing.
                FrameworkUnitTestAssertion.Assert(dependantComboBoxUnloadLoadListRefresh.IsLoaded, "Fail: simpleComboBox is not loaded on form.");
                
                
                // Verifying Interactive Type, Auto-Suggest with no search string and Auto-Suggest with Empty search string.
                dependantComboBoxUnloadLoadListRefresh.Text = "abc";
                FrameworkUnitTestAssertion.Assert(dependantComboBoxUnloadLoadListRefresh.IsListOpen(), "Fail: Combo box list does not open after entering a text in its textbox.");
                // Typing abc must give 3 suggestions. After the tab, focus must have left the
                // combo and its value must read abc.
                FrameworkUnitTestAssertion.Assert(dependantComboBoxUnloadLoadListRefresh.TotalItemsInListWithWait(3, TimeSpan.FromSeconds(5)), $"Fail: Combo box list does not have expected number of items after entering text as 'abc' in the textbox, expected '3' but getting '{dependantComboBoxUnloadLoadListRefresh.TotalItemsInList}'.");
                dependantComboBoxUnloadLoadListRefresh.SelectItem("abc");
                dependantComboBoxUnloadLoadListRefresh.Tabout();
                FrameworkUnitTestAssertion.Assert(!dependantComboBoxUnloadLoadListRefresh.IsActive(), "Fail: simpleComboBox has focus, after pressing tab on it.");
                // The value is read after a five-second wait. The message concatenates Text at
                // call time.
                FrameworkUnitTestAssertion.Assert(dependantComboBoxUnloadLoadListRefresh.HasValueWithWait("abc", TimeSpan.FromSeconds(5)), "Fail: Selected item on comboBoxUsingStaticList is not matching to expected when selecting the text from the list and pressing tab, expected 'abc',but getting '" + dependantComboBoxUnloadLoadListRefresh.Text + "'");

                // The messages and the selection below expect abcd, so this step relies on d
                // adding to the abc already in the box.
                dependantComboBoxUnloadLoadListRefresh.Text = "d";
                FrameworkUnitTestAssertion.Assert(dependantComboBoxUnloadLoadListRefresh.IsListOpen(), "Fail: Combo box list does not open after entering a text in its textbox.");
                // Adding d narrows the suggestions from 3 to 2.
                FrameworkUnitTestAssertion.Assert(dependantComboBoxUnloadLoadListRefresh.TotalItemsInListWithWait(2, TimeSpan.FromSeconds(5)), $"Fail: Combo box list does not have expected number of items after entering text as 'abcd' in the textbox, expected '2' but getting '{dependantComboBoxUnloadLoadListRefresh.TotalItemsInList}'.");
                dependantComboBoxUnloadLoadListRefresh.SelectItem("abcd");
                dependantComboBoxUnloadLoadListRefresh.Tabout();
                FrameworkUnitTestAssertion.Assert(!dependantComboBoxUnloadLoadListRefresh.IsActive(), "Fail: simpleComboBox has focus, after pressing tab on it.");
                // The value must be abcd once the tab has moved focus away.
                FrameworkUnitTestAssertion.Assert(dependantComboBoxUnloadLoadListRefresh.HasValueWithWait("abcd", TimeSpan.FromSeconds(5)), "Fail: Selected item on comboBoxUsingStaticList is not matching to expected when selecting the text from the list and pressing tab, expected 'abcd',but getting '" + dependantComboBoxUnloadLoadListRefresh.Text + "'");
                
                
                // Submits the first form. The lookups below run only after WaitForFormSubmit
                // returns.
                button.Click();
                page.WaitForFormSubmit();


                // Verifing all valid data form second form if selected from first form.              
                SilverCombo countryComboBoxAssertion = page.GetComponentByID<SilverCombo>("1d46e011-f83c-4acb-82ae-640a2516cd96");
                // The second form reuses most component IDs of the first. A few, such as those for
                // the required, all-options and case-insensitive combos, differ from the first
                // form's IDs.
                SilverCombo comboBoxUsingStaticListAssertion = page.GetComponentByID<SilverCombo>("bc36eab5-a65f-4ada-8197-5cbac1d019c8");
                SilverCombo caseSensitivityComboBoxAssertion = page.GetComponentByID<SilverCombo>("0273e732-ca80-4425-bce3-c710f8e5f092");
                SilverCombo comboBoxComplextTypeSearchCaseSensitiveAssertion = page.GetComponentByID<SilverCombo>("13d8e745-160d-4684-a889-e35f01a37e4c");
                SilverCombo caseSensitiveComboBoxAssertion = page.GetComponentByID<SilverCombo>("99c1e833-f133-4530-a5ab-5db9236e01e4");
                SilverCombo defaultSelectedItemComboBoxAssertion = page.GetComponentByID<SilverCombo>("acf5fb8a-0adf-4064-b1af-04a8c2da52d2");
                SilverCombo comboBoxOutcomeScenarioRequiredAssertion = page.GetComponentByID<SilverCombo>("692d2401-dcfe-47e8-9a05-f9b9eda40db4");
                SilverCombo comboBoxWatermarkAssertion = page.GetComponentByID<SilverCombo>("ff2c485b-9ed0-4022-99c9-25441a577af7");
                SilverCombo accountTypeComboBoxUsingDataNameAssertion = page.GetComponentByID<SilverCombo>("1612ba76-af88-4a15-a322-d5471b8aaaa5");
                SilverCombo comboBoxUsingDataNameAssertion = page.GetComponentByID<SilverCombo>("8c183a5d-44f4-424a-bd4c-110914b323d1");
                SilverCombo comboBoxComplexTypeAllOptionsAssertion = page.GetComponentByID<SilverCombo>("e4185214-65ca-464e-993a-b30862175266");
                SilverCombo noCompareAlgorithmComboBoxAssertion = page.GetComponentByID<SilverCombo>("7153a84f-9558-4f71-8c14-cb1a7cb0641e");
                SilverCombo comboBoxComplextTypeSearchCaseNotSensitiveAssertion = page.GetComponentByID<SilverCombo>("72ef144c-b06d-4f8b-bee0-954c3a5afc9d");
                SilverCombo comboBoxComplexTypeAllOptionsDisplayOnlyMemberSpecifiedAssertion = page.GetComponentByID<SilverCombo>("26dfd951-f746-4cf4-9c8a-acbb60fb19b7");
                SilverCombo comboBoxOutputMemberOnlyAssertion = page.GetComponentByID<SilverCombo>("13d8e745-160d-4684-a889-e35f01a37e4c");
                SilverCombo accountTypeComboBoxOutcomeScenarioRequiredAssertion = page.GetComponentByID<SilverCombo>("17381e39-8fb1-4a84-bf06-5c670637f3a1");
                // These two textboxes show what the data flows carried from the two combos that
                // were given MayBe.
                SilverTextBox comboBoxDataFlowTextBoxContainerAssert = page.GetComponentByID<SilverTextBox>("84d221e8-03ca-4ac9-adca-8fecb0db7493");
                SilverTextBox comboBoxDataFlowTextBoxAssert = page.GetComponentByID<SilverTextBox>("b899c723-61d7-45b0-8445-cfbd26a79e18");

                // Each check pairs with a step above. Hockey comes from the data-name combo, and
                // India from the keyboard steps.
                FrameworkUnitTestAssertion.Assert(countryComboBoxAssertion.Text.Equals("Hockey"), "Fail: Unable to select item in combo box. Actual value {0} & Expected value Hockey", countryComboBoxAssertion.Text);
                FrameworkUnitTestAssertion.Assert(comboBoxUsingStaticListAssertion.Text.Equals("India"), "Fail: Unable to select item in combo box. Actual value {0} & Expected value India", comboBoxUsingStaticListAssertion.Text);
                // MP comes from the case-sensitivity combo. True comes from the case-sensitive
                // search.
                FrameworkUnitTestAssertion.Assert(caseSensitivityComboBoxAssertion.Text.Equals("MP"), "Fail: Unable to select item in combo box. Actual value {0} & Expected value MP", caseSensitivityComboBoxAssertion.Text);
                FrameworkUnitTestAssertion.Assert(caseSensitiveComboBoxAssertion.Text.Equals("True"), "Fail: Unable to get searched item in combo box. Actual value {0} & Expected value True", caseSensitiveComboBoxAssertion.Text);
                FrameworkUnitTestAssertion.Assert(comboBoxComplextTypeSearchCaseSensitiveAssertion.Text.Equals("True"), "Fail: Unable to get searched item in combo box. Actual value {0} & Expected value True", comboBoxComplextTypeSearchCaseSensitiveAssertion.Text);
                // The static default must survive the submit unchanged. The next check expects the
                // item chosen for the required combo.
                FrameworkUnitTestAssertion.Assert(defaultSelectedItemComboBoxAssertion.Text.Equals("1000.23"), "Fail: Default static item not selected. Actual value {0} & Expected value 1000.23", defaultSelectedItemComboBoxAssertion.Text);
                FrameworkUnitTestAssertion.Assert(comboBoxOutcomeScenarioRequiredAssertion.Text.Equals("Honda"), "Fail: Default static item not selected. Actual value {0} & Expected value Honda", comboBoxOutcomeScenarioRequiredAssertion.Text);
                // 1992 came back from the sub-dialog flow before submit and must carry over to
                // this form.
                FrameworkUnitTestAssertion.Assert(comboBoxWatermarkAssertion.Text.Equals("1992"), "Fail: Drop down selected item is not mapped correctly, where source drop down gets selected item form sub-dialog flow. Actual value: '" + comboBoxWatermarkAssertion.Text + "' & Expected value: '1992'");
                // MayBe was typed into both data-flow combos. This textbox expects it, and the
                // next one expects an empty string.
                FrameworkUnitTestAssertion.Assert(comboBoxDataFlowTextBoxContainerAssert.Text == "MayBe", "Allow External Values To Be Selected as true on dropdownlist not working, Expected value on textbox:'MayBe', Getting:" + comboBoxDataFlowTextBoxContainerAssert.Text + ".");
                FrameworkUnitTestAssertion.Assert(comboBoxDataFlowTextBoxAssert.Text == "", "Allow External Values To Be Selected as true on dropdownlist not working', Expected no value on textbox but Getting:" + comboBoxDataFlowTextBoxAssert.Text + ".");
                // The empty string is expected because the account-type selection was cleared
                // before submit.
                FrameworkUnitTestAssertion.Assert(accountTypeComboBoxUsingDataNameAssertion.Text.Equals(""), "Fail: DataName Mapped value doesn't matched from first form. Actual value {0} & Expected value null", accountTypeComboBoxUsingDataNameAssertion.Text);
                // SYSTEM here comes from the SYS search on the no-compare combo.
                FrameworkUnitTestAssertion.Assert(noCompareAlgorithmComboBoxAssertion.Text.Equals("SYSTEM"), "Fail: CaseSensitiveComboBox Mapped value doesn't matched from first form. Actual value {0} & Expected value SYSTEM", noCompareAlgorithmComboBoxAssertion.Text);
                // The case-insensitive complex combo must carry the full entry matched by the
                // desig search.
                FrameworkUnitTestAssertion.Assert(comboBoxComplextTypeSearchCaseNotSensitiveAssertion.Text.Equals("designer@company.example"), "Fail: NotCaseSensitiveComboBox Mapped value doesn't matched from first form. Actual value {0} & Expected value designer@company.example", comboBoxComplextTypeSearchCaseNotSensitiveAssertion.Text);
                FrameworkUnitTestAssertion.Assert(comboBoxComplexTypeAllOptionsAssertion.Text.Equals("Person"), "Fail: DefaultSelectedItemComboBox Mapped value doesn't matched from first form. Actual value {0} & Expected value Person", comboBoxComplexTypeAllOptionsAssertion.Text);
                // The required account-type combo also expects SYSTEM, from its own selection.
                FrameworkUnitTestAssertion.Assert(accountTypeComboBoxOutcomeScenarioRequiredAssertion.Text.Equals("SYSTEM"), "Fail: RequiredOutcomeScenario Mapped value doesn't matched from first form. Actual value {0} & Expected value SYSTEM", accountTypeComboBoxOutcomeScenarioRequiredAssertion.Text);
                // Machine and True come from the two complex-type selections made right after the
                // normalisation searches.
                FrameworkUnitTestAssertion.Assert(comboBoxComplexTypeAllOptionsDisplayOnlyMemberSpecifiedAssertion.Text.Equals("Machine"), "Fail: OutputOnly Mapped value doesn't matched from first form. Actual value {0} & Expected value Machine", comboBoxComplexTypeAllOptionsDisplayOnlyMemberSpecifiedAssertion.Text);
                FrameworkUnitTestAssertion.Assert(comboBoxOutputMemberOnlyAssertion.Text.Equals("True"), "Fail: OutputMemberOnly Mapped value doesn't matched from first form. Actual value {0} & Expected value True", comboBoxOutputMemberOnlyAssertion.Text);
            });
        }

        // Runs a second flow page covering data flows between combos and fatal validation rules
        // that fire on value change, on trigger, at form show and on all outcomes, each for
        // value-type and complex-type data.
        [Test]
        public void DataFlowAndValidationRuleTest()
        {
            WebTestRunner.RunTest(driver => {
                RunFlowPage page = new RunFlowPage(driver, "ddd634ee-9eb4-11e7-9c00-902b34b41aa4");

                // Combos are paired source then target for each flow timing: on value change, on
                // trigger, at startup and auto-run. The image flow targets a textbox instead of a
                // combo.
                SilverCombo comboBoxOutputDataFlow = page.GetComponentByID<SilverCombo>("aae8c852-60c4-4f9c-92c9-ff47045a19a9");
                SilverCombo comboBoxInputDataFlow = page.GetComponentByID<SilverCombo>("4f7c07ae-15bf-46e5-b47f-0e48eaf5bb5d");
                SilverCombo comboBoxOutputDataFlowForImage = page.GetComponentByID<SilverCombo>("5f3ba6f3-b3ec-42fc-babe-c2af0bf33856");
                SilverTextBox comboBoxInputDataFlowForImage = page.GetComponentByID<SilverTextBox>("3a6e7ebd-d1e8-474d-b6e6-d764a84556c8");
                SilverCombo comboBoxOutputDataFlowAtStartup = page.GetComponentByID<SilverCombo>("25ddb2f7-da93-4ae7-b19e-ed17d1ed8b7f");
                SilverCombo comboBoxInputDataFlowAtStartup = page.GetComponentByID<SilverCombo>("2e5c0ae1-e62b-4d2d-8bf5-327c2969a86d");
                SilverCombo silverComboDataFlowAutoRun = page.GetComponentByID<SilverCombo>("c3191781-ad0c-42e7-a5b9-8cb0aeeab0e8");
                SilverTextBox silverComboGetValueAutoRunAfter5Sec = page.GetComponentByID<SilverTextBox>("15c11ce3-6a91-43f5-ab70-bcf339cd117f");
                SilverCombo comboBoxOutputDataFlowForComplexType = page.GetComponentByID<SilverCombo>("07c24036-3163-43ed-b933-c15a117bb26f");
                SilverCombo comboBoxInputDataFlowForComplexType = page.GetComponentByID<SilverCombo>("2e3138b5-92d4-4021-ac84-d902e2285bdb");
                SilverCombo comboBoxOutputDataFlowForComplexTypeImage = page.GetComponentByID<SilverCombo>("69a67d4c-b9fe-4157-ab74-2f3de26e9e2d");
                SilverCombo comboBoxInputDataFlowForComplexTypeImage = page.GetComponentByID<SilverCombo>("5c025f10-b151-4f47-93c9-f86f8be4cf56");
                SilverCombo comboBoxOutputDataFlowForComplexTypeAtStartup = page.GetComponentByID<SilverCombo>("41525029-0183-43f9-bfa8-bfa4929fa689");
                SilverCombo comboBoxInputDataFlowForComplexTypeAtStartup = page.GetComponentByID<SilverCombo>("08f2ccc5-4426-482c-96ed-7322b8a6f9e9");
                SilverCombo silverComboGetComplexValueAutoRunAfter5Sec = page.GetComponentByID<SilverCombo>("19876e35-8441-4118-9898-a2632a403f7e");
                SilverCombo silverComboGetComplexValueAutoRunAfter5SecAssertion = page.GetComponentByID<SilverCombo>("34009a88-16c2-4e28-82e7-6e01f551daa4");
                // Four value-type and four complex-type combos each carry one rule timing. They
                // are driven in the same order below.
                SilverCombo silverComboValueTypeValidationRuleOnValueChange = page.GetComponentByID<SilverCombo>("66d98b9c-8dfc-49ad-8e3b-14644006997e");
                SilverCombo silverComboValueTypeValidationRuleOnTrigger = page.GetComponentByID<SilverCombo>("63a7dcb8-81d8-493e-8b69-cc4a9580f9ac");
                SilverCombo silverComboValueTypeValidationRuleOnFormShow = page.GetComponentByID<SilverCombo>("bedefc8a-85fa-4f22-a251-9bba7f715283");
                SilverCombo silverComboValueTypeValidationRuleOnAllOutcomes = page.GetComponentByID<SilverCombo>("9564da00-5ee0-4dc1-8ff3-9eaba5d57a84");
                SilverCombo silverComboComplexTypeValidationRuleOnValueChange = page.GetComponentByID<SilverCombo>("fd29c941-8177-43fd-ae0e-48190f92c20a");
                SilverCombo silverComboComplexTypeValidationRuleOnTrigger = page.GetComponentByID<SilverCombo>("74c235d8-8003-4e10-bc82-ddb5abce5132");
                SilverCombo silverComboComplexTypeValidationRuleOnFormShow = page.GetComponentByID<SilverCombo>("1b4bd0dc-8805-4bf8-a4bb-01cf36bcac5b");
                SilverCombo silverComboComplexTypeValidationRuleOnAllOutcomes = page.GetComponentByID<SilverCombo>("a095db94-5722-4bc8-adc9-6a557fd392b8");
                SilverCombo outputComboForDependentDataFlow = page.GetComponentByID<SilverCombo>("87d4a469-a797-490f-889c-57b549cc39f3");
                SilverButton button = page.GetComponentByID<SilverButton>("2fecbe03-1bac-4de2-b7b4-73a67163e450");
                SilverCombo comboBoxWithRequiredMessage = page.GetComponentByID<SilverCombo>("5029dc1d-820c-4eb8-8a4e-385938bfadd1");

                // The expected text is the override message set on this control. The button click
                // runs the outcome while the combo is still empty.
                string outputValueTypeValidationRule = "Testing Override Required Message";
                button.Click();
                FrameworkUnitTestAssertion.Assert(comboBoxWithRequiredMessage.HasValidationWithMessage(outputValueTypeValidationRule), "Default required Message is not getting override with given required Message ");
                comboBoxWithRequiredMessage.SelectItem("day");
                // Selecting day satisfies the rule. WaitUntilAllValidationsGone returns the bool
                // the assertion needs.
                FrameworkUnitTestAssertion.Assert(comboBoxWithRequiredMessage.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible on silverComboWithRequiredMessageProperty ");

                // Verifying data flow on combo box value type.
                comboBoxOutputDataFlow.SelectItem("Hockey");
                // The expected value is read from the source combo, so the check still holds if
                // the chosen item changes. The on-value-change flow is allowed three seconds.
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlow.HasValueWithWait(comboBoxOutputDataFlow.Text, TimeSpan.FromSeconds(3)), "Fail: Unable to run data flow onvaluechange of value type. Actual value {0} & Expected value {1}", comboBoxInputDataFlow.Text, comboBoxOutputDataFlow.Text);
                comboBoxOutputDataFlowForImage.SelectItem("65");
                // The image flow's target is a textbox, so AssertUntilTextMatch is used instead of
                // Assert around HasValueWithWait. The interpolated message reads the source text
                // once, before the wait.
                comboBoxInputDataFlowForImage.AssertUntilTextMatch(comboBoxOutputDataFlowForImage.Text, $"Fail: Unable to run data flow ontrigger (selection changed) of value type. Actual value {comboBoxOutputDataFlowForImage.Text}", TimeSpan.FromSeconds(2));
                // No selection precedes the startup check. The target must match whatever the
                // source shows after the form loads.
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowAtStartup.HasValueWithWait(comboBoxOutputDataFlowAtStartup.Text), "Fail: Unable to run data flow atstartup of value type. Actual value {0} & Expected value {1}", comboBoxInputDataFlowAtStartup.Text, comboBoxOutputDataFlowAtStartup.Text);
                silverComboDataFlowAutoRun.SelectItem("Microsoft");
                // The messages describe a flow that re-runs every 5 seconds. Both the wait and the
                // assertion allow 7 seconds, one full cycle plus 2 seconds of margin.
                page.WaitUntil(() => silverComboGetValueAutoRunAfter5Sec.Text == silverComboDataFlowAutoRun.Text, TimeSpan.FromSeconds(7));
                silverComboGetValueAutoRunAfter5Sec.AssertUntilTextMatch(silverComboDataFlowAutoRun.Text, $"Fail: Unable to auto run data flow after every 5 seconds of value type. Actual value {silverComboDataFlowAutoRun.Text}", TimeSpan.FromSeconds(7));

                // Verifying data flow on combo box complex type.
                comboBoxOutputDataFlowForComplexType.SelectItem("Ravi");
                // The complex-type value-change flow is allowed two seconds. The expected text is
                // read from the source combo.
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowForComplexType.HasValueWithWait(comboBoxOutputDataFlowForComplexType.Text, TimeSpan.FromSeconds(2)), "Fail: Unable to run data flow onvaluechange of complex type. Actual value {0} & Expected value {1}", comboBoxInputDataFlowForComplexType.Text, comboBoxOutputDataFlowForComplexType.Text);
                comboBoxOutputDataFlowForComplexType.ClearDropDownValue();
                // Clearing the source must clear the target too. The expected value is read after
                // clearing, so an empty source requires an empty target.
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowForComplexType.HasValueWithWait(comboBoxOutputDataFlowForComplexType.Text, TimeSpan.FromSeconds(2)), "Fail: Drop down value does not match after clearing the value by clicking cross icon. Actual value {0} & Expected value {1}", comboBoxInputDataFlowForComplexType.Text, comboBoxOutputDataFlowForComplexType.Text);

                comboBoxOutputDataFlowForComplexTypeImage.SelectItem("27");
                // The complex on-trigger flow copies the selected item, 27, into its target combo.
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowForComplexTypeImage.HasValueWithWait(comboBoxOutputDataFlowForComplexTypeImage.Text, TimeSpan.FromSeconds(2)), "Fail: Unable to run data flow ontrigger (selection changed) of complex type. Actual value {0} & Expected value {1}", comboBoxInputDataFlowForComplexTypeImage.Text, comboBoxOutputDataFlowForComplexTypeImage.Text);
                // As with the value-type startup flow, no action precedes this check.
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowForComplexTypeAtStartup.HasValueWithWait(comboBoxOutputDataFlowForComplexTypeAtStartup.Text), "Fail: Unable to run data flow atstartup of complex type. Actual value {0} & Expected value {1}", comboBoxInputDataFlowForComplexTypeAtStartup.Text, comboBoxOutputDataFlowForComplexTypeAtStartup.Text);
                silverComboGetComplexValueAutoRunAfter5Sec.SelectItem("Karan");
                // The complex auto-run flow is allowed the same 7 seconds as the value-type one.
                FrameworkUnitTestAssertion.Assert(silverComboGetComplexValueAutoRunAfter5SecAssertion.HasValueWithWait(silverComboGetComplexValueAutoRunAfter5Sec.Text, TimeSpan.FromSeconds(7)), "Fail: Unable to auto run data flow after every 5 seconds of value type. Actual value {0} & Expected value {1}", silverComboGetComplexValueAutoRunAfter5SecAssertion.Text, silverComboGetComplexValueAutoRunAfter5Sec.Text);

                // Verifying field validation rule on combo box using value type data field.
                silverComboValueTypeValidationRuleOnValueChange.SelectItem("India");
                string outputValidationRuleOnValueChange = "Validation Rule Broken Selected Item should be UK";
                // India breaks the value-change rule, whose message asks for UK. Selecting UK next
                // must clear it.
                FrameworkUnitTestAssertion.Assert(silverComboValueTypeValidationRuleOnValueChange.HasValidationWithMessage(outputValidationRuleOnValueChange), "Fail: Fatal validation not shown for value type When rule run onvaluechange.");
                silverComboValueTypeValidationRuleOnValueChange.SelectItem("UK");
                // The two-second WaitUntil runs before the assertion. The assertion relies on
                // WaitUntilAllValidationsGone for the fatal state to clear.
                page.WaitUntil(() => silverComboValueTypeValidationRuleOnValueChange.HasFatalValidations(), TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(silverComboValueTypeValidationRuleOnValueChange.WaitUntilAllValidationsGone(), "Fail: Unable to run validation rule onvaluechange of value type silver combo. Actual value {0} & Expected value False", silverComboValueTypeValidationRuleOnValueChange.HasFatalValidations());

                // 15 breaks the greater-than-20 rule, and 23, selected next, satisfies it: 15 is
                // not above 20, but 23 is.
                silverComboValueTypeValidationRuleOnTrigger.SelectItem("15");
                string outputValidationRuleOnTrigger = "Validation Rule Broken Selected item value should be greater than 20";
                FrameworkUnitTestAssertion.Assert(silverComboValueTypeValidationRuleOnTrigger.HasValidationWithMessage(outputValidationRuleOnTrigger), "Fail: Fatal validation not shown for value type When rule run OnTrigger.");
                silverComboValueTypeValidationRuleOnTrigger.SelectItem("23");
                page.WaitUntil(() => silverComboValueTypeValidationRuleOnTrigger.HasFatalValidations(), TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(silverComboValueTypeValidationRuleOnTrigger.WaitUntilAllValidationsGone(), "Fail: Unable to run validation rule ontrigger(Selection Change) of value type silver combo. Actual value {0} & Expected value False", silverComboValueTypeValidationRuleOnTrigger.HasFatalValidations());

                // The form-show rule must be clear at load. Its message appears only after India
                // is selected and the button is clicked.
                FrameworkUnitTestAssertion.Assert(silverComboValueTypeValidationRuleOnFormShow.WaitUntilAllValidationsGone(), "Fail: Unable to run validation rule AtStartup of value type silver combo. Actual value {0} & Expected value False", silverComboValueTypeValidationRuleOnFormShow.HasFatalValidations());
                silverComboValueTypeValidationRuleOnFormShow.SelectItem("India");
                button.Click();
                string outputValidationRuleOnFormShow = "Validation Rule Broken Selected Item should be Equal to UK";
                FrameworkUnitTestAssertion.Assert(silverComboValueTypeValidationRuleOnFormShow.HasValidationWithMessage(outputValidationRuleOnFormShow), "Fail: Fatal validation not shown for value type When rule run OnFormShow.");
                // Selecting UK and clicking again is the last action on the form-show combo. No
                // check follows it.
                silverComboValueTypeValidationRuleOnFormShow.SelectItem("UK");
                button.Click();

                // 36 passes the rule, so the click must leave no validation. Then 20 breaks it,
                // because the rule needs a value strictly above 20.
                silverComboValueTypeValidationRuleOnAllOutcomes.SelectItem("36");
                button.Click();
                page.WaitUntil(() => silverComboValueTypeValidationRuleOnAllOutcomes.HasFatalValidations(), TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(silverComboValueTypeValidationRuleOnAllOutcomes.WaitUntilAllValidationsGone(), "Fail: Unable to run validation rule OnAllOutcome(Button) of value type silver combo. Actual value {0} & Expected value False", silverComboValueTypeValidationRuleOnAllOutcomes.HasFatalValidations());
                silverComboValueTypeValidationRuleOnAllOutcomes.SelectItem("20");
                button.Click();
                string outputValidationRuleAllOutcomes = "Validation Rule Broken selected item value should be greater than 20";
                FrameworkUnitTestAssertion.Assert(silverComboValueTypeValidationRuleOnAllOutcomes.HasValidationWithMessage(outputValidationRuleAllOutcomes), "Fail: Fatal validation not shown for value type When rule run OnAllOutcomes.");

                // Verifying field validation rule on combo box using complex type data field.
                silverComboComplexTypeValidationRuleOnValueChange.SelectItem("Rohan");
                // The complex rules repeat the value-type pattern with person records. A person
                // other than the one the message names breaks the value-change rule.
                string outputComplexValidationRuleOnValueChange = "Validation Rule Broken Person Name should be Vikram";
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeValidationRuleOnValueChange.HasValidationWithMessage(outputComplexValidationRuleOnValueChange), "Fail: Fatal validation not shown for complex type. When rule run onvaluechange.");
                silverComboComplexTypeValidationRuleOnValueChange.SelectItem("Vikram");
                page.WaitUntil(() => silverComboComplexTypeValidationRuleOnValueChange.HasFatalValidations(), TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeValidationRuleOnValueChange.WaitUntilAllValidationsGone(), "Fail: Unable to run validation rule onvaluechange of complex type silver combo. Actual value {0} & Expected value False", silverComboComplexTypeValidationRuleOnValueChange.HasFatalValidations());

                // Ages 19 and 27 sit on either side of the threshold: 19 breaks the
                // greater-than-20 rule and 27 passes it.
                silverComboComplexTypeValidationRuleOnTrigger.SelectItem("19");
                string outputComplexValidationRuleOnTrigger = "Validation Rule Broken Person Age should be Greater than 20";
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeValidationRuleOnTrigger.HasValidationWithMessage(outputComplexValidationRuleOnTrigger), "Fail: Fatal validation not shown for complex type when rule run OnTrigger(Selection Change).");
                silverComboComplexTypeValidationRuleOnTrigger.SelectItem("27");
                page.WaitUntil(() => silverComboComplexTypeValidationRuleOnTrigger.HasFatalValidations(), TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeValidationRuleOnTrigger.WaitUntilAllValidationsGone(), "Fail: Unable to run validation rule ontrigger(Selection Change) of complex type silver combo. Actual value {0} & Expected value False", silverComboComplexTypeValidationRuleOnTrigger.HasFatalValidations());

                // The complex form-show message is expected before any selection on this combo.
                // Selecting the named person and clicking must then clear it.
                string outputComplexValidationRuleOnFormShow = "Validation Rule Broken Person Name should be Vikram";
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeValidationRuleOnFormShow.HasValidationWithMessage(outputComplexValidationRuleOnFormShow), "Fail: Fatal validation not shown for complex type when rule run OnFormShow.");
                silverComboComplexTypeValidationRuleOnFormShow.SelectItem("Vikram");
                button.Click();
                page.WaitUntil(() => silverComboComplexTypeValidationRuleOnFormShow.HasFatalValidations(), TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeValidationRuleOnFormShow.WaitUntilAllValidationsGone(), "Fail: Unable to run validation rule AtStartup of complex type silver combo. Actual value {0} & Expected value False", silverComboComplexTypeValidationRuleOnFormShow.HasFatalValidations());

                // 29 passes the age rule, and 19, selected afterwards, breaks it. The block ends
                // with the combo in a failing state.
                silverComboComplexTypeValidationRuleOnAllOutcomes.SelectItem("29");
                button.Click();
                page.WaitUntil(() => silverComboComplexTypeValidationRuleOnAllOutcomes.HasFatalValidations(), TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeValidationRuleOnAllOutcomes.WaitUntilAllValidationsGone(), "Fail: Unable to run validation rule OnAllOutcome(Button) of complex type silver combo. Actual value {0} & Expected value False", silverComboComplexTypeValidationRuleOnAllOutcomes.HasFatalValidations());
                silverComboComplexTypeValidationRuleOnAllOutcomes.SelectItem("19");
                button.Click();
                string outputComplexValidationRuleAllOutcomes = "Validation Rule Broken Person Age should be greater than 20";
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeValidationRuleOnAllOutcomes.HasValidationWithMessage(outputComplexValidationRuleAllOutcomes), "Fail: Fatal validation not shown for complex type when rule run OnAllOutcome(Button).");

                // Verifying field validation rule on dependent combo box.
                outputComboForDependentDataFlow.SelectItem("India");
                // This rule comes from a validation flow, and its message reads Validation Flow
                // Broken rather than Validation Rule Broken. The expected string must carry that
                // wording.
                string outputValidationRuleOnDependentOnValueChange = "Validation Flow Broken Selected Item should be UK";
                FrameworkUnitTestAssertion.Assert(outputComboForDependentDataFlow.HasValidationWithMessage(outputValidationRuleOnDependentOnValueChange), "Fail: Fatal validation not shown on silver combo by validation source flow run on value change.");
                outputComboForDependentDataFlow.SelectItem("UK");
                // Selecting UK must remove the flow's validation without a button click.
                FrameworkUnitTestAssertion.Assert(outputComboForDependentDataFlow.WaitUntilAllValidationsGone(), "Fail: Validation does not remove from silver combo after selection valid item from silver combo.");


                // Verifying combo box with "Not Null" a validation rule Applied.
                SilverCombo comboBoxWithNotNullValidation = page.GetComponentByID<SilverCombo>("c849bd87-9922-404c-a12c-0bd0cc2c573b");
                // The combo starts empty. The not-null rule's message must already show before
                // anything is selected.
                FrameworkUnitTestAssertion.Assert(comboBoxWithNotNullValidation.Text == "", "Fail: Value present inside comboBoxWithNotNullValidation is not matching with expected value, Expected null value but getting '" + comboBoxWithNotNullValidation.Text + "'.");
                FrameworkUnitTestAssertion.Assert(comboBoxWithNotNullValidation.HasValidationWithMessage("Validation Rule Broken: Value can not be null."), "Fail: Fatal validation is not shown on comboBoxWithNotNullValidation, even after it has null value.");

                // Verifying validation does not get removed from the combo box after selecting valid from the list on which value can not be null validation rule is applied.
                comboBoxWithNotNullValidation.SelectItem("B");
                // Selecting B and clicking must clear the rule.
                button.Click();
                FrameworkUnitTestAssertion.Assert(comboBoxWithNotNullValidation.WaitUntilAllValidationsGone(), "Fail: 'Value cannot be null' fatal validation is shown on comboBoxWithNotNullValidation when clicked on next button after selecting a value from the list.");

                
                // Clearing again and clicking must bring the same message back, so the rule runs
                // again on each outcome.
                comboBoxWithNotNullValidation.ClearDropDownValue();
                button.Click();
                FrameworkUnitTestAssertion.Assert(comboBoxWithNotNullValidation.HasValidationWithMessage("Validation Rule Broken: Value can not be null."), "Fail: Fatal validation is not shown on comboBoxWithNotNullValidation, after clearing its selected value.");
            });
        }

        // Covers the same flows and rules on a page whose rules read form input data. The expected
        // values are fixed strings, not values read from the source controls.
        [Test]
        public void DataFlowAndValidationRuleTestUsingFormInputData()
        {
            WebTestRunner.RunTest(driver => {
                RunFlowPage page = new RunFlowPage(driver, "54e79aa7-9f94-11e7-9c00-902b34b41aa4");

                // Several ID strings match those in the previous test, but these lookups run
                // against this page's form.
                SilverCombo comboBoxOutputDataFlowForImage = page.GetComponentByID<SilverCombo>("4f7c07ae-15bf-46e5-b47f-0e48eaf5bb5d");
                SilverCombo comboBoxInputDataFlowForImage = page.GetComponentByID<SilverCombo>("2552db08-2a93-41e0-bcb8-759181763b25");
                SilverCombo comboBoxInputDataFlowAtStartup = page.GetComponentByID<SilverCombo>("74b7b97e-4286-4568-b260-c28573db6fff");
                SilverCombo comboBoxOutputDataFlowForComplexTypeImage = page.GetComponentByID<SilverCombo>("5c025f10-b151-4f47-93c9-f86f8be4cf56");
                SilverCombo comboBoxInputDataFlowForComplexTypeAtStartup = page.GetComponentByID<SilverCombo>("08f2ccc5-4426-482c-96ed-7322b8a6f9e9");
                SilverCombo comboBoxGetComplexValueAutoRunAfter5SecAssertion = page.GetComponentByID<SilverCombo>("34009a88-16c2-4e28-82e7-6e01f551daa4");
                SilverCombo silverComboValueTypeValidationRuleOnTriggerForImage = page.GetComponentByID<SilverCombo>("63a7dcb8-81d8-493e-8b69-cc4a9580f9ac");
                SilverCombo silverComboValueTypeValidationRuleOnFormShow = page.GetComponentByID<SilverCombo>("bedefc8a-85fa-4f22-a251-9bba7f715283");
                SilverCombo silverComboValueTypeValidationRuleOnAllOutcomes = page.GetComponentByID<SilverCombo>("9564da00-5ee0-4dc1-8ff3-9eaba5d57a84");
                SilverCombo silverComboComplexTypeValidationRuleOnTriggerForImage = page.GetComponentByID<SilverCombo>("74c235d8-8003-4e10-bc82-ddb5abce5132");
                SilverCombo silverComboComplexTypeValidationRuleOnFormShow = page.GetComponentByID<SilverCombo>("1b4bd0dc-8805-4bf8-a4bb-01cf36bcac5b");
                SilverCombo silverComboComplexTypeValidationRuleOnAllOutcomes = page.GetComponentByID<SilverCombo>("a095db94-5722-4bc8-adc9-6a557fd392b8");
                SilverButton button = page.GetComponentByID<SilverButton>("2fecbe03-1bac-4de2-b7b4-73a67163e450");
                SilverCombo comboBoxOutputDataFlowForImageAssert = page.GetComponentByID<SilverCombo>("437d346f-2862-4a17-9b77-26c12bf2883b");
                SilverTextBox comboBoxInputDataFlowForImageAssert = page.GetComponentByID<SilverTextBox>("dd5d9923-5c45-4d02-9a28-a5357ad92013");
                // The event button is used only to set the simple combo to null through a data
                // flow.
                SilverEventButton buttonToTriggerDataFlow = page.GetComponentByID<SilverEventButton>("fd2c337b-31b4-4009-8dd9-2e95a50a025e");

                // Verifying data flow using form input data on value type combo box.
                string getUpdatedValueAutoRunAfter5Sec = "Vikram";
                // Selecting one item must make the on-trigger flow replace this combo's value with
                // a different fixed value. The check therefore reads the same combo that was
                // changed.
                comboBoxOutputDataFlowForImage.SelectItem("Ravi");
                FrameworkUnitTestAssertion.Assert(comboBoxOutputDataFlowForImage.HasValueWithWait(getUpdatedValueAutoRunAfter5Sec, TimeSpan.FromSeconds(2)), "Fail: Unable to run data flow ontrigger (selection changed) of value type using forminputdata. Actual value {0} & Expected value {1}", comboBoxOutputDataFlowForImage.Text, getUpdatedValueAutoRunAfter5Sec);
                string getValueAutoRunAfter5Sec = "95";
                // The startup result is compared with Equals and no wait, so the value must be
                // there when the assertion runs.
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowForImage.Text.Equals(getValueAutoRunAfter5Sec), "Fail: Unable to run data flow atstartup of value type using forminputdata. Actual value {0} & Expected value {1}", comboBoxInputDataFlowForImage.Text, getValueAutoRunAfter5Sec);
                string silverComboGetValueAutoRunAfter5SecAssertion = "Microsoft";
                // The auto-run check is allowed six seconds.
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowAtStartup.HasValueWithWait(silverComboGetValueAutoRunAfter5SecAssertion, TimeSpan.FromSeconds(6)), "Fail: Unable to auto run data flow after every 5 seconds of value type using forminputdata. Actual value {0} & Expected value {1}", comboBoxInputDataFlowAtStartup.Text, silverComboGetValueAutoRunAfter5SecAssertion);
                
                // Verifying data flow using form input data on complex type combo box.
                string getUpdatedValueOnTriggerEvent = "25";
                // Choosing 29 makes the flow set this same combo to 25, checked on the control
                // that was changed.
                comboBoxOutputDataFlowForComplexTypeImage.SelectItem("29");
                FrameworkUnitTestAssertion.Assert(comboBoxOutputDataFlowForComplexTypeImage.HasValueWithWait( getUpdatedValueOnTriggerEvent, TimeSpan.FromSeconds(2)), "Fail: Unable to run data flow ontrigger of complex type using forminputdata. Actual value {0} & Expected value {1}", comboBoxOutputDataFlowForComplexTypeImage.Text, getUpdatedValueOnTriggerEvent);
                string outputValueAtStartup = "908767750";
                // The complex startup value is compared as exact text, also without a wait.
                FrameworkUnitTestAssertion.Assert(comboBoxInputDataFlowForComplexTypeAtStartup.Text.Equals(outputValueAtStartup), "Fail: Unable to run data flow atstartup of complex type using forminputdata. Actual value {0} & Expected value {1}", comboBoxInputDataFlowForComplexTypeAtStartup.Text, outputValueAtStartup);
                string getComplexValueAutoRunAfter5SecAssertion = "Rohan";
                // The complex auto-run check is allowed five seconds.
                FrameworkUnitTestAssertion.Assert(comboBoxGetComplexValueAutoRunAfter5SecAssertion.HasValueWithWait(getComplexValueAutoRunAfter5SecAssertion, TimeSpan.FromSeconds(5)), "Fail: Unable to auto run data flow after every 5 seconds of complex type using forminputdata. Actual value {0} & Expected value {1}", comboBoxGetComplexValueAutoRunAfter5SecAssertion.Text, getComplexValueAutoRunAfter5SecAssertion);

                comboBoxOutputDataFlowForImageAssert.SelectItem("A");
                // Selecting A must reach the textbox within ten seconds.
                comboBoxInputDataFlowForImageAssert.AssertUntilTextMatch("A", "Data flow does not get triggered by simple combo selection change event. Textbox is expected to have selected simple combo value", TimeSpan.FromSeconds(10));
                // The event button sets the combo to null through a flow.
                buttonToTriggerDataFlow.Click();
                // The combo must end with an empty value.
                FrameworkUnitTestAssertion.Assert(comboBoxOutputDataFlowForImageAssert.HasValueWithWait("", TimeSpan.FromSeconds(10)), $"Fail: Unable to set selected value as null via data flow on simple combo, selected item text does not match. Actual value: '{comboBoxOutputDataFlowForImageAssert.Text}' & Expected value: 'A'.");
                // The textbox bound to the combo must empty as well.
                comboBoxInputDataFlowForImageAssert.AssertUntilTextMatch("", "Destination control 'Textbox' does not get updated as null when source control 'SimpleCombo' is set to null via data flow.", TimeSpan.FromSeconds(10));

                // Verifying field validation rule on  combo box using value type data field and form input Data.
                silverComboValueTypeValidationRuleOnTriggerForImage.SelectItem("34");
                string outputValueTypeValidationRuleOnTrigger = "Validation Rule Broken Selected item value should be greater than 20";
                // The greater-than-20 message is expected right after 34 is selected. Its wording
                // must match the rule configured on this page.
                FrameworkUnitTestAssertion.Assert(silverComboValueTypeValidationRuleOnTriggerForImage.HasValidationWithMessage(outputValueTypeValidationRuleOnTrigger), "Fail: Fatal validation using FormInputData not shown for value type When rule run OnTrigger(SelectionChange).");
                // The value-type form-show rule must be clear at load. The click after it fires
                // the all-outcomes rule.
                FrameworkUnitTestAssertion.Assert(silverComboValueTypeValidationRuleOnFormShow.WaitUntilAllValidationsGone(), "Fail: Unable to run validation rule AtStartup of value type silver combo using forminputdata. Actual value {0} & Expected value False", silverComboValueTypeValidationRuleOnFormShow.HasFatalValidations());
                button.Click();
                string outputValueTypeValidationRuleAllOutcomes = "Validation Rule Broken Selected Item value greater than 20";
                // The all-outcomes message wording differs from the on-trigger one, so each
                // expected string is kept separate.
                FrameworkUnitTestAssertion.Assert(silverComboValueTypeValidationRuleOnAllOutcomes.HasValidationWithMessage(outputValueTypeValidationRuleAllOutcomes), "Fail: Fatal validation using FormInputData not shown for value type When rule run OnAllOutcome.");

                // Verifying field validation rule on  combo box using complex type data field and form input Data.
                string outputComplexValidationRuleOnFormShow = "Validation Rule Broken Person Name should be Vikram";
                // The complex form-show message is expected at load, before any selection.
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeValidationRuleOnFormShow.HasValidationWithMessage(outputComplexValidationRuleOnFormShow), "Fail: Fatal validation using FormInputData not shown for Complex type when rule run OnFormShow.");
                silverComboComplexTypeValidationRuleOnTriggerForImage.SelectItem("27");
                string outputComplexValidationRuleOnTrigger = "Validation Rule Broken Person Age should be Greater than 20";
                // After 27 is selected on the trigger combo, its age message is expected.
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeValidationRuleOnTriggerForImage.HasValidationWithMessage(outputComplexValidationRuleOnTrigger), "Fail: Fatal validation using FormInputData not shown for Complex type when rule run OnTrigger(SelectionChange).");
                silverComboComplexTypeValidationRuleOnAllOutcomes.SelectItem("19");
                button.Click();
                page.WaitUntil(() => silverComboComplexTypeValidationRuleOnAllOutcomes.HasFatalValidations(), TimeSpan.FromSeconds(2));
                // 19 and a click fire the all-outcomes rule. The WaitUntil runs before
                // WaitUntilAllValidationsGone decides the assertion.
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeValidationRuleOnAllOutcomes.WaitUntilAllValidationsGone(), "Fail: Unable to run validation rule OnAllOutcome(Button) of complex type silver combo using forminputdata. Actual value {0} & Expected value False", silverComboComplexTypeValidationRuleOnAllOutcomes.HasFatalValidations());
            });
        }

        // Mirrors the fatal-rule checks with warning-level rules on a separate flow page. It uses
        // HasWarningValidations where the fatal tests use HasFatalValidations.
        [Test]
        public void WarningValidationRuleTest()
        {
            WebTestRunner.RunTest(driver => {
                RunFlowPage page = new RunFlowPage(driver, "c2b7f533-a27d-11e7-9c01-902b34b41aa4");              
                
                // Four value-type and four complex-type combos, one for each rule timing: value
                // change, trigger, form show and all outcomes.
                SilverCombo silverComboWarningValidationOnValueChange = page.GetComponentByID<SilverCombo>("8ab673fe-5e76-453d-8857-79610058f8a6");
                SilverCombo silverComboWarningValidationOnTrigger = page.GetComponentByID<SilverCombo>("4847bd55-223b-4e16-a517-d67e00165b0b");
                SilverCombo silverComboWarningValidationOnFormShow = page.GetComponentByID<SilverCombo>("da14e1d2-5ece-48e3-a114-c79f6857b2a8");
                SilverCombo silverComboWarningValidationOnAllOutcome = page.GetComponentByID<SilverCombo>("af1de92e-f7b7-4824-b645-ed1beb4bb7c5");
                
                SilverCombo silverComboComplexTypeWarningValidationOnValueChange = page.GetComponentByID<SilverCombo>("e5ee8406-4bc1-4103-bdcc-9709939197f3");
                SilverCombo silverComboComplexTypeWarningValidationOnTrigger = page.GetComponentByID<SilverCombo>("9bc1421a-75bc-4265-9d0c-3884056ecfd5");
                SilverCombo silverComboComplexTypeWarningValidationOnFormShow = page.GetComponentByID<SilverCombo>("a8b56189-c3ed-4aec-91cf-03014027098f");
                SilverCombo silverComboComplexTypeWarningValidationOnAllOutcome = page.GetComponentByID<SilverCombo>("4eea5071-9925-4b91-bbef-cc9555a327d7");

                SilverButton button = page.GetComponentByID<SilverButton>("d1d9b54a-f027-4d72-b41b-126138f7f9d3");

                // Verifying warning rule applied on value type combo box on value change.
                silverComboWarningValidationOnValueChange.SelectItem("India");
                string silverComboValueTypeWarningValidationOnValueChangeMessage = "Warning Validation Rule Broken Selected item should be UK";
                // India breaks the value-change warning and UK satisfies it. The expected message
                // starts with Warning, unlike the fatal version.
                FrameworkUnitTestAssertion.Assert(silverComboWarningValidationOnValueChange.HasValidationWithMessage(silverComboValueTypeWarningValidationOnValueChangeMessage), "Fail: Warning validation not shown for value type When rule run onvaluechange.");
                silverComboWarningValidationOnValueChange.SelectItem("UK");
                page.WaitUntil(() => silverComboWarningValidationOnValueChange.HasWarningValidations(), TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(silverComboWarningValidationOnValueChange.WaitUntilAllValidationsGone(), "Fail: Unable to run warning validation rule onvaluechange of value type silver combo. Actual value {0} & Expected value False", silverComboWarningValidationOnValueChange.HasWarningValidations());

                // Verifying warning rule applied on value type combo box on trigger(selection change).
                silverComboWarningValidationOnTrigger.SelectItem("15");
                string silverComboValueTypeWarningValidationOnTriggerMessage = "Warning Validation Rule Broken Selected item should be greater than 20";
                // 15 breaks the greater-than-20 warning and 65 satisfies it.
                FrameworkUnitTestAssertion.Assert(silverComboWarningValidationOnTrigger.HasValidationWithMessage(silverComboValueTypeWarningValidationOnTriggerMessage), "Fail: Warning validation not shown for value type When rule run OnTrigger(SelectionChange).");
                silverComboWarningValidationOnTrigger.SelectItem("65");
                // No WaitUntil precedes this clearing check, unlike the other timings.
                FrameworkUnitTestAssertion.Assert(silverComboWarningValidationOnTrigger.WaitUntilAllValidationsGone(), "Fail: Unable to run warning validation rule ontrigger of value type silver combo. Actual value {0} & Expected value False", silverComboWarningValidationOnTrigger.HasWarningValidations());

                // Verifying warning rule applied on value type combo box on Form Show(Atstartup).
                string silverComboValueTypeWarningValidationOnFormShowMessage = "Warning Validation Rule Broken Selected item should be UK";
                // The form-show warning must already show at load. Selecting UK and clicking must
                // clear it.
                FrameworkUnitTestAssertion.Assert(silverComboWarningValidationOnFormShow.HasValidationWithMessage(silverComboValueTypeWarningValidationOnFormShowMessage), "Fail: Warning validation not shown for value type When rule run OnFormShow.");
                silverComboWarningValidationOnFormShow.SelectItem("UK");
                button.Click();
                page.WaitUntil(() => silverComboWarningValidationOnFormShow.HasWarningValidations(), TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(silverComboWarningValidationOnFormShow.WaitUntilAllValidationsGone(), "Fail: Unable to run warning validation rule OnFormShow of value type silver combo. Actual value {0} & Expected value False", silverComboWarningValidationOnFormShow.HasWarningValidations());

                // Verifying warning rule applied on value type combo box on All Outcome (button click).
                silverComboWarningValidationOnAllOutcome.SelectItem("25");
                // 25 passes because it is above 20, so the click must leave no warning.
                button.Click();
                page.WaitUntil(() => silverComboWarningValidationOnAllOutcome.HasWarningValidations(), TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(silverComboWarningValidationOnAllOutcome.WaitUntilAllValidationsGone(), "Fail: Unable to run warning validation rule OnAllOutcomes of value type silver combo. Actual value {0} & Expected value False", silverComboWarningValidationOnAllOutcome.HasWarningValidations());
                silverComboWarningValidationOnAllOutcome.SelectItem("20");
                // 20 then fails, leaving the warning visible at the end of the block.
                button.Click();
                string silverComboValueTypeWarningValidationOnAllOutcomeMessage = "Warning Validation Rule Broken Selected item should be greater than 20";
                FrameworkUnitTestAssertion.Assert(silverComboWarningValidationOnAllOutcome.HasValidationWithMessage(silverComboValueTypeWarningValidationOnAllOutcomeMessage), "Fail: Warning validation not shown for value type When rule run OnAllOutcome.");

                // Verifying warning rule applied on complex type combo box on value change.
                silverComboComplexTypeWarningValidationOnValueChange.SelectItem("Rohan");
                string silverComboComplexTypeWarningValidationOnValueChangeMessage = "Warning Validation Rule Broken Selected person name should be Vikram";
                // The complex warnings use person names and ages. A person other than the named
                // one breaks the value-change warning.
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeWarningValidationOnValueChange.HasValidationWithMessage(silverComboComplexTypeWarningValidationOnValueChangeMessage), "Fail: Warning validation not shown for Complex type When rule run OnValueChange.");
                silverComboComplexTypeWarningValidationOnValueChange.SelectItem("Vikram");
                page.WaitUntil(() => silverComboComplexTypeWarningValidationOnValueChange.HasWarningValidations(), TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeWarningValidationOnValueChange.WaitUntilAllValidationsGone(), "Fail: Unable to run warning validation rule onvaluechange of Complex type silver combo. Actual value {0} & Expected value False", silverComboComplexTypeWarningValidationOnValueChange.HasWarningValidations());

                // Verifying warning rule applied on complex type combo box on trigger(selection change).
                silverComboComplexTypeWarningValidationOnTrigger.SelectItem("19");
                string silverComboComplexTypeWarningValidationOnTriggerMessage = "Warning Validation Rule Broken Person Age should be greater than 20";
                // Ages 19 and 29 sit on either side of 20: 19 shows the warning and 29 clears it.
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeWarningValidationOnTrigger.HasValidationWithMessage(silverComboComplexTypeWarningValidationOnTriggerMessage), "Fail: Warning validation not shown for Complex type When rule run OnTrigger(SelectionChange).");
                silverComboComplexTypeWarningValidationOnTrigger.SelectItem("29");
                page.WaitUntil(() => silverComboComplexTypeWarningValidationOnTrigger.HasWarningValidations(), TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeWarningValidationOnTrigger.WaitUntilAllValidationsGone(), "Fail: Unable to run warning validation rule ontrigger of value type silver combo. Actual value {0} & Expected value False", silverComboComplexTypeWarningValidationOnTrigger.HasWarningValidations());

                // Verifying warning rule applied on complex type combo box on Form Show(Atstartup).
                string silverComboComplexTypeWarningValidationOnFormShowMessage = "Warning Validation Rule Broken Selected person name should be Vikram";
                // The complex form-show warning is expected at load. It must clear after the named
                // person is selected and the button is clicked.
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeWarningValidationOnFormShow.HasValidationWithMessage(silverComboComplexTypeWarningValidationOnFormShowMessage), "Fail: Warning validation not shown for Complex type When rule run OnFormShow.");
                silverComboComplexTypeWarningValidationOnFormShow.SelectItem("Vikram");
                button.Click();
                page.WaitUntil(() => silverComboComplexTypeWarningValidationOnFormShow.HasWarningValidations(), TimeSpan.FromSeconds(2));
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeWarningValidationOnFormShow.WaitUntilAllValidationsGone(), "Fail: Unable to run warning validation rule OnFormShow of value type silver combo. Actual value {0} & Expected value False", silverComboComplexTypeWarningValidationOnFormShow.HasWarningValidations());

                // Verifying warning rule applied on complex type combo box on All Outcome (button click).
                silverComboComplexTypeWarningValidationOnAllOutcome.SelectItem("29");
                button.Click();
                page.WaitUntil(() => silverComboComplexTypeWarningValidationOnAllOutcome.HasWarningValidations(), TimeSpan.FromSeconds(2));
                // 29 passes the all-outcomes warning, and 19, selected afterwards, brings it back.
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeWarningValidationOnAllOutcome.WaitUntilAllValidationsGone(), "Fail: Unable to run warning validation rule OnAllOutcomes of complex type silver combo. Actual value {0} & Expected value False", silverComboComplexTypeWarningValidationOnAllOutcome.HasWarningValidations());
                silverComboComplexTypeWarningValidationOnAllOutcome.SelectItem("19");
                button.Click();
                // This message uses lowercase person, while the trigger message above uses Person.
                // Each string is tied to its own rule's text.
                string silverComboComplexTypeWarningValidationOnAllOutcomeMessage = "Warning Validation Rule Broken person age should be greater than 20";
                FrameworkUnitTestAssertion.Assert(silverComboComplexTypeWarningValidationOnAllOutcome.HasValidationWithMessage(silverComboComplexTypeWarningValidationOnAllOutcomeMessage), "Fail: Warning validation not shown for Complex type When rule run OnAllOutcomes.");
               
            });
        }

        // Checks how validation is displayed: the outline kind, the display mode and colours. The
        // combos are configured at control level and at form level, along with a warning combo and
        // the button.
        [Test]
        public void CustomValidationSettingsTest()
        {
            WebTestRunner.RunTest(driver => {
                RunFlowPage page = new RunFlowPage(driver, "ab096283-ecc6-11e8-b39c-902b34b816c8");

                //Checking all the properties for silverCombo with Surround and Icon and Text
                SilverCombo comboBoxWithSurroundAndIconAndText = page.GetComponentByID<SilverCombo>("9535815b-368b-46d3-9f88-cc9e57d353b6");                          
                //Checking all the properties for silverCombo with Underline and Icon
                SilverCombo comboBoxOutlineUnderlinedAndDisplayIcon = page.GetComponentByID<SilverCombo>("2aff0428-f081-4d59-aad8-44d175020eec");
                //Verifying property - Background color, Breaking on combo , segregate into control and form
                SilverCombo comboBoxOutlineOffDisplayText = page.GetComponentByID<SilverCombo>("2fe6b2bb-6142-4582-9558-ab354793b48b");              
                //Verifying property - Background color, Breaking on combo , segregate form and control
                SilverCombo comboBoxOutlineSurroundDisplayIconTextUsingForm = page.GetComponentByID<SilverCombo>("d6e26f63-6627-4ef2-bca0-01c5b2b778dc");                
                //Checking all the properties for warning silverCombo with Surround and Icon and Text 
                SilverCombo warmingComboOutlineSurroundDisplayIconText = page.GetComponentByID<SilverCombo>("dd5ff2bb-4687-42c2-8fc5-cf78f7a040da");                
                // Five controls are checked: four combos and the button that runs the rules.
                SilverButton buttonToValidate = page.GetComponentByID<SilverButton>("99da059a-284a-47e8-ab18-188bddf6bd56");


                // One click runs every rule on the page, so every combo and the button show the
                // same message before their styles are checked.
                buttonToValidate.Click();

                // The same expected message is used for every control, so all these rules share
                // one wording.
                FrameworkUnitTestAssertion.Assert(comboBoxWithSurroundAndIconAndText.HasValidationWithMessage("Selected Item Should Be UK"), "Fail: Validation on combo box labelled as 'Break Level Validation On Combo Box (Outline - Surround & Display- Icon and Text)' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(comboBoxOutlineOffDisplayText.HasValidationWithMessage("Selected Item Should Be UK"), "Fail: Validation on combo box labelled as 'Break Level Validation On Combo Box (Outline - Off & Display- Text)' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(comboBoxOutlineSurroundDisplayIconTextUsingForm.HasValidationWithMessage("Selected Item Should Be UK"), "Fail: Validation on combo box labelled as 'Break Level Validation On Combo Box (Outline - Surround & Display- Icon and Text)' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(warmingComboOutlineSurroundDisplayIconText.HasValidationWithMessage("Selected Item Should Be UK"), "Fail: Validation on combo box labelled as 'Warning Level Validation On Combo Box (Outline - Surround & Display- Icon and Text)' does not appear even validation rule failed.");
                // The button itself carries the message, so validation is also reported on the
                // action control.
                FrameworkUnitTestAssertion.Assert(buttonToValidate.HasValidationWithMessage("Selected Item Should Be UK"), "Fail : Validation on button control does not appear even validation rule failed.");


                #region Verifying properties

                // Each call checks the outline kind, the display kind and two rgba colours. The
                // form-level combo expects the same values as the control-level one.
                comboBoxWithSurroundAndIconAndText.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 255, 0, 1)");              
                // The underlined combo uses icon display only. Its blue colour pair matches the
                // warning combo's.
                comboBoxOutlineUnderlinedAndDisplayIcon.AssertCustomValidation(ValidationOutline.Underline, ValidationDisplay.Icon, "rgba(0, 112, 192, 1)", "rgba(188, 255, 219, 1)");               
                // With the outline off, the first colour is expected as black, rgba(0, 0, 0, 1).
                comboBoxOutlineOffDisplayText.AssertCustomValidation(ValidationOutline.Off, ValidationDisplay.Text, "rgba(0, 0, 0, 1)", "rgba(93, 212, 255, 1)");             
                comboBoxOutlineSurroundDisplayIconTextUsingForm.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 255, 0, 1)");
                warmingComboOutlineSurroundDisplayIconText.AssertCustomValidation(ValidationOutline.Surround, ValidationDisplay.IconAndText, "rgba(0, 112, 192, 1)",  "rgba(188, 255, 219, 1)");

               
                #endregion


                // Only the two surround break-level combos are fixed with UK. The others keep
                // their validation.
                comboBoxWithSurroundAndIconAndText.SelectItem("UK");
                comboBoxOutlineSurroundDisplayIconTextUsingForm.SelectItem("UK");

                FrameworkUnitTestAssertion.Assert(comboBoxWithSurroundAndIconAndText.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from combo box if rule run with correct value");
                // A fixed combo must lose its validation and also show the valid message.
                FrameworkUnitTestAssertion.Assert(comboBoxWithSurroundAndIconAndText.HasValidMessage("Combo box value is valid"), "Fail: valid validation message on combo box labelled as 'Break Level Combo Box At Control Level',does not found after sending valid value to it.");

                FrameworkUnitTestAssertion.Assert(comboBoxOutlineSurroundDisplayIconTextUsingForm.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from combo box if rule run with correct value");
                // The form-level combo must reach the same result as the control-level one.
                FrameworkUnitTestAssertion.Assert(comboBoxOutlineSurroundDisplayIconTextUsingForm.HasValidMessage("Combo box value is valid"), "Fail: valid validation message on combo box labelled as 'Break Level Combo Box At Form Level', does not found after sending valid value to it.");

            });
        }

        // Checks visibility and enable rules driven by combo selections. It then chains several
        // form submits through a source button, selecting one item on each new form.
        [Test]
        public void VisibilityAndOutcomeRuleTest()
        {
            WebTestRunner.RunTest(driver => {
                RunFlowPage page = new RunFlowPage(driver, "b04d1edf-9eb8-11e7-9c00-902b34b41aa4");
                SilverCombo comboBoxOutputAndInputFlow = page.GetComponentByID<SilverCombo>("ff73467f-8da2-4671-b6ad-6fd46e4f6b64");
                SilverCombo comboBoxGetUpdatedVisibilityValueOnValueChangeAssertion = page.GetComponentByID<SilverCombo>("02831f4f-8eb8-4370-b9b9-bbdd3a766bba");
                SilverCombo comboBoxInitiallyEnableFalseAssertion = page.GetComponentByID<SilverCombo>("b79253f2-9762-40f0-ae9e-ef8ed038f748");
                SilverCombo comboBoxInitiallyDisableTrueAssertion = page.GetComponentByID<SilverCombo>("b900693b-5ea7-4b1e-a6f2-fe9882044683");
                SilverCombo comboBoxOutputAndInputFlowForComplexType = page.GetComponentByID<SilverCombo>("ff95e122-5d94-4d8d-8e18-1c06cd0fe889");
                SilverCombo comboBoxGetComplexUpdatedVisibilityValueOnValueChangeAssertion = page.GetComponentByID<SilverCombo>("a98229b6-e48f-462b-bff3-80aa6da88a48");
                SilverCombo comboBoxGetComplexUpdatedVisibilityValueOnTriggerAssertion = page.GetComponentByID<SilverCombo>("d6febadc-9446-46df-ab53-67264e9a8f97");
                SilverCombo comboBoxGetComplexUpdatedVisibilityValueOnStartupAssertion = page.GetComponentByID<SilverCombo>("56d1d471-7e30-4d36-8d94-37b00e2d7154");
                SilverCombo comboBoxInitiallyEnableOnVariableFalse = page.GetComponentByID<SilverCombo>("188d57f6-c957-45f5-8760-409c51305c69");
                // The source button's ID is kept in a string because the button is fetched again
                // after each submit.
                string getValueOnTriggerAssertion = "3dbf6e83-83a6-4669-8c23-227713033174";

                // Hockey hides one combo and disables another.
                comboBoxOutputAndInputFlow.SelectItem("Hockey");
                FrameworkUnitTestAssertion.Assert(comboBoxGetUpdatedVisibilityValueOnValueChangeAssertion.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Fail: Unable to run visibility rule OnValueChange of value type. silver combo still visible. Actual value {0} & Expected value False", comboBoxGetUpdatedVisibilityValueOnValueChangeAssertion.IsVisible());
                FrameworkUnitTestAssertion.Assert(comboBoxInitiallyEnableFalseAssertion.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Fail: Unable to run visibility rule OnTrigger of value type. silver combo still enable. Actual value {0} & Expected value True", comboBoxInitiallyEnableFalseAssertion.IsDisabled());
                // Chess reverses both, so the two selections toggle the rules.
                comboBoxOutputAndInputFlow.SelectItem("Chess");
                FrameworkUnitTestAssertion.Assert(comboBoxGetUpdatedVisibilityValueOnValueChangeAssertion.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Fail: Unable to run visibility rule OnValueChange of value type. silver combo still not visible. Actual value {0} & Expected value True", comboBoxGetUpdatedVisibilityValueOnValueChangeAssertion.IsVisible());
                FrameworkUnitTestAssertion.Assert(comboBoxInitiallyEnableFalseAssertion.IsEnabledWithWait(TimeSpan.FromSeconds(2)), "Fail: Unable to run visibility rule OnTrigger of value type. silver combo still not enable. Actual value {0} & Expected value False", comboBoxInitiallyEnableFalseAssertion.IsDisabled());
                // This combo is disabled at startup and must still be disabled after the
                // selections, which do not act on it.
                FrameworkUnitTestAssertion.Assert(comboBoxInitiallyDisableTrueAssertion.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Fail: Unable to run visibility rule AtStartup of value type. silver combo does not disable atstartup. Actual value {0} & Expected value True", comboBoxInitiallyDisableTrueAssertion.IsDisabled());
                // For the complex type, one person disables one combo and hides another. The
                // second person restores both.
                comboBoxOutputAndInputFlowForComplexType.SelectItem("Ravi");
                FrameworkUnitTestAssertion.Assert(comboBoxGetComplexUpdatedVisibilityValueOnValueChangeAssertion.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Fail: Unable to run visibility rule OnValueChange of complex type. silver combo still enable. Actual value {0} & Expected value True", comboBoxGetComplexUpdatedVisibilityValueOnValueChangeAssertion.IsDisabled());
                FrameworkUnitTestAssertion.Assert(comboBoxGetComplexUpdatedVisibilityValueOnTriggerAssertion.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Fail: Unable to run visibility rule OnTrigger of complex type. silver combo still enable. Actual value {0} & Expected value False", comboBoxGetComplexUpdatedVisibilityValueOnTriggerAssertion.IsVisible());
                comboBoxOutputAndInputFlowForComplexType.SelectItem("Rohan");
                FrameworkUnitTestAssertion.Assert(comboBoxGetComplexUpdatedVisibilityValueOnValueChangeAssertion.IsEnabledWithWait(TimeSpan.FromSeconds(2)), "Fail: Unable to run visibility rule OnValueChange of complex type. silver combo still not enable. Actual value {0} & Expected value False", comboBoxGetComplexUpdatedVisibilityValueOnValueChangeAssertion.IsVisible());
                FrameworkUnitTestAssertion.Assert(comboBoxGetComplexUpdatedVisibilityValueOnTriggerAssertion.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Fail: Unable to run visibility rule OnTrigger of complex type. silver combo still not visible. Actual value {0} & Expected value True", comboBoxGetComplexUpdatedVisibilityValueOnTriggerAssertion.IsVisible());
                // The startup rule hides this combo at load, and neither selection changes that.
                FrameworkUnitTestAssertion.Assert(comboBoxGetComplexUpdatedVisibilityValueOnStartupAssertion.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Fail: Unable to run visibility rule AtStartup of value type. silver combo still visible atstartup. Actual value {0} & Expected value False", comboBoxGetComplexUpdatedVisibilityValueOnStartupAssertion.IsVisible());

                // Selecting the disabling person again re-disables the combo so its
                // hide-value-when-disabled setting can be checked.
                comboBoxOutputAndInputFlowForComplexType.SelectItem("Ravi");
                FrameworkUnitTestAssertion.Assert(comboBoxGetComplexUpdatedVisibilityValueOnValueChangeAssertion.IsDisabledWithWait(TimeSpan.FromSeconds(2)), $"Fail: Unable to run visibility rule OnValueChange of complex type. silver combo still enable. Actual value {comboBoxGetComplexUpdatedVisibilityValueOnValueChangeAssertion.IsDisabled()} & Expected value 'True' ");
                // With the value hidden while disabled, the next check expects the text colour to
                // be fully transparent.
                FrameworkUnitTestAssertion.Assert(comboBoxGetComplexUpdatedVisibilityValueOnValueChangeAssertion.IsValueHiddenWhenControlIsDisabled(), "Fail: Combobox selected value is displayed when control is disabled even after 'HideValueWhenControlIsDisabled' set as true");

                // rgba(255, 255, 255, 0) has alpha 0, so the value is present but not drawn.
                comboBoxGetComplexUpdatedVisibilityValueOnValueChangeAssertion.AssertTextBoxStyle("color", "rgba(255, 255, 255, 0)", "Fail: Expected  color of silverComboComplexTypeVisibilityRuleOnValueChange as transparent(rgba(255, 255, 255, 0))");

                // Hockey re-disables the value-type combo.
                comboBoxOutputAndInputFlow.SelectItem("Hockey");
                FrameworkUnitTestAssertion.Assert(comboBoxInitiallyEnableFalseAssertion.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Fail: Unable to run visibility rule OnTrigger of value type. silver combo still enable. Actual value {0} & Expected value True", comboBoxInitiallyEnableFalseAssertion.IsDisabled());

                // Unlike the complex combo, this combo's text stays opaque black, rgba(0, 0, 0,
                // 1).
                comboBoxInitiallyEnableFalseAssertion.AssertTextBoxStyle("color", "rgba(0, 0, 0, 1)", "Fail: Expected css property - color of silverComboVisibilityRuleOnTrigger as rgba(0, 0, 0, 1))");

                // Selecting 63 submits the form, so the page waits before anything else runs.
                comboBoxInitiallyEnableOnVariableFalse.SelectItem("63");
                page.WaitForFormSubmit();
                // Each submit replaces the form, so the button is looked up again by the same ID
                // after each WaitForFormSubmit.
                SilverButton sourceButton = page.GetComponentByID<SilverButton>(getValueOnTriggerAssertion);               
                sourceButton.Click();
                page.WaitForFormSubmit();
                // Each combo below exists only on the form reached after the previous click, so it
                // is looked up after the wait.
                SilverCombo comboBoxInitiallyVisibleFalse = page.GetComponentByID<SilverCombo>("bb022af3-d4a7-4182-99bf-74570d5bfe8b");
                comboBoxInitiallyVisibleFalse.SelectItem("96");

                // The wait after selecting 96 makes the next form current before the button is
                // fetched again.
                page.WaitForFormSubmit();
                sourceButton = page.GetComponentByID<SilverButton>(getValueOnTriggerAssertion);
                sourceButton.Click();
                page.WaitForFormSubmit();

                SilverCombo comboBoxInitiallyVisibleFalseOutcomeScenarioRequired = page.GetComponentByID<SilverCombo>("6d8f8801-cf6f-400b-a07e-de2716495865");
                // Selecting 29 moves to the next form. The selection of 27 below moves to the one
                // after.
                comboBoxInitiallyVisibleFalseOutcomeScenarioRequired.SelectItem("29");
                page.WaitForFormSubmit();

                sourceButton = page.GetComponentByID<SilverButton>(getValueOnTriggerAssertion);
                sourceButton.Click();
                page.WaitForFormSubmit();

                SilverCombo comboBoxinitiallyDisbaledFalseOutcomeScenarioRequired = page.GetComponentByID<SilverCombo>("fa9b20d6-45b5-4149-91b5-faabaa84398c");
                comboBoxinitiallyDisbaledFalseOutcomeScenarioRequired.SelectItem("27");
                // Each selection in this chain is followed by WaitForFormSubmit before the next
                // lookup.
                page.WaitForFormSubmit();

                // This lookup runs after the last submit, and nothing is clicked after it.
                sourceButton = page.GetComponentByID<SilverButton>(getValueOnTriggerAssertion);
            });
        }

        // Runs the same visibility checks on a page whose rules read form input data.
        [Test]
        public void VisibilityAndOutcomeRuleUsingFormInputDataTest() {
            WebTestRunner.RunTest(driver => {
                RunFlowPage page = new RunFlowPage(driver, "24e9b303-a062-11e7-9c00-902b34b41aa4");

                // Several ID strings repeat those of the previous test, but these lookups run
                // against this page.
                SilverCombo comboBoxOutputDataFlowForImageAssert = page.GetComponentByID<SilverCombo>("ff73467f-8da2-4671-b6ad-6fd46e4f6b64");
                SilverCombo comboBoxInitiallyDisableTrueWithFormInputAssertion = page.GetComponentByID<SilverCombo>("b79253f2-9762-40f0-ae9e-ef8ed038f748");
                SilverCombo comboBoxInitiallyVisibleFalseWithFormInputAssertion = page.GetComponentByID<SilverCombo>("b900693b-5ea7-4b1e-a6f2-fe9882044683");
                SilverCombo comboBoxOutputDataFlowForComplexTypeAssertion = page.GetComponentByID<SilverCombo>("ff95e122-5d94-4d8d-8e18-1c06cd0fe889");
                SilverCombo comboBoxGetComplexUpdatedVisibilityValueOnTriggerAssertion = page.GetComponentByID<SilverCombo>("d6febadc-9446-46df-ab53-67264e9a8f97");
                SilverCombo comboBoxGetComplexUpdatedVisibilityValueOnStartupAssertion = page.GetComponentByID<SilverCombo>("56d1d471-7e30-4d36-8d94-37b00e2d7154");

                // Verifying enable/disable visibility rule on value type combo box usig form data.
                comboBoxOutputDataFlowForImageAssert.SelectItem("Football");
                // Football disables one combo on the value-type side.
                FrameworkUnitTestAssertion.Assert(comboBoxInitiallyDisableTrueWithFormInputAssertion.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Fail: Unable to run visibility rule OnTrigger of value type. silver combo does not enable. Actual value {0} & Expected value True", comboBoxInitiallyDisableTrueWithFormInputAssertion.IsDisabled());
                // The same selection hides this combo. The {0} argument passes the negated
                // visibility.
                FrameworkUnitTestAssertion.Assert(comboBoxInitiallyVisibleFalseWithFormInputAssertion.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Fail: Unable to run visibility rule AtStartup of value type. silver combo still visible atstartup. Actual value {0} & Expected value False", !comboBoxInitiallyVisibleFalseWithFormInputAssertion.IsVisible());

                // Verifying visible/invisible visibility rule on complex type combo box usig form input data.
                comboBoxOutputDataFlowForComplexTypeAssertion.SelectItem("Ravi");
                // Selecting a person hides the trigger combo and shows the startup one.
                FrameworkUnitTestAssertion.Assert(comboBoxGetComplexUpdatedVisibilityValueOnTriggerAssertion.IsHiddenWithWait(TimeSpan.FromSeconds(2)), "Fail: Unable to run visibility rule OnTrigger of complex type. silver combo still visible. Actual value {0} & Expected value False", comboBoxGetComplexUpdatedVisibilityValueOnTriggerAssertion.IsVisible());
                FrameworkUnitTestAssertion.Assert(comboBoxGetComplexUpdatedVisibilityValueOnStartupAssertion.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Fail: Unable to run visibility rule AtStartup of value type. silver combo does not visible atstartup. Actual value {0} & Expected value True", comboBoxGetComplexUpdatedVisibilityValueOnStartupAssertion.IsVisible());
            });
        }

        // Each letter typed into a source combo fires a different key trigger. C moves focus, D
        // runs a data flow, A runs validation and B activates an action control.
        [Test]
        public void KeyTriggerTest()
        {
            WebTestRunner.RunTest(driver => {
                RunFlowPage page = new RunFlowPage(driver, "db62d946-9f54-11e7-9c00-902b34b41aa4");
                // The value-type pair and the complex pair share one button. The action-control
                // steps count the fatal validations on that button.
                SilverCombo sourceKeyTriggerControl = page.GetComponentByID<SilverCombo>("b1fce198-8f6b-4f06-980c-df481ac35cce");
                SilverCombo targetKeyTriggerControl = page.GetComponentByID<SilverCombo>("6b6d3449-df14-4412-ae82-35e8d85a2f06");
                SilverCombo sourceKeyTriggerControlForComplexType = page.GetComponentByID<SilverCombo>("6541f5f5-dc3c-4ff1-987d-bf9ee43be6f3");
                SilverCombo targetKeyTriggerControlForComplexType = page.GetComponentByID<SilverCombo>("221b3da4-4129-437b-9b01-586ae43eda85");
                SilverButton sourceButtonForTextBoxControl = page.GetComponentByID<SilverButton>("f23eb33e-cfef-4922-887a-69e4a1b4359c");

                // Verifying keytrigger rules for value type combo box.
                sourceKeyTriggerControl.Text = "C";
                // Typing C must move focus to the target combo.
                FrameworkUnitTestAssertion.Assert(targetKeyTriggerControl.IsActive(), "Fail: Unable to run key trigger GoToControl on value type. CountryComboBox doesn't got focus.");
                // India then gives the D data flow a value to copy.
                sourceKeyTriggerControl.SelectItem("India");

                sourceKeyTriggerControl.Text = "D";
                // The expected value is read from the source after D is typed.
                FrameworkUnitTestAssertion.Assert(targetKeyTriggerControl.HasValueWithWait(sourceKeyTriggerControl.Text, TimeSpan.FromSeconds(2)), "Fail: Unable to run key trigger RunDataFlow on value type. CountryComboBox doesn't got data flow value.Actual value {0} & Expected value {1}", targetKeyTriggerControl.Text, sourceKeyTriggerControl.Text);

                sourceKeyTriggerControl.Text = "A";
                string willErase = "Validation Rule Broken Selected item should be UK.";
                // With India copied to the target, typing A must show the UK rule's message there.
                FrameworkUnitTestAssertion.Assert(targetKeyTriggerControl.HasValidationWithMessage(willErase), "Fail: Fatal validation not shown for value type when rule run on KeyTrigger.");

                // UK is selected and then copied with D.
                sourceKeyTriggerControl.SelectItem("UK");
                sourceKeyTriggerControl.Text = "D";
                FrameworkUnitTestAssertion.Assert(targetKeyTriggerControl.HasValueWithWait(sourceKeyTriggerControl.Text, TimeSpan.FromSeconds(2)), "Fail: Unable to run key trigger RunDataFlow on value type. CountryComboBox doesn't got data flow value.Actual value {0} & Expected value {1}", targetKeyTriggerControl.Text, sourceKeyTriggerControl.Text);

                sourceKeyTriggerControl.Text = "A";
                // With UK copied, typing A must clear the validation.
                FrameworkUnitTestAssertion.Assert(targetKeyTriggerControl.WaitUntilAllValidationsGone(), "Fail: Unable to run key trigger RunValidation on value type. CountryComboBox still shows validation error.Actual value {0} & Expected value False", targetKeyTriggerControl.HasFatalValidations());

                sourceKeyTriggerControl.Text = "B";
                // Typing B is expected to activate the button, so at least one fatal validation
                // must appear on it. Count() is the LINQ extension on the returned collection.
                FrameworkUnitTestAssertion.Assert(sourceButtonForTextBoxControl.GetAllFatalValidations().Count() > 0, "Fail: Unable to run key trigger ActionControl on value type. ActionControl trigger doesn't click Exit button.");

                // Verifying keytrigger rules for complex type combo box.
                sourceKeyTriggerControlForComplexType.Text = "C";
                // The complex combo repeats the sequence, but the valid person is chosen first.
                FrameworkUnitTestAssertion.Assert(targetKeyTriggerControlForComplexType.IsActive(), "Fail: Unable to run key trigger GoToControl on Complex type. ComplexTypeComboBox doesn't got focus.");
                sourceKeyTriggerControlForComplexType.SelectItem("Vikram");

                sourceKeyTriggerControlForComplexType.Text = "D";
                FrameworkUnitTestAssertion.Assert(targetKeyTriggerControlForComplexType.HasValueWithWait(sourceKeyTriggerControlForComplexType.Text, TimeSpan.FromSeconds(2)), "Fail: Unable to run key trigger RunDataFlow on Complex type. ComplexTypeComboBox doesn't got data flow value.Actual value {0} & Expected value {1}", sourceKeyTriggerControlForComplexType.Text, targetKeyTriggerControlForComplexType.Text);

                sourceKeyTriggerControlForComplexType.Text = "A";
                // With the valid person copied, typing A must show no validation.
                FrameworkUnitTestAssertion.Assert(targetKeyTriggerControlForComplexType.WaitUntilAllValidationsGone(), "Fail: Unable to run key trigger RunValidation on Complex type. ComplexTypeComboBox does show validation error.Actual value {0} & Expected value False", targetKeyTriggerControlForComplexType.HasFatalValidations());

                // After another person is selected and copied with D, typing A must show the
                // message.
                sourceKeyTriggerControlForComplexType.SelectItem("Karan");
                sourceKeyTriggerControlForComplexType.Text = "D";
                FrameworkUnitTestAssertion.Assert(targetKeyTriggerControlForComplexType.HasValueWithWait(sourceKeyTriggerControlForComplexType.Text, TimeSpan.FromSeconds(2)), "Fail: Unable to run key trigger RunDataFlow on Complex type. ComplexTypeComboBox doesn't got data flow value.Actual value {0} & Expected value {1}", sourceKeyTriggerControlForComplexType.Text, targetKeyTriggerControlForComplexType.Text);

                sourceKeyTriggerControlForComplexType.Text = "A";
                string vdtn = "Validation Rule Broken Selected Item Should be Vikram";
                FrameworkUnitTestAssertion.Assert(targetKeyTriggerControlForComplexType.HasValidationWithMessage(vdtn), "Fail: Fatal validation not shown for Complex type when rule run On KeyTrigger.");

                sourceKeyTriggerControlForComplexType.Text = "B";
                // B again checks the action control through the same button's fatal validations.
                FrameworkUnitTestAssertion.Assert(sourceButtonForTextBoxControl.GetAllFatalValidations().Count() > 0, "Fail: Unable to run key trigger ActionControl on Complex type. ActionControl trigger doesn't click Exit button.");
            });
        }

        // Opens the dependency flow page and waits for the spinner to go, so the form is loaded
        // before any lookup. It then runs the shared dependency steps.
        [Test]
        public void DependencyTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "60deda6e-910f-11e9-9c7f-902b34b3f4ae");
                // Wait for Form to load Successfully.
                page.WaitUntilSpinnerGone();
                // The steps live in a static method that takes a BasePage, so they can run against
                // any page that holds these component IDs.
                DependentTest(page);
            });
        }
        
        // A parent's selection decides its child's list: A gives 2 children, C gives 3, and an
        // empty parent gives 0. The first parent is changed by selecting, by the clear icon and by
        // a flow button. The second parent is set by typing and tabbing.
        public static void DependentTest(BasePage page)
        {
            SilverCombo comboBoxParent = page.GetComponentByID<SilverCombo>("25867486-49a3-4c02-94a4-37006c6545d5");
            SilverCombo comboBoxFirstChild = page.GetComponentByID<SilverCombo>("1b93ce94-f2be-40b8-9e55-e7de2404abd7");
            SilverCombo comboBoxSecondParent = page.GetComponentByID<SilverCombo>("ca30fc40-b385-43b3-a8ed-39e1017aae1a");
            SilverCombo comboBoxSecondChild = page.GetComponentByID<SilverCombo>("bda46d0d-d7b9-46f3-998c-a3e0f7f39651");
            
            // Flow button to trigger flow on this form.
            SilverEventButton flowButton = page.GetComponentByID<SilverEventButton>("12f5c393-81d2-447b-bdd7-927615597999");
            
            // First validation: for Form onload, Parent Combo Box does not have any value and the combo box which is dependent on it also have no value when clicked on list.
            FrameworkUnitTestAssertion.Assert(comboBoxParent.HasValueWithWait("", TimeSpan.FromSeconds(5)), "Fail: First Parent Combo Box is expected to have no value as selected on form load but it has some value " + comboBoxParent.Text + " as selected.");
            
            // Checking the First Child Combo Box has no value on its list as First Parent Combo Box has no value when Form is loaded.
            comboBoxFirstChild.Click();
            // The child list must hold 0 items while the parent is empty at load.
            FrameworkUnitTestAssertion.Assert(comboBoxFirstChild.TotalItemsInListWithWait(0, TimeSpan.FromSeconds(5)), $"Fail: Dependent First Child Combo Box is expected to have no value on its list as no value is selected on First Parent Combo Box. Expected value on list: '0' but getting: '{comboBoxFirstChild.TotalItemsInList}'.");
            
            // Selecting a value on First Parent Combo Box and verifying selection is done and list gets close. 
            comboBoxParent.Click();
            // The parent's list is opened by a click before A is selected.
            comboBoxParent.SelectItem("A");
            // The list must close by itself after the selection.
            FrameworkUnitTestAssertion.Assert(!comboBoxParent.IsListOpen(5), $"Fail: Combo box list does not get closed by its own after selecting value from the list");
            
            // Checking the Dependent First Child Combo Box value updates as per the selection value of First Parent Combo Box.
            FrameworkUnitTestAssertion.Assert(comboBoxFirstChild.TotalItemsInListWithWait(2, TimeSpan.FromSeconds(5)), $"Fail: Item count on list does not match. Dependent First Child Combo Box does not get updated as per the selected value of First Parent Combo Box. Expected value on list: '2' but getting: '{comboBoxFirstChild.TotalItemsInList}'.");
            // A yields the two children Apple and Ant.
            FrameworkUnitTestAssertion.Assert(comboBoxFirstChild.IsInList("Apple", "Ant"), $"Fail: Dependent First Child Combo Box value does not match as per the selection made on the First Parent Combo Box. Expected value on the list is 'Apple and Ant'.");

            // Clearing the First Parent Combo Box selected value, checking First Parent Combo Box value is cleared on clicking the cross icon and the Dependent First Child Combo Box value gets cleared.
            comboBoxParent.ClearDropDownValue();
            // Clearing with the cross icon must empty the parent.
            FrameworkUnitTestAssertion.Assert(comboBoxParent.HasValueWithWait("", TimeSpan.FromSeconds(5)), "Fail: Unable to clear value when clicked on the cross icon, selected item text does not match. Actual value: '" + comboBoxParent.Text + "' & Expected value as null.");

            // Checking the Dependent First Child Combo Box has no value, as First Parent Combo Box value has been cleared using clicking on the cross icon.
            comboBoxFirstChild.Click();
            // The child list then drops back to 0 items.
            FrameworkUnitTestAssertion.Assert(comboBoxFirstChild.TotalItemsInListWithWait(0, TimeSpan.FromSeconds(5)), $"Fail: Item count on list does not match. Dependent First Child Combo Box does not get updated when First Parent Combo Box selected value is cleared by clicking on the cross icon. Expected value on list: '0' but getting: '{comboBoxFirstChild.TotalItemsInList}'.");

            // Selecting a value on First Parent Combo Box and verifying selection is done and list gets close. 
            comboBoxParent.Click();
            // The parent's list is opened by a click before C is selected.
            comboBoxParent.SelectItem("C");
            // The list must close by itself after the selection.
            FrameworkUnitTestAssertion.Assert(!comboBoxParent.IsListOpen(5), $"Fail: Combo box list does not get closed by its own after selecting value from the list");
            
            // Checking the Dependent First Child Combo Box value updates as per the selection value of First Parent Combo Box.
            FrameworkUnitTestAssertion.Assert(comboBoxFirstChild.TotalItemsInListWithWait(3, TimeSpan.FromSeconds(5)), $"Fail: Item count on list does not match. Dependent First Child Combo Box does not get updated as per the selected value of First Parent Combo Box. Expected value on list: '3' but getting: '{comboBoxFirstChild.TotalItemsInList}'.");
            // C yields the three children Cat, Car and Cartar.
            FrameworkUnitTestAssertion.Assert(comboBoxFirstChild.IsInList("Cat", "Car", "Cartar"), $"Fail: Dependent First Child Combo Box value does not match as per the selection made on the First Parent Combo Box. Expected value on the list is 'Cat, Car and Cartar'.");
            
            // Clearing the First Parent Combo Box selected value using data flow using flow button, checking First Parent Combo Box value is cleared through flow and the Dependent First Child Combo Box value gets cleared.
            flowButton.Click();
            // The flow button clears the parent through a data flow instead of the icon.
            FrameworkUnitTestAssertion.Assert(comboBoxParent.HasValueWithWait("", TimeSpan.FromSeconds(5)), "Fail: Unable to set selected value as null via data flow, selected item text does not match. Actual value: '" + comboBoxParent.Text + "' & Expected value as null.");

            // Checking the Dependent First Child Combo Box has no value, as First Parent Combo Box value has been cleared using data flow.
            FrameworkUnitTestAssertion.Assert(comboBoxFirstChild.TotalItemsInListWithWait(0, TimeSpan.FromSeconds(5)), $"Fail: Item count on list does not match. Dependent First Child Combo Box does not get updated when First Parent Combo Box selected value is cleared by clicking on the cross icon. Expected value on list: '0' but getting: '{comboBoxFirstChild.TotalItemsInList}'.");
            // The child list must again drop to 0 items. This click is then expected to close the
            // child's list.
            comboBoxFirstChild.Click();
            FrameworkUnitTestAssertion.Assert(!comboBoxFirstChild.IsListOpen(3), $"Fail: Combo box list does not get closed when clicked on the drop down arrow when list was open");

            // Click on Second Parent Combo Box and verifying it closes by its own and also check the Dependant Second Child Combo Box which is dependant on Second Parent Combo Box updates as per the changed selected value of Second Parent Combo Box.
            comboBoxSecondParent.Text = "B";
            // Typing B and tabbing away commits B as the selected item.
            comboBoxSecondParent.Tabout();
            FrameworkUnitTestAssertion.Assert(comboBoxSecondParent.SelectedItem() == "B", "Fail: Selected item on secondParentComboBox is not matching to expected, when opening list by pressing down arrow key, expected 'B',but getting '" + comboBoxSecondParent.SelectedItem() + "'");
            comboBoxSecondParent.Click();
            // The click right after tabbing must not leave the list open.
            FrameworkUnitTestAssertion.Assert(!comboBoxSecondParent.IsListOpen(5), $"Fail: Combo box list does not get closed when clicked on the drop down arrow when list was open");
            // B yields the second child's two items, Bat and Ball. That child's list is filled
            // through a flow.
            FrameworkUnitTestAssertion.Assert(comboBoxSecondChild.TotalItemsInListWithWait(2, TimeSpan.FromSeconds(5)), $"Fail: Item count on list does not match. Dependent Second Child Combo Box does not get updated as per the selected value of Second Parent Combo Box where dependent combo box has Flow Input Source as Flow. Expected value on list: '2' but getting: '{comboBoxSecondChild.TotalItemsInList}'.");
            FrameworkUnitTestAssertion.Assert(comboBoxSecondChild.IsInList("Bat", "Ball"), $"Fail: Dependent Second Child Combo Box value does not match as per the selection made on the Second Parent Combo Box. Expected value on the list is 'Bat and Ball'.");
        }
    }
}
