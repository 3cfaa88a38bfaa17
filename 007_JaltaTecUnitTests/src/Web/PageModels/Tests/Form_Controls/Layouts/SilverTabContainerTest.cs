/*
 * Drives live flow forms in a browser to check how a tab container layout behaves: tab lists,
 * default selection, header placement, size, nested containers, visibility and enable rules,
 * validation display and styling. Each test passes a lambda to WebTestRunner.RunTest, which
 * supplies a RemoteWebDriver. The lambda opens a RunFlowPage for one flow id and looks up
 * components by id. Tab-level actions go through the container's TabControl, while controls hosted
 * inside a tab are reached with GetControlInTab, which takes the tab name and the control id.
 * Within a test the order of steps matters: a tab is selected and its selection confirmed before
 * its content is fetched, and every button that moves to another form is followed by
 * WaitForFormSubmit before anything on the new form is looked up.
 */
using System;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Layouts
{
    /// <summary>
    /// Tags the fixture with a category and subcategory pair; TestFixture makes each Test method
    /// below a separate NUnit case, and all of them share the one-time setup.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Layouts")]
    [TestFixture]
    public class SilverTabContainerTest
    {
        /// <summary>
        /// NUnit runs this once, before the first test of the fixture. If it throws, every test in
        /// the fixture is reported as failed and no test body runs.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Checks three containers on one form. The first gets static layout checks. The second has
        /// each of its tabs visited to confirm the hosted control. The third is the top of a chain
        /// of containers nested four levels deep.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // The runner owns the driver's lifetime; everything in the lambda reaches the browser
            // only through the page models built on this driver.
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "050f8caf-98dc-11e9-a62f-9cb6d0d24086");
                // Lookups start only after the loading spinner is gone, so component queries run
                // against the rendered form and not against a page that is still loading.
                runFlowPage.WaitUntilSpinnerGone();

                const string firstTabContainerId = "b377ea1e-9957-453c-ab24-f1ce5aeeb672";
                // The generic argument decides which page-model type wraps the element found under
                // the id; the tab-specific members used below come from that type.
                SilverTabContainer simpleTabContainer = runFlowPage.GetComponentByID<SilverTabContainer>(firstTabContainerId);

                // 'Selected Tab' is last in the expected list but is the one expected to be
                // selected below, so the default selection is not simply the first tab.
                string[] tabsList = { "Tab A", "Tab B", "Selected Tab" };
                simpleTabContainer.TabControl.AssertTabs(tabsList);
                
                // The WithWait variant re-checks up to the given bound of 2 instead of reading the
                // state once, which allows the default selection to be applied after load.
                FrameworkUnitTestAssertion.Assert(simpleTabContainer.TabControl.IsTabSelectedWithWait("Selected Tab", 2), "Fail: Given default tab from data name - 'Selected Tab' is not selected, on form load.");
                FrameworkUnitTestAssertion.Assert(simpleTabContainer.TabControl.IsTabHeaderPlacedAtLeft(), "Fail: Tab header is not placed at left, after passing value as 'Left' to its 'Tab Header Placement' property.");
                // Height and width are compared with exact equality, so a rendered size that is
                // off by even one unit from 300 by 200 fails the test.
                FrameworkUnitTestAssertion.Assert(simpleTabContainer.Size.Height == 300, $"Fail: SilverTabContainer layout is not loaded in given height. Given height '300', loaded in height '{simpleTabContainer.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(simpleTabContainer.Size.Width == 200, $"Fail: SilverTabContainer layout is not loaded in given width. Given width '200', loaded in width '{simpleTabContainer.Size.Width}'");


                // This container opens on 'Check Box' as its default tab, so its first control is
                // fetched without any SelectTab call.
                const string secondTabContainerId = "4364fd97-ab96-49e8-b61f-eea3dec07a3a";
                SilverTabContainer secondTabContainer = runFlowPage.GetComponentByID<SilverTabContainer>(secondTabContainerId);
                
                string tabName = "Check Box";
                FrameworkUnitTestAssertion.Assert(secondTabContainer.TabControl.IsTabSelectedWithWait(tabName, 2), $"Fail: Passed as 'Default Selected Tab' - '{tabName}' tab is not selected, on form load.");
                // Comparing to false accepts any placement other than left; the message names Top,
                // but the check itself does not distinguish Top from other non-left placements.
                FrameworkUnitTestAssertion.Assert(secondTabContainer.TabControl.IsTabHeaderPlacedAtLeft() == false, "Fail: Tab header is not placed at Top, after passing value as 'Top' to its 'Tab Header Placement' property.");
                // GetControlInTab needs both the tab name and the control id. The tab must be the
                // active one when the lookup runs.
                SilverCheckBox chkBox = secondTabContainer.GetControlInTab<SilverCheckBox>(tabName, "dae6d977-76a3-48f9-be7e-4401974035ea");
                FrameworkUnitTestAssertion.Assert(chkBox.IsLoaded, $"Fail: CheckBox control is not loaded inside the {tabName} tab");
               
                // Finding the control is not treated as proof of where it sits. TabHasControl
                // separately checks that this tab holds the control's ComponentId.
                FrameworkUnitTestAssertion.Assert(secondTabContainer.TabControl.TabHasControl(tabName, chkBox.ComponentId), $"Fail : CheckBox control is not present inside'{tabName} tab'.");
                


                // tabName is reused for each tab in turn. The same three steps repeat for every
                // tab: select it, confirm the selection with a wait, then fetch and verify its
                // control.
                tabName = "Data Grid";
                secondTabContainer.TabControl.SelectTab(tabName);
                // The selection is confirmed before the control lookup so that GetControlInTab
                // runs against the tab that was just activated.
                FrameworkUnitTestAssertion.Assert(secondTabContainer.TabControl.IsTabSelectedWithWait(tabName, 2), $"Fail : '{tabName}' is not selected, after clicking on it.");
               
                SilverDynamicDataGrid dataGrid = secondTabContainer.GetControlInTab<SilverDynamicDataGrid>(tabName, "7e3bdeb4-592a-4ff8-9302-268b96f04942");
                FrameworkUnitTestAssertion.Assert(dataGrid.IsLoaded, $"Fail: DataGrid control is not loaded inside the {tabName} tab");

                // The containment check uses the ComponentId reported by the fetched grid rather
                // than repeating the literal id.
                FrameworkUnitTestAssertion.Assert(secondTabContainer.TabControl.TabHasControl(tabName, dataGrid.ComponentId), $"Fail : DataGrid control is not present inside'{tabName} tab'.");


                // Moving on from 'Data Grid' to 'Text Box' repeats the select, confirm and fetch
                // sequence with a text box as the hosted control.
                tabName = "Text Box";
                secondTabContainer.TabControl.SelectTab(tabName);
                FrameworkUnitTestAssertion.Assert(secondTabContainer.TabControl.IsTabSelectedWithWait(tabName, 2), $"Fail : '{tabName}' is not selected, after clicking on it.");
                
                SilverTextBox txtBox = secondTabContainer.GetControlInTab<SilverTextBox>(tabName, "5f5e09f5-adc4-445f-8dd9-9ecee917520f");
                FrameworkUnitTestAssertion.Assert(txtBox.IsLoaded, $"Fail: TextBox control is not loaded inside the {tabName} tab");

                FrameworkUnitTestAssertion.Assert(secondTabContainer.TabControl.TabHasControl(tabName, txtBox.ComponentId), $"Fail : TextBox control is not present inside'{tabName} tab'.");


                // The last tab of the second container hosts a MergeEditor; it is verified with
                // the same IsLoaded and TabHasControl pair as the other controls.
                tabName = "Merge Editor";
                secondTabContainer.TabControl.SelectTab(tabName);
                FrameworkUnitTestAssertion.Assert(secondTabContainer.TabControl.IsTabSelectedWithWait(tabName, 2), $"Fail : '{tabName}' is not selected, after clicking on it.");

                MergeEditor mergeEditor = secondTabContainer.GetControlInTab<MergeEditor>(tabName, "282cc2fd-b176-486d-aa6e-4582d60687fe");
                FrameworkUnitTestAssertion.Assert(mergeEditor.IsLoaded, $"Fail: MergeEditor control is not loaded inside the {tabName} tab");

                FrameworkUnitTestAssertion.Assert(secondTabContainer.TabControl.TabHasControl(tabName, mergeEditor.ComponentId), $"Fail : MergeEditor control is not present inside'{tabName} tab'.");


                // Starting here, each deeper container is found inside a tab of its parent through
                // GetControlInTab, never directly from the page. Each level's tab is therefore
                // selected before its child container is fetched.
                const string thirdTabContainerId = "ef81f0af-1a74-421a-ad99-8a1bb06ef4b5";
                SilverTabContainer thirdTabContainer = runFlowPage.GetComponentByID<SilverTabContainer>(thirdTabContainerId);

                tabName = "First Tab A";
                // 'First Tab A' is expected to be active at load, so the nested container inside
                // it is fetched without selecting the tab.
                FrameworkUnitTestAssertion.Assert(thirdTabContainer.TabControl.IsTabSelectedWithWait(tabName, 2), $"Fail : '{tabName}' tab is not selected, on form load.");
               
                // The failure messages number the nested containers from the first nested level.
                // 'secondTabContainer' in this message refers to the variable fourthTabContainer.
                SilverTabContainer fourthTabContainer = thirdTabContainer.GetControlInTab<SilverTabContainer>(tabName, "13725c83-267c-4dc2-9091-7bac75a34d57");
                FrameworkUnitTestAssertion.Assert(fourthTabContainer.IsLoaded, $"Fail: secondTabContainer is not loaded inside the {tabName} tab");


                tabName = "Second Tab B";
                // Tab selection is done on the nested container's own TabControl. Selecting a tab
                // at one level does not select anything in the levels above or below.
                fourthTabContainer.TabControl.SelectTab(tabName);
                FrameworkUnitTestAssertion.Assert(fourthTabContainer.TabControl.IsTabSelectedWithWait(tabName, 2), $"Fail : '{tabName}' tab is not selected, after clicking on it.");

                SilverTabContainer fifthTabContainer = fourthTabContainer.GetControlInTab<SilverTabContainer>(tabName, "8bd14c27-a517-40a1-a9c2-f28c8095d90d");
                FrameworkUnitTestAssertion.Assert(fifthTabContainer.IsLoaded, $"Fail: thirdTabContainer is not loaded inside the {tabName} tab");

                tabName = "Third Tab C";
                fifthTabContainer.TabControl.SelectTab(tabName);
                FrameworkUnitTestAssertion.Assert(fifthTabContainer.TabControl.IsTabSelectedWithWait(tabName, 2), $"Fail : '{tabName}' tab is not selected, after clicking on it.");

                // The innermost container sits three tab selections deep: 'First Tab A', then
                // 'Second Tab B', then 'Third Tab C'.
                SilverTabContainer sixthTabContainer = fifthTabContainer.GetControlInTab<SilverTabContainer>(tabName, "0726bd18-20af-4203-bd6e-c656b9dcdcaa");
                FrameworkUnitTestAssertion.Assert(sixthTabContainer.IsLoaded, $"Fail: fourthTabContainer is not loaded inside the {tabName} tab");
                // No SelectTab call is made on the innermost container, so 'Last Tab' being
                // selected has to come from that container's own default-tab setting.
                FrameworkUnitTestAssertion.Assert(sixthTabContainer.TabControl.IsTabSelectedWithWait("Last Tab", 2), "Fail : 'Last Tab' of fourthTabContainer is not selected by default.");
                // The help message is read from the second container only after all the tab
                // switching above, and is compared with the shared WebTestConstants value.
                FrameworkUnitTestAssertion.Assert(secondTabContainer.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched on tab container. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + secondTabContainer.HelpMessage + "'");

            }
            );
        }

        /// <summary>
        /// Moves through forms with Next, Previous and Finish buttons and checks that container
        /// visibility rules react to values entered on earlier forms. Each form change is followed
        /// by fresh lookups, because references taken before navigation point at the form that was
        /// left.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "ab14ccea-c4ac-11e9-97b7-902b34399dbf");
                SilverTextBox visibleTextBox = runFlowPage.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
                SilverTextBox enableTextBox = runFlowPage.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
                SilverTabContainer hiddenTabContainer = runFlowPage.GetComponentByID<SilverTabContainer>("ab93281d-fc9e-4ef8-8c38-7df3b2c9dba7");
                SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");
                // IsVisible reads the state once with no wait; the container must already be
                // hidden when the form loads.
                FrameworkUnitTestAssertion.Assert(!hiddenTabContainer.IsVisible(), "Fail: SilverTabContainer control is still visible when InitiallyVisible is set to false.");

                // Setting Text triggers the visibility rule. The WithWait check that follows gives
                // the rule time to reveal the container after the value change.
                visibleTextBox.Text = "visible";
                FrameworkUnitTestAssertion.Assert(hiddenTabContainer.IsVisibleWithWait(), "Fail: SilverTabContainer control is not visible, even after entering 'visible' text into visibleTextBox. ");
                
                enableTextBox.Text = "enable";
                
                // Next submits the form. WaitForFormSubmit has to finish before the next lookups,
                // or they could resolve against the outgoing form.
                nextButton.Click();
                runFlowPage.WaitForFormSubmit();
                
                // These two ids are looked up again after Finish below, so the same pair of
                // containers is checked on both visits to this form.
                SilverTabContainer visibleDataGridInHiddenForm = runFlowPage.GetComponentByID<SilverTabContainer>("eea75552-84a6-4c41-b93a-f223a021fdcb");
                SilverTabContainer hiddenDataGridInHiddenForm = runFlowPage.GetComponentByID<SilverTabContainer>("bf5c584d-508c-4ded-a9a1-82ab85fc91bf");
                SilverPreviousButton previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");

                // On the first visit the container under the second id has to be hidden, because
                // its visibility condition has not been met yet.
                FrameworkUnitTestAssertion.Assert(!hiddenDataGridInHiddenForm.IsVisible(), "Fail: HiddenTabContainer control is still visible when InitiallyVisible is set to false.");
                
                // Previous also goes through a form submit, so the same wait is needed before
                // looking anything up on the returning form.
                previousButton.Click();
                runFlowPage.WaitForFormSubmit();
                
                SilverCheckBox visibleSilverCheckBox = runFlowPage.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
                SilverCheckBox enableSilverCheckBox = runFlowPage.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
                // The Finish button is looked up under the same id as nextButton on the first
                // form, but as a new lookup, because nextButton belongs to a form state that no
                // longer exists.
                SilverButton FinishButton = runFlowPage.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                // Both checkboxes are confirmed loaded before their values are set, so a missing
                // control fails here with a clear message instead of during the assignment.
                FrameworkUnitTestAssertion.Assert(visibleSilverCheckBox.IsLoaded, "Fail: visibleSilverCheckBox control is not loaded on form.");
                FrameworkUnitTestAssertion.Assert(enableSilverCheckBox.IsLoaded, "Fail: EnableSilverCheckBox control is not loaded on form.");
                
                // Setting both values to true is what the later visibility check depends on; it
                // happens before Finish submits the form.
                visibleSilverCheckBox.Value = true;
                enableSilverCheckBox.Value = true;

                FinishButton.Click();
                runFlowPage.WaitForFormSubmit();
                
                // The same ids as after the first Next are looked up on the newly submitted form.
                // The container that was hidden on the first visit must now turn visible, and the
                // wait allows the rule time to apply.
                SilverTabContainer visibleDataGridIn2HiddenForm = runFlowPage.GetComponentByID<SilverTabContainer>("eea75552-84a6-4c41-b93a-f223a021fdcb");
                SilverTabContainer visibleDataGridIn3HiddenForm = runFlowPage.GetComponentByID<SilverTabContainer>("bf5c584d-508c-4ded-a9a1-82ab85fc91bf");
                FrameworkUnitTestAssertion.Assert(visibleDataGridIn3HiddenForm.IsVisibleWithWait(), "Fail: HiddenTabContainer control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
            }
            );
        }

        /// <summary>
        /// Validation rules on tab containers show their message on the container, not on the
        /// textbox inside. Appending 'adm' and then 'in' gives a value ending in 'admin', which
        /// first breaks the rule and then satisfies it.
        /// </summary>
        [Test]
        public void CustomValidationStyleTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "e807ce4d-c4d6-11e9-97b7-902b34399dbf");
                SilverTabContainer fatalValidationRuleTabContainer = runFlowPage.GetComponentByID<SilverTabContainer>("1ec73eb2-47d2-4195-99d5-d8ed1586a1e8");
                SilverTabContainer warningValidationRuleTabContainer = runFlowPage.GetComponentByID<SilverTabContainer>("c1a8f6b6-7d5b-4d81-9f5d-4bb0e7e65d4f");
                SilverButton nextBtn = runFlowPage.GetComponentByID<SilverButton>("9bae9270-4c8e-4f58-8631-f3366d6f6ee5");

                // 'Textbox' here is the tab's name, not a control type; the text box is fetched
                // from inside that tab.
                SilverTextBox textBoxWithFatalValidationRule = fatalValidationRuleTabContainer.GetControlInTab<SilverTextBox>("Textbox", "074ce182-8564-47a2-8cd7-59a1d1800426");
                textBoxWithFatalValidationRule.AppendText("adm");
                // The expected message text has to match the rule configured on the form; the
                // fatal and warning cases differ only in this message and in the container they
                // use.
                FrameworkUnitTestAssertion.Assert(fatalValidationRuleTabContainer.HasValidationWithMessage("Fatal Validation Rule Broken: Textbox value should contain admin."), "Fail: Tab container does not has validation with expected message.");
                // After the rule breaks, the textbox itself is expected to carry no validation,
                // which confirms the message is placed on the container.
                FrameworkUnitTestAssertion.Assert(!textBoxWithFatalValidationRule.HasValidations(), "Fail: After triggering validation expected no validation on textbox, but validation is shown.");
                textBoxWithFatalValidationRule.AppendText("in");
                // Appending 'in' completes 'admin'. WaitUntilAllValidationsGone waits for the
                // message to clear and returns a result, and that result is what gets asserted.
                FrameworkUnitTestAssertion.Assert(fatalValidationRuleTabContainer.WaitUntilAllValidationsGone(), "Fail: After entering 'admin' into textbox, validation is still displayed on tab container layout.");

                SilverTextBox textBoxWithWarningValidationRule = warningValidationRuleTabContainer.GetControlInTab<SilverTextBox>("Textbox", "bc589555-9e8b-4082-bbc1-6e8fc842e771");
                textBoxWithWarningValidationRule.AppendText("adm");
                // The warning case repeats the fatal sequence step for step on its own container
                // and textbox, so a regression in either severity fails independently.
                FrameworkUnitTestAssertion.Assert(warningValidationRuleTabContainer.HasValidationWithMessage("Warning Validation Rule Broken: Textbox value should contain admin."), "Fail: Tab container does not has validation with expected message.");
                FrameworkUnitTestAssertion.Assert(!textBoxWithWarningValidationRule.HasValidations(), "Fail: After triggering validation expected no validation on textbox, but validation is shown.");
                textBoxWithWarningValidationRule.AppendText("in");
                FrameworkUnitTestAssertion.Assert(warningValidationRuleTabContainer.WaitUntilAllValidationsGone(), "Fail: After entering 'admin' into textbox, validation is still displayed on tab container layout.");

                // Both validations have been cleared before Next is clicked, so the submit is not
                // blocked by either rule.
                nextBtn.Click();
                runFlowPage.WaitForFormSubmit();

                SilverTabContainer tabContainer = runFlowPage.GetComponentByID<SilverTabContainer>("aaa74b4d-3d16-4670-b49e-bc4a0050d827");
                // The next form's container has exactly two tabs, and the later check expects
                // 'User', the second one, to be the default.
                tabContainer.TabControl.AssertTabs(new string[] { "Admin", "User" });
                FrameworkUnitTestAssertion.Assert(tabContainer.TabControl.IsTabSelectedWithWait("User", 2), $"Fail: Given default tab from data name - 'User' is not selected, on form load. When default container as Tabs");

                // The button is looked up through the container's own GetComponentByID, with no
                // tab name, so the search is scoped to the container rather than to a specific
                // tab.
                SilverButton buttonInTabContainer = tabContainer.GetComponentByID<SilverButton>("e7e0c942-1c18-475a-834d-4684a5f34b8c");
                FrameworkUnitTestAssertion.Assert(buttonInTabContainer.IsLoaded, "Fail: Button does not loaded inside tab container");
            }
            );
        }

        /// <summary>
        /// Compares styles as the browser reports them, using string equality. The format therefore
        /// matters: standalone colours are written as rgba(r, g, b, 1), while colours inside the
        /// border shorthand appear as rgb(r, g, b).
        /// </summary>
        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "5c1dcf04-c4be-11e9-97b7-902b34399dbf");

                SilverTabContainer transparentTabContainer = runFlowPage.GetComponentByID<SilverTabContainer>("4e848c7d-4d0e-4144-a3e2-b3d886717e01");
                SilverTabContainer backgroundTabContainer = runFlowPage.GetComponentByID<SilverTabContainer>("d4e9fe89-7441-4941-a7ab-930a5cbeb451");
                SilverTabContainer borderTabContainer = runFlowPage.GetComponentByID<SilverTabContainer>("c271a22c-3d00-427b-b429-3e672564ce9e");
                SilverTabContainer allProperties = runFlowPage.GetComponentByID<SilverTabContainer>("8df13d55-f260-4369-a2e9-6400158e83c0");

                // Font family is checked with the dedicated TabHasFontFamily helper, while the
                // allProperties container below checks it through AssertTabStyle with the raw
                // 'font-family' property.
                FrameworkUnitTestAssertion.Assert(transparentTabContainer.TabControl.TabHasFontFamily("Tab A", "Roboto"), "Fail: Invalid Font-Family is applied on 'Tab A' of transparentTabContainer.");
                transparentTabContainer.TabControl.AssertTabStyle("Tab A", "font-size", "18px", "Fail: Invalid Font-Size is applied on 'Tab A' of transparentTabContainer.");
                transparentTabContainer.TabControl.AssertTabStyle("Tab A", "color", "rgba(48, 117, 255, 1)", "Fail: Invalid Font-Color is applied on 'Tab A' of transparentTabContainer.");
                // '700' is the numeric CSS weight that corresponds to bold, which is the form the
                // browser reports.
                transparentTabContainer.TabControl.AssertTabStyle("Tab A", "font-weight", "700", "Fail: Invalid Font-Weight is applied on 'Tab A' of transparentTabContainer.");
                transparentTabContainer.TabControl.AssertTabStyle("Tab A", "text-decoration", "underline", "Fail: Invalid Text-Decoration is applied on 'Tab A' of transparentTabContainer.");
                transparentTabContainer.TabControl.AssertTabStyle("Tab A", "font-style", "italic", "Fail: Invalid Font-Style is applied on 'Tab A' of transparentTabContainer.");
                
                // AssertCssStyle checks the container element itself, whereas AssertTabStyle and
                // AssertTabPanelStyle check a tab header and a tab's content panel.
                backgroundTabContainer.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Background-color does not matched when set 'Background-Type' as color");
                borderTabContainer.AssertCssStyle("border-radius", "20px", "Fail: Border radius does not matched");
                // The border shorthand combines width, style and colour into one string, so all
                // three must match at once.
                borderTabContainer.AssertCssStyle("border", "2px solid rgb(112, 48, 160)", "Fail: Border width and color does not matched");
                
                allProperties.AssertCssStyle("background-color", "rgba(122, 237, 199, 1)", "Fail: Container Background color does not matched");
                allProperties.AssertCssStyle("border", "2px solid rgb(255, 0, 0)", "Fail: Container Border color does not matched");

                // The same four header properties are checked on each of the three tabs, so a
                // style that only reaches the first tab still fails.
                allProperties.TabControl.AssertTabStyle("Tab A", "font-family", "serif", "Fail: Tab A font-family does not matched");
                allProperties.TabControl.AssertTabStyle("Tab A", "color", "rgba(255, 0, 0, 1)", "Fail: Tab A color does not matched");
                allProperties.TabControl.AssertTabStyle("Tab A", "font-size", "12px", "Fail: Tab A font-size does not matched");
                allProperties.TabControl.AssertTabStyle("Tab A", "font-style", "italic", "Fail: Tab A font-style does not matched");

                allProperties.TabControl.AssertTabStyle("Tab B", "font-family", "serif", "Fail: Tab B font-family does not matched");
                allProperties.TabControl.AssertTabStyle("Tab B", "color", "rgba(255, 0, 0, 1)", "Fail: Tab A color does not matched");
                allProperties.TabControl.AssertTabStyle("Tab B", "font-size", "12px", "Fail: Tab A font-size does not matched");
                allProperties.TabControl.AssertTabStyle("Tab B", "font-style", "italic", "Fail: Tab A font-style does not matched");

                allProperties.TabControl.AssertTabStyle("Tab C", "font-family", "serif", "Fail: Tab C font-family does not matched");
                allProperties.TabControl.AssertTabStyle("Tab C", "color", "rgba(255, 0, 0, 1)", "Fail: Tab A color does not matched");
                allProperties.TabControl.AssertTabStyle("Tab C", "font-size", "12px", "Fail: Tab A font-size does not matched");
                allProperties.TabControl.AssertTabStyle("Tab C", "font-style", "italic", "Fail: Tab A font-style does not matched");

                // Panel borders are checked one side at a time. The bottom, right and top sides
                // share green at 5px, while the left side is pink at 2px, so each side has to be
                // verified on its own.
                allProperties.TabControl.AssertTabPanelStyle("Tab A", "border-bottom-color", "rgba(0, 128, 0, 1)", "Fail: Tab A panel border color does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab A", "border-bottom-style", "solid", "Fail: Tab A panel border style does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab A", "border-bottom-width", "5px", "Fail: Tab A panel border width does not matched");

                allProperties.TabControl.AssertTabPanelStyle("Tab A", "border-right-color", "rgba(0, 128, 0, 1)", "Fail: Tab A panel border style does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab A", "border-right-style", "solid", "Fail: Tab A panel border style does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab A", "border-right-width", "5px", "Fail: Tab A panel border width does not matched");

                allProperties.TabControl.AssertTabPanelStyle("Tab A", "border-top-color", "rgba(0, 128, 0, 1)", "Fail: Tab A panel border style does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab A", "border-top-style", "solid", "Fail: Tab A panel border style does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab A", "border-top-width", "5px", "Fail: Tab A panel border width does not matched");

                // The left side is the only one with a different colour and width; if all four
                // sides came from one shared setting, this group would fail.
                allProperties.TabControl.AssertTabPanelStyle("Tab A", "border-left-color", "rgba(255, 192, 203, 1)", "Fail: Tab A panel border left color does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab A", "border-left-style", "solid", "Fail: Tab A panel border left style does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab A", "border-left-width", "2px", "Fail: Tab A panel border left width does not matched");

                // The panel's font size of 15px differs from the header's 12px, which shows that
                // headers and panels are styled independently.
                allProperties.TabControl.AssertTabPanelStyle("Tab A", "font-size", "15px", "Fail: Tab A panel font-size does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab A", "background-color", "rgba(128, 128, 128, 1)", "Fail: Tab A panel background color does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab A", "color", "rgba(255, 192, 203, 1)", "Fail: Tab A panel color does not matched");

                // Tab B's panel is expected to carry the same border, font and colour values as
                // Tab A's, one side at a time.
                allProperties.TabControl.AssertTabPanelStyle("Tab B", "border-bottom-color", "rgba(0, 128, 0, 1)", "Fail: Tab B panel border color does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab B", "border-bottom-style", "solid", "Fail: Tab B panel border style does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab B", "border-bottom-width", "5px", "Fail: Tab B panel border width does not matched");

                allProperties.TabControl.AssertTabPanelStyle("Tab B", "border-right-color", "rgba(0, 128, 0, 1)", "Fail: Tab B panel border style does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab B", "border-right-style", "solid", "Fail: Tab B panel border style does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab B", "border-right-width", "5px", "Fail: Tab B panel border width does not matched");

                allProperties.TabControl.AssertTabPanelStyle("Tab B", "border-top-color", "rgba(0, 128, 0, 1)", "Fail: Tab B panel border style does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab B", "border-top-style", "solid", "Fail: Tab B panel border style does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab B", "border-top-width", "5px", "Fail: Tab B panel border width does not matched");

                allProperties.TabControl.AssertTabPanelStyle("Tab B", "border-left-color", "rgba(255, 192, 203, 1)", "Fail: Tab B panel border left color does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab B", "border-left-style", "solid", "Fail: Tab B panel border left style does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab B", "border-left-width", "2px", "Fail: Tab B panel border left width does not matched");

                allProperties.TabControl.AssertTabPanelStyle("Tab B", "font-size", "15px", "Fail: Tab B panel font-size does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab B", "background-color", "rgba(128, 128, 128, 1)", "Fail: Tab B panel background color does not matched");
                allProperties.TabControl.AssertTabPanelStyle("Tab B", "color", "rgba(255, 192, 203, 1)", "Fail: Tab B panel color does not matched");
            }
            );
        }

        /// <summary>
        /// Checks size handling in a vertically laid out container: a label in the second tab is
        /// measured, and the tab control compares that size against its own area.
        /// </summary>
        [Test]
        public void ControlsSizeTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                const string tabContainerId01 = "488dbc91-35db-4a36-8d8a-dc30417295b1";
                RunFlowPage runFlowPage = new RunFlowPage(driver, "02ecb39d-13ff-11e9-b150-e0d55e9239a6");

                string tabName = "Tab A";
                SilverTabContainer verticalTabContainerWithoutRelativeSize = runFlowPage.GetComponentByID<SilverTabContainer>(tabContainerId01);
                // No SelectTab call precedes this lookup; 'Tab A' has to be the active tab at load
                // for the text area to be reached.
                SilverTextArea textAreaWithoutRelativeSize = verticalTabContainerWithoutRelativeSize.GetControlInTab<SilverTextArea>(tabName, "171bc458-0b15-4f40-aa35-58fbd8503dfb");
                
                tabName = "Tab B";
                // 'Tab B' must be selected and its selection confirmed before its label can be
                // fetched through GetControlInTab.
                verticalTabContainerWithoutRelativeSize.TabControl.SelectTab(tabName);
                FrameworkUnitTestAssertion.Assert(verticalTabContainerWithoutRelativeSize.TabControl.IsTabSelectedWithWait(tabName, 2), $"Fail : 'Tab B' is not selected, after clicking on it.");

                SilverLabel label = verticalTabContainerWithoutRelativeSize.GetControlInTab<SilverLabel>(tabName, "b49eb0ac-bec8-4bbb-8c28-5b569ff27c51");
                FrameworkUnitTestAssertion.Assert(label.IsLoaded, "Fail: Label control is not loaded inside the tab B");
                FrameworkUnitTestAssertion.Assert(verticalTabContainerWithoutRelativeSize.TabControl.TabHasControl(tabName, label.ComponentId), $"Fail : Label control is not present inside'Tab B'.");
                // AssertControlSize receives the label's measured size and does the comparison
                // itself, failing inside the helper rather than through an assertion here.
                verticalTabContainerWithoutRelativeSize.TabControl.AssertControlSize(label.Size);
            }
            );
        }
        
        /// <summary>
        /// Rules attached to individual tabs hide, show, disable and enable them according to
        /// textbox values, where 'admin' is the value that reveals or enables. The last part checks
        /// a rule that is evaluated when the user switches tabs.
        /// </summary>
        [Test]
        public void TabsVisibilityRuleTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
            RunFlowPage runFlowPage = new RunFlowPage(driver, "5e4b4f28-1f08-11e9-b3bc-902b34b816c8");

        SilverTabContainer hideTabAtStartupTabContainer = runFlowPage.GetComponentByID<SilverTabContainer>("703c0070-134b-47f0-ae88-8ba0d30d3cb2");
        SilverTabContainer showHideTabContainer = runFlowPage.GetComponentByID<SilverTabContainer>("5840f4fe-02b1-482a-8b92-6191bddb782c");
        SilverTextBox showHideInput = runFlowPage.GetComponentByID<SilverTextBox>("00eb0423-2784-4f19-94e8-34ce3b69d206");

        // IsTabVisible reads the current state with no wait. Tabs B and C start hidden because
        // their rule runs at startup.
        FrameworkUnitTestAssertion.Assert(!hideTabAtStartupTabContainer.TabControl.IsTabVisible("Tab B"), "Fail: 'Tab B' of 'hideTabAtStartupTabContainer' is expected to get hidden when visibility rule run at startup, but its visbile");
        FrameworkUnitTestAssertion.Assert(!hideTabAtStartupTabContainer.TabControl.IsTabVisible("Tab C"), "Fail: 'Tab C' of 'hideTabAtStartupTabContainer' is expected to get hidden when visibility rule run at startup, but its visbile");
        FrameworkUnitTestAssertion.Assert(showHideTabContainer.TabControl.IsTabVisible("Tab B"), "Fail:'Tab B' of 'hideShowTabContainerOnTextboxValueChange' is expected to get visible at form load, but its hidden");
        // 'xyz' is a value that does not meet the rule. The startup-hidden tabs stay hidden, and
        // Tab B of the second container, which was visible at load, becomes hidden.
        showHideInput.Text = "xyz";
        FrameworkUnitTestAssertion.Assert(!hideTabAtStartupTabContainer.TabControl.IsTabVisible("Tab B"), "Fail: 'Tab B' of 'hideTabAtStartupTabContainer' is expected to get visible when visibility rule get trigger on value change event of textbox, but its hidden");
        FrameworkUnitTestAssertion.Assert(!hideTabAtStartupTabContainer.TabControl.IsTabVisible("Tab C"), "Fail: 'Tab C' of 'hideTabAtStartupTabContainer' is expected to get visible when visibility rule get trigger on value change event of textbox, but its hidden");
        FrameworkUnitTestAssertion.Assert(!showHideTabContainer.TabControl.IsTabVisible("Tab B"), "Fail:'Tab B' of 'hideShowTabContainerOnTextboxValueChange' is expected to get hidden when visibility rule get trigger on value change event of textbox, but its visible");
        
        // 'admin' meets the rule, so both tabs of the first container and Tab B of the second
        // container are expected to be visible.
        showHideInput.Text = "admin";
        FrameworkUnitTestAssertion.Assert(hideTabAtStartupTabContainer.TabControl.IsTabVisible("Tab B"), "Fail: 'Tab B' of 'hideTabAtStartupTabContainer' is expected to get visible when visibility rule get trigger on value change event of textbox, but its hidden");
        FrameworkUnitTestAssertion.Assert(hideTabAtStartupTabContainer.TabControl.IsTabVisible("Tab C"), "Fail: 'Tab C' of 'hideTabAtStartupTabContainer' is expected to get visible when visibility rule get trigger on value change event of textbox, but its hidden");
        FrameworkUnitTestAssertion.Assert(showHideTabContainer.TabControl.IsTabVisible("Tab B"), "Fail: 'Tab B' of 'hideShowTabContainerOnTextboxValueChange' is expected to get visible when visibility rule get trigger on value change event of textbox, but its hidden'");

        SilverTabContainer disableTabsAtStartupTabContainer = runFlowPage.GetComponentByID<SilverTabContainer>("010751e8-ebb0-4a25-b412-2f9a7848edb6");
        SilverTabContainer enableDisableTabsOnTextboxValueChange = runFlowPage.GetComponentByID<SilverTabContainer>("e761b06b-eba5-4cd7-8e8e-fd01e403ad64");
        SilverTextBox inputTextboxForEnableDisable = runFlowPage.GetComponentByID<SilverTextBox>("965143c8-a553-439a-a71b-513e948f3d8a");

            // The enable rules mirror the visibility rules above. Tabs B and C start disabled and
            // only 'admin' in the second input enables them.
            FrameworkUnitTestAssertion.Assert(!disableTabsAtStartupTabContainer.TabControl.IsTabEnable("Tab B"), "Fail: 'Tab B' of 'disableTabsAtStartupTabContainer' is expected to get disable when visibility rule run at startup, but its enable");
        FrameworkUnitTestAssertion.Assert(!disableTabsAtStartupTabContainer.TabControl.IsTabEnable("Tab C"), "Fail: 'Tab C' of 'disableTabsAtStartupTabContainer' is expected to get disable when visibility rule run at startup, but its enable");
        FrameworkUnitTestAssertion.Assert(showHideTabContainer.TabControl.IsTabEnable("Tab B"), "Fail:'Tab B' of 'enableDisableTabsOnTextboxValueChange' is expected to get enable at form load, but its disable");
        
        // A value other than 'admin' leaves Tabs B and C disabled and also disables Tab B of the
        // container that reacts to the value change.
        inputTextboxForEnableDisable.Text = "Xyz";
        FrameworkUnitTestAssertion.Assert(!disableTabsAtStartupTabContainer.TabControl.IsTabEnable("Tab B"), "Fail: 'Tab B' of 'disableTabsAtStartupTabContainer' is expected to get disable when visibility rule run on value change event of 'inputTextboxForEnableDisable', but its enable");
        FrameworkUnitTestAssertion.Assert(!disableTabsAtStartupTabContainer.TabControl.IsTabEnable("Tab C"), "Fail: 'Tab C' of 'disableTabsAtStartupTabContainer' is expected to get disable when visibility rule run on value change event of 'inputTextboxForEnableDisable', but its enable");
        FrameworkUnitTestAssertion.Assert(!enableDisableTabsOnTextboxValueChange.TabControl.IsTabEnable("Tab B"), "Fail:'Tab B' of 'enableDisableTabsOnTextboxValueChange' is expected to get disable when visibility rule run on value change event of 'inputTextboxForEnableDisable', but its enable");

        // Entering 'admin' enables all three tabs checked here.
        inputTextboxForEnableDisable.Text = "admin";
        FrameworkUnitTestAssertion.Assert(disableTabsAtStartupTabContainer.TabControl.IsTabEnable("Tab B"), "Fail: 'Tab B' of 'disableTabsAtStartupTabContainer' is expected to get enable when visibility rule run on value change event of 'inputTextboxForEnableDisable', but its disable");
        FrameworkUnitTestAssertion.Assert(disableTabsAtStartupTabContainer.TabControl.IsTabEnable("Tab C"), "Fail: 'Tab C' of 'disableTabsAtStartupTabContainer' is expected to get enable when visibility rule run on value change event of 'inputTextboxForEnableDisable', but its disable");
        FrameworkUnitTestAssertion.Assert(enableDisableTabsOnTextboxValueChange.TabControl.IsTabEnable("Tab B"), "Fail:'Tab B' of 'enableDisableTabsOnTextboxValueChange' is expected to get enable when visibility rule run on value change event of 'inputTextboxForEnableDisable', but its disable");

        // At this point the result textbox is empty and 'Tab A' is visible; both are checked
        // before the tab switch that evaluates the rule.
        SilverTextBox resultTextbox = runFlowPage.GetComponentByID<SilverTextBox>("cfae6e52-5cdc-4c5d-89ae-df58224d12de");
        FrameworkUnitTestAssertion.Assert(disableTabsAtStartupTabContainer.TabControl.IsTabVisible("Tab A"), "Fail: 'Tab A' of 'disableTabsAtStartupTabContainer' is expected to visible on form load, but it is hidden");
        FrameworkUnitTestAssertion.Assert(resultTextbox.Text == string.Empty, "Fail: Textbox value does not matched. Expected " + string.Empty + " and Actual : " + resultTextbox.Text);
        // Switching to 'Tab B' while the result textbox is empty makes the rule evaluate false,
        // and 'Tab A' becomes hidden.
        disableTabsAtStartupTabContainer.TabControl.SelectTab("Tab B");
        FrameworkUnitTestAssertion.Assert(!disableTabsAtStartupTabContainer.TabControl.IsTabVisible("Tab A"), "Fail: 'Tab A' of 'disableTabsAtStartupTabContainer' is expected to get hidden after rule evaluates false, but it is Visible");
        // With 'admin' in the result textbox, the next tab switch, to 'Tab C', makes the rule
        // evaluate true, and 'Tab A' becomes visible again.
        resultTextbox.Text = "admin";
        disableTabsAtStartupTabContainer.TabControl.SelectTab("Tab C");
        FrameworkUnitTestAssertion.Assert(disableTabsAtStartupTabContainer.TabControl.IsTabVisible("Tab A"), "Fail: 'Tab A' of 'disableTabsAtStartupTabContainer' is expected to get visible after rule evaluates true, but it is hidden");
    }
    );
            }
    }
}
