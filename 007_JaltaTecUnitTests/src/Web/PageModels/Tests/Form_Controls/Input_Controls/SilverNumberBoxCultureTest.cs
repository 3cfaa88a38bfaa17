/*
 * Runs this number-box fixture as a user whose account culture is de-DE, creating that account
 * once before the tests and deleting it once after.
 */
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Web;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    public class SilverNumberBoxCultureTest : SilverNumberBoxWebTest{
        Account newUser;

        [OneTimeSetUp]
        public void AddNewAccount()
        {
            // UserId reads this field, so the account must exist before any test signs in; Culture
            // resolves to the override below.
            newUser = WebTestsHelper.AddNewAccountInDesignerGroupWithCulture(Culture);
        }

        public override string Culture => "de-DE";

        public override string Password => "decisions";

        public override string UserId => newUser.EmailAddress;

        [OneTimeTearDown]
        public void Teardown()
        {
            AccountService.Instance.Delete(new SystemUserContext(), newUser.AccountID);
        }
    }
}
