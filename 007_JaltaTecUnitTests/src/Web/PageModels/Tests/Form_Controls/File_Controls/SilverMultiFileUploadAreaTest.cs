using NUnit.Framework;
using OpenQA.Selenium.Remote;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling;


namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.File_Controls
{
    #region Purpose : To test the SilverMultiFileUploadArea control's properties.
    /// <summary>
    /// Default required message, help message, error handling type, and visibility rules are tested.
    /// </summary>
    #endregion
    [FrameworkUnitTestCategory("Form Controls", "Form File Controls")]
    [TestFixture]
    public class SilverMultiFileUploadAreaTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before any test in this fixture, so every test assumes Selenium is already
            // configured and none of them repeats this check.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicPropertyTest()
        {
            //Set values to required Silver multi file upload area and button controls which have not initially enabled and visible.
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // Each test opens its own flow by ID, so these tests share no page state.
                RunFlowPage runFlow = new RunFlowPage(driver, "ab84fa49-33df-11e8-9bdf-902b34b816c8");

                // The same component ID is looked up in VisibilityRuleTest under a different flow,
                // so each flow must keep this ID on its upload area.
                SilverMultiFileUploadArea silverMultiFileUploadArea = runFlow.GetComponentByID<SilverMultiFileUploadArea>("c5d14c46-2d2e-44a2-b16b-db8899d86301");
                SilverMultiFileUploadArea silverMultiFileUploadAreaInitiallyVisibleAndEnable = runFlow.GetComponentByID<SilverMultiFileUploadArea>("a87fe4c8-9d53-4f77-82a2-6baf42729047");
                // Clicking this button with no file selected is what makes the required message
                // appear in the checks below.
                SilverButton silverButton = runFlow.GetComponentByID<SilverButton>("8ae9e354-5a2d-4c2f-b5f3-8b3ec4e545bb");

                // Fail : When silverMultiFileUploadArea control's label is not being loaded properly.
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadArea.IsLabelTextMatch("Select File(s)"), "Fail: Expected silverMultiFileUploadArea label text doesn't match with actual.");

                // Fail: When silverMultiFileUploadArea control's help message does not matched.
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadArea.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + silverMultiFileUploadArea.HelpMessage + "'");

                // Click silverButton control.
                silverButton.Click();

                // Fail: When silverMultiFileUploadArea control's required error message is not being displayed properly.
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadArea.HasValidationWithMessage("Please select atleast one file to upload."), "Default required Message is not getting override with given required Message ");
                // This uses the other control, which is initially visible and enabled, because
                // only it carries the file preset at design time.
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAreaInitiallyVisibleAndEnable.GetUploadedFileName().Equals("CarDetails.xlsx"), "Fail: File name of the provided constant file at design time does not matched.");

                // The size is compared exactly against the design-time height of 200, so any
                // padding or border added to the measured size fails the test.
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadArea.Size.Height == 200, $"Fail: Multi file upload area control is not loaded in given height. Given height '200', loaded in height '{silverMultiFileUploadArea.Size.Height}'");
                // The width is compared exactly against the design-time width of 300.
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadArea.Size.Width == 300, $"Fail: Multi file upload area control is not loaded in given width. Given width '300', loaded in width '{silverMultiFileUploadArea.Size.Width}'");
                 
            });
        }

        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // The flow for this test has two forms; the first form's controls are checked
                // before submitting and again after coming back.
                RunFlowPage runFlow = new RunFlowPage(driver, "7dd4f29b-33ee-11e8-9bdf-902b34b816c8");

                SilverMultiFileUploadArea silverMultiFileUploadArea = runFlow.GetComponentByID<SilverMultiFileUploadArea>("c5d14c46-2d2e-44a2-b16b-db8899d86301");
                SilverButton silverButton = runFlow.GetComponentByID<SilverButton>("8ae9e354-5a2d-4c2f-b5f3-8b3ec4e545bb");
                SilverTextBox silverTextBoxForVisibilityTrigger = runFlow.GetComponentByID<SilverTextBox>("b0ad3aad-9876-44a1-b000-ecbc092b6b63");
                SilverTextBox silverTextBoxForEnableTrigger = runFlow.GetComponentByID<SilverTextBox>("41d694d9-3bd9-475b-9bbd-789888c15ef3");

                // Fail: When Visible Property of silverMultiFileUploadArea control is false at design time and its not working after adding visibility rules.
                FrameworkUnitTestAssertion.Assert(!silverMultiFileUploadArea.IsVisible(), "Fail: silverMultiFileUploadArea control is still visible when InitiallyVisible is set to false.");

                // Entering this exact text is what triggers the visibility rule. The check after
                // it uses the waiting variant, since the rule may not take effect at once.
                silverTextBoxForVisibilityTrigger.Text = "visible";

                // Fail: When silverMultiFileUploadArea control is not visible after added visibility rule and input the text 'visible' into silverTextBoxForVisibilityTrigger.
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadArea.IsVisibleWithWait(), "Fail: silverMultiFileUploadArea control is not visible, even after enterting 'show' text into visibilityTextBox. ");

                // Fail: when silverMultiFileUploadArea control is enable when initiallyEnable flag is false.
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadArea.IsDisabled(), "Fail: silverMultiFileUploadArea control is still enable when InitiallyEnable is set to false.");

                // Entering this exact text triggers the enable rule. It is set only after the
                // control became visible, so the disabled check above runs on a shown control.
                silverTextBoxForEnableTrigger.Text = "enable";

                // Fail: When silverMultiFileUploadArea control is still not enable even after passing 'enable constant' into the silverTextBoxForEnableTrigger.
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadArea.IsEnabledWithWait(), "Fail: silverMultiFileUploadArea control is not enable, even after enterting 'enable' text into enableTextBox. ");

                silverButton.Click();
                // Waiting for the submit before the lookups keeps them from running against the
                // first form while the second one is still loading.
                runFlow.WaitForFormSubmit();

                // Multi file upload area controls on second form.
                SilverMultiFileUploadArea firstMultiFileUploadAreaControlOnSecondForm = runFlow.GetComponentByID<SilverMultiFileUploadArea>("9f8aa369-787f-4eec-b953-3caee0c90fe7");
                // Both second-form controls start hidden or disabled, so the checks before
                // navigating back set the baseline for the rule checks further down.
                SilverMultiFileUploadArea secondMultiFileUploadAreaControlOnSecondForm = runFlow.GetComponentByID<SilverMultiFileUploadArea>("5f50c945-4ca8-4247-92e2-8d4fc0a7ce25");
                SilverPreviousButton previousButton = runFlow.GetComponentByID<SilverPreviousButton>("07f7b26f-97af-431f-913a-4e5303659f12");

                // Added Visibility flag into the firstMultiFileUploadAreaControl control on First form.
                FrameworkUnitTestAssertion.Assert(!firstMultiFileUploadAreaControlOnSecondForm.IsVisible(), "Fail: firstMultiFileUploadAreaControl control is still visible when InitiallyVisible is set to false.");
                // Added Enable flag into the secondMultiFileUploadAreaControl control on First form.
                FrameworkUnitTestAssertion.Assert(secondMultiFileUploadAreaControlOnSecondForm.IsDisabled(), "Fail: secondMultiFileUploadAreaControl control is still enabled when InitiallyEnable is set to false.");

                // Going back to the first form is needed because the rules are driven from there,
                // not from the second form.
                previousButton.Click();
                // Same wait as after the forward submit, so the checkbox lookups below find the
                // first form again.
                runFlow.WaitForFormSubmit();

                // Visible First Control and Enable Second Control.
                SilverCheckBox silverCheckBoxForVisibleControl = runFlow.GetComponentByID<SilverCheckBox>("bce77405-dbfb-4796-84f7-7a43cfc6cb80");
                SilverCheckBox silverCheckBoxForEnableControl = runFlow.GetComponentByID<SilverCheckBox>("86445368-2555-481d-b73b-5ac57b037870");

                // The button is looked up again after returning to the first form, because the
                // form was rendered anew. It uses the same ID as the first form's submit button.
                silverButton = runFlow.GetComponentByID<SilverButton>("8ae9e354-5a2d-4c2f-b5f3-8b3ec4e545bb");
                           
                // These checkbox values on the first form drive the visible and enable rules of
                // the two upload areas on the second form; both must be set before submitting.
                silverCheckBoxForVisibleControl.Value = true;
                silverCheckBoxForEnableControl.Value = true;
               
                silverButton.Click();
                // Waits for the second form to load again, so the checkbox values just set have
                // been submitted before its controls are looked up.
                runFlow.WaitForFormSubmit();

                // Multi file upload area controls on second form.
                SilverMultiFileUploadArea firstMultiFileUploadAreaControlOnSecondFormAfterChangedValues = runFlow.GetComponentByID<SilverMultiFileUploadArea>("9f8aa369-787f-4eec-b953-3caee0c90fe7");
                SilverMultiFileUploadArea secondMultiFileUploadAreaControlOnSecondFormAfterChangedValues = runFlow.GetComponentByID<SilverMultiFileUploadArea>("5f50c945-4ca8-4247-92e2-8d4fc0a7ce25");

                // Fail: After changing the visibilty flag of the control 'visibleSilverCheckBox' MultiFileUploadArea control not visible.
                FrameworkUnitTestAssertion.Assert(firstMultiFileUploadAreaControlOnSecondFormAfterChangedValues.IsVisibleWithWait(), "Fail: firstMultiFileUploadAreaOnSecondForm control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");

                // Fail: After changing the enable flag of the control 'EnableSilverCheckBox' MultiFileUploadArea control not enabled.
                FrameworkUnitTestAssertion.Assert(secondMultiFileUploadAreaControlOnSecondFormAfterChangedValues.IsEnabledWithWait(), "Fail: secondMultiFileUploadAreaOnSecondForm control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
            });
        }

        [Test]
        public void CssStyleTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                RunFlowPage runFlow = new RunFlowPage(driver, "b1ad68c8-3996-11e8-9bcb-902b34b3ba25");

                // The button styles and the drag-area text styles are checked separately below,
                // because the CSS class is expected to reach both elements.
                SilverMultiFileUploadArea multiFileUploadAreaWithCssStyleClass = runFlow.GetComponentByID<SilverMultiFileUploadArea>("3ba783a5-4bc4-4511-be72-a5f392f5e4cc");

                // Fail: Applied font family not matched.
                FrameworkUnitTestAssertion.Assert(multiFileUploadAreaWithCssStyleClass.FileUploadArea.HasFontFamily("Times New Roman"), "Fail : 'Times New Roman' Font family does not matched on MultiFileUploadArea.");
                // Fail: Applied font size not matched.
                multiFileUploadAreaWithCssStyleClass.FileUploadArea.AssertFileUploadAreaButtonStyle("font-size", "15px", "Font size does not matched on MultiFileUploadArea.");
                // Fail: Applied font style not matched.
                multiFileUploadAreaWithCssStyleClass.FileUploadArea.AssertFileUploadAreaButtonStyle("font-style", "italic", "Font style does not matched on MultiFileUploadArea.");
                // Fail: Applied font color not matched.
                multiFileUploadAreaWithCssStyleClass.FileUploadArea.AssertFileUploadAreaButtonStyle("color", "rgba(255, 230, 153, 1)", "Font color does not match on MultiFileUploadArea.");
                // Fail: Applied font decoration not matched.
                multiFileUploadAreaWithCssStyleClass.FileUploadArea.AssertFileUploadAreaButtonStyle("text-decoration", "underline", "Text decoration does not matched on MultiFileUploadArea.");

                // Fail: Applied font size not matched.
                multiFileUploadAreaWithCssStyleClass.FileUploadArea.AssertdragAreaTextStyle("font-size", "15px", "Font size does not matched on MultiFileUploadArea.");
                // Fail: Applied font style not matched.
                multiFileUploadAreaWithCssStyleClass.FileUploadArea.AssertdragAreaTextStyle("font-style", "italic", "Font style does not matched on MultiFileUploadArea.");
                // Fail: Applied font color not matched.
                multiFileUploadAreaWithCssStyleClass.FileUploadArea.AssertdragAreaTextStyle("color", "rgba(255, 230, 153, 1)", "Font color does not match on MultiFileUploadArea.");
                // Fail: Applied font decoration not matched.
                multiFileUploadAreaWithCssStyleClass.FileUploadArea.AssertdragAreaTextStyle("text-decoration", "underline", "Text decoration does not matched on FileUploadArea.");

                // This control's style targets the uploaded file entries, so the flow must already
                // show at least one uploaded file for these checks to find anything.
                SilverMultiFileUploadArea multiFileUploadAreaWithCssDocumentStyle = runFlow.GetComponentByID<SilverMultiFileUploadArea>("470426f8-1cc1-43cd-9208-376ac30eb06a");

                // Fail: Font color applied on uploaded doucments does not matched.
                multiFileUploadAreaWithCssDocumentStyle.FileUploadArea.AssertUploadedFilesStyle("color", "rgba(0, 0, 255, 1)", "Font color does not matched on Uploaded file on multiFileUploadAreaWithCssDocumentStyle.");
                // Fail: Font family applied on uploaded doucments does not matched.
                multiFileUploadAreaWithCssDocumentStyle.FileUploadArea.AssertUploadedFilesStyle("font-family", "chiller", "Font family does not matched on multiFileUploadAreaWithCssDocumentStyle.");
            });
        }

        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest((RemoteWebDriver driver) =>
            {
                // Opens the same flow as CssStyleTest but signs in with the translation account.
                // The two component IDs below are also the same ones as in that test.
                RunFlowPage runFlow = new RunFlowPage(driver, "b1ad68c8-3996-11e8-9bcb-902b34b3ba25", "TRANSLATION ACCOUNT", "decisions");

                // Only this control is expected to show translated captions. The other control in
                // the same flow must keep the default captions, so one run covers both cases.
                SilverMultiFileUploadArea multiFileUploadAreaWithTranslation = runFlow.GetComponentByID<SilverMultiFileUploadArea>("3ba783a5-4bc4-4511-be72-a5f392f5e4cc");
                SilverMultiFileUploadArea multiFileUploadAreaWithoutTranslation = runFlow.GetComponentByID<SilverMultiFileUploadArea>("470426f8-1cc1-43cd-9208-376ac30eb06a");

                // Fail: Translated text doesn't match.
                var translatedTextMultiFileUploadAreaDropText = "Peretashchite fayl (y) syuda";
                // This is the drop-area caption; it is compared as an exact, case-sensitive
                // string.
                var controlTextMultiFileUploadAreaDropText = multiFileUploadAreaWithTranslation.FileUploadArea.UploadAreaText;
                FrameworkUnitTestAssertion.Assert(
                    controlTextMultiFileUploadAreaDropText == translatedTextMultiFileUploadAreaDropText, 
                    $"Fail: Control 'SilverMultiFileUpload' is expected to have translated text, " +
                    $"Expected: '{translatedTextMultiFileUploadAreaDropText}', Actual: {controlTextMultiFileUploadAreaDropText}"
                );

                // Fail: Translated text doesn't match.
                var translatedTextMultiFileUploadAreaSelectText = "VYBERITE FAYL (Y)";
                // The button caption is expected in upper case, so a change in text casing will
                // fail this check.
                var controlTextMultiFileUploadAreaSelectText = multiFileUploadAreaWithTranslation.FileUploadArea.UploadButtonText;
                FrameworkUnitTestAssertion.Assert(
                    controlTextMultiFileUploadAreaSelectText == translatedTextMultiFileUploadAreaSelectText,
                    $"Fail: Control 'SilverMultiFileUpload' is expected to have translated text, " +
                    $"Expected: '{translatedTextMultiFileUploadAreaSelectText}', Actual: {controlTextMultiFileUploadAreaSelectText}"
                );

                // Fail: Translated text doesn't match.
                var translatedTextUnTransMultiFileUploadAreaDropText = "Drag file(s) here";
                // The untranslated control must show the default drop text even under the
                // translation account.
                var controlTextUnTransMultiFileUploadAreaDropText = multiFileUploadAreaWithoutTranslation.FileUploadArea.UploadAreaText;
                FrameworkUnitTestAssertion.Assert(
                    controlTextUnTransMultiFileUploadAreaDropText == translatedTextUnTransMultiFileUploadAreaDropText,
                    $"Fail: Control 'SilverMultiFileUpload' is not expected to have translated text, " +
                    $"Expected: '{translatedTextUnTransMultiFileUploadAreaDropText}', Actual: {controlTextUnTransMultiFileUploadAreaDropText}"
                );

                // Fail: Translated text doesn't match.
                var translatedTextUnTransMultiFileUploadAreaSelectText = "CHOOSE FILE(S)";
                // The default button caption is also compared in upper case.
                var controlTextUnTransMultiFileUploadAreaSelectText = multiFileUploadAreaWithoutTranslation.FileUploadArea.UploadButtonText;
                FrameworkUnitTestAssertion.Assert(
                    controlTextUnTransMultiFileUploadAreaSelectText == translatedTextUnTransMultiFileUploadAreaSelectText,
                    $"Fail: Control 'SilverMultiFileUpload' is not expected to have translated text, " +
                    $"Expected: '{translatedTextUnTransMultiFileUploadAreaSelectText}', Actual: {controlTextUnTransMultiFileUploadAreaSelectText}"
                );
            });
        }
    }
}
