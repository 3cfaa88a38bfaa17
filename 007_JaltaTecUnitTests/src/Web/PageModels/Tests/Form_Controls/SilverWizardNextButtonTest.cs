/*
 * Browser tests for the wizard next button control, covering its styling, its visibility and
 * enable rules across several forms of a flow, and its key triggers. Each test hands a lambda to
 * WebTestRunner.RunTest, which supplies the driver. Inside, a RunFlowPage is built over that
 * driver for one identifier string, components are fetched from it by identifier, and
 * FrameworkUnitTestAssertion.Assert checks each condition with a failure message. After any
 * navigation the test waits for the form submit before looking up the next form's components. The
 * only shared step is the one-time Selenium check in Init.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls
{
    /// <summary>
    /// Silver wizardNextButton Unit test case, for testing blueprint property, 
    /// visibility rule and triggers of control 
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls")]
    [TestFixture]
    public class SilverWizardNextButtonTest
    {
        #region Test Methods

        /// <summary>
        /// Verifies that the selenium environment is configured
        /// </summary>
        [OneTimeSetUpAttribute]
        public void Init()
        {
            // Marked OneTimeSetUp, so NUnit runs it once before any test in this fixture, and the
            // configuration check comes ahead of every RunTest call below.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Verify the blueprint property of silver wizardNextButton control
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            // All work in this test, including each lookup and each assertion, happens inside the
            // lambda, so it only uses the driver that RunTest hands in.
            WebTestRunner.RunTest((driver) =>
            {
                // Every control below is looked up from this one page, so the control identifiers
                // only need to exist within the flow chosen by this identifier.
                RunFlowPage flowPage = new RunFlowPage(driver, "8de2e483-e446-11e9-97cd-902b34399dbf");

                // Each of the five buttons is checked for a different source of styling. One
                // covers help message and size, two covers form font, three covers custom style,
                // four covers a CSS class, and five covers an overridden blueprint default.
                SilverWizardNextButton wizardNextButtonControlOne = flowPage.GetComponentByID<SilverWizardNextButton>("5675c7c5-8b57-4a34-8fff-aafa6e964d7f");
                SilverWizardNextButton wizardNextButtonControlTwo = flowPage.GetComponentByID<SilverWizardNextButton>("9377178a-7c44-4d7c-9d72-c39a45e1b0d5");
                SilverWizardNextButton wizardNextButtonControlThree = flowPage.GetComponentByID<SilverWizardNextButton>("f76ada10-d85e-4b21-ad93-6c02e7954d9e");
                SilverWizardNextButton wizardNextButtonControlFour = flowPage.GetComponentByID<SilverWizardNextButton>("98eda320-9089-4c7b-9641-8ccc6063a243");
                SilverWizardNextButton wizardNextButtonControlFive = flowPage.GetComponentByID<SilverWizardNextButton>("6505d302-c443-4d1a-aec6-93f7229f2c6c");

                // Plain string equality against the shared constant, so any whitespace or case
                // difference in the rendered help message fails the test.
                FrameworkUnitTestAssertion.Assert(wizardNextButtonControlOne.HelpMessage == WebTestConstants.HelpMessage,
                "Fail: Expected help message is not displayed on wizardNextButton control. Expected '" + WebTestConstants.HelpMessage
                + "' and actual is '" + wizardNextButtonControlOne.HelpMessage + "'");

                // Height and width are compared with ==, so the control must render at exactly 30
                // by 600. A fractional or off-by-one size fails.
                FrameworkUnitTestAssertion.Assert(wizardNextButtonControlOne.Size.Height == 30,
                    $"Fail: WizardNextButton control is not loaded in given height. Given height '30', loaded in height '{wizardNextButtonControlOne.Size.Height}'");

                FrameworkUnitTestAssertion.Assert(wizardNextButtonControlOne.Size.Width == 600, 
                    $"Fail: WizardNextButton control is not loaded in given width. Given width '600', loaded in width '{wizardNextButtonControlOne.Size.Width}'");

                // form font
                FrameworkUnitTestAssertion.Assert(wizardNextButtonControlTwo.HasFontFamily("Arial"),
                    "Fail: Invalid Font-Family is applied on wizardNextButton when given style via form font.");
                // Expected values are strings in the form the browser reports styles. Colour is
                // written as rgba(0, 0, 0, 1) rather than a name, and normal weight is written as
                // 400. A value that means the same thing in another notation will not match.
                wizardNextButtonControlTwo.AssertCssValue("font-size", "16px",
                    "Fail: Invalid Font-Size is applied on wizardNextButton when given style via form font.");
                wizardNextButtonControlTwo.AssertCssValue("color", "rgba(0, 0, 0, 1)",
                    "Fail: Invalid Font-Color is applied on wizardNextButton when given style via form font.");
                wizardNextButtonControlTwo.AssertCssValue("font-weight", "400",
                    "Fail: Invalid Font-Weight is applied on wizardNextButton when given style via form font.");
                wizardNextButtonControlTwo.AssertCssValue("text-decoration", "none",
                    "Fail: Invalid Text-Decoration is applied on wizardNextButton when given style via form font.");
                wizardNextButtonControlTwo.AssertCssValue("font-style", "italic",
                    "Fail: Invalid Font-Style is applied on wizardNextButton when given style via form font.");

                // custom style
                FrameworkUnitTestAssertion.Assert(wizardNextButtonControlThree.HasFontFamily("Times New Roman"),
                    "Fail: Invalid Font-Family is applied on wizardNextButton when given style via custom style.");
                // The same six properties are checked as for control two, but with different
                // expectations (20px against 16px, 700 against 400, underline against none). A
                // passing run therefore shows that custom style and form font are applied
                // separately. Only font-style is italic in both.
                wizardNextButtonControlThree.AssertCssValue("font-size", "20px",
                    "Fail: Invalid Font-Size is applied on wizardNextButton when given style via custom style.");
                wizardNextButtonControlThree.AssertCssValue("color", "rgba(192, 0, 0, 1)",
                    "Fail: Invalid Font-Color is applied on wizardNextButton when given style via custom style.");
                wizardNextButtonControlThree.AssertCssValue("font-weight", "700",
                    "Fail: Invalid Font-Weight is applied on wizardNextButton when given style via custom style.");
                wizardNextButtonControlThree.AssertCssValue("text-decoration", "underline",
                    "Fail: Invalid Text-Decoration is applied on wizardNextButton when given style via custom style.");
                wizardNextButtonControlThree.AssertCssValue("font-style", "italic",
                    "Fail: Invalid Font-Style is applied on wizardNextButton when given style via custom style.");

                // CSS class
                wizardNextButtonControlFour.AssertCssValue("font-family", "\"arial black\"",
                    "Fail: Expected font-family is not applied on wizardNextButton when given style via CSS class.");
                // Unlike controls two and three, this control's font family is checked through
                // AssertCssValue with the quoted lowercase name rather than through HasFontFamily.
                // The rest of this group also covers background and border properties, which the
                // other groups do not touch.
                wizardNextButtonControlFour.AssertCssValue("font-style", "italic",
                   "Fail: Expected font-style is not applied on wizardNextButton when given style via CSS class.");
                wizardNextButtonControlFour.AssertCssValue("color", "rgba(255, 255, 255, 1)",
                    "Fail: Expected color is not applied on node of navigation tree via CSS class.");
                wizardNextButtonControlFour.AssertCssValue("background-color", "rgba(128, 0, 128, 1)",
                    "Fail: Expected background-color is not applied on wizardNextButton when given style via CSS class.");
                // Border style, colour, width and radius are asserted one property at a time, so a
                // failure names the exact border property that did not come through from the CSS
                // class.
                wizardNextButtonControlFour.AssertCssValue("border-style", "solid",
                    "Fail: Expected border-style is not applied on wizardNextButton when given style via CSS class.");
                wizardNextButtonControlFour.AssertCssValue("border-color", "rgba(0, 128, 0, 255)",
                    "Fail: Expected border-color is not applied on wizardNextButton when given style via CSS class.");
                wizardNextButtonControlFour.AssertCssValue("border-width", "2px",
                    "Fail: Expected border-width is not applied on wizardNextButton when given style via CSS class.");
                wizardNextButtonControlFour.AssertCssValue("border-radius", "6px",
                    "Fail: Expected border-radius is not applied on wizardNextButton when given style via CSS class.");

                // blueprint default property
                wizardNextButtonControlFive.AssertCssValue("background-color", "rgba(255, 255, 0, 1)",
                    "Background color of wizardNextButton is not getting overridden to given color");

            });
        }

        /// <summary>
        /// verify visibility rule of wizardNextButton control across the forms of the flow
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // This flow has at least two forms. The test moves forward, back, and forward
                // again, so the same page object is reused across all three form loads.
                RunFlowPage flowPage = new RunFlowPage(driver, "91e12900-e423-11e9-97cd-902b34399dbf");

                // The text box contents drive the button's rules. Going by the assertions, typing
                // "visible" leaves the button disabled, and typing "enable" into the second box
                // enables it.
                SilverTextBox visibleTextBox = flowPage.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
                SilverTextBox disableTextBox = flowPage.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
                SilverWizardNextButton visibleWizardNextButton = flowPage.GetComponentByID<SilverWizardNextButton>("2edac805-38ef-4f7d-afa5-a8acd89bc385");
                SilverButton nextButton = flowPage.GetComponentByID<SilverButton>("d0c163e9-a563-4dcb-9ef4-9fbf9a58e9bc");

                // The starting state is both hidden and disabled. The later steps then change each
                // rule on its own.
                FrameworkUnitTestAssertion.Assert(!visibleWizardNextButton.IsVisible(),
                    "Fail: wizardNextButton control is still visible when InitiallyVisible is set to false.");

                FrameworkUnitTestAssertion.Assert(visibleWizardNextButton.IsDisabled(),
                   "Fail: wizardNextButton control is still enable when InitiallyEnable is set to false.");

                // Visibility itself is not asserted after this entry. Only the check that the
                // button stays disabled follows, which shows that the visibility input does not
                // affect enablement.
                visibleTextBox.Text = "visible";

                FrameworkUnitTestAssertion.Assert(visibleWizardNextButton.IsDisabled(),
                    "Fail: wizardNextButton control get enabled after making wizardNextButton visible.");

                disableTextBox.Text = "enable";

                // The waiting variant is used because the state is expected to change after the
                // text entry. The earlier checks use the plain calls because they expect the state
                // to stay as it is.
                FrameworkUnitTestAssertion.Assert(visibleWizardNextButton.IsEnabledWithWait(), 
                    "Fail: wizardNextButton control is not enable, even after entering 'enable' text into disableTextBox. ");

                // The second form's components are only looked up after WaitForFormSubmit returns,
                // so the lookups run against the newly loaded form.
                nextButton.Click();

                flowPage.WaitForFormSubmit();

                SilverWizardNextButton visibleWizardNextButtonFormTwo = flowPage.GetComponentByID<SilverWizardNextButton>("c97a79d3-3e52-4c8a-92fd-a601d7e8a3f0");
                SilverWizardNextButton hiddenWizardNextButton = flowPage.GetComponentByID<SilverWizardNextButton>("7693ac96-b47a-470a-9e0e-4a308748ed75");
                SilverPreviousButton previousButtonFormTwo = flowPage.GetComponentByID<SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");

                // The previous button is confirmed as loaded before anything else on this form is
                // asserted. This makes it clear that the second form has appeared.
                FrameworkUnitTestAssertion.Assert(previousButtonFormTwo.IsLoaded,
                    "Fail: silverPreviousButton control is not loaded on the form.");

                FrameworkUnitTestAssertion.Assert(!hiddenWizardNextButton.IsVisible(),
                    "Fail: HiddenWizardNextButton control is still visible when InitiallyVisible is set to false.");

                FrameworkUnitTestAssertion.Assert(visibleWizardNextButtonFormTwo.IsDisabled(),
                    "Fail: DisableWizardNextButton control is still enabled when InitiallyEnable is set to false.");

                // Going back reloads the first form, where the checkboxes that drive the next
                // form's rules are set.
                previousButtonFormTwo.Click();

                flowPage.WaitForFormSubmit();

                SilverCheckBox visibleWizardNextButtonCheckBox = flowPage.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
                SilverCheckBox enabledWizardNextButtonCheckBox = flowPage.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
                // The identifier is the same as nextButton's above. The control is fetched again
                // after the first form is reloaded, instead of reusing the earlier reference.
                SilverButton submitButton = flowPage.GetComponentByID<SilverButton>("d0c163e9-a563-4dcb-9ef4-9fbf9a58e9bc");

                FrameworkUnitTestAssertion.Assert(visibleWizardNextButtonCheckBox.IsLoaded,
                        "Fail: visibleSilverCheckBox control is not loaded on form.");

                FrameworkUnitTestAssertion.Assert(enabledWizardNextButtonCheckBox.IsLoaded,
                    "Fail: EnableSilverCheckBox control is not loaded on form.");

                // Both checkboxes are set to true before submitting. The assertions on the
                // following form expect these values to decide visibility and enablement there.
                visibleWizardNextButtonCheckBox.Value = true;
                enabledWizardNextButtonCheckBox.Value = true;

                submitButton.Click();

                flowPage.WaitForFormSubmit();

                // These are the same identifiers as the form-two lookups above, fetched again
                // after this submit. They expect the opposite outcomes from before: the hidden
                // button is now visible and the disabled one is now enabled.
                SilverWizardNextButton visibleWizardNextButtonFormThree = flowPage.GetComponentByID<SilverWizardNextButton>("c97a79d3-3e52-4c8a-92fd-a601d7e8a3f0");
                SilverWizardNextButton hiddenWizardNextButtonFormThree = flowPage.GetComponentByID<SilverWizardNextButton>("7693ac96-b47a-470a-9e0e-4a308748ed75");

                // Both checks wait, because the new values must first flow from the first form
                // into the rules of this form.
                FrameworkUnitTestAssertion.Assert(hiddenWizardNextButtonFormThree.IsVisibleWithWait(), 
                    "Fail: HiddenWizardNextButton control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");

                FrameworkUnitTestAssertion.Assert(visibleWizardNextButtonFormThree.IsEnabledWithWait(),
                    "Fail: DisableWizardNextButton control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
            });
        }

        /// <summary>
        /// Verify key trigger (i.e. available on form one)
        /// </summary>
        [Test]
        public void KeyTriggerTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // This flow's first form holds two text boxes, a next button and the wizard next
                // button. Each key sent below fires one of the button's triggers.
                RunFlowPage flowPage = new RunFlowPage(driver, "bdefa731-e429-11e9-97cd-902b34399dbf");

                SilverTextBox firstTextBox = flowPage.GetComponentByID<SilverTextBox>("abe84452-b13a-4bb3-bb6b-fc9e2603a74d");
                SilverTextBox secondTextBox = flowPage.GetComponentByID<SilverTextBox>("e7022056-10b5-4fd6-8c2d-e14b039eb109");
                SilverButton nextButton = flowPage.GetComponentByID<SilverButton>("2d970985-3cf8-404a-8478-fe0d70dd470d");
                SilverWizardNextButton wizardNextButton = flowPage.GetComponentByID<SilverWizardNextButton>("0e542610-b956-4e4d-96aa-74eb72e1e9ae");

                FrameworkUnitTestAssertion.Assert(wizardNextButton.IsLoaded,
                    "Fail: wizardNextButton control is not loaded on form.");

                // The button is expected to hold focus as soon as the form loads, and SendKey
                // relies on that for the first trigger.
                FrameworkUnitTestAssertion.Assert(wizardNextButton.IsActive(), 
                    "Fail: wizardNextButton control with tabIndex-1 does not have focus on form load.");
                
                // 'v' runs validation. firstTextBox is still empty at this point, so its
                // required-value message is expected.
                wizardNextButton.SendKey("v");

                FrameworkUnitTestAssertion.Assert(firstTextBox.HasValidationWithMessage("TextBox can not be empty."), 
                    " Fail: KeyTrigger - Run Validation, firstTextBox control does not have validation after pressing key 'v'.");

                // Filling the box gives the data-flow trigger a value to copy. "Testing" is later
                // expected in secondTextBox.
                firstTextBox.Text = "Testing";

                // Focus is set back on the button and confirmed before the next key, so that key
                // reaches the button's trigger.
                wizardNextButton.SetFocus();

                FrameworkUnitTestAssertion.Assert(wizardNextButton.IsActive(),
                    "Fail: wizardNextButton control does not get focused, even after setting focus on it.");

                wizardNextButton.SendKey("d");

                // 'd' runs a data flow. AssertUntilTextMatch waits until secondTextBox shows
                // firstTextBox's text, for example "Testing", instead of checking only once.
                secondTextBox.AssertUntilTextMatch(firstTextBox.Text,
                    " Fail: KeyTrigger - Run DataFlow , Text of secondTextBox is not matching with text of firstTextBox after running dataflow by pressing key 'd'.");

                // After the data flow, focus must still be on the button. Otherwise the next
                // SendKey would not reach its trigger.
                FrameworkUnitTestAssertion.Assert(wizardNextButton.IsActive(),
                    "Fail: The focus of wizardNextButton control has gone, after running dataflow.");

                // 'c' moves focus to nextButton. This is why the button is refocused before the
                // last key.
                wizardNextButton.SendKey("c");

                FrameworkUnitTestAssertion.Assert(nextButton.IsActive(),
                    "Fail: KeyTrigger - Goto Control, nextButton control does not get focused, even after setting focus on it by pressing key 'c'.");

                wizardNextButton.SetFocus();

                FrameworkUnitTestAssertion.Assert(wizardNextButton.IsActive(),
                    "Fail: wizardNextButton control does not get focused, even after setting focus on it, after going to nextButton control");

                // 't' triggers the next button's action, which submits the form. The test then
                // waits for the submit before looking for the second form's button.
                wizardNextButton.SendKey("t");

                flowPage.WaitForFormSubmit();

                SilverButton nextButtonOnformTwo = flowPage.GetComponentByID<SilverButton>("46927c9d-2141-4c30-9d7f-3366a36006b4");

                // The only proof that the trigger worked is that the second form's next button is
                // loaded.
                FrameworkUnitTestAssertion.Assert(nextButtonOnformTwo.IsLoaded,
                    "Fail: KeyTrigger - TrigerAction, SecondFormnextButton control does not loaded on second form, after pressing key 't' to trigger action (i.e. click on nextButton).");
            });
        }

        #endregion

    }
}
