using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System.Drawing;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Layouts
{
    /// <summary>
    /// The category pair groups this fixture with the other form layout tests in the framework's
    /// test listing.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Layouts")]
    [TestFixture]
    public class SilverSplitPanelHorizontalTest
    {
        /// <summary>
        /// TestFixtureSetUp is the NUnit fixture-level hook; it runs once for the class, not before
        /// each test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before any test in this fixture, so a missing Selenium setup stops the run
            // before any browser session opens.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        //Horizontal Split Panel
        #region SilverSplitPanelHorizontal Tests

        [Test]
        public void BasicTest()
        {
            // Check if silver split panel horizontal is loaded properly.
            //  * Check if the horizontal split panels are working properly with multiple panels, some panels with fixed width set and some with proportional width
            //  * Check if Width and height of the layout is well received.
            //  * Check if Width of panel is properly received.
            //  * Check if Width of control inside panels is properly received -> When control's Fixed Width is greater than panels's width
            //  * Check if Width of control inside panels is properly received -> When control's Fixed Width is less than panels's width

            WebTestRunner.RunTest((driver) =>
            {
                // The ID selects the sample flow whose form holds the layouts measured below.
                var pageModel = new RunFlowPage(driver, "c8cae753-ce16-11e9-97bd-902b34399dbf");
                // All component IDs in this test belong to the flow opened above and cannot be
                // found on any other flow.
                SilverSplitPanelHorizontal leftSplitPanelLayout = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("7e9054f4-a94c-4d34-90ee-6ec4f4657422");
                SilverSplitPanelHorizontal leftInnerSplitPanelLayout = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("ad068624-d134-4517-a4fc-6d12ffb88a4a");
                SilverSplitPanelHorizontal rightSplitPanelLayout = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("465d0141-55fe-4a32-bbd4-3a2d62bedc8d");
                SilverButton button = pageModel.GetComponentByID<SilverButton>("55f4e83a-f9a8-4b6c-a04f-2c2e59e0fc47");
                // The close button sits in a panel narrower than its fixed width; the button sits
                // in a wider one. Together they cover both cases of the fixed-width check.
                SilverCloseButton closeLabel = pageModel.GetComponentByID<SilverCloseButton>("4758430a-27a4-4f02-92bf-800e4bb01bac");

                #region Test Size Of Split Panel Horizontal Layout

                // 150 by 180 are the height and width set on this layout in the flow; changing
                // them there requires changing both numbers here.
                FrameworkUnitTestAssertion.Assert(leftSplitPanelLayout.Size.Height == 150, $"Fail: HorizontalSplitPanel layout is not loaded in given height. Given height '150', loaded in height '{leftSplitPanelLayout.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(leftSplitPanelLayout.Size.Width == 180, $"Fail: HorizontalSplitPanel layout is not loaded in given width. Given width '180', loaded in width '{leftSplitPanelLayout.Size.Width}'");

                #endregion

                #region Test Size Of Panels Layout

                //Assert Width of the panels is working properly or not
                leftSplitPanelLayout.AssertPanelSize(50);
                // The argument is the width expected for that panel; the three layouts mix fixed
                // and proportional widths, so each gets its own value.
                leftInnerSplitPanelLayout.AssertPanelSize(20);
                rightSplitPanelLayout.AssertPanelSize(60);

                #endregion

                #region Test size of the controls inside the panels

                //Test Width of Controls inside panels that width is hardcoded
                //Assert whether the control inside panels that width is hard coded is loaded in given width or not
                //When the width of the panel is greater than the fixed width set to the control
                FrameworkUnitTestAssertion.Assert(button.Size.Width == 35, $"Fail: Width of button is not matching with expected width, when control's Fixed Width is greater than panels's width. Expected '35' but getting '{button.Size.Width}'.");
                //When the width of the panel is less than the fixed width set to the control
                FrameworkUnitTestAssertion.Assert(closeLabel.Size.Width == 50, $"Fail: Width of close button is not matching with expected width, when control's Fixed Width is less than panels's width. Expected '50' but getting '{closeLabel.Size.Width}'.");

                #endregion

                // The help text configured on the layout must match the shared constant exactly.
                FrameworkUnitTestAssertion.Assert(leftSplitPanelLayout.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched on Horizontal SplitPanel container. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + leftSplitPanelLayout.HelpMessage + "'");
            });
        }

        [Test]
        public void ControlsSizeTest()
        {
            // RunTest supplies the WebDriver session the test body uses.
            WebTestRunner.RunTest((driver) =>
            {
                //Assert Size of controls present inside the panel container
                var pageModel = new RunFlowPage(driver, "02ecb39d-13ff-11e9-b150-e0d55e9239a6");

                //Retrieve loaded horizontal split panel.
                var horizontalSplitPanelLayout = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("c0c19782-e0d0-4c22-a808-42232b18d784");
                // The page model type must match the control actually placed in the panel, or the
                // lookup returns the wrong model.
                var leftControl = pageModel.GetComponentByID<SilverRadioButtonList>("be780e6f-7b45-4f08-a14b-e6a631c4f9ca");
                var rightControl = pageModel.GetComponentByID<SilverLabel>("fe97f006-5bc3-4586-95c6-cd472bb31148");

                //Assert actual size of controls inside panel and specified size through 'Size' property
                horizontalSplitPanelLayout.AssertControlSize(HorizontalCell.Left, leftControl.Size);
                // Each control is compared with the size its panel cell reports, Left and Right in
                // turn.
                horizontalSplitPanelLayout.AssertControlSize(HorizontalCell.Right, rightControl.Size);
            });
        }

        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                //Test InitiallyVisible and InitiallyEnabled property.
                //Test Visible when rule and Enable when rule.
                var pageModel = new RunFlowPage(driver, "c8cae74a-ce16-11e9-97bd-902b34399dbf");

                SilverTextBox visibleTextBox = pageModel.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
                SilverTextBox enableTextBox = pageModel.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
                SilverSplitPanelHorizontal DisableHorizontalSplitPanel = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("9b2844e2-78d8-4f13-8f5e-7b826c5bdb3c");
                SilverButton validateButton = pageModel.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                //Assert HorizontalSplitPanel layout with Disable when InitiallyVisible and InitiallyEnable is set to False.
                FrameworkUnitTestAssertion.Assert(!DisableHorizontalSplitPanel.IsVisible(), "Fail: horizontalSplitPanel control is still visible when InitiallyVisible is set to false.");
                // Disabled is checked while the panel is still hidden; the later steps rely on it
                // starting out both hidden and disabled.
                FrameworkUnitTestAssertion.Assert(DisableHorizontalSplitPanel.IsDisabled(), "Fail: horizontalSplitPanel control is still enable when InitiallyEnable is set to false.");

                //Assert HorizontalSplitPanel layout with Visible when rule.
                visibleTextBox.Text = "visible";
                // IsVisibleWithWait rather than IsVisible, because the Visible when rule reacts to
                // the typed text and the panel can appear a moment later.
                FrameworkUnitTestAssertion.Assert(DisableHorizontalSplitPanel.IsVisibleWithWait(), "Fail: horizontalSplitPanel control is not visible, even after entering 'visible' text into visibleTextBox. ");
                // Becoming visible must not also enable the panel; visibility and enablement are
                // separate rules, and only the visible rule has been met so far.
                FrameworkUnitTestAssertion.Assert(DisableHorizontalSplitPanel.IsDisabled(), "Fail: horizontalSplitPanel control get enabled after making horizontalSplitPanel visible.");

                //Assert HorizontalSplitPanel layout with Enable when rule.
                enableTextBox.Text = "enable";
                // The Enable when rule is driven by the second text box, so the panel stays
                // disabled until "enable" is entered there.
                FrameworkUnitTestAssertion.Assert(DisableHorizontalSplitPanel.IsEnabledWithWait(), "Fail: horizontalSplitPanel control is not enable, even after entering 'enable' text into disableTextBox. ");

                //Assert HorizontalSplitPanel layout with Hidden When rule.
                validateButton.Click();
                // Waits for the next form to load; the lookups below would fail against the form
                // being left.
                pageModel.WaitForFormSubmit();
                // These panels live on the form shown after the submit, so they can only be looked
                // up once WaitForFormSubmit has returned; looking them up earlier would search the
                // previous form.
                SilverSplitPanelHorizontal horizontalPanelLayout = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("0f19fe8e-41e2-4ae3-933f-53d7ccee826e");
                // This panel is checked only for hidden, while horizontalPanelLayout is checked
                // only for disabled; the two rules are tested on separate panels.
                SilverSplitPanelHorizontal hiddenHorizontalSplitPanel = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("54175822-661a-43fa-bc37-c1c53bdae901");

                SilverPreviousButton previousButton = pageModel.GetComponentByID<SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");

                // Assert HorizontalSplitPanel layout with Hidden when InitiallyVisible and InitiallyEnable is set To False.
                FrameworkUnitTestAssertion.Assert(!hiddenHorizontalSplitPanel.IsVisible(), "Fail: HiddenHorizontalSplitPanel control is still visible when InitiallyVisible is set to false.");
                // Checked with the plain IsDisabled, because this is the panel's state on load and
                // no rule has been triggered yet on this form.
                FrameworkUnitTestAssertion.Assert(horizontalPanelLayout.IsDisabled(), "Fail: DisableHorizontalSplitPanel control is still enabled when InitiallyEnable is set to false.");

                //Assert HorizontalSplitPanel layout with Hidden When rule.
                previousButton.Click();
                // Waits for the form reached through Previous before its controls are looked up.
                pageModel.WaitForFormSubmit();

                SilverCheckBox visibleSilverCheckBox = pageModel.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
                SilverCheckBox EnableSilverCheckBox = pageModel.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
                // The ID is the same as validateButton's, but the form was replaced by the
                // Previous click, so the button is fetched again from the new page instead of
                // reusing the old reference.
                SilverButton validateButton2 = pageModel.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                // Confirms the earlier form has finished loading after the Previous click before
                // its check boxes are changed.
                FrameworkUnitTestAssertion.Assert(visibleSilverCheckBox.IsLoaded, "Fail: visibleSilverCheckBox control is not loaded on form.");
                FrameworkUnitTestAssertion.Assert(EnableSilverCheckBox.IsLoaded, "Fail: EnableSilverCheckBox control is not loaded on form.");

                // Both boxes are set before the submit because the rules on the next form read
                // these values from this form.
                visibleSilverCheckBox.Value = true;
                EnableSilverCheckBox.Value = true;

                validateButton2.Click();
                pageModel.WaitForFormSubmit();

                // Both panels are fetched again after the second submit; the references from the
                // first visit point at a form that has since been replaced.
                SilverSplitPanelHorizontal horizontalPanelLayout2 = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("0f19fe8e-41e2-4ae3-933f-53d7ccee826e");
                SilverSplitPanelHorizontal hiddenHorizontalSplitPanel2 = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("54175822-661a-43fa-bc37-c1c53bdae901");

                // The Wait variants are used because the panel's state comes from values carried
                // over the submit and may settle after the form appears.
                FrameworkUnitTestAssertion.Assert(hiddenHorizontalSplitPanel2.IsVisibleWithWait(), "Fail: HiddenHorizontalSplitPanel control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
                FrameworkUnitTestAssertion.Assert(horizontalPanelLayout2.IsEnabledWithWait(), "Fail: DisableHorizontalSplitPanel control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");

            });
        }

        [Test]
        public void CustomValidationStyleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Every appearance variant checked below is a separate layout on this one sample
                // form.
                var pageModel = new RunFlowPage(driver, "c8cae6e0-ce16-11e9-97bd-902b34399dbf");

                // Retrieve loaded horizontalSplitPanel layout.
                var horizontalSplitPanelLayout = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("281785a4-dc80-41ee-9ed3-7dd9af0911c6");
                // This layout carries the warning-level rule; horizontalSplitPanelLayout carries
                // the fatal one.
                var AlertHorizontalSplitPanelLayout = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("3abb8ae9-0c56-4ac7-bf2c-da1d93452493");

                var textBox = pageModel.GetComponentByID<SilverTextBox>("074ce182-8564-47a2-8cd7-59a1d1800426");
                var alertTextBox = pageModel.GetComponentByID<SilverTextBox>("bc589555-9e8b-4082-bbc1-6e8fc842e771");

                // Event buttons trigger validation without leaving the form, so all the assertions
                // below run on the same page.
                var fatalValidateButton = pageModel.GetComponentByID<SilverEventButton>("f9208b39-2a57-4fb8-ab45-bf5cd0828b56");
                var warningValidateButton = pageModel.GetComponentByID<SilverEventButton>("4769cee2-f6fc-4a9a-8997-f9bee06914c2");

                //Assert custom validation with horizontalSplitPanel panel.
                FrameworkUnitTestAssertion.Assert(horizontalSplitPanelLayout.HasNoValidations(), "Fail: On load, expected no validation on horizontalSplitPanel layout.");

                fatalValidateButton.Click();

                // The message text is matched exactly, so any change to the rule's wording in the
                // flow breaks this assertion.
                FrameworkUnitTestAssertion.Assert(horizontalSplitPanelLayout.HasValidationWithMessage("Fatal Validation Rule Broken: Textbox value should contain admin."), "Fail: HorizontalSplitPanel layout does not has expected validation message.");
                // The broken rule must be reported on the layout only; the text box and the event
                // button that triggered it must stay free of validation marks.
                FrameworkUnitTestAssertion.Assert(!textBox.HasValidations(), "Fail: After clicking on event button, expected no validation on textbox, but validation is shown.");
                FrameworkUnitTestAssertion.Assert(!fatalValidateButton.HasValidations(), "Fail: After clicking on event button, expected no validation on event button, but validation is shown.");

                // "admin" satisfies the rule named in the message above, so the second click
                // should clear the validation.
                textBox.Text = "admin";
                fatalValidateButton.Click();

                // WaitUntilAllValidationsGone rather than an immediate check, because the message
                // is cleared only after the re-validation triggered by the click finishes.
                FrameworkUnitTestAssertion.Assert(horizontalSplitPanelLayout.WaitUntilAllValidationsGone(), "Fail: After entering 'admin' into textbox and clicking on event button, validation is still displayed on horizontalSplitPanel layout.");

                // Assert Custom Validation with AlertHorizontalSplitPanel layout.
                FrameworkUnitTestAssertion.Assert(AlertHorizontalSplitPanelLayout.HasNoValidations(), "Fail: On load, expected no validation on horizontalSplitPanel layout.");

                warningValidateButton.Click();

                // Same check as the fatal case, but for the warning rule on the second layout;
                // each button validates only its own layout.
                FrameworkUnitTestAssertion.Assert(AlertHorizontalSplitPanelLayout.HasValidationWithMessage("Warning Validation Rule Broken: Textbox value should contain admin."), "Fail: HorizontalSplitPanel layout does not has expected validation message.");
                FrameworkUnitTestAssertion.Assert(!alertTextBox.HasValidations(), "Fail: After clicking on event button, expected no validation on textbox, but validation is shown.");
                FrameworkUnitTestAssertion.Assert(!warningValidateButton.HasValidations(), "Fail: After clicking on event button, expected no validation on event button, but validation is shown.");

                alertTextBox.Text = "admin";
                warningValidateButton.Click();

                // As above, the warning must be gone once the text box contains "admin".
                FrameworkUnitTestAssertion.Assert(AlertHorizontalSplitPanelLayout.WaitUntilAllValidationsGone(), "Fail: After entering 'admin' into textbox and clicking on event button, validation is still displayed on horizontalSplitPanel layout.");
            });
        }

        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Assert Appearance property via @DisplayAttribute
                //  * CSS Class
                //  * Border Width
                //  * Border Color
                //  * Corner Radius
                //  * Background Color
                //  * Centered and Left, Right, Top, Bottom aligned background image
                //  * Stretched background Image

                var pageModel = new RunFlowPage(driver, "c8cae750-ce16-11e9-97bd-902b34399dbf");

                // Retrieve loaded horizontalSplitPanel layout with CSS Class attribute.
                var cssClassHorizontalSplitPanelLayout = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("51ef26b1-abd7-40cb-92e9-4e9181bd7005");
                // Retrieve loaded horizontalSplitPanel layout with hard coded border width, border Color and corner radius.
                var horizontalSplitPanelLayoutWithXYZ = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("982fddcb-a0b8-42c4-8f3f-0cac3adfcd91");
                // Retrieve loaded horizontalSplitPanel layout with hard coded transparent background color.
                var transparentBackgroundLayout = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("7af88e22-0df9-4f50-96db-f103f9b12b26");
                // Retrieve loaded horizontalSplitPanel layout with hard coded background color.
                var horizontalSplitPanelLayoutWithXYZBackgroundColor = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("c2ff50b6-5a7f-439e-8f01-b8beb52ba958");
                // Retrieve loaded horizontalSplitPanel layout with Center Aligned BackgroundImage.
                var centerAlignedBackgroundImage = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("38ebe880-980b-43f1-8f23-4809e168666a");
                // Retrieve loaded horizontalSplitPanel layout with Left Horizontally Aligned and Bottom Vertically Aligned BackgroundImage.
                var leftBottomAlignedBackgroundImage = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("05e910af-d42f-4a82-b197-fe663c48bab9");
                // Retrieve loaded horizontalSplitPanel layout with Right Horizontally Aligned and Top Vertically Aligned BackgroundImage.
                var rightTopAlignedBackgroundImage = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("d185886b-e86e-4c80-a6c8-fb7eff08d46b");
                // Retrieve loaded horizontalSplitPanel layout with stretched BackgroundImage.
                var stretchedBackgroundImageLayout = pageModel.GetComponentByID<SilverSplitPanelHorizontal>("177dce67-7885-4238-81eb-0ec1055a301a");

                // Assert css Class attribute applied or not?
                cssClassHorizontalSplitPanelLayout.AssertCssStyle("background-color", "rgba(128, 0, 128, 1)", "Fail: Expected background-color is not applied on SilverSplitPanelHorizontal layout via CSS class.");
                // The CSS class is expected to set border-style as well as colour and width;
                // without a solid style the border width would have no visible effect.
                cssClassHorizontalSplitPanelLayout.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on horizontalSplitPanel layout via CSS class.");
                cssClassHorizontalSplitPanelLayout.AssertCssStyle("border-color", "rgba(0, 128, 0, 255)", "Fail: Expected border-color is not applied on horizontalSplitPanel layout via CSS class.");
                cssClassHorizontalSplitPanelLayout.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on horizontalSplitPanel layout via CSS class.");

                // Assert Border width, Border Color and Corner radius is set or not.
                horizontalSplitPanelLayoutWithXYZ.AssertCssStyle("border-width", "2px", "Fail: Given border width is not applied on horizontalSplitPanel layout.");
                // These values are set directly on the layout, not through a CSS class, so this
                // checks the layout's own appearance properties.
                horizontalSplitPanelLayoutWithXYZ.AssertCssStyle("border-color", "rgba(128, 202, 255, 255)", "Fail: Given border color is not applied on horizontalSplitPanel layout.");
                // The corner radius set on the layout must come through as border-radius in
                // pixels.
                horizontalSplitPanelLayoutWithXYZ.AssertCssStyle("border-radius", "20px", "Fail: Given corner radius is not applied on horizontalSplitPanel layout.");

                // Assert transparent Background applied or not.
                transparentBackgroundLayout.AssertCssStyle("background-color", "rgba(255, 255, 255, 0)", "Fail: Expected transparent background is not applied on horizontalSplitPanel layout.");

                // Assert given Background color is applied or not.
                horizontalSplitPanelLayoutWithXYZBackgroundColor.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Given background color is not applied on horizontalSplitPanel layout.");

                // Assert given Background Image is horizontally aligned to the center or not?
                centerAlignedBackgroundImage.AssertHorizontalAlignedBackgroundImage(Welnotec.Components.LabelAlignment.Center, "Fail: Given background image is not horizontally aligned to given alignment.");
                // Assert given Background Image is vertically aligned to the center or not?
                centerAlignedBackgroundImage.AssertVerticalAlignedBackgroundImage(Welnotec.Components.LabelVerticalAlignment.Center, "Fail: Given background image is not vertically aligned to given alignment.");

                // Assert given Background Image is horizontally aligned to the Left or not?
                leftBottomAlignedBackgroundImage.AssertHorizontalAlignedBackgroundImage(Welnotec.Components.LabelAlignment.Left, "Fail: Given background image is not horizontally aligned to given alignment.");
                // Assert given Background Image is vertically aligned to the Bottom or not?
                leftBottomAlignedBackgroundImage.AssertVerticalAlignedBackgroundImage(Welnotec.Components.LabelVerticalAlignment.Bottom, "Fail: Given background image is not vertically aligned to given alignment.");

                // Assert given Background Image is horizontally aligned to the Right or not?
                rightTopAlignedBackgroundImage.AssertHorizontalAlignedBackgroundImage(Welnotec.Components.LabelAlignment.Right, "Fail: Given background image is not horizontally aligned to given alignment.");
                // Assert given Background Image is vertically aligned to the Top or not?
                rightTopAlignedBackgroundImage.AssertVerticalAlignedBackgroundImage(Welnotec.Components.LabelVerticalAlignment.Top, "Fail: Given background image is not vertically aligned to given alignment.");

                // Assert given Background Image is stretched or not?
                stretchedBackgroundImageLayout.IsBackgroundImageStretched("Fail: Given background image is not stretched.");
            });
        }
        #endregion
    }
}
