/*
 * Runs browser-driven NUnit checks against the multi-file upload control on several prepared
 * flows, each opened by a flow ID through a RunFlowPage. Each test builds a lambda over a
 * RemoteWebDriver. The lambda looks up controls on the page by component ID, acts on them and
 * asserts through FrameworkUnitTestAssertion, then the lambda is handed to WebTestRunner.RunTest.
 * The tests cover the link, button and clip types with their labels, sizes and help text;
 * visibility and enable rules, including rules fed from an earlier form; key triggers for
 * validation, data flow, focus moves and submission; computed CSS styles; and translated dialog
 * text. Apart from the one-time setup, each test opens its own flow and keeps its own page
 * objects.
 */
using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.Controls.File_Handling;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Drawing;
using System.Linq;
using System.Web.UI;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.File_Controls
{
    /// <summary>
    /// The fixture carries a two-part framework category as well as NUnit's TestFixture. Each test
    /// below constructs its own RunFlowPage inside its lambda, so no page object is carried from
    /// one test to another.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form File Controls")]
    [TestFixture]
    public class SilverMultiFileUploadTest
    {
        /// <summary>
        /// NUnit runs this once, before any test in the fixture. The Selenium configuration check
        /// therefore happens before the first flow is opened by any test.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }
        /// <summary>
        /// Checks four things on one flow. Three upload controls must report the button type they
        /// were configured with. Each has its label text and the clip control its help message. The
        /// link control must show the overriding required message after a button click. Each of the
        /// three must also have its rendered height and width.
        /// </summary>
        [Test]
        public void BasicPropertyTest()
        {
            // This only defines the steps. Nothing here touches the browser until the lambda is
            // passed to WebTestRunner.RunTest at the end of the method, and every test in this
            // fixture follows the same pattern.
            Action<OpenQA.Selenium.Remote.RemoteWebDriver> test = (driver) =>
            {
                // The string argument identifies the flow to open. The three upload controls and
                // the button below are then located within that page by their component IDs, with
                // the generic argument choosing the page-model type returned.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "3413def5-30fe-11e8-9bdf-902b34b816c8");
                SilverMultiFileUpload silverMultiFileUploadAsLink = runFlowPage.GetComponentByID<SilverMultiFileUpload>("2892df0f-8228-423c-a88a-6ff05478c8a6");
                SilverMultiFileUpload silverMultiFileUploadAsButton = runFlowPage.GetComponentByID<SilverMultiFileUpload>("160934f1-cfd3-4ba8-a782-6fb6bc055fed");
                SilverMultiFileUpload silverMultiFileUploadAsClip = runFlowPage.GetComponentByID<SilverMultiFileUpload>("46c6481d-78ff-4c93-a178-6aca07cb901f");
                SilverButton button = runFlowPage.GetComponentByID<SilverButton>("4987062e-5406-4ed5-900c-42c21cf2c763");

                // Assert button Type
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsLink.IsLinkType(), "Fail: silverMultiFileUploadAsLink is given as 'link' from its 'button type' property, but it is not a link type");
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsButton.IsButtonType(), "Fail: silverMultiFileUploadAsButton is given as 'button' from its 'button type' property, but it is not a button type.");
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsClip.IsClipType(), "Fail: silverMultiFileUploadAsClip is given as 'clip' from its 'button type' property, but it is not a clip type. ");

                // Assert Label
                silverMultiFileUploadAsLink.SetButtonType(ButtonType.Link);
                // Together with the calls around it, each control is set to the same type that was
                // just asserted for it, so the label checks that follow run against a known type.
                // The clip control is set as well, although only its help message is compared
                // below.
                silverMultiFileUploadAsButton.SetButtonType(ButtonType.Button);
                silverMultiFileUploadAsClip.SetButtonType(ButtonType.Clip);

                // The link and button types are expected to show different label texts: 'Select
                // File(s)' for the link and 'Select File(s) to Upload' for the button. Comparison
                // is exact string equality on LabelText.
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsLink.LabelText == "Select File(s)", "Fail: Expected silverMultiFileUploadAsLink label text is : 'Select File(s)' but actual is : " + silverMultiFileUploadAsLink.LabelText);
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsButton.LabelText == "Select File(s) to Upload", "Fail: Expected silverMultiFileUploadAsButton label text is : 'Select File(s)' but actual is : " + silverMultiFileUploadAsButton.LabelText);

                // Assert help message
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsClip.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected '{WebTestConstants.HelpMessage}' and actual is '{silverMultiFileUploadAsClip.HelpMessage}'");


                // The required-message check is placed after this click. It observes the link
                // control's validation state after the button has been pressed rather than on
                // first load, so moving the assertion above the click changes what it tests.
                button.Click();

                //Assert required attribute
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsLink.HasValidationWithMessage("Testing Override Required Message"), "Default required Message is not getting override with given required Message ");

                //Assert size property
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsLink.Size.Height == 20, $"Fail: Multi file upload control as link is not loaded in given height. Given height '20', loaded in height '{silverMultiFileUploadAsLink.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsLink.Size.Width == 100, $"Fail: Multi file upload control as link is not loaded in given width. Given width '100', loaded in width '{silverMultiFileUploadAsLink.Size.Width}'");

                // Sizes are compared exactly as integers, height first and then width: the link is
                // 20 by 100, the button 25 by 150 and the clip 22 by 50. Each failure message
                // prints the loaded value beside the given one.
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsButton.Size.Height == 25, $"Fail: Multi file upload control as button is not loaded in given height. Given height '25', loaded in height '{silverMultiFileUploadAsButton.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsButton.Size.Width == 150, $"Fail: Multi file upload control as button is not loaded in given width. Given width '150', loaded in width '{silverMultiFileUploadAsButton.Size.Width}'");

                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsClip.Size.Height == 22, $"Fail: Multi file upload control as clip is not loaded in given height. Given height '22', loaded in height '{silverMultiFileUploadAsClip.Size.Height}'");
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsClip.Size.Width == 50, $"Fail: Multi file upload control as clip is not loaded in given width. Given width '50', loaded in width '{silverMultiFileUploadAsClip.Size.Width}'");

            };

            WebTestRunner.RunTest(test);
        }

        /// <summary>
        /// Walks two forms of one flow. First it checks that an upload control that starts hidden
        /// and disabled is shown and enabled by typing trigger words into two text boxes. Then it
        /// checks that rules on the second form keep its two upload controls hidden and disabled
        /// until checkboxes on the first form are set to true.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            Action<OpenQA.Selenium.Remote.RemoteWebDriver> test = (driver) =>
            {
                //1st Form
                RunFlowPage runFlowPage = new RunFlowPage(driver, "4381c8ca-324c-11e8-9bdf-902b34b816c8");

                //Controls
                SilverMultiFileUpload silverMultiFileUploadOnFirstForm = runFlowPage.GetComponentByID<SilverMultiFileUpload>("2892df0f-8228-423c-a88a-6ff05478c8a6");
                // These component IDs for the Next button and the two rule-driving text boxes also
                // appear in the other tests of this fixture, where they are looked up in different
                // flows.
                SilverButton nextButton = runFlowPage.GetComponentByID<SilverButton>("4987062e-5406-4ed5-900c-42c21cf2c763");
                SilverTextBox textBoxForVisibility = runFlowPage.GetComponentByID<SilverTextBox>("b61f780a-08cc-415a-abfc-003c67014c9c");
                SilverTextBox textBoxForEnable = runFlowPage.GetComponentByID<SilverTextBox>("67817969-0c45-4a3a-b2e2-da6e7bf3c3c1");

                //Assert visible properties

                FrameworkUnitTestAssertion.Assert(!silverMultiFileUploadOnFirstForm.IsVisible(),"Fail: silverMultiFileUpload control is still visible when InitiallyVisible is set to false.");

                // Typing 'show' is what the visibility rule reacts to. The check before this line
                // uses the plain IsVisible for a state that holds from page load. The check after
                // it uses IsVisibleWithWait, since the change follows the text entry rather than
                // the load.
                textBoxForVisibility.Text = "show";

                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadOnFirstForm.IsVisibleWithWait(), "Fail: silverMultiFileUpload control is not visible, even after enterting 'show' text into visibilityTextBox. ");

                // Assert enable property

                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadOnFirstForm.IsDisabled(), "Fail: silverMultiFileUpload control is still enable when InitiallyEnable is set to false.");

                // Enable is tested only after the control has been made visible. As with
                // visibility, the disabled check comes before the text change and the waiting
                // variant IsEnabledWithWait comes after it.
                textBoxForEnable.Text = "enable";

                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadOnFirstForm.IsEnabledWithWait(), "Fail: silverMultiFileUpload control is not enable, even after enterting 'enable' text into enableTextBox. ");

                //click for going to second form which contains the both(visible and enable) properties.
                nextButton.Click();
                // The second form's controls are looked up only after the spinner is gone, so the
                // lookups below run against the form that Next brought up rather than the one
                // being left.
                runFlowPage.WaitUntilSpinnerGone();

                //controls for second form
                SilverMultiFileUpload firstMultiFileUploadControl = runFlowPage.GetComponentByID<SilverMultiFileUpload>("2892df0f-8228-423c-a88a-6ff05478c8a6");
                // The first lookup reuses the ID of the first form's upload control. A new object
                // is fetched anyway, so that it refers to the control rendered on the second form.
                SilverMultiFileUpload secondMultiFileUploadControl = runFlowPage.GetComponentByID<SilverMultiFileUpload>("160934f1-cfd3-4ba8-a782-6fb6bc055fed");
                SilverPreviousButton previousButton = runFlowPage.GetComponentByID<SilverPreviousButton>("383a3881-586b-48c9-be15-48e28f4540db");

                //Assert for visible and enable properties of second form.

                FrameworkUnitTestAssertion.Assert(!firstMultiFileUploadControl.IsVisible(), "Fail: firstMultiFileUploadControl control is still visible when InitiallyVisible is set to false.");
                // Both rules are expected to hold on this first visit, because the checkboxes on
                // the first form that drive them have not yet been set.
                FrameworkUnitTestAssertion.Assert(secondMultiFileUploadControl.IsDisabled(), "Fail: secondMultiFileUploadControl control is still enabled when InitiallyEnable is set to false.");

                //go back to first form 
                previousButton.Click();
                // Again the spinner must be gone before the first form's checkboxes are fetched;
                // they exist only on the first form, which is why the test goes back.
                runFlowPage.WaitUntilSpinnerGone();

                //controls of first form
                SilverCheckBox visibleSilverCheckBox = runFlowPage.GetComponentByID<SilverCheckBox>("accde2d7-3b0b-4704-8e5f-84b4de202a40");
                SilverCheckBox enableSilverCheckBox = runFlowPage.GetComponentByID<SilverCheckBox>("ee4ae980-7bef-44e3-a04f-16b399d7fd3f");
                // Same component ID as nextButton. A new object is fetched because the page has
                // changed twice since that earlier lookup.
                SilverButton thirdNextButton = runFlowPage.GetComponentByID<SilverButton>("4987062e-5406-4ed5-900c-42c21cf2c763");

                //Pass value to both(visible and enable) checkboxes.
                visibleSilverCheckBox.Value = true;
                enableSilverCheckBox.Value = true;

                //click for going to second form again.
                thirdNextButton.Click();
                // Waits for the spinner once more before the second form's upload controls are
                // fetched for the second time.
                runFlowPage.WaitUntilSpinnerGone();

                SilverMultiFileUpload firstMultiFileUploadOnSecondForm = runFlowPage.GetComponentByID<SilverMultiFileUpload>("2892df0f-8228-423c-a88a-6ff05478c8a6");
                SilverMultiFileUpload secondMultiFileUploadOnSecondForm = runFlowPage.GetComponentByID<SilverMultiFileUpload>("160934f1-cfd3-4ba8-a782-6fb6bc055fed");

                //assert to check both(visible and enable)controls are now rule free even after passing values to checkboxes on first form.

                FrameworkUnitTestAssertion.Assert(firstMultiFileUploadOnSecondForm.IsVisibleWithWait(),"Fail: firstMultiFileUploadOnSecondForm control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
                // Both checks use the waiting variants. The visible and enabled states now follow
                // from checkbox values carried over from the first form, in contrast to the
                // immediate checks made on the first visit.
                FrameworkUnitTestAssertion.Assert(secondMultiFileUploadOnSecondForm.IsEnabledWithWait(), "Fail: secondMultiFileUploadOnSecondForm control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
            };

            WebTestRunner.RunTest(test);
        }

        /// <summary>
        /// Exercises four key triggers on an upload control, across three forms whose upload
        /// controls are named link, button and clip in turn. 'v' runs validation, 'd' runs a data
        /// flow after which the second text box must equal the first, 'c' moves focus to the Next
        /// button, and 't' fires the action that submits the form.
        /// </summary>
        [Test]
        public void KeyTriggerTest()
        {
            Action<OpenQA.Selenium.Remote.RemoteWebDriver> test = (driver) =>
            {
                // All three forms use the same component IDs for the upload control, the Next
                // button and the two text boxes, which is why each later section re-fetches with
                // the same IDs after a submission.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "39a7624b-3268-11e8-9bdf-902b34b816c8");
                SilverMultiFileUpload silverMultiFileUploadAsLink = runFlowPage.GetComponentByID<SilverMultiFileUpload>("2892df0f-8228-423c-a88a-6ff05478c8a6");
                SilverButton button = runFlowPage.GetComponentByID<SilverButton>("4987062e-5406-4ed5-900c-42c21cf2c763");
                SilverTextBox firstTextBoxOnFirstForm = runFlowPage.GetComponentByID<SilverTextBox>("b61f780a-08cc-415a-abfc-003c67014c9c");
                SilverTextBox secondTextBoxOnFirstForm = runFlowPage.GetComponentByID<SilverTextBox>("67817969-0c45-4a3a-b2e2-da6e7bf3c3c1");

                /* Assert that after pressing the key 'v' , the controls should have the validation 
                  
                 also control should be focused on and when key 'd' is pressed, the dataflow should run

                */
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsLink.IsActive(), "Fail: linkSilverMultiFileUpload control with tabIndex-1 does not have focus on form load.");
                // The trigger is sent right after focus on the upload control has been confirmed.
                // At this point both text boxes are still empty.
                silverMultiFileUploadAsLink.Trigger("v");
                // Both boxes are expected to carry the same 'TextBox can not be empty' message, so
                // the 'v' trigger must validate both text boxes, not only the focused control.
                FrameworkUnitTestAssertion.Assert(firstTextBoxOnFirstForm.HasValidationWithMessage("Validation Rule Broken : TextBox can not be empty."), " Fail: KeyTrigger - Run Validation, linkSilverMultiFileUploadfirstTextBox control does not have validation after pressing key 'v'.");
                FrameworkUnitTestAssertion.Assert(secondTextBoxOnFirstForm.HasValidationWithMessage("Validation Rule Broken : TextBox can not be empty."), " Fail: KeyTrigger - Run Validation, linkSilverMultiFileUploadsecondTextBox control does not have validation after pressing key 'v'.");

                // Filling the text box sits between two focus checks. Focus is restored with
                // SetFocus and re-asserted before the next trigger is sent, so each trigger starts
                // from the upload control.
                firstTextBoxOnFirstForm.Text = "Testing";
                silverMultiFileUploadAsLink.SetFocus();
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsLink.IsActive(), "Fail: linkSilverMultiFileUpload control does not get focused, even after setting focus on it.");
                silverMultiFileUploadAsLink.Trigger("d");
                // For example, with 'Testing' in the first box and the second box empty, the data
                // flow must leave the second box reading 'Testing'. The assertion after it also
                // requires that running the data flow keeps focus on the upload control.
                FrameworkUnitTestAssertion.Assert(secondTextBoxOnFirstForm.Text == firstTextBoxOnFirstForm.Text, " Fail: KeyTrigger - Run DataFlow , Text of linkSilverMultiFileUploadsecondTextBox is not matching with text of linkSilverMultiFileUploadfirstTextBox after runing dataflow by pressing key 'd'.");
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsLink.IsActive(), "Fail: The focus of linkSilverMultiFileUpload control has gone, after running dataflow.");

                /* Go to the nextButton control by pressing the key 'c'  

                  then set the focus on silverMultiFileUpload control by clickling key 't', so that form should be submitted and control should be changed to second form.
                 */
                silverMultiFileUploadAsLink.Trigger("c");
                // After 'c' the focus is on the Next button rather than the upload control. It is
                // put back, and checked, before 't' is sent.
                FrameworkUnitTestAssertion.Assert(button.IsActive(), "Fail: KeyTrigger - Goto Control, linkSilverMultiFileUploadnextButton control does not get focused, even after setting focus on it by preesing key 'c'.");

                silverMultiFileUploadAsLink.SetFocus();
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsLink.IsActive(), "Fail: linkSilverMultiFileUpload control does not get focused, even after setting focus on it, after going to nextButton control");

                // 't' is expected to fire the Next button's action. WaitForFormSubmit is called
                // before any control on the following form is fetched.
                silverMultiFileUploadAsLink.Trigger("t");
                runFlowPage.WaitForFormSubmit();

                //Starting second section
                //Same steps will be perform for the second form are performd for the first form, just changed the type of fileUpload 
                SilverMultiFileUpload buttonMultifileUploadOnSecondForm = runFlowPage.GetComponentByID<SilverMultiFileUpload>("2892df0f-8228-423c-a88a-6ff05478c8a6");
                SilverButton buttonNextButton = runFlowPage.GetComponentByID<SilverButton>("4987062e-5406-4ed5-900c-42c21cf2c763");
                SilverTextBox buttonFirstTextBox = runFlowPage.GetComponentByID<SilverTextBox>("b61f780a-08cc-415a-abfc-003c67014c9c");
                SilverTextBox buttonSecondTextBox = runFlowPage.GetComponentByID<SilverTextBox>("67817969-0c45-4a3a-b2e2-da6e7bf3c3c1");

                //checking the key triggers now for buttonMultifileUpload
                FrameworkUnitTestAssertion.Assert(buttonMultifileUploadOnSecondForm.IsActive(), "Fail: buttonSilverMultiFileUpload control with tabIndex-1 does not have focus on form load.");
                // Repeats the first section's sequence on the second form: the focus-on-load
                // check, then 'v', fill, refocus, 'd', 'c', refocus and 't'.
                buttonMultifileUploadOnSecondForm.Trigger("v");
                FrameworkUnitTestAssertion.Assert(buttonFirstTextBox.HasValidationWithMessage("Validation Rule Broken : TextBox can not be empty."), " Fail: KeyTrigger - Run Validation, buttonSilverMultiFileUploadFirstTextBox control does not have validation after pressing key 'v'.");
                FrameworkUnitTestAssertion.Assert(buttonSecondTextBox.HasValidationWithMessage("Validation Rule Broken : TextBox can not be empty."), " Fail: KeyTrigger - Run Validation, buttonSilverMultiFileUploadSecondTextBox control does not have validation after pressing key 'v'.");

                buttonFirstTextBox.Text = "Testing";
                buttonMultifileUploadOnSecondForm.SetFocus();
                FrameworkUnitTestAssertion.Assert(buttonMultifileUploadOnSecondForm.IsActive(), "Fail: buttonSilverMultiFileUpload control does not get focused, even after setting focus on it.");
                buttonMultifileUploadOnSecondForm.Trigger("d");
                // The same worked case as on the first form applies here: 'Testing' typed into the
                // first box must appear in the second after 'd'.
                FrameworkUnitTestAssertion.Assert(buttonSecondTextBox.Text == buttonFirstTextBox.Text, " Fail: KeyTrigger - Run DataFlow , Text of buttonSilverMultiFileUploadSecondTextBox is not matching with text of buttonSilverMultiFileUploadFirstTextBox after runing dataflow by pressing key 'd'.");
                FrameworkUnitTestAssertion.Assert(buttonMultifileUploadOnSecondForm.IsActive(), "Fail: The focus of buttonSilverMultiFileUpload control has gone, after running dataflow.");

                buttonMultifileUploadOnSecondForm.Trigger("c");
                FrameworkUnitTestAssertion.Assert(buttonNextButton.IsActive(), "Fail: KeyTrigger - Goto Control, buttonSilverMultiFileUploadNextButton control does not get focused, even after setting focus on it by preesing key 'c'.");

                buttonMultifileUploadOnSecondForm.SetFocus();
                FrameworkUnitTestAssertion.Assert(buttonMultifileUploadOnSecondForm.IsActive(), "Fail: buttonSilverMultiFileUpload control does not get focused, even after setting focus on it, after going to nextButton control");


                buttonMultifileUploadOnSecondForm.Trigger("t");
                // Second submission. The third form's controls are then fetched with the very same
                // component IDs.
                runFlowPage.WaitForFormSubmit();

                //Getting the controls with type as clip 
                SilverMultiFileUpload clipMultifileUploadOnSecondForm = runFlowPage.GetComponentByID<SilverMultiFileUpload>("2892df0f-8228-423c-a88a-6ff05478c8a6");
                SilverButton clipNextButton = runFlowPage.GetComponentByID<SilverButton>("4987062e-5406-4ed5-900c-42c21cf2c763");
                SilverTextBox clipFirstTextBox = runFlowPage.GetComponentByID<SilverTextBox>("b61f780a-08cc-415a-abfc-003c67014c9c");
                SilverTextBox clipSecondTextBox = runFlowPage.GetComponentByID<SilverTextBox>("67817969-0c45-4a3a-b2e2-da6e7bf3c3c1");

                //checking the key trigger now for clip multi file upload
                FrameworkUnitTestAssertion.Assert(clipMultifileUploadOnSecondForm.IsActive(), "Fail: clipSilverMultiFileUpload control with tabIndex-1 does not have focus on form load.");

                // Third run of the same sequence, now on the control named as the clip type,
                // starting from the focus-on-load assertion made just above.
                clipMultifileUploadOnSecondForm.Trigger("v");
                FrameworkUnitTestAssertion.Assert(clipFirstTextBox.HasValidationWithMessage("Validation Rule Broken : TextBox can not be empty."), " Fail: KeyTrigger - Run Validation, clipSilverMultiFileUploadFirstTextBox control does not have validation after pressing key 'v'.");
                FrameworkUnitTestAssertion.Assert(clipSecondTextBox.HasValidationWithMessage("Validation Rule Broken : TextBox can not be empty."), " Fail: KeyTrigger - Run Validation, clipSilverMultiFileUploadSecondTextBox control does not have validation after pressing key 'v'.");

                clipFirstTextBox.Text = "Testing";
                clipMultifileUploadOnSecondForm.SetFocus();
                FrameworkUnitTestAssertion.Assert(clipMultifileUploadOnSecondForm.IsActive(), "Fail: clipSilverMultiFileUpload control does not get focused, even after setting focus on it.");

                clipMultifileUploadOnSecondForm.Trigger("d");
                FrameworkUnitTestAssertion.Assert(clipSecondTextBox.Text == clipFirstTextBox.Text, " Fail: KeyTrigger - Run DataFlow , Text of clipSilverMultiFileUploadSecondTextBox is not matching with text of clipSilverMultiFileUploadFirstTextBox after runing dataflow by pressing key 'd'.");
                FrameworkUnitTestAssertion.Assert(clipMultifileUploadOnSecondForm.IsActive(), "Fail: The focus of clipSilverMultiFileUpload control has gone, after running dataflow.");

                clipMultifileUploadOnSecondForm.Trigger("c");
                FrameworkUnitTestAssertion.Assert(clipNextButton.IsActive(), "Fail: KeyTrigger - Goto Control, clipSilverMultiFileUploadNextButton control does not get focused, even after setting focus on it by preesing key 'c'.");

                clipMultifileUploadOnSecondForm.SetFocus();
                FrameworkUnitTestAssertion.Assert(clipMultifileUploadOnSecondForm.IsActive(), "Fail: clipSilverMultiFileUpload control does not get focused, even after setting focus on it, after going to nextButton control");

                clipMultifileUploadOnSecondForm.Trigger("t");
                // Third submission, after which only the button looked up below is checked.
                runFlowPage.WaitForFormSubmit();

                // The button is fetched by the Next button's component ID once more, and only
                // whether it is displayed is checked. Its being displayed after the wait is what
                // shows that the 't' trigger submitted the clip form.
                SilverButton doneButton = runFlowPage.GetComponentByID<SilverButton>("4987062e-5406-4ed5-900c-42c21cf2c763");
                FrameworkUnitTestAssertion.Assert(doneButton.IsDisplayed, "KeyTrigger - TrigerAction, SecondFormDoneButton control does not displayed on second form, after pressing key 't' to trigger action (i.e. click on nextButton).");
            };

            WebTestRunner.RunTest(test);
        }
        /// <summary>
        /// Opens a flow holding seven upload controls: link and button variants styled by custom
        /// style, by form font or by CSS class, and a clip variant styled by CSS class. It compares
        /// font family and computed CSS properties on each control and, for the CSS-class variants,
        /// on the uploaded-files area as well.
        /// </summary>
        [Test]
        public void DisplayAttributesTest()
        {
            Action<OpenQA.Selenium.Remote.RemoteWebDriver> test = (driver) =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "5298fd13-3289-11e8-9bdf-902b34b816c8");

                SilverMultiFileUpload silverMultiFileUploadAsLinkWithCustomStyle = runFlowPage.GetComponentByID<SilverMultiFileUpload>("2892df0f-8228-423c-a88a-6ff05478c8a6");
                SilverMultiFileUpload silverMultiFileUploadAsLinkWithFormFont = runFlowPage.GetComponentByID<SilverMultiFileUpload>("08248e73-cbc8-448c-989c-e76206ec89a5");
                SilverMultiFileUpload silverMultiFileUploadAsLinkWithCssClass = runFlowPage.GetComponentByID<SilverMultiFileUpload>("4c0c7798-25ce-454f-965f-6d6b14916782");

                SilverMultiFileUpload silverMultiFileUploadAsClipWithCssClass = runFlowPage.GetComponentByID<SilverMultiFileUpload>("2514c1b1-96fd-446b-8e14-9ee58c8890e0");

                SilverMultiFileUpload silverMultiFileUploadAsButtonWithCustomStyle = runFlowPage.GetComponentByID<SilverMultiFileUpload>("16a0da8c-e74c-4fdf-a345-3caa211c7486");
                SilverMultiFileUpload silverMultiFileUploadAsButtonWithFormFont = runFlowPage.GetComponentByID<SilverMultiFileUpload>("88faff0b-545d-4378-bcb2-64af23cdf1a1");
                SilverMultiFileUpload silverMultiFileUploadAsButtonWithCssClass = runFlowPage.GetComponentByID<SilverMultiFileUpload>("160934f1-cfd3-4ba8-a782-6fb6bc055fed");
                

                SilverButton button = runFlowPage.GetComponentByID<SilverButton>("4987062e-5406-4ed5-900c-42c21cf2c763");

                //Asserting silverMultiFileUploadAsLinkWithCustomStyle
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsLinkWithCustomStyle.HasFontFamily("Georgia"), "Fail: Invalid Font-Family is applied on silverMultiFileUploadAsLinkWithCustomStyle.");
                // Expected values are written the way computed styles are reported: colours as
                // rgba(r, g, b, a), weight as 700 rather than bold, and size in px. A new
                // expectation should use the same form.
                silverMultiFileUploadAsLinkWithCustomStyle.AssertFileControlStyle("font-size", "15px", "Fail: Invalid Font-Size is applied on silverMultiFileUploadAsLinkWithCustomStyle.");
                silverMultiFileUploadAsLinkWithCustomStyle.AssertFileControlStyle("color", "rgba(171, 116, 213, 1)", "Fail: Invalid Font-Color is applied on silverMultiFileUploadAsLinkWithCustomStyle.");
                silverMultiFileUploadAsLinkWithCustomStyle.AssertFileControlStyle("font-weight", "700", "Fail: Invalid Font-Weight is applied on silverMultiFileUploadAsLinkWithCustomStyle.");
                silverMultiFileUploadAsLinkWithCustomStyle.AssertFileControlStyle("text-decoration", "underline", "Fail: Invalid Text-Decoration is applied on silverMultiFileUploadAsLinkWithCustomStyle.");
                silverMultiFileUploadAsLinkWithCustomStyle.AssertFileControlStyle("font-style", "italic", "Fail: Invalid Font-Style is applied on silverMultiFileUploadAsLinkWithCustomStyle.");


                //Asserting silverMultiFileUploadAsLinkWithFormFont
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsLinkWithFormFont.HasFontFamily("Times New Roman"), "Fail: Invalid Font-Family is applied on silverMultiFileUploadAsLinkWithFormFont.");
                // The form-font variants of link and button expect the same set: Times New Roman,
                // 15px, black, weight 700, no decoration and normal style. A change to the form
                // font would therefore fail both groups.
                silverMultiFileUploadAsLinkWithFormFont.AssertFileControlStyle("font-size", "15px", "Fail: Invalid Font-Size is applied on silverMultiFileUploadAsLinkWithFormFont.");
                silverMultiFileUploadAsLinkWithFormFont.AssertFileControlStyle("color", "rgba(0, 0, 0, 1)", "Fail: Invalid Font-Color is applied on silverMultiFileUploadAsLinkWithFormFont.");
                silverMultiFileUploadAsLinkWithFormFont.AssertFileControlStyle("font-weight", "700", "Fail: Invalid Font-Weight is applied on silverMultiFileUploadAsLinkWithFormFont.");
                silverMultiFileUploadAsLinkWithFormFont.AssertFileControlStyle("text-decoration", "none", "Fail: Invalid Text-Decoration is applied on silverMultiFileUploadAsLinkWithFormFont.");
                silverMultiFileUploadAsLinkWithFormFont.AssertFileControlStyle("font-style", "normal", "Fail: Invalid Font-Style is applied on silverMultiFileUploadAsLinkWithFormFont.");

                //Asserting silverMultiFileUploadAsLinkWithCssClass
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsLinkWithCssClass.HasFontFamily("chiller"), "Fail: Invalid Font-Family is applied on silverMultiFileUploadAsLinkWithCssClass.");
                // The CSS-class link is checked for font family, colour and each of the four
                // border colours separately, but not for size, weight or decoration.
                silverMultiFileUploadAsLinkWithCssClass.AssertFileControlStyle("color", "rgba(255, 0, 0, 1)", "Fail: Invalid Font-Color is applied on silverMultiFileUploadAsLinkWithCssClass.");
                silverMultiFileUploadAsLinkWithCssClass.AssertFileControlStyle("border-bottom-color", "rgba(255, 255, 0, 1)", "Fail: Invalid border-bottom-color is applied on silverMultiFileUploadAsLinkWithCssClass.");
                silverMultiFileUploadAsLinkWithCssClass.AssertFileControlStyle("border-top-color", "rgba(255, 255, 0, 1)", "Fail: Invalid border-top-color is applied on silverMultiFileUploadAsLinkWithCssClass.");
                silverMultiFileUploadAsLinkWithCssClass.AssertFileControlStyle("border-left-color", "rgba(255, 255, 0, 1)", "Fail: Invalid border-left-color is applied on silverMultiFileUploadAsLinkWithCssClass.");
                silverMultiFileUploadAsLinkWithCssClass.AssertFileControlStyle("border-right-color", "rgba(255, 255, 0, 1)", "Fail: Invalid border-right-color is applied on silverMultiFileUploadAsLinkWithCssClass.");
                
                // AssertUploadedFilesStyle targets the uploaded-files area rather than the control
                // itself. In all three CSS-class variants it expects red top, right and bottom
                // borders with a green left border, so the four sides are asserted one by one.
                silverMultiFileUploadAsLinkWithCssClass.AssertUploadedFilesStyle("border-bottom-color", "rgba(255, 0, 0, 1)", "Fail: Invalid border-bottom-color is applied on Uploaded File of silverMultiFileUploadAsLinkWithCssClass.");
                silverMultiFileUploadAsLinkWithCssClass.AssertUploadedFilesStyle("border-top-color", "rgba(255, 0, 0, 1)", "Fail: Invalid border-top-color is applied on Uploaded File of silverMultiFileUploadAsLinkWithCssClass.");
                silverMultiFileUploadAsLinkWithCssClass.AssertUploadedFilesStyle("border-left-color", "rgba(0, 128, 0, 1)", "Fail: Invalid border-left-color is applied on  Uploaded File of silverMultiFileUploadAsLinkWithCssClass.");
                silverMultiFileUploadAsLinkWithCssClass.AssertUploadedFilesStyle("border-right-color", "rgba(255, 0, 0, 1)", "Fail: Invalid border-right-color is applied on Uploaded File of silverMultiFileUploadAsLinkWithCssClass.");
                

                //Asserting silverMultiFileUploadAsButtonWithFormFont
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsButtonWithFormFont.HasFontFamily("Times New Roman"), "Fail: Invalid Font-Family is applied on silverMultiFileUploadAsButtonWithFormFont.");
                silverMultiFileUploadAsButtonWithFormFont.AssertFileControlStyle("font-size", "15px", "Fail: Invalid Font-Size is applied on silverMultiFileUploadAsButtonWithFormFont.");
                // Same values as the link's form-font group above: black text, 15px and weight
                // 700.
                silverMultiFileUploadAsButtonWithFormFont.AssertFileControlStyle("color", "rgba(0, 0, 0, 1)", "Fail: Invalid Font-Color is applied on silverMultiFileUploadAsButtonWithFormFont.");
                silverMultiFileUploadAsButtonWithFormFont.AssertFileControlStyle("font-weight", "700", "Fail: Invalid Font-Weight is applied on silverMultiFileUploadAsButtonWithFormFont.");
                silverMultiFileUploadAsButtonWithFormFont.AssertFileControlStyle("text-decoration", "none", "Fail: Invalid Text-Decoration is applied on silverMultiFileUploadAsButtonWithFormFont.");
                silverMultiFileUploadAsButtonWithFormFont.AssertFileControlStyle("font-style", "normal", "Fail: Invalid Font-Style is applied on silverMultiFileUploadAsButtonWithFormFont.");

                
                //Asserting silverMultiFileUploadAsButtonWithCustomStyle
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsButtonWithCustomStyle.HasFontFamily("Courier New"), "Fail: Invalid Font-Family is applied on silverMultiFileUploadAsButtonWithCustomStyle.");
                // The custom-style button differs from the custom-style link in family, size and
                // colour: Courier New, 18px and a light blue instead of Georgia, 15px and purple.
                // Both share weight 700, underline and italic.
                silverMultiFileUploadAsButtonWithCustomStyle.AssertFileControlStyle("font-size", "18px", "Fail: Invalid Font-Size is applied on silverMultiFileUploadAsButtonWithCustomStyle.");
                silverMultiFileUploadAsButtonWithCustomStyle.AssertFileControlStyle("color", "rgba(152, 186, 255, 1)", "Fail: Invalid Font-Color is applied on silverMultiFileUploadAsButtonWithCustomStyle.");
                silverMultiFileUploadAsButtonWithCustomStyle.AssertFileControlStyle("font-weight", "700", "Fail: Invalid Font-Weight is applied on silverMultiFileUploadAsButtonWithCustomStyle.");
                silverMultiFileUploadAsButtonWithCustomStyle.AssertFileControlStyle("text-decoration", "underline", "Fail: Invalid Text-Decoration is applied on silverMultiFileUploadAsButtonWithCustomStyle.");
                silverMultiFileUploadAsButtonWithCustomStyle.AssertFileControlStyle("font-style", "italic", "Fail: Invalid Font-Style is applied on silverMultiFileUploadAsButtonWithCustomStyle.");

                //Asserting silverMultiFileUploadAsButtonWithCssClass
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadAsButtonWithCssClass.HasFontFamily("Times New Roman"), "Fail: Invalid Font-Family is applied on silverMultiFileUploadAsButtonWithCssClass.");
                silverMultiFileUploadAsButtonWithCssClass.AssertFileControlStyle("font-size", "15px", "Fail: Invalid Font-Size is applied on silverMultiFileUploadAsButtonWithCssClass.");
                silverMultiFileUploadAsButtonWithCssClass.AssertFileControlStyle("color", "rgba(0, 0, 0, 1)", "Fail: Invalid Font-Color is applied on silverMultiFileUploadAsButtonWithCssClass.");
                // Unlike the form-font button, this one adds a yellow background while keeping the
                // form-font values for font family, size, colour and weight.
                silverMultiFileUploadAsButtonWithCssClass.AssertFileControlStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Invalid Background-Color is applied on silverMultiFileUploadAsButtonWithCssClass.");
                silverMultiFileUploadAsButtonWithCssClass.AssertFileControlStyle("font-weight", "700", "Fail: Invalid Font-Weight is applied on silverMultiFileUploadAsButtonWithCssClass.");
                silverMultiFileUploadAsButtonWithCssClass.AssertFileControlStyle("text-decoration", "none", "Fail: Invalid Text-Decoration is applied on silverMultiFileUploadAsButtonWithCssClass.");
                silverMultiFileUploadAsButtonWithCssClass.AssertFileControlStyle("font-style", "normal", "Fail: Invalid Font-Style is applied on silverMultiFileUploadAsButtonWithCssClass.");

                // Same uploaded-files borders as the CSS-class link: red on three sides and green
                // on the left.
                silverMultiFileUploadAsButtonWithCssClass.AssertUploadedFilesStyle("border-bottom-color", "rgba(255, 0, 0, 1)", "Fail: Invalid border-bottom-color is applied on Uploaded File of silverMultiFileUploadAsButtonWithCssClass.");
                silverMultiFileUploadAsButtonWithCssClass.AssertUploadedFilesStyle("border-top-color", "rgba(255, 0, 0, 1)", "Fail: Invalid border-top-color is applied on Uploaded File of silverMultiFileUploadAsButtonWithCssClass.");
                silverMultiFileUploadAsButtonWithCssClass.AssertUploadedFilesStyle("border-left-color", "rgba(0, 128, 0, 1)", "Fail: Invalid border-left-color is applied on  Uploaded File of silverMultiFileUploadAsButtonWithCssClass.");
                silverMultiFileUploadAsButtonWithCssClass.AssertUploadedFilesStyle("border-right-color", "rgba(255, 0, 0, 1)", "Fail: Invalid border-right-color is applied on Uploaded File of silverMultiFileUploadAsButtonWithCssClass.");
                
                //Asserting silverMultiFileUploadAsClipWithCssClass
                silverMultiFileUploadAsClipWithCssClass.AssertFileControlStyle("background-color", "rgba(128, 0, 128, 1)", "Fail: Invalid Background-Color is applied on silverMultiFileUploadAsClipWithCssClass.");
                silverMultiFileUploadAsClipWithCssClass.AssertFileControlStyle("border-bottom-color", "rgba(0, 128, 0, 1)", "Fail: Invalid border-bottom-color is applied on silverMultiFileUploadAsClipWithCssClass.");
                silverMultiFileUploadAsClipWithCssClass.AssertFileControlStyle("border-top-color", "rgba(0, 128, 0, 1)", "Fail: Invalid border-top-color is applied on silverMultiFileUploadAsClipWithCssClass.");
                silverMultiFileUploadAsClipWithCssClass.AssertFileControlStyle("border-left-color", "rgba(0, 128, 0, 1)", "Fail: Invalid border-left-color is applied on silverMultiFileUploadAsClipWithCssClass.");
                silverMultiFileUploadAsClipWithCssClass.AssertFileControlStyle("border-right-color", "rgba(0, 128, 0, 1)", "Fail: Invalid border-right-color is applied on silverMultiFileUploadAsClipWithCssClass.");

                silverMultiFileUploadAsClipWithCssClass.AssertUploadedFilesStyle("border-bottom-color", "rgba(255, 0, 0, 1)", "Fail: Invalid border-bottom-color is applied on Uploaded File of silverMultiFileUploadAsClipWithCssClass.");
                silverMultiFileUploadAsClipWithCssClass.AssertUploadedFilesStyle("border-top-color", "rgba(255, 0, 0, 1)", "Fail: Invalid border-top-color is applied on Uploaded File of silverMultiFileUploadAsClipWithCssClass.");
                silverMultiFileUploadAsClipWithCssClass.AssertUploadedFilesStyle("border-left-color", "rgba(0, 128, 0, 1)", "Fail: Invalid border-left-color is applied on  Uploaded File of silverMultiFileUploadAsClipWithCssClass.");
                silverMultiFileUploadAsClipWithCssClass.AssertUploadedFilesStyle("border-right-color", "rgba(255, 0, 0, 1)", "Fail: Invalid border-right-color is applied on Uploaded File of silverMultiFileUploadAsClipWithCssClass.");

            };

            WebTestRunner.RunTest(test);
        }

        /// <summary>
        /// Opens the same flow ID as DisplayAttributesTest through the RunFlowPage overload that
        /// takes two extra strings. A control whose button key is in the translation dictionary
        /// must show translated label and dialog text, while a control without that key must keep
        /// the untranslated defaults.
        /// </summary>
        [Test]
        public void TranslationTest()
        {
            Action<OpenQA.Selenium.Remote.RemoteWebDriver> test = (driver) =>
            {
                // The two additional arguments are what set this run apart from
                // DisplayAttributesTest. The two upload controls fetched here are ones that test
                // does not look up.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "5298fd13-3289-11e8-9bdf-902b34b816c8", "TRANSLATION ACCOUNT", "decisions");

                SilverMultiFileUpload silverMultiFileUploadWithOpenExistingFileButtonKey = runFlowPage.GetComponentByID<SilverMultiFileUpload>("b6ca02fe-81f3-44ef-a8be-1b56ff0aed4c");
                SilverMultiFileUpload silverMultiFileUploadWithNoFileButtonKey = runFlowPage.GetComponentByID<SilverMultiFileUpload>("eaf061c8-8769-4906-9add-ff0205d2987e");

                // The translated control's label must equal the dictionary text exactly. The other
                // control must still read 'Button'.
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadWithOpenExistingFileButtonKey.LabelText == "knopka", $"Fail: Control 'SilverMultiFileUpload' is expected to have translated text, Expected: knopka, Actual: {silverMultiFileUploadWithOpenExistingFileButtonKey.LabelText}");
                FrameworkUnitTestAssertion.Assert(silverMultiFileUploadWithNoFileButtonKey.LabelText == "Button", $"Fail: Control 'SilverMultiFileUpload' is not expected to have translated text, Expected: Button, Actual: {silverMultiFileUploadWithNoFileButtonKey.LabelText}");

                // ClickUpload is given the text expected for the dialog it opens, so the
                // translated control passes the translated form and the plain control passes 'File
                // Upload(s)'.
                FileUploadDialog fileUploadDialog = silverMultiFileUploadWithOpenExistingFileButtonKey.ClickUpload("Zagruzka faylov");
                // Four texts come first in a fixed order, then the failure message. The
                // untranslated call below shows the order: the ok text, the cancel text, the
                // drag-area prompt and the choose-file text.
                fileUploadDialog.AssertTextOnTranslatableAreas("khorosho", "otmena", 
                    "Peretashchite fayl (y) syuda", "VYBERITE FAYL (Y)", "Multi-File Upload area dialog have wrong translation");
                // The dialog is closed before the second control's upload is clicked. The same
                // variable is then reused for the second dialog.
                fileUploadDialog.Close();
                
                //Control without button key in dictionary configuration file should have non-translated text. 
                fileUploadDialog = silverMultiFileUploadWithNoFileButtonKey.ClickUpload("File Upload(s)");
                // With no button key, every area keeps its default wording, in the same order as
                // the translated call above.
                fileUploadDialog.AssertTextOnTranslatableAreas("ok", "cancel", 
                    "Drag file(s) here", "CHOOSE FILE(S)", "Multi-File Upload area dialog have wrong translation");
                fileUploadDialog.Close();

            };
            WebTestRunner.RunTest(test);
        }
    }
}
