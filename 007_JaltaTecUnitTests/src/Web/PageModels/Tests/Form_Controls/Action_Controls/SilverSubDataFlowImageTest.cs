/*
 * Browser tests run flows that contain a sub data flow image control and check what the control
 * shows and how it behaves. Each test opens a flow by its ID through RunFlowPage, inside the
 * driver callback that WebTestRunner.RunTest hands over. It then looks up controls by component
 * ID, acts on them and checks the results with FrameworkUnitTestAssertion. Any step that submits a
 * form or opens or closes a sub flow is followed by WaitForFormSubmit before controls on the next
 * form are looked up or read. The tests share no state, and each builds its own page object from
 * the driver it receives.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Action_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form Action Controls")]
    [TestFixture]
    public class SilverSubDataFlowImageTest
    {
        [OneTimeSetUp]
        public void Init()
        {
            // Runs once for the fixture through OneTimeSetUp, so a missing Selenium setup is
            // reported before any test in this class runs.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void BasicTest()
        {
            // The scenario has three stages. It first makes static checks on the main form, then
            // makes one round trip through the sub flow that writes a value back. It ends with
            // three open-and-close cycles that check where focus lands afterwards.
            WebTestRunner.RunTest(driver =>
            {
                // Every component lookup below searches this page, so the page must be created
                // before any control is fetched.
                RunFlowPage runFlowPage = new RunFlowPage(driver, "908f214a-ba51-11e7-9bfc-902b34cef3f9");

                // These three controls are looked up once on the main form and reused after each
                // sub flow closes. The test relies on these objects still reaching the same
                // elements after each return.
                SilverTextBox textBox = runFlowPage.GetComponentByID<SilverTextBox>("85b778b5-28bf-4fe6-964f-1130fdf1055a");
                SilverSubDataFlowImage subDataFlowImageComponent = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("d234789b-8da0-4622-a7d4-2b4d0fd491d3");
                SilverSubDataFlowImage subDataFlowImageComponent2 = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("47a63503-8e71-40d5-9a0b-08db6687714d");

                // Waiting for visibility first keeps the later checks from running before the form
                // has rendered the image.
                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent.IsVisibleWithWait(), "\'Sub Data Flow Image\' is not visible on \'Basic Main Form\'.");

                // Checks the image's semantic markup against the alt text that the flow sets for
                // it.
                subDataFlowImageComponent.AssertControlAsSemantic("Custom Alt Text");

                // HasImage is given this literal source, and the assertion passes only when it
                // returns true for it. Change the string only together with the image configured
                // in the flow.
                var decisionsImageString = "data:image/jpg;base64,/9j/4QAYRXhpZgAASUkqAAgAAAAAAAAAAAAAAP";
                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent.HasImage(decisionsImageString), "Decisions image not loaded on \'Sub Data Flow Image\' on \'Basic Main Form\'.");

                // The help text must equal the shared constant exactly; the failure message prints
                // both values so a mismatch can be read directly.
                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent.HelpMessage == WebTestConstants.HelpMessage, $"Fail: Help message does not matched. Expected \'{WebTestConstants.HelpMessage}\' and actual is \'{subDataFlowImageComponent.HelpMessage}\'");

                // Clicking the image starts the sub data flow, and the wait lets the sub form load
                // before its controls are looked up below.
                subDataFlowImageComponent.Click();
                runFlowPage.WaitForFormSubmit();

                // These IDs belong to the sub form. RunAtStartupTest looks up the same three IDs
                // in its own flow.
                SilverRadioButtonList radioButtonList = runFlowPage.GetComponentByID<SilverRadioButtonList>("a8764215-a92f-4ade-a10e-06e7bc3668a2");
                SilverButton scringSubBtn = runFlowPage.GetComponentByID<SilverButton>("e4742105-bbd3-43fd-b7bf-be5d3c9f2140");
                SilverButton closeSubBtn = runFlowPage.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");

                FrameworkUnitTestAssertion.Assert(radioButtonList.IsVisibleWithWait(), "\'Account Id Radio Button List\' is not visible on \'Basic Sub Data Form\'.");

                // The same string is selected in the list and later expected in the main form's
                // text box, so it must name an item that the list offers.
                var accountOption = $"ADMINISTRATOR ACCOUNT";
                radioButtonList.SelectedItem = accountOption;
                // This button ends the sub form with the chosen value. The wait lets the main form
                // come back before textBox, which was fetched earlier, is read.
                scringSubBtn.Click();
                runFlowPage.WaitForFormSubmit();

                // Polls for up to 2 seconds for the text box to show the selected option, which
                // gives the output mapping time to update the main form.
                textBox.AssertUntilTextMatch(accountOption, "Textbox on basic form: account id does not matched with selected account id", TimeSpan.FromSeconds(2));

                // Focus is placed on the text box first so it sits on a known control before the
                // image is clicked; the assertion confirms that starting state.
                textBox.SetFocus();
                FrameworkUnitTestAssertion.Assert(textBox.IsActiveWithWait(), "Fail: Textbox is not focused, after setting focus on textbox.");
                subDataFlowImageComponent.Click();
                runFlowPage.WaitForFormSubmit();
                // The close button is looked up again after each sub flow opens, instead of
                // reusing the earlier object. Each click therefore acts on a wrapper obtained
                // after that dialog appeared.
                closeSubBtn = runFlowPage.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");
                closeSubBtn.Click();
                runFlowPage.WaitForFormSubmit();
                // After the first image's sub flow closes, focus is expected back on the first
                // image. Per the message, that image has 'Set Focus on Previous Control' set to
                // False.
                FrameworkUnitTestAssertion.Assert((subDataFlowImageComponent.IsActiveWithWait()), "Fail: first subDataFlowImage is not focused, after closing Sub Dialog Data Flow which is opened by clicking on subDataFlowImage, even when \'Set Focus on Previous Control\' property is set as False for first sub dialog image. ");

                // Repeats the open-and-close cycle, this time started from the second image. The
                // assertion below still expects the first image to hold focus afterwards.
                subDataFlowImageComponent2.Click();
                runFlowPage.WaitForFormSubmit();
                closeSubBtn = runFlowPage.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");
                closeSubBtn.Click();
                runFlowPage.WaitForFormSubmit();
                FrameworkUnitTestAssertion.Assert((subDataFlowImageComponent.IsActiveWithWait()), "Fail: first subDataFlowImage is not focused, after closing Sub Dialog Data Flow which is opened by clicking on SecondsubDataFlowImage, even when \'Set Focus on Previous Control\' property is set as True  for second sub dialog image. ");

                // Tabout moves focus on from the first image. The 5-second wait allows time for
                // the focus change, and the check requires the second image to come next in tab
                // order.
                subDataFlowImageComponent.Tabout();
                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent2.IsActiveWithWait(TimeSpan.FromSeconds(5)), "Fail: secondsubDataFlowImage is not focused, after setting focus on it using tab from first subDataFlowImage");

                // A third cycle starts from the second image, which now holds focus, and ends with
                // the same expectation that the first image is focused.
                subDataFlowImageComponent2.Click();
                runFlowPage.WaitForFormSubmit();
                closeSubBtn = runFlowPage.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");
                closeSubBtn.Click();
                runFlowPage.WaitForFormSubmit();
                FrameworkUnitTestAssertion.Assert((subDataFlowImageComponent.IsActiveWithWait()), "Fail:first subDataFlowImage is not focused, after closing Sub Dialog Data Flow which is opened by clicking on SecondsubDataFlowImage, even when \'Set Focus on Previous Control\' property is set as True  for second sub dialog image. ");
            });
        }

        [Test]
        public void KeyTriggersTest()
        {
            // Each key is sent to the image while the image holds focus, and its effect is read
            // from the text boxes. 'r' adds one fatal validation to textBox2. With textBox1
            // filled, 'd' clears that validation and copies the text across. 'f' moves focus to
            // textBox1, and 't' submits to a second form.
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "9686390b-ba51-11e7-9bfc-902b34cef3f9");

                SilverTextBox textBox1 = runFlowPage.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                SilverTextBox textBox2 = runFlowPage.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                SilverSubDataFlowImage subDataFlowImageComponent = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("22208fca-ed96-4c24-b047-151899734f46");
                SilverButton submitBtn = runFlowPage.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");

                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent.IsVisibleWithWait(), "\'Sub Dialog Image\' is not visible on \'Key Triggers And Validation Form 1\'.");

                // The image is focused before the key is sent, which is the state the key trigger
                // is tested in.
                subDataFlowImageComponent.SetFocus();
                subDataFlowImageComponent.SendKey("r");
                // Exactly one fatal validation is required, so an extra validation raised by the
                // same key would also fail this check.
                FrameworkUnitTestAssertion.Assert((textBox2.GetAllFatalValidations().Length == 1), $"Output textbox does not have validation after triggering \'r\' key on \'Sub Dialog Image\'.");

                // textBox1 is filled before 'd' so the copied value can be compared and the
                // validation on textBox2 can clear.
                textBox1.Text = "decisions";

                subDataFlowImageComponent.SetFocus();
                subDataFlowImageComponent.SendKey("d");
                FrameworkUnitTestAssertion.Assert((textBox2.GetAllFatalValidations().Length == 0), $"Output textbox still have validation after triggering \'d\' key on \'Sub Dialog Image\'.");
                FrameworkUnitTestAssertion.Assert((textBox1.Text == textBox2.Text), $"Textbox\'s value does not matched after triggering \'d\' key on sub dialog image. Textbox1: {textBox1.Text} and Textbox2: {textBox2.Text}");

                // No SetFocus comes before 'f', so this step relies on the image still holding
                // focus after 'd'. IsActive is read at once, without a wait.
                subDataFlowImageComponent.SendKey("f");
                FrameworkUnitTestAssertion.Assert((textBox1.IsActive()), $"Input TextBox is not focused after triggering \'f\' key on sub dialog image.");

                // Focus is set again because 'f' has just moved it to textBox1.
                subDataFlowImageComponent.SetFocus();
                subDataFlowImageComponent.SendKey("t");

                // 't' submits the form, and the wait lets the second form load before its image is
                // looked up.
                runFlowPage.WaitForFormSubmit();

                SilverSubDataFlowImage subDataFlowImageComponent1 = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("67c2b5f7-fc15-47d8-beab-e6574541cf15");

                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent1.IsVisibleWithWait(), $"\'Sub Dialog Image On Second Form\' is not visible.");

                // This relative handler path is passed with the flag set to true, which is how
                // every relative image path in this file is checked.
                var accountImage = "Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.reporting_%7CAccount.png&width=48&height=48";
                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent1.HasImage(accountImage, true), "Account image not loaded on \'Sub Dialog Image\' on \'Key Triggers And Validation Form 2\'.");
            });
        }

        [Test]
        public void VisibilityRuleTest()
        {
            // Both images start hidden and disabled. The test types values into two text boxes;
            // per the assertions, one value shows and enables each image and another hides and
            // disables it. It then checks an image on the next form whose starting state comes
            // from mapped flow data.
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "96863911-ba51-11e7-9bfc-902b34cef3f9");

                SilverSubDataFlowImage subDataFlowImageComponent1 = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("ee814be0-6968-452a-96e5-d70560907648");
                SilverSubDataFlowImage subDataFlowImageComponent2 = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("8d4bbc6d-1e7e-43f8-b40b-9919877c6c77");
                SilverButton submitBtn = runFlowPage.GetComponentByID<SilverButton>("9eb3aa4d-a2bc-4cd5-970c-7b8464989b8c");
                SilverTextBox textBox1 = runFlowPage.GetComponentByID<SilverTextBox>("4e1114d5-bc99-45da-8e81-261fc901e329");
                SilverTextBox textBox2 = runFlowPage.GetComponentByID<SilverTextBox>("07d00f92-d3b8-47e9-b9bf-6cbfa72c4a3b");

                // IsVisible is read without a wait here because the hidden state is the initial
                // one, not the result of a change.
                FrameworkUnitTestAssertion.Assert((!subDataFlowImageComponent1.IsVisible()), "\'Sub dialog Image1\' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent1.IsDisabled(), "Sub dialog Image1\' is enabled when InitiallyEnabled is set to false.");

                FrameworkUnitTestAssertion.Assert((!subDataFlowImageComponent2.IsVisible()), "\'Sub dialog Image2\' is visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent2.IsDisabled(), "\'Sub dialog Image2\' is enabled when InitiallyEnabled is set to false.");

                // Per the failure messages, textBox1 drives image1 and textBox2 drives image2.
                // Each value entered here is the one these assertions treat as valid.
                textBox1.Text = "dalrovel";
                textBox2.Text = "decisions";

                // The wait variants are used after each text change because the rule takes effect
                // after the value is entered, not at once.
                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent1.IsVisibleWithWait(), "\'Sub Dialog Image1\' is not visible after entering valid value inside \'Textbox1\'.");
                FrameworkUnitTestAssertion.Assert((!subDataFlowImageComponent1.IsDisabled()), "\'Sub Dialog Image1\' is not enabled after entering valid value inside \'Textbox1\'.");

                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent2.IsVisibleWithWait(), "\'Sub Dialog Image2\' is not visible after entering valid value inside \'Textbox2\'.");
                FrameworkUnitTestAssertion.Assert((!subDataFlowImageComponent2.IsDisabled()), "\'Sub Dialog Image2\' is not enabled after entering valid value inside \'Textbox2\'.");

                // These are values outside the accepted ones, and each must hide and disable its
                // image again. IsHiddenWithWait gives the hide time to apply, while IsDisabled is
                // read without a wait.
                textBox1.Text = "abc";
                textBox2.Text = "xyz";

                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent1.IsHiddenWithWait(), "\'Sub Dialog Image1\' is visible when invalid value entered inside textebox1.");
                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent1.IsDisabled(), "Sub Dialog Image1\' is enabled when invalid value entered inside textebox1.");

                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent2.IsHiddenWithWait(), "\'Sub Dialog Image2\' is visible when invalid value entered inside textebox2.");
                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent2.IsDisabled(), "\'Sub Dialog Image2\' is enabled when invalid value entered inside textebox2.");


                // Submitting carries the mapped flow data to the next form. The wait must finish
                // before the new image is looked up.
                submitBtn.Click();
                runFlowPage.WaitForFormSubmit();

                SilverSubDataFlowImage subDataFlowImageComponent = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("41a575f1-35d0-4e55-aa36-c68870835533");

                // No wait is used because WaitForFormSubmit has already returned. The image must
                // be visible and enabled from the initial values mapped from the previous form.
                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent.IsVisible(), $"\'Sub Dialog Image On Second Form\' is not visible when Initially Visible from flow data value is mapped as true from previous form.");
                FrameworkUnitTestAssertion.Assert((!subDataFlowImageComponent.IsDisabled()), $"\'Sub Dialog Image On Second Form\' is not enabled when Initially Enabled from flow data value is mapped as true from previous form.");

            });
        }

        [Test]
        public void ValidationRuleTest()
        {
            // Uses the same flow and component IDs as KeyTriggersTest. The first form's image
            // collects issues from both text boxes: a fatal one tied to the output box and a
            // warning tied to the input box. The second form has one image for each validation
            // kind.
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "9686390b-ba51-11e7-9bfc-902b34cef3f9");

                SilverSubDataFlowImage subDataFlowImageComponent = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("22208fca-ed96-4c24-b047-151899734f46");
                SilverTextBox textBox1 = runFlowPage.GetComponentByID<SilverTextBox>("227a9eb8-71a0-4aab-9e46-ef88976330e2");
                SilverTextBox textBox2 = runFlowPage.GetComponentByID<SilverTextBox>("2797f69f-324e-41e9-a4a5-4c8f52203f5e");
                SilverButton submitBtn = runFlowPage.GetComponentByID<SilverButton>("a8930e54-c7cd-4d99-a312-96a4d43c576f");
                SilverEventButton eventBtn = runFlowPage.GetComponentByID<SilverEventButton>("2902486f-2ae5-456d-8ef5-7366f42f6385");

                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent.IsVisibleWithWait(), "\'Sub Dialog Link\' is not visible \'Key Triggers and Validation Form 1\'.");

                // The event button is clicked before the issues are read, so the first count is
                // taken after that event has run.
                eventBtn.Click();

                // With both boxes still empty, both messages are expected, for 2 issues in all.
                var issues = subDataFlowImageComponent.GetAllIssues();

                FrameworkUnitTestAssertion.Assert((issues.Length == 2), $"Validation tooltip on sub dialog image before entering any value in textbox\'s: Expected - 2, Getting - {issues.Length}");
                FrameworkUnitTestAssertion.Assert(issues.Contains("Please enter valid text in output text box."), "Fatal validation tooltip is not present on sub dialog image.");
                FrameworkUnitTestAssertion.Assert(issues.Contains("Please enter valid text in input text box."), "Warning validation tooltip is not present on sub dialog image.");

                // Worked case: a valid input and an invalid output leave only the output message.
                // The count drops from 2 to 1, and the input message must be gone.
                textBox1.Text = "decisions";
                textBox2.Text = "abc";

                var issues2 = subDataFlowImageComponent.GetAllIssues();

                FrameworkUnitTestAssertion.Assert((issues2.Length == 1), $"Number of validation tooltip on sub dialog image after entering valid text in input textbox and invalid text in output textbox: Expected - 1, Getting - {issues2.Length}");
                FrameworkUnitTestAssertion.Assert(issues2.Contains("Please enter valid text in output text box."), "Fatal validation tooltip is not present on sub dialog image after entering invalid text inside output textbox.");
                FrameworkUnitTestAssertion.Assert((!issues2.Contains("Please enter valid text in input text box.")), "Warning validation tooltip is still present on sub dialog image after entering valid text inside input textbox.");

                // The reverse case, with textBox2 set before textBox1. A valid output and an
                // invalid input again give 1 issue, this time the input message only.
                textBox2.Text = "decisions";
                textBox1.Text = "abc";

                var issues3 = subDataFlowImageComponent.GetAllIssues();

                FrameworkUnitTestAssertion.Assert((issues3.Length == 1), $"Number of validation tooltips on sub dialog image after entering valid text in output textbox and invalid in input textbox: Expected - 0, Getting - {issues3.Length}");
                FrameworkUnitTestAssertion.Assert(issues3.Contains("Please enter valid text in input text box."), "Warning validation tooltip is not present on sub dialog image after entering invalid text inside input textbox.");
                FrameworkUnitTestAssertion.Assert((!issues3.Contains("Please enter valid text in output text box.")), "Fatal validation tooltip is still present on sub dialog image after entering valid text inside output textbox.");

                // After the submit, the second form's controls are looked up. image2 and image3
                // each watch one text box.
                submitBtn.Click();
                runFlowPage.WaitForFormSubmit();

                SilverSubDataFlowImage subDataFlowImageComponent2 = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("67c2b5f7-fc15-47d8-beab-e6574541cf15");
                SilverSubDataFlowImage subDataFlowImageComponent3 = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("8dfa3b8e-695f-4d01-970a-45ebfe7b6e9c");
                SilverTextBox textBox3 = runFlowPage.GetComponentByID<SilverTextBox>("f24a9a53-c424-40b2-bff1-9bdfc87331fc");
                SilverTextBox textBox4 = runFlowPage.GetComponentByID<SilverTextBox>("0a46c0a3-5ba6-4f98-ad33-de458e54a71b");
                // An invalid value in textBox3 must raise exactly one fatal validation on image2.
                textBox3.Text = "abc";

                var issues4 = subDataFlowImageComponent2.GetAllFatalValidations();

                FrameworkUnitTestAssertion.Assert((issues4.Length == 1), "No fatal validation present on 'SubDialogWithFatalValidation' after entring invalid value inside textbox 1.");

                textBox4.Text = "abc";

                // The warning image is queried for warning validations only, after textBox4 gets
                // an invalid value.
                var issues5 = subDataFlowImageComponent3.GetAllWarningValidations();

                FrameworkUnitTestAssertion.Assert((issues5.Length == 1), "No warning validation present on 'SubDialogWithWarningValidation' after entring invalid value inside textbox 2.");

                // Valid values in both boxes must clear both validations, so both counts fall from
                // 1 to 0.
                textBox3.Text = "decisions";
                textBox4.Text = "dalrovel";

                var issues6 = subDataFlowImageComponent2.GetAllFatalValidations();

                FrameworkUnitTestAssertion.Assert((issues6.Length == 0), "Fatal validation present on 'SubDialogWithFatalValidation' after entring valid value inside textbox 1.");

                var issues7 = subDataFlowImageComponent3.GetAllWarningValidations();

                FrameworkUnitTestAssertion.Assert((issues7.Length == 0), "Warning validation present on 'SubDialogWithWarningValidation' after entring valid value inside textbox 2.");
            });
        }

        [Test]
        public void ImageSourceAndTabbingTest()
        {
            // Five images each take their picture from a different source kind, named in the
            // failure messages: a file, a URL, the image library, a bad URL and no input. The last
            // two must fall back to the error and no-image content paths. The test then checks the
            // focus styling and the tab order.
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "9686392d-ba51-11e7-9bfc-902b34cef3f9");

                SilverSubDataFlowImage subDataFlowImageComponent = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("8f920927-58db-40da-964c-9bc26e6f835e");
                SilverSubDataFlowImage subDataFlowImageComponent2 = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("01bd7d50-b6dd-493b-b4e6-ce8dea62d5c6");
                SilverSubDataFlowImage subDataFlowImageComponent3 = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("95123cfc-17fb-4738-bc41-fafd84d224e0");
                SilverSubDataFlowImage subDataFlowImageComponent4 = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("883b674e-b70f-4e9b-ab94-2202e98c6caa");
                SilverSubDataFlowImage subDataFlowImageComponent5 = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("927767e1-fd61-41fb-bf89-4f32873de721");
                SilverButton submitBtn = runFlowPage.GetComponentByID<SilverButton>("35cd2e32-79a3-448e-b731-dfb1a8e0e14e");

                // The data URI string is passed as given to HasImage; keep it in step with the
                // file image configured in the flow.
                var errorImageString = "data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAhgAAAFjCAIAAADw6";
                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent.HasImage(errorImageString), "Image from file is not loaded on sub data flow image button.");

                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent2.HasImage("https://www.google.co.in/images/branding/googlelogo/2x/googlelogo_color_272x92dp.png"), "Image from url is not loaded on sub data flow image button.");

                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent3.HasImage("Handlers/SvgImage.ashx?svgFile=SHARED%20IMAGES%20FOLDER.reporting_%7CAccount.png&width=48&height=48", true), "Image from library is not loaded on sub data flow image button.");

                // A bad URL is expected to show the error image path and an empty source the
                // no-image path. Both are checked with the relative-path flag.
                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent4.HasImage("Content/Images/image-error.png", true), "Bad input url image is not loaded on sub data flow image button.");

                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent5.HasImage("Content/Images/image-no-image.png", true), "No input image is not loaded on sub data flow image button.");

                // Focus must be set before the style checks, because the expected border values
                // are those of the focused state.
                subDataFlowImageComponent.SetFocus();

                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent.IsActive(), $"\'sub dialog image from file button\' is not focused after setting focus on it.");
                // Each of the four border sides is checked separately for the same colour, then
                // the style and the width. A change to the focus border on any one side fails the
                // test.
                subDataFlowImageComponent.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)", $"\'sub dialog image from file button\' border-top-color after setting focus on it.");
                subDataFlowImageComponent.AssertButtonStyle("border-bottom-color", "rgba(255, 172, 76, 1)", $"\'sub dialog image from file button\' border-bottom-color after setting focus on it.");
                subDataFlowImageComponent.AssertButtonStyle("border-left-color", "rgba(255, 172, 76, 1)", $"\'sub dialog image from file button\' border-left-color after setting focus on it.");
                subDataFlowImageComponent.AssertButtonStyle("border-right-color", "rgba(255, 172, 76, 1)", $"\'sub dialog image from file button\' border-right-color after setting focus on it.");
                subDataFlowImageComponent.AssertButtonStyle("border-style", "solid", $"\'sub dialog image from file button\' outline-style after setting focus on it.");
                subDataFlowImageComponent.AssertButtonStyle("border-width", "1px", $"\'sub dialog image from file button\' outline-width after setting focus on it.");

                // Tab is sent from the first image, and only the loss of focus is checked, not
                // which control receives it.
                subDataFlowImageComponent.SendKey(Keys.Tab);
                FrameworkUnitTestAssertion.Assert((!subDataFlowImageComponent.IsActive()), $"\'sub dialog image from file button\' is still focused after tabout from it.");

                // A Tab sent from the submit button must land on the second image, so the tab
                // order must place that image after the button.
                submitBtn.SendKey(Keys.Tab);
                FrameworkUnitTestAssertion.Assert(subDataFlowImageComponent2.IsActive(), $"\'sub dialog image from url button\' is not focused after tabbing from 'Image from file button'.");

                // The second image is now focused by tabbing rather than by SetFocus, and it must
                // show the same border values as the first.
                subDataFlowImageComponent2.AssertButtonStyle("border-top-color", "rgba(255, 172, 76, 1)", $"\'sub dialog image from url button\' border-top-color after setting focus on it.");
                subDataFlowImageComponent2.AssertButtonStyle("border-bottom-color", "rgba(255, 172, 76, 1)", $"\'sub dialog image from url button\' border-bottom-color after setting focus on it.");
                subDataFlowImageComponent2.AssertButtonStyle("border-left-color", "rgba(255, 172, 76, 1)", $"\'sub dialog image from url button\' border-left-color after setting focus on it.");
                subDataFlowImageComponent2.AssertButtonStyle("border-right-color", "rgba(255, 172, 76, 1)", $"\'sub dialog image from url button\' border-right-color after setting focus on it.");
                subDataFlowImageComponent2.AssertButtonStyle("border-style", "solid", $"\'sub dialog image from url button\' outline-style after setting focus on it.");
                subDataFlowImageComponent2.AssertButtonStyle("border-width", "1px", $"\'sub dialog image from url button\' outline-width after setting focus on it.");
            });
        }

        [Test]
        public void InputsAndOutputsTest()
        {
            // Fills the main form, then opens the sub flow through the image and checks that the
            // inputs arrived. It changes values on the sub form and sends them back through the
            // output button. Finally it checks the main form's output controls.
            WebTestRunner.RunTest(driver =>
            {
                var name = "administrator";
                // Four fruits are selected, so the sub form's checkbox list must then hold exactly
                // 4 boxes, one for each selected item.
                string[] selectedFruits = { "Apple", "Banana", "Pineapple", "Papaya" };

                RunFlowPage runFlowPage = new RunFlowPage(driver, "96863930-ba51-11e7-9bfc-902b34cef3f9");

                SilverSubDataFlowImage subDataFlowImageComponent = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("4acf9b87-c79e-499b-937b-1821716f3add");
                SilverTextBox textBox = runFlowPage.GetComponentByID<SilverTextBox>("37bf576c-dabe-4cc4-b09d-9c93336d27fa");
                SilverTextBox textBox2 = runFlowPage.GetComponentByID<SilverTextBox>("49754ebf-2fa2-4446-acba-022d48cbe59c");
                SilverCheckBoxList checkBoxList = runFlowPage.GetComponentByID<SilverCheckBoxList>("c9d4ab7f-e8dc-4866-b8d4-793380bbf2bb");
                SilverCheckBoxList checkBoxList2 = runFlowPage.GetComponentByID<SilverCheckBoxList>("730a6ce6-dfb1-4d07-b0d8-96bcc349106b");
                SilverDynamicDataGrid dynamicDataGrid1 = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("946dbe46-c672-477c-be3f-2009530e4006");
                SilverDynamicDataGrid dynamicDataGrid2 = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("8c7fe07c-ab93-4a28-9539-45840cd1cb7a");

                textBox.Text = name;
                checkBoxList.Selected = selectedFruits;
                // The click passes the textBox and checkBoxList values into the sub flow. The wait
                // lets the sub form load before its controls are looked up.
                subDataFlowImageComponent.Click();
                runFlowPage.WaitForFormSubmit();

                SilverTextBox textBox3 = runFlowPage.GetComponentByID<SilverTextBox>("736e7b06-fd5e-4d5c-9bc8-399118aacb52");
                SilverCheckBoxList checkBoxList3 = runFlowPage.GetComponentByID<SilverCheckBoxList>("2afe4ab5-2407-4078-8a82-657a010a8f49");
                SilverDynamicDataGrid dynamicDataGrid3 = runFlowPage.GetComponentByID<SilverDynamicDataGrid>("c216d420-fca1-4697-bae2-f23a13fbcf86");
                SilverButton outputButton = runFlowPage.GetComponentByID<SilverButton>("a7df3686-16ae-4e0d-adc4-b59244f2b9c7");
                SilverButton closeBtn = runFlowPage.GetComponentByID<SilverButton>("5f11451c-87d6-48d9-99de-9aa5b9bdb6a0");

                textBox3.AssertUntilTextMatch(name, "Textbox on 'Inputs And Outputs Data Form' does not mapped correctly.", TimeSpan.FromSeconds(2));

                // Both the box count and HasCheckBoxes are checked, so an extra item and a missing
                // item each fail.
                var hasCheckBoxes = checkBoxList3.HasCheckBoxes(selectedFruits);
                FrameworkUnitTestAssertion.Assert((checkBoxList3.AllCheckBoxes.Length == selectedFruits.Length), $"Checkbox List on 'Inputs And Outputs Data Form'. Expected number of checkboxes - {selectedFruits.Length} and getting - {checkBoxList3.AllCheckBoxes.Length}");
                FrameworkUnitTestAssertion.Assert(hasCheckBoxes, $"Checkbox List on 'Inputs And Outputs Data Form' : Expected - '{string.Join(",", selectedFruits)}' and Getting - {string.Join(",", checkBoxList3.AllCheckBoxes)}");

                // The Name columns are joined with commas and compared as whole strings, so the
                // rows must match in order as well as in value. The sub form grid must also have 3
                // rows.
                var dg1Columns = string.Join(",", dynamicDataGrid1.GetCellValuesFromAllrowsByColumnName("Name"));
                var dg2Columns = string.Join(",", dynamicDataGrid3.GetCellValuesFromAllrowsByColumnName("Name"));
                var isSame = dg1Columns.Equals(dg2Columns);
                FrameworkUnitTestAssertion.Assert((dynamicDataGrid3.TotalRowCount() == 3), $"Data Grid 'Inputs And Outputs Data Form' : Expected number of rows - 3 and getting - {dynamicDataGrid3.TotalRowCount()}");
                FrameworkUnitTestAssertion.Assert(isSame, $"Output Data Grid 'Inputs And Outputs Data Form' : Expected 'Name' column values - {dg1Columns} and getting - {dg2Columns}");

                name = "admin";
                textBox3.Text = name;
                // The chained assignment selects two fruits and also replaces selectedFruits. The
                // checks on the main form therefore expect those 2 items, not the original 4.
                checkBoxList3.Selected = selectedFruits = new string[] { "Banana", "Pineapple" };
                // The output button returns the sub form's values to the main form. textBox2,
                // checkBoxList2 and dynamicDataGrid2, fetched at the start, are read after the
                // wait.
                outputButton.Click();
                runFlowPage.WaitForFormSubmit();

                textBox2.AssertUntilTextMatch(name, $"Output Textbox value on main form does not mapped correctly.", TimeSpan.FromSeconds(2));

                hasCheckBoxes = checkBoxList2.HasCheckBoxes(selectedFruits);
                FrameworkUnitTestAssertion.Assert((checkBoxList2.AllCheckBoxes.Length == selectedFruits.Length), $"Output Checkbox List on main form. Expected number of checkboxes - {selectedFruits.Length} and getting - {checkBoxList2.AllCheckBoxes.Length}");
                FrameworkUnitTestAssertion.Assert(hasCheckBoxes, $"Checkbox List on on main form : Expected - '{string.Join(",", selectedFruits)}' and Getting - {string.Join(",", checkBoxList2.AllCheckBoxes)}");

                // The output grid on the main form is compared against the same input grid, again
                // requiring 3 rows and the same Name order.
                dg1Columns = string.Join(",", dynamicDataGrid1.GetCellValuesFromAllrowsByColumnName("Name"));
                dg2Columns = string.Join(",", dynamicDataGrid2.GetCellValuesFromAllrowsByColumnName("Name"));
                isSame = dg1Columns.Equals(dg2Columns);
                FrameworkUnitTestAssertion.Assert((dynamicDataGrid2.TotalRowCount() == 3), $"Output Data Grid on main form : Expected number of rows - 3 and getting - {dynamicDataGrid2.TotalRowCount()}");
                FrameworkUnitTestAssertion.Assert(isSame, $"Output Data Grid on main form : Expected 'Name' column values - {dg1Columns} and getting - {dg2Columns}");
            });
        }

        [Test]
        public void RunAtStartupTest()
        {
            // No image is clicked in this flow. The test waits for the sub form's radio list to
            // appear by itself, so the sub flow must start when the form loads. The steps that
            // follow match the value round trip in BasicTest.
            WebTestRunner.RunTest(driver =>
            {
                RunFlowPage runFlowPage = new RunFlowPage(driver, "082e4551-e4cc-11e7-9bff-902b34cef3f9");

                SilverTextBox textBox = runFlowPage.GetComponentByID<SilverTextBox>("ab0b763b-ed35-44a3-bb31-d3f59fd2c949");
                SilverSubDataFlowImage subDataFlowImageComponent = runFlowPage.GetComponentByID<SilverSubDataFlowImage>("16fe913c-21c4-4d6d-a5ab-7b12c42e48c2");
                SilverButton submitBtn = runFlowPage.GetComponentByID<SilverButton>("22f063d6-dd99-4ed1-9d63-66a0e3ebbab4");
                SilverButton scringSubBtn = runFlowPage.GetComponentByID<SilverButton>("e4742105-bbd3-43fd-b7bf-be5d3c9f2140");
                SilverButton closeSubBtn = runFlowPage.GetComponentByID<SilverButton>("ff7aaf1e-a9b4-47e3-a980-c4fca9bb7625");
                SilverRadioButtonList radioButtonList = runFlowPage.GetComponentByID<SilverRadioButtonList>("a8764215-a92f-4ade-a10e-06e7bc3668a2");

                // WaitUntil with IsVisible takes the place of a click followed by a wait, because
                // the sub form is expected to show without any user action.
                radioButtonList.WaitUntil(() => radioButtonList.IsVisible());

                var accountOption = $"ADMINISTRATOR ACCOUNT";
                radioButtonList.SelectedItem = accountOption;
                scringSubBtn.Click();
                runFlowPage.WaitForFormSubmit();

                // The 2-second poll gives the value selected on the sub form time to reach the
                // main form's text box.
                textBox.AssertUntilTextMatch(accountOption, "Textbox on basic form: account id does not matched with selected account id.", TimeSpan.FromSeconds(2));
            });
        }
    }
}
