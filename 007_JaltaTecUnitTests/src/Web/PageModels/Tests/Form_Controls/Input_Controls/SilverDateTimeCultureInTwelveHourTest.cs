/*
 * Runs the inherited twelve-hour date/time tests under the en-GB culture. Before the fixture it
 * creates a new designer-group account with that culture and exposes its email as UserId. After
 * the fixture it deletes that account through a system user context.
 */
using TorveNor;
using JaltaTec.UnitTests.Utilities;
using JaltaTec.UnitTests.Web.PageModels.Forms.Controls.Input;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Accounts.HomePages;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    [TestFixture]
    class SilverDateTimeCultureInTwelveHourTest : SilverDateTimeTwelveHourTest
    {
        private Account newUser;

        [TestFixtureSetUp]
        public void AddNewAccount()
        {
            newUser = WebTestsHelper.AddNewAccountInDesignerGroupWithCulture(Culture);
        }

        public override string Culture => "en-GB";

        public override string Password => "decisions";

        /// <summary>
        /// Reads the account created in AddNewAccount, so using it before fixture setup has run
        /// throws a NullReferenceException.
        /// </summary>
        public override string UserId => newUser.EmailAddress;

        [TestFixtureTearDown]
        public void Teardown()
        {
            AccountService.Instance.Delete(new SystemUserContext(), newUser.AccountID);
        }
    }
}
