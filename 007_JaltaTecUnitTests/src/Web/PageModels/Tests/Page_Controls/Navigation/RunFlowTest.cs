/*
 * Runs browser-driven NUnit tests of the run-flow page control on one portal page, addressed
 * through FolderID and a page name. Each test passes a lambda to WebTestRunner.RunTest, which
 * supplies the driver. Inside the lambda a HomePage model is built, controls are fetched with
 * GetComponentByID, and results are checked through FrameworkUnitTestAssertion. BasicPropertyTest
 * clicks each run-flow control in turn, works inside the FormDialog that opens, and waits for that
 * dialog to close before clicking the next one, so its steps must stay in order.
 * DisplayAttributeTest only reads computed CSS values, and TranslationTest signs in with a
 * separate account and checks translated text.
 */
using System;
using System.Linq;
using NUnit.Framework;
using System.Collections.Generic;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.PageControls;
using JaltaTec.UnitTests.Web.PageModels.PageControls.Navigation;
using JaltaTec.UnitTests.Web.PageModels.Controls;    
using JaltaTec.UnitTests.Web.PageModels.Dialogs;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Page_Controls.Navigation {
    /// <summary>
    /// Tags the fixture with two category strings for FrameworkUnitTestCategory; the three tests
    /// share no instance state, only the FolderID constant, since each builds its own HomePage
    /// inside its own RunTest call.
    /// </summary>
    [FrameworkUnitTestCategory("Page Controls", "Page Navigation Controls")]
    [TestFixture]
    public class RunFlowTest {
        // All pages has been added inside "Unit Tests/Web Tests/ Run Flow" into "ee87d3b9-6a4a-11e8-9c03-902b34b816c8"    
        const string FolderID = "ee87d3b9-6a4a-11e8-9c03-902b34b816c8";
        
        /// <summary>
        /// NUnit runs this once before any test in the fixture, so the Selenium configuration check
        /// happens a single time instead of once per test.
        /// </summary>
        [OneTimeSetUp]
        public void Init() {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        //Test: This test covers basic check on run flow as the following: 
        //Given asset text should be displayed
        //Given image should be displayed
        //Open another form on run flow activation
        //Given asset text should be displayed on next form
        //Given image should be displayed on next form
        [Test]
        public void BasicPropertyTest() {
            // DisplayAttributeTest uses the same page name and the same five run-flow component
            // IDs, so a change to this page affects both tests.
            string pageName = "BasicPropertyTestPage";
            // RunTest hands the driver to this lambda; every lookup, click and assertion below
            // runs inside it against that one driver.
            WebTestRunner.RunTest((driver) => {
                HomePage homePage = new HomePage(driver, FolderID, pageName);
                // A five-second span is passed to the spinner wait before any control is looked
                // up; the same wait follows each run-flow click further down.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                // Each RunFlow is fetched by its component ID and given a ButtonType straight
                // away, before any Text, HasImage, Click or IsVisible read on it; the five types
                // match the five variable names.
                RunFlow runFlowAsButton = homePage.GetComponentByID<RunFlow>(@"99b8241a-741f-431d-bd55-27db049e4894");
                runFlowAsButton.ButtonType = ButtonType.Button;
                RunFlow runFlowAsLink = homePage.GetComponentByID<RunFlow>(@"44cc10d0-439b-4250-bfc3-d9f7af92c4ed");
                runFlowAsLink.ButtonType = ButtonType.Link;
                RunFlow runFlowAsImageButton = homePage.GetComponentByID<RunFlow>(@"87a23a7b-c7c4-428d-a2ac-368329030abc");
                runFlowAsImageButton.ButtonType = ButtonType.Image;
                RunFlow runFlowAsPrimaryActionButton = homePage.GetComponentByID<RunFlow>(@"1d8f0f84-7d89-45a6-a252-0377c3c94778");
                runFlowAsPrimaryActionButton.ButtonType = ButtonType.PrimaryActionButton;
                RunFlow runFlowAsSecondaryActionButton = homePage.GetComponentByID<RunFlow>(@"8056b390-f996-4f57-8b2a-53c1f447a530");
                runFlowAsSecondaryActionButton.ButtonType = ButtonType.SecondaryActionButton;


                // Typed as a Link but never clicked; its only later use is the IsEnable check near
                // the end, which expects false.
                RunFlow initiallyDisabledRunFlow = homePage.GetComponentByID<RunFlow>(@"2d116957-e7e9-415e-a057-d618ca8e2b65");
                initiallyDisabledRunFlow.ButtonType = ButtonType.Link;
                // No ButtonType is set on this one; its only use is the IsVisible check near the
                // end, which expects false.
                RunFlow initiallyHiddenRunFlow = homePage.GetComponentByID<RunFlow>(@"5eac07a2-fa91-49cf-a801-e9f0adc9dcef");
                
               

                // Compared with Equals, so the rendered text must match character for character;
                // this is a normal C# string, so each \" and \\ stands for one quote and one
                // backslash in the expected text.
                string expectedText = "Run Flow As Button with Help Message \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                FrameworkUnitTestAssertion.Assert(runFlowAsButton.Text.Equals(expectedText), "Fail:Given button text with special character is not displayed on runFlowAsButton. expected: " + expectedText + ", but getting '" + runFlowAsButton.Text + "'");

                expectedText = "Run Flow As Link styled using Css Document \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                FrameworkUnitTestAssertion.Assert(runFlowAsLink.Text.Equals(expectedText), "Fail:Given button text with special character is not displayed on runFlowAsLink. expected: " + expectedText + ", but getting '" + runFlowAsLink.Text + "'");
               
               
                expectedText = "Run Flow As Primary Action Button \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                FrameworkUnitTestAssertion.Assert(runFlowAsPrimaryActionButton.Text.Equals(expectedText), "Fail:Given button text with special character is not displayed on runFlowAsPrimaryActionButton. expected: " + expectedText + ", but getting '" + runFlowAsPrimaryActionButton.Text + "'");

                expectedText = "Run Flow As Secondary Action Button \"`~!@#$%^&*(\")_+=-`{12}][\\|;:/?.'>,</*-+.~!@#$%^&*(\")_+=-`{0O}][\\|;:/?.'>,</*-+.";
                FrameworkUnitTestAssertion.Assert(runFlowAsSecondaryActionButton.Text.Equals(expectedText), "Fail:Given button text with special character is not displayed on runFlowAsSecondaryActionButton. expected: " + expectedText + ", but getting '" + runFlowAsSecondaryActionButton.Text + "'");

                // The image button gets no text check; HasImage is given this source path instead.
                string expectedImage = @"Action/LoadImageControlImage/?id=87a23a7bc7c4428da2ac368329030abcyoutube_100_100png";
                FrameworkUnitTestAssertion.Assert(runFlowAsImageButton.HasImage(expectedImage), "Fail:Given image is not displayed on runFlowAsImageButton.");

                //Click on RunFlowAsButton
                runFlowAsButton.Click();
                // After clicking the button-style run flow, the spinner wait lets the flow's form
                // open before a FormDialog is built on homePage at the next line.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));             
                // fd is reused as the object whose WaitForFormDialogClosed is called after every
                // flow in this test, including the flows whose dialogs are held in dialog,
                // dialog1, dialog2 and kt.
                FormDialog fd = new FormDialog(homePage);
                SilverLoopBackButton loopbackButton1 = fd.GetComponentByID<SilverLoopBackButton>(@"3762ae3b-b4f3-4a20-b098-5863b575f397");
                SilverLoopBackButton loopbackButton2 = fd.GetComponentByID<SilverLoopBackButton>(@"3d87fd5b-2be4-4a37-8d68-472fadff753e");
                SilverButton overLoopFlow = fd.GetComponentByID<SilverButton>(@"9eb3aa4d-a2bc-4cd5-970c-7b8464989b8c");
                // inputText1 and inputText2 drive the two loop-back buttons: a valid value shows
                // and enables each button, an invalid one hides and disables it again, as the
                // assertions below check.
                SilverTextBox inputText1 = fd.GetComponentByID<SilverTextBox>(@"4e1114d5-bc99-45da-8e81-261fc901e329"); //Overloop1
                SilverTextBox inputText2 = fd.GetComponentByID<SilverTextBox>(@"07d00f92-d3b8-47e9-b9bf-6cbfa72c4a3b"); //OverLoop2
                SilverTextBox displayText = fd.GetComponentByID<SilverTextBox>(@"718d5c19-dc7f-4407-8298-86466f200859");
                displayText.Text = "Britannia";
              
                //Verify LoopBack buttons are initially hidden and disabled on this form
                FrameworkUnitTestAssertion.Assert(!loopbackButton1.IsVisible(), "'Loop Back Button1' is visible when InitiallyVisible is set to false.");
                // IsVisible and IsDisabled are called with no wait here, so this group checks the
                // state right after the form opens, before any input.
                FrameworkUnitTestAssertion.Assert(loopbackButton1.IsDisabled(), "Loop Back Button1' is enabled when InitiallyEnabled is set to false.");
                FrameworkUnitTestAssertion.Assert(!loopbackButton2.IsVisible(), "'Loop Back Button2' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(loopbackButton2.IsDisabled(), "'Loop Back Button2' is enabled when InitiallyEnabled is set to false.");

                //Fill valid values in input text
                inputText1.Text = "dalrovel";
                // These two values are the ones the following assertions treat as valid input for
                // the two text boxes.
                inputText2.Text = "decisions";
               
                //Verify LoopBack button is visible and enable
                FrameworkUnitTestAssertion.Assert(loopbackButton1.IsVisibleWithWait(), "'Loop Back Button1' is not visible after entering valid value inside 'Textbox1'.");
                FrameworkUnitTestAssertion.Assert(!loopbackButton1.IsDisabled(), "'Loop Back Button1' is not enabled after entering valid value inside 'Textbox1'.");
                FrameworkUnitTestAssertion.Assert(loopbackButton2.IsVisibleWithWait(), "'Loop Back Button2' is not visible after entering valid value inside 'Textbox2'.");
                FrameworkUnitTestAssertion.Assert(!loopbackButton2.IsDisabled(), "'Loop Back Button2' is not enabled after entering valid value inside 'Textbox2'.");


                //Enter invalid value in text box value
                inputText1.Text = "abc";
                // These values are treated as invalid, so the next checks expect both buttons
                // hidden and disabled again.
                inputText2.Text = "xyz";
                

                //Verify LoopBack button is hidden and disabled
                FrameworkUnitTestAssertion.Assert(loopbackButton1.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)), "'Loop Back Button1' is visible when invalid value entered inside textebox1.");
                FrameworkUnitTestAssertion.Assert(loopbackButton1.IsDisabled(), "Loop Back Button1' is enabled when invalid value entered inside textebox1.");
                FrameworkUnitTestAssertion.Assert(loopbackButton2.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)), "'Loop Back Button2' is visible when invalid value entered inside textebox2.");
                FrameworkUnitTestAssertion.Assert(loopbackButton2.IsDisabled(), "'Loop Back Button2' is enabled when invalid value entered inside textebox2.");

                //set text in paramater for passing data to next screen
                // As on page hidden input may not able to set so passing on hidden input if button will be click text in hidden input should not be blank or null
                overLoopFlow.SetFocus();
                // The overloop button is focused and then clicked; the second form's controls are
                // then fetched from the same fd object, so the dialog stays open across the form
                // change.
                overLoopFlow.Click();
                

                // Verify Loop Back button on Next form if InitiallyVisible mapped from previous form
                SilverLoopBackButton loopbackButtonOnOverLoopForm = fd.GetComponentByID<SilverLoopBackButton>(@"58ec472d-38b5-44f3-8b5e-c4640a30edfc"); // Loop Back Form On Second Form
                // Clicking nextFormButton ends this first flow; fd then waits for the dialog to
                // close before the link run flow is clicked.
                SilverButton nextFormButton = fd.GetComponentByID<SilverButton>(@"fd263113-33f0-4f3c-8857-eff5f61683a8"); //Next on Overloop Flow

                // Focus is set before the checks, and here the plain IsVisible call expects true,
                // because this button's visible and enabled state are mapped from the previous
                // form's data.
                loopbackButtonOnOverLoopForm.SetFocus();
                FrameworkUnitTestAssertion.Assert(loopbackButtonOnOverLoopForm.IsVisible(), "'Loop Back Button On Second Form' is not visible when Initially Visible from flow data value is mapped as true from previous form.");
                FrameworkUnitTestAssertion.Assert(!loopbackButtonOnOverLoopForm.IsDisabled(), "'Loop Back Button On Second Form' is not enabled when Initially Enabled from flow data value is mapped as true from previous form.");
                nextFormButton.Click();
                fd.WaitForFormDialogClosed();


                //Click on RunFlowAsLink
                runFlowAsLink.Click();
                // The link-style run flow opens a currency form; a value is set, submitted, and
                // then read back on the form shown after submission.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                FormDialog dialog = new FormDialog(homePage);
                SilverCurrencyBox currencyBox = dialog.GetComponentByID<SilverCurrencyBox>(@"e7baf5a0-6429-4004-b93a-5a805bf76363");
                SilverButton submitBtn = dialog.GetComponentByID<SilverButton>(@"4eb2de9f-9abd-4b13-b046-6a061c73ed0f");
                // Set through ValueAsDouble and later compared with ==, so the double must come
                // back exactly as 4567731.12; the failure message prints Text as the actual value.
                currencyBox.ValueAsDouble = 4567731.12;
                submitBtn.Click();
                // Waiting for the submit lets the lookups below find the controls of the form
                // shown after submission.
                dialog.WaitForFormSubmit();
                SilverLabel lbl = dialog.GetComponentByID<SilverLabel>(@"47c4e1af-1491-4b48-8f8e-890c7c9b092d");
                // Fetched again with the same IDs as before the submit, so these objects point at
                // the controls on the post-submit form rather than at the earlier ones.
                SilverCurrencyBox currencyBox2 = dialog.GetComponentByID<SilverCurrencyBox>(@"e7baf5a0-6429-4004-b93a-5a805bf76363");
                SilverButton submitBtn2 = dialog.GetComponentByID<SilverButton>(@"4eb2de9f-9abd-4b13-b046-6a061c73ed0f");
                FrameworkUnitTestAssertion.Assert(currencyBox2.ValueAsDouble == 4567731.12, "Fail: Value is not matching on next form expected value is '4567731.12', but getting '" + currencyBox2.Text + "'");
                submitBtn2.Click();
                // The close is awaited through fd, the first dialog object, not through dialog.
                fd.WaitForFormDialogClosed();


                // Verification of send Check Box List to Form
                runFlowAsImageButton.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                FormDialog dialog1 = new FormDialog(homePage);
                // Two sortable checkbox lists: selecting all in the first should fill the second
                // with exactly the two phone names checked below.
                SilverSortableCheckBoxList availablePhonesCheckBoxListOnOverLoop = dialog1.GetComponentByID<SilverSortableCheckBoxList>("be12714c-bbfa-4da2-902e-8afc2cf92fe8");
                SilverSortableCheckBoxList phonesCheckBoxListOnOverLoop = dialog1.GetComponentByID<SilverSortableCheckBoxList>("5ca11bd4-5a1a-4c3d-b158-3473169fcf69");
                availablePhonesCheckBoxListOnOverLoop.SelectAll();

                // WaitForCheckBoxes is called before each HasCheckBoxes read so the second list
                // has been filled again after each change in the first.
                phonesCheckBoxListOnOverLoop.WaitForCheckBoxes();
                bool checkBoxExists = phonesCheckBoxListOnOverLoop.HasCheckBoxes("Iphone 8", "MI note 4");
                // On failure the message shows the second list's actual entries, taken from
                // AllCheckBoxes and joined with commas.
                FrameworkUnitTestAssertion.Assert(checkBoxExists, "'phonesCheckBoxList' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via DataFlow expected: 'Iphone 8, MI note 4' getting:" + String.Join(",", phonesCheckBoxListOnOverLoop.AllCheckBoxes));

                // Unchecking one phone in the first list should leave only "MI note 4" in the
                // second, so HasCheckBoxes now gets one name instead of two.
                availablePhonesCheckBoxListOnOverLoop.Uncheck("Iphone 8");
                phonesCheckBoxListOnOverLoop.WaitForCheckBoxes();
                checkBoxExists = phonesCheckBoxListOnOverLoop.HasCheckBoxes("MI note 4");
                FrameworkUnitTestAssertion.Assert(checkBoxExists, "'phonesCheckBoxList' on 'CheckBoxList Data Flow Test Form' is not get populated correctly via DataFlow expected: 'MI note 4' getting:" + String.Join(",", phonesCheckBoxListOnOverLoop.AllCheckBoxes));

                // This dialog is closed with CloseFormDialog rather than through a form button,
                // and the close is then awaited through fd.
                dialog1.CloseFormDialog();
                fd.WaitForFormDialogClosed();

                // Verification of CheckBox List applying custom applied validation rule
                runFlowAsPrimaryActionButton.Click();
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                FormDialog dialog2 = new FormDialog(homePage);
                SilverCheckBoxList validatioCheckBoxList = dialog2.GetComponentByID<SilverCheckBoxList>("db22250b-0e82-4e8f-b9f5-35374b999448");
                SilverButton submitButton = dialog2.GetComponentByID<SilverButton>("95fc2f07-2620-44ee-a571-7c3b893dd564");
                // Submit is clicked while nothing is selected in the checkbox list, so the
                // validation checks below run against an unsatisfied list.
                submitButton.Click();
                dialog2.WaitForFormSubmit();

                // DataName is assigned on the page model before HasRequiredValidation and
                // HasValidationWithMessage are called.
                validatioCheckBoxList.DataName = "selected CheckBoxList With validation rule";

                string expectedValidationMessage = "BMW CheckBox must be checked";
                // Two checks on the same unsatisfied list: a required-field issue, and a
                // custom-rule issue whose message must equal expectedValidationMessage.
                bool validationExists = validatioCheckBoxList.HasRequiredValidation();
                FrameworkUnitTestAssertion.Assert(validationExists, "Required validation is not working for CheckBoxList form control  on 'CheckBoxList Custom Validation Style Test Form'");
                bool customValidationExists = validatioCheckBoxList.HasValidationWithMessage(expectedValidationMessage);
                FrameworkUnitTestAssertion.Assert(customValidationExists, "Fatal Validation rule is not working for CheckBoxList form control  on 'CheckBoxList Custom Validation Style Test Form'");

                // Selecting "BMW" satisfies the custom rule, so the issue count read next must be
                // zero.
                validatioCheckBoxList.Selected = new string[] { "BMW" };
                // A zero TimeSpan is passed as the wait, and Length counts the issues GetAllIssues
                // returns.
                int validationCount = validatioCheckBoxList.GetAllIssues(TimeSpan.FromSeconds(0)).Length;
                FrameworkUnitTestAssertion.Assert(validationCount == 0, "Validation is present on the 'CheckBoxList With validation rule' even after satisfying the rule on 'CheckBoxList Custom Validation Style Test Form'");
                dialog2.CloseFormDialog();
                fd.WaitForFormDialogClosed();

                //Verification of key Traps and Control Focus
                runFlowAsSecondaryActionButton.Click();
                // The secondary action flow opens a form with key traps: pressing "d" runs a data
                // flow and pressing "c" moves focus to another control.
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));

                FormDialog kt = new FormDialog(homePage);
                SilverTextBox firstTextBox = kt.GetComponentByID<SilverTextBox>("abe84452-b13a-4bb3-bb6b-fc9e2603a74d");
                SilverTextBox secondTextBox = kt.GetComponentByID<SilverTextBox>("e7022056-10b5-4fd6-8c2d-e14b039eb109"); 
                SilverButton nextButton = kt.GetComponentByID<SilverButton>("2d970985-3cf8-404a-8478-fe0d70dd470d");
                SilverCloseButton closeButton = kt.GetComponentByID<SilverCloseButton>("9dfb3c78-a5b1-4d64-90f8-289150175b4e");

                //Check default control focus and key traps functioning
                FrameworkUnitTestAssertion.Assert(closeButton.IsActive(), "Fail: SilverCloseButton control with tabIndex-1 does not have focus on form load.");

                // Running data flow on key trap d 
                firstTextBox.Text = "Testing";
                // Typing moves focus to the text box, so focus is put back on the close button;
                // the SendKey calls that follow go to it.
                closeButton.SetFocus();
                FrameworkUnitTestAssertion.Assert(closeButton.IsActive(), "Fail: SilverCloseButton control does not get focused, even after setting focus on it.");
                // After "d", secondTextBox must hold the same text as firstTextBox, "Testing", and
                // the close button must still have focus.
                closeButton.SendKey("d");
                FrameworkUnitTestAssertion.Assert(secondTextBox.Text.Equals(firstTextBox.Text), " Fail: KeyTrigger - Run DataFlow , Text of secondTextBox is not matching with text of firstTextBox after runing dataflow by pressing key 'd'.");
                FrameworkUnitTestAssertion.Assert(closeButton.IsActive(), "Fail: The focus of SilverCloseButton control has gone, after running dataflow.");

                // running gotoControl on key trap c
                closeButton.SendKey("c");
                // After "c", focus must have left the close button and moved to nextButton.
                FrameworkUnitTestAssertion.Assert(nextButton.IsActive(), "Fail: KeyTrigger - Goto Control, nextButton control does not get focused, even after setting focus on it by preesing key 'c'.");

                //Wait for flow completion
                closeButton.Click();
                // Clicking the close button ends this last flow; the property checks below read
                // the home page controls only after this close has completed.
                fd.WaitForFormDialogClosed();
                

                //Verify initiallyVisible and initiallyEnable property
                FrameworkUnitTestAssertion.Assert(runFlowAsButton.IsVisible, "Fail: runFlowAsButton is not visible, even after making its 'Initially Visible' property as true.");
                FrameworkUnitTestAssertion.Assert(!initiallyHiddenRunFlow.IsVisible, "Fail: InitiallyHiddenRunFlow is visible, even after making its 'Initially Visible' property as false.");
                FrameworkUnitTestAssertion.Assert(runFlowAsImageButton.IsEnable, "Fail: runFlowAsImageButton is not enable, even after making its 'Initially Enable' property as true.");
                FrameworkUnitTestAssertion.Assert(!initiallyDisabledRunFlow.IsEnable, "Fail: InitiallyDisabledRunFlow is enable, even after making its 'Initially Enable' property as false.");
               
                //Verify help message
                FrameworkUnitTestAssertion.Assert(runFlowAsButton.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched on runFlowAsButton. Expected '{WebTestConstants.HelpMessage}' and actual is '{runFlowAsButton.HelpMessage}'");
            });
        }

        //Test: This test covers assertion of run flow specific css properties
        [Test]
        public void DisplayAttributeTest() {
            // Same page, same five IDs and same ButtonType assignments as BasicPropertyTest; the
            // setup is repeated because test methods share nothing except FolderID.
            string pageName = "BasicPropertyTestPage";
            WebTestRunner.RunTest((driver) => {
                HomePage homePage = new HomePage(driver,FolderID, pageName);
                homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
                RunFlow runFlowAsButton = homePage.GetComponentByID<RunFlow>(@"99b8241a-741f-431d-bd55-27db049e4894");
                runFlowAsButton.ButtonType = ButtonType.Button;
                RunFlow runFlowAsLink = homePage.GetComponentByID<RunFlow>(@"44cc10d0-439b-4250-bfc3-d9f7af92c4ed");
                runFlowAsLink.ButtonType = ButtonType.Link;
                RunFlow runFlowAsImageButton = homePage.GetComponentByID<RunFlow>(@"87a23a7b-c7c4-428d-a2ac-368329030abc");
                runFlowAsImageButton.ButtonType = ButtonType.Image;
                RunFlow runFlowAsPrimaryActionButton = homePage.GetComponentByID<RunFlow>(@"1d8f0f84-7d89-45a6-a252-0377c3c94778");
                runFlowAsPrimaryActionButton.ButtonType = ButtonType.PrimaryActionButton;
                RunFlow runFlowAsSecondaryActionButton = homePage.GetComponentByID<RunFlow>(@"8056b390-f996-4f57-8b2a-53c1f447a530");
                runFlowAsSecondaryActionButton.ButtonType = ButtonType.SecondaryActionButton;


                //Assert css styling of RunFlowAsButton
                runFlowAsButton.AssertCssStyle("background-color", "rgba(192, 192, 192, 1)", "Fail: Expected background-color is not applied on runFlowAsButton");
                runFlowAsButton.AssertCssStyle("border-color", "rgba(255, 0, 0, 255)", "Fail: Expected border-color is not applied on runFlowAsButton");
                runFlowAsButton.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on runFlowAsButton");
                runFlowAsButton.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on runFlowAsButton");

                //Assert css styling of RunFlowAsLink
                runFlowAsLink.AssertCssStyle("color", "rgba(255, 0, 0, 1)", "Fail: Expected color is not applied on font of runFlowAsLink");
                runFlowAsLink.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Expected background-color is not applied on runFlowAsLink");
                runFlowAsLink.AssertCssStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Expected border-color is not applied on runFlowAsLink");
                runFlowAsLink.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on runFlowAsLink");
                runFlowAsLink.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on runFlowAsLink");


                //Assert css styling of RunFlowAsImageButton
                runFlowAsImageButton.AssertCssStyle("background-color", "rgba(0, 128, 0, 1)", "Fail: Expected background-color is not applied on runFlowAsImageButton");
                runFlowAsImageButton.AssertCssStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Expected border-color is not applied on runFlowAsImageButton");
                runFlowAsImageButton.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on runFlowAsImageButton");
                runFlowAsImageButton.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on runFlowAsImageButton");


                //Assert css styling of RunFlowAsPrimaryActionButton
                runFlowAsPrimaryActionButton.AssertCssStyle("color", "rgba(255, 0, 0, 1)", "Fail: Expected color is not applied on font of runFlowAsPrimaryActionButton");
                runFlowAsPrimaryActionButton.AssertCssStyle("background-color", "rgba(250, 235, 215, 1)", "Fail: Expected background-color is not applied on runFlowAsPrimaryActionButton");
                runFlowAsPrimaryActionButton.AssertCssStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Expected border-color is not applied on runFlowAsPrimaryActionButton");
                runFlowAsPrimaryActionButton.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on runFlowAsPrimaryActionButton");
                runFlowAsPrimaryActionButton.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on runFlowAsPrimaryActionButton");


                //Assert css styling of RunFlowAsSecondaryActionButton
                runFlowAsSecondaryActionButton.AssertCssStyle("color", "rgba(0, 0, 255, 1)", "Fail: Expected color is not applied on font of runFlowAsSecondaryActionButton");
                runFlowAsSecondaryActionButton.AssertCssStyle("background-color", "rgba(255, 255, 0, 1)", "Fail: Expected background-color is not applied on runFlowAsSecondaryActionButton");
                runFlowAsSecondaryActionButton.AssertCssStyle("border-color", "rgba(0, 0, 0, 255)", "Fail: Expected border-color is not applied on runFlowAsSecondaryActionButton");
                runFlowAsSecondaryActionButton.AssertCssStyle("border-style", "solid", "Fail: Expected border-style is not applied on runFlowAsSecondaryActionButton");
                runFlowAsSecondaryActionButton.AssertCssStyle("border-width", "2px", "Fail: Expected border-width is not applied on runFlowAsSecondaryActionButton");


            });
        }

        //Test: This test covers basic check on page controls Translation affect on Run Flow as the following: 
        //Given asset text should be translated
        [Test]
        public void TranslationTest()
        {
            // HomePage gets two extra arguments here, an account name and its password, and no
            // spinner wait is called before the control is read.
            WebTestRunner.RunTest((driver) => {
                HomePage homePage = new HomePage(driver,FolderID, "BasicPropertyTestPage", "TRANSLATION ACCOUNT", "<password>");

                // A different component ID from the button used in the other tests; it is typed as
                // Button before its Text is read.
                RunFlow runFlowAsButton = homePage.GetComponentByID<RunFlow>(@"eeb08dc0-1072-48fc-a557-134b9d579b39");
                runFlowAsButton.ButtonType = ButtonType.Button;

                // The expected value is the translated label, and Equals requires an exact match
                // with the rendered text.
                string expectedText = "Perevod";
                FrameworkUnitTestAssertion.Assert(runFlowAsButton.Text.Equals(expectedText), "Fail:Given button text is expected to be translated on runFlowAsButton. expected: " + expectedText + ", but getting '" + runFlowAsButton.Text + "'");
            });
        }

    }
}
