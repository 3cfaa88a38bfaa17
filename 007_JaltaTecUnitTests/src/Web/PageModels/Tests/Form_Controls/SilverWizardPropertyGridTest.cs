/*
 * Runs browser tests against the wizard property grid form control. Each test hands a lambda to
 * WebTestRunner.RunTest, opens a flow by ID with RunFlowPage, and looks up controls by component
 * ID. It then drives them by clicking buttons, typing text, setting checkboxes or sending keys,
 * and checks the result with FrameworkUnitTestAssertion. Whenever an action submits or reloads a
 * form, the test waits for the submit or the spinner and looks its components up again before
 * using them. Together the tests cover screen navigation, data mapping between forms, styling
 * properties, visibility and enable rules, key triggers and startup dataflows.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls
{
    /// <summary>
    /// Groups these tests under the "Form Controls" category of the framework's test runner.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls")]
    [TestFixture]
    public class SilverWizardPropertyGridTest
    {
        /// <summary>
        /// Runs once before any test in this fixture, so every test relies on the Selenium
        /// configuration check having passed.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // Every check runs inside the runner's callback, which supplies the WebDriver used to
            // build the page model.
            WebTestRunner.RunTest(driver =>
            {
                // BasicPropertyTest opens this same flow, so both tests depend on the same
                // first-screen layout and component IDs.
                var runFlowPage = new RunFlowPage(driver, "f1a777fe-df96-11e9-97cb-902b34399dbf");

                var wizardPropertyGrid = runFlowPage.GetComponentByID<SilverWizardPropertyGrid>("7457a299-1397-4230-ac12-bd14e3bafb37");
                var wizardNextButton = runFlowPage.GetComponentByID<SilverWizardNextButton>("4b88148f-09c1-4b28-8e62-bc5f35574a73");
                var wizardPreviousButton = runFlowPage.GetComponentByID<SilverWizardPreviousButton>("11eeb9ce-e0b2-48fc-a1ab-87cd59146ecc");

                FrameworkUnitTestAssertion.Assert(wizardPropertyGrid.IsLoaded, "Fail: WizardPropertyGrid control is not loaded on form.");
                // Editor paths are JSON-style string arrays naming a category and then a field.
                // Here the path points at EntityDescription under "Data", which the first wizard
                // screen is expected to show.
                FrameworkUnitTestAssertion.Assert(wizardPropertyGrid.PropertyGrid.HasEditorByPathWithWait("[\"Data\",\"EntityDescription\"]", timeout: 5), "Fail: Description editor is not on loaded wizardPropertyGrid.");

                // Each next click should swap the grid's screen. The test checks both that the
                // previous screen's editor is gone and that the new screen's editor is present, so
                // a grid showing both screens would still fail.
                wizardNextButton.Click();
                FrameworkUnitTestAssertion.Assert(!wizardPropertyGrid.PropertyGrid.HasEditorByPathWithWait("[\"Data\",\"EntityDescription\"]", timeout: 5),
                    "Fail: After clicking on wizardNextButton second screen is not loaded on WizardPropertyGrid.");
                FrameworkUnitTestAssertion.Assert(wizardPropertyGrid.PropertyGrid.HasEditorByPathWithWait("[\"[Settings]\",\"FolderID\"]", timeout: 5),
                    "Fail: On second screen of WizardPropertyGrid, FolderID field is not displayed.");

                wizardNextButton.Click();
                FrameworkUnitTestAssertion.Assert(!wizardPropertyGrid.PropertyGrid.HasEditorByPathWithWait("[\"[Settings]\",\"FolderID\"]", timeout: 5),
                    "Fail: After clicking on wizardNextButton third screen is not loaded on WizardPropertyGrid.");
                FrameworkUnitTestAssertion.Assert(wizardPropertyGrid.PropertyGrid.HasEditorByPathWithWait("[\"Entity Information\",\"EntityName\"]", timeout: 5),
                    "Fail: On third screen of WizardPropertyGrid, EntityName field is not displayed.");

                // The third screen's EntityName editor is found by its data label rather than by
                // path.
                var stringEditor = wizardPropertyGrid.PropertyGrid.GetEditorByDataLabel<StringEditor>("EntityName");
                // The flow presets "Testing" in EntityName on this screen.
                FrameworkUnitTestAssertion.Assert(stringEditor.Text == "Testing", "Fail: EntityName field of wizardPropertyGrid does not has given value, expected 'Testing' but getting $'" + stringEditor.Text + "'");
                // The value typed here matters later: the form shown after submit expects
                // "Testing123" in its mapped grid. Changing this text, or the flow's mapping,
                // would break the check further down.
                stringEditor.Text = "123";
                // A next click on the last screen submits the form. The wait must finish before
                // the next form's components are looked up.
                wizardNextButton.Click();
                runFlowPage.WaitForFormSubmit();

                // These IDs belong to the form shown after submit. The first grid receives the
                // mapped data; the second is fed through a ContextProviderId input.
                var mappedWizardPropertyGrid = runFlowPage.GetComponentByID<SilverWizardPropertyGrid>("09d5c03f-646d-4692-bb29-510c13f70cb4");
                var wizardPropertyGridWithContextProviderId = runFlowPage.GetComponentByID<SilverWizardPropertyGrid>("949c1337-2e16-4fa5-aa50-1eac2fe8062e");
                // The variable is reassigned because the next button on this form has a different
                // component ID from the one on the first form.
                wizardNextButton = runFlowPage.GetComponentByID<SilverWizardNextButton>("7652d183-59bf-4330-823a-454deef894e9");

                FrameworkUnitTestAssertion.Assert(wizardPropertyGridWithContextProviderId.IsLoaded, "Fail: WizardPropertyGrid control having input type as ContextProviderId is not loaded on form.");

                // This next button advances the mapped grid, so its second and third screens are
                // checked in the same order as on the first form.
                wizardNextButton.Click();
                FrameworkUnitTestAssertion.Assert(mappedWizardPropertyGrid.PropertyGrid.HasEditorByPathWithWait("[\"[Settings]\",\"FolderID\"]", timeout: 5),
                    "Fail: On second screen of mappedWizardPropertyGrid, FolderID field is not displayed.");

                wizardNextButton.Click();
                FrameworkUnitTestAssertion.Assert(mappedWizardPropertyGrid.PropertyGrid.HasEditorByPathWithWait("[\"Entity Information\",\"EntityName\"]", timeout: 5),
                    "Fail: On third screen of mappedWizardPropertyGrid, EntityName field is not displayed.");
                stringEditor = mappedWizardPropertyGrid.PropertyGrid.GetEditorByDataLabel<StringEditor>("EntityName");
                // "Testing123" comes from the first form's preset "Testing" together with the
                // "123" typed before submit. A different value here means the grid data did not
                // reach this form as expected.
                FrameworkUnitTestAssertion.Assert(stringEditor.Text == "Testing123", "Fail: Data of WizardPropertyGrid is not mapped to next form's wizard property grid, expected value inside EntityName field as 'Testing123' but getting $'" + stringEditor.Text + "'");

                // The ContextProviderId grid is checked only after the mapped grid has been
                // walked. The expected field is "BikeModel" under "Data", with the value
                // "SuperSport".
                FrameworkUnitTestAssertion.Assert(wizardPropertyGridWithContextProviderId.PropertyGrid.HasEditorByPathWithWait("[\"Data\",\"BikeModel\"]", timeout: 5), "Fail: WizardPropertyGrid doesn't gets data from ContextProviderId.");
                var stringEditor1 = wizardPropertyGridWithContextProviderId.PropertyGrid.GetEditorByDataLabel<StringEditor>("BikeModel");
                FrameworkUnitTestAssertion.Assert(stringEditor1.Text == "SuperSport", "Fail: BikeModel field of wizardPropertyGridWithContextProviderId does not has expected value, expected 'SuperSport' but getting $'" + stringEditor1.Text + "'");
            });
        }

        [Test]
        public void BasicPropertyTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                var runFlowPage = new RunFlowPage(driver, "f1a777fe-df96-11e9-97cb-902b34399dbf");
                var wizardPropertyGrid = runFlowPage.GetComponentByID<SilverWizardPropertyGrid>("7457a299-1397-4230-ac12-bd14e3bafb37");
                var wizardNextButton = runFlowPage.GetComponentByID<SilverWizardNextButton>("4b88148f-09c1-4b28-8e62-bc5f35574a73");
                var wizardPreviousButton = runFlowPage.GetComponentByID<SilverWizardPreviousButton>("11eeb9ce-e0b2-48fc-a1ab-87cd59146ecc");
                var silverButton = runFlowPage.GetComponentByID<SilverButton>("4dc5a1af-45e4-48b8-81dc-fd9b7c241e7b");

                // The help message is compared with a shared constant, so changing
                // WebTestConstants.HelpMessage changes what this grid must show.
                FrameworkUnitTestAssertion.Assert(wizardPropertyGrid.HelpMessage == WebTestConstants.HelpMessage, "Fail: Expected help message is not displayed on wizardPropertyGrid control. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + wizardPropertyGrid.HelpMessage + "'");
                // The grid is configured for 600 by 400 pixels. Both dimensions are compared
                // exactly, so any rendering offset fails the test.
                FrameworkUnitTestAssertion.Assert(wizardPropertyGrid.Size.Height == 400, $"Fail: WizardPropertyGrid control is not loaded in given height. Given height '400', loaded in height '{wizardPropertyGrid.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(wizardPropertyGrid.Size.Width == 600, $"Fail: WizardPropertyGrid control is not loaded in given width. Given width '600', loaded in width '{wizardPropertyGrid.Size.Width}'");
                // On this form, the previous button is configured to stay visible even on the
                // first screen.
                FrameworkUnitTestAssertion.Assert(wizardPreviousButton.IsDisplayed, "Fail: Previous Wizard Button is not visible on first screen, even after passing true to its 'Previous Button Visible On First Screen' property.");

                // The expected values are computed CSS values as the browser reports them, for
                // example a colour in rgba form. Writing a colour as a hex string would not match.
                wizardPropertyGrid.AssertCssStyleOfContainer("background-color", "rgba(128, 0, 128, 1)", "Fail: Expected background-color is not applied on container of WizardPropertyGrid via CSS class.");
                wizardPropertyGrid.AssertCssStyleOfContainer("border-style", "solid", "Fail: Expected border-style is not applied on container of WizardPropertyGrid via CSS class.");
                wizardPropertyGrid.AssertCssStyleOfContainer("border-color", "rgba(0, 128, 0, 255)", "Fail: Expected border-color is not applied on container of WizardPropertyGrid via CSS class.");
                wizardPropertyGrid.AssertCssStyleOfContainer("border-width", "2px", "Fail: Expected border-width is not applied on container of WizardPropertyGrid via CSS class.");
                wizardPropertyGrid.AssertCssStyleOfContainer("border-radius", "6px", "Fail: Expected border-radius is not applied on container of WizardPropertyGrid via CSS class.");
                // A one-element path addresses the "Data" category node itself, while the
                // two-element path on the next line addresses a field label inside it.
                wizardPropertyGrid.AssertCssStyleOfNodeCategory("[\"Data\"]", "font-style", "italic", "Fail: Expected font-style is not applied on node category of WizardPropertyGrid via CSS class.");
                wizardPropertyGrid.AssertCssStyleOfNodeLabel("[\"Data\",\"EntityDescription\"]", "color", "rgba(255, 255, 255, 1)", "Fail: Expected color is not applied on node label of WizardPropertyGrid via CSS class.");

                // This button leaves the first form. The spinner wait must finish before the
                // lookups below, or they may find the old form's elements.
                silverButton.Click();
                runFlowPage.WaitUntilSpinnerGone();

                // After the button click a different form is shown; this grid ID is the mapped
                // grid used in BasicTest, the next button is looked up under its ID on that form,
                // and the previous button is looked up again under its same ID on the new page.
                wizardPropertyGrid = runFlowPage.GetComponentByID<SilverWizardPropertyGrid>("09d5c03f-646d-4692-bb29-510c13f70cb4");
                wizardNextButton = runFlowPage.GetComponentByID<SilverWizardNextButton>("7652d183-59bf-4330-823a-454deef894e9");
                wizardPreviousButton = runFlowPage.GetComponentByID<SilverWizardPreviousButton>("11eeb9ce-e0b2-48fc-a1ab-87cd59146ecc");

                // The next button must be present before its click, because the previous-button
                // checks depend on moving between screens.
                FrameworkUnitTestAssertion.Assert(wizardNextButton.IsLoaded, "Fail: WizardNextButton is not loaded on form");
                // This form's grid is configured to hide the previous button on the first screen,
                // the opposite of the first form.
                FrameworkUnitTestAssertion.Assert(!wizardPreviousButton.IsDisplayed, "Fail: Previous Wizard Button is visible on first screen, even after passing false to its 'Previous Button Visible On First Screen' property.");

                // Going to the second screen should reveal the previous button, and going back
                // should hide it again. The same button instance is used for both checks.
                wizardNextButton.Click();
                FrameworkUnitTestAssertion.Assert(wizardPreviousButton.IsDisplayed, "Fail: Previous Wizard Button is not visible when navigating to second screen");

                wizardPreviousButton.Click();
                FrameworkUnitTestAssertion.Assert(!wizardPreviousButton.IsDisplayed,
                    "Fail: Previous Wizard Button is visible when navigating to first screen, even after passing false to its 'Previous Button Visible On First Screen' property.");
            });
        }

        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This flow's first form holds a wizard grid that starts hidden and disabled. One
                // text box drives its visibility rule and another drives its enable rule.
                var runFlowPage = new RunFlowPage(driver, "10a4b522-debc-11e9-97cb-902b34399dbf");
                var visibleTextBox = runFlowPage.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
                var disableTextBox = runFlowPage.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
                var wizardPropertyGrid = runFlowPage.GetComponentByID<SilverWizardPropertyGrid>("52f993a9-5ce9-4de9-b805-410b86c60cab");
                var silverButton = runFlowPage.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                // The starting state is read at once with IsVisible and IsDisabled. The later
                // checks use the WithWait variants because those changes follow a text entry.
                FrameworkUnitTestAssertion.Assert(!wizardPropertyGrid.IsVisible(), "Fail: wizardPropertyGrid control is still visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(wizardPropertyGrid.IsDisabled(), "Fail: wizardPropertyGrid control is still enable when InitiallyEnable is set to false.");

                // Entering "visible" should satisfy the grid's visibility rule. The next check
                // also confirms that showing the grid does not enable it.
                visibleTextBox.Text = "visible";
                FrameworkUnitTestAssertion.Assert(wizardPropertyGrid.IsVisibleWithWait(), "Fail: wizardPropertyGrid control is not visible, even after entering 'visible' text into visibleTextBox. ");
                FrameworkUnitTestAssertion.Assert(wizardPropertyGrid.IsDisabled(), "Fail: wizardPropertyGrid control get enabled after making wizardPropertyGrid visible.");

                // Entering "enable" should satisfy the enable rule. The grid is already visible at
                // this point.
                disableTextBox.Text = "enable";
                FrameworkUnitTestAssertion.Assert(wizardPropertyGrid.IsEnabledWithWait(), "Fail: wizardPropertyGrid control is not enable, even after entering 'enable' text into disableTextBox. ");

                // Submitting leads to a second form with one hidden grid and one disabled grid.
                // Their starting state depends on checkboxes on the first form, which are still
                // unset here.
                silverButton.Click();
                runFlowPage.WaitForFormSubmit();

                var disableWizardPropertyGrid = runFlowPage.GetComponentByID<SilverWizardPropertyGrid>("790ecebe-c87c-4765-84ac-c956b34bcc9e");
                var hiddenWizardPropertyGrid = runFlowPage.GetComponentByID<SilverWizardPropertyGrid>("b46e1b9b-2e43-4a8d-bf71-d2f14258eadc");
                // This previous button returns to the first form, so the checkboxes can be set and
                // the submit repeated.
                var silverPreviousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");

                FrameworkUnitTestAssertion.Assert(silverPreviousButton.IsLoaded, "Fail: silverPreviousButton control is not loaded on the form.");
                FrameworkUnitTestAssertion.Assert(!hiddenWizardPropertyGrid.IsVisible(), "Fail: HiddenWizardPropertyGrid control is still visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(disableWizardPropertyGrid.IsDisabled(), "Fail: DisableWizardPropertyGrid control is still enabled when InitiallyEnable is set to false.");

                // After going back, the first form's controls are looked up again, including the
                // submit button under its same ID. The old references belong to the page that was
                // replaced.
                silverPreviousButton.Click();
                runFlowPage.WaitForFormSubmit();
                var visibleSilverCheckBox = runFlowPage.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
                var enableSilverCheckBox = runFlowPage.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
                silverButton = runFlowPage.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                FrameworkUnitTestAssertion.Assert(visibleSilverCheckBox.IsLoaded, "Fail: visibleSilverCheckBox control is not loaded on form.");
                FrameworkUnitTestAssertion.Assert(enableSilverCheckBox.IsLoaded, "Fail: EnableSilverCheckBox control is not loaded on form.");

                // Both checkboxes are set before submitting, so the second form should now show
                // the hidden grid and enable the disabled one.
                visibleSilverCheckBox.Value = true;
                enableSilverCheckBox.Value = true;
                silverButton.Click();
                runFlowPage.WaitForFormSubmit();

                // The grids are looked up again after the second submit, because the form was
                // rebuilt.
                disableWizardPropertyGrid = runFlowPage.GetComponentByID<SilverWizardPropertyGrid>("790ecebe-c87c-4765-84ac-c956b34bcc9e");
                hiddenWizardPropertyGrid = runFlowPage.GetComponentByID<SilverWizardPropertyGrid>("b46e1b9b-2e43-4a8d-bf71-d2f14258eadc");

                FrameworkUnitTestAssertion.Assert(hiddenWizardPropertyGrid.IsVisibleWithWait(), "Fail: HiddenWizardPropertyGrid control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
                FrameworkUnitTestAssertion.Assert(disableWizardPropertyGrid.IsEnabledWithWait(), "Fail: DisableWizardPropertyGrid control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
            });
        }

        [Test]
        public void KeyTriggerTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This flow's grid has key triggers: "v" runs validation, "d" runs a dataflow, "c"
                // moves focus to a control and "t" triggers an action.
                var runFlowPage = new RunFlowPage(driver, "6a495cc9-df93-11e9-97cb-902b34399dbf");

                var firstTextBox = runFlowPage.GetComponentByID<SilverTextBox>("abe84452-b13a-4bb3-bb6b-fc9e2603a74d");
                var secondTextBox = runFlowPage.GetComponentByID<SilverTextBox>("e7022056-10b5-4fd6-8c2d-e14b039eb109");
                var nextButton = runFlowPage.GetComponentByID<SilverButton>("2d970985-3cf8-404a-8478-fe0d70dd470d");
                var wizardPropertyGrid = runFlowPage.GetComponentByID<SilverWizardPropertyGrid>("a9fbdac8-ed9e-4a4c-ad1f-c471fc851ae1");

                // The grid has tab index 1, so it should hold focus as soon as the form loads.
                // SendKey relies on that focus.
                FrameworkUnitTestAssertion.Assert(wizardPropertyGrid.IsActive(), "Fail: wizardPropertyGrid control with tabIndex-1 does not have focus on form load.");
                FrameworkUnitTestAssertion.Assert(wizardPropertyGrid.IsLoaded, "Fail: wizardPropertyGrid control is not loaded on form.");
                // With firstTextBox still empty, the "v" trigger's validation should flag it with
                // the message "TextBox can not be empty."
                wizardPropertyGrid.SendKey("v");
                FrameworkUnitTestAssertion.Assert(firstTextBox.HasValidationWithMessage("TextBox can not be empty."), " Fail: KeyTrigger - Run Validation, firstTextBox control does not have validation after pressing key 'v'.");

                // Typing into firstTextBox moves focus away from the grid, so focus is set back
                // before the next key is sent.
                firstTextBox.Text = "Testing";
                wizardPropertyGrid.SetFocus();
                FrameworkUnitTestAssertion.Assert(wizardPropertyGrid.IsActive(), "Fail: wizardPropertyGrid control does not get focused, even after setting focus on it.");
                wizardPropertyGrid.SendKey("d");
                // The dataflow copies firstTextBox's text into secondTextBox; here both should
                // read "Testing". The helper waits until the text matches, and focus must stay on
                // the grid afterwards.
                secondTextBox.AssertUntilTextMatch(firstTextBox.Text, " Fail: KeyTrigger - Run DataFlow , Text of secondTextBox is not matching with text of firstTextBox after running dataflow by pressing key 'd'.");
                FrameworkUnitTestAssertion.Assert(wizardPropertyGrid.IsActive(), "Fail: The focus of wizardPropertyGrid control has gone, after running dataflow.");

                // "c" should move focus to nextButton. Focus then has to be brought back to the
                // grid, or the following "t" would go to the button.
                wizardPropertyGrid.SendKey("c");
                FrameworkUnitTestAssertion.Assert(nextButton.IsActive(), "Fail: KeyTrigger - Goto Control, nextButton control does not get focused, even after setting focus on it by pressing key 'c'.");
                wizardPropertyGrid.SetFocus();
                FrameworkUnitTestAssertion.Assert(wizardPropertyGrid.IsActive(), "Fail: wizardPropertyGrid control does not get focused, even after setting focus on it, after going to nextButton control");
                // "t" triggers the action, which clicks nextButton and submits the form. The wait
                // lets the second form load before its button is looked up.
                wizardPropertyGrid.SendKey("t");
                runFlowPage.WaitForFormSubmit();

                var secondFormnextButton = runFlowPage.GetComponentByID<SilverButton>("3caeaa5f-4e9e-4643-a177-fd80749687a4");
                FrameworkUnitTestAssertion.Assert(secondFormnextButton.IsLoaded, "Fail: KeyTrigger - TrigerAction, SecondFormnextButton control does not loaded on second form, after pressing key 't' to trigger action (i.e. click on nextButton).");
            });
        }

        [Test]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                // This flow has two grids fed by dataflows. One is filled when the form loads; the
                // other only after a delayed dataflow that the failure message below puts at 5
                // seconds.
                var runFlowPage = new RunFlowPage(driver, "1ec394e1-dec5-11e9-97cb-902b34399dbf");

                var dataFlowWizardPropertyGrid = runFlowPage.GetComponentByID<SilverWizardPropertyGrid>("8f209011-b961-40f3-8160-1624db55fe10");
                var wizardPropertyGrid = runFlowPage.GetComponentByID<SilverWizardPropertyGrid>("9a6a35f7-b8f9-4f0d-a7f4-9c88b7811f24");
                var loopBackButton = runFlowPage.GetComponentByID<SilverLoopBackButton>("f7e35654-04e3-486e-8f81-b8895b930e31");

                // The delayed grid must have no EntityName editor at load. A 2-second wait is used
                // here because the data should not arrive that soon.
                FrameworkUnitTestAssertion.Assert(!wizardPropertyGrid.PropertyGrid.HasEditorByPathWithWait("[\"Data\",\"EntityName\"]", timeout: 2), "Fail: On form load, expected no data on wizardPropertyGrid which takes data from auto run dataflow.");
                // The grid fed at startup is checked without a wait, so its data must already be
                // present once the form has loaded.
                FrameworkUnitTestAssertion.Assert(dataFlowWizardPropertyGrid.PropertyGrid.HasEditorByPath("[\"Data\",\"EntityName\"]"), "Fail: On form load, data are not loaded on wizardPropertyGrid which takes data from run at startup dataflow.");

                // The loop-back button reloads the form, so the grid is looked up again under the
                // same ID. It then gets up to 7 seconds, enough to cover the 5-second delay.
                loopBackButton.Click();
                runFlowPage.WaitUntilSpinnerGone();
                wizardPropertyGrid = runFlowPage.GetComponentByID<SilverWizardPropertyGrid>("9a6a35f7-b8f9-4f0d-a7f4-9c88b7811f24");
                FrameworkUnitTestAssertion.Assert(wizardPropertyGrid.PropertyGrid.HasEditorByPathWithWait("[\"Data\",\"EntityName\"]", timeout: 7), "Fail: After 7 second, data are not loaded on wizardPropertyGrid which takes data from run at startup dataflow at 5 second.");
            });
        }
    }
}
