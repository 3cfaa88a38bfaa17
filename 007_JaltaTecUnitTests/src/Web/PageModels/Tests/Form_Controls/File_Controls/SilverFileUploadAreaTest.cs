/*
 * Runs an NUnit fixture that drives a browser through Selenium to check the SilverFileUploadArea
 * page model against flows running in the web application. Each test passes a lambda to
 * WebTestRunner.RunTest, which supplies the driver. The lambda opens a RunFlowPage by flow ID and
 * looks up components by their IDs with GetComponentByID. It then acts on them by clicking
 * buttons, setting text or uploading files, and checks the results with
 * FrameworkUnitTestAssertion.Assert. NUnit runs the one-time setup before any test, and the tests
 * share no state, since each builds its own page objects from the driver it is given.
 */
using NUnit.Framework;
using OpenQA.Selenium.Remote;
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.File_Controls
{
    /// <summary>
    /// Groups the fixture under the framework's unit test categories, and TestFixture lets NUnit
    /// find and run its [Test] methods.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form File Controls")]
    [TestFixture]
    public class SilverFileUploadAreaTest
    {
        /// <summary>
        /// NUnit calls this once, before any test in the fixture, so the Selenium configuration
        /// check runs a single time instead of once per test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Test to validate the object level usage of SilverFileUploadArea PageModel
        /// This test calls several methods to validate its working sucessfully
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // RunTest receives the test body as a lambda and passes it the browser driver, and
            // every page object in the body is built from that driver.
            WebTestRunner.RunTest((driver) =>
            {
                // Opens the flow with the given ID, and the component IDs below are looked up on
                // the form that this flow shows.
                RunFlowPage flowPage = new RunFlowPage(driver, "0514f72f-c9c8-11e7-9c12-902b34b80ee3");
                // The type argument decides which page model wraps each ID: SilverButton for the
                // button and SilverFileUploadArea for the two areas.
                var silverBtn = flowPage.GetComponentByID<SilverButton>("5acdb7c8-0a36-462c-9bf1-a07656d43837");
                var silverFileUploadArea = flowPage.GetComponentByID<SilverFileUploadArea>("6f338cee-f70f-44f5-9009-e84c3453fc72");
                var silverFileUploadArea2 = flowPage.GetComponentByID<SilverFileUploadArea>("d6ee1d11-845b-4ef2-a7e4-a14bf8938df5");
                // The label check on the second area runs before any click, while the page is
                // still in its first-loaded state.
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea2.IsLabelTextMatch("File Upload Area With File Data Type"), "Fail: Expected fileUploadAreaWithFileDataType label text doesn't match with actual.");
                // The button is clicked while the first area still has no file, so the next
                // assertion expects that area's required message to be shown.
                silverBtn.Click();
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea.HasValidationWithMessage("Please select a file to upload."), "Default required Message is not getting override with given required Message ");
            });
        }

        /// <summary>
        /// Test to validate the translation functionality on SilverFileUploadArea component
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // This overload also takes an account name and a password, so the flow opens under
                // that account, and the checks below expect translated texts for it.
                RunFlowPage flowPage = new RunFlowPage(driver, "49b2c18c-3994-11e8-9bcb-902b34b3ba25", "TRANSLATION ACCOUNT", "PASSWORD_PLACEHOLDER");
                var silverFileUploadArea = flowPage.GetComponentByID<SilverFileUploadArea>("d9c8768b-2317-422c-8893-e621ac3f8180");
                // Compares the drag-area text exactly, case and spacing included, and adds the
                // actual value to the failure message so a mismatch shows what was read.
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea.FileUploadArea.UploadAreaText == "Peretashchite fayl syuda", "Fail: On 'SilverFileUploadArea' is expected to have translated text, Expected: Peretashchite fayl syuda, Actual: " + silverFileUploadArea.FileUploadArea.UploadAreaText);
                // The button text is read through its own property, UploadButtonText, separately
                // from the drag-area text.
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea.FileUploadArea.UploadButtonText == "VYBERITE FAYL", "Fail: On 'SilverFileUploadArea' is expected to have translated text, Expected: VYBERITE FAYL, Actual: " + silverFileUploadArea.FileUploadArea.UploadButtonText);
            });
        }

        /// <summary>
        /// Test to validate the visibility functionality of SilverFileUploadArea
        /// </summary>
        [Test]
        public void VisibilityTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Ten file upload areas, one button and one text box are looked up here, and the
                // assertion messages name the enable or visibility rule that each area is expected
                // to follow.
                RunFlowPage flowPage = new RunFlowPage(driver, "0514f74f-c9c8-11e7-9c12-902b34b80ee3");
                var silverFileUploadArea = flowPage.GetComponentByID<SilverFileUploadArea>("88526949-60bf-426b-9fec-a22e6ee94614");
                var silverFileUploadArea2 = flowPage.GetComponentByID<SilverFileUploadArea>("ea04f6bc-0b90-44c5-9852-234fb0203d2e");
                var silverFileUploadArea3 = flowPage.GetComponentByID<SilverFileUploadArea>("7d76a0d5-6d21-48cb-a880-22a6d5f02576");
                var silverFileUploadArea4 = flowPage.GetComponentByID<SilverFileUploadArea>("c64a7a7e-70ba-4e07-8d26-21298b2756dc");
                var silverFileUploadArea5 = flowPage.GetComponentByID<SilverFileUploadArea>("4ad5748d-1f16-4c7f-8704-a0148680d6a0");
                var silverFileUploadArea6 = flowPage.GetComponentByID<SilverFileUploadArea>("69282658-68f9-4c7b-b6c8-1cc469d3afa0");
                var silverFileUploadArea7 = flowPage.GetComponentByID<SilverFileUploadArea>("d48d9948-47c3-48b4-9415-2ab00f970cd2");
                var silverFileUploadArea8 = flowPage.GetComponentByID<SilverFileUploadArea>("e77dc34d-2230-412b-a983-60fd116e017a");
                var silverFileUploadArea9 = flowPage.GetComponentByID<SilverFileUploadArea>("504db488-513f-4c9e-ac93-6e7e7873ba9a");
                var silverFileUploadArea10 = flowPage.GetComponentByID<SilverFileUploadArea>("6051e9a2-f564-4e27-bf26-0365de0d8c5f");
                var silverButton = flowPage.GetComponentByID<SilverButton>("f59ddc7a-3aee-46ca-81cf-80bee958dc93");
                // The text box value is the input the rules act on, and the checks below follow
                // each change made to it.
                var silverTextBox = flowPage.GetComponentByID<SilverTextBox>("529b6b86-eb68-42c4-891a-c8c389203c7f");

                // Checks the startup state before the text box is touched. Areas 1 and 2 use their
                // initial settings, and areas 8 and 7 use rules that run when the form loads.
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea.IsEnabledWithWait(), "Fail: 'Initially Enable And Visible FileUploadArea' expected to be enable but it is disabled.");
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea.IsVisible(), "Fail: 'Initially Enable And Visible FileUploadArea' expected to be visible but it is hidden.");
                // Area 2 is checked with plain IsDisabled and IsVisible, while every state
                // expected after a rule runs is checked with a WithWait variant.
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea2.IsDisabled(), "Fail: 'Initially Disable Visible FileUploadArea' expected to be disable but it is enabled.");
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea2.IsVisible(), "Fail: 'Initially Disable Visible FileUploadArea' expected to be visible but it is hidden.");
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea8.IsDisabledWithWait(), "Fail: 'Disable FileUploadArea By Rule Run At Startup' expected to be disable but it is enabled.");
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea7.IsHiddenWithWait(), "Fail: 'Hide FileUploadArea By Rule Run At Startup' expected to be hide but it is visible.");
                // Setting "admin" makes the rules act. Areas 4 and 6 (acting on TRUE) become
                // disabled and hidden, and areas 3 and 5 (acting on FALSE) enabled and visible.
                // Area 8 becomes enabled, area 7 visible, and areas 9 and 10 disabled and hidden.
                silverTextBox.Text = "admin";
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea4.IsDisabledWithWait(), "Fail: 'Make FileUploadArea Enable Disable By Rule (Disable if rule evaluates TRUE)' expected to be disable but it is enabled.");
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea6.IsHiddenWithWait(), "Fail: 'Make FileUploadArea Visible Hide By Rule  (Hide if rule evaluates TRUE)' expected to be hide but it is visible.");
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea3.IsEnabledWithWait(), "Fail: 'Make FileUploadArea Enable Disable By Rule (Disable if rule evaluates FALSE)' expected to be enable but it is disbaled.");
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea5.IsVisibleWithWait(), "Fail: 'Make FileUploadArea Visible Hide By Rule  (Hide if rule evaluates FALSE)' expected to be visible but it is hidden.");
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea8.IsEnabledWithWait(), "Fail: 'Hide FileUploadArea By Rule Run At Startup' expected to be enable but it is disabled.");
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea7.IsVisibleWithWait(), "Fail: 'Disable FileUploadArea By Rule Run At Startup' expected to be visible but it is hidden.");
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea9.IsDisabledWithWait(), "Fail: 'Disable FileUploadArea By Rule With Input Type as Form Input Data' expected to be disable but it is enabled.");
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea10.IsHiddenWithWait(), "Fail: 'Hide FileUploadArea By Rule With Input Type as Form Input Data' expected to be hide but it is visible.");
                // A second, different value flips the pairs: areas 3 and 5 now disable and hide,
                // while areas 4 and 6 enable and show. Running "admin" first and this value second
                // therefore checks both outcomes of each of those rules.
                silverTextBox.Text = "Decisions";
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea3.IsDisabledWithWait(), "Fail: 'Make FileUploadArea Enable Disable By Rule (Disable if rule evaluates FALSE)' expected to be disable but it is enabled.");
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea5.IsHiddenWithWait(), "Fail: 'Make FileUploadArea Visible Hide By Rule  (Hide if rule evaluates FALSE)' expected to be hide but it is visible.");
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea4.IsEnabledWithWait(), "Fail: 'Make FileUploadArea Enable Disable By Rule (Disable if rule evaluates TRUE)' expected to be enable but it is disbaled.");
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea6.IsVisibleWithWait(), "Fail: 'Make FileUploadArea Visible Hide By Rule  (Hide if rule evaluates TRUE)' expected to be visible but it is hidden.");
                // Area 9 stays disabled after the second change, and this check passes an explicit
                // two-second TimeSpan instead of using the overload without a timeout.
                FrameworkUnitTestAssertion.Assert(silverFileUploadArea9.IsDisabledWithWait(TimeSpan.FromSeconds(2)), "Fail: 'Disable FileUploadArea By Rule With Input Type as Form Input Data' expected to be disable but it is enabled.");
            });
        }

        /// <summary>
        /// Test to validate Validation functionality on FileUploadArea component
        /// </summary>
        void ValidationTest()
        {
            // Walks through three forms in turn. Each form ends with a click on the button with
            // the same ID followed by WaitForFormSubmit, and each form's areas are looked up only
            // after the previous form is submitted.
            WebTestRunner.RunTest((driver) => {
                // Both paths point at files on the machine running the test. For every area that
                // gets both uploads, the first file is expected to raise the area's message and
                // the second to clear it.
                string second_upload_file = @"c:\TrainingTopic.pdf";
                string first_upload_file = @"c:\Nature.jpg";
                RunFlowPage flowPage = new RunFlowPage(driver, "0514f779-c9c8-11e7-9c12-902b34b80ee3");
                var fileArea1 = flowPage.GetComponentByID<SilverFileUploadArea>("d6074dbf-35bc-466b-95c7-2ecc600fa3d8");
                var fileArea2 = flowPage.GetComponentByID<SilverFileUploadArea>("6fbcd19a-6373-48fe-8451-68c4cda44f5f");
                var fileArea3 = flowPage.GetComponentByID<SilverFileUploadArea>("33f6d269-88fb-4334-a66b-4c1b5e6b7d32");
                var silverButton = flowPage.GetComponentByID<SilverButton>("77d2ff48-d33e-4867-96a4-ee7042b4dbd0");
                // The button is clicked before any upload, and area 1 is then expected to already
                // show its rule's message.
                silverButton.Click();
                FrameworkUnitTestAssertion.Assert(fileArea1.HasValidationWithMessage("File size should be greater than 100 KB"), "Fail : Validation on silver file upload labelled as 'Validation Rule Run At Startup' does not appear even rule run on startup set to true.");
                // WaitTillUploadComplete is chained on the result of UploadFile so that the next
                // assertion is not made while the upload is still running.
                fileArea1.UploadFile(second_upload_file).WaitTillUploadComplete();
                // WaitUntilAllValidationsGone returns the bool that the assertion checks, so a
                // message that does not go away fails the test.
                FrameworkUnitTestAssertion.Assert(fileArea1.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from silver file upload labelled as 'Validation Rule Run At Startup' if rule run with correct input value.");
                fileArea2.UploadFile(first_upload_file).WaitTillUploadComplete();
                // Area 2 expects a maximum-size message for the same first file that gives areas
                // 3, 4 and 5 a minimum-size message.
                FrameworkUnitTestAssertion.Assert(fileArea2.HasValidationWithMessage("File size is greater than MaxFileSize"), "Fail : Validation on silver file upload labelled as 'File Upload With Maximum File Size' does not appear even rule triggered on value change.");
                fileArea2.UploadFile(second_upload_file).WaitTillUploadComplete();
                FrameworkUnitTestAssertion.Assert(fileArea2.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from silver file upload labelled as 'Validation Rule Run At Startup' if rule run with correct input value.");
                fileArea3.UploadFile(first_upload_file).WaitTillUploadComplete();
                // Area 3's message is a warning, so it is searched for among
                // GetAllWarningValidations with Any and an exact string match rather than through
                // HasValidationWithMessage.
                FrameworkUnitTestAssertion.Assert(fileArea3.GetAllWarningValidations().Any((a) => a == "File size should be greater than 100 KB"), "Fail : Warning validation on silver file upload labelled as 'Validation As Warning' does not appear even rule triggered on value change.");
                fileArea3.UploadFile(second_upload_file).WaitTillUploadComplete();
                FrameworkUnitTestAssertion.Assert(fileArea3.WaitUntilAllValidationsGone(), "Fail: Warning validation should get remove from silver file upload labelled as 'Validation As Warning' if value passed to it's rule is correct.");
                // With all three areas cleared, the click submits the form, and WaitForFormSubmit
                // is called before the next lookups so that they run against the form that
                // follows.
                silverButton.Click();
                flowPage.WaitForFormSubmit();

                // On the second form, area 7 has a startup rule, areas 4 and 5 have value-change
                // rules, and area 6 has a validation flow whose message names a 50 KB limit
                // instead of 100 KB.
                var fileArea4 = flowPage.GetComponentByID<SilverFileUploadArea>("9efcf517-8c83-4a2c-96f5-30605d1ebe31");
                var fileArea5 = flowPage.GetComponentByID<SilverFileUploadArea>("d93a51d2-acc2-4c29-a7ff-696d64b1d900");
                var fileArea6 = flowPage.GetComponentByID<SilverFileUploadArea>("ec32d752-aa39-4c98-9c76-040d88b7ed46");
                var fileArea7 = flowPage.GetComponentByID<SilverFileUploadArea>("e8a5f354-7bb7-48eb-a6f2-a6de82c85676");
                // The button is looked up again by the same ID after the submit, so the object
                // used for the next click comes from the form now shown.
                silverButton = flowPage.GetComponentByID<SilverButton>("77d2ff48-d33e-4867-96a4-ee7042b4dbd0");
                // Unlike area 1 on the first form, no click comes before this check, so the
                // message is expected straight after the form loads.
                FrameworkUnitTestAssertion.Assert(fileArea7.HasValidationWithMessage("File size should be greater than 100 KB"), "Fail : Validation on silver file upload labelled as 'Validation Rule Run At Startup' does not appear even rule run on startup set to true.");
                fileArea7.UploadFile(second_upload_file).WaitTillUploadComplete();
                FrameworkUnitTestAssertion.Assert(fileArea7.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from silver file upload labelled as 'Validation Rule Run At Startup' if rule run with correct input value.");
                fileArea4.UploadFile(first_upload_file).WaitTillUploadComplete();
                FrameworkUnitTestAssertion.Assert(fileArea4.HasValidationWithMessage("File size should be greater than 100 KB"), "Fail : Validation on silver file upload labelled as 'FileUpload With Validation Rule (Trigger - Value Change)' does not appear even rule triggered on value change.");
                fileArea4.UploadFile(second_upload_file).WaitTillUploadComplete();
                FrameworkUnitTestAssertion.Assert(fileArea4.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from silver file upload labelled as 'FileUpload With Validation Rule (Trigger - Value Change)' if value passed to it's rule is correct.");
                fileArea5.UploadFile(first_upload_file).WaitTillUploadComplete();
                FrameworkUnitTestAssertion.Assert(fileArea5.HasValidationWithMessage("File size should be greater than 100 KB"), "Fail : Validation on silver file upload labelled as 'FileUpload With Validation Rule (Run On Value Change)' does not appear even rule run on value changed.");
                fileArea5.UploadFile(second_upload_file).WaitTillUploadComplete();
                FrameworkUnitTestAssertion.Assert(fileArea5.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from silver file upload labelled as 'FileUpload With Validation Rule (Run On Value Change)' if value passed to it's rule is correct.");
                fileArea6.UploadFile(first_upload_file).WaitTillUploadComplete();
                FrameworkUnitTestAssertion.Assert(fileArea6.HasValidationWithMessage("File size should be greater than 50 KB"), "Fail : Validation on file upload labelled as 'Validation Source - Flow' does not appear even validation flow onfile upload value change event.");
                fileArea6.UploadFile(second_upload_file).WaitTillUploadComplete();
                FrameworkUnitTestAssertion.Assert(fileArea6.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from file upload labelled as 'Validation Source - Flow' if value passed to it's validation flow is correct.");
                silverButton.Click();
                flowPage.WaitForFormSubmit();

                // On the third form, area 9's rule does not run on all outcomes, area 8's rule
                // takes the text box as form input data, and area 10's rule checks the text box
                // value.
                var fileArea8 = flowPage.GetComponentByID<SilverFileUploadArea>("072816c4-6119-4698-95b7-46817bc980f2");
                var fileArea9 = flowPage.GetComponentByID<SilverFileUploadArea>("631bceb0-9617-4715-adc0-347d8ebfce7e");
                var fileArea10 = flowPage.GetComponentByID<SilverFileUploadArea>("089f2402-eb59-450e-b48d-352f3ed0de62");
                var textBox = flowPage.GetComponentByID<SilverTextBox>("12cbce52-171f-420d-9d6b-9a9054281044");

                silverButton = flowPage.GetComponentByID<SilverButton>("77d2ff48-d33e-4867-96a4-ee7042b4dbd0");
                // The click comes before any upload so that area 9 can be checked for the absence
                // of fatal validations right after a button outcome.
                silverButton.Click();
                FrameworkUnitTestAssertion.Assert(!fileArea9.HasFatalValidations(), "Fail : Validation on silver file upload labelled as 'Validation Rule Do Not Run On All Outcome' appear on button click even 'Run on all outcome' proerty for validation rule set to false.");
                fileArea9.UploadFile(first_upload_file).WaitTillUploadComplete();
                FrameworkUnitTestAssertion.Assert(fileArea9.HasValidationWithMessage("File size should be greater than 100 KB"), "Fail : Validation on silver file upload labelled as 'Validation Rule Do Not Run On All Outcome' does not appear even rule run on value change of silver file upload.");
                fileArea9.UploadFile(second_upload_file).WaitTillUploadComplete();
                FrameworkUnitTestAssertion.Assert(fileArea9.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from silver file upload labelled as 'Validation Rule Do Not Run On All Outcome' if value passed to it's rule is correct.");
                // Setting a value other than "admin" triggers two rules at once: area 8's size
                // message and area 10's "Value should be admin" message.
                textBox.Text = "decisions";
                FrameworkUnitTestAssertion.Assert(fileArea8.HasValidationWithMessage("File size should be greater than 100 KB"), "Fail : Validation on silver file upload area labelled as 'Validation Rule Input Type - Form Input Data' does not appear when input to rule is by flow data and rule run on textbox value change.");
                // Area 8 is cleared by uploading a file, while area 10 is cleared only by setting
                // the text box to "admin" further down.
                fileArea8.UploadFile(second_upload_file).WaitTillUploadComplete();
                FrameworkUnitTestAssertion.Assert(fileArea8.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from silver file upload labelled as 'Validation Rule Input Type - Form Input Data' if value passed to it's rule is correct.");
                FrameworkUnitTestAssertion.Assert(fileArea10.HasValidationWithMessage("Value should be admin"), "Fail : Validation on silver file upload does not appear on change of textbox value.");
                textBox.Text = "admin";
                FrameworkUnitTestAssertion.Assert(fileArea10.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from silver file upload area if value passed to textbox rule is correct.");
            });
        }

        /// <summary>
        /// Test to validate CSS Style functionality on SilverFileUploadArea component
        /// </summary>
        [Test]
        public void CssStyleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Opens the same flow ID as TranslationTest, but through the two-argument
                // constructor without account details.
                RunFlowPage flowPage = new RunFlowPage(driver, "49b2c18c-3994-11e8-9bcb-902b34b3ba25");
                var fileUploadArea = flowPage.GetComponentByID<SilverFileUploadArea>("b8b8b5df-12c5-4ad7-9782-7600e6125568");
                // Font family is checked with HasFontFamily inside Assert, while the other
                // properties use FileUploadArea helpers that take a CSS property name, an expected
                // value and a failure message.
                FrameworkUnitTestAssertion.Assert(fileUploadArea.FileUploadArea.HasFontFamily("Georgia"), "Fail : 'Georgia' Font family does not matched on FileUploadArea.");
                // Expected values are written in computed CSS form, such as a pixel size or an
                // rgba colour, so they must match that form exactly as strings.
                fileUploadArea.FileUploadArea.AssertFileUploadAreaButtonStyle("font-size", "15px", "Font size does not matched on FileUploadArea.");
                fileUploadArea.FileUploadArea.AssertFileUploadAreaButtonStyle("font-style", "italic", "Font style does not matched on FileUploadArea.");
                fileUploadArea.FileUploadArea.AssertFileUploadAreaButtonStyle("color", "rgba(0, 0, 0, 1)", "Font color does not match on FileUploadArea.");
                fileUploadArea.FileUploadArea.AssertFileUploadAreaButtonStyle("text-decoration", "underline", "Text decoration does not matched on FileUploadArea.");
                // The same four properties are checked again on the drag-area text through its own
                // helper, separately from the button.
                fileUploadArea.FileUploadArea.AssertdragAreaTextStyle("font-size", "15px", "Font size does not matched on FileUploadArea.");
                fileUploadArea.FileUploadArea.AssertdragAreaTextStyle("font-style", "italic", "Font style does not matched on FileUploadArea.");
                fileUploadArea.FileUploadArea.AssertdragAreaTextStyle("color", "rgba(0, 0, 0, 1)", "Font color does not match on FileUploadArea.");
                fileUploadArea.FileUploadArea.AssertdragAreaTextStyle("text-decoration", "underline", "Text decoration does not matched on FileUploadArea.");
                // The second area is expected to differ from the first only in font family and
                // colour, keeping the same size, style and decoration.
                var fileUploadArea2 = flowPage.GetComponentByID<SilverFileUploadArea>("b5caa948-a1f7-4870-9704-08a21806e635");
                FrameworkUnitTestAssertion.Assert(fileUploadArea2.FileUploadArea.HasFontFamily("Arial"), "Fail : 'Arial' Font family does not matched on FileUploadArea.");
                fileUploadArea2.FileUploadArea.AssertFileUploadAreaButtonStyle("font-size", "15px", "Font size does not matched on FileUploadArea.");
                fileUploadArea2.FileUploadArea.AssertFileUploadAreaButtonStyle("font-style", "italic", "Font style does not matched on FileUploadArea.");
                fileUploadArea2.FileUploadArea.AssertFileUploadAreaButtonStyle("color", "rgba(255, 102, 102, 1)", "Font color does not match on FileUploadArea.");
                fileUploadArea2.FileUploadArea.AssertFileUploadAreaButtonStyle("text-decoration", "underline", "Text decoration does not matched on FileUploadArea.");
                // The C# escapes \" and \\ put literal quote and backslash characters into the
                // expected label, so the match covers every special character exactly as it is
                // shown on the page.
                FrameworkUnitTestAssertion.Assert(fileUploadArea.IsLabelTextMatch("CHOOSE FILE \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+."), "Fail: Given text with special character is not displayed on file upload area button.");
            });
        }
    }
}
