/*
 * Runs the 'PasswordBox Flow' in a logged-in browser session and checks its password box from
 * entry through submission. It opens the flow folder, starts the flow, finds the password box
 * section on the form and confirms it is displayed and enabled. It types a two-character password
 * and submits, looks for a validation element, then replaces the password with 'admin123' and
 * submits again. On the next form it expects a label to show the same text that was typed.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using NUnit.Framework;
using System.Threading;
using System;
using JaltaTec.UnitTests.Web.Extenders;


namespace JaltaTec.UnitTests.Web.Form_Controls.DataControls
{
    [TestFixture]
    class PasswordBoxControlWebTest
    {
        [OneTimeSetUp]
        public void init()
        {
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        [Test]
        public void testPasswordBox()
        {
            WebTestRunner.LoginUserAndRunTest(delegate(RemoteWebDriver driver)
            {
                FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
                folderTreeCommandHandler.Expand("Unit Tests")
                    .Expand("UI Testing")
                    .Click("Flow With Form Controls")
                    .Execute();

                var waitingDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
                WebElementHelper.SearchAndClickDesignerElement(driver, waitingDriver, "PasswordBox Flow");

                // A fixed two-second pause follows the designer click before the Run Flow action
                // is looked up.
                Thread.Sleep(TimeSpan.FromSeconds(2));
                var runFlowAction = WebElementHelper.GetBaseFlowActionElementByActionName(waitingDriver, "Run Flow");
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(runFlowAction, "Run Flow Action not found.");
                runFlowAction.Click();

                var form =
                WebDriverExtender.GetElementByCssSelector(waitingDriver, "div[showing=form]");
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(form, "Form not found");


                var passwordboxcontainer =
                WebDriverExtender.UntilWithoutTimeout(waitingDriver,
                d => form.FindElement(By.Id("0ca877a9-a8b2-4437-b30a-e0840ebb655c")));

                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(passwordboxcontainer, "Password box not found");

                // Displayed and Enabled are read from the section container, not from the input
                // inside it.
                var actualDisplayed = passwordboxcontainer.Displayed;
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(actualDisplayed, "Password Box is not initially visible");

                var actualEnabled = passwordboxcontainer.Enabled;
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert(actualEnabled, "Password Box is initially disabled");

                var passwordbox = WebDriverExtender.UntilWithoutTimeout(waitingDriver,
                d => passwordboxcontainer.FindElement(By.CssSelector("input[name=PasswordBox]")));

                // 'ab' is two characters, short of the 6 to 8 range checked later; Tab moves focus
                // out of the box after typing.
                var testpassword = "ab";
                passwordbox.SendKeys(testpassword);
                passwordbox.SendKeys(Keys.Tab);

                var submitButton =
                WebDriverExtender.GetElementByCssSelector(waitingDriver, "#25c27d03-c1f0-4bb7-965a-bdf4adb6404f button");
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(submitButton, "Submit button not found");
                submitButton.Click();


                var validation = WebDriverExtender.UntilWithoutTimeout(waitingDriver,
                d => form.FindElement(By.Id("")));

                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(validation, "Validation icon not found");

                // The box is cleared first so the new text replaces 'ab' instead of being appended
                // to it.
                passwordbox.Clear();
                var console = "admin123";
                passwordbox.SendKeys(console);
                passwordbox.SendKeys(Keys.Tab);

                // These bounds are checked against the length of the typed string: 'admin123' has
                // 8 characters, which falls within 6 to 8.
                var passwordmin = 6;
                var passwordmax = 8;
                var passwordlength = console.Length;

                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert((passwordmin <= passwordlength && passwordlength <= passwordmax), "Password length criteria failed");

                // Reuses the submit button element found on the first form; the next lookup then
                // waits for a form again.
                submitButton.Click();

                var form2 =
                WebDriverExtender.GetElementByCssSelector(waitingDriver, "div[showing=form]");
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(form2, "Form not found");


                // The label is reached in two waits, first its section by id inside the second
                // form, then the div.silverLabel within that section.
                var labelcontainer =
                WebDriverExtender.UntilWithoutTimeout(waitingDriver,
                d => form2.FindElement(By.Id("ce0e4236-2e11-4e1b-beff-aad96a2ae136")));

                var passwordvalue = WebDriverExtender.UntilWithoutTimeout(waitingDriver,
                d => labelcontainer.FindElement(By.CssSelector("div.silverLabel")));

                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.AssertNotNull(passwordvalue, "Password value is not displayed");
                var passwordvalueToString = passwordvalue.Text;

                // The label text must equal the typed password exactly, with no masking or
                // trimming allowed.
                TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAssertion.Assert((console == passwordvalueToString), String.Format("Password does not match, expected password is:{0}, password found:{1}", console, passwordvalueToString));
            }, null, true, null, "admin@testsite.example", "PASSWORD_PLACEHOLDER");

        }

    }

}
