/*
 * Runs the base class's tests as a freshly created account with culture de-DE: one-time setup
 * creates it, the overridden properties point the base tests at it, and one-time teardown deletes
 * it.
 */
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    class SilverDatePickerCultureTest : SilverDatePickerTest
    {
        /// <summary>
        /// Set by AddNewAccount and read by UserId and Teardown, so UserId is only valid after
        /// setup runs.
        /// </summary>
        Account newUser;
        [OneTimeSetUp]
        public void AddNewAccount()
        {
            // Passes the overridden Culture, so the account gets de-DE.
            newUser = WebTestsHelper.AddNewAccountInDesignerGroupWithCulture(Culture);
        }
        public override string Culture
        {
            get
            {
                return "de-DE";
            }
        }

        public override string Password
        {
            get
            {
                return "decisions";
            }
        }

        public override string UserId
        {
            get
            {
                return newUser.EmailAddress;
            }
        }
        /// <summary>
        /// Deletes the created account by its AccountID under a system user context.
        /// </summary>
        [OneTimeTearDown]
        public void Teardown()
        {
            ((IBaseEntityService<Account>)AccountService.Instance).Delete(new SystemUserContext(), newUser.AccountID);
        }
    }
}
