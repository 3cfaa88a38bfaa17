/*
 * Browser tests for the advanced masked text box in a running flow. MaskingTest first fills eight
 * masked boxes with values the masks should reject, then with values they should accept, and
 * checks validation after each submit. It then drives three boxes whose display mask reformats
 * typed input and reads the carried values from plain text boxes on the next page.
 * DataFlowTestForCustomValueType checks that data flows copy a masked value into other boxes on
 * value change and on tab out, and fill boxes at startup and by auto-run on the next page.
 * OutcomeRuleTestForCustomValueType checks that typing into masked boxes moves the flow to another
 * page, using the previous button to come back between cases.
 */
using System;

using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Remote;

using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels;
using System.Web;
using TorveNor.Utilities.FrameworkUnitTests;

//  @category Form Controls, Form Input Controls
namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public partial class SilverAdvancedMaskedTextBoxWebTest
    {
        /// <summary>
        /// The steps must stay in this order. The invalid round comes first because the valid round
        /// waits for the validation it raised to clear. The three display mask boxes stay empty
        /// until after the third submit, so that submit can check the required-value validation on
        /// them.
        /// </summary>
        [Test]
        public void MaskingTest()
        {
            //  Arrange
            WebTestRunner.RunTest(driver =>
                {
                    // Opens the flow with this ID. Every component ID looked up below is searched
                    // for in the flow shown by this page object.
                    var flowPage = new RunFlowPage(driver, "4485d7a8-b7ef-11e7-9c09-902b34b3f4ae");

                    // Handles for the eleven masked boxes on the first page. The first eight are
                    // checked for mask validation and for the value carried forward. The last
                    // three are also checked for how their display mask reformats input.
                    var userNameMaskedTextBox = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("8d646fd8-161f-4fc1-9e86-4eeb116bc58f");
                    var hexValueMaskedTextBox = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("54569c99-c1e6-450c-bd58-8188d42c19ec");
                    var passwordMaskedTextBox = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("6f845913-637b-42e3-b4aa-dbf38ddfcdd6");
                    var emailAddressMaskedTextBox = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("cb84a415-ac2b-4666-8c76-987d0bd30e57");
                    var urlMaskedTextBox = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("0f220ffc-d51d-44ca-b77c-f8c2993205c1");
                    var dateFormatMaskedTextBox = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("b92ec9df-8074-455c-afc2-3eb9e30e3936");
                    var ipAddressMaskedTextBox = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("d4b99c56-5d97-4a44-a82e-12c7c9472d89");
                    var htmlTagMaskedTextBox = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("3700ec18-6dcc-4778-9cb5-6f4b294450cd");
                    var numericCustomDisplayMask = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("a659bb3d-ee07-4665-bb43-81f822b70de1");
                    var alphanumericCustomDisplayMask = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("2ebf5b30-b503-4dec-98ec-b41cede658b5");
                    var alphabeticalCustomDisplayMask = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("3a3d7144-c063-474f-aae9-4ea7dd54126f");

                    // One button is used for every round in this test, and validation on the
                    // masked boxes is asserted after clicks.
                    var submit = flowPage.GetComponentByID<SilverButton>("e11709c1-1932-47df-8311-8209bb6612f1");

                    // Each check below is passed to exceptionHolder.Execute, and
                    // exceptionHolder.Assert is called once at the end of the lambda.
                    ExceptionHolder exceptionHolder = new ExceptionHolder();

                    //  Act
                    userNameMaskedTextBox.Text = "A9s";
                    hexValueMaskedTextBox.Text = "FF0000";
                    passwordMaskedTextBox.Text = "a0F";
                    emailAddressMaskedTextBox.Text = "admin.com";
                    urlMaskedTextBox.Text = "google*.com";
                    ipAddressMaskedTextBox.Text = "192.asd.59.123";
                    htmlTagMaskedTextBox.Text = "<html>";
                    // "3-may-2018" differs from the later accepted "03-May-2018" in its
                    // single-digit day and lowercase month; the test does not check each
                    // difference on its own.
                    dateFormatMaskedTextBox.Text = "3-may-2018";

                    // First submit. The assertions that follow read validation from these same
                    // boxes.
                    submit.Click();

                    //  Assert
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(userNameMaskedTextBox.HasValidationWithMessage("Please enter valid text"), "Validation is not shown for invalid input on user name masked text box having custom mask on it"));
                    // Every invalid box must show exactly the text "Please enter valid text"; any
                    // other wording fails this check even if a validation is shown.
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(hexValueMaskedTextBox.HasValidationWithMessage("Please enter valid text"), "Validation is not shown for invalid input on hex value masked text box having custom mask on it"));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(passwordMaskedTextBox.HasValidationWithMessage("Please enter valid text"), "Validation is not shown for invalid input on password masked text box having custom mask on it"));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(emailAddressMaskedTextBox.HasValidationWithMessage("Please enter valid text"), "Validation is not shown for invalid input on email address masked text box having custom mask on it"));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(urlMaskedTextBox.HasValidationWithMessage("Please enter valid text"), "Validation is not shown for invalid input on url masked text box having custom mask on it"));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(ipAddressMaskedTextBox.HasValidationWithMessage("Please enter valid text"), "Validation is not shown for invalid input on ip address masked text box having custom mask on it"));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(htmlTagMaskedTextBox.HasValidationWithMessage("Please enter valid text"), "Validation is not shown for invalid input on html tag masked text box having custom mask on it"));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(dateFormatMaskedTextBox.HasValidationWithMessage("Please enter valid text"), "Validation is not shown for invalid input on date format masked text box having custom mask on it"));

                    // Valid values replace the invalid ones in the same boxes. These exact strings
                    // are compared again on the next page, so editing one here needs the matching
                    // edit in those checks.
                    userNameMaskedTextBox.Text = "a9@";
                    hexValueMaskedTextBox.Text = "#FF0000";
                    passwordMaskedTextBox.Text = "A9F";
                    emailAddressMaskedTextBox.Text = "admin@vendor.example";
                    urlMaskedTextBox.Text = "https://www.google.co.in/";
                    ipAddressMaskedTextBox.Text = "192.168.59.123";
                    htmlTagMaskedTextBox.Text = "<html></html>";
                    dateFormatMaskedTextBox.Text = "03-May-2018";

                    // Second submit, now with every one of the eight masks satisfied.
                    submit.Click();

                    //  Assert
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(userNameMaskedTextBox.WaitUntilAllValidationsGone(), "Validation is displayed for valid input on user name masked text box having custom mask on it"));
                    // WaitUntilAllValidationsGone waits for the messages raised by the first round
                    // to clear, which is why the invalid round has to run before this one.
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(hexValueMaskedTextBox.WaitUntilAllValidationsGone(), "Validation is displayed for valid input on hex value masked text box having custom mask on it"));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(passwordMaskedTextBox.WaitUntilAllValidationsGone(), "Validation is displayed for valid input on password masked text box having custom mask on it"));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(emailAddressMaskedTextBox.WaitUntilAllValidationsGone(), "Validation is displayed for valid input on email address masked text box having custom mask on it"));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(urlMaskedTextBox.WaitUntilAllValidationsGone(), "Validation is displayed for valid input on url masked text box having custom mask on it"));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(ipAddressMaskedTextBox.WaitUntilAllValidationsGone(), "Validation is displayed for valid input on ip address masked text box having custom mask on it"));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(htmlTagMaskedTextBox.WaitUntilAllValidationsGone(), "Validation is displayed for valid input on html tag masked text box having custom mask on it"));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(dateFormatMaskedTextBox.WaitUntilAllValidationsGone(), "Validation is displayed for valid input on date format masked text box having custom mask on it"));

                    // Third submit. The three display mask boxes have never been filled, and the
                    // checks below expect a validation on each of them for the empty value.
                    submit.Click();

                    // The same message text as the mask failures is expected for the empty
                    // required value.
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(numericCustomDisplayMask.HasValidationWithMessage("Please enter valid text"), "Validation is not shown for null value on custom masked textbox 'numeric type' which has override display mask and required outcome scenario as true"));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(alphanumericCustomDisplayMask.HasValidationWithMessage("Please enter valid text"), "Validation is not shown for null value on custom masked textbox 'alphanumeric type' which has override display mask and required outcome scenario as true"));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(alphabeticalCustomDisplayMask.HasValidationWithMessage("Please enter valid text"), "Validation is not shown for null value on custom masked textbox 'alphabetical type' which has override display mask and required outcome scenario as true"));

                    // These values are shorter than the ones accepted later: 9 digits against 10,
                    // "A1ZZ9" against the six characters of "a1zz99", and "John" against
                    // "joh1nny".
                    numericCustomDisplayMask.Text = "903921848";
                    alphanumericCustomDisplayMask.Text = "A1ZZ9";
                    alphabeticalCustomDisplayMask.Text = "John";

                    // Fourth submit; the checks below expect each of the three boxes to still show
                    // validation.
                    submit.Click();

                    //  Assert
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(numericCustomDisplayMask.HasValidationWithMessage("Please enter valid text"), "Validation is not shown for invalid value on custom masked textbox 'numeric type' when clicked on next button"));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(alphanumericCustomDisplayMask.HasValidationWithMessage("Please enter valid text"), "Validation is not shown for invalid value on custom masked textbox 'alphanumeric type' when clicked on next button"));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(alphabeticalCustomDisplayMask.HasValidationWithMessage("Please enter valid text"), "Validation is not shown for invalid value on custom masked textbox 'alphabetical type' when clicked on next button"));

                    // Raw values; the test expects the display mask to reformat them. "9039218485"
                    // is split into 3, 3 and 4 digits to show "903-921-8485". "a1zz99" is split
                    // into pairs to show "a1-zz-99". "joh1nny" is shown as "@johnny", with the
                    // digit dropped and "@" put in front.
                    numericCustomDisplayMask.Text = "9039218485";
                    alphanumericCustomDisplayMask.Text = "a1zz99";
                    alphabeticalCustomDisplayMask.Text = "joh1nny";

                    // AssertUntilTextMatch polls the shown text for up to two seconds, giving the
                    // mask time to reformat before the comparison. Unlike the checks around it,
                    // this call does not go through exceptionHolder.
                    numericCustomDisplayMask.AssertUntilTextMatch("903-921-8485", "Override display mask for numeric type does not match.", wait: TimeSpan.FromSeconds(2));
                    alphanumericCustomDisplayMask.AssertUntilTextMatch("a1-zz-99", "Override display mask for alphanumeric type does not match.", wait: TimeSpan.FromSeconds(2));
                    alphabeticalCustomDisplayMask.AssertUntilTextMatch("@johnny", "Override display mask for alphabetical type does not match.", wait: TimeSpan.FromSeconds(2));

                    // Once the values are reformatted, the validation raised by the fourth submit
                    // is expected to clear without another submit.
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(numericCustomDisplayMask.WaitUntilAllValidationsGone(), "Validation is still visible on the custom masked textbox 'numeric type' which has override display mask set as true "));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(alphanumericCustomDisplayMask.WaitUntilAllValidationsGone(), "Validation is still visible on the custom masked textbox 'alphanumeric type' which has override display mask set as true "));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(alphabeticalCustomDisplayMask.WaitUntilAllValidationsGone(), "Validation is still visible on the custom masked textbox 'alphabetical type' which has override display mask set as true "));
                    // Fifth submit, with every box valid.
                    submit.Click();
                    // Must finish before any component of the next page is looked up.
                    flowPage.WaitForFormSubmit();

                    // Plain text boxes on the next page, each expected to hold the value of one
                    // masked box from the previous page.
                    var userNameTextBox = flowPage.GetComponentByID<SilverTextBox>("94cf48a3-6237-4b18-ae4b-73fe9b57d006");
                    var hexValueTextBox = flowPage.GetComponentByID<SilverTextBox>("6793d765-15cf-4a2a-a794-fdd1140aedc1");
                    var passwordTextBox = flowPage.GetComponentByID<SilverTextBox>("8d214814-4bad-49d4-b180-5cba15247d98");
                    var emailAddressTextBox = flowPage.GetComponentByID<SilverTextBox>("08f4ae05-5309-4b5a-9429-f2dca835f067");
                    var urlTextBox = flowPage.GetComponentByID<SilverTextBox>("b6eafcc0-5e75-42a1-b542-fba64caa54a2");
                    var dateFormatTextBox = flowPage.GetComponentByID<SilverTextBox>("c9167343-50e6-4897-879e-903d8a295e41");
                    var ipAddressTextBox = flowPage.GetComponentByID<SilverTextBox>("9667b2dc-d621-45ae-a660-512106332c69");
                    var htmlTagTextBox = flowPage.GetComponentByID<SilverTextBox>("36b75ba8-c290-42ea-a58f-72fdb83cd9a4");
                    var numericCustomDisplayTextBox = flowPage.GetComponentByID<SilverTextBox>("b1400b48-5d3b-4ca9-80d6-26a8b290b979");
                    var alphanumericCustomDisplayTextBox = flowPage.GetComponentByID<SilverTextBox>("54c25f76-149c-4aff-ba07-da4457102877");
                    var alphabeticalCustomDisplayTextBox = flowPage.GetComponentByID<SilverTextBox>("ce94823f-0dc8-4531-972f-fe30663f8763");

                    // Each comparison is exact, so case, "#", "@", slashes and the tags must
                    // arrive as they were typed.
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(userNameTextBox.Text == "a9@", "Incorrect mapping between 'custom masked textbox of user name regex' and 'simple textbox', Expected:'a9@', Getting:" + userNameTextBox.Text + "."));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(hexValueTextBox.Text == "#FF0000", "Incorrect mapping between 'custom masked textbox of hex value regex' and 'simple textbox', Expected:'#FF0000', Getting:" + hexValueTextBox.Text + "."));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(passwordTextBox.Text == "A9F", "Incorrect mapping between 'custom masked textbox of password regex' and 'simple textbox', Expected:'A9F', Getting:'" + passwordTextBox.Text + "'."));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(emailAddressTextBox.Text == "admin@vendor.example", "Incorrect mapping between 'custom masked textbox of email address regex' and 'simple textbox', Expected:'admin@vendor.example', Getting:" + emailAddressTextBox.Text + "."));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(urlTextBox.Text == "https://www.google.co.in/", "Incorrect mapping between 'custom masked textbox of URL regex' and 'simple textbox', Expected:'https://www.google.co.in/', Getting:" + urlTextBox.Text + "."));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(dateFormatTextBox.Text == "03-May-2018", "Incorrect mapping between 'custom masked textbox of date format regex' and 'simple textbox', Expected:'03-May-2018', Getting:" + dateFormatTextBox.Text + "."));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(ipAddressTextBox.Text == "192.168.59.123", "Incorrect mapping between 'custom masked textbox of ip address regex' and 'simple textbox', Expected:'192.168.59.123', Getting:" + ipAddressTextBox.Text + "."));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(htmlTagTextBox.Text == "<html></html>", "Incorrect mapping between 'custom masked textbox of html tag regex' and 'simple textbox', Expected:'<html></html>', Getting:" + htmlTagTextBox.Text + "."));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(dateFormatTextBox.Text == "03-May-2018", "Incorrect mapping between 'custom masked textbox of date format regex' and 'simple textbox', Expected:'03-May-2018', Getting:" + dateFormatTextBox.Text + "."));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(ipAddressTextBox.Text == "192.168.59.123", "Incorrect mapping between 'custom masked textbox of ip address regex' and 'simple textbox', Expected:'192.168.59.123', Getting:" + ipAddressTextBox.Text + "."));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(htmlTagTextBox.Text == "<html></html>", "Incorrect mapping between 'custom masked textbox of html tag regex' and 'simple textbox', Expected:'<html></html>', Getting:" + htmlTagTextBox.Text + "."));

                    // For the display mask boxes, the carried value is the formatted text, with
                    // separators and "@" included, not the raw characters that were typed.
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(numericCustomDisplayTextBox.Text == "903-921-8485", "Incorrect mapping between 'custom masked textbox with numeric regex' and 'simple textbox', Expected:'903-921-8485', Getting:" + numericCustomDisplayTextBox.Text + "."));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(alphanumericCustomDisplayTextBox.Text == "a1-zz-99", "Incorrect mapping between 'custom masked textbox of alphanumeric regex' and 'simple textbox', Expected:'a1-zz-99', Getting:" + alphanumericCustomDisplayTextBox.Text + "."));
                    exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(alphabeticalCustomDisplayTextBox.Text == "@johnny", "Incorrect mapping between 'custom masked textbox of alphabetical regex' and 'simple textbox', Expected:'@johnny', Getting:" + alphabeticalCustomDisplayTextBox.Text + "."));

                    // Failures held by exceptionHolder surface here, after every check above has
                    // run.
                    exceptionHolder.Assert();
                }
            );
        }

        /// <summary>
        /// Types into one masked box and watches the boxes its data flows write to. It then checks
        /// two boxes on the next page that data flows fill without any input.
        /// </summary>
        [Test]
        public void DataFlowTestForCustomValueType()
        {
            //  Arrange
            WebTestRunner.RunTest(driver =>
            {
                var flowPage = new RunFlowPage(driver, "c0dc7f8f-b7eb-11e7-9c09-902b34b3f4ae");

                // mustHaveEmailMaskedTextBox is the only box typed into on this page; the other
                // three are only read, as targets of data flows.
                var mustHaveEmailMaskedTextBox = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("cf5a6750-df9f-4330-b69b-31f6037003aa");
                var dataFlowRunOnValueChange = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("27b4c95d-d44c-44ef-a11f-a1bc2507f10c");
                var dataFlowRunOnExitOnly = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("59fc00b7-f3c9-4dd0-be1b-a83c5d9b4434");
                var validationMessage = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("31166847-f56b-4bc5-91d6-2ef3cb7680af");

                var submit = flowPage.GetComponentByID<SilverButton>("a24dfbdd-f644-4536-a90d-ec69163d81bd");

                ExceptionHolder exceptionHolder = new ExceptionHolder();

                // No tab out follows yet, so the two checks right after this only pass if typing
                // alone triggers their flows.
                mustHaveEmailMaskedTextBox.Text = "admin@gmail.com";

                // Polls until the copied value appears in the target box.
                dataFlowRunOnValueChange.AssertUntilTextMatch("admin@gmail.com", "Data Flow - Trigger At Value Change not working on Masked Text Box");

                // Also polled before Tabout, so this box too must receive the value while focus is
                // still in the source box.
                dataFlowRunOnExitOnly.AssertUntilTextMatch("admin@gmail.com", "Run On Value Change data flow not working on Masked Text Box");

                // Moves focus out of the source box; the check on validationMessage runs only
                // after this point.
                mustHaveEmailMaskedTextBox.Tabout();

                validationMessage.AssertUntilTextMatch("admin@gmail.com", "Data flow not working when Trigger is Exit only");

                // Submits the first page of this flow.
                submit.Click();
                // Waits for the page change so the lookups below find the next page's boxes.
                flowPage.WaitForFormSubmit();

                var maskedTextBoxGetsValueByDataFlowAtStartUp = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("d067fbc2-e9e0-4cc0-b439-98a10b195c9f");
                var maskedTextBoxGetsValueByDataFlowAutoRun = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("c6d72013-be48-4b7f-a1c5-d43a5eb962c1");

                // Reads the text once with no wait, so the startup flow must have filled this box
                // by the time WaitForFormSubmit returns.
                exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(maskedTextBoxGetsValueByDataFlowAtStartUp.Text == "tester@company.example", "Run At Startup data flow not working on masked text box, Expected:'tester@company.example', Getting:" + maskedTextBoxGetsValueByDataFlowAtStartUp.Text + "."));
                
                // Polled for up to five seconds instead, so the auto-run flow may finish after the
                // page appears.
                maskedTextBoxGetsValueByDataFlowAutoRun.AssertUntilTextMatch("tester@company.example", "AutoRun data flow not working on Masked Text Box", wait: TimeSpan.FromSeconds(5));

                // Surfaces any failure held from the startup check above.
                exceptionHolder.Assert();
            }
            );
        }

        /// <summary>
        /// Three masked boxes are typed into, one per page, and after each entry the test waits for
        /// a page change with no submit click. The previous button brings the flow back between
        /// cases, and the last case is confirmed by the previous button being shown.
        /// </summary>
        [Test]
        public void OutcomeRuleTestForCustomValueType()
        {
            //  Arrange
            WebTestRunner.RunTest(driver =>
            {
                var flowPage = new RunFlowPage(driver, "c0dc7f7f-b7eb-11e7-9c09-902b34b3f4ae");

                // disableNext is looked up here but not used later in this method.
                var disableNext = flowPage.GetComponentByID<SilverButton>("8e6edc18-2d86-444e-83bf-04c7e7f78e53");
                var maskedTextBoxRunRuleOnValueChangeTrue = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("103486bf-0fee-4c41-a40d-70138263c429");
                // Waits for the box to be visible before typing, right after the flow opens.
                maskedTextBoxRunRuleOnValueChangeTrue.IsVisibleWithWait();
                // Nothing is clicked after this; the wait below expects typing alone to change the
                // page.
                maskedTextBoxRunRuleOnValueChangeTrue.Text = "admin@company.example";

                flowPage.WaitForFormSubmit();

                // Looked up on the page reached after the entry, then clicked to return to the
                // page with the masked boxes.
                var previous = flowPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                previous.Click();
                // Waits until the previous page is shown again before the next box is looked up.
                flowPage.WaitForFormSubmit();

                // Second case: this box gets a tab out before the page change is awaited.
                var maskedTextBoxRunRuleOnValueChangeFalse = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("faa91371-d1ad-457c-9cb7-b6048586fdbc");
                maskedTextBoxRunRuleOnValueChangeFalse.Text = "admin@company.example";
                // Moves focus out of the box after typing; WaitForFormSubmit follows right after.
                maskedTextBoxRunRuleOnValueChangeFalse.Tabout();
                flowPage.WaitForFormSubmit();

                // Looked up again, since a new page has been shown since the last lookup.
                previous = flowPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");
                previous.Click();
                flowPage.WaitForFormSubmit();

                // Third case: text is entered and a page change is awaited, with no tab out or
                // click in between.
                var maskedTextBoxRunRuleNullValue = flowPage.GetComponentByID<SilverAdvancedMaskedTextBox>("d1bbde41-19dc-4c2a-8f7b-c5c1ac1de2d3");
                maskedTextBoxRunRuleNullValue.Text = "admin@company.example";
                flowPage.WaitForFormSubmit();

                // Fetched once more only for the visibility check; it is not clicked this time.
                previous = flowPage.GetComponentByID<SilverPreviousButton>("2f63587c-c723-4c68-8350-57dc8bb51374");

                // The test ends by requiring the previous button to appear within two seconds
                // after the third entry. This assertion is called directly, since this test uses
                // no ExceptionHolder.
                FrameworkUnitTestAssertion.Assert(previous.IsVisibleWithWait(TimeSpan.FromSeconds(2)), "Outcome rule does not execute when Run Rule On Value Change is true.");
            }
            );
        }
    }
}
