/*
 * Reruns the inherited data grid tests as a newly created account with German culture. One-time
 * setup creates the account with Culture, UserId reads its email address, and teardown deletes it
 * by AccountID.
 */
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System.Collections.Generic;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    [TestFixture]
    public class SilverAdvancedDataGridCultureTest : SilverAdvancedDataGridTest
    {
        /// <summary>
        /// Stays null until AddNewAccount runs, so UserId must not be read before setup.
        /// </summary>
        Account newUser = null;
        [OneTimeSetUp]
        public void AddNewAccount()
        {
            // Reads the overridden Culture, so the account is created with "de-DE".
            newUser = WebTestsHelper.AddNewAccountInDesignerGroupWithCulture(Culture);
        }
        public override string Culture => "de-DE";

        public override string Password => "PASSWORD_PLACEHOLDER";

        public override string UserId => newUser.EmailAddress;

        [OneTimeTearDown]
        public void Teardown()
        {
            AccountService.Instance.Delete(new TorveNor.ServiceLayer.Utilities.SystemUserContext(), newUser.AccountID);
        }
    }
}
