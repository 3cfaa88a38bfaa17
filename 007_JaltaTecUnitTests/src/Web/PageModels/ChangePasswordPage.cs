/*
 * Models the change-password screen for UI tests. The constructor binds the annotated fields to
 * the page through PageFactory, the three password properties read and replace input values, and
 * Submit or the back-to-login link drive navigation. IsLoaded checks the heading inside the login
 * container. After a submit, AssertConfirmationMesssage waits for the success text and
 * NavigateToLoginPageAfterPasswordChange follows the link shown with it.
 */
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.PageObjects;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.Utils;

namespace JaltaTec.UnitTests.Web.PageModels
{
    public class ChangePasswordPage : BasePage
    {
        [FindsBy(How = How.ClassName, Using = "loginContainer")]
        private IWebElement loginContainer;

        [FindsBy(How = How.Id, Using = "txt_Password")]
        private IWebElement oldPassword;

        [FindsBy(How = How.Id, Using = "txt_NewPassword")]
        private IWebElement newPassword;

        [FindsBy(How = How.Id, Using = "txt_ConfirmPassword")]
        private IWebElement confirmPassword;

        [FindsBy(How = How.Id, Using = "btn_Submit")]
        private IWebElement submit;

        [FindsBy(How = How.Id, Using = "lnkGoBackToLogin")]
        private IWebElement loginLink;

        public ChangePasswordPage(BasePage page) : base(page)
        {

            // PageFactory replaces each FindsBy field with a proxy that locates its element when
            // it is used, so the fields are usable after this call even if the page has not
            // finished rendering.
            PageFactory.InitElements(_driver, this);
        }

        public string OldPassword
        {
            get
            {
                // Reads the input's live value, which reflects what has been typed rather than
                // only the initial markup.
                return oldPassword.GetAttribute("value");
            }

            set
            {
                // Clearing first makes the setter replace the field's contents; SendKeys alone
                // would append to any text already there.
                oldPassword.Clear();
                oldPassword.SendKeys(value);
            }
        }
        public string NewPassword
        {
            get
            {
                return newPassword.GetAttribute("value");
            }

            set
            {
                newPassword.Clear();
                newPassword.SendKeys(value);
            }
        }
        public string ConfirmPassword
        {
            get
            {
                return confirmPassword.GetAttribute("value");
            }

            set
            {
                confirmPassword.Clear();
                confirmPassword.SendKeys(value);
            }
        }


        public bool IsLoaded(int timeout = 10)
        {
            bool result = false;
            // The heading text is read on every poll of the wait, so later changes to the page
            // are picked up.
            WaitUntil(() =>
            {
                string title = loginContainer.FindElementSafe(By.ClassName("login_h2")).Text;
                // The assignment keeps the outcome of each poll, so the value returned is whatever
                // the last poll saw.
                return result = title == "Change Password";
            }, TimeSpan.FromSeconds(timeout));
            return result;
        }

        public void Submit()
        {
            submit.Click();
        }

        public void BackToLoginPage()
        {
            loginLink.Click();
        }

        private IWebElement ConfirmationMessage { get => FindElementByCss(".password_changed_message"); }
        public void AssertConfirmationMesssage(int timeout = 5)
        {
            bool result = false;
            // A substring match on the upper-case text, so extra words or punctuation around it do
            // not matter; result holds the last poll's outcome.
            WaitUntil(() => result = ConfirmationMessage.Text.Contains("YOUR PASSWORD HAS BEEN CHANGED"), TimeSpan.FromSeconds(timeout));
            // The message is read again here so the exception shows the text present after the
            // wait.
            if (!result)
                throw new Exception("Fail: Not getting expected confirmation message, after submiting value on change password page, expected confirmation message contains 'YOUR PASSWORD HAS BEEN CHANGED.' getting confirmation message as '" + ConfirmationMessage.Text + "'");
        }
        public void NavigateToLoginPageAfterPasswordChange()
        {
            // Looked up at call time, and a different element from the loginLink that
            // BackToLoginPage clicks.
            var link = FindElementByCss("#backtoLogin");
            link.Click();
        }
    }
}
