/*
 * Runs one browser test of the advanced masked text box across its value types: general, number,
 * decimal, currency, email, SSN, phone and custom. Every control is located on a run-flow page by
 * component ID. A first submit with empty and malformed input checks the required and format
 * messages; valid input is then typed, the messages are checked to clear, and a second submit
 * reads the values back. Most checks go through a shared exceptionHolder and are asserted
 * together, while a few are asserted directly. A last step focuses the SSN box and sends one
 * backspace.
 */
using System;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
	[FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
	[TestFixture]
	public partial class SilverAdvancedMaskedTextBoxWebTest
	{
		/// <summary>
		/// Runs once before the tests in this fixture, so the Selenium configuration check comes
		/// ahead of every test here.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void BasicTestOfAllValueTypes()
		{
			// RunTest hands the WebDriver to this lambda, and every page object below is built on
			// that one driver, so all steps act on the same browser session.
			WebTestRunner.RunTest
			(
				driver =>
				{
					// Controls are found by component ID on this page; the same IDs are looked up
					// again after the second submit.
					RunFlowPage silverAdvancedMaskedTextBoxTestFlow = new RunFlowPage(driver, "c2f71517-ae4e-11e7-9c07-902b34b3f4ae");
					SilverAdvancedMaskedTextBox generalValueTypeMaskedTextBox = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("5d3e92c6-b712-40f7-90c6-cfbb7cdfcc45");
					SilverAdvancedMaskedTextBox numberValueTypeMaskedTextBox = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("10dd6067-ad74-4aba-bede-33685d510572");
					SilverAdvancedMaskedTextBox decimalValueTypeMaskedTextBox = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("b77be6df-1c9d-45a3-ad53-87cdd09a579c");
					SilverAdvancedMaskedTextBox currencyValueTypeMaskedTextBox = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("f492e9e5-c179-42d2-84bc-bcc6c0856482");
					SilverAdvancedMaskedTextBox emailAddressValueTypeMaskedTextBox = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("acf42e58-385c-49f2-8ee1-b20283838701");
					SilverAdvancedMaskedTextBox ssnValueTypeMaskedTextBox = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("1c74324e-1698-4cdb-8885-6ee9047fd4bb");
					SilverAdvancedMaskedTextBox customValueTypeMaskedTextBox = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("09747d4a-da65-43c0-b8eb-032d1216dcb6");
					SilverAdvancedMaskedTextBox phoneNumberValueTypeMaskedTextBox = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("73fa61ca-b675-44d5-9bf5-69cb0bb9dbbe");
					SilverButton submitButton = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverButton>("8064b96f-4c52-41c7-a7fd-d3111b318301");
					// Checks wrapped in Execute are held here and are reported together when
					// exceptionHolder.Assert runs after the read-back.
					ExceptionHolder exceptionHolder = new ExceptionHolder();
					// The help message is checked directly rather than through exceptionHolder,
					// and before any text is typed.
					FrameworkUnitTestAssertion.Assert(generalValueTypeMaskedTextBox.HelpMessage == WebTestConstants.HelpMessage, "Fail: Help message does not matched. Expected '" + WebTestConstants.HelpMessage + "' and actual is '" + generalValueTypeMaskedTextBox.HelpMessage + "'");
					// Only these four boxes get malformed text, and general, number, decimal and
					// currency stay empty. The first click should therefore raise required
					// messages on the empty boxes and format messages on these four. For example
					// "8888" has four digits where an SSN needs nine, and the text given to the
					// email and custom boxes has no at sign.
					emailAddressValueTypeMaskedTextBox.Text = "admin.com";
					ssnValueTypeMaskedTextBox.Text = "8888";
					phoneNumberValueTypeMaskedTextBox.Text = "9999";
					customValueTypeMaskedTextBox.Text = "admin.com";
					// This click is expected to fail validation, so no WaitForFormSubmit follows
					// it.
					submitButton.Click();

					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(generalValueTypeMaskedTextBox.HasValidationWithMessage("'GeneralValueTypeAdvancedMaskedTextBox' must be specified"), "Validation is not shown when no input is given on masked text box of general value type"));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(numberValueTypeMaskedTextBox.HasValidationWithMessage("'NumberValueTypeAdvancedMaskedTextBox' must be specified"), "Validation is not shown when no input is given on masked text box of number value type"));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(emailAddressValueTypeMaskedTextBox.HasValidationWithMessage("Please enter valid EmailAddress"), "Validation is not shown for invalid email format given on masked text box of email address value type"));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(ssnValueTypeMaskedTextBox.HasValidationWithMessage("Please enter valid SSN"), "Validation is not shown for invalid SSN format given on masked text box of SSN value type"));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(phoneNumberValueTypeMaskedTextBox.HasValidationWithMessage("Please enter valid PhoneNumber"), "Validation is not shown for invalid phone number format given on masked text box of phone number value type"));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(customValueTypeMaskedTextBox.HasValidationWithMessage("Please enter valid text"), "Validation is not shown for invalid email address format given on masked text box of custom value type having masking for email address"));

					// This box is fetched only now, after the failed submit, and must show its
					// configured required message instead of the default one.
					SilverAdvancedMaskedTextBox OverrideRequiredMessageMaskedTextBox = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("34795cc0-5767-4aba-bef3-b59e4970db0e");
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(OverrideRequiredMessageMaskedTextBox.HasValidationWithMessage("Testing Override Required Message"), "Default required Message is not getting override with given required Message "));
					// Six digits must clear that message; this check is asserted directly, not
					// collected by exceptionHolder.
					OverrideRequiredMessageMaskedTextBox.Text = "123456";
					FrameworkUnitTestAssertion.Assert(OverrideRequiredMessageMaskedTextBox.WaitUntilAllValidationsGone(), "Fail: Fatal validation still visible on OverrideRequiredMessageMaskedTextBox ");

					// GetAllIssues returns every message on the box, so the empty decimal box must
					// show exactly two: the required message and the format message. A count other
					// than 2 means one of them did not appear or an extra one did.
					string[] allValidationsOfDecimalMaskedBox = decimalValueTypeMaskedTextBox.GetAllIssues();
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(allValidationsOfDecimalMaskedBox.Length == 2, $"Validation count on tooltip on masked text box of decimal value type does not match: Expected - 2, Getting - {allValidationsOfDecimalMaskedBox.Length}"));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(allValidationsOfDecimalMaskedBox.Contains("'DecimalValueTypeAdvancedMaskedTextBox' must be specified"), $"'DecimalValueTypeAdvancedMaskedTextBox must be specified' validation message not found on tooltip when hovered on masked textbox of decimal value type for no input"));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(allValidationsOfDecimalMaskedBox.Contains("Please enter valid Decimal"), "'Please enter valid Decimal' validation message not found on tooltip when hovered on masked textbox of decimal value type for no input"));

					// The same two-message rule applies to the empty currency box.
					string[] allValidationsOfCurrencyMaskedBox = currencyValueTypeMaskedTextBox.GetAllIssues();
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(allValidationsOfCurrencyMaskedBox.Length == 2, $"Validation count on tooltip on masked text box of currency value type does not match: Expected - 2, Getting - {allValidationsOfCurrencyMaskedBox.Length}"));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(allValidationsOfCurrencyMaskedBox.Contains("'CurrencyValueTypeAdvancedMaskedTextBox' must be specified"), $"'CurrencyValueTypeAdvancedMaskedTextBox must be specified' validation message not found on tooltip when hovered on masked textbox of currency value type for no input"));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(allValidationsOfCurrencyMaskedBox.Contains("Please enter valid Currency"), "'Please enter valid Currency' validation message not found on tooltip when hovered on masked textbox of currency value type for no input"));

					// The number, decimal, SSN and phone inputs have a leading A and a trailing t,
					// so the read-back shows whether the mask drops letters. For example
					// "A9039218485t" must come back as "9039218485".
					generalValueTypeMaskedTextBox.Text = "Northwind";
					numberValueTypeMaskedTextBox.Text = "A9039218485t";
					decimalValueTypeMaskedTextBox.Text = "A4.4t";
					currencyValueTypeMaskedTextBox.Text = "100";
					emailAddressValueTypeMaskedTextBox.Text = "admin@company.example";
					ssnValueTypeMaskedTextBox.Text = "A903921848t";
					phoneNumberValueTypeMaskedTextBox.Text = "A9039218485t";
					customValueTypeMaskedTextBox.Text = "admin@company.example";

					// WaitUntilAllValidationsGone waits for the messages left by the first submit
					// to disappear once valid text is in each box.
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(generalValueTypeMaskedTextBox.WaitUntilAllValidationsGone(), "Validation is displayed for valid input on masked text box of general value type"));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(numberValueTypeMaskedTextBox.WaitUntilAllValidationsGone(), "Validation is displayed for valid input on masked text box of number value type"));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(decimalValueTypeMaskedTextBox.WaitUntilAllValidationsGone(), "Validation is displayed for valid input on masked text box of decimal value type"));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(currencyValueTypeMaskedTextBox.WaitUntilAllValidationsGone(), "Validation is displayed for valid input on masked text box of currency value type"));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(emailAddressValueTypeMaskedTextBox.WaitUntilAllValidationsGone(), "Validation is displayed for valid input on masked text box of email address value type"));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(ssnValueTypeMaskedTextBox.WaitUntilAllValidationsGone(), "Validation is displayed for valid input on masked text box of SSN value type"));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(phoneNumberValueTypeMaskedTextBox.WaitUntilAllValidationsGone(), "Validation is displayed for valid input on masked text box of phone number value type"));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(customValueTypeMaskedTextBox.WaitUntilAllValidationsGone(), "Validation is displayed for valid input on masked text box of custom value type having email address custom mask"));

					// This submit is expected to pass validation, so WaitForFormSubmit runs before
					// anything is read.
					submitButton.Click();
					silverAdvancedMaskedTextBoxTestFlow.WaitForFormSubmit();
					// Every control is looked up again by the same IDs instead of reusing the
					// objects from before the submit, so the reads reflect the page as it stands
					// after the submit.
					SilverButton captureButtonAfterSubmit = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverButton>("28edc3e8-c43c-4333-afd5-b6b9642671b9");
					SilverAdvancedMaskedTextBox generalValueTypeMaskedTextBoxAfterSubmit = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("5d3e92c6-b712-40f7-90c6-cfbb7cdfcc45");
					SilverAdvancedMaskedTextBox numberValueTypeMaskedTextBoxAfterSubmit = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("10dd6067-ad74-4aba-bede-33685d510572");
					SilverAdvancedMaskedTextBox decimalValueTypeMaskedTextBoxAfterSubmit = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("b77be6df-1c9d-45a3-ad53-87cdd09a579c");
					SilverAdvancedMaskedTextBox currencyValueTypeMaskedTextBoxAfterSubmit = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("f492e9e5-c179-42d2-84bc-bcc6c0856482");
					SilverAdvancedMaskedTextBox emailAddressValueTypeMaskedTextBoxAfterSubmit = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("acf42e58-385c-49f2-8ee1-b20283838701");
					SilverAdvancedMaskedTextBox ssnValueTypeMaskedTextBoxAfterSubmit = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("1c74324e-1698-4cdb-8885-6ee9047fd4bb");
					SilverAdvancedMaskedTextBox customValueTypeMaskedTextBoxAfterSubmit = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("09747d4a-da65-43c0-b8eb-032d1216dcb6");
					SilverAdvancedMaskedTextBox phoneNumberValueTypeMaskedTextBoxAfterSubmit = silverAdvancedMaskedTextBoxTestFlow.GetComponentByID<SilverAdvancedMaskedTextBox>("73fa61ca-b675-44d5-9bf5-69cb0bb9dbbe");

					// The expected values trace the mask formatting. General and currency come
					// back as typed. The number box keeps its ten digits plain. "A4.4t" becomes
					// "4.4". For SSN, the nine digits of "A903921848t" are grouped 3-2-4 as
					// "903-92-1848". For phone, ten digits become "(903) 921-8485", with the first
					// three digits in parentheses.
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(generalValueTypeMaskedTextBoxAfterSubmit.Text == "Northwind", "Incorrect mapping on general value type masked text box, Expected:'Northwind', Getting:" + generalValueTypeMaskedTextBoxAfterSubmit.Text + "."));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(numberValueTypeMaskedTextBoxAfterSubmit.Text == "9039218485", "Incorrect mapping on number value type masked text box, Expected:'9039218485', Getting:" + numberValueTypeMaskedTextBoxAfterSubmit.Text + "."));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(decimalValueTypeMaskedTextBoxAfterSubmit.Text == "4.4", "Incorrect mapping on decimal value type masked text box, Expected:'4.4', Getting:'" + decimalValueTypeMaskedTextBoxAfterSubmit.Text + "'."));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(currencyValueTypeMaskedTextBoxAfterSubmit.Text == "100", "Incorrect mapping on currency value type masked text box, Expected:'100', Getting:" + currencyValueTypeMaskedTextBoxAfterSubmit.Text + "."));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(emailAddressValueTypeMaskedTextBoxAfterSubmit.Text == "admin@company.example", "Incorrect mapping on email address value type masked text box, Expected:'admin@company.example', Getting:" + emailAddressValueTypeMaskedTextBoxAfterSubmit.Text + "."));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(ssnValueTypeMaskedTextBoxAfterSubmit.Text == "903-92-1848", "Incorrect mapping on SSN value type masked text box, Expected:'903-92-1848', Getting:" + ssnValueTypeMaskedTextBoxAfterSubmit.Text + "."));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(phoneNumberValueTypeMaskedTextBoxAfterSubmit.Text == "(903) 921-8485", "Incorrect mapping on phone number value type masked text box, Expected:'(903) 921-8485', Getting:" + phoneNumberValueTypeMaskedTextBoxAfterSubmit.Text + "."));
					exceptionHolder.Execute(() => FrameworkUnitTestAssertion.Assert(customValueTypeMaskedTextBoxAfterSubmit.Text == "admin@company.example", "Incorrect mapping on custom value type masked text box, Expected:'admin@company.example', Getting:" + customValueTypeMaskedTextBoxAfterSubmit.Text + "."));

					// Reports the held failures from the validation, clearing and read-back checks
					// in one place, before the focus step runs.
					exceptionHolder.Assert();

					// SetFocus followed by IsActive confirms the SSN box holds keyboard focus
					// before the backspace is sent to it through AppendText.
					ssnValueTypeMaskedTextBoxAfterSubmit.SetFocus();
					FrameworkUnitTestAssertion.Assert(ssnValueTypeMaskedTextBoxAfterSubmit.IsActive(), "Masked text box of ssn ValueType doen not get focused");
					// One backspace on the filled SSN box is expected to empty it completely. The
					// next check compares against the bare mask "___-__-____", where underscores
					// mark empty digit slots and the dashes stay in place.
					ssnValueTypeMaskedTextBoxAfterSubmit.AppendText(Keys.Backspace);
					FrameworkUnitTestAssertion.Assert(ssnValueTypeMaskedTextBoxAfterSubmit.Text == "___-__-____", " Text of ssn value type masked text box does not gets clear, Getting:" + ssnValueTypeMaskedTextBoxAfterSubmit.Text + ".");
				}
			);
		}
	}
}
