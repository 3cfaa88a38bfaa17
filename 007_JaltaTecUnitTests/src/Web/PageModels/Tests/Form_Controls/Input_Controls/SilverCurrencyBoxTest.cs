/*
 * Drives a browser through a series of web forms and checks how currency input controls respond to
 * entered values, range limits, decimal digits, separators, key triggers, visibility and enable
 * rules, styling, validation rules, outcome rules and data flows. Each test hands a delegate to
 * WebTestRunner.RunTest, which supplies a RemoteWebDriver. Inside it, a RunFlowPage is opened with
 * an identifier string and the fixture's credentials, controls are fetched by ID, and every check
 * goes through FrameworkUnitTestAssertion. Most currency-box wrappers are given the fixture's
 * Culture right after lookup, before any value is compared. When a step moves to a new form, the
 * test waits with WaitForFormSubmit and looks the controls up again, so the steps inside a test
 * must keep their order.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    /// <summary>
    /// NUnit fixture filed under two category strings by FrameworkUnitTestCategory. Every public
    /// method marked Test runs on its own: each opens its own page inside WebTestRunner.RunTest,
    /// and nothing is shared between tests except the three virtual properties below. Within a
    /// single test, later steps depend on the values and focus left by earlier ones.
    /// </summary>
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [NUnit.Framework.TestFixture]
    public class SilverCurrencyBoxTest
    {
        /// <summary>
        /// Assigned to the currency-box wrappers before their values are read or written. Because
        /// it is virtual, a derived fixture can override it and NUnit will run all the inherited
        /// tests again under another culture string, without copying any test body.
        /// </summary>
        public virtual string Culture { get { return "en-US"; } }
        /// <summary>
        /// Login passed to every RunFlowPage constructed in this fixture. It is virtual together
        /// with Password, so a subclass can replace both and point the same tests at another
        /// account.
        /// </summary>
        public virtual string UserId { get { return "admin@company.example"; } }
        /// <summary>
        /// Paired with UserId in every page construction in this fixture. Overriding only one of
        /// the two leaves the other at its value here.
        /// </summary>
        public virtual string Password { get { return "<password>"; } }

        #region Setup

        /// <summary>
        /// OneTimeSetUp runs once before the first test of the fixture, not before each test. The
        /// check below is therefore made a single time per run, and if it throws, NUnit reports
        /// every test in the fixture as failed.
        /// </summary>
        [NUnit.Framework.OneTimeSetUp]
        public void Init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        #endregion

        /// <summary>
        /// Checks one box's value from start to submit. It starts at 0, stays at 0 after
        /// non-numeric typing and a tab-out, and holds 4567731.12 exactly after the form is
        /// submitted and the box is looked up again on the resulting page.
        /// </summary>
        [NUnit.Framework.Test]
        public void BasicTest()
        {
            // The whole scenario is passed to RunTest as a delegate that receives the driver.
            // Every browser action of this test happens inside the delegate, so the locals
            // declared here never carry over into another test.
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // Every lookup in this test goes through this single page object, including the
                // ones made after the form is submitted.
                RunFlowPage page = new RunFlowPage(driver, "6ea399ae-37e7-11e8-9be1-902b34b816c8", UserId, Password);

                
                //Control Present on the form

                var silverCurrencyBoxWithoutFormValidation = page.GetComponentByID<Controls.SilverCurrencyBox>("e7baf5a0-6429-4004-b93a-5a805bf76363");
                // The outcome button is fetched before any value is entered. It is clicked only
                // after the box has been given the value that must survive the submit.
                var outcomeButton = page.GetComponentByID<Controls.SilverButton>("4eb2de9f-9abd-4b13-b046-6a061c73ed0f");

                // Culture is set before the first ValueAsDouble read, so the initial check, the
                // invalid-text check and the later write all happen with the fixture's culture
                // already in place on this wrapper.
                silverCurrencyBoxWithoutFormValidation.Culture = Culture;

                // An untouched box is expected to read 0. The failure message prints Text instead
                // of ValueAsDouble, so a mismatch shows the string the control actually displays.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithoutFormValidation.ValueAsDouble == 0, "currencyBox value does not matched. Expected 0.00 recieved " + silverCurrencyBoxWithoutFormValidation.Text);
                
                // The typed string has letters and symbols but no digits at all, so it gives the
                // box no number to keep.
                silverCurrencyBoxWithoutFormValidation.Text = "saccASSsd#@@%^&*";
                // Tab-out moves focus off the box before the read, so the assertion sees the value
                // after editing ends. The expectation is that the invalid entry leaves the value
                // at 0 and does not produce a partial number.
                silverCurrencyBoxWithoutFormValidation.Tabout();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithoutFormValidation.ValueAsDouble == 0, "currencyBox value does not matched. Expected 0.00 recieved " + silverCurrencyBoxWithoutFormValidation.Text);

                // A value with seven integer digits and two decimals. It must come back unchanged
                // after the submit, and the final check compares it with an exact double equality.
                silverCurrencyBoxWithoutFormValidation.ValueAsDouble = 4567731.12;
                // The click submits the form. WaitForFormSubmit sits between the click and the
                // next lookup, so that lookup happens only after the submit has finished.
                outcomeButton.Click();
                page.WaitForFormSubmit();

                // The same control ID is looked up again on the resulting page instead of reusing
                // the earlier wrapper. Culture is then assigned to this wrapper as well before the
                // value is compared.
                var outputFormcurrencyBox = page.GetComponentByID<Controls.SilverCurrencyBox>("e7baf5a0-6429-4004-b93a-5a805bf76363");
                outputFormcurrencyBox.Culture = Culture;
                // Exact == on doubles: the value read back must equal the literal 4567731.12
                // exactly, so any rounding in what the box reports makes the test fail.
                FrameworkUnitTestAssertion.Assert(outputFormcurrencyBox.ValueAsDouble == 4567731.12, "currencyBox value does not matched. Expected 4567731.12 recieved " + outputFormcurrencyBox.Text);
            });
        }

        /// <summary>
        /// Checks eight boxes on one page, each set up differently: empty on load, fixed decimal
        /// digits, min and max with a custom separator, currency symbol, read-only, two required
        /// variants, and no automatic decimal format. The steps reuse boxes and build on values
        /// left by earlier steps. For example, the min/max box still holds the clamped 10000 when
        /// auto-select is checked later, so reordering the assertions changes what they observe.
        /// </summary>
        [NUnit.Framework.Test]
        public void BasicPropertyTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // One page object serves all the lookups below. The test never submits, so every
                // later check runs against the form shown at load.
                RunFlowPage page = new RunFlowPage(driver, "19e421f8-3639-11e8-9be0-902b34b816c8", UserId, Password);
                
                //Form Loaded
                var silverCurrencyBoxWithoutAutoPopulatevalue = page.GetComponentByID<Controls.SilverCurrencyBox>("e7baf5a0-6429-4004-b93a-5a805bf76363");
                // The variable names describe how each box is set up on the page. Within this
                // file, only the assertions below show those setups, so a renamed box needs its
                // assertions checked as well.
                var silverCurrencyBoxWithoutDigitAfterDecimal = page.GetComponentByID<Controls.SilverCurrencyBox>("ad19d6b9-533f-4cbf-bb71-197bb25f4c94");
                var silverCurrencyBoxWithMinAndMaxValue = page.GetComponentByID<Controls.SilverCurrencyBox>("6b6ce663-b7de-4c7c-9cbd-137b75df804d");
                var silverCurrencyBoxWithCurrencySymbol = page.GetComponentByID<Controls.SilverCurrencyBox>("7b46f648-445a-4f89-b4ed-7916862230d3");
                var silverCurrencyBoxWithEditableAsFalse = page.GetComponentByID<Controls.SilverCurrencyBox>("ae238e98-5241-46ee-846a-64899417ffa1");
                var silverCurrencyBoxWithForceRequiredGetRequiredOutcome = page.GetComponentByID<Controls.SilverCurrencyBox>("f03975df-0027-43f2-9d11-5b1588a05666");
                // DataName is assigned on the wrapper right after lookup, before any
                // required-validation check reads it. The non-required box gets its own name two
                // lines down.
                silverCurrencyBoxWithForceRequiredGetRequiredOutcome.DataName = "requiredCurrencyBoxWithOptionalOutcome";
                var silverCurrencyBoxWithoutRequiredAndGetRequiredOutcome = page.GetComponentByID<Controls.SilverCurrencyBox>("b867316e-bdbb-46b8-81c1-6f2ff6dc96c9");
                silverCurrencyBoxWithoutRequiredAndGetRequiredOutcome.DataName = "nonRequiredCurrencyBoxWithOptionalOutcome";
                var silverCurrencyBoxWithDoNotAutoDecimalFormat = page.GetComponentByID<Controls.SilverCurrencyBox>("7f05c3e3-16bf-48c4-bcb8-007836ff2f1e");

                var outcomeButton = page.GetComponentByID<Controls.SilverButton>("4eb2de9f-9abd-4b13-b046-6a061c73ed0f");

                //Assertions
                silverCurrencyBoxWithoutAutoPopulatevalue.Culture = Culture;
                // Culture is set on all eight wrappers before the first value assertion. Several
                // checks read ValueAsDouble, DigitsAfterDecimal or separators from these same
                // wrappers.
                silverCurrencyBoxWithoutDigitAfterDecimal.Culture = Culture;
                silverCurrencyBoxWithMinAndMaxValue.Culture = Culture;
                silverCurrencyBoxWithCurrencySymbol.Culture = Culture;
                silverCurrencyBoxWithEditableAsFalse.Culture = Culture;
                silverCurrencyBoxWithForceRequiredGetRequiredOutcome.Culture = Culture;
                silverCurrencyBoxWithoutRequiredAndGetRequiredOutcome.Culture = Culture;
                silverCurrencyBoxWithDoNotAutoDecimalFormat.Culture = Culture;

                // The wrapper is told '#' is the group separator before any value is read from it.
                // HasGroupSeparator("#") later, and expected texts in the messages such as
                // 10#000.0000, assume this same character.
                silverCurrencyBoxWithMinAndMaxValue.GroupSeparator = "#";

                //AutoPopulate = false
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithoutAutoPopulatevalue.Text == "", "Fail: Auto Populate property for silverCurrencyBoxWithDoNotPopulateValue is set as false, then also silverCurrencyBoxWithDoNotPopulateValue populating some value. ");

                // The outcome is clicked while the auto-populate box is still empty, so the
                // required check fires. No WaitForFormSubmit follows, because the test expects to
                // stay on this form with a validation message showing.
                outcomeButton.Click();

                // Required Message
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithoutAutoPopulatevalue.HasValidationWithMessage("Testing Override Required Message"), "Default required Message is not getting override with given required Message ");

                // Mandatory Test
                silverCurrencyBoxWithoutAutoPopulatevalue.ValueAsDouble = 123456;
                // Giving the box 123456 must clear the required message.
                // WaitUntilAllValidationsGone returns a result that is passed straight to Assert,
                // so a false result fails the test with this message.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithoutAutoPopulatevalue.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible on silverCurrencyBoxWithDoNotPopulateValue ");

                //Force Required
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithForceRequiredGetRequiredOutcome.HasRequiredValidation(), "No required validation on currency box for which has Get Required Outcome set to true from form level.");

                // The force-required box gets 51.65 here, but its cleared state is asserted only
                // after the other box also gets 23.54. Both writes therefore come before that
                // check, while the non-required box is checked for no required validation in
                // between.
                silverCurrencyBoxWithForceRequiredGetRequiredOutcome.ValueAsDouble = 51.65;
                FrameworkUnitTestAssertion.Assert(!silverCurrencyBoxWithoutRequiredAndGetRequiredOutcome.HasRequiredValidation(), "Required validation is appear on currency box for which has Get Required Outcome set to false from form level.");

                silverCurrencyBoxWithoutRequiredAndGetRequiredOutcome.ValueAsDouble = 23.54;
                FrameworkUnitTestAssertion.Assert(!silverCurrencyBoxWithForceRequiredGetRequiredOutcome.HasRequiredValidation(), "Required validation still appears on 'requiredCurrencyBoxWithOptionalOutcome' currency box even after sending the value to it.");

                //NumberAlignment
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithoutDigitAfterDecimal.GetTextInputCSSValue("text-align") == "left", "Fail:'Number Allingment' property is not working on silverCurrencyBoxWithOneDecimalDigit, expecting : 'left' , but geeting '" + silverCurrencyBoxWithoutDigitAfterDecimal.GetTextInputCSSValue("text-align") + "'");
                // Alignment is read from the computed text-align of the inner text input. One box
                // is expected to be 'left' and this one 'center'. Each message calls
                // GetTextInputCSSValue a second time, so the actual value appears in the failure
                // text.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithMinAndMaxValue.GetTextInputCSSValue("text-align") == "center", "Fail:'Number Allingment' property is not working on silverCurrencyBoxWithMinAndMaxValue, expecting : 'center' , but geeting '" + silverCurrencyBoxWithMinAndMaxValue.GetTextInputCSSValue("text-align") + "'");
                
                //NullAsBlank
                silverCurrencyBoxWithoutDigitAfterDecimal.Text = "";
                // Emptying the box and tabbing out must leave Text as an empty string, not "0" or
                // "0.0". The read comes after tab-out, so it sees the text the control shows once
                // focus has left it.
                silverCurrencyBoxWithoutDigitAfterDecimal.Tabout();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithoutDigitAfterDecimal.Text == "", "Fail: Null Value property expecting value of silverCurrencyBoxWithOneDecimalDigit as Null, but actual is '" + silverCurrencyBoxWithoutDigitAfterDecimal.Text + "'");
                
                //MinValue
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithMinAndMaxValue.ValueAsDouble == 500, "silverCurrencyBoxWithMinAndMaxValue value does not matched. Expected 500.0000 recieved " + silverCurrencyBoxWithMinAndMaxValue.Text);

                //MaxAndDigitsAfterDecimalPlace
                silverCurrencyBoxWithoutDigitAfterDecimal.ValueAsDouble = 211462142;
                // 211462142 with tab-out, after which the box must report one digit after the
                // decimal. default(int) is 0, so default(int) + 1 is simply 1.
                silverCurrencyBoxWithoutDigitAfterDecimal.Tabout();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithoutDigitAfterDecimal.DigitsAfterDecimal == default(int) + 1, string.Format(" Fail: Expecting digits after decimal for silverCurrencyBoxWithOneDecimalDigit = 1 ,  but actual is '{0}'", silverCurrencyBoxWithoutDigitAfterDecimal.DigitsAfterDecimal));
                

                // The same large value goes to the min/max box, which must report four digits
                // after the decimal (default(int) + 4 = 4). Only the digit count is checked here,
                // but the value this write leaves behind is replaced by the writes that follow.
                silverCurrencyBoxWithMinAndMaxValue.ValueAsDouble = 211462142;
                silverCurrencyBoxWithMinAndMaxValue.Tabout();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithMinAndMaxValue.DigitsAfterDecimal == default(int) + 4, string.Format(" Fail: Expecting digits after decimal for silverCurrencyBoxWithMinAndMaxValue = 4 ,  but actual is '{0}'", silverCurrencyBoxWithMinAndMaxValue.DigitsAfterDecimal));

                //Min value 500 and decimals 4
                silverCurrencyBoxWithMinAndMaxValue.ValueAsDouble = 33.2525;
                // 33.2525 is below what the box accepts. After tab-out the value is expected to
                // become exactly 100, so a too-small entry is raised, not rejected or left blank.
                silverCurrencyBoxWithMinAndMaxValue.Tabout();

                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithMinAndMaxValue.ValueAsDouble == 100, "Min value of silverCurrencyBoxWithMinAndMaxValue does not matched. Expected 100.0000 recieved " + silverCurrencyBoxWithMinAndMaxValue.Text);

                //Max value 10000 (by default) and decimals 4
                silverCurrencyBoxWithMinAndMaxValue.ValueAsDouble = 100142210.24524;
                // 100142210.24524 is above the accepted range and must come back as exactly 10000.
                // This clamped value stays in the box and is the number the later auto-select
                // checks compare against.
                silverCurrencyBoxWithMinAndMaxValue.Tabout();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithMinAndMaxValue.ValueAsDouble == 10000, "Min value of silverCurrencyBoxWithMinAndMaxValue does not matched. Expected 10#000.0000 recieved " + silverCurrencyBoxWithMinAndMaxValue.Text);

                // The symbol is compared with the literal "Rs.". The check runs before this box
                // receives any value in the test.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithCurrencySymbol.IsCurrencySymbolMatches("Rs."), "Fail:  Currency Symbol of silverCurrencyBoxWithCurrencySymbol not matches.");

                //GroupSeparator
                FrameworkUnitTestAssertion.Assert(!silverCurrencyBoxWithoutDigitAfterDecimal.HasGroupSeparator(","), " Fail: silverCurrencyBoxWithOneDecimalDigit has group separator, even when 'Group separator' property set as false");
                // The no-separator box holds 211462142 at this point, so a ',' would show if
                // grouping were on. The min/max box holds 10000, whose grouped text needs one '#'
                // between 10 and 000.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithMinAndMaxValue.HasGroupSeparator(@"#"), " Fail: silverCurrencyBoxWithMinAndMaxValue group separator doesnot matched with expected separator");

                //Key Up
                silverCurrencyBoxWithCurrencySymbol.ValueAsDouble = 53541;
                // KeyUp on 53541 must give 53551, a step of 10. KeyDown right after must bring it
                // back to 53541, so the pair checks the step in both directions and leaves the box
                // where it started.
                silverCurrencyBoxWithCurrencySymbol.KeyUp();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithCurrencySymbol.ValueAsDouble == 53551, "Fail: 'Increment By' property is not working on silverCurrencyBoxWithCurrencySymbol.After Key up Expected:'53,551', but getting:'" + silverCurrencyBoxWithCurrencySymbol.Text + "'");

                //Key Down
                silverCurrencyBoxWithCurrencySymbol.KeyDown();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithCurrencySymbol.ValueAsDouble == 53541, "Fail: 'Increment By' property is not working on silverCurrencyBoxWithCurrencySymbol. After Key Down Expected:'53,541', but getting:'" + silverCurrencyBoxWithCurrencySymbol.Text + "'");

                // The non-editable box is checked for read-only state, for help text equal to
                // WebTestConstants.HelpMessage, and for the exact watermark string. None of these
                // checks writes to the box.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithEditableAsFalse.IsReadOnly, "Fail:'Increment By' property is not working on silverCurrencyBoxWithEditableAsFalse");

                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithEditableAsFalse.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + silverCurrencyBoxWithEditableAsFalse.HelpMessage + "'");

                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithEditableAsFalse.Watermark == "This CurrencyBox is not Editable.", "Fail: Invalid watermark on silverCurrencyBoxWithEditableAsFalse. ");

                // Confirms the box still holds 10000 from the clamp before focusing it, so the
                // auto-select check below has a known number to compare with.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithMinAndMaxValue.ValueAsDouble == 10000, "Fail: Value of silverCurrencyBoxWithMinAndMaxValue does not matched. Expected 10#000.0000 recieved " + silverCurrencyBoxWithMinAndMaxValue.Text);
                //SetFocus - AutoSelect true
                
                silverCurrencyBoxWithMinAndMaxValue.SetFocus();

                // extra waits kept for faster high-configuration / localhost / cloud machines and slower browser versions.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithMinAndMaxValue.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: Currency box does not get active after focusing on it");

                // With auto-select on, the selected text after focus must be the whole number
                // 10000. The active check above waits up to two seconds first, so the selection is
                // read only after focus is confirmed.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithMinAndMaxValue.GetSelectedNumber() == 10000, "Fail: Auto select property as true is not working correctly");

                // The symbol box still holds 53541 after the KeyUp/KeyDown pair. Confirming that
                // first means the negative check below shows the text is not fully selected,
                // rather than that the value changed.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithCurrencySymbol.ValueAsDouble == 53541, "Fail: Value of 'silverCurrencyBoxWithCurrencySymbol' does not matched. Expected: 53541 and recevied " + silverCurrencyBoxWithCurrencySymbol.Text);
                //SetFocus - AutoSelect false
                
                silverCurrencyBoxWithCurrencySymbol.SetFocus();

                // extra waits kept for faster high-configuration / localhost / cloud machines and slower browser versions.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithCurrencySymbol.IsActiveWithWait(TimeSpan.FromSeconds(2)), "Fail: Currency box does not get active after focusing on it");

                // Equals(53541d) compares doubles. The negation passes whenever GetSelectedNumber
                // returns anything other than 53541, which is the auto-select-off case.
                FrameworkUnitTestAssertion.Assert(!silverCurrencyBoxWithCurrencySymbol.GetSelectedNumber().Equals(53541d), "Fail: Auto select property as false is not working correctly");

                //DoNotFormatWholeNumber

                silverCurrencyBoxWithCurrencySymbol.ValueAsDouble = 124;

                // 124 has no fractional part. With do-not-format-whole-number on, the box is
                // expected to keep showing '124' without decimals after tab-out, which
                // IsWholeNumber checks.
                silverCurrencyBoxWithCurrencySymbol.Tabout();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithCurrencySymbol.IsWholeNumber(),
                "Fail:'Do Not Format Whole Number' property when set to true is not working on silverCurrencyBoxWithCurrencySymbol." +
                " Expected: '124' and received: '" + silverCurrencyBoxWithCurrencySymbol.Text + "'");


                // 124.5 lies between the 100 and 10000 the earlier clamps produced, so it is kept
                // as is. The check compares the value, while the message shows the four-decimal
                // text 124.5000 expected on screen.
                silverCurrencyBoxWithMinAndMaxValue.ValueAsDouble = 124.5;

                silverCurrencyBoxWithMinAndMaxValue.Tabout();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithMinAndMaxValue.ValueAsDouble == 124.5,
                "Fail: 'Do Not Format Whole Number' property when set to false is not working on silverCurrencyBoxWithCurrencySymbol. " +
                "Expected: '124.5000' and received: '" + silverCurrencyBoxWithMinAndMaxValue.Text + "'");

                // Decimal property checking.

                silverCurrencyBoxWithoutDigitAfterDecimal.ValueAsDecimal = 123456.654m;
                // 123456.654m goes into a box with one digit after the decimal. Rounding to one
                // place turns .654 into .7, since the second decimal 5 rounds the 6 up, giving the
                // 123456.7m that IsDecimalValueMatched checks two lines down.
                silverCurrencyBoxWithoutDigitAfterDecimal.Tabout();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithoutDigitAfterDecimal.DigitsAfterDecimal == default(int) + 1, string.Format(" Fail: Expecting digits after decimal for silverCurrencyBoxWithOneDecimalDigit = 1 ,  but actual is '{0}'", silverCurrencyBoxWithoutDigitAfterDecimal.DigitsAfterDecimal));
                

                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithoutDigitAfterDecimal.IsDecimalValueMatched(123456.7m), "'silverCurrencyBoxWithDoNotPopulateValue' number box value does not matched. It is visible with decimal digit and group separator. Expected '123456.7' recieved " + silverCurrencyBoxWithoutDigitAfterDecimal.Text);

                // 123456.23m goes into the auto-populate box. Its text is then scanned for
                // separator characters instead of being compared with a fixed string, so the check
                // does not depend on which of those characters the culture uses.
                silverCurrencyBoxWithoutAutoPopulatevalue.ValueAsDecimal = 123456.23m;
                
                silverCurrencyBoxWithoutAutoPopulatevalue.Tabout();

                // Inside a character class '|' is a literal, so the pattern matches any one of
                // '.', '|', apostrophe or ','. "123'456.230" and "123,456.230" each give 2
                // matches, "123456.230" gives 1, and a doubled grouping such as "1,234,56.2" would
                // give 3.
                Regex regEx = new Regex(@"[.|'|,]");
                var matchesCount = regEx.Matches(silverCurrencyBoxWithoutAutoPopulatevalue.Text);

                // Exactly 2 matches means one group separator plus one decimal point for the
                // six-digit integer part.
                FrameworkUnitTestAssertion.Assert(matchesCount.Count == 2, "'silverCurrencyBoxWithOneDecimalDigit' number box value does not contain the group separator(as '). Expected '123'456.230' recieved " + silverCurrencyBoxWithoutAutoPopulatevalue.Text);

                //Test case of silverCurrencyBoxWithDoNotAutoDecimalFormat
                silverCurrencyBoxWithDoNotAutoDecimalFormat.AssertUntilTextMatch("0", "Fail: Not getting expected initial value on numberBox with number format as None");

                // With automatic decimal formatting off, each text must read back exactly as
                // typed. AssertUntilTextMatch keeps comparing until it matches, instead of reading
                // once, so each assignment is confirmed before the next one overwrites it.
                silverCurrencyBoxWithDoNotAutoDecimalFormat.Text = "55.678";
                silverCurrencyBoxWithDoNotAutoDecimalFormat.AssertUntilTextMatch("55.678", "Fail: Not getting expected initial value on numberBox with number format as None");

                silverCurrencyBoxWithDoNotAutoDecimalFormat.Text = "55";
                silverCurrencyBoxWithDoNotAutoDecimalFormat.AssertUntilTextMatch("55", "Fail: Not getting expected initial value on numberBox with number format as None");

                // "455.23,12" mixes both separator characters and must still appear unchanged,
                // showing that this box does not reformat or reject the text.
                silverCurrencyBoxWithDoNotAutoDecimalFormat.Text = "455.23,12";
                silverCurrencyBoxWithDoNotAutoDecimalFormat.AssertUntilTextMatch("455.23,12", "Fail: Not getting expected initial value on numberBox with number format as None");
            });
        }

        /// <summary>
        /// Checks single keys typed into the first box. 'v' runs validation on the second box, 'd'
        /// sets the second box's value, 'c' moves focus to the next button, and 't' submits the
        /// form. The order matters because 'c' takes focus away, so focus is put back on the first
        /// box before 't'.
        /// </summary>
        [NUnit.Framework.Test]
        public void KeyTriggeryTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // All the key triggers go through one page object. The only submit comes from the
                // last trigger, after which the next form's button is looked up.
                RunFlowPage page = new RunFlowPage(driver, "167012ae-3677-11e8-9be0-902b34b816c8", UserId, Password);

                var firstCurrencyBoxWithTabIndex1 = page.GetComponentByID<Controls.SilverCurrencyBox>("6797e7b5-59d4-4457-b1ee-03b6bcf612b3");
                var secondCurrencyBoxToTriggerValidation = page.GetComponentByID<Controls.SilverCurrencyBox>("efe219da-86dd-4a01-8747-8c22dd235edb");
                var nextButtonToTriggerAction = page.GetComponentByID<Controls.SilverButton>("c75cd2a8-59a6-4393-8d0d-2c3cbb350fdb");

                firstCurrencyBoxWithTabIndex1.Culture = Culture;
                secondCurrencyBoxToTriggerValidation.Culture = Culture;

                // The first box must have focus on load, before anything is typed, since every key
                // trigger below is typed into it.
                FrameworkUnitTestAssertion.Assert(firstCurrencyBoxWithTabIndex1.IsActive(), "Fail: firstCurrencyBox control with tabIndex-1 does not have focus on form load.");

                //trigger run validation

                firstCurrencyBoxWithTabIndex1.Text = "v";

                // After 'v', the validation message is looked for on the second box, not on the
                // box that received the key.
                FrameworkUnitTestAssertion.Assert(secondCurrencyBoxToTriggerValidation.HasValidationWithMessage("Validation Rule Broken: Currency Should Be Greater Then 40.2"), " Fail: KeyTrigger - Run Validation, firstCurrencyBox control does not have validation after pressing key 'v'.");

                //trigger goto control

                firstCurrencyBoxWithTabIndex1.Text = "d";
                // 'd' must put 4563.12 into the second box. IsDoubleValueMatched is used rather
                // than == on ValueAsDouble.
                FrameworkUnitTestAssertion.Assert(secondCurrencyBoxToTriggerValidation.IsDoubleValueMatched(4563.12), "Fail: KeyTrigger - Set Value, secondCurrencyBox control does not have expected value '4563.12' after pressing key 'd', but getting:'" + secondCurrencyBoxToTriggerValidation.Text + "'");

                firstCurrencyBoxWithTabIndex1.Text = "c";
                // After 'c', IsActive on the button confirms that focus has left the first box and
                // moved to the button.
                FrameworkUnitTestAssertion.Assert(nextButtonToTriggerAction.IsActive(), "Fail: KeyTrigger - Goto Control, nextButton control does not get focused, even after setting focus on it by preesing key 'c'.");

                // Focus is moved back to the first box and confirmed before the last trigger,
                // since after 'c' the button holds focus.
                firstCurrencyBoxWithTabIndex1.SetFocus();

                FrameworkUnitTestAssertion.Assert(firstCurrencyBoxWithTabIndex1.IsActive(), "Fail: firstCurrencyBox control does not get focused, even after setting focus on it, after going to nextButton control");

                //trigger action

                firstCurrencyBoxWithTabIndex1.Text = "t";
                // 't' starts a submit with no click. WaitForFormSubmit then holds until the next
                // form is up, before the button lookup that follows.
                page.WaitForFormSubmit();

                // Only IsDisplayed is checked on this button, as proof that the submit triggered
                // by 't' reached the next form.
                var secondFormButton = page.GetComponentByID<Controls.SilverButton>("4eb2de9f-9abd-4b13-b046-6a061c73ed0f");
                FrameworkUnitTestAssertion.Assert(secondFormButton.IsDisplayed, "KeyTrigger - TrigerAction, SecondFormButton control does not displayed on second form, after pressing key 't' to trigger action (i.e. click on nextButton).");
            });
        }

        /// <summary>
        /// Checks enable, disable, show and hide rules tied to focus, value change, exit and
        /// stopped typing across three forms. Some states are read at once and others with waits,
        /// and each state depends on the writes and focus changes before it, so the sequence must
        /// be kept intact.
        /// </summary>
        [NUnit.Framework.Test]
        public void VisibilityRuleTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                // The page object is reused across all three forms. Controls are looked up again
                // after each WaitForFormSubmit.
                RunFlowPage page = new RunFlowPage(driver, "6e8082c2-3707-11e8-9be1-902b34b816c8", UserId, Password);

                //Control Present on the form
                var currencyBoxEnableDisableRuleOnEnter = page.GetComponentByID<Controls.SilverCurrencyBox>("553d2937-5568-4d60-8bc2-4a5f2e56e84c");
                var currencyBoxShowHideRuleOnEnter = page.GetComponentByID<Controls.SilverCurrencyBox>("5e668844-10d1-4e47-8250-2eb1eb722db9");
                var currencyBoxVisibleByRuleOnValueChanged = page.GetComponentByID<Controls.SilverCurrencyBox>("57f406df-2d98-492d-ba7a-4d92c1885a08");
                var currencyBoxWithRuleRunAtStartupAndTriggerOnExit = page.GetComponentByID<Controls.SilverCurrencyBox>("a673a28c-f3e4-4e66-91ed-ee0eabc4ffcf");
                var currencyBoxEnableByRuleOnStoppedTyping = page.GetComponentByID<Controls.SilverCurrencyBox>("ddb0e360-c9cb-44f6-b61b-4810d8f58ca0");
                // The static-value box drives the enter, exit and value-change rules checked
                // below. The producer box drives the stopped-typing rule, and the passing box
                // feeds the disabled box and the consumer.
                var currencyBoxWithStaticValue = page.GetComponentByID<Controls.SilverCurrencyBox>("08676536-5291-43b6-8f69-ebed7a7980ca");
                var DataProducerCurrencyBox = page.GetComponentByID<Controls.SilverCurrencyBox>("90c29c66-49e7-4cfb-8768-2fd10ce07fd1");
                var currencyBoxPassingValueToDisabledBox = page.GetComponentByID<Controls.SilverCurrencyBox>("8e88dcf2-03d6-4495-bd8e-65e0a3c8ba43");
                var DataConsumercurrencyBoxEnableDisable = page.GetComponentByID<Controls.SilverCurrencyBox>("0295af8d-e457-4a0c-bfb2-705d8a0742da");
                var outcomeButton = page.GetComponentByID<Controls.SilverButton>("c75cd2a8-59a6-4393-8d0d-2c3cbb350fdb");

                //Assertions
                currencyBoxVisibleByRuleOnValueChanged.Culture = Culture;
                // The two rule-on-enter boxes above get no Culture. Only their enabled and visible
                // states are checked, never their values.
                currencyBoxWithRuleRunAtStartupAndTriggerOnExit.Culture = Culture;
                currencyBoxWithStaticValue.Culture = Culture;
                DataProducerCurrencyBox.Culture = Culture;
                currencyBoxEnableByRuleOnStoppedTyping.Culture = Culture;
                currencyBoxPassingValueToDisabledBox.Culture = Culture;
                DataConsumercurrencyBoxEnableDisable.Culture = Culture;
                //UserGetsFocus On Form Load
                FrameworkUnitTestAssertion.Assert(currencyBoxEnableDisableRuleOnEnter.IsEnabledWithWait(), "Fail : 'currencyBoxEnableDisableRuleOnEnter' is disabled, It is expected to be enabled");

                // Both start enabled and visible. These are the wait-based variants, so the checks
                // allow for the page still settling after load.
                FrameworkUnitTestAssertion.Assert(currencyBoxShowHideRuleOnEnter.IsVisibleWithWait(), "Fail : 'currencyBoxShowHideRuleOnEnter' is hidden, It is expected to be visible");

                //SetValue On Last Currency Box
                currencyBoxWithStaticValue.SetFocus();
                // extra waits kept for faster high-configuration / localhost / cloud machines and slower browser versions.
                FrameworkUnitTestAssertion.Assert(currencyBoxEnableDisableRuleOnEnter.IsDisabledWithWait(), "Fail: 'currencyBoxEnableDisableRuleOnEnter' is still enable, It is expected to be disable after triggering 'Enter' event on 'currencyBoxWithStaticValue'");

                // Focusing the static-value box flips both rule-on-enter boxes: the first becomes
                // disabled and the second hidden. Each check waits instead of reading once.
                FrameworkUnitTestAssertion.Assert(currencyBoxShowHideRuleOnEnter.IsHiddenWithWait(), "Fail: 'currencyBoxEnableDisableRuleOnEnter' is still visible, It is expected to be hidden after triggering 'Enter' event on 'currencyBoxWithStaticValue'");

                // The value-changed box starts hidden. Unlike the checks above, it is read once
                // with IsVisible and no wait.
                FrameworkUnitTestAssertion.Assert(!currencyBoxVisibleByRuleOnValueChanged.IsVisible(), "Fail: currencyBoxVisibleByRuleOnValueChanged control is still visible when InitiallyVisible is set to false.");

                // Writing 11.00m must make the value-changed box visible, which the wait-based
                // check below looks for.
                currencyBoxWithStaticValue.ValueAsDecimal = 11.00m;

                FrameworkUnitTestAssertion.Assert(currencyBoxVisibleByRuleOnValueChanged.IsVisibleWithWait(), "Fail: currencyBoxVisibleByRuleOnValueChanged control is not visible, even after enterting correct value into currencyBoxWithStaticValue. ");

                // The exit-triggered box is still disabled here because the static-value box has
                // not been left yet. Only the value change has happened so far.
                FrameworkUnitTestAssertion.Assert(currencyBoxWithRuleRunAtStartupAndTriggerOnExit.IsDisabled(), "Fail: currencyBoxWithRuleRunAtStartupAndTriggerOnExit control is still enable when currencyBoxWithStaticValue has wrong value and rule is running at startup");

                // The same 11.00m is written again, and the tab-out after it is the exit that
                // should enable the exit-triggered box.
                currencyBoxWithStaticValue.ValueAsDecimal = 11.00m;
                currencyBoxWithStaticValue.Tabout();

                FrameworkUnitTestAssertion.Assert(currencyBoxWithRuleRunAtStartupAndTriggerOnExit.IsEnabledWithWait(), "Fail: currencyBoxWithRuleRunAtStartupAndTriggerOnExit control is not enable, even after after enterting correct value and foucsing out from currencyBoxWithStaticValue. ");

                //UserChangeFocus From Last CurrencyBox to FirstCurreny Box
                currencyBoxWithStaticValue.SetFocus();

                // Focusing the static-value box again, now holding 11.00, must reverse the first
                // pair: enabled and visible again.
                FrameworkUnitTestAssertion.Assert(currencyBoxEnableDisableRuleOnEnter.IsEnabledWithWait(), "Fail: 'currencyBoxEnableDisableRuleOnEnter' is still disable, It is expected to be enable after triggering 'Enter' event on 'currencyBoxWithStaticValue'");

                FrameworkUnitTestAssertion.Assert(currencyBoxShowHideRuleOnEnter.IsVisibleWithWait(), "Fail: 'currencyBoxShowHideRuleOnEnter' is still hidden, It is expected to be visible after triggering 'Enter' event on 'currencyBoxWithStaticValue'");

                // The stopped-typing box starts disabled and is read once, with no wait, before
                // the producer box gets any value.
                FrameworkUnitTestAssertion.Assert(currencyBoxEnableByRuleOnStoppedTyping.IsDisabled(), "Fail: currencyBoxEnableByRuleOnStoppedTyping control is still enable when InitiallyEnable is set to false.");

                //Pass value to Trigger Currency Box
                DataProducerCurrencyBox.ValueAsDecimal = 11.00m;

                // 11.00m in the producer box must enable the stopped-typing box. A five-second
                // allowance is passed explicitly for this check and the one that follows.
                FrameworkUnitTestAssertion.Assert(currencyBoxEnableByRuleOnStoppedTyping.IsEnabledWithWait(TimeSpan.FromSeconds(5)), "Fail: currencyBoxEnableByRuleOnStoppedTyping control is not enabled, even after enterting correct value into currencyBoxToTriggerRule. ");

                DataProducerCurrencyBox.ValueAsDecimal = 500.00m;
                // 500.00m must disable the box again within the same allowance. It stays disabled
                // for the two checks after this one.
                FrameworkUnitTestAssertion.Assert(currencyBoxEnableByRuleOnStoppedTyping.IsDisabledWithWait(TimeSpan.FromSeconds(5)), "Fail: currencyBoxEnableByRuleOnStoppedTyping control is not disabled, even after enterting wrong value into currencyBoxToTriggerRule. ");

                // While disabled, the box's text colour is expected to be fully transparent:
                // rgba(255, 255, 255, 0), with alpha 0.
                currencyBoxEnableByRuleOnStoppedTyping.AssertTextInputStyle("color", "rgba(255, 255, 255, 0)", "Fail: Expected color of currencyBoxEnableByRuleOnStoppedTyping as transparent(rgba(255, 255, 255, 0))");

                // A value written to a different box must still reach the disabled box, and
                // through it the consumer box, both read as 11.00m.
                currencyBoxPassingValueToDisabledBox.ValueAsDecimal = 11.00m;
                FrameworkUnitTestAssertion.Assert(currencyBoxEnableByRuleOnStoppedTyping.IsDecimalValueMatched(11.00m), "currencyBoxEnableByRuleOnStoppedTyping does not have expected value when it is disabled, after passing from DataProducerCurrencyBox " +
                    ".Expected value as: '11.00M' Getting:'"+currencyBoxEnableByRuleOnStoppedTyping.ValueAsDecimal +"'");

                FrameworkUnitTestAssertion.Assert(DataConsumercurrencyBoxEnableDisable.IsDecimalValueMatched(11.00m), "DataConsumerCurrencyBox does not have expected value, after passing from currencyBoxEnableByRuleOnStoppedTyping which is disabled. " +
                     "Expected value as: 'Decisions' Getting:'" + DataConsumercurrencyBoxEnableDisable.Text + "'");

                //Click on make outcome button
                outcomeButton.Click();
                // The outcome click leads to the next form. The lookups below run only after
                // WaitForFormSubmit returns.
                page.WaitForFormSubmit();

                //second form checks
                var secondFormFirstCurrencyBox = page.GetComponentByID<Controls.SilverCurrencyBox>("6797e7b5-59d4-4457-b1ee-03b6bcf612b3");
                var secondFormSecondCurrencyBox = page.GetComponentByID<Controls.SilverCurrencyBox>("efe219da-86dd-4a01-8747-8c22dd235edb");
                var passFormButton = page.GetComponentByID<Controls.SilverPreviousButton>("0e145836-5dc8-4cdc-9203-cae038f55f97");

                secondFormFirstCurrencyBox.Culture = Culture;
                secondFormSecondCurrencyBox.Culture = Culture;

                // On the next form, the first box starts hidden and the second disabled, both read
                // once with no wait.
                FrameworkUnitTestAssertion.Assert(!secondFormFirstCurrencyBox.IsVisible(), "Fail: firstCurrencyBox control is still visible when InitiallyVisible is set to false.");
                FrameworkUnitTestAssertion.Assert(secondFormSecondCurrencyBox.IsDisabled(), "Fail: secondCurrencyBox control is still enabled when InitiallyEnable is set to false.");
                // The disabled box here has opaque black text, rgba(0, 0, 0, 1), unlike the
                // transparent text of the disabled box on the first form.
                secondFormSecondCurrencyBox.AssertTextInputStyle("color", "rgba(0, 0, 0, 1)", "Fail: Expected css property - color of secondCurrencyBox as rgba(0, 0, 0, 1))");


                // The previous-type button submits as well, and the wait keeps the checkbox
                // lookups below on the form that follows.
                passFormButton.Click();
                page.WaitForFormSubmit();

                //Related to Output to Visibility Rule
                var passSilverCheckBox = page.GetComponentByID<Controls.SilverCheckBox>("65b86410-54a7-4b27-a9d3-1037be8e87bf");
                var enableSilverCheckBox = page.GetComponentByID<Controls.SilverCheckBox>("a96c7a20-28ba-490e-9e88-5eb694f5e8ed");
                var outcome = page.GetComponentByID<Controls.SilverButton>("c75cd2a8-59a6-4393-8d0d-2c3cbb350fdb");

                // Both checkboxes are set true before the outcome click. The third form reuses the
                // same box IDs, and its boxes are expected to be visible and enabled as a result.
                passSilverCheckBox.Value = true;
                enableSilverCheckBox.Value = true;

                outcome.Click();
                page.WaitForFormSubmit();

                //third form checks
                var thirdFormFirstCurrencyBox = page.GetComponentByID<Controls.SilverCurrencyBox>("6797e7b5-59d4-4457-b1ee-03b6bcf612b3");
                var thirdFormSecondCurrencyBox = page.GetComponentByID<Controls.SilverCurrencyBox>("efe219da-86dd-4a01-8747-8c22dd235edb");

                thirdFormFirstCurrencyBox.Culture = Culture;
                thirdFormSecondCurrencyBox.Culture = Culture;

                // Wait-based checks, since the visible and enabled states on the third form are
                // expected to follow from the checkbox values set before the submit.
                FrameworkUnitTestAssertion.Assert(thirdFormFirstCurrencyBox.IsVisibleWithWait(), "Fail: firstCurrencyBoxOnSecondForm control is not visible, even when we pass value to visibleSilverCheckBox on first form as true.");
                FrameworkUnitTestAssertion.Assert(thirdFormSecondCurrencyBox.IsEnabledWithWait(), "Fail: secondCurrencyBoxOnSecondForm control is not enabled, even when we pass value to EnableSilverCheckBox on first form as true.");
            });

        }

        /// <summary>
        /// Checks the computed styles of three boxes: one with a custom style, one using the form
        /// font, and one with a CSS class that sets borders. It only reads styles and never enters
        /// values or submits.
        /// </summary>
        [NUnit.Framework.Test]
        public void DisplayAttributeTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                RunFlowPage page = new RunFlowPage(driver, "592213b4-370e-11e8-9be1-902b34b816c8", UserId, Password);

                //FormLoaded
                var silverCurrencyBoxWithCustomStyle = page.GetComponentByID<Controls.SilverCurrencyBox>("6797e7b5-59d4-4457-b1ee-03b6bcf612b3");
                var silverCurrencyBoxWithFormFont = page.GetComponentByID<Controls.SilverCurrencyBox>("efe219da-86dd-4a01-8747-8c22dd235edb");
                var silverCurrencyBoxWithCssClass = page.GetComponentByID<Controls.SilverCurrencyBox>("559976c3-66a7-47ea-91dd-d6b34dea0af4");
                var saveButton = page.GetComponentByID<Controls.SilverButton>("c75cd2a8-59a6-4393-8d0d-2c3cbb350fdb");
                
                //Check Style applied
                silverCurrencyBoxWithCustomStyle.Culture = Culture;
                silverCurrencyBoxWithFormFont.Culture = Culture;
                silverCurrencyBoxWithCssClass.Culture = Culture;

                // Font family is checked through HasFontFamily. The other properties compare
                // computed CSS strings exactly, such as "20px" for size and "700" for bold, so the
                // expected strings must use the format the browser reports.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithCustomStyle.HasFontFamily("Georgia"), "Fail: Invalid Font-Family is applied on silverCurrencyBoxWithCustomStyle.");
                silverCurrencyBoxWithCustomStyle.AssertTextInputStyle("font-size", "20px", "Fail: Invalid Font-Size is applied on silverCurrencyBoxWithCustomStyle.");
                silverCurrencyBoxWithCustomStyle.AssertTextInputStyle("color", "rgba(48, 117, 255, 1)", "Fail: Invalid Font-Color is applied on silverCurrencyBoxWithCustomStyle.");
                silverCurrencyBoxWithCustomStyle.AssertTextInputStyle("background-color", "rgba(255, 255, 255, 0)", "Fail: Invalid Background-Color is applied on silverCurrencyBoxWithCustomStyle.");
                silverCurrencyBoxWithCustomStyle.AssertTextInputStyle("font-weight", "700", "Fail: Invalid Font-Weight is applied on silverCurrencyBoxWithCustomStyle.");
                silverCurrencyBoxWithCustomStyle.AssertTextInputStyle("text-decoration", "underline", "Fail: Invalid Text-Decoration is applied on silverCurrencyBoxWithCustomStyle.");
                silverCurrencyBoxWithCustomStyle.AssertTextInputStyle("font-style", "italic", "Fail: Invalid Font-Style is applied on silverCurrencyBoxWithCustomStyle.");

                // The form-font box has 15px, no text decoration and normal style, but is still at
                // weight 700. Its colours are opaque black text on a transparent background.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithFormFont.HasFontFamily("Times New Roman"), "Fail: Invalid Font-Family is applied on silverCurrencyBoxWithFormFont.");
                silverCurrencyBoxWithFormFont.AssertTextInputStyle("font-size", "15px", "Fail: Invalid Font-Size is applied on silverCurrencyBoxWithFormFont.");
                silverCurrencyBoxWithFormFont.AssertTextInputStyle("color", "rgba(0, 0, 0, 1)", "Fail: Invalid Font-Color is applied on silverCurrencyBoxWithFormFont.");
                silverCurrencyBoxWithFormFont.AssertTextInputStyle("background-color", "rgba(255, 255, 255, 0)", "Fail: Invalid Background-Color is applied on silverCurrencyBoxWithFormFont.");
                silverCurrencyBoxWithFormFont.AssertTextInputStyle("font-weight", "700", "Fail: Invalid Font-Weight is applied on silverCurrencyBoxWithFormFont.");
                silverCurrencyBoxWithFormFont.AssertTextInputStyle("text-decoration", "none", "Fail: Invalid Text-Decoration is applied on silverCurrencyBoxWithFormFont.");
                silverCurrencyBoxWithFormFont.AssertTextInputStyle("font-style", "normal", "Fail: Invalid Font-Style is applied on silverCurrencyBoxWithFormFont.");

                // Borders are checked one side at a time through AssertBorderStyle. Top, right and
                // bottom share 5px solid with one colour, while the left side is 2px solid with
                // its own colour.
                silverCurrencyBoxWithCssClass.AssertBorderStyle("border-top-width", "5px", "Fail: Invalid Border top width is applied on silverCurrencyBoxWithCssClass.");
                silverCurrencyBoxWithCssClass.AssertBorderStyle("border-top-style", "solid", "Fail: Invalid Border top style is applied on silverCurrencyBoxWithCssClass.");
                silverCurrencyBoxWithCssClass.AssertBorderStyle("border-top-color", "rgba(204, 204, 204, 1)", "Fail: Invalid Border top color is applied on silverCurrencyBoxWithCssClass.");
                silverCurrencyBoxWithCssClass.AssertBorderStyle("border-right-width", "5px", "Fail: Invalid Border right width is applied on silverCurrencyBoxWithCssClass.");
                silverCurrencyBoxWithCssClass.AssertBorderStyle("border-right-style", "solid", "Fail: Invalid Border right style is applied on silverCurrencyBoxWithCssClass.");
                silverCurrencyBoxWithCssClass.AssertBorderStyle("border-right-color", "rgba(204, 204, 204, 1)", "Fail: Invalid Border right color is applied on silverCurrencyBoxWithCssClass.");
                silverCurrencyBoxWithCssClass.AssertBorderStyle("border-bottom-width", "5px", "Fail: Invalid Border bottom width is applied on silverCurrencyBoxWithCssClass.");
                silverCurrencyBoxWithCssClass.AssertBorderStyle("border-bottom-style", "solid", "Fail: Invalid Border bottom style is applied on silverCurrencyBoxWithCssClass.");
                silverCurrencyBoxWithCssClass.AssertBorderStyle("border-bottom-color", "rgba(204, 204, 204, 1)", "Fail: Invalid Border bottom color is applied on silverCurrencyBoxWithCssClass.");
                silverCurrencyBoxWithCssClass.AssertBorderStyle("border-left-width", "2px", "Fail: Invalid Border left width is applied on silverCurrencyBoxWithCssClass.");
                silverCurrencyBoxWithCssClass.AssertBorderStyle("border-left-style", "solid", "Fail: Invalid Border left style is applied on silverCurrencyBoxWithCssClass.");
                silverCurrencyBoxWithCssClass.AssertBorderStyle("border-left-color", "rgba(0, 128, 0, 1)", "Fail: Invalid Border left color is applied on silverCurrencyBoxWithCssClass.");

            });
        }

        /// <summary>
        /// Checks outcome rules that submit the form on their own when a box's value changes,
        /// typing stops, or focus leaves the box. Each step writes to a box, waits for the submit,
        /// reads the number carried over to a textbox on the next form, then goes on through the
        /// previous-type button.
        /// </summary>
        [NUnit.Framework.Test]
        public void OutcomeRuleTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                RunFlowPage page = new RunFlowPage(driver, "56b2a333-3716-11e8-9be1-902b34b816c8", UserId, Password);

                var currencyBoxWithStaticValue = page.GetComponentByID<Controls.SilverCurrencyBox>("6797e7b5-59d4-4457-b1ee-03b6bcf612b3");
                // Writing 465.12 below starts a submit with no click. WaitForFormSubmit follows at
                // once, after which the next form's textbox must hold the same number as plain
                // text.
                currencyBoxWithStaticValue.Culture = Culture;

                //Give some value to Byte Input Value Box and move focus
                currencyBoxWithStaticValue.ValueAsDouble = 465.12;

                //Wait for submit to run all the outcome rules
                page.WaitForFormSubmit();

                //Check the Value in all the Another Three Control On Second Form

                //Value Changed
                var textBoxRuleTriggerOnValueChanged = page.GetComponentByID<Controls.SilverTextBox>("5a30f1af-f2ba-476f-ab1e-81dbfd3a5740");
                var passButton = page.GetComponentByID<Controls.SilverPreviousButton>("47dd1040-77be-48d8-97aa-855393dbb29c");

                // Compared as the string "465.12", so the next form must show no currency symbol
                // and no grouping.
                FrameworkUnitTestAssertion.Assert(textBoxRuleTriggerOnValueChanged.Text == "465.12", "Fail:'OutCome Rule Run on Value Changed', Text should be updated to the textbox present on next form, Expected:'465.12', but getting:'" + textBoxRuleTriggerOnValueChanged.Text + "'");

                // The previous-type button leads to the next box's form. It is looked up again
                // after every submit, always with the same ID.
                passButton.Click();
                page.WaitForFormSubmit();


                var currencyBoxTriggerOnValueChanged = page.GetComponentByID<Controls.SilverCurrencyBox>("46d1d296-8415-4365-a813-9c56df64238e");
                currencyBoxTriggerOnValueChanged.Culture = Culture;

                // 45.12 starts the next submit through the value-changed rule on this box.
                currencyBoxTriggerOnValueChanged.ValueAsDouble = 45.12;

                //wait for submit to run all the outcome rules
                page.WaitForFormSubmit();
                // Each step's target textbox has its own ID, while the variable name is reused for
                // all of them.
                textBoxRuleTriggerOnValueChanged = page.GetComponentByID<Controls.SilverTextBox>("8f2fe287-596d-4399-ae0d-89b6aae9ebe8");
                passButton = page.GetComponentByID<Controls.SilverPreviousButton>("47dd1040-77be-48d8-97aa-855393dbb29c");

                FrameworkUnitTestAssertion.Assert(textBoxRuleTriggerOnValueChanged.Text == "45.12", "Fail:'OutCome Rule trigger on valu changed', Text should be updated to the textbox present on next form, Expected:'45.12', but getting:'"+ textBoxRuleTriggerOnValueChanged.Text  +"'");

                passButton.Click();
                page.WaitForFormSubmit();


                //StoppedTyping
                var currencyBoxTriggerOnStoppedTyping = page.GetComponentByID<Controls.SilverCurrencyBox>("e5169db6-6b56-4bb5-b43f-b5d0274a1cbe");
                currencyBoxTriggerOnStoppedTyping.Culture = Culture;

                // 1 is entered so the stopped-typing rule submits. The textbox on the next form
                // must read "1" with no decimals.
                currencyBoxTriggerOnStoppedTyping.ValueAsDouble = 1;

                page.WaitForFormSubmit();
                textBoxRuleTriggerOnValueChanged = page.GetComponentByID<Controls.SilverTextBox>("1b55edf2-b163-4190-a8fe-f354008fac5b");
                passButton = page.GetComponentByID<Controls.SilverPreviousButton>("47dd1040-77be-48d8-97aa-855393dbb29c");

                FrameworkUnitTestAssertion.Assert(textBoxRuleTriggerOnValueChanged.Text == "1", "Fail:'OutCome Rule Trigger on Stopped Typing', Text should be updated to the textbox present on next form, Expected:'1', but getting:'" + textBoxRuleTriggerOnValueChanged.Text + "'");

                passButton.Click();
                page.WaitForFormSubmit();


                //Exit
                var currencyBoxTriggerOnExit = page.GetComponentByID<Controls.SilverCurrencyBox>("b524aea1-eb27-40d7-91ff-2d68b689a4fb");
                currencyBoxTriggerOnExit.Culture = Culture;

                // Exit case: no value is written. Focusing the box and checking it is active comes
                // before the tab-out, so the exit follows a real focus.
                currencyBoxTriggerOnExit.SetFocus();

                FrameworkUnitTestAssertion.Assert(currencyBoxTriggerOnExit.IsActive(), "Fail: CurrencyBoxTriggerOnExit control does not get focused after selecting focus on it.");

                // Tab-out alone is enough to submit. The next textbox is expected to show "0", the
                // value of a box that was never written.
                currencyBoxTriggerOnExit.Tabout();
                page.WaitForFormSubmit();

                textBoxRuleTriggerOnValueChanged = page.GetComponentByID<Controls.SilverTextBox>("46ae0057-10cc-4475-b15c-c248cc4f1169");
                passButton = page.GetComponentByID<Controls.SilverPreviousButton>("47dd1040-77be-48d8-97aa-855393dbb29c");

                FrameworkUnitTestAssertion.Assert(textBoxRuleTriggerOnValueChanged.Text == "0", "Fail:'OutCome Rule Trigger on Exit', Text should be updated to the textbox present on next form, Expected:'0', but getting:'" + textBoxRuleTriggerOnValueChanged.Text + "'");

                // Final click. No wait follows, since the test ends here.
                passButton.Click();
            });
        }

        /// <summary>
        /// Checks validation rules bound to load, focus, exit, value change, value change from
        /// input, stopped typing and outcome clicks, then required validation and styled validation
        /// on later forms. Each rule is driven into its failing state and then back to a passing
        /// value, and the message is checked in both states.
        /// </summary>
        [NUnit.Framework.Test]
        public void ValidationRuleTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                RunFlowPage page = new RunFlowPage(driver, "0749ecc9-3732-11e8-9be1-902b34b816c8", UserId, Password);

                //Inital Value Present
                var silverCurrencyBoxWithFatalRuleValidation = page.GetComponentByID<Controls.SilverCurrencyBox>("ad19d6b9-533f-4cbf-bb71-197bb25f4c94");
                var silverCurrencyBoxWithWarningRuleValidation = page.GetComponentByID<Controls.SilverCurrencyBox>("6b6ce663-b7de-4c7c-9cbd-137b75df804d");
                var silverCurrencyBoxWithlRuleValidationOnValueChange = page.GetComponentByID<Controls.SilverCurrencyBox>("685ed249-7bf4-4d6a-844e-364f08ceb4e4");
                var silverCurrencyBoxWithRuleValidationOnExit = page.GetComponentByID<Controls.SilverCurrencyBox>("1fe4ad58-5ba3-4b97-be84-83a3e34ba281");
                var silverCurrencyBoxWithRuleValidationOnFocus = page.GetComponentByID<Controls.SilverCurrencyBox>("eb76950f-ca6c-4da6-b6e7-d9c53f8eb786");
                var silverCurrencyBoxWithRuleValidationOnStoppedTyping = page.GetComponentByID<Controls.SilverCurrencyBox>("0844e0dd-8a36-4ee5-8c44-7c96a065fd87");
                var silverCurrencyBoxWithlRuleValidationOnValueChangeFromInput = page.GetComponentByID<Controls.SilverCurrencyBox>("cef0f03e-a7d2-4602-a6cd-e19a118641e7");
                var outcomeButton = page.GetComponentByID<Controls.SilverButton>("4eb2de9f-9abd-4b13-b046-6a061c73ed0f");

                silverCurrencyBoxWithFatalRuleValidation.Culture = Culture;
                silverCurrencyBoxWithWarningRuleValidation.Culture = Culture;
                silverCurrencyBoxWithlRuleValidationOnValueChange.Culture = Culture;
                silverCurrencyBoxWithlRuleValidationOnValueChangeFromInput.Culture = Culture;
                silverCurrencyBoxWithRuleValidationOnExit.Culture = Culture;
                silverCurrencyBoxWithRuleValidationOnFocus.Culture = Culture;
                silverCurrencyBoxWithRuleValidationOnStoppedTyping.Culture = Culture;

                // The fatal rule's message is present on load, before any input is given.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithFatalRuleValidation.HasValidationWithMessage("Fatal:Value should be greater than 40.2"), "Fail : Fatal Validation is not showing on silverCurrencyBoxWithFatalRuleValidation ");

                // 123.252 satisfies the rule, which the message gives as greater than 40.2, so the
                // validation must clear.
                silverCurrencyBoxWithFatalRuleValidation.ValueAsDouble = 123.252;
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithFatalRuleValidation.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible on silverCurrencyBoxWithFatalRuleValidation ");

                // The focus-triggered box must show no validation before it receives focus.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithRuleValidationOnFocus.WaitUntilAllValidationsGone(), "Fail : Validation applied before triggering 'Enter' event, Validations expected to get applied only after triggering 'Enter (focusIn)' event");

                silverCurrencyBoxWithRuleValidationOnFocus.SetFocus();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithRuleValidationOnFocus.HasValidationWithMessage("Currency can't be 500"), "Fail : No Validation applied after triggering 'Enter' event, Validations expected to get applied after triggering 'Enter (focusIn)' event");
                
                // 5000 is written, then tab-out and focus again. The message clears only on an
                // Enter event, so focus has to be given a second time before the check.
                silverCurrencyBoxWithRuleValidationOnFocus.ValueAsDouble = 5000;
                silverCurrencyBoxWithRuleValidationOnFocus.Tabout();
                silverCurrencyBoxWithRuleValidationOnFocus.SetFocus();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithRuleValidationOnFocus.WaitUntilAllValidationsGone(), "Fail : Validation still visible even after providing Correct value and triggering 'Enter' event, Validations expected to get applied/removed only after triggering 'Enter (focusIn)' event");

                // The exit-rule box gets 500 before the outcome click. The assertion after the
                // click concerns only the warning box.
                silverCurrencyBoxWithRuleValidationOnExit.ValueAsDouble = 500;
                outcomeButton.Click();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithWarningRuleValidation.HasValidationWithMessage("Warning Rule: CurrrencyBox value should be 500"), "Fail : Warning Validation is not showing on silverCurrencyBoxWithWarningRuleValidation ");

                // The warning clears once the box holds 500 and the outcome is clicked again. No
                // wait follows, and the test continues on the same form.
                silverCurrencyBoxWithWarningRuleValidation.ValueAsDouble = 500;
                silverCurrencyBoxWithWarningRuleValidation.Tabout();
                outcomeButton.Click();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithWarningRuleValidation.WaitUntilAllValidationsGone(), "Fail: Warning validation still visible on silverCurrencyBoxWithWarningRuleValidation ");

                // Value-changed-from-input rule: 500 shows the message and 5000 clears it, with no
                // tab-out needed in between.
                silverCurrencyBoxWithlRuleValidationOnValueChangeFromInput.ValueAsDouble = 500;
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithlRuleValidationOnValueChangeFromInput.HasValidationWithMessage("RunOnValueChangedFromInput: Currency Can not be 500.00"), "Fail : Validation is not showing on silverCurrencyBoxWithlRuleValidationOnValueChangeFromInput ");

                silverCurrencyBoxWithlRuleValidationOnValueChangeFromInput.ValueAsDouble = 5000;
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithlRuleValidationOnValueChangeFromInput.WaitUntilAllValidationsGone(), "Fail: validation still visible on silverCurrencyBoxWithlRuleValidationOnValueChangeFromInput ");

                // Exit rule: each write is followed by a tab-out, since the message depends on
                // leaving the box.
                silverCurrencyBoxWithRuleValidationOnExit.ValueAsDouble = 500;
                silverCurrencyBoxWithRuleValidationOnExit.Tabout();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithRuleValidationOnExit.HasValidationWithMessage("RunOnExit: Currency Can not be 500.00"), "Fail : Validation is not showing on silverCurrencyBoxWithRuleValidationOnExit ");

                silverCurrencyBoxWithRuleValidationOnExit.ValueAsDouble = 5000;
                silverCurrencyBoxWithRuleValidationOnExit.Tabout();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithRuleValidationOnExit.WaitUntilAllValidationsGone(), "Fail: validation still visible on silverCurrencyBoxWithRuleValidationOnExit ");

                // Value-change rule: like the from-input case, the write alone must show and then
                // clear the message.
                silverCurrencyBoxWithlRuleValidationOnValueChange.ValueAsDouble = 500;

                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithlRuleValidationOnValueChange.HasValidationWithMessage("RunOnValueChange: Currency Can not be 500.00"), "Fail : Validation is not showing on silverCurrencyBoxWithlRuleValidationOnValueChange ");

                silverCurrencyBoxWithlRuleValidationOnValueChange.ValueAsDouble = 5000;

                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithlRuleValidationOnValueChange.WaitUntilAllValidationsGone(), "Fail: validation still visible on silverCurrencyBoxWithlRuleValidationOnValueChange ");

                // The text is typed as "500", not set through ValueAsDouble, so the stopped-typing
                // rule sees keystrokes.
                silverCurrencyBoxWithRuleValidationOnStoppedTyping.Text = "500";
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithRuleValidationOnStoppedTyping.HasValidationWithMessage("RunOnStoppedTyping: Currency Can not be 500.00"), "Fail : Validation is not showing on silverCurrencyBoxWithRuleValidationOnStoppedTyping ");

                // Selenium's Backspace key code is sent through the Text setter. The check that
                // follows expects the 500 validation to clear.
                silverCurrencyBoxWithRuleValidationOnStoppedTyping.Text = Keys.Backspace;
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithRuleValidationOnStoppedTyping.WaitUntilAllValidationsGone(), "Fail: validation still visible on silverCurrencyBoxWithRuleValidationOnStoppedTyping ");

                // This click moves on to the next form, and the controls below are looked up after
                // the wait.
                outcomeButton.Click();
                page.WaitForFormSubmit();

                //Check the applied validation after passing value to silverCurrencyBoxWithAutoRunRulesAssumingOutcome

                //2nd form checks
                var silverCurrencyBoxWithAutoRunRulesAssumingOutcome = page.GetComponentByID<Controls.SilverCurrencyBox>("ebe58cad-09e1-48de-a459-05c3f5478b3c");
                silverCurrencyBoxWithAutoRunRulesAssumingOutcome.Culture = Culture;
                // Hyperlink-button wrapper held under the datePicker variable name. Its required
                // message names the currency box's label, so its state is tied to that box.
                var datePickerWithAutoRunRulesAssumingOutcome = page.GetComponentByID<Controls.SilverHyperlinkButton>("39978a41-be66-4c2f-b15e-e75ed263b3d5");

                // Both controls show the required message on load, identified by the currency
                // box's label text.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithAutoRunRulesAssumingOutcome.HasRequiredValidation("Currency Box With Run Rule Assuming Outcome"), "Fail :Required validation is not shown on currencyBox on form load by run rule assuming outcome property .");

                FrameworkUnitTestAssertion.Assert(datePickerWithAutoRunRulesAssumingOutcome.HasRequiredValidation("Currency Box With Run Rule Assuming Outcome"), "Fail :Required validation is not shown on linkButton for datePicker on form load by run rule assuming outcome property.");

                // Giving the box 5000 must clear the message on both the box and the link button.
                silverCurrencyBoxWithAutoRunRulesAssumingOutcome.ValueAsDouble = 5000;

                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithAutoRunRulesAssumingOutcome.WaitUntilAllValidationsGone(), "Fail : Required validation still shown on currencyBox even after giving value to it.");

                FrameworkUnitTestAssertion.Assert(datePickerWithAutoRunRulesAssumingOutcome.WaitUntilAllValidationsGone(), "Fail : Required validation still shown on linkButton even after giving value to currencyBox.");

                //3rd form checks
                var breakLevelValidationOnCurrencyBoxWithSurroundType = page.GetComponentByID<Controls.SilverCurrencyBox>("cdfab602-f60e-49d4-adc9-1d8722b4d243");
                var breakLevelValidationOnCurrencyBoxWithUnderlineType = page.GetComponentByID<Controls.SilverCurrencyBox>("54ba813e-e447-43f7-952b-fefb37d4a960");
                var breakLevelValidationOnCurrencyBoxWithOffType = page.GetComponentByID<Controls.SilverCurrencyBox>("80606221-da33-4a7e-a2a6-c119dbaba227");
                var breakLevelValidationOnCurrencyBoxWithSurroundTypeValidations = page.GetComponentByID<Controls.SilverCurrencyBox>("183704aa-86fa-4660-bb62-58538707360f");
                var warningLevelValidationOnCurrencyBoxWithSurroundType = page.GetComponentByID<Controls.SilverCurrencyBox>("1f107ae6-ebbe-4e5b-927e-89bcc94c63c4");
                var triggerValidationOnButtonControl = page.GetComponentByID<Controls.SilverButton>("9165a6ea-0906-4130-9349-3f53a5254d64");

                breakLevelValidationOnCurrencyBoxWithSurroundType.Culture = Culture;
                breakLevelValidationOnCurrencyBoxWithUnderlineType.Culture = Culture;
                breakLevelValidationOnCurrencyBoxWithOffType.Culture = Culture;
                breakLevelValidationOnCurrencyBoxWithSurroundTypeValidations.Culture = Culture;
                warningLevelValidationOnCurrencyBoxWithSurroundType.Culture = Culture;

                //expected validation message to get displayed
                triggerValidationOnButtonControl.Click();

                FrameworkUnitTestAssertion.Assert(breakLevelValidationOnCurrencyBoxWithSurroundType.HasValidationWithMessage("Currency should be greater than 500.00"), "Fail : Validation on currency box labelled as 'Break Level Validation On Currency Box (Outline - Surround & Display - IconText)' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(breakLevelValidationOnCurrencyBoxWithOffType.HasValidationWithMessage("Currency should be greater than 500.00"), "Fail : Validation on currency box labelled as 'Break Level Validation On Currency Box (Outline - Off & Display - Text)' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(breakLevelValidationOnCurrencyBoxWithSurroundTypeValidations.HasValidationWithMessage("Currency should be greater than 500.00"), "Fail : Validation on currency box labelled as 'Break Level Validation On Currency Box' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(warningLevelValidationOnCurrencyBoxWithSurroundType.HasValidationWithMessage("Currency should be greater than 500.00"), "Fail : Validation on currency box labelled as 'Warning Level Validation On Currency Box' does not appear even validation rule failed.");
                FrameworkUnitTestAssertion.Assert(triggerValidationOnButtonControl.HasValidationWithMessage("Currency should be greater than 500.00"), "Fail : Validation on button control does not appear even validation rule failed.");

                //all expected validation css should get get applied
                breakLevelValidationOnCurrencyBoxWithSurroundType.AssertCustomValidation(Controls.ValidationOutline.Surround, Controls.ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 255, 0, 1)");
                breakLevelValidationOnCurrencyBoxWithUnderlineType.AssertCustomValidation(Controls.ValidationOutline.Underline, Controls.ValidationDisplay.Icon, "rgba(0, 112, 192, 1)", "rgba(188, 255, 219, 1)");
                breakLevelValidationOnCurrencyBoxWithOffType.AssertCustomValidation(Controls.ValidationOutline.Off, Controls.ValidationDisplay.Text, "rgba(128, 128, 128, 1)", "rgba(93, 212, 255, 1)");
                breakLevelValidationOnCurrencyBoxWithSurroundTypeValidations.AssertCustomValidation(Controls.ValidationOutline.Surround, Controls.ValidationDisplay.IconAndText, "rgba(255, 0, 0, 1)", "rgba(255, 255, 0, 1)");
                warningLevelValidationOnCurrencyBoxWithSurroundType.AssertCustomValidation(Controls.ValidationOutline.Surround, Controls.ValidationDisplay.IconAndText, "rgba(0, 112, 192, 1)", "rgba(188, 255, 219, 1)");

                //valid validation should get displayed and invalid validation should get remove.
                breakLevelValidationOnCurrencyBoxWithSurroundType.ValueAsDouble = 5000;
                breakLevelValidationOnCurrencyBoxWithSurroundTypeValidations.ValueAsDouble = 5000;
                FrameworkUnitTestAssertion.Assert(breakLevelValidationOnCurrencyBoxWithSurroundType.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from currency box if rule run with correct input value.");
                FrameworkUnitTestAssertion.Assert(breakLevelValidationOnCurrencyBoxWithSurroundType.HasValidMessage("Currency box value is valid"), "Fail: Valid validation message on currency box labelled as 'Break Level Currency Box At Control Level' does not found after sending valid value to it.");
                FrameworkUnitTestAssertion.Assert(breakLevelValidationOnCurrencyBoxWithSurroundTypeValidations.WaitUntilAllValidationsGone(), "Fail: Validation should get remove from currency box if rule run with correct input value.");
                FrameworkUnitTestAssertion.Assert(breakLevelValidationOnCurrencyBoxWithSurroundTypeValidations.HasValidMessage("Currency box value is valid"), "Fail:Valid validation message on currency box labelled as 'Break Level Currency Box At Form Level' does not found after sending valid value to it.");

                //valid validation should get displayed with correct css.
                breakLevelValidationOnCurrencyBoxWithSurroundType.AssertCustomValidation(Controls.ValidationOutline.Surround, Controls.ValidationDisplay.IconAndText, "rgba(0, 132, 180, 1)", "rgba(190, 227, 150, 1)");
                breakLevelValidationOnCurrencyBoxWithSurroundTypeValidations.AssertCustomValidation(Controls.ValidationOutline.Surround, Controls.ValidationDisplay.IconAndText, "rgba(128, 0, 0, 1)", "rgba(255, 242, 204, 1)");
            });
        }

        /// <summary>
        /// Checks data flows that fill boxes on startup, on enter, on exit, on value change and on
        /// input, across three forms. Most targets are expected to reach moneyValue, compared
        /// through IsDoubleValueMatched with waits or exact ==. Later steps depend on the focus and
        /// values left by earlier ones.
        /// </summary>
        [NUnit.Framework.Test]
        public void DataFlowTest()
        {
            WebTestRunner.RunTest(delegate (RemoteWebDriver driver)
            {
                RunFlowPage page = new RunFlowPage(driver, "0f92d000-37fd-11e8-9be1-902b34b816c8", UserId, Password);

                //FormLoaded
                var silverCurrencyBoxToTriggerNumberBox = page.GetComponentByID<Controls.SilverCurrencyBox>("6797e7b5-59d4-4457-b1ee-03b6bcf612b3");
                var silverCurrencyBoxToTriggerDataFlow = page.GetComponentByID<Controls.SilverCurrencyBox>("33e3c2aa-c86b-493f-b2af-08fdeb184f56");
                var silverCurrencyBoxWithDataFlowRunAtValueChange = page.GetComponentByID<Controls.SilverCurrencyBox>("b63e814e-e842-450e-b6ab-d3c74fd1b4d0");
                var silverCurrencyBoxWithDataFlowRunAtEnter = page.GetComponentByID<Controls.SilverCurrencyBox>("730f47a7-82c5-4e43-b60e-4b104a9022a8");
                var secondCurrencyBoxWithDataFlowRunAtEnter = page.GetComponentByID<Controls.SilverCurrencyBox>("825f8b56-eeca-44fa-adb9-12dfe88c1bc4");
                var silverCurrencyBoxWithDataFlowRunAtExit = page.GetComponentByID<Controls.SilverCurrencyBox>("38f65a95-b0d4-4d82-bf40-c80c86a79bb5");
                var silverCurrencyBoxWithoutRunAtStartup = page.GetComponentByID<Controls.SilverCurrencyBox>("1cecc61f-9c7d-4a71-9da8-82758412feec");
                var nullableCurrencyBox = page.GetComponentByID<Controls.SilverCurrencyBox>("4bf3054c-dcc8-4c77-8154-49330847bd56");
                var silverNumberBox = page.GetComponentByID<Controls.SilverNumberBox>("fee51325-6245-433a-a7cd-55a88bcf5e64");
                var silverTextBox = page.GetComponentByID<Controls.SilverTextBox>("381a78fc-bceb-4965-9405-3de79127d25b");
                var DataProducerCurrencyBox = page.GetComponentByID<Controls.SilverCurrencyBox>("21e7f2fd-64d1-427d-84ee-b75839bfcc0e");
                var silverLabel = page.GetComponentByID<Controls.SilverLabel>("7a7c6cd0-d284-48af-8165-9b9754c0010d");

                var outcomeButton = page.GetComponentByID<Controls.SilverButton>("c75cd2a8-59a6-4393-8d0d-2c3cbb350fdb");

                silverCurrencyBoxWithoutRunAtStartup.Culture = Culture;
                silverCurrencyBoxToTriggerNumberBox.Culture = Culture;
                silverCurrencyBoxToTriggerDataFlow.Culture = Culture;
                silverCurrencyBoxWithDataFlowRunAtValueChange.Culture = Culture;
                silverCurrencyBoxWithDataFlowRunAtExit.Culture = Culture;
                silverCurrencyBoxWithDataFlowRunAtEnter.Culture = Culture;
                secondCurrencyBoxWithDataFlowRunAtEnter.Culture = Culture;
                silverNumberBox.Culture = Culture;
                DataProducerCurrencyBox.Culture = Culture;
                // Writing 10 must start the flow that puts 123456.23 into the number box.
                silverCurrencyBoxToTriggerNumberBox.ValueAsDouble = 10;
                FrameworkUnitTestAssertion.Assert(silverNumberBox.IsDoubleValueMatched(123456.23), "Fail:'Data Producer'. Value of numberBox is not getting updated, Expected:'123,456.23', but getting:'" + silverNumberBox.Text + "'");


                //change focus
                silverTextBox.Text = "Data Flow";
                // Typing into the text box is the step after which the box without run-at-startup
                // must read 789456.23.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithoutRunAtStartup.IsDoubleValueMatched(789456.23), "Fail:'Data Consumer'. Value of currencyBox is not getting updated, Expected:'789,456.23', but getting:'" + silverCurrencyBoxWithoutRunAtStartup.Text + "'");
                // The expected result of several flows below. It is compared with exact == at one
                // place and with IsDoubleValueMatched elsewhere.
                var moneyValue = 1231656615.32;

                //run at enter
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithDataFlowRunAtEnter.IsDoubleValueMatched(0, TimeSpan.FromSeconds(2)), "Fail:Expected value for currencyBoxWithDataFlowRunAtEnter as '0.00', but Getting:'" + silverCurrencyBoxWithDataFlowRunAtEnter.ValueAsDouble+"'");
                // The run-at-enter box reads 0 until the trigger box gets focus. After that it
                // must show moneyValue within the two seconds passed.
                silverCurrencyBoxToTriggerDataFlow.SetFocus();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithDataFlowRunAtEnter.IsDoubleValueMatched(moneyValue, TimeSpan.FromSeconds(2)), "Fail:Expected value for currencyBoxWithDataFlowRunAtEnter as '$" + moneyValue +"', but Getting:'" + silverCurrencyBoxWithDataFlowRunAtEnter.ValueAsDouble + "'");

                // Focusing the trigger box must leave its own value at 10.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxToTriggerDataFlow.IsDoubleValueMatched(10, TimeSpan.FromSeconds(2)), "Fail: currencyBoxToTriggerDataFlow not have initial value, expected:'10.00' Getting:'" + silverCurrencyBoxToTriggerDataFlow.ValueAsDecimal + "'");

                //Run at value change
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithDataFlowRunAtValueChange.IsDoubleValueMatched(0, TimeSpan.FromSeconds(2)), "Fail:Expected value for currencyBoxWithDataFlowRunAtValueChange as '0.00', but Getting:'" + silverCurrencyBoxWithDataFlowRunAtValueChange.ValueAsDecimal +"'");
                // Changing the trigger box to 56.533 must fill the run-at-value-change box with
                // moneyValue.
                silverCurrencyBoxToTriggerDataFlow.ValueAsDouble = 56.533;
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithDataFlowRunAtValueChange.IsDoubleValueMatched(moneyValue) ,"Fail:'Run At ValueChanged'. Value of currencyBoxWithDataFlowRunAtValueChange is not getting updated, Expected:'1,231,656,615.32', but getting:'" + silverCurrencyBoxWithDataFlowRunAtValueChange.Text + "'");


                //Run at exit
                silverCurrencyBoxToTriggerDataFlow.ValueAsDouble = 23.1;
                // After 23.1, the second run-at-enter box must read moneyValue.
                FrameworkUnitTestAssertion.Assert(secondCurrencyBoxWithDataFlowRunAtEnter.IsDoubleValueMatched(moneyValue), "Fail:'Run At Enter'. Value of currencyBoxWithDataFlowRunAtEnter is not getting updated, Expected:'1,231,656,615.32', but getting:'" + secondCurrencyBoxWithDataFlowRunAtEnter.Text + "'");

                // The Control+Backspace chord goes to the trigger box. The nullable box must then
                // show empty text, checked before the tab-out.
                silverCurrencyBoxToTriggerDataFlow.SendKey(Keys.Control + Keys.Backspace);
                nullableCurrencyBox.AssertUntilTextMatch("", "Currency box with data name 'nullableCurrencybox' value does not matched that coming from data flow on value change.");
                // Tab-out is the exit that fills the run-at-exit box.
                silverCurrencyBoxToTriggerDataFlow.Tabout();
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithDataFlowRunAtExit.IsDoubleValueMatched(moneyValue), "Fail:'Run At Exit'. Value of currencyBoxWithDataFlowRunAtExit is not getting updated, Expected:'1,231,656,615.32', but getting:'" + silverCurrencyBoxWithDataFlowRunAtExit.Text + "'");

                //Run at Enter for Label
                DataProducerCurrencyBox.ValueAsDouble = 123.43;
                // The label's text is compared with "1231656615.32", moneyValue written with no
                // separators.
                DataProducerCurrencyBox.Tabout();
                silverLabel.AssertUntilTextMatch("1231656615.32", "Value does not update on label via data flow.");

                outcomeButton.Click();
                // The wait keeps the second-form lookups from running before the submit completes.
                page.WaitForFormSubmit();



                //2nd form - Run at startup
                var silverCurrencyBoxWithDataFlowRunAtStartup1 = page.GetComponentByID<Controls.SilverCurrencyBox>("e029b032-aacd-455a-9790-a3a9ee08c47a");
                var silverCurrencyBoxWithDataFlowRunAtStartup2 = page.GetComponentByID<Controls.SilverCurrencyBox>("918ae008-2d68-4d07-852c-52110babcb84");
                var silverCurrencyBoxWithDataFlowRunAtValueChange2 = page.GetComponentByID<Controls.SilverCurrencyBox>("973edebb-8058-43d2-92a3-dbd9bc727f12");
                silverCurrencyBoxWithDataFlowRunAtStartup1.Culture = Culture;
                silverCurrencyBoxWithDataFlowRunAtStartup2.Culture = Culture;
                nullableCurrencyBox.Culture = Culture;

                // The outcome button is looked up again with the same ID on the new form.
                outcomeButton = page.GetComponentByID<Controls.SilverButton>("c75cd2a8-59a6-4393-8d0d-2c3cbb350fdb");

                // The first run-at-startup box is compared with exact == and no wait, so it must
                // already hold moneyValue when the form appears.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithDataFlowRunAtStartup1.ValueAsDouble == moneyValue, "Fail: 'DataFlow Run At Startup'.Value of currencyBoxWithDataFlowRunAtStartup is not getting updated, Expected: '1,231,656,615.32', but getting:'" + silverCurrencyBoxWithDataFlowRunAtStartup1.Text + "'");

                //extra wait kept for checking the data flow run automatically.
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithDataFlowRunAtStartup2.IsDoubleValueMatched(moneyValue, TimeSpan.FromSeconds(7)), "Fail: Currencybox value does not matched after running the 'AutoRun DataFlow'." +
                    "Expected: '1,231,656,615.32', but getting:'" + silverCurrencyBoxWithDataFlowRunAtStartup2.Text + "'");

                // 0 is written, and within seven seconds the box must be back at moneyValue, so
                // the auto-run flow overwrites the value the test entered.
                silverCurrencyBoxWithDataFlowRunAtStartup2.ValueAsDouble = 0;
                FrameworkUnitTestAssertion.Assert(silverCurrencyBoxWithDataFlowRunAtStartup2.IsDoubleValueMatched(moneyValue, TimeSpan.FromSeconds(7)), "Fail: Currencybox value does not matched after running the 'AutoRun DataFlow'." +
                   "Expected: '1,231,656,615.32', but getting:'" + silverCurrencyBoxWithDataFlowRunAtStartup2.Text + "'");

                // The value-change box on this form starts with empty text.
                silverCurrencyBoxWithDataFlowRunAtValueChange2.AssertUntilTextMatch("", "Currency box with data name 'currencyBoxWithDataFlowRunAtValueChange' value does not matched that coming from first form.");

                // 44 is entered before the submit. The outcome button used is the one looked up on
                // this form.
                silverCurrencyBoxWithDataFlowRunAtValueChange2.ValueAsDouble = 44;
                outcomeButton.Click();
                page.WaitForFormSubmit();


                //3rd form - Data Flow on Input Fields
                var currencyBoxWithDataFlowTriggerOnInputData1 = page.GetComponentByID<Controls.SilverCurrencyBox>("f2397b00-76c0-4e1f-bf55-5e529b98e35d");
                var currencyBoxWithDataFlowTriggerOnInputData2 = page.GetComponentByID<Controls.SilverCurrencyBox>("64d94031-ab19-46cf-a1f5-e77a611e3362");
                var currencyBoxWithDataFlowTriggerOnInputData3 = page.GetComponentByID<Controls.SilverCurrencyBox>("8ae15bdf-6d22-4ddd-bd97-3b3500b731d1");

                currencyBoxWithDataFlowTriggerOnInputData1.Culture = Culture;
                currencyBoxWithDataFlowTriggerOnInputData2.Culture = Culture;
                currencyBoxWithDataFlowTriggerOnInputData3.Culture = Culture;

                // IsLoaded is checked on all three boxes before any value comparison on the third
                // form.
                FrameworkUnitTestAssertion.Assert(currencyBoxWithDataFlowTriggerOnInputData1.IsLoaded, "Fail: On Form 3: First CurrencyBox is not loaded on form load");

                FrameworkUnitTestAssertion.Assert(currencyBoxWithDataFlowTriggerOnInputData2.IsLoaded, "Fail: On Form 3: Second CurrencyBox is not loaded on form load");

                FrameworkUnitTestAssertion.Assert(currencyBoxWithDataFlowTriggerOnInputData3.IsLoaded, "Fail: On Form 3: Third CurrencyBox is not loaded on form load");

                // Boxes 1 and 2 must both read 10 and equal each other; ValueAsDouble is read up
                // to three times in the condition.
                FrameworkUnitTestAssertion.Assert(currencyBoxWithDataFlowTriggerOnInputData1.ValueAsDouble == 10 && currencyBoxWithDataFlowTriggerOnInputData1.ValueAsDouble == currencyBoxWithDataFlowTriggerOnInputData2.ValueAsDouble,
                    $"Fail: On Form 3: Value on both CurrencyBox 1 and 2 does not match, when both control has same data name. Expected constant value: 'Hello', value On First CurrencyBox:'{currencyBoxWithDataFlowTriggerOnInputData1.ValueAsDouble}' and Value On Second CurrencyBox:{currencyBoxWithDataFlowTriggerOnInputData2.ValueAsDouble}.");

                // Box 3 is expected to read 0 on load.
                FrameworkUnitTestAssertion.Assert(currencyBoxWithDataFlowTriggerOnInputData3.ValueAsDouble == 0, $"Fail: On Form 3: CurrencyBox 3 is expected to be empty on form load, but it has value '{currencyBoxWithDataFlowTriggerOnInputData3.ValueAsDouble}'.");

                // 44 written to box 1 must appear in box 2 and, through the flow, in box 3. Both
                // checks use IsDoubleValueMatched.
                currencyBoxWithDataFlowTriggerOnInputData1.ValueAsDouble = 44;
                FrameworkUnitTestAssertion.Assert(currencyBoxWithDataFlowTriggerOnInputData2.IsDoubleValueMatched(44), $"Fail: On Form 3: CurrencyBox 2 does not get updated when changing value on the CurrencyBox 1 when both have same input data name. Expected value: '44' but recieved: '{currencyBoxWithDataFlowTriggerOnInputData2.ValueAsDouble}'.");

                FrameworkUnitTestAssertion.Assert(currencyBoxWithDataFlowTriggerOnInputData3.IsDoubleValueMatched(44), $"Fail: On Form 3: CurrencyBox 3 does not get updated value via data flow, which gets trigger via CurrencyBox 1 and 2 value change event where CurrencyBox 1 and 2 have same input data name. Expected value: '44' but recieved: '{currencyBoxWithDataFlowTriggerOnInputData3.ValueAsDouble}'.");
            });
        }
    }
}
