/*
 * Reruns the inherited date-editor test as a new account created with the de-DE culture. NUnit
 * runs the base one-time setup first, then this one creates the account that UserId reads, and
 * teardown deletes that account.
 */
using NUnit.Framework;

using OpenQA.Selenium.Remote;


using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.Editors
{
    class DatePickerEditorCultureWebTest : DatePickerEditorWebTest
    {
        private Account newUser;
        [OneTimeSetUp]
        public void AddNewAccount()
        {
            newUser = WebTestsHelper.AddNewAccountInDesignerGroupWithCulture(this.Culture);
        }

        public override string Culture => "de-DE";
        public override string Password => "<test-user-password>";
        public override string UserId => newUser.EmailAddress;
        /// <summary>
        /// Day first, so 6 April 2018 is typed as 06042018 instead of the base class's 04062018.
        /// </summary>
        public override string TooltipStringFormat => "ddMMyyyy";

        [OneTimeTearDown]
        public void Teardown()
        {
            AccountService.Instance.Delete(new SystemUserContext(), newUser.AccountID);
        }
    }
}
