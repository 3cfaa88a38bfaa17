/*
 * Runs NUnit browser tests against the scroll box layout control. Each test opens a run-flow page
 * by its ID inside WebTestRunner.RunTest, looks up controls on it by component ID, and checks them
 * through FrameworkUnitTestAssertion. The checks cover fixed sizes and scroll bars, visibility and
 * enable rules across form submits, validation messages shown on the scroll box, and CSS display
 * styles. Init runs once before the tests and checks that Selenium is configured. Each failing
 * assertion carries a message with the expected value, and most also include the actual value.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.Layouts;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using Welnotec.Components;
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Layouts
{
    [FrameworkUnitTestCategory("Form Controls", "Form Layouts")]
    [TestFixture]
    public class SilverScrollBoxTest
    {
        /// <summary>
        /// Runs once for the whole fixture, so the Selenium check is done a single time rather than
        /// before every test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "18526725-cf16-11e9-97bd-902b34399dbf");
                SilverScrollBox scrollPanel = page.GetComponentByID<SilverScrollBox>("947a952a-e8b1-499d-b09d-13441d23028f");
                SilverScrollBox Controlscroll = page.GetComponentByID<SilverScrollBox>("bf39105a-d517-43d5-8393-e87a3eae8b8b");
                SilverScrollBox NestedAlignebox = page.GetComponentByID<SilverScrollBox>("3a6f3166-5496-40a2-96d6-2f8466617584");
                SilverButton button = page.GetComponentByID<SilverButton>("d55f020a-7d7e-4a15-8eca-396dad65f5ac");
                SilverCloseButton closeButton = page.GetComponentByID<SilverCloseButton>("4758430a-27a4-4f02-92bf-800e4bb01bac");

                // Pixel sizes must match exactly, so a panel rendered 149 high instead of 150
                // fails.
                FrameworkUnitTestAssertion.Assert(scrollPanel.Size.Height == 150, string.Format("Fail: scrollPanel layout is not loaded in given height. Given height '150', loaded in height '{0}'", scrollPanel.Size.Height));
                FrameworkUnitTestAssertion.Assert(scrollPanel.Size.Width == 180, string.Format("Fail: scrollPanel layout is not loaded in given width. Given width '180', loaded in width '{0}'", scrollPanel.Size.Width));

                // The close button's expected 200 by 220 exceeds the panel's 180 by 150, so these
                // checks confirm that an oversized child keeps its fixed size instead of shrinking
                // to fit.
                FrameworkUnitTestAssertion.Assert(closeButton.Size.Width == 200, string.Format("Fail: CloseButtons is not loaded in given width, when control's Fixed width is greater than scrollPanel layout's width. Expected '200' but getting '{0}'.", closeButton.Size.Width));
                FrameworkUnitTestAssertion.Assert(closeButton.Size.Height == 220, string.Format("Fail: CloseButtons is not loaded in given height, when control's Fixed height is greater than scrollPanel layout's height. Expected '220' but getting '{0}'.", closeButton.Size.Height));

                // HasScrollBar is checked on Controlscroll, a separate scroll box from the one
                // sized above, and is expected to be true because its content is larger than the
                // box.
                FrameworkUnitTestAssertion.Assert(Controlscroll.HasScrollBar(), "Fail : Scrollbar is not displayed when control's size is greater than scrollPanel layout.");

                // The button must keep its fixed 100 by 50; any other rendered value fails.
                FrameworkUnitTestAssertion.Assert(button.Size.Width == 100, string.Format("Fail: Button is not loaded in given width, when control's Fixed width is greater than scrollPanel layout's width. Expected '100' but getting '{0}'.", button.Size.Width));
                FrameworkUnitTestAssertion.Assert(button.Size.Height == 50, string.Format("Fail: Button is not loaded in given height, when control's Fixed height is greater than scrollPanel layout's height. Expected '50' but getting '{0}'.", button.Size.Height));

                // The help message must equal WebTestConstants.HelpMessage exactly, so changing
                // that constant changes what this test expects.
                FrameworkUnitTestAssertion.Assert(scrollPanel.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched on scroll panel container. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + scrollPanel.HelpMessage + "'");

            });
        }

        [Test]
        public void ControlsSizeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "02ecb39d-13ff-11e9-b150-e0d55e9239a6");
                // Only the label's size is asserted; the scroll box is looked up but not checked.
                SilverScrollBox scrollBox = page.GetComponentByID<SilverScrollBox>("9efcc952-30a2-4621-9c3d-ab392d6e2e1d");

                var label = page.GetComponentByID<SilverLabel>("2fe842c4-7395-4600-bf96-cef24b11e14b");
                // A label placed on the scroll box must render at its configured 300 by 70 rather
                // than being resized by the container.
                FrameworkUnitTestAssertion.Assert(label.Size.Height == 70, string.Format("Fail : Label on scrollBox does not rendered in given height, Expected '70' and Getting '{0}'.", label.Size.Height));
                FrameworkUnitTestAssertion.Assert(label.Size.Width == 300, string.Format("Fail : Label on scrollBox does not rendered in given width, Expected '300' and Getting '{0}'.", label.Size.Width));
            });

        }

        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "1852671c-cf16-11e9-97bd-902b34399dbf");
                SilverTextBox textBoxOnFirstForm = page.GetComponentByID<SilverTextBox>("6f09b857-c24b-46c0-828c-7616b13b3864");
                SilverTextBox disableTextBox = page.GetComponentByID<SilverTextBox>("e83a5daa-e7cb-4de8-8f23-ae11e6d06c61");
                SilverScrollBox visibleScrollBoxFirst = page.GetComponentByID<SilverScrollBox>("c9f07141-7987-460e-9636-0bbdf5267da7");
                SilverButton buttonOnFirstForm = page.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                // The first form starts with the scroll box both hidden and disabled, and the
                // rules below are expected to change those states one at a time.
                FrameworkUnitTestAssertion.Assert(!visibleScrollBoxFirst.IsVisible(), "Fail: scrollPanel control is still visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(visibleScrollBoxFirst.IsDisabled(), "Fail: scrollPanel control is still enable when InitiallyEnable is set to false.");

                // Typing 'visible' is meant to fire the visibility rule. IsVisibleWithWait is used
                // because the rule is not expected to apply instantly, and the box must still be
                // disabled afterwards, which shows that revealing it does not enable it.
                textBoxOnFirstForm.Text = "visible";
                FrameworkUnitTestAssertion.Assert(visibleScrollBoxFirst.IsVisibleWithWait(), "Fail: scrollPanel control is not visible, even after entering 'visible' text into visibleTextBox. ");
                FrameworkUnitTestAssertion.Assert(visibleScrollBoxFirst.IsDisabled(), "Fail: scrollPanel control get enabled after making scrollPanel visible.");

                // Typing 'enable' fires the enable rule, which is also waited for rather than
                // checked at once.
                disableTextBox.Text = "enable";
                FrameworkUnitTestAssertion.Assert(visibleScrollBoxFirst.IsEnabledWithWait(), "Fail: scrollPanel control is not enable, even after entering 'enable' text into disableTextBox. ");

                buttonOnFirstForm.Click();

                // WaitForFormSubmit follows each click before any lookup, because the controls
                // looked up next belong to the form shown after the submit.
                page.WaitForFormSubmit();
                SilverScrollBox disableScrollPanel = page.GetComponentByID<SilverScrollBox>("c7681857-922a-40d5-8d4c-11e8c925cb74");
                SilverScrollBox visibleScrollPanel = page.GetComponentByID<SilverScrollBox>("0ca8df77-05bd-483d-9e8d-c3ecf35925eb");

                var previousButton = page.GetComponentByID<SilverPreviousButton>("0556fbcf-b592-4630-9c0f-c41a45f03643");

                // On the second form, one panel starts hidden and the other disabled, because the
                // check boxes on the first form have not been ticked yet.
                FrameworkUnitTestAssertion.Assert(!visibleScrollPanel.IsVisible(), "Fail: HiddenScrollPanel control is still visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(disableScrollPanel.IsDisabled(), "Fail: DisableScrollPanel control is still enabled when InitiallyEnable is set to false.");

                // Going back to the first form lets the test tick the two check boxes and submit
                // again.
                previousButton.Click();

                page.WaitForFormSubmit();
                var visbleControl = page.GetComponentByID<SilverCheckBox>("899aafb6-276e-455f-be4e-efbe8159ecba");
                var enableAbleControl = page.GetComponentByID<SilverCheckBox>("ac320566-42fd-4bf0-ae5a-b7baa2320fc0");
                // The button is looked up again after returning, so the click below uses a lookup
                // made on the re-shown first form.
                buttonOnFirstForm = page.GetComponentByID<SilverButton>("70c82815-a3f1-4db6-9b7b-9acdb8fffd19");

                FrameworkUnitTestAssertion.Assert(visbleControl.IsLoaded, "Fail: visibleSilverCheckBox control is not loaded on form.");
                FrameworkUnitTestAssertion.Assert(enableAbleControl.IsLoaded, "Fail: EnableSilverCheckBox control is not loaded on form.");

                // With both check boxes set to true, the second form is expected to show the
                // hidden panel and enable the disabled one.
                visbleControl.Value = true;
                enableAbleControl.Value = true;

                buttonOnFirstForm.Click();

                page.WaitForFormSubmit();

                // The panels are looked up again after this submit instead of reusing the
                // references from the earlier visit to the second form.
                SilverScrollBox disableScrollPanel1 = page.GetComponentByID<SilverScrollBox>("c7681857-922a-40d5-8d4c-11e8c925cb74");
                SilverScrollBox visibleScrollPanel1 = page.GetComponentByID<SilverScrollBox>("0ca8df77-05bd-483d-9e8d-c3ecf35925eb");

                FrameworkUnitTestAssertion.Assert(visibleScrollPanel1.IsVisibleWithWait(), "Fail: HiddenScrollPanel control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
                FrameworkUnitTestAssertion.Assert(disableScrollPanel1.IsEnabledWithWait(), "Fail: DisableScrollPanel control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");

            });
        }

        [Test]
        public void CustomValidationStyleTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "18526728-cf16-11e9-97bd-902b34399dbf");
                SilverScrollBox scrollBoxWithConstraint = page.GetComponentByID<SilverScrollBox>("142c9d38-6af2-4fa7-86af-b39a7abdc72b");
                SilverScrollBox scrollBoxWithBreakRule = page.GetComponentByID<SilverScrollBox>("866e0dad-b19a-4c10-a6a9-3a87a836e3e6");
                SilverTextBox textBoxWithConstraint = page.GetComponentByID<SilverTextBox>("074ce182-8564-47a2-8cd7-59a1d1800426");
                SilverTextBox textBoxWithBreakRule = page.GetComponentByID<SilverTextBox>("bc589555-9e8b-4082-bbc1-6e8fc842e771");

                //Fatal Rule
                textBoxWithConstraint.AppendText("adm");
                // After 'adm' the rule requiring 'admin' is broken. The message must appear on the
                // scroll box, while the text box itself shows no validation.
                FrameworkUnitTestAssertion.Assert(scrollBoxWithConstraint.HasValidationWithMessage("Fatal Validation Rule Broken: Textbox value should contain admin."), "Fail: Tab container does not has validation with expected message.");
                FrameworkUnitTestAssertion.Assert(!textBoxWithConstraint.HasValidations(), "Fail: After triggering validation expected no validation on textbox, but validation is shown.");
                // Appending 'in' completes 'admin', so the rule holds again, and the scroll box is
                // waited on until all its validations clear.
                textBoxWithConstraint.AppendText("in");
                FrameworkUnitTestAssertion.Assert(scrollBoxWithConstraint.WaitUntilAllValidationsGone(), "Fail: After entering 'admin' into textbox, validation is still displayed on tab container layout.");

                //Warning Rule
                textBoxWithBreakRule.AppendText("adm");
                // The warning rule goes through the same steps on a second scroll box and text
                // box; only the message prefix differs from the fatal case.
                FrameworkUnitTestAssertion.Assert(scrollBoxWithBreakRule.HasValidationWithMessage("Warning Validation Rule Broken: Textbox value should contain admin."), "Fail: Tab container does not has validation with expected message.");
                FrameworkUnitTestAssertion.Assert(!textBoxWithBreakRule.HasValidations(), "Fail: After triggering validation expected no validation on textbox, but validation is shown.");
                textBoxWithBreakRule.AppendText("in");
                FrameworkUnitTestAssertion.Assert(scrollBoxWithBreakRule.WaitUntilAllValidationsGone(), "Fail: After entering 'admin' into textbox, validation is still displayed on tab container layout.");
            });
        }

        [Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage page = new RunFlowPage(driver, "18526722-cf16-11e9-97bd-902b34399dbf");
                SilverScrollBox cssClassScrollBox = page.GetComponentByID<SilverScrollBox>("84d3c3db-4201-48c9-bbf9-07fbdf1f87c1");
                SilverScrollBox bgImageScrollBox = page.GetComponentByID<SilverScrollBox>("f449e9fa-69bd-4128-ac31-8e70c7534e4b");
                SilverScrollBox bgImageWithTransparentScrollBox = page.GetComponentByID<SilverScrollBox>("19a272a2-137d-4b91-a510-c7e7752a6309");
                SilverScrollBox bgColorScrollBox = page.GetComponentByID<SilverScrollBox>("ea5bf1f0-0ef6-4748-bfb7-eefeba97f164");
                SilverScrollBox bgImageAlignTopCenterScrollBox = page.GetComponentByID<SilverScrollBox>("2e8c36d4-46e9-4f7d-a999-a3b96a0679db");
                SilverScrollBox bgImageAlignCenterTopScrollBox = page.GetComponentByID<SilverScrollBox>("e8e55d07-a72e-4243-9ba2-4a386021cff6");
                SilverScrollBox bgImageAlignBottomRightScrollBox = page.GetComponentByID<SilverScrollBox>("9d63e9f8-307f-4b8e-9cd0-720ba58641ee");
                SilverScrollBox bgImageAlignRightBottomScrollBox = page.GetComponentByID<SilverScrollBox>("10fc4c64-3eaa-4462-a601-6d8d4f0435e8");

                // Colors are compared as rgba strings, so the purple from the CSS class must read
                // exactly 'rgba(128, 0, 128, 1)'.
                cssClassScrollBox.AssertCssStyle("background-color", "rgba(128, 0, 128, 1)", "Fail: Expected background-color is not applied on ScrollPanel layout via CSS class.");
                cssClassScrollBox.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on ScrollPanel layout via CSS class.");
                cssClassScrollBox.AssertCssStyle("border-color", "rgba(0, 128, 0, 255)", "Fail: Expected border-color is not applied on ScrollPanel layout via CSS class.");
                cssClassScrollBox.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on ScrollPanel layout via CSS class.");

                // This box is checked only for border width, border color and corner radius.
                bgImageScrollBox.AssertCssStyle("border-width", "2px", "Fail: Given border width is not applied on ScrollPanel layout.");
                bgImageScrollBox.AssertCssStyle("border-color", "rgba(128, 202, 255, 255)", "Fail: Given border color is not applied on ScrollPanel layout.");
                bgImageScrollBox.AssertCssStyle("border-radius", "20px", "Fail: Given corner radius is not applied on ScrollPanel layout.");

                // A transparent background is expected as white with alpha 0, while the solid
                // yellow box expects alpha 1.
                bgImageWithTransparentScrollBox.AssertCssStyle("background-color", "rgba(255, 255, 255, 0)", "Fail: Expected transparent background is not applied on ScrollPanel layout.");
                bgColorScrollBox.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Given background color is not applied on ScrollPanel layout.");

                // Alignment is asserted on both axes through LabelAlignment and
                // LabelVerticalAlignment values rather than CSS strings.
                bgImageAlignTopCenterScrollBox.AssertHorizontalAlignedBackgroundImage(LabelAlignment.Center, "Fail: Given background image is not horizontally aligned to given alignment.");
                bgImageAlignTopCenterScrollBox.AssertVerticalAlignedBackgroundImage(LabelVerticalAlignment.Middle, "Fail: Given background image is not vertically aligned to given alignment.");

                bgImageAlignCenterTopScrollBox.AssertHorizontalAlignedBackgroundImage(LabelAlignment.Left, "Fail: Given background image is not horizontally aligned to given alignment.");
                bgImageAlignCenterTopScrollBox.AssertVerticalAlignedBackgroundImage(LabelVerticalAlignment.Bottom, "Fail: Given background image is not vertically aligned to given alignment.");

                bgImageAlignBottomRightScrollBox.AssertHorizontalAlignedBackgroundImage(LabelAlignment.Right, "Fail: Given background image is not horizontally aligned to given alignment.");
                bgImageAlignBottomRightScrollBox.AssertVerticalAlignedBackgroundImage(LabelVerticalAlignment.Top, "Fail: Given background image is not vertically aligned to given alignment.");

                bgImageAlignTopCenterScrollBox.IsBackgroundImageStretched("Fail: Given background image is not stretched.");


            });
        }
    }
}
