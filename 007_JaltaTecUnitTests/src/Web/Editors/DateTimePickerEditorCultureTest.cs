/*
 * Reruns the date-time editor test as a new en-GB account, created once before the tests and
 * deleted after them. UserId reads that account, so it is usable only after AddNewAccount has run.
 */
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;

using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.Editors
{
    class DateTimePickerEditorCultureTest : DateTimePickerEditorWebTest
    {
        private Account newUser;
        [OneTimeSetUp]
        public void AddNewAccount()
        {
            newUser = WebTestsHelper.AddNewAccountInDesignerGroupWithCulture(this.Culture);
        }

        public override string Culture => "en-GB";
        public override string Password => "<test-user-password>";
        public override string UserId => newUser.EmailAddress;
        /// <summary>
        /// Day first, so 6 April 2018 is typed as 06042018.
        /// </summary>
        public override string TooltipStringFormat => "ddMMyyyy";
        
        [OneTimeTearDown]
        public void Teardown()
        {
            AccountService.Instance.Delete(new SystemUserContext(), newUser.AccountID);
        }
    }
}
