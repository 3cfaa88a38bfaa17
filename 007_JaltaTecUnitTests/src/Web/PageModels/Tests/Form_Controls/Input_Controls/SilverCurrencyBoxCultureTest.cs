/*
 * Supplies the base fixture with a German-culture login by creating a designer-group account once
 * before the fixture's tests and deleting it once afterwards.
 */
using JaltaTec.UnitTests.Web.PageModels;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using Newtonsoft.Json.Linq;
using NUnit.Framework;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls {
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public class SilverCurrencyBoxCultureTest : SilverCurrencyBoxTest
    {
        Account newUser;
        [OneTimeSetUp]
        public void AddNewAccount()
        {
            // The account's culture comes from the Culture override, a constant, so it is
            // available before any setup runs.
            newUser = WebTestsHelper.AddNewAccountInDesignerGroupWithCulture(Culture);
        }

        public override string Culture { get { return "de-DE"; } }

        public override string Password { get { return "PASSWORD_PLACEHOLDER"; } }

        /// <summary>
        /// Valid only after AddNewAccount has run; before that newUser is null and reading this
        /// throws.
        /// </summary>
        public override string UserId { get { return newUser.EmailAddress; } }

        [OneTimeTearDown]
        public void Teardown()
        {
            AccountService.Instance.Delete(new SystemUserContext(), newUser.AccountID);
        }
    }
}
