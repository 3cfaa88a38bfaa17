/*
 * Repeats the same arrangement for the date/time picker tests under de-DE: one account with that
 * culture is created once per fixture, its email serves as UserId, and it is deleted after all
 * tests finish.
 */
using TorveNor.ServiceLayer.Services.Accounts;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.Input_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form Input Controls")]
    class SilverDateTimePickerCultureTest : SilverDateTimePickerTest
    {
        private Account newUser;

        [OneTimeSetUp]
        public void AddNewAccount()
        {
            newUser = WebTestsHelper.AddNewAccountInDesignerGroupWithCulture(Culture);
        }

        public override string Culture => "de-DE";

        public override string Password => "decisions";

        /// <summary>
        /// Valid only after the one-time setup has assigned newUser.
        /// </summary>
        public override string UserId => newUser.EmailAddress;

        [OneTimeTearDown]
        public void Teardown()
        {
            AccountService.Instance.Delete(new SystemUserContext(), newUser.AccountID);
        }
    }
}
