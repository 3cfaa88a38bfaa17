/*
 * An NUnit fixture of browser tests for the wizard previous button control, with Selenium driving
 * each one through WebTestRunner. Each test opens a RunFlowPage by its flow ID and fetches typed
 * control wrappers by component ID. It then changes inputs, clicks or presses keys, and checks the
 * result with FrameworkUnitTestAssertion, which takes a condition and a failure message. After a
 * submit, the test waits for the next form before fetching controls from it, because the same
 * flowPage object then serves the new form. The three tests cover rendered styling and size,
 * visibility and enable rules across several forms, and key triggers.
 */
using System;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls
{
    /// <summary>
    /// Files the fixture under the "Form Controls" category of the framework's unit test grouping.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls")]
    [TestFixture]
    public class SilverWizardPreviousButtonTest
    {
        #region Setup

        /// <summary>
        /// NUnit runs a OneTimeSetUp method once, before any test in this fixture.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Checks the Selenium configuration once for the whole fixture, so the check is not
            // repeated in every test.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #endregion

        [Test]
        public void BasicPropertyTest()
        {
            // The lambda gets the driver from WebTestRunner, and every page and control below is
            // reached through it.
            WebTestRunner.RunTest((driver) =>
            {
                // Each of the five buttons fetched from this flow has one styling source: base
                // properties, form font, custom style, CSS class, or an overridden background.
                RunFlowPage flowPage = new RunFlowPage(driver, "0ab36a69-e4ee-11e9-97cd-902b34399dbf");
                SilverWizardPreviousButton baseWizardPreviousButton = flowPage.GetComponentByID<SilverWizardPreviousButton>("db814b02-3fe5-43f0-8dec-3073b2673930");
                SilverWizardPreviousButton fontWizardPreviousButton = flowPage.GetComponentByID<SilverWizardPreviousButton>("26cd7441-e252-4cca-ab5e-b90564eb7a1f");
                SilverWizardPreviousButton styleWizardPreviousButton = flowPage.GetComponentByID<SilverWizardPreviousButton>("4b6f4cc4-34ac-43b3-8333-a60181a60a02");
                SilverWizardPreviousButton cssClassWizardPreviousButton = flowPage.GetComponentByID<SilverWizardPreviousButton>("56dd050f-0618-4b90-97e0-f1b32ed61d5e");
                SilverWizardPreviousButton ovrridenWizardPreviousButton = flowPage.GetComponentByID<SilverWizardPreviousButton>("77f07f3a-f933-4dcb-89b4-41b4922a1109");

                // The expected help text is the shared WebTestConstants value, not a literal, so
                // it must match whatever the flow under test has configured.
                FrameworkUnitTestAssertion.Assert(baseWizardPreviousButton.HelpMessage == WebTestConstants.HelpMessage,
                    $"Fail: Expected help message is not displayed on wizardPreviousButton control. Expected '{WebTestConstants.HelpMessage}' and actual is '{baseWizardPreviousButton.HelpMessage}'");

                // Height and width are checked separately against exact pixel sizes, 30 high and
                // 600 wide, so any change to the flow's layout breaks these two checks.
                FrameworkUnitTestAssertion.Assert(baseWizardPreviousButton.Size.Height == 30, $"Fail: WizardPreviousButton control is not loaded in given height. Given height '30', loaded in height '{baseWizardPreviousButton.Size.Height}'");

                FrameworkUnitTestAssertion.Assert(baseWizardPreviousButton.Size.Width == 600, $"Fail: WizardPreviousButton control is not loaded in given width. Given width '600', loaded in width '{baseWizardPreviousButton.Size.Width}'");

                // Font family goes through HasFontFamily, while every other font property is
                // compared with AssertCssValue against the browser's computed value.
                FrameworkUnitTestAssertion.Assert(fontWizardPreviousButton.HasFontFamily("Arial"), "Fail: Invalid Font-Family is applied on wizardPreviousButton when given style via form font.");
                // Expected values are in computed CSS form: sizes in px, colors as rgba(...), and
                // weights as numbers (400 for normal, 700 for bold below).
                fontWizardPreviousButton.AssertCssValue("font-size", "16px", "Fail: Invalid Font-Size is applied on wizardPreviousButton when given style via form font.");
                fontWizardPreviousButton.AssertCssValue("color", "rgba(0, 0, 0, 1)", "Fail: Invalid Font-Color is applied on wizardPreviousButton when given style via form font.");
                fontWizardPreviousButton.AssertCssValue("font-weight", "400", "Fail: Invalid Font-Weight is applied on wizardPreviousButton when given style via form font.");
                fontWizardPreviousButton.AssertCssValue("text-decoration", "none", "Fail: Invalid Text-Decoration is applied on wizardPreviousButton when given style via form font.");
                fontWizardPreviousButton.AssertCssValue("font-style", "italic", "Fail: Invalid Font-Style is applied on wizardPreviousButton when given style via form font.");

                // These are the same six font properties as the form font block, now checked with
                // the values set through a custom style.
                FrameworkUnitTestAssertion.Assert(styleWizardPreviousButton.HasFontFamily("Times New Roman"), "Fail: Invalid Font-Family is applied on wizardPreviousButton when given style via custom style.");
                styleWizardPreviousButton.AssertCssValue("font-size", "20px", "Fail: Invalid Font-Size is applied on wizardPreviousButton when given style via custom style.");
                styleWizardPreviousButton.AssertCssValue("color", "rgba(192, 0, 0, 1)", "Fail: Invalid Font-Color is applied on wizardPreviousButton when given style via custom style.");
                styleWizardPreviousButton.AssertCssValue("font-weight", "700", "Fail: Invalid Font-Weight is applied on wizardPreviousButton when given style via custom style.");
                styleWizardPreviousButton.AssertCssValue("text-decoration", "underline", "Fail: Invalid Text-Decoration is applied on wizardPreviousButton when given style via custom style.");
                styleWizardPreviousButton.AssertCssValue("font-style", "italic", "Fail: Invalid Font-Style is applied on wizardPreviousButton when given style via custom style.");

                // The expected font-family string carries literal double quotes, because the
                // computed value puts quotes around a family name that has a space in it.
                cssClassWizardPreviousButton.AssertCssValue("font-family", "\"arial black\"", "Fail: Expected font-family is not applied on wizardPreviousButton when given style via CSS class.");
                cssClassWizardPreviousButton.AssertCssValue("font-style", "italic", "Fail: Expected font-style is not applied on wizardPreviousButton when given style via CSS class.");
                cssClassWizardPreviousButton.AssertCssValue("color", "rgba(255, 255, 255, 1)", "Fail: Expected color is not applied on node of navigation tree via CSS class.");
                cssClassWizardPreviousButton.AssertCssValue("background-color", "rgba(128, 0, 128, 1)", "Fail: Expected background-color is not applied on wizardPreviousButton when given style via CSS class.");
                cssClassWizardPreviousButton.AssertCssValue("border-style", "solid", "Fail: Expected border-style is not applied on wizardPreviousButton when given style via CSS class.");
                cssClassWizardPreviousButton.AssertCssValue("border-color", "rgba(0, 128, 0, 255)", "Fail: Expected border-color is not applied on wizardPreviousButton when given style via CSS class.");
                cssClassWizardPreviousButton.AssertCssValue("border-width", "2px", "Fail: Expected border-width is not applied on wizardPreviousButton when given style via CSS class.");
                cssClassWizardPreviousButton.AssertCssValue("border-radius", "6px", "Fail: Expected border-radius is not applied on wizardPreviousButton when given style via CSS class.");

                // Only background-color is checked here, which shows the override won over the
                // button's own background.
                ovrridenWizardPreviousButton.AssertCssValue("background-color", "rgba(255, 255, 0, 1)", "Background color of wizardPreviousButton is not getting overridden to given color");
            });
        }

        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                #region Check Visibility Rule

                // The flow used here spans three forms, and the component IDs below belong to the
                // first form.
                RunFlowPage flowPage = new RunFlowPage(driver, "0ab369cd-e4ee-11e9-97cd-902b34399dbf");
                // Get Editable Controls
                SilverTextBox visibleTextBox = flowPage.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
                SilverTextBox enableTextBox = flowPage.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");

                // Get Dependent Controls
                SilverWizardPreviousButton disableWizardPreviousButton = flowPage.GetComponentByID<SilverWizardPreviousButton>("03232ed0-ae2a-47ae-8f6f-843d3b97c1ac");

                // Get Submit button
                SilverButton submitButton = flowPage.GetComponentByID<SilverButton>("d0c163e9-a563-4dcb-9ef4-9fbf9a58e9bc");

                // Check Rule
                FrameworkUnitTestAssertion.Assert(!disableWizardPreviousButton.IsVisible(), "Fail: wizardPreviousButton control is still visible when InitiallyVisible is set to false.");
                // At first the button must be both hidden and disabled, which sets the baseline
                // for the two text box rules.
                FrameworkUnitTestAssertion.Assert(disableWizardPreviousButton.IsDisabled(), "Fail: wizardPreviousButton control is still enable when InitiallyEnable is set to false.");

                // Typing "visible" triggers only the visibility rule, so the button must still be
                // disabled afterwards and the two rules are shown to be independent.
                visibleTextBox.Text = "visible";
                FrameworkUnitTestAssertion.Assert(disableWizardPreviousButton.IsDisabled(), "Fail: wizardPreviousButton control get enabled after making wizardPreviousButton visible.");

                enableTextBox.Text = "enable";
                // This check uses the waiting variant, unlike the immediate IsDisabled checks
                // above, so the enable rule has time to take effect after the text is entered.
                FrameworkUnitTestAssertion.Assert(disableWizardPreviousButton.IsEnabledWithWait(), "Fail: wizardPreviousButton control is not enable, even after entering 'enable' text into disableTextBox. ");

                submitButton.Click();
                // Waiting for the submit to finish is needed before any lookup, since later
                // lookups on flowPage must resolve against the second form.
                flowPage.WaitForFormSubmit();

                // wizardPreviousButton controls on second form
                SilverWizardPreviousButton visibleWizardPreviousButton = flowPage.GetComponentByID<SilverWizardPreviousButton>("99fd1bd9-4919-4ef5-8ead-92cf4a091666");
                // On the second form, the button with ID fd669040... is expected hidden and the
                // one with ID 99fd1bd9... is expected disabled.
                SilverWizardPreviousButton disableVisibleWizardPreviousButton = flowPage.GetComponentByID<SilverWizardPreviousButton>("fd669040-c300-4611-b9f2-b6bbfbdc2ca4");

                SilverPreviousButton silverPreviousButton = flowPage.GetComponentByID<SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");
                // Checks that the plain previous button has loaded before it is clicked to leave
                // this form.
                FrameworkUnitTestAssertion.Assert(silverPreviousButton.IsLoaded, "Fail: silverPreviousButton control is not loaded on the form.");

                FrameworkUnitTestAssertion.Assert(!disableVisibleWizardPreviousButton.IsVisible(), "Fail: HiddenWizardPreviousButton control is still visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(visibleWizardPreviousButton.IsDisabled(), "Fail: DisableWizardPreviousButton control is still enabled when InitiallyEnable is set to false.");
                // Clicking the previous button and waiting brings up the form that holds the two
                // checkboxes.
                silverPreviousButton.Click();
                flowPage.WaitForFormSubmit();

                // Editable controls of second form
                SilverCheckBox visibleCheckbox = flowPage.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
                SilverCheckBox enableCheckbox = flowPage.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
                // This submit button has the same component ID as the first form's submit button,
                // so one ID serves the button on both forms.
                SilverButton silverSubmitButton = flowPage.GetComponentByID<SilverButton>("d0c163e9-a563-4dcb-9ef4-9fbf9a58e9bc");
                // Check Load
                FrameworkUnitTestAssertion.Assert(visibleCheckbox.IsLoaded, "Fail: visibleSilverCheckBox control is not loaded on form.");
                FrameworkUnitTestAssertion.Assert(enableCheckbox.IsLoaded, "Fail: EnableSilverCheckBox control is not loaded on form.");

                visibleCheckbox.Value = true;
                // Setting both checkboxes to true and submitting should, on the next form, make
                // the hidden button visible and the disabled one enabled.
                enableCheckbox.Value = true;
                silverSubmitButton.Click();
                flowPage.WaitForFormSubmit();
                // wizardPreviousButton controls of third form
                SilverWizardPreviousButton visibleWizardPreviousButton3 = flowPage.GetComponentByID<SilverWizardPreviousButton>("99fd1bd9-4919-4ef5-8ead-92cf4a091666");
                // The IDs are the same as on the second form, but new wrappers are fetched after
                // the submit rather than reusing the earlier ones.
                SilverWizardPreviousButton disableVisibleWizardPreviousButton3 = flowPage.GetComponentByID<SilverWizardPreviousButton>("fd669040-c300-4611-b9f2-b6bbfbdc2ca4");

                // Waiting checks are used because visibility and enabling come from the checkbox
                // values set earlier, not from what was configured on the form.
                FrameworkUnitTestAssertion.Assert(disableVisibleWizardPreviousButton3.IsVisibleWithWait(), "Fail: HiddenWizardPreviousButton control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
                FrameworkUnitTestAssertion.Assert(visibleWizardPreviousButton3.IsEnabledWithWait(), "Fail: DisableWizardPreviousButton control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");

                #endregion
            });
        }

        [Test]
        public void KeyTriggerTest()
        {
            // In this test every action is fired by a single key pressed while the button has
            // focus: 'v' validates, 'd' runs the data flow, 'c' moves focus, and 't' triggers an
            // action.
            WebTestRunner.RunTest((driver) =>
            {
                #region Run Validation

                ///// Run Validation
                RunFlowPage notEmptyPage = new RunFlowPage(driver, "0ab36a50-e4ee-11e9-97cd-902b34399dbf");
                // Editable controls
                SilverTextBox firstNotEmptyTextBox = notEmptyPage.GetComponentByID<SilverTextBox>("abe84452-b13a-4bb3-bb6b-fc9e2603a74d");
                // Both text boxes start empty, so validation shows a message on the first one and
                // the data flow copies the first into the second.
                SilverTextBox secondNotEmptyTextBox = notEmptyPage.GetComponentByID<SilverTextBox>("e7022056-10b5-4fd6-8c2d-e14b039eb109");

                // submit button to load nextButton
                SilverButton loadButton = notEmptyPage.GetComponentByID<SilverButton>("2d970985-3cf8-404a-8478-fe0d70dd470d");

                // wizardPreviousButton control
                SilverWizardPreviousButton validationwizardPreviousButton = notEmptyPage.GetComponentByID<SilverWizardPreviousButton>("0fd06e46-ca31-4625-a0f3-10fe14dabd58");

                FrameworkUnitTestAssertion.Assert(validationwizardPreviousButton.IsLoaded, "Fail: wizardPreviousButton control is not loaded on form.");
                // Focus on load is a precondition, since SendKey below must reach the button
                // without calling SetFocus first.
                FrameworkUnitTestAssertion.Assert(validationwizardPreviousButton.IsActive(), "Fail: wizardPreviousButton control with tabIndex-1 does not have focus on form load.");

                // Check Validation
                validationwizardPreviousButton.SendKey("v");

                // Pressing 'v' runs validation while the first text box is still empty, so its
                // "TextBox can not be empty." message must appear.
                FrameworkUnitTestAssertion.Assert(firstNotEmptyTextBox.HasValidationWithMessage("TextBox can not be empty."), " Fail: KeyTrigger - Run Validation, firstTextBox control does not have validation after pressing key 'v'.");

                #endregion

                #region Run DataFlow

                //// Run DataFlow on Trigger
                firstNotEmptyTextBox.Text = "Testing";
                // Text was just set through the text box, so focus is put back on the button
                // before the next key press.
                validationwizardPreviousButton.SetFocus();

                FrameworkUnitTestAssertion.Assert(validationwizardPreviousButton.IsActive(), "Fail: wizardPreviousButton control does not get focused, even after setting focus on it.");

                validationwizardPreviousButton.SendKey("d");
                // After 'd', the second text box must come to match the first, "Testing" here, and
                // AssertUntilTextMatch keeps checking until that happens.
                secondNotEmptyTextBox.AssertUntilTextMatch(firstNotEmptyTextBox.Text, " Fail: KeyTrigger - Run DataFlow , Text of secondTextBox is not matching with text of firstTextBox after running dataflow by pressing key 'd'.");

                // Running the data flow must not take focus away from the button that triggered
                // it.
                FrameworkUnitTestAssertion.Assert(validationwizardPreviousButton.IsActive(), "Fail: The focus of wizardPreviousButton control has gone, after running dataflow.");

                #endregion

                #region Go To Control

                // Go to control on Trigger

                validationwizardPreviousButton.SendKey("c");
                // After 'c', focus must be on loadButton rather than the wizard button, which
                // shows the go-to-control trigger worked.
                FrameworkUnitTestAssertion.Assert(loadButton.IsActive(), "Fail: KeyTrigger - Goto Control, nextButton control does not get focused, even after setting focus on it by pressing key 'c'.");

                #endregion

                #region Trigger Action

                // Trigger Action
                validationwizardPreviousButton.SetFocus();
                // Focus has to be restored because the 'c' trigger moved it to loadButton.
                FrameworkUnitTestAssertion.Assert(validationwizardPreviousButton.IsActive(), "Fail: wizardPreviousButton control does not get focused, even after setting focus on it, after going to nextButton control");

                validationwizardPreviousButton.SendKey("t");
                // The 't' trigger submits the form, so the test waits for the submit before
                // looking up the second form's button.
                notEmptyPage.WaitForFormSubmit();

                SilverButton secondSubmitButton = notEmptyPage.GetComponentByID<SilverButton>("46927c9d-2141-4c30-9d7f-3366a36006b4");

                // Finding the second form's button loaded is the evidence that the 't' key action
                // ran and submitted the form.
                FrameworkUnitTestAssertion.Assert(secondSubmitButton.IsLoaded, "Fail: KeyTrigger - TrigerAction, SecondFormnextButton control does not loaded on second form, after pressing key 't' to trigger action (i.e. click on nextButton).");
                #endregion
            });
        }
    }
}
