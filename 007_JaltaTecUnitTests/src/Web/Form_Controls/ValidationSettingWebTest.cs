/*
 * Drives a browser through portal flows to check how form validation is shown: icon style, colors,
 * outline style and the required-field symbol. These settings come from the form, from single
 * controls and from stored designer settings, and the file also checks how validation rolls up to
 * containers. Each test logs in through WebTestRunner, opens a flow with GoAndClickOnFlow, and
 * types into a control found by its section id. It then reads computed CSS or jQuery results
 * through the driver and asserts on them. Private helpers share the element lookups and color
 * comparisons, so each test reads as input steps followed by assertions. The global-level tests
 * store a new outline type before the browser session and put the old value back in a finally
 * block, so the order is change, run, restore.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using NUnit.Framework;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels;
using System.Runtime.CompilerServices;
using JaltaTec.UnitTests.Properties;
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using TorveNor.Design;
using TorveNor.Design.Form;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.Portal;
using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web.PageModels.Report;
using TorveNor.Design.Form.Mobile;
using JaltaTec.UnitTests.Web.Model.GridView;
using JaltaTec.UnitTests.Web.Model;
using JaltaTec.UnitTests.Web.Model.Display;
using JaltaTec.UnitTests.Web.Model.Buttons;
using JaltaTec.UnitTests.Tests.Utilities.DataObjects;
using TorveNor.Design.Form.Controls;
using TorveNor.Design.Form.Config;
using JaltaTec.UnitTests.Web.Form_Controls;

namespace JaltaTec.UnitTests.Web.Form_Controls
{
	/// <summary>
	/// This class contains tests that verify validation settings of form controls at form, control and global level.
	/// </summary>
	[FrameworkUnitTestCategory("Form Controls" , "Validation Setting - Form, Control and Global Level")]
	[TestFixture]
	public class ValidationSettingWebTest
	{
		/// <summary>
		/// Method to initialize data and resource or performing some settings.
		/// </summary>
		[TestFixtureSetUp]
		public void Init()
		{
			// Runs once before any test in this fixture, because NUnit calls a TestFixtureSetUp
			// method before the first test, so the Selenium check happens before any browser
			// session opens.
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		/// <summary>
		/// Test to verify that error validation icon style settings from form settings located at the form level work properly or not.
		/// </summary>
		[Test]
		public void ErrorValidationIconStyleSettingFromFormLevel()
		{
			// The lambda runs after login, using the driver that WebTestRunner supplies. The
			// credentials follow the lambda as named arguments, and every test in this class uses
			// this same wrapper.
			WebTestRunner.LoginUserAndRunTest<RemoteWebDriver>(driver =>
			{
				// Waits built from this object poll for up to 60 seconds. The helpers take this
				// wait object for element lookups and take the raw driver for script calls, so
				// both are passed around together.
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				//
				GoAndClickOnFlow(driver, waitableDriver, "FlowOfValidationSettingOnFormAndControlLevel");
				//
				IWebElement advancedMaskedTextboxControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#5e351e49-d07e-4367-b58b-bf52c2d5b400 input[type='text']:visible", sleepTimeout: false);
				// If the lookup yields null, the test fails here with a readable message instead
				// of a null reference on Clear below.
				FrameworkUnitTestAssertion.AssertNotNull(advancedMaskedTextboxControl, "Fail : Unable to find advanced masked textbox input element on form.");
				// Clearing first makes the typed value replace any default text rather than being
				// appended to it.
				advancedMaskedTextboxControl.Clear();
				// The value typed here is one the control's rule rejects, which the assertion
				// below expects to raise an error validation.
				advancedMaskedTextboxControl.SendKeys("decisions");
				// Tab moves focus out of the field, so the form gets a blur to react to before the
				// validation container is looked up.
				advancedMaskedTextboxControl.SendKeys(Keys.Tab);
				//
				IWebElement validationContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#5e351e49-d07e-4367-b58b-bf52c2d5b400.validation-issues", sleepTimeout: false);
				// The control's own section element gains the validation-issues class, which is
				// why the selector joins the id and the class with no space between them.
				FrameworkUnitTestAssertion.AssertNotNull(validationContainer, "Fail : Error validation does not appear on the advanced masked control after passing invalid value to it.");
				//
				AssertValidationBackgroundAndBorderColor(waitableDriver, "#5e351e49-d07e-4367-b58b-bf52c2d5b400 .validation-issues-container", "AdvancedMaskedTextbox", "rgb(0, 0, 0)", "rgb(255, 0, 0)");
				//
				driver.ExecuteScript("$(\"section#5e351e49-d07e-4367-b58b-bf52c2d5b400.validation-issues\").mouseover()");
				// Depends on the mouseover sent just above to open the tooltip, because this
				// helper reads the icon from the tooltip's :after pseudo-element.
				string validationIconImage = GetValidationIconImage(waitableDriver, driver);
				// The form-level icon style is meant to replace the default error icon. The test
				// only requires that the image url does not contain icon-error.png and does not
				// check which image is shown. The comparison ignores case.
				FrameworkUnitTestAssertion.Assert(validationIconImage.IndexOf("icon-error.png", StringComparison.OrdinalIgnoreCase) == -1, String.Format("Fail : Icon style at form level does not applied. Image url '{0}' should not contain 'icon-error.png' image.", validationIconImage));
			}, email: "admin@company.example", password: "PASSWORD_PLACEHOLDER");
		}

		/// <summary>
		/// Test to verify that warning validation icon style settings from form settings located at the form level work properly or not.
		/// </summary>
		[Test]
		public void WarningValidationIconStyleSettingFromFormLevel()
		{
			// Follows the same steps as the error-icon test, but on the textarea, whose rule
			// raises a warning rather than an error.
			WebTestRunner.LoginUserAndRunTest<RemoteWebDriver>(driver =>
			{
				// Gives the same 60-second polling window as the other tests in this class.
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				//
				GoAndClickOnFlow(driver, waitableDriver, "FlowOfValidationSettingOnFormAndControlLevel");
				//
				IWebElement textAreaControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#7df3bf57-0dcd-49f7-8704-1c0f63738df1 textarea:visible", sleepTimeout: false);
				// A missing textarea fails the test here, before Clear would throw.
				FrameworkUnitTestAssertion.AssertNotNull(textAreaControl, "Fail : Unable to find textblock textarea element on form.");
				// Removes existing text so the rejected value stands alone in the field.
				textAreaControl.Clear();
				textAreaControl.SendKeys("decisions");
				// Leaving the field by Tab lets the warning be applied before the container
				// lookup.
				textAreaControl.SendKeys(Keys.Tab);
				//
				IWebElement validationContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#7df3bf57-0dcd-49f7-8704-1c0f63738df1.validation-issues", sleepTimeout: false);
				// The section-level validation-issues class marks warnings as well as errors, so
				// this check alone does not tell the two apart; the colors checked next do.
				FrameworkUnitTestAssertion.AssertNotNull(validationContainer, "Fail : Warning validation does not appear on the textblock control after passing invalid value to it.");
				//
				AssertValidationBackgroundAndBorderColor(waitableDriver, "#7df3bf57-0dcd-49f7-8704-1c0f63738df1 .validation-issues-container", "Textblock", "rgb(191, 191, 0)", "rgb(255, 255, 0)");
				//
				WebElementHelper.CheckValidationOnControl(waitableDriver, driver, 1, "section#7df3bf57-0dcd-49f7-8704-1c0f63738df1", 1, "Textblock value should be 'admin'");
				//
				string validationIconImage = GetValidationIconImage(waitableDriver, driver);
				// No mouseover is sent in this test before the icon is read, so
				// GetValidationIconImage has to find the tooltip after CheckValidationOnControl
				// has run.
				FrameworkUnitTestAssertion.Assert(validationIconImage.IndexOf("icon-error.png", StringComparison.OrdinalIgnoreCase) == -1, String.Format("Fail : Icon style at form level does not applied. Image url '{0}' should not contain 'icon-error.png' image.", validationIconImage));
			}, email: "admin@company.example", password: "PASSWORD_PLACEHOLDER");
		}

		/// <summary>
		/// Test to verify that for correct validation icon style and color settings from form settings located at the form level work properly or not.
		/// </summary>
		[Test]
		public void ValidationIconStyleSettingFromFormLevelForCorrectInput()
		{
			// Checks the valid state on both controls. Each control gets a value its rule accepts,
			// and each must then show the form-level success colors and a non-default icon.
			WebTestRunner.LoginUserAndRunTest<RemoteWebDriver>(driver =>
			{
				// Uses one wait object for both controls checked in this test.
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				//
				GoAndClickOnFlow(driver, waitableDriver, "FlowOfValidationSettingOnFormAndControlLevel");
				//
				IWebElement advancedMaskedTextboxControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#5e351e49-d07e-4367-b58b-bf52c2d5b400 input[type='text']:visible", sleepTimeout: false);
				// A missing masked textbox ends the test before any input is sent.
				FrameworkUnitTestAssertion.AssertNotNull(advancedMaskedTextboxControl, "Fail : Unable to find advanced masked textbox input element on form.");
				advancedMaskedTextboxControl.Clear();
				// No Tab follows here, so the field keeps focus; the validation container is still
				// expected to be present after typing alone.
				advancedMaskedTextboxControl.SendKeys("admin");
				//
				IWebElement validationContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#5e351e49-d07e-4367-b58b-bf52c2d5b400.validation-issues", sleepTimeout: false);
				// A valid result also leaves the validation-issues class on the section, so its
				// presence is required here and the colors below decide pass or fail.
				FrameworkUnitTestAssertion.AssertNotNull(validationContainer, "Fail : Valid color does not appear on the advanced masked control after passing valid value to it.");
				//
				AssertValidationBackgroundAndBorderColor(waitableDriver, "#5e351e49-d07e-4367-b58b-bf52c2d5b400 .validation-issues-container", "AdvancedMaskedTextbox", "rgb(0, 176, 80)", "rgb(121, 255, 182)");
				//
				WebElementHelper.CheckValidationOnControl(waitableDriver, driver, 1, "section#5e351e49-d07e-4367-b58b-bf52c2d5b400", 1, "Entered input is valid");
				//
				string validationIconImage = GetValidationIconImage(waitableDriver, driver);
				// Even for valid input, the tooltip image must not be the default error icon.
				FrameworkUnitTestAssertion.Assert(validationIconImage.IndexOf("icon-error.png", StringComparison.OrdinalIgnoreCase) == -1, String.Format("Fail : Icon style at form level does not applied. Image url '{0}' should not contain 'icon-error.png' image.", validationIconImage));
				//
				IWebElement textAreaControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#7df3bf57-0dcd-49f7-8704-1c0f63738df1 textarea:visible", sleepTimeout: false);
				// The second half repeats the valid-input check on the textarea after the masked
				// textbox has been verified.
				FrameworkUnitTestAssertion.AssertNotNull(textAreaControl, "Fail : Unable to find textblock textarea element on form.");
				textAreaControl.Clear();
				textAreaControl.SendKeys("admin");
				// Tab is sent for the textarea, unlike the masked textbox above.
				textAreaControl.SendKeys(Keys.Tab);
				//
				validationContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#7df3bf57-0dcd-49f7-8704-1c0f63738df1.validation-issues", sleepTimeout: false);
				// Reuses the variable for the textarea's section; the earlier element is no longer
				// needed.
				FrameworkUnitTestAssertion.AssertNotNull(validationContainer, "Fail : Valid color does not appear on the textblock control after passing valid value to it.");
				//
				AssertValidationBackgroundAndBorderColor(waitableDriver, "#7df3bf57-0dcd-49f7-8704-1c0f63738df1 .validation-issues-container", "Textblock", "rgb(0, 176, 80)", "rgb(121, 255, 182)");
				//
				WebElementHelper.CheckValidationOnControl(waitableDriver, driver, 2, "section#7df3bf57-0dcd-49f7-8704-1c0f63738df1", 1, "Entered input is valid");
				//
				validationIconImage = GetValidationIconImage(waitableDriver, driver);
				// The same icon rule is applied to the textarea's tooltip.
				FrameworkUnitTestAssertion.Assert(validationIconImage.IndexOf("icon-error.png", StringComparison.OrdinalIgnoreCase) == -1, String.Format("Fail : Icon style at form level does not applied. Image url '{0}' should not contain 'icon-error.png' image.", validationIconImage));
			}, email: "admin@company.example", password: "PASSWORD_PLACEHOLDER");
		}

		/// <summary>
		/// Test to verify that validation outline style settings from form settings located at the form level work properly or not.
		/// </summary>
		[Test]
		public void ValidationOutLineStyleAtFormLevel()
		{
			// Reads each border side separately because GetCssValue returns one computed color per
			// property name. The masked textbox must show one color on all four sides, and the
			// textarea must show a second color on all four.
			WebTestRunner.LoginUserAndRunTest<RemoteWebDriver>(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				//
				GoAndClickOnFlow(driver, waitableDriver, "FlowOfValidationSettingOnFormAndControlLevel");
				//
				IWebElement advancedMaskedTextboxControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#5e351e49-d07e-4367-b58b-bf52c2d5b400 input[type='text']:visible", sleepTimeout: false);
				// A missing input fails here, before any keys are sent.
				FrameworkUnitTestAssertion.AssertNotNull(advancedMaskedTextboxControl, "Fail : Unable to find advanced masked textbox input element on form.");
				advancedMaskedTextboxControl.Clear();
				advancedMaskedTextboxControl.SendKeys("decisions");
				// Tab triggers the validation before the outline colors are read.
				advancedMaskedTextboxControl.SendKeys(Keys.Tab);
				//
				IWebElement validationContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#5e351e49-d07e-4367-b58b-bf52c2d5b400.validation-issues", sleepTimeout: false);
				// The outline is read from the validation-issues-container inside this section,
				// not from the section itself.
				FrameworkUnitTestAssertion.AssertNotNull(validationContainer, "Fail : Validation does not appear on the advanced masked control after passing invalid value to it.");
				//
				AssertValidationOutlineStyle(driver, waitableDriver, "5e351e49-d07e-4367-b58b-bf52c2d5b400 .validation-issues-container", "AdvancedMaskedTextbox", "border-top-color", "rgb(0, 0, 0)");
				// The right, bottom and left sides are checked with the same expected color as the
				// top, so the outline must surround the control fully.
				AssertValidationOutlineStyle(driver, waitableDriver, "5e351e49-d07e-4367-b58b-bf52c2d5b400 .validation-issues-container", "AdvancedMaskedTextbox", "border-right-color", "rgb(0, 0, 0)");
				AssertValidationOutlineStyle(driver, waitableDriver, "5e351e49-d07e-4367-b58b-bf52c2d5b400 .validation-issues-container", "AdvancedMaskedTextbox", "border-bottom-color", "rgb(0, 0, 0)");
				AssertValidationOutlineStyle(driver, waitableDriver, "5e351e49-d07e-4367-b58b-bf52c2d5b400 .validation-issues-container", "AdvancedMaskedTextbox", "border-left-color", "rgb(0, 0, 0)");
				//
				IWebElement textAreaControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#7df3bf57-0dcd-49f7-8704-1c0f63738df1 textarea:visible", sleepTimeout: false);
				// The textarea is filled after the masked textbox's outline has been checked, so
				// both validations are present at once.
				FrameworkUnitTestAssertion.AssertNotNull(textAreaControl, "Fail : Unable to find textblock textarea element on form.");
				textAreaControl.Clear();
				textAreaControl.SendKeys("decisions");
				// Tab raises the textarea's warning before its outline is read.
				textAreaControl.SendKeys(Keys.Tab);
				//
				validationContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#7df3bf57-0dcd-49f7-8704-1c0f63738df1.validation-issues", sleepTimeout: false);
				// Reassigns the same variable for the textarea section.
				FrameworkUnitTestAssertion.AssertNotNull(validationContainer, "Fail : Warning validation does not appear on the textblock control after passing invalid value to it.");
				//
				AssertValidationOutlineStyle(driver, waitableDriver, "7df3bf57-0dcd-49f7-8704-1c0f63738df1 .validation-issues-container", "Textblock", "border-top-color", "rgb(191, 191, 0)");
				// All four sides of the textarea share the warning outline color, unlike the error
				// color used on the masked textbox.
				AssertValidationOutlineStyle(driver, waitableDriver, "7df3bf57-0dcd-49f7-8704-1c0f63738df1 .validation-issues-container", "Textblock", "border-right-color", "rgb(191, 191, 0)");
				AssertValidationOutlineStyle(driver, waitableDriver, "7df3bf57-0dcd-49f7-8704-1c0f63738df1 .validation-issues-container", "Textblock", "border-bottom-color", "rgb(191, 191, 0)");
				AssertValidationOutlineStyle(driver, waitableDriver, "7df3bf57-0dcd-49f7-8704-1c0f63738df1 .validation-issues-container", "Textblock", "border-left-color", "rgb(191, 191, 0)");
			}, email: "admin@company.example", password: "PASSWORD_PLACEHOLDER");
		}

		/// <summary>
		/// Test to verify that validation break symbol style settings from form settings located at the form level work properly or not.
		/// </summary>
		[Test]
		public void ValidationBreakSymbolStyleAtFormLevel()
		{
			// Checks the marker that the form adds to a required field's label, by reading the
			// :before content of that label.
			WebTestRunner.LoginUserAndRunTest<RemoteWebDriver>(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				//
				GoAndClickOnFlow(driver, waitableDriver, "FlowOfValidationSettingOnFormAndControlLevel");
				//
				IWebElement advancedMaskedTextboxControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#5e351e49-d07e-4367-b58b-bf52c2d5b400 input[type='text']:visible", sleepTimeout: false);
				// Fails early if the masked textbox input is not on the form.
				FrameworkUnitTestAssertion.AssertNotNull(advancedMaskedTextboxControl, "Fail : Unable to find advanced masked textbox input element on form.");
				advancedMaskedTextboxControl.Clear();
				// Only the value is typed and focus is not moved; the checks below do not depend
				// on blur.
				advancedMaskedTextboxControl.SendKeys("decisions");
				//
				IWebElement validationContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#5e351e49-d07e-4367-b58b-bf52c2d5b400.validation-issues", sleepTimeout: false);
				// Confirms that validation ran on the masked textbox before the label marker is
				// inspected.
				FrameworkUnitTestAssertion.AssertNotNull(validationContainer, "Fail : Error validation does not appear on the advanced masked control after passing invalid value to it.");
				//
				IWebElement breakSymbolImage = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#eb513ad9-8f54-4ba6-afa0-de142cf8464a .silverLabel", sleepTimeout: false);
				// The label checked here belongs to a different section from the textbox just
				// filled.
				FrameworkUnitTestAssertion.AssertNotNull(breakSymbolImage, "Fail : Unable to find left side validation symbol label on form.");
				//
				string breakSymbolImageUrl = driver.ExecuteScript("return getComputedStyle($('#eb513ad9-8f54-4ba6-afa0-de142cf8464a .silverLabel')[0],':before').content") as string;  //returns value '"*"'
				// getComputedStyle reports a pseudo-element's content with its quotes, so the
				// expected value is a quoted asterisk, three characters long, as the trailing
				// comment shows. A non-string result becomes null through the as cast and fails
				// the IsNullOrEmpty guard.
				FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(breakSymbolImageUrl) && breakSymbolImageUrl.Equals("\"*\""), "Fail : Validation symbol not applied. '*' validation symbol should append on left side of label.");
			}, email: "admin@company.example", password: "PASSWORD_PLACEHOLDER");
		}

		/// <summary>
		/// Test to verify that error validation icon style settings from form settings located at the control level work properly or not.
		/// </summary>
		[Test]
		public void ErrorValidationIconStyleSettingFromControlLevel()
		{
			// Control-level settings override the form ones for this textbox: only the icon is
			// shown, without text, and an icon other than the default error icon is used.
			WebTestRunner.LoginUserAndRunTest<RemoteWebDriver>(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				//
				GoAndClickOnFlow(driver, waitableDriver, "FlowOfValidationSettingOnFormAndControlLevel");
				//
				IWebElement textboxControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#62d1b2c9-05df-4d5b-99d9-1890a8b14bb3 input[type='text']:visible", sleepTimeout: false);
				// Fails before typing if the textbox is not rendered.
				FrameworkUnitTestAssertion.AssertNotNull(textboxControl, "Fail : Unable to find textbox input element on form.");
				textboxControl.Clear();
				textboxControl.SendKeys("decisions");
				// Tab moves focus so the error validation is applied.
				textboxControl.SendKeys(Keys.Tab);
				//
				IWebElement validationContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#62d1b2c9-05df-4d5b-99d9-1890a8b14bb3.validation-issues", sleepTimeout: false);
				// String.Empty is passed as the border color together with assertBorderColor set
				// to false, so only the background color is compared.
				FrameworkUnitTestAssertion.AssertNotNull(validationContainer, "Fail : Error validation does not appear on the textbox control after passing invalid value to it.");
				//
				AssertValidationBackgroundAndBorderColor(waitableDriver, "#62d1b2c9-05df-4d5b-99d9-1890a8b14bb3 .validation-issues-container", "Textbox", String.Empty, "rgb(255, 192, 0)", false);
				//
				WebElementHelper.CheckValidationOnControl(waitableDriver, driver, 1, "section#62d1b2c9-05df-4d5b-99d9-1890a8b14bb3", 1, "Textbox value should be 'admin'");
				//
				IWebElement tooltipValidationText = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.ui-tooltip div.vi-tt-content", sleepTimeout: false);
				// The tooltip content element must exist before its width can be measured.
				FrameworkUnitTestAssertion.AssertNotNull(tooltipValidationText, "Fail : Unable to find validation tooltip on textbox control.");
				// jQuery's width() returns the content width in pixels as a number, which
				// ExecuteScript hands back boxed as an object.
				object validationTextWidth = driver.ExecuteScript("return $('div.ui-tooltip div.vi-tt-content').width()");  //it will return width of tooltip validation text
				// Convert.ToInt32 turns null into 0, so without the null check a missing script
				// result would pass as a zero width. With icon-only display, the text part of the
				// tooltip must measure exactly 0.
				FrameworkUnitTestAssertion.Assert(validationTextWidth != null && Convert.ToInt32(validationTextWidth).Equals(0), String.Format("Fail : No validation text to be display as we set 'Validation Display' to 'icon' only. Width of validation tooltip should be '0' and actual is '{0}'.", validationTextWidth));
				//
				tooltipValidationText = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.ui-tooltip", sleepTimeout: false);
				// Reuses the variable for the outer tooltip element, which carries the class that
				// marks the display mode.
				FrameworkUnitTestAssertion.AssertNotNull(tooltipValidationText, "Fail : Unable to find validation tooltip on textbox control.");
				// Tests for the vi-content-no-text class, which marks a tooltip that shows the
				// icon without text.
				bool isValidationTextContainerHasIconOnlyClass = WebElementExtender.HasClass(tooltipValidationText, "vi-content-no-text");
				FrameworkUnitTestAssertion.Assert(isValidationTextContainerHasIconOnlyClass, "Fail : No text class (vi-content-no-text) not applied on validation tooltip element as we set 'Validation Display' to 'icon' only, so icon should be display.");
				//
				string validationIconImage = GetValidationIconImage(waitableDriver, driver);
				// The icon must also differ from the default error icon, showing that the
				// control-level icon style is in effect.
				FrameworkUnitTestAssertion.Assert(validationIconImage.IndexOf("icon-error.png", StringComparison.OrdinalIgnoreCase) == -1, String.Format("Fail : Icon style at control level does not applied. Image url '{0}' should not contain 'icon-error.png' image.", validationIconImage));
			}, email: "admin@company.example", password: "PASSWORD_PLACEHOLDER");
		}

		/// <summary>
		/// Test to verify that warning validation icon style settings from form settings located at the control level work properly or not.
		/// </summary>
		[Test]
		public void WarningValidationIconStyleSettingFromControlLevel()
		{
			// Covers the date picker's control-level warning settings, where text is shown without
			// an icon.
			WebTestRunner.LoginUserAndRunTest<RemoteWebDriver>(driver =>
			{
				// Uses the same 60-second wait for the date picker steps.
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				//
				GoAndClickOnFlow(driver, waitableDriver, "FlowOfValidationSettingOnFormAndControlLevel");
				//
				SelectDateAndAssertValidationData(driver, waitableDriver);
				//
				WebElementHelper.CheckValidationOnControl(waitableDriver, driver, 1, "section#02fbca2f-2cc1-4b9a-a54d-de05e232be70", 1, "Date should be current date or next date after current date");
				//
				AssertValidationBackgroundAndBorderColor(waitableDriver, "#02fbca2f-2cc1-4b9a-a54d-de05e232be70 .validation-issues-container", "Date picker", String.Empty, "rgb(152, 186, 255)", false);
				//
				string validationIconImage = driver.ExecuteScript("return getComputedStyle($('div.ui-tooltip .vi-tt-content')[0],':after').display") as string;
				// With text-only display the icon is hidden, so the computed display of the :after
				// pseudo-element must be none rather than carrying an image. A null result fails
				// through IsNullOrEmpty.
				FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(validationIconImage) && validationIconImage.Equals("none"), String.Format("Fail : Icon style at control level does not applied. Image display value should be 'none' and actual is '{0}'.", validationIconImage));
				//
				IWebElement tooltipValidationText = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.ui-tooltip", sleepTimeout: false);
				// The outer tooltip must exist before its classes are inspected.
				FrameworkUnitTestAssertion.AssertNotNull(tooltipValidationText, "Fail : Unable to find validation tooltip element on form.");
				// Looks for vi-content-no-icon, the counterpart of the no-text class checked in
				// the error-icon test.
				bool isValidationTextContainerHasIconOnlyClass = WebElementExtender.HasClass(tooltipValidationText, "vi-content-no-icon");
				FrameworkUnitTestAssertion.Assert(isValidationTextContainerHasIconOnlyClass, "Fail : No icon class (vi-content-no-icon) not applied on validation tooltip element as we set 'Validation Display' to 'text' only, so icon should not be display.");
			}, email: "admin@company.example", password: "PASSWORD_PLACEHOLDER");
		}

		/// <summary>
		/// Test to verify that validation outline style settings from form settings located at the control level work properly or not.
		/// </summary>
		[Test]
		public void ValidationOutLineStyleAtControlLevel()
		{
			// Checks per-side outline colors set at control level on two controls: first the
			// textbox, then the date picker.
			WebTestRunner.LoginUserAndRunTest<RemoteWebDriver>(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				//
				GoAndClickOnFlow(driver, waitableDriver, "FlowOfValidationSettingOnFormAndControlLevel");
				//
				IWebElement textboxControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#62d1b2c9-05df-4d5b-99d9-1890a8b14bb3 input[type='text']:visible", sleepTimeout: false);
				// Fails early if the textbox is missing.
				FrameworkUnitTestAssertion.AssertNotNull(textboxControl, "Fail : Unable to find textbox input element on form.");
				textboxControl.Clear();
				textboxControl.SendKeys("decisions");
				// Tab raises the textbox validation before its outline is read.
				textboxControl.SendKeys(Keys.Tab);
				//
				IWebElement validationContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#62d1b2c9-05df-4d5b-99d9-1890a8b14bb3.validation-issues", sleepTimeout: false);
				// The section must carry validation-issues before any border is inspected.
				FrameworkUnitTestAssertion.AssertNotNull(validationContainer, "Fail : Error validation does not appear on the textbox control after passing invalid value to it.");
				//
				WebElementHelper.CheckValidationOnControl(waitableDriver, driver, 1, "section#62d1b2c9-05df-4d5b-99d9-1890a8b14bb3", 1, String.Empty, false);
				//
				AssertValidationOutlineStyle(driver, waitableDriver, "62d1b2c9-05df-4d5b-99d9-1890a8b14bb3 .validation-issues-container", "Textbox", "border-top-color", "rgb(128, 128, 128)");
				// Together with the top check above, these expect three sides in one color and the
				// bottom side in another, which is the pattern the Underline global test also
				// expects.
				AssertValidationOutlineStyle(driver, waitableDriver, "62d1b2c9-05df-4d5b-99d9-1890a8b14bb3 .validation-issues-container", "Textbox", "border-right-color", "rgb(128, 128, 128)");
				AssertValidationOutlineStyle(driver, waitableDriver, "62d1b2c9-05df-4d5b-99d9-1890a8b14bb3 .validation-issues-container", "Textbox", "border-bottom-color", "rgb(255, 0, 0)");
				AssertValidationOutlineStyle(driver, waitableDriver, "62d1b2c9-05df-4d5b-99d9-1890a8b14bb3 .validation-issues-container", "Textbox", "border-left-color", "rgb(128, 128, 128)");
				//
				SelectDateAndAssertValidationData(driver, waitableDriver);
				//
				WebElementHelper.CheckValidationOnControl(waitableDriver, driver, 2, "section#02fbca2f-2cc1-4b9a-a54d-de05e232be70", 1, String.Empty, false);
				//
				AssertValidationOutlineStyle(driver, waitableDriver, "02fbca2f-2cc1-4b9a-a54d-de05e232be70 .validation-issues-container", "Date Picker", "border-top-color", "rgb(255, 172, 76)");
				// The date picker follows the same pattern with its own colors: top, right and
				// left share one color, and the bottom has a different one.
				AssertValidationOutlineStyle(driver, waitableDriver, "02fbca2f-2cc1-4b9a-a54d-de05e232be70 .validation-issues-container", "Date Picker", "border-right-color", "rgb(255, 172, 76)");
				AssertValidationOutlineStyle(driver, waitableDriver, "02fbca2f-2cc1-4b9a-a54d-de05e232be70 .validation-issues-container", "Date Picker", "border-bottom-color", "rgb(255, 128, 128)");
				AssertValidationOutlineStyle(driver, waitableDriver, "02fbca2f-2cc1-4b9a-a54d-de05e232be70 .validation-issues-container", "Date Picker", "border-left-color", "rgb(255, 172, 76)");
			}, email: "admin@company.example", password: "PASSWORD_PLACEHOLDER");
		}

		/// <summary>
		/// Test to verify that underline validation outline style settings from the global setting located at the form level.
		/// </summary>
		[Test]
		public void UnderlineValidationOutlineStyleFromGlobalLevel()
		{
			// Stores Underline as the outline type and keeps the previous value. This call sits
			// before the try, so if it throws there is nothing to restore.
			ValidationOutlineType oldOutlineSetting = ChangeOutlineTypeSetting(ValidationOutlineType.Underline);
			// Everything that relies on the changed setting runs inside the try, so the finally
			// block below restores it even when an assertion fails.
			try
			{
				// The browser session starts after the setting is stored, so the form renders with
				// the new outline type.
				WebTestRunner.LoginUserAndRunTest<RemoteWebDriver>(driver =>
				{
					// Gives the same 60-second wait as the form-level tests.
					WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
					//
					GoAndClickOnFlow(driver, waitableDriver, "FlowOfValidationSettingOnGlobalLevel");
					//
					IWebElement textboxControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#6f0e932a-e35f-485b-98af-8755abc80827 input[type='text']:visible", sleepTimeout: false);
					// Fails if the global-level flow did not render its textbox.
					FrameworkUnitTestAssertion.AssertNotNull(textboxControl, "Fail : Unable to find textbox input element on form.");
					textboxControl.Clear();
					textboxControl.SendKeys("decisions");
					// Tab raises the textbox validation; the mouseout that follows keeps the
					// tooltip from covering the outline.
					textboxControl.SendKeys(Keys.Tab);
					//Remove mouse from control so that error should not display in tooltip, we are trying to check underline display in this test.
					driver.ExecuteScript("$('section#6f0e932a-e35f-485b-98af-8755abc80827 input[type=text]:visible').mouseout()");
					//
					IWebElement validationContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#6f0e932a-e35f-485b-98af-8755abc80827.validation-issues", sleepTimeout: false);
					// The section must carry validation-issues once the rejected value is entered.
					FrameworkUnitTestAssertion.AssertNotNull(validationContainer, "Fail : Error validation does not appear on the textbox control after passing invalid value to it.");
					//
					WebElementHelper.CheckValidationOnControl(waitableDriver, driver, 1, "section#6f0e932a-e35f-485b-98af-8755abc80827", 1, "Textbox value should be 'admin'");
					//
					AssertValidationOutlineStyle(driver, waitableDriver, "6f0e932a-e35f-485b-98af-8755abc80827 .validation-issues-container", "Textbox", "border-top-color", "rgb(128, 128, 128)");
					// Only the bottom side carries the error color; the top, right and left keep
					// the neutral color, matching an underline.
					AssertValidationOutlineStyle(driver, waitableDriver, "6f0e932a-e35f-485b-98af-8755abc80827 .validation-issues-container", "Textbox", "border-right-color", "rgb(128, 128, 128)");
					AssertValidationOutlineStyle(driver, waitableDriver, "6f0e932a-e35f-485b-98af-8755abc80827 .validation-issues-container", "Textbox", "border-bottom-color", "rgb(230, 0, 0)");
					AssertValidationOutlineStyle(driver, waitableDriver, "6f0e932a-e35f-485b-98af-8755abc80827 .validation-issues-container", "Textbox", "border-left-color", "rgb(128, 128, 128)");
					//
					IWebElement textAreaControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#19b79e1c-4522-4c3f-9732-db0b4ad5c46b textarea", sleepTimeout: false);
					// This selector has no :visible filter, unlike the textarea lookups in the
					// form-level tests.
					FrameworkUnitTestAssertion.AssertNotNull(textAreaControl, "Fail : Unable to find textblock input element on form.");
					textAreaControl.Clear();
					textAreaControl.SendKeys("decisions");
					// Tab applies the textarea's warning validation.
					textAreaControl.SendKeys(Keys.Tab);
					//
					validationContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#19b79e1c-4522-4c3f-9732-db0b4ad5c46b.validation-issues", sleepTimeout: false);
					// Reuses the container variable for the textarea section.
					FrameworkUnitTestAssertion.AssertNotNull(validationContainer, "Fail : Warning validation does not appear on the textblock control after passing invalid value to it.");
					//
					WebElementHelper.CheckValidationOnControl(waitableDriver, driver, 2, "section#19b79e1c-4522-4c3f-9732-db0b4ad5c46b", 1, "Textblock value should be 'admin'");
					//
					AssertValidationOutlineStyle(driver, waitableDriver, "19b79e1c-4522-4c3f-9732-db0b4ad5c46b .validation-issues-container", "Textblock", "border-top-color", "rgb(128, 128, 128)");
					// The underline on the textarea uses the warning color on the bottom side
					// only.
					AssertValidationOutlineStyle(driver, waitableDriver, "19b79e1c-4522-4c3f-9732-db0b4ad5c46b .validation-issues-container", "Textblock", "border-right-color", "rgb(128, 128, 128)");
					AssertValidationOutlineStyle(driver, waitableDriver, "19b79e1c-4522-4c3f-9732-db0b4ad5c46b .validation-issues-container", "Textblock", "border-bottom-color", "rgb(255, 255, 0)");
					AssertValidationOutlineStyle(driver, waitableDriver, "19b79e1c-4522-4c3f-9732-db0b4ad5c46b .validation-issues-container", "Textblock", "border-left-color", "rgb(128, 128, 128)");
				}, email: "admin@company.example", password: "PASSWORD_PLACEHOLDER");
			}
			finally //revert outline type settings
			{
				// Runs whether the browser test passes or throws, so later tests see the outline
				// type as it was before this one.
				ChangeOutlineTypeSetting(oldOutlineSetting);
			}
		}

		/// <summary>
		/// Test to verify that box surrounded validation outline style settings from the global setting located at the form level.
		/// </summary>
		[Test]
		public void SurroundedValidationOutlineStyleFromGlobalLevel()
		{
			// Stores BoxAroundControl and keeps the previous outline type so it can be restored in
			// finally.
			ValidationOutlineType oldOutlineSetting = ChangeOutlineTypeSetting(ValidationOutlineType.BoxAroundControl);
			// The try wraps the whole browser session so the restore below cannot be skipped.
			try
			{
				// Login happens after the setting change, so the form renders with the box
				// outline.
				WebTestRunner.LoginUserAndRunTest<RemoteWebDriver>(driver =>
				{
					// Gives the same 60-second polling window.
					WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
					//
					GoAndClickOnFlow(driver, waitableDriver, "FlowOfValidationSettingOnGlobalLevel");
					//
					IWebElement textboxControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#6f0e932a-e35f-485b-98af-8755abc80827 input[type='text']:visible", sleepTimeout: false);
					// Fails early if the textbox is missing.
					FrameworkUnitTestAssertion.AssertNotNull(textboxControl, "Fail : Unable to find textbox input element on form.");
					textboxControl.Clear();
					textboxControl.SendKeys("decisions");
					//Do not click on any other control and just remove mouse from control so that error should not display in tooltip, we are trying to check surrounded border box display in this test.
					driver.ExecuteScript("$('section#6f0e932a-e35f-485b-98af-8755abc80827 input[type=text]:visible').mouseout()");
					//
					IWebElement validationContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#6f0e932a-e35f-485b-98af-8755abc80827.validation-issues", sleepTimeout: false);
					// The section-level class must appear even though focus never left the field.
					FrameworkUnitTestAssertion.AssertNotNull(validationContainer, "Fail : Error validation does not appear on the textbox control after passing invalid value to it.");
					//
					WebElementHelper.CheckValidationOnControl(waitableDriver, driver, 1, "section#6f0e932a-e35f-485b-98af-8755abc80827", 1, "Textbox value should be 'admin'");
					//
					AssertValidationOutlineStyle(driver, waitableDriver, "6f0e932a-e35f-485b-98af-8755abc80827 .validation-issues-container", "Textbox", "border-top-color", "rgb(230, 0, 0)");
					// Right, bottom and left must match the top color, so the outline surrounds
					// the textbox on every side.
					AssertValidationOutlineStyle(driver, waitableDriver, "6f0e932a-e35f-485b-98af-8755abc80827 .validation-issues-container", "Textbox", "border-right-color", "rgb(230, 0, 0)");
					AssertValidationOutlineStyle(driver, waitableDriver, "6f0e932a-e35f-485b-98af-8755abc80827 .validation-issues-container", "Textbox", "border-bottom-color", "rgb(230, 0, 0)");
					AssertValidationOutlineStyle(driver, waitableDriver, "6f0e932a-e35f-485b-98af-8755abc80827 .validation-issues-container", "Textbox", "border-left-color", "rgb(230, 0, 0)");
					//
					IWebElement textAreaControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#19b79e1c-4522-4c3f-9732-db0b4ad5c46b textarea", sleepTimeout: false);
					// Looks up the textarea without a :visible filter, as in the underline test.
					FrameworkUnitTestAssertion.AssertNotNull(textAreaControl, "Fail : Unable to find textblock input element on form.");
					textAreaControl.Clear();
					// No Tab follows, matching the textbox steps above.
					textAreaControl.SendKeys("decisions");
					//
					validationContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#19b79e1c-4522-4c3f-9732-db0b4ad5c46b.validation-issues", sleepTimeout: false);
					// The textarea section must show the warning state before its outline is read.
					FrameworkUnitTestAssertion.AssertNotNull(validationContainer, "Fail : Warning validation does not appear on the textblock control after passing invalid value to it.");
					//
					WebElementHelper.CheckValidationOnControl(waitableDriver, driver, 2, "section#19b79e1c-4522-4c3f-9732-db0b4ad5c46b", 1, "Textblock value should be 'admin'");
					//
					AssertValidationOutlineStyle(driver, waitableDriver, "19b79e1c-4522-4c3f-9732-db0b4ad5c46b .validation-issues-container", "Textblock", "border-top-color", "rgb(255, 255, 0)");
					// All four sides of the textarea carry the warning color under the box
					// outline.
					AssertValidationOutlineStyle(driver, waitableDriver, "19b79e1c-4522-4c3f-9732-db0b4ad5c46b .validation-issues-container", "Textblock", "border-right-color", "rgb(255, 255, 0)");
					AssertValidationOutlineStyle(driver, waitableDriver, "19b79e1c-4522-4c3f-9732-db0b4ad5c46b .validation-issues-container", "Textblock", "border-bottom-color", "rgb(255, 255, 0)");
					AssertValidationOutlineStyle(driver, waitableDriver, "19b79e1c-4522-4c3f-9732-db0b4ad5c46b .validation-issues-container", "Textblock", "border-left-color", "rgb(255, 255, 0)");
				}, email: "admin@company.example", password: "PASSWORD_PLACEHOLDER");
			}
			finally //revert outline type settings
			{
				// Restores the earlier outline type after the box-outline checks, whatever their
				// result.
				ChangeOutlineTypeSetting(oldOutlineSetting);
			}
		}

		/// <summary>
		/// Test to verify that off validation outline style settings from the global setting located at the form level.
		/// </summary>
		[Test]
		public void OffValidationOutlineStyleFromGlobalLevel()
		{
			// Stores NoSymbol, which removes the outline, and keeps the previous value for the
			// finally block.
			ValidationOutlineType oldOutlineSetting = ChangeOutlineTypeSetting(ValidationOutlineType.NoSymbol);
			// The restore below depends on this try covering the whole session.
			try
			{
				// The session starts after the outline type is stored.
				WebTestRunner.LoginUserAndRunTest<RemoteWebDriver>(driver =>
				{
					// Gives the same 60-second wait.
					WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
					//
					GoAndClickOnFlow(driver, waitableDriver, "FlowOfValidationSettingOnGlobalLevel");
					//
					IWebElement textboxControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#6f0e932a-e35f-485b-98af-8755abc80827 input[type='text']:visible", sleepTimeout: false);
					// Fails early if the textbox is missing.
					FrameworkUnitTestAssertion.AssertNotNull(textboxControl, "Fail : Unable to find textbox input element on form.");
					textboxControl.Clear();
					textboxControl.SendKeys("decisions");
					//Do not click on any other control and just remove mouse from control so that error should not display in tooltip, we are trying to check that no validation outline is displayed in this test.
					driver.ExecuteScript("$('section#6f0e932a-e35f-485b-98af-8755abc80827 input[type=text]:visible').mouseout()");
					//
					IWebElement validationContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#6f0e932a-e35f-485b-98af-8755abc80827 .vi-bl-error", sleepTimeout: false);
					// With no outline, this test does not look for the section-level class. It
					// requires an error marker element (vi-bl-error) inside the section instead,
					// showing that validation still ran.
					FrameworkUnitTestAssertion.AssertNotNull(validationContainer, "Fail : Error validation does not appear on the textbox control after passing invalid value to it.");
					//
					WebElementHelper.CheckValidationOnControl(waitableDriver, driver, 1, "section#6f0e932a-e35f-485b-98af-8755abc80827", 1, "Textbox value should be 'admin'");
					//
					AssertNoValidationStyle(driver, waitableDriver, "6f0e932a-e35f-485b-98af-8755abc80827 .validation-issues-container", "Textbox", "border-top-color", "rgb(230, 0, 0)");
					// AssertNoValidationStyle passes only when a side's color differs from the one
					// given, so each of these four calls fails if that border still shows the
					// error color.
					AssertNoValidationStyle(driver, waitableDriver, "6f0e932a-e35f-485b-98af-8755abc80827 .validation-issues-container", "Textbox", "border-right-color", "rgb(230, 0, 0)");
					AssertNoValidationStyle(driver, waitableDriver, "6f0e932a-e35f-485b-98af-8755abc80827 .validation-issues-container", "Textbox", "border-bottom-color", "rgb(230, 0, 0)");
					AssertNoValidationStyle(driver, waitableDriver, "6f0e932a-e35f-485b-98af-8755abc80827 .validation-issues-container", "Textbox", "border-left-color", "rgb(230, 0, 0)");
					//
					IWebElement textAreaControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#19b79e1c-4522-4c3f-9732-db0b4ad5c46b textarea", sleepTimeout: false);
					// The textarea lookup again has no :visible filter.
					FrameworkUnitTestAssertion.AssertNotNull(textAreaControl, "Fail : Unable to find textblock input element on form.");
					textAreaControl.Clear();
					textAreaControl.SendKeys("decisions");
					// Tab is sent for the textarea, although not for the textbox above.
					textAreaControl.SendKeys(Keys.Tab);
					//
					validationContainer = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#19b79e1c-4522-4c3f-9732-db0b4ad5c46b .vi-bl-warn", sleepTimeout: false);
					// A warning marker element (vi-bl-warn) inside the section shows that the
					// textarea's warning was raised without an outline.
					FrameworkUnitTestAssertion.AssertNotNull(validationContainer, "Fail : Warning validation does not appear on the textblock control after passing invalid value to it.");
					//
					WebElementHelper.CheckValidationOnControl(waitableDriver, driver, 2, "section#19b79e1c-4522-4c3f-9732-db0b4ad5c46b", 1, "Textblock value should be 'admin'");
					//
					AssertNoValidationStyle(driver, waitableDriver, "19b79e1c-4522-4c3f-9732-db0b4ad5c46b .validation-issues-container", "Textblock", "border-top-color", "rgb(230, 0, 0)");
					// The remaining textarea sides are compared against the same color as the top
					// side, each one expected not to match.
					AssertNoValidationStyle(driver, waitableDriver, "19b79e1c-4522-4c3f-9732-db0b4ad5c46b .validation-issues-container", "Textblock", "border-right-color", "rgb(230, 0, 0)");
					AssertNoValidationStyle(driver, waitableDriver, "19b79e1c-4522-4c3f-9732-db0b4ad5c46b .validation-issues-container", "Textblock", "border-bottom-color", "rgb(230, 0, 0)");
					AssertNoValidationStyle(driver, waitableDriver, "19b79e1c-4522-4c3f-9732-db0b4ad5c46b .validation-issues-container", "Textblock", "border-left-color", "rgb(230, 0, 0)");
				}, email: "admin@company.example", password: "PASSWORD_PLACEHOLDER");
			}
			finally //revert outline type settings
			{
				// Restores the earlier outline type after the no-outline checks.
				ChangeOutlineTypeSetting(oldOutlineSetting);
			}
		}

		/// <summary>
		/// Test to verify that validations on containers appear and disappear after giving correct input to the controls inside them.
		/// </summary>
		[Test]
		public void ValidationOnContainer()
		{
			// Walks three forms in one flow. On each form, three containers must show validation,
			// clear it when their inner textbox gets an accepted value, show it again and clear it
			// again. The forms are then moved through by button clicks, and the test finally waits
			// for the form count to change.
			WebTestRunner.LoginUserAndRunTest<RemoteWebDriver>(driver =>
			{
				// One wait object serves every lookup across the three forms.
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				//
				GoAndClickOnFlow(driver, waitableDriver, "ValidationOnContainerFlow");
				//
				IWebElement buttonControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#8b73b9b3-be4e-4056-b2d6-abc171ef0918 button.buttonControl:visible", sleepTimeout: false);
				// The first button sits inside a specific section, and clicking it opens the first
				// form.
				FrameworkUnitTestAssertion.AssertNotNull(buttonControl, "Fail: Button control does not found on the control.");
				buttonControl.Click(); //open first form
				//
				ValidationTestWithInput(waitableDriver, "[data-component-id=e46e84e6-fa14-4cbe-953d-17fcc5455df9]", "#8634549a-05f6-464c-9ce7-5c7e4e1ce028 input[type=text]:visible", "Canvas"); //find container with same expression path and validation then fiil with correct input to remove it
				// Each call repeats the full validation cycle for one container, using the
				// container's data-component-id and the id of the textbox inside it.
				ValidationTestWithInput(waitableDriver, "[data-component-id=a68be2bd-d623-416a-819d-6801a88df863]", "#f6658e61-720a-4473-88a9-2bd18e1fef15 input[type=text]:visible", "Grid"); //find container with same expression path and validation then fiil with correct input to remove it
				ValidationTestWithInput(waitableDriver, "[data-component-id=15b3bb8a-a755-4889-858e-11e50dfcf195]", "#f089f868-88bd-43d0-98ce-1ef8eef5419f input[type=text]:visible", "Header"); //find container with same expression path and validation then fiil with correct input to remove it
				//
				//Close first form and open next form.
				buttonControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "button.buttonControl:visible", sleepTimeout: false);
				// This lookup takes the first visible button.buttonControl without a section id,
				// so it relies on the current form holding the only or first such button.
				FrameworkUnitTestAssertion.AssertNotNull(buttonControl, "Fail: Button control does not found on the control.");
				buttonControl.Click();
				//Close first form and open next form.
				buttonControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#2d4f68a3-2d27-4540-9e0d-5f106c2d99af button.buttonControl:visible", sleepTimeout: false);
				// The button used next is scoped to its own section id.
				FrameworkUnitTestAssertion.AssertNotNull(buttonControl, "Fail: Button control does not found on the control.");
				buttonControl.Click();
				//Working with cotnainer at second form
				ValidationTestWithInput(waitableDriver, "[data-component-id=b9b85729-c868-4583-8fee-0e7e65db626d]", "#b177fa37-210d-4765-a45c-7c7d33e715f3 input[type=text]:visible", "Horizontal Split Panel"); //find container with same expression path and validation then fiil with correct input to remove it
				// Each container on the second form goes through the same appear, clear, reappear
				// and clear cycle.
				ValidationTestWithInput(waitableDriver, "[data-component-id=50319ab0-4b8d-4e61-ba93-0e83c2e5a571]", "#1c73b178-ae11-4da9-9381-0c5a08c2502a input[type=text]:visible", "Horizontal Stack"); //find container with same expression path and validation then fiil with correct input to remove it
				ValidationTestWithInput(waitableDriver, "[data-component-id=eff8f734-3d2c-450b-ad75-8afdb5b0e710]", "#aa810b42-a621-4e93-9006-c0a242956399 input[type=text]:visible", "Scroll Panel"); //find container with same expression path and validation then fiil with correct input to remove it
				//
				buttonControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#2d4f68a3-2d27-4540-9e0d-5f106c2d99af button.buttonControl:visible", sleepTimeout: false);
				// The same section's button is clicked again after its three containers are
				// cleared.
				FrameworkUnitTestAssertion.AssertNotNull(buttonControl, "Fail: Button control does not found on the control.");
				buttonControl.Click();
				//Close second form and open third form.
				buttonControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#04dbeef5-c56c-4c6a-b2cc-c85e50fea523 button.buttonControl:visible", sleepTimeout: false);
				// The button scoped to the next section is found and clicked to reach the third
				// form.
				FrameworkUnitTestAssertion.AssertNotNull(buttonControl, "Fail: Button control does not found on the control.");
				buttonControl.Click();
				//Working with cotnainer at third form
				ValidationTestWithInput(waitableDriver, "[data-component-id=70609ab0-a85d-446b-bd95-8ed895184ccc]", "#8a8f8e98-4311-4ab0-bcf5-c7968e791b46 input[type=text]:visible", "Tab"); //find container with same expression path and validation then fiil with correct input to remove it
				// Unlike its neighbours this call has no trailing note, but it follows the same
				// cycle.
				ValidationTestWithInput(waitableDriver, "[data-component-id=3fc42b7f-8bdd-4e79-944b-9458f3c558d5]", "#c1772941-fb61-4b25-a16f-b3bb6d1fd4ba input[type=text]:visible", "Vertical Split Panel");
				ValidationTestWithInput(waitableDriver, "[data-component-id=b6bab25c-b9ce-4870-b72e-93e61d33da2a]", "#6b1ac4d5-59ff-46eb-b31b-28793c8270e8 input[type=text]:visible", "Vertical Stack"); //find container with same expression path and validation then fiil with correct input to remove it
				//
				buttonControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, "#04dbeef5-c56c-4c6a-b2cc-c85e50fea523 button.buttonControl:visible", sleepTimeout: false);
				// Clicking the third form's button is the step expected to close the form.
				FrameworkUnitTestAssertion.AssertNotNull(buttonControl, "Fail: Button control does not found on the control.");
				buttonControl.Click();
				//Form should be closed as all validations are removed.
				object isFormClosed = WebDriverExtender.UntilWithoutTimeout(waitableDriver, d =>
				{
					// The wait callback receives an IWebDriver. The as cast yields null if the
					// driver cannot run script, and returning null keeps the poll going.
					IJavaScriptExecutor executor = d as IJavaScriptExecutor;
					if (executor != null)
					{
						// Counts elements whose showing attribute equals form. String.Format with
						// no arguments returns the text unchanged.
						object tabCount = executor.ExecuteScript(String.Format("return $('div[showing = form]').length")); //value should be 0
						// A count of exactly 1 keeps polling. Any other count, 0 or 2 included,
						// ends the wait with a non-null string.
						if (Convert.ToInt32(tabCount) == 1) // 1 for first page of forms.
							return null;
						return "Form submitted ";
					}
					return null;
				});
				// A null result means the count stayed at 1 until the wait gave up.
				FrameworkUnitTestAssertion.AssertNotNull(isFormClosed, String.Format("Fail : Form not closed."));
			}, email: "admin@company.example", password: "PASSWORD_PLACEHOLDER");
		}

		/// <summary>
		/// Opens the flow list on the portal, selects the given flow and runs it.
		/// </summary>
		private void GoAndClickOnFlow(RemoteWebDriver driver, WebDriverWait waitableDriver, string flowName)
		{
			// Opens the portal page by its id with the List argument; the later calls all go
			// through this page model.
			HomePage homePage = new HomePage(driver, "65befdc4-c625-11e4-ab69-902b34ce825b", "List");
			// Gives the portal up to 5 seconds for its loading spinner before the report part is
			// looked up.
			homePage.WaitForPortalSpinner(TimeSpan.FromSeconds(5));
			// The report viewer part is fetched by a fixed component id on that page.
			ReportViewerPart reportViewerPart = homePage.GetComponentByID<ReportViewerPart>("aa22f024-79f0-4fad-b1bf-7d6771f6dba9");
			// Grid mode is set before SelectEntity, which then picks the flow by its name.
			reportViewerPart.ReportViewer.ReportViewMode = ReportViewMode.Grid;
			// The flow name passed by the caller must match an entity shown in the grid.
			reportViewerPart.ReportViewer.GridView.SelectEntity(flowName);
			// Runs the Run Flow action on the selected entity, which starts the flow whose form
			// the tests then work on.
			reportViewerPart.ReportViewer.ReportPreviewActionPanel.RunAction("Run Flow");
			FormDialog formDialog = new FormDialog(homePage);
		}

		/// <summary>
		/// Asserts the validation background color and, optionally, the border color of an element.
		/// </summary>
		private void AssertValidationBackgroundAndBorderColor(WebDriverWait waitableDriver, string elementCssSelector, string controlName, string expectedBorderColor, string expectedBackgroundColor, bool assertBorderColor = true)
		{
			// elementCssSelector is used exactly as given; callers pass an id selector followed by
			// .validation-issues-container.
			IWebElement element = WebDriverExtender.GetElementByCssSelector(waitableDriver, elementCssSelector, sleepTimeout: false);
			// controlName is used only to make the failure message readable.
			FrameworkUnitTestAssertion.AssertNotNull(element, String.Format("Fail : Unable to find {0} element on form.", controlName));
			// The computed background-color comes back as a color string, such as "rgb(255, 0,
			// 0)".
			string backgroundColor = element.GetCssValue("background-color");
			// AssertColorOfElement returns a bool instead of asserting, so the Assert on the next
			// line carries the message with both values.
			bool isColorMatched = WebElementHelper.AssertColorOfElement(backgroundColor, expectedBackgroundColor);
			FrameworkUnitTestAssertion.Assert(isColorMatched, String.Format("Fail : Validation background color does not matched. Expected color is '{0}' and actual color is '{1}'.", expectedBackgroundColor, backgroundColor));
			// The border check is skipped when assertBorderColor is false; callers then pass
			// String.Empty for expectedBorderColor. Note that the border color parameter comes
			// before the background color in the parameter list.
			if (assertBorderColor)
			{
				// Reads the border-color property as a whole rather than one side, unlike
				// AssertValidationOutlineStyle.
				string borderColor = element.GetCssValue("border-color");
				isColorMatched = WebElementHelper.AssertColorOfElement(borderColor, expectedBorderColor);
				FrameworkUnitTestAssertion.Assert(isColorMatched, String.Format("Fail : Validation border color does not matched. Expected color is '{0}' and actual color is '{1}'.", expectedBorderColor, borderColor));
			}
		}

		/// <summary>
		/// Returns the url of the icon image shown in the validation tooltip.
		/// </summary>
		private string GetValidationIconImage(WebDriverWait waitableDriver, RemoteWebDriver driver)
		{
			// Requires the tooltip content element to be present before its pseudo-element style
			// is read.
			IWebElement tooltip = WebDriverExtender.GetElementByCssSelector(waitableDriver, "div.ui-tooltip div.vi-tt-content", sleepTimeout: false);
			FrameworkUnitTestAssertion.AssertNotNull(tooltip, "Fail : Unable to find tooltip on form control.");
			// Strips the url( wrapper from the :after background image. For example,
			// url("a/icon.png") becomes "a/icon.png" with its double quotes kept, which does not
			// affect the callers' substring check.
			string iconImage = driver.ExecuteScript("return getComputedStyle($('div.ui-tooltip .vi-tt-content')[0],':after').backgroundImage.replace('url(','').replace(')','')") as string;
			// getComputedStyle reports none when no background image is set, and a non-string
			// script result becomes null through the as cast; either one fails here.
			FrameworkUnitTestAssertion.Assert(!String.IsNullOrEmpty(iconImage) && !iconImage.Equals("none"), "Fail : No validation icon image found on tootip element");
			// The caller gets the stripped url string and runs its own icon-name test on it.
			return iconImage;
		}

		/// <summary>
		/// Asserts that the given border of the element has the expected validation color.
		/// </summary>
		private void AssertValidationOutlineStyle(RemoteWebDriver driver, WebDriverWait waitableDriver, string cssSelector, string controlName, string borderCss, string expectedBorderColor)
		{
			// Adds section# in front of the caller's text, so "abc .validation-issues-container"
			// becomes "section#abc .validation-issues-container".
			IWebElement element = WebDriverExtender.GetElementByCssSelector(waitableDriver, String.Format("section#{0}", cssSelector), sleepTimeout: false);
			// A missing element fails here with the control name in the message.
			FrameworkUnitTestAssertion.AssertNotNull(element, String.Format("Fail : Unable to find {0} element on form.", controlName));
			bool isColorMatched = false;
			// borderCss names a single side, such as border-top-color.
			string actualBorderColor = element.GetCssValue(borderCss);
			// Only the exact string "rgba(0, 0, 0, 0)" counts as transparent; any other spelling
			// goes through the normal comparison.
			bool isTransparent = expectedBorderColor.Equals("rgba(0, 0, 0, 0)");
			string browserName = driver.Capabilities.BrowserName;
			// In Internet Explorer and Firefox a transparent border is compared literally against
			// "transparent", and the method returns without the color comparison.
			if (isTransparent && (browserName.Equals("internet explorer", StringComparison.OrdinalIgnoreCase) || browserName.Equals("firefox", StringComparison.OrdinalIgnoreCase)))
			{
				FrameworkUnitTestAssertion.Assert(actualBorderColor.Equals("transparent"), String.Format("Fail : Border color for css '{0}' does not matched. Expected border color is 'transparent' and actual is '{1}'.", borderCss, actualBorderColor));
				return;
			}
			// In other browsers an expected transparent value is swapped for "rgb(0, 0, 0)" before
			// the shared comparison.
			if (isTransparent)
				expectedBorderColor = "rgb(0, 0, 0)";
			// Both the normal path and the swapped transparent path end in this one comparison.
			isColorMatched = WebElementHelper.AssertColorOfElement(actualBorderColor, expectedBorderColor);
			// The message reports the border side, the expected color after any swap, and the
			// actual color.
			FrameworkUnitTestAssertion.Assert(isColorMatched, String.Format("Fail : Validation border color does not matched on border css '{0}'. Expected color is '{1}' and actual color is '{2}'.", borderCss, expectedBorderColor, actualBorderColor));
		}

		/// <summary>
		/// Asserts that the given border of the element does not have the validation color.
		/// </summary>
		private void AssertNoValidationStyle(RemoteWebDriver driver, WebDriverWait waitableDriver, string cssSelector, string controlName, string borderCss, string borderColor)
		{
			// Uses the same section# prefixing as AssertValidationOutlineStyle.
			IWebElement element = WebDriverExtender.GetElementByCssSelector(waitableDriver, String.Format("section#{0}", cssSelector), sleepTimeout: false);
			FrameworkUnitTestAssertion.AssertNotNull(element, String.Format("Fail : Unable to find {0} element on form.", controlName));
			// Reads the single border side named by borderCss.
			string actualBorderColor = element.GetCssValue(borderCss);
			// A match here means the border still shows the given color.
			bool isColorMatched = WebElementHelper.AssertColorOfElement(actualBorderColor, borderColor);
			// The assertion is inverted: it passes only when the colors do not match.
			FrameworkUnitTestAssertion.Assert(!isColorMatched, String.Format("Fail : Validation border color matched on border css '{0}'. Expected color is '{1}' and actual color is '{2}'.", borderCss, borderColor, actualBorderColor));
		}

		/// <summary>
		/// Opens the date picker calendar and selects a date before the current date.
		/// </summary>
		private void SelectDateAndAssertValidationData(RemoteWebDriver driver, WebDriverWait waitableDriver)
		{
			// Finds the visible calendar icon of the date picker section.
			IWebElement datePickerIcon = WebDriverExtender.GetElementByCssSelector(waitableDriver, "section#02fbca2f-2cc1-4b9a-a54d-de05e232be70 .datepicker-icon:visible", sleepTimeout: false);
			FrameworkUnitTestAssertion.AssertNotNull(datePickerIcon, "Unable to find datePickerIcon for date picker on the form.");
			// The first click should open the calendar, and the poll below retries if it did not.
			datePickerIcon.Click();
			// Each poll counts visible calendars. When there are none, it clicks the same icon
			// element again and returns null to keep waiting, so the icon may be clicked several
			// times.
			object isCalendarOpened = WebDriverExtender.UntilWithoutTimeout<string>(waitableDriver, d =>
			{
				IJavaScriptExecutor executor = d as IJavaScriptExecutor;
				if (executor == null)
					return null;
				// Counts visible div.calendar elements through jQuery.
				object calendarCount = executor.ExecuteScript("return $('div.calendar:visible').length");
				if (Convert.ToInt32(calendarCount) == 0)
				{
					datePickerIcon.Click();
					return null;
				}
				// Any non-null string ends the wait successfully.
				return "Opened.";
			});
			// A null result means no calendar became visible within the wait.
			FrameworkUnitTestAssertion.AssertNotNull(isCalendarOpened, "Fail : Date picker calender is not open even after click on datePickerIcon.");
			// Used on Sundays. It goes to the row above today's, finds the weekend cells with
			// links and takes the second one, which is the Saturday cell when weeks start on
			// Sunday.
			string previousWeekDateScript = "return $('.ui-datepicker-current-day:visible').parent().prev().find('td.ui-datepicker-week-end a')[1]";
			// On other days, this takes the link in the cell just before today's cell in the same
			// row.
			string previousDateScript = "return $('.ui-datepicker-current-day:visible').prev().find('a')[0]";
			// The choice depends only on the machine's current weekday.
			string dateScript = DateTime.Now.DayOfWeek == DayOfWeek.Sunday ? previousWeekDateScript : previousDateScript;
			// ExecuteScript returns a DOM element as an IWebElement. Undefined or any other type
			// becomes null through the as cast and fails the assertion below.
			IWebElement previousDate = driver.ExecuteScript(dateScript) as IWebElement;
			FrameworkUnitTestAssertion.AssertNotNull(previousDate, "Fail : Previous date of current date on calendar not highlighted.");
			// Picks a day before today, which breaks the date control's rule that the date be
			// today or later, so the callers can check the resulting validation.
			previousDate.Click();
			// A fixed one-second pause before callers read the validation state.
			Thread.Sleep(TimeSpan.FromSeconds(1));
		}

		/// <summary>
		/// Changes the global validation outline type and returns the previous one.
		/// </summary>
		private ValidationOutlineType ChangeOutlineTypeSetting(ValidationOutlineType outlineType)
		{
			// Loads the designer settings through the service, using a user context from a fresh
			// login that is separate from the browser session.
			DesignerSettings designerSettings = PortalSettingsService.Instance.GetDesignerSettings(Helpers.LoginAndGetSessionUserContext());
			// Keeps the current value so the caller can restore it later.
			ValidationOutlineType oldOutlineType = designerSettings.OutlineType;
			designerSettings.OutlineType = outlineType;
			// Stores the changed settings object through the ORM.
			ORM<DesignerSettings> orm = new ORM<DesignerSettings>();
			orm.Store(designerSettings);
			// Callers pass this return value back in finally to undo the change.
			return oldOutlineType;
		}

		/// <summary>
		/// Changes the global validation display type and returns the previous one.
		/// </summary>
		private ValidationDisplayType ChangeDisplayTypeSetting(ValidationDisplayType displayType)
		{
			// Follows the same load, swap, store and return pattern as ChangeOutlineTypeSetting,
			// applied to DisplayType.
			DesignerSettings designerSettings = PortalSettingsService.Instance.GetDesignerSettings(Helpers.LoginAndGetSessionUserContext());
			ValidationDisplayType oldDisplayType = designerSettings.DisplayType;
			// Only DisplayType is changed; the other fields are stored as they were loaded.
			designerSettings.DisplayType = displayType;
			ORM<DesignerSettings> orm = new ORM<DesignerSettings>();
			orm.Store(designerSettings);
			// Returns the previous display type so a caller can restore it.
			return oldDisplayType;
		}

		/// <summary>
		/// Checks that the container shows a validation, fills its textbox with a correct value until the validation disappears,
		/// then makes the value invalid again and repeats.
		/// </summary>
		private void ValidationTestWithInput(WebDriverWait waitableDriver, string containerCss, string textboxControlCss, string containerName)
		{
			// The message is built once and reused by every textbox lookup in this method,
			// including those inside the delegate.
			string textboxNotVisibleMessage = String.Format("Fail: Textbox control inside {0} container does not visible.", containerName);
			// Joins the class and the attribute selector with no space, so one element must carry
			// both, as in ".validation-issues-container[data-component-id=x]".
			IWebElement container = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".validation-issues-container" + containerCss, sleepTimeout: false);
			// The format argument fills the container name into the message.
			FrameworkUnitTestAssertion.AssertNotNull(container, "Fail: {0} cotnainer with validation does not visible on the form.", containerName);
			IWebElement textboxControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, textboxControlCss, sleepTimeout: false);
			FrameworkUnitTestAssertion.AssertNotNull(textboxControl, textboxNotVisibleMessage);
			// No Clear comes before this first SendKeys, so the text is appended to whatever the
			// field holds. The delegate below clears and retypes the field while the error stays.
			textboxControl.SendKeys("admin");

			// Returns null while an error marker remains on the container, retyping the value each
			// time, and a string once the count is 0. Being a lambda, it reassigns the outer
			// textboxControl variable.
			Func<IWebDriver, string> waitForValidationToDisappear = d =>
			{
				IJavaScriptExecutor executor = d as IJavaScriptExecutor;
				if (executor == null)
					return null;
				// With containerCss "[data-component-id=x]" the script is
				// "$('.vi-bl-error[data-component-id=x]').length", so the error class must be on
				// the container element itself.
				object errorCount = executor.ExecuteScript(String.Format("return $('.vi-bl-error{0}').length", containerCss));
				if (Convert.ToInt32(errorCount) > 0)
				{
					// Looks the textbox up again on each retry instead of reusing the earlier
					// reference.
					textboxControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, textboxControlCss, sleepTimeout: false);
					FrameworkUnitTestAssertion.AssertNotNull(textboxControl, textboxNotVisibleMessage);
					textboxControl.Clear();
					textboxControl.SendKeys("admin");
					return null;
				}
				return "Validation disappear.";
			};

			// The same delegate is used for both rounds in this method.
			string validationResult = WebDriverExtender.UntilWithoutTimeout<string>(waitableDriver, waitForValidationToDisappear);
			// A null result means the error marker was still present when the wait ended.
			FrameworkUnitTestAssertion.AssertNotNull(validationResult, "Fail: Validation still appear after giving correct value to rule input.");
			//make the value invalid again
			textboxControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, textboxControlCss, sleepTimeout: false);
			FrameworkUnitTestAssertion.AssertNotNull(textboxControl, textboxNotVisibleMessage);
			// With "admin" in the field, one Backspace leaves "admi", which the rule should reject
			// again.
			textboxControl.SendKeys(Keys.Backspace);
			// The container must show validation again after the value becomes wrong.
			container = WebDriverExtender.GetElementByCssSelector(waitableDriver, ".validation-issues-container" + containerCss, sleepTimeout: false);
			FrameworkUnitTestAssertion.AssertNotNull(container, "Fail: {0} cotnainer with validation does not visible on the form.", containerName);
			textboxControl = WebDriverExtender.GetElementByCssSelector(waitableDriver, textboxControlCss, sleepTimeout: false);
			FrameworkUnitTestAssertion.AssertNotNull(textboxControl, textboxNotVisibleMessage);
			// Clearing before typing makes the field hold exactly the accepted value for the
			// second round.
			textboxControl.Clear();
			textboxControl.SendKeys("admin");
			// The second wait proves that the validation clears again after it has come back.
			validationResult = WebDriverExtender.UntilWithoutTimeout<string>(waitableDriver, waitForValidationToDisappear);
			FrameworkUnitTestAssertion.AssertNotNull(validationResult, "Fail: Validation still appear after giving correct value to rule input.");
		}
	}
}
