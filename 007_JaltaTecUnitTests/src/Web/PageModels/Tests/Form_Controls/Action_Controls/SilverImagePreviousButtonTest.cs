/*
 * Runs browser-driven NUnit tests against a form's image previous button through page-model
 * wrappers. Each test passes a lambda to WebTestRunner.RunTest, which supplies the driver. The
 * lambda opens a RunFlowPage for a flow id, looks controls up by component id, drives them, and
 * checks the results with FrameworkUnitTestAssertion.Assert. Whenever a test leaves a form, it
 * calls WaitForFormSubmit before looking up controls on the next form. Three tests use the same
 * flow id and the same first-form component ids, so changing that flow affects all three.
 */
using NUnit.Framework;
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium.Remote;
using System.Linq;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    /// <summary>
    /// Each test builds its own page from a flow id, so the tests share no fields and can run in
    /// any order. Three of them still depend on the same flow definition.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class SilverImagePreviousButtonTest
    {
        /// <summary>
        /// NUnit runs this once before any test in the fixture. If the Selenium check throws, NUnit
        /// reports every test in the fixture as failed instead of running them.
        /// </summary>
        [OneTimeSetUp]
        public void Init()
        {
            // Called once for the whole fixture rather than per test, because the Selenium
            // configuration does not change between tests.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #region "BasicTests"
        /// <summary>
        /// Goes from the first form to the second and back again. On each form it checks the
        /// button's visibility, image, alt text, help message and CSS. It then expects an error
        /// message when previous is pressed on the first form, which has no earlier step.
        /// </summary>
        [Test]
        public void BasicTest()
        {
            // RunTest owns the driver and hands it to the lambda. Everything the test touches is
            // created inside the lambda from that driver.
            WebTestRunner.RunTest((driver) =>
            {
                // Arrange
                RunFlowPage page = new RunFlowPage(driver, "0a8374d6-adcc-11e7-9bfa-902b34cef3f9");

                // Act
                SilverImagePreviousButton imageButtonFirstForm = page.GetComponentByID<SilverImagePreviousButton>("3c1b77c3-b987-40d6-8dc6-c24bf318879a");
                // This plain button is the forward path. The previous image button is the only way
                // back.
                SilverButton submitFirstForm = page.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");

                // Assert
                FrameworkUnitTestAssertion.Assert(imageButtonFirstForm.IsVisibleWithWait(), "'Previous image button on first form' is not visible on basic test form1.");
                // The expected alt text must match the value set on the control in the flow,
                // character for character.
                imageButtonFirstForm.AssertControlAsSemantic("Custom Alt Text");
                // The same library image path is checked again after returning from the second
                // form, so both strings must change together.
                FrameworkUnitTestAssertion.Assert(imageButtonFirstForm.HasImage("Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.icons.48x48%7Carrow2_left.png&width=48&height=48"),"Left arrow image not loaded on image button on basic test form 1.");
                // Compares against a shared constant, so changing the help text in this flow also
                // means changing that constant for every test that uses it.
                FrameworkUnitTestAssertion.Assert(imageButtonFirstForm.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + imageButtonFirstForm.HelpMessage + "'");

                // Go to second form and validate
                submitFirstForm.Click();
                // Waits for the new form before the lookup. Otherwise the lookup could find
                // nothing, or still see first-form elements.
                page.WaitForFormSubmit();
                // The second form's previous button has its own component id, different from the
                // first form's.
                SilverImagePreviousButton imageButtonSecondForm = page.GetComponentByID<SilverImagePreviousButton>("b8cb405d-c458-4b95-8bed-ee33de0f587b");
                FrameworkUnitTestAssertion.Assert(imageButtonSecondForm.IsVisibleWithWait(),"'Previous image button on second form' is not visible on basic test form2.");
                // The second form's button is expected to show a different image than the first
                // one. A match here shows the form really changed.
                FrameworkUnitTestAssertion.Assert(imageButtonSecondForm.HasImage("Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.reporting_%7CAccount.png&width=48&height=48"), "Account image not loaded  on image button on basic test form 2.");

                // Go back to basic form 1 and validate
                imageButtonSecondForm.Click();
                // Clicking previous on the second form submits back to the first, so the test
                // waits again before any lookup.
                page.WaitForFormSubmit();
                // The first form's button is looked up again instead of reusing the reference
                // taken before two form changes.
                imageButtonFirstForm = page.GetComponentByID<SilverImagePreviousButton>("3c1b77c3-b987-40d6-8dc6-c24bf318879a");
                FrameworkUnitTestAssertion.Assert(imageButtonFirstForm.HasImage("Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.icons.48x48%7Carrow2_left.png&width=48&height=48"), "Left arrow image not loaded on image button on basic test form 1 after coming back from basic test form2.");

                //Validating the custom style (CSS) on Image Previous button
                SilverImagePreviousButton button1 = page.GetComponentByID<SilverImagePreviousButton>("d607e73a-a8e4-407d-bad7-79050a012e68");
                // IsLoaded is checked before reading styles, because the style assertions need the
                // element to exist.
                FrameworkUnitTestAssertion.Assert(button1.IsLoaded, "Image Previous Button with CSS applied on it is not loaded");
                // The expected CSS values must be written exactly as the assertion reads them, for
                // example "1px" rather than "1".
                button1.AssertButtonStyle("border-top-width", "1px", "Custom style 'Top border width' using CSS on Image Previous Button does not match");
                button1.AssertButtonStyle("border-top-style", "solid", "Custom style 'solid' using CSS on Image Previous Button does not match");
                // The color is given in rgba form with alpha 1, so a hex or rgb string here would
                // not match.
                button1.AssertButtonStyle("border-top-color", "rgba(42, 164, 235, 1)", "Custom style 'Top border color' using CSS on Image Previous Button does not match");

                //Image Previous button when no form is avaliable before the current form
                imageButtonFirstForm.Click();
                // Clicking previous on the first form is expected to show a dialog error rather
                // than navigate. GetErrorMessage is called a second time only to build the failure
                // text.
                FrameworkUnitTestAssertion.Assert(imageButtonFirstForm.GetErrorMessage() == "There is no previous form step", "Error message on dialog after clicking on previous image button when no previous form avaliable : Expected - 'There is no previous form step' and Getting - " + imageButtonFirstForm.GetErrorMessage());
            });
        }
        #endregion

        #region "KeysTriggersTest"
        /// <summary>
        /// Sends single keys to the focused previous button and checks the effect the flow binds to
        /// each key. "r" raises a fatal validation. "d" clears it and makes the two text boxes
        /// equal. "f" moves focus to submit. "t" moves on to the second form.
        /// </summary>
        [Test]
        public void KeyTriggersTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Same flow and component ids as BasicTest, so the key bindings are defined on
                // those same first-form controls.
                RunFlowPage page = new RunFlowPage(driver, "0a8374d6-adcc-11e7-9bfa-902b34cef3f9");
                SilverTextBox txtBoxInputString1 = page.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                SilverTextBox txtBoxInputString2 = page.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                SilverImagePreviousButton imageButton = page.GetComponentByID<SilverImagePreviousButton>("3c1b77c3-b987-40d6-8dc6-c24bf318879a");
                SilverButton submitButton = page.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");

                // IMAGE BUTTON
                imageButton.SetFocus();
                // SetFocus comes first so the key goes to the button and not to whatever element
                // had focus.
                imageButton.SendKey("r");
                // Any count above zero passes. The test does not pin down how many fatal
                // validations "r" produces.
                FrameworkUnitTestAssertion.Assert(imageButton.GetAllFatalValidations().Length > 0, "Previous image button does not have validation after triggering R key.");
                
                // The first text box is filled before "d" is sent. Afterwards the test expects no
                // fatal validations and the second box holding the same text.
                txtBoxInputString1.Text = "decisions";
                // Focus is set again after writing to the text box, so the next key reaches the
                // button.
                imageButton.SetFocus();
                imageButton.SendKey("d");
                FrameworkUnitTestAssertion.Assert(imageButton.GetAllFatalValidations().Length == 0, "previous image button still have validation after triggering d key.");
                // Compares the two boxes' current text rather than a literal, so whatever "d" does
                // must end with them equal.
                FrameworkUnitTestAssertion.Assert(txtBoxInputString1.Text == txtBoxInputString2.Text, "Textbox's value does not matched after tring d key on previous image button. Textbox1: " + txtBoxInputString1.Text + " and Textbox2: " + txtBoxInputString2.Text);

                // No SetFocus before "f". The test relies on focus still being on the button after
                // "d".
                imageButton.SendKey("f");
                // IsActive is used here as the check that the submit button now holds focus.
                FrameworkUnitTestAssertion.Assert(submitButton.IsActive(), "Submit Button is not focused after triggering f key on previos image button.");


                //Next Form
                imageButton.SetFocus();
                // Focus is set again because "f" moved it to the submit button. Without this, "t"
                // would go to the wrong element.
                imageButton.SendKey("t");
                // "t" is expected to submit the form, so the test waits before looking up
                // second-form controls.
                page.WaitForFormSubmit();
                SilverImagePreviousButton imageButtonSecondForm = page.GetComponentByID<SilverImagePreviousButton>("b8cb405d-c458-4b95-8bed-ee33de0f587b");
                // Uses the same second-form button id and image path as BasicTest to confirm the
                // flow moved forward.
                FrameworkUnitTestAssertion.Assert(imageButtonSecondForm.HasImage("Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.reporting_%7CAccount.png&width=48&height=48"), "Account image not loaded  on image button on basic test form 2.");
            });
        }
        #endregion

        #region "VisibilityRuleTest"
        /// <summary>
        /// Uses a separate flow whose two previous buttons start hidden and disabled. Rules driven
        /// by two text boxes show and enable them. A third button's state on the next form comes
        /// from flow data mapped from this form.
        /// </summary>
        [Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Arrange
                RunFlowPage page = new RunFlowPage(driver, "0a8374ec-adcc-11e7-9bfa-902b34cef3f9");
                // The rules tie button 1 to textbox 1 and button 2 to textbox 2, as the assertion
                // messages below state.
                SilverImagePreviousButton imageButton1 = page.GetComponentByID<SilverImagePreviousButton>("aae221b6-c2e9-4792-a67d-5022dd080bf4");
                SilverImagePreviousButton imageButton2 = page.GetComponentByID<SilverImagePreviousButton>("0058df9e-d490-4394-a13d-25a1082d1691");
                SilverButton button = page.GetComponentByID<SilverButton>("9eb3aa4d-a2bc-4cd5-970c-7b8464989b8c");
                SilverTextBox txtBox1 = page.GetComponentByID<SilverTextBox>("4e1114d5-bc99-45da-8e81-261fc901e329");
                SilverTextBox txtBox2 = page.GetComponentByID<SilverTextBox>("07d00f92-d3b8-47e9-b9bf-6cbfa72c4a3b");

                //initially disabled and invisible previous button
                FrameworkUnitTestAssertion.Assert(!imageButton1.IsVisible(), "'Previous Image Button1' is visible when InitiallyVisible is set to false.");
                // Plain IsVisible and IsDisabled are used here because the initial state holds as
                // soon as the form loads.
                FrameworkUnitTestAssertion.Assert(imageButton1.IsDisabled(), "Previous Image Button1' is enabled when InitiallyEnabled is set to false.");
                FrameworkUnitTestAssertion.Assert(!imageButton2.IsVisible(), "'Previous Image Button2' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(imageButton2.IsDisabled(), "'Previous Image Button2' is enabled when InitiallyEnabled is set to false.");

                // Valid input
                FrameworkUnitTestAssertion.Assert(txtBox1.IsLoaded, "Fail: textbox1 is not loaded on form");
                // Valid values for both boxes. After this, each button is expected to become
                // visible and enabled.
                txtBox1.Text = "dalrovel";
                FrameworkUnitTestAssertion.Assert(txtBox2.IsLoaded, "Fail: textbox2 is not loaded on form");
                txtBox2.Text = "decisions";
                // The visible check waits, because the rule only shows the button after the text
                // changes.
                FrameworkUnitTestAssertion.Assert(imageButton1.IsVisibleWithWait(), "'Previous Image Button1' is not visible after entering valid value inside 'Textbox1'.");
                // The enabled state is read only after the waited visibility check, so the rule
                // has already had time to run.
                FrameworkUnitTestAssertion.Assert(imageButton1.IsDisabled() == false, "'Previous Image Button1' is not enabled after entering valid value inside 'Textbox1'.");
                FrameworkUnitTestAssertion.Assert(imageButton2.IsVisibleWithWait(), "'Previous Image Button2' is not visible after entering valid value inside 'Textbox2'.");
                FrameworkUnitTestAssertion.Assert(imageButton2.IsDisabled() == false, "'Previous Image Button2' is not enabled after entering valid value inside 'Textbox2'.");

                //Invalid input
                txtBox1.Text = "abc";
                txtBox2.Text = "xyz";
                // The button was visible, so the check waits up to 300 ms for the rule to hide it.
                FrameworkUnitTestAssertion.Assert(imageButton1.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)), "'Previous Image Button1' is visible when invalid value entered inside textebox1.");
                // The disabled check comes after the wait for hiding, so it sees the state after
                // the rule has run.
                FrameworkUnitTestAssertion.Assert(imageButton1.IsDisabled(), "Previous Image Button1' is enabled when invalid value entered inside textebox1.");
                FrameworkUnitTestAssertion.Assert(imageButton2.IsHiddenWithWait(TimeSpan.FromMilliseconds(300)), "'Previous Image Button2' is visible when invalid value entered inside textebox2.");
                FrameworkUnitTestAssertion.Assert(imageButton2.IsDisabled(), "'Previous Image Button2' is enabled when invalid value entered inside textebox2.");

                //Previous event button and data check in next form
                button.Click();
                // Waits for the next form before looking up its button.
                page.WaitForFormSubmit();
                SilverImagePreviousButton button3 = page.GetComponentByID<SilverImagePreviousButton>("290fada6-26cf-40eb-a19f-7f77a581655e");
                // No wait is used here. The visible and enabled states are expected as soon as the
                // new form has loaded.
                FrameworkUnitTestAssertion.Assert(button3.IsVisible(), "'Previous image button On Second Form' is not visible when Initially Visible from flow data value is mapped as true from previous form.");
                FrameworkUnitTestAssertion.Assert(button3.IsDisabled() == false, "'Previous image button On Second Form' is not enabled when Initially Enabled from flow data value is mapped as true from previous form.");
            });
        }
        #endregion

        #region "ValidationRuleTest"
        /// <summary>
        /// Checks the issues shown on the previous button as two text boxes on the first form
        /// change. It then checks fatal and warning validations separately on two buttons of the
        /// second form.
        /// </summary>
        [Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Arrange
                RunFlowPage page = new RunFlowPage(driver, "0a8374d6-adcc-11e7-9bfa-902b34cef3f9");
                SilverTextBox txtBoxInputString1 = page.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                SilverTextBox txtBoxInputString2 = page.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                // An event button on the form. Clicking it first makes the button's issues
                // readable.
                SilverEventButton serviceCallElement = page.GetComponentByID<SilverEventButton>("2902486f-2ae5-456d-8ef5-7366f42f6385");
                SilverImagePreviousButton imageButton = page.GetComponentByID<SilverImagePreviousButton>("3c1b77c3-b987-40d6-8dc6-c24bf318879a");
                SilverButton submitButton = page.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");

                // Act
                serviceCallElement.Click();
                // GetAllIssues returns fatal and warning messages together. The assertions below
                // test membership, so their order does not matter.
                string[] imageButtonIssues = imageButton.GetAllIssues();
                // With neither box valid, both messages are expected, giving a count of 2.
                FrameworkUnitTestAssertion.Assert(imageButtonIssues.Length == 2, "Validation tooltip on previous image button before entering any value in textbox's: Expected - 2, Getting - " + imageButtonIssues.Length);
                FrameworkUnitTestAssertion.Assert(imageButtonIssues.Contains("Please enter valid text in output text box."), "Fatal validation tooltip is not present on previous image button.");
                FrameworkUnitTestAssertion.Assert(imageButtonIssues.Contains("Please enter valid text in input text box."), "Warning validation tooltip is not present on previous image button.");

                // Solving all fatal and warning validation on form 1
                txtBoxInputString1.Text = "decisions";
                // The input box becomes valid and the output box stays invalid. Only the output
                // message should remain, giving a count of 1.
                txtBoxInputString2.Text = "abc";
                string[] imageButtonIssues2 = imageButton.GetAllIssues();
                // The count and the two membership checks together pin down exactly which one
                // message is left.
                FrameworkUnitTestAssertion.Assert(imageButtonIssues2.Length == 1, "Number of validation tooltip on previous image button after entering valid text in input textbox and invalid text in output textbox: Expected - 1, Getting - " + imageButtonIssues2.Length);
                FrameworkUnitTestAssertion.Assert(imageButtonIssues2.Contains("Please enter valid text in output text box."), "Fatal validation tooltip is not present on previous image button after entering invalid text inside output textbox.");
                FrameworkUnitTestAssertion.Assert(!imageButtonIssues2.Contains("Please enter valid text in input text box."), "Warning validation tooltip is still present on previous image button after entering valid text inside input textbox.");
                
                // Now the output box is valid and the input box invalid. Again one issue is
                // expected, this time the input message.
                txtBoxInputString2.Text = "decisions";
                txtBoxInputString1.Text = "abc";
                string[] imageButtonIssues3 = imageButton.GetAllIssues();
                // The assertion requires exactly one issue, the input-box message.
                FrameworkUnitTestAssertion.Assert(imageButtonIssues3.Length == 1, "Number of validation tooltips on previous image button after entering valid text in output textbox: Expected - 0, Getting - " + imageButtonIssues3.Length);
                FrameworkUnitTestAssertion.Assert(imageButtonIssues3.Contains("Please enter valid text in input text box."), "Warning validation tooltip is not present on previous image button after entering invalid text inside input textbox.");
                FrameworkUnitTestAssertion.Assert(!imageButtonIssues3.Contains("Please enter valid text in output text box."), "Fatal validation tooltip is still present on previous image button after entering valid text inside output textbox.");

                //move to 2nd form
                submitButton.Click();
                page.WaitForFormSubmit();
                // The second form has two previous buttons. One is tied to textbox 1 for a fatal
                // rule, the other to textbox 2 for a warning rule.
                SilverImagePreviousButton imageButton1Form2 = page.GetComponentByID<SilverImagePreviousButton>("b8cb405d-c458-4b95-8bed-ee33de0f587b");
                SilverImagePreviousButton imageButton2Form2 = page.GetComponentByID<SilverImagePreviousButton>("8ad4a633-36bf-4a3d-880b-a2e1c54849bc");
                SilverTextBox txtBox1Form2 = page.GetComponentByID<SilverTextBox>("f24a9a53-c424-40b2-bff1-9bdfc87331fc");
                SilverTextBox txtBox2Form2 = page.GetComponentByID<SilverTextBox>("0a46c0a3-5ba6-4f98-ad33-de458e54a71b");
                
                //Fatal Validation
                txtBox1Form2.Text = "abc";
                // After invalid text in box 1, exactly one fatal validation is expected on button
                // 1.
                string[] Validations1 = imageButton1Form2.GetAllFatalValidations();
                FrameworkUnitTestAssertion.Assert(Validations1.Length == 1, "No fatal validation present on previous image button 1 after entring invalid value inside textbox 1.");

                //warning Validation
                txtBox2Form2.Text = "abc";
                // Button 2 is read for warnings only, so a fatal validation on it would not affect
                // this count.
                string[] Validations2 = imageButton2Form2.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(Validations2.Length == 1, "No warning validation present on previous image button 2 after entring invalid value inside textbox 2.");

                //no fatal and warning validation after entering valid values
                txtBox1Form2.Text = "decisions";
                txtBox2Form2.Text = "dalrovel";
                string[] imageButton1Validations = imageButton1Form2.GetAllFatalValidations();
                // Fatal validations are checked only on button 1 and warnings only on button 2,
                // matching how each was raised above.
                FrameworkUnitTestAssertion.Assert(imageButton1Validations.Length == 0, "Fatal validation present on previous image 1 after entring valid value inside textbox 1.");
                string[] imageButton2Validations = imageButton2Form2.GetAllWarningValidations();
                FrameworkUnitTestAssertion.Assert(imageButton2Validations.Length == 0, "Warning validation present on previous image button 2 after entring valid value inside textbox 2.");
            });
        }
        #endregion

        #region "ImageSourceAndTabbingTest"
        /// <summary>
        /// Checks one previous button per image source: file, URL and library, plus a bad input and
        /// no input. It then tabs from the file button through to the library button and checks the
        /// library button's border styles once it has focus.
        /// </summary>
        [Test]
        public void ImageSourceAndTabbingTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                // Arrange
                RunFlowPage page = new RunFlowPage(driver, "0a837506-adcc-11e7-9bfa-902b34cef3f9");
                SilverImagePreviousButton fileImageButton = page.GetComponentByID<SilverImagePreviousButton>("6ddb7427-46cf-4be9-a11d-5b7ffac55b98");
                SilverImagePreviousButton urlImageButton = page.GetComponentByID<SilverImagePreviousButton>("0eda223b-03e0-4ee6-8d74-2ad618d54bb4");
                SilverImagePreviousButton libraryImageButton = page.GetComponentByID<SilverImagePreviousButton>("ca531416-df07-4a27-98a4-819138153ece");
                SilverImagePreviousButton badInputImageButton = page.GetComponentByID<SilverImagePreviousButton>("3dc782b5-a300-487e-8ad4-b495c211ac03");
                SilverImagePreviousButton noInputImageButton = page.GetComponentByID<SilverImagePreviousButton>("fd2ad38e-bf62-4647-9432-f6ae6335b6c5");

                //Image Asserts
                var base64Image = @"data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAhgAAAFjCAIAAADw6";
                // The file and URL buttons pass false as the second argument. The library and
                // fallback buttons use the default.
                FrameworkUnitTestAssertion.Assert(fileImageButton.HasImage(base64Image, false), "Image from file is not loaded on previous image button.");
                FrameworkUnitTestAssertion.Assert(urlImageButton.HasImage("https://product.example/wp-content/themes/product/css/images/logo-512x128.png", false), "Image from url is not loaded on previous image button.");
                FrameworkUnitTestAssertion.Assert(libraryImageButton.HasImage("Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.reporting_%7CForm.png&width=48&height=48"), "Image from library is not loaded on previous image button.");
                // A bad image input is expected to fall back to the error image path, not to show
                // nothing.
                FrameworkUnitTestAssertion.Assert(badInputImageButton.HasImage("Content/Images/image-error.png"), "Bad input url image is not loaded on previous image button.");
                // No image input gets a different fallback image than bad input, so the two paths
                // must not be swapped.
                FrameworkUnitTestAssertion.Assert(noInputImageButton.HasImage("Content/Images/image-no-image.png"), "No input image is not loaded on previous image button.");

                //Tabbing
                fileImageButton.SetFocus();
                FrameworkUnitTestAssertion.Assert(fileImageButton.IsActive(), "'Image from file button' is not focused after setting focus on it.");
                // Tab order is expected to follow the controls' order on the form: file, then URL,
                // then library.
                fileImageButton.SendKey(Keys.Tab);
                FrameworkUnitTestAssertion.Assert(urlImageButton.IsActive(), "'Image from url button' is not focused after tabbing from 'Image from file button'.");
                urlImageButton.SendKey(Keys.Tab);
                FrameworkUnitTestAssertion.Assert(libraryImageButton.IsActive(), "'Image from library button' is not focused after tabbing from 'Image from url button'.");
                // The library button is expected to show the same border color on all four sides
                // while it holds focus.
                libraryImageButton.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)", "'Image from library button' border-top-color after setting focus on it.");
                libraryImageButton.AssertButtonStyle("border-bottom-color", "rgba(255, 172, 76, 1)", "'Image from library button' border-bottom-color after setting focus on it.");
                libraryImageButton.AssertButtonStyle("border-left-color", "rgba(255, 172, 76, 1)", "'Image from library button' border-left-color after setting focus on it.");
                libraryImageButton.AssertButtonStyle("border-right-color", "rgba(255, 172, 76, 1)", "'Image from library button' border-right-color after setting focus on it.");
                // The failure texts say outline, but these checks read the border-style and
                // border-width properties.
                libraryImageButton.AssertButtonStyle("border-style", "solid", "'Image from library button' outline-style after setting focus on it.");
                libraryImageButton.AssertButtonStyle("border-width", "1px", "'Image from library button' outline-width after setting focus on it.");
            });
        }
        #endregion
    }
}
