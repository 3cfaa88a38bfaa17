/*
 * Runs browser-driven tests against the vertical split panel layout. Every test follows the same
 * path: open a flow page by ID inside `WebTestRunner.RunTest`, look up controls on it by component
 * ID, then assert on what the page renders. The checks cover panel and child control sizes,
 * visibility and enable rules across two forms, validation messages shown on the layout, and
 * CSS-driven styling. Page objects are local to each test, so no state is shared between tests
 * beyond the one-time setup check.
 */
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Layouts
{
    /// <summary>
    /// Marks the class as an NUnit fixture; the extra attribute attaches the two category strings
    /// shown to every test in it.
    /// </summary>
    [TestFixture]
    [FrameworkUnitTestCategory("Form Controls", "Form Layouts")]
    public class SilverSplitPanelVerticalTest
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture; if the check throws, NUnit reports
        /// every test in the fixture as failed without running its body.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // The lambda receives the driver from the runner, and every page object is built
            // inside it, so lookups are tied to that driver only.
            WebTestRunner.RunTest((driver) =>
            {
                // The string selects which flow to run; the component lookups that follow are
                // resolved against the page this object loads, so their IDs must exist on its
                // first form.
                RunFlowPage flowPage = new RunFlowPage(driver, "bf60cd04-cee0-11e9-97bd-902b34399dbf");
                SilverSplitPanelVertical verticalSplitPanel = flowPage.GetComponentByID<SilverSplitPanelVertical>("d4bea13b-037a-454b-9f47-8ec2153b2e41");
                SilverSplitPanelVertical horizontalSplitPanel = flowPage.GetComponentByID<SilverSplitPanelVertical>("30367980-eefb-46e2-923d-3eebeabc5b00");
                SilverSplitPanelVertical locationSplitPanel = flowPage.GetComponentByID<SilverSplitPanelVertical>("d58e292c-7da3-4f80-ba63-04e770805767");
                SilverButton button = flowPage.GetComponentByID<SilverButton>("55f4e83a-f9a8-4b6c-a04f-2c2e59e0fc47");
                SilverCloseButton closeButton = flowPage.GetComponentByID<SilverCloseButton>("4758430a-27a4-4f02-92bf-800e4bb01bac");

                // The panel's own size is compared with exact equality, so the layout must render
                // at exactly 150 high and 180 wide; a one-pixel difference fails the test.
                FrameworkUnitTestAssertion.Assert(verticalSplitPanel.Size.Height == 150, $"Fail: VerticalSplitPanel layout is not loaded in given height. Given height '150', loaded in height '{verticalSplitPanel.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(verticalSplitPanel.Size.Width == 180, $"Fail: VerticalSplitPanel layout is not loaded in given width. Given width '180', loaded in width '{verticalSplitPanel.Size.Width}'");

                // Each of the three panels is configured differently and gets its own expected
                // value; all three are checked against the same loaded page.
                verticalSplitPanel.AssertPanelSize(50);
                horizontalSplitPanel.AssertPanelSize(20);
                locationSplitPanel.AssertPanelSize(60);

                // Going by the failure messages, these two checks contrast a control whose fixed
                // height exceeds its panel (expected height 39) with one whose fixed height is
                // less than its panel (expected height 50).
                FrameworkUnitTestAssertion.Assert(button.Size.Height == 39, $"Fail: Height of button is not matching with expected height, when control's Fixed Height is greater than panels's height. Expected '39' but getting '{button.Size.Height}'.");
                FrameworkUnitTestAssertion.Assert(closeButton.Size.Height == 50, $"Fail: Height of close button is not matching with expected height, when control's Fixed Height is less than panels's height. Expected '50' but getting '{closeButton.Size.Height}'.");

                // Exact string comparison against the shared constant, so any difference in
                // whitespace or case fails.
                FrameworkUnitTestAssertion.Assert(verticalSplitPanel.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched on Vertical SplitPanel container. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + verticalSplitPanel.HelpMessage + "'");
            });
        }

        [Test]
        public void ControlsSizeTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Uses a separate flow so child control sizing is tested apart from the panel
                // sizing in BasicTest.
                RunFlowPage flowPage = new RunFlowPage(driver, "02ecb39d-13ff-11e9-b150-e0d55e9239a6");
                SilverSplitPanelVertical splitPanel = flowPage.GetComponentByID<SilverSplitPanelVertical>("a374ab1f-d601-430b-9c30-fdcb0ae141a8");
                SilverLabel label = flowPage.GetComponentByID<SilverLabel>("2667106c-ca62-4cf2-bff2-aa5867974446");
                SilverDateTimePicker dateTimePicker = flowPage.GetComponentByID<SilverDateTimePicker>("c7906e6e-c62a-43dc-aff7-b6ec1de5a309");

                // AssertControlSize pairs a cell of the panel with the measured size of the
                // control placed in it: the label in the top cell, the date-time picker in the
                // bottom.
                splitPanel.AssertControlSize(VerticalCell.Top, label.Size);
                splitPanel.AssertControlSize(VerticalCell.Bottom, dateTimePicker.Size);
            });
        }
        
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // The test walks through two forms. First it checks rules driven by text boxes on
                // the first form. Then it moves forward, checks the second form's initial state,
                // goes back, and moves forward again after setting checkboxes whose values the
                // second form's rules read.
                RunFlowPage flowPage = new RunFlowPage(driver, "bf60ccfb-cee0-11e9-97bd-902b34399dbf");
                SilverTextBox visibleTextBox = flowPage.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
                SilverTextBox disableTextBox = flowPage.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
                SilverSplitPanelVertical visibilityVerticalSplitPanel = flowPage.GetComponentByID<SilverSplitPanelVertical>("6dd6c7e5-fae2-4e19-9b58-9e7f90b19e44");
                SilverButton navigationButton = flowPage.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                // The plain, non-waiting checks are used here because they assert the initial
                // state before any input has been given.
                FrameworkUnitTestAssertion.Assert(!visibilityVerticalSplitPanel.IsVisible(), "Fail: verticalSplitPanel control is still visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(visibilityVerticalSplitPanel.IsDisabled(), "Fail: verticalSplitPanel control is still enable when InitiallyEnable is set to false.");

                // The check that follows uses the waiting variant, since the panel may not update
                // at once after the text changes.
                visibleTextBox.Text = "visible";

                FrameworkUnitTestAssertion.Assert(visibilityVerticalSplitPanel.IsVisibleWithWait(),
                    "Fail: verticalSplitPanel control is not visible, even after entering 'visible' text into visibleTextBox. ");
                // Making the panel visible must not also enable it; the visibility and enable
                // rules are checked as independent of each other.
                FrameworkUnitTestAssertion.Assert(visibilityVerticalSplitPanel.IsDisabled(), "Fail: verticalSplitPanel control get enabled after making verticalSplitPanel visible.");

                // Only after "enable" is typed into the second box is the panel expected to become
                // enabled, again checked with the waiting variant.
                disableTextBox.Text = "enable";

                FrameworkUnitTestAssertion.Assert(visibilityVerticalSplitPanel.IsEnabledWithWait(),
                    "Fail: verticalSplitPanel control is not enable, even after entering 'enable' text into disableTextBox. ");

                // Lookups for the second form come only after the submit wait, so they find the
                // controls of the form now shown.
                navigationButton.Click();
                flowPage.WaitForFormSubmit();

                SilverSplitPanelVertical visibilityVerticalSplitPanelOnSecondForm = flowPage.GetComponentByID<SilverSplitPanelVertical>("8ce52863-cae6-4063-b8b8-576e15352808");
                SilverSplitPanelVertical disableVerticalSplitPanelOnSecondForm = flowPage.GetComponentByID<SilverSplitPanelVertical>("1e586859-c2e4-4668-99a0-5599daed535c");
                SilverPreviousButton previousButtonOnSecondForm = flowPage.GetComponentByID<SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");

                // The second form's initial state is checked before the checkboxes on the first
                // form have been set, so both panels are expected in their default hidden and
                // disabled state.
                FrameworkUnitTestAssertion.Assert(!disableVerticalSplitPanelOnSecondForm.IsVisible(), "Fail: HiddenVerticalSplitPanel control is still visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(visibilityVerticalSplitPanelOnSecondForm.IsDisabled(), "Fail: DisableVerticalSplitPanel control is still enabled when InitiallyEnable is set to false.");

                // Going back returns to the first form, where the checkboxes that feed the second
                // form's rules live.
                previousButtonOnSecondForm.Click();
                flowPage.WaitForFormSubmit();

                // The navigation button is looked up again by the same ID rather than reusing the
                // earlier reference, because the form has been shown again after going back.
                SilverCheckBox visibleCheckBox = flowPage.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");                
                SilverCheckBox enableCheckBox = flowPage.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
                SilverButton navigationButtonOnFirstForm = flowPage.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                // Loading is asserted before the values are set, so a missing checkbox is reported
                // with its own message rather than as an error on assignment.
                FrameworkUnitTestAssertion.Assert(visibleCheckBox.IsLoaded, "Fail: visibleSilverCheckBox control is not loaded on form.");
                FrameworkUnitTestAssertion.Assert(enableCheckBox.IsLoaded, "Fail: EnableSilverCheckBox control is not loaded on form.");

                // Both values must be set before navigating, because the second form's rules read
                // them once the form is submitted.
                visibleCheckBox.Value = true;
                enableCheckBox.Value = true;
                navigationButtonOnFirstForm.Click();
                flowPage.WaitForFormSubmit();

                // Fresh references are taken after the second forward navigation; the earlier
                // second-form references belong to the previous visit.
                SilverSplitPanelVertical visibilityVerticalSplitPanelOnSecondForm1 = flowPage.GetComponentByID<SilverSplitPanelVertical>("8ce52863-cae6-4063-b8b8-576e15352808");
                SilverSplitPanelVertical disableVerticalSplitPanelOnSecondForm1 = flowPage.GetComponentByID<SilverSplitPanelVertical>("1e586859-c2e4-4668-99a0-5599daed535c");

                // Waiting variants are used because the panels change state in response to values
                // carried over from the first form.
                FrameworkUnitTestAssertion.Assert(disableVerticalSplitPanelOnSecondForm1.IsVisibleWithWait(),
                    "Fail: HiddenVerticalSplitPanel control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
                FrameworkUnitTestAssertion.Assert(visibilityVerticalSplitPanelOnSecondForm1.IsEnabledWithWait(),
                    "Fail: DisableVerticalSplitPanel control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
            });
        }

        [Test]
        public void CustomValidationStyleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Two panels follow the same sequence, one validating on submit (fatal rule) and
                // one on demand (warning rule). Each has no validation on load, shows the message
                // on the layout only after its event button is clicked, then clears it once
                // "admin" is entered and the button is clicked again.
                RunFlowPage flowPage = new RunFlowPage(driver, "bf60cd07-cee0-11e9-97bd-902b34399dbf");
                SilverSplitPanelVertical splitLayoutWithOnSubmitValidation = flowPage.GetComponentByID<SilverSplitPanelVertical>("f5715bde-ed4c-4c24-83bb-03c73618a87b");
                SilverSplitPanelVertical splitLayoutWithOnDemandValidation = flowPage.GetComponentByID<SilverSplitPanelVertical>("7083cc28-fa97-4920-96ab-8ca8fdce1ad8");
                SilverTextBox textOnSubmit = flowPage.GetComponentByID<SilverTextBox>("074ce182-8564-47a2-8cd7-59a1d1800426");
                SilverTextBox textOnDemand = flowPage.GetComponentByID<SilverTextBox>("bc589555-9e8b-4082-bbc1-6e8fc842e771");
                SilverEventButton buttonToShowOnSubmitValidation = flowPage.GetComponentByID<SilverEventButton>("f9208b39-2a57-4fb8-ab45-bf5cd0828b56");
                SilverEventButton buttonToShowOnDemandValidation = flowPage.GetComponentByID<SilverEventButton>("4769cee2-f6fc-4a9a-8997-f9bee06914c2");

                // Confirms a clean starting state, so the message asserted after the click can
                // only come from that click.
                FrameworkUnitTestAssertion.Assert(splitLayoutWithOnSubmitValidation.HasNoValidations(), "Fail: On load, expected no validation on verticalSplitPanel layout.");
              
                buttonToShowOnSubmitValidation.Click();

                // The message text must match exactly, including its "Fatal" prefix; the rule's
                // message is expected on the layout and not on the text box or the button that
                // triggered it.
                FrameworkUnitTestAssertion.Assert(splitLayoutWithOnSubmitValidation.HasValidationWithMessage("Fatal Validation Rule Broken: Textbox value should contain admin."), "Fail: VerticalSplitPanel layout does not has expected validation message.");
                FrameworkUnitTestAssertion.Assert(!textOnSubmit.HasValidations(), "Fail: After clicking on event button, expected no validation on textbox, but validation is shown.");
                FrameworkUnitTestAssertion.Assert(!buttonToShowOnSubmitValidation.HasValidations(), "Fail: After clicking on event button, expected no validation on event button, but validation is shown.");

                // "admin" satisfies the rule; the second click re-evaluates it, and
                // WaitUntilAllValidationsGone returns a result that the assertion checks, failing
                // if the message stays.
                textOnSubmit.Text = "admin";
                buttonToShowOnSubmitValidation.Click();

                FrameworkUnitTestAssertion.Assert(splitLayoutWithOnSubmitValidation.WaitUntilAllValidationsGone(), "Fail: After entering 'admin' into textbox and clicking on event button, validation is still displayed on verticalSplitPanel layout.");

                // The on-demand panel is checked only after the on-submit panel has been cleared,
                // so a leftover message from the first half cannot be mistaken for this one.
                FrameworkUnitTestAssertion.Assert(splitLayoutWithOnDemandValidation.HasNoValidations(), "Fail: On load, expected no validation on verticalSplitPanel layout.");

                buttonToShowOnDemandValidation.Click();

                // Same flow as the on-submit case, but the expected message carries the "Warning"
                // prefix instead of "Fatal".
                FrameworkUnitTestAssertion.Assert(splitLayoutWithOnDemandValidation.HasValidationWithMessage("Warning Validation Rule Broken: Textbox value should contain admin."), "Fail: VerticalSplitPanel layout does not has expected validation message.");
                FrameworkUnitTestAssertion.Assert(!textOnDemand.HasValidations(), "Fail: After clicking on event button, expected no validation on textbox, but validation is shown.");
                FrameworkUnitTestAssertion.Assert(!buttonToShowOnDemandValidation.HasValidations(), "Fail: After clicking on event button, expected no validation on event button, but validation is shown.");

                textOnDemand.Text = "admin";
                buttonToShowOnDemandValidation.Click();

                FrameworkUnitTestAssertion.Assert(splitLayoutWithOnDemandValidation.WaitUntilAllValidationsGone(), "Fail: After entering 'admin' into textbox and clicking on event button, validation is still displayed on verticalSplitPanel layout.");
            });
        }

        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Each panel on this form carries a different display setting, and each is checked
                // only for the properties it configures.
                RunFlowPage flowPage = new RunFlowPage(driver, "bf60cd01-cee0-11e9-97bd-902b34399dbf");
                SilverSplitPanelVertical bgAndBorderVerticalSplitPanel = flowPage.GetComponentByID<SilverSplitPanelVertical>("06b9681e-51c5-4430-b670-eb8581e72de9");
                SilverSplitPanelVertical borderColorWidthAndRadiusVerticalSplitPanel = flowPage.GetComponentByID<SilverSplitPanelVertical>("a450a3a1-13bd-4c4b-8973-d8036e4c46c3");
                SilverSplitPanelVertical backgroundAndBorderVerticalSplitPanel = flowPage.GetComponentByID<SilverSplitPanelVertical>("f69885c1-146f-4b88-a0a2-62587ca97906");
                SilverSplitPanelVertical bgColorVerticalSplitPanel = flowPage.GetComponentByID<SilverSplitPanelVertical>("bfbd435f-40e5-4d5f-affd-df72fb90a360");
                SilverSplitPanelVertical bgHorizontalVerticalAlignVerticalSplitPanel = flowPage.GetComponentByID<SilverSplitPanelVertical>("1eddaa78-18d0-4250-8e34-9b667e38aa86");
                SilverSplitPanelVertical bgHorizontalVerticalAlignVerticalSplitPanel2 = flowPage.GetComponentByID<SilverSplitPanelVertical>("b7ecb4f0-eae3-468b-8348-0c0dd9b99cc0");
                SilverSplitPanelVertical bgHorizontalVerticalAlignVerticalSplitPanel3 = flowPage.GetComponentByID<SilverSplitPanelVertical>("fa9ca2b2-f503-4f76-8cda-2b3fe58e3eae");
                SilverSplitPanelVertical bgStretchVerticalSplitPanel = flowPage.GetComponentByID<SilverSplitPanelVertical>("a4403de6-a313-47f4-9d94-5c6291c495da");

                // AssertCssStyle compares a CSS property on the panel with the exact expected
                // string, so colors are written in the rgba(r, g, b, a) form being compared.
                bgAndBorderVerticalSplitPanel.AssertCssStyle("background-color", "rgba(128, 0, 128, 1)", "Fail: Expected background-color is not applied on SilverSplitPanelVertical layout via CSS class.");
                bgAndBorderVerticalSplitPanel.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on verticalSplitPanel layout via CSS class.");
                bgAndBorderVerticalSplitPanel.AssertCssStyle("border-color", "rgba(0, 128, 0, 255)", "Fail: Expected border-color is not applied on verticalSplitPanel layout via CSS class.");
                bgAndBorderVerticalSplitPanel.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on verticalSplitPanel layout via CSS class.");

                // This panel's border settings come from the panel's own properties, as the
                // messages say "Given", rather than from the CSS class used for the panel above.
                borderColorWidthAndRadiusVerticalSplitPanel.AssertCssStyle("border-width", "2px", "Fail: Given border width is not applied on verticalSplitPanel layout.");
                borderColorWidthAndRadiusVerticalSplitPanel.AssertCssStyle("border-color", "rgba(128, 202, 255, 255)", "Fail: Given border color is not applied on verticalSplitPanel layout.");
                borderColorWidthAndRadiusVerticalSplitPanel.AssertCssStyle("border-radius", "20px", "Fail: Given corner radius is not applied on verticalSplitPanel layout.");

                // An alpha of 0 in the expected value is what makes this a transparent-background
                // check; the RGB part must still match exactly.
                backgroundAndBorderVerticalSplitPanel.AssertCssStyle("background-color", "rgba(255, 255, 255, 0)", "Fail: Expected transparent background is not applied on verticalSplitPanel layout.");

                bgColorVerticalSplitPanel.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Given background color is not applied on verticalSplitPanel layout.");
                
                // Each of the three panels is checked with a different pair of horizontal and
                // vertical alignment values, using the alignment enums from the components
                // library.
                bgHorizontalVerticalAlignVerticalSplitPanel.AssertHorizontalAlignedBackgroundImage(Welnotec.Components.LabelAlignment.Center, "Fail: Given background image is not vertically aligned to given alignment.");
                bgHorizontalVerticalAlignVerticalSplitPanel.AssertVerticalAlignedBackgroundImage(Welnotec.Components.LabelVerticalAlignment.Right, "Fail: Given background image is not vertically aligned to given alignment.");

                bgHorizontalVerticalAlignVerticalSplitPanel2.AssertHorizontalAlignedBackgroundImage(Welnotec.Components.LabelAlignment.Left, "Fail: Given background image is not vertically aligned to given alignment.");
                bgHorizontalVerticalAlignVerticalSplitPanel2.AssertVerticalAlignedBackgroundImage(Welnotec.Components.LabelVerticalAlignment.Top, "Fail: Given background image is not vertically aligned to given alignment.");

                bgHorizontalVerticalAlignVerticalSplitPanel3.AssertHorizontalAlignedBackgroundImage(Welnotec.Components.LabelAlignment.Right, "Fail: Given background image is not vertically aligned to given alignment.");
                bgHorizontalVerticalAlignVerticalSplitPanel3.AssertVerticalAlignedBackgroundImage(Welnotec.Components.LabelVerticalAlignment.Left, "Fail: Given background image is not vertically aligned to given alignment.");

                // This check takes only the failure message; no expected value is passed in.
                bgStretchVerticalSplitPanel.IsBackgroundImageStretched("Fail: Given background image is not stretched.");
            });
        }
    }
}
