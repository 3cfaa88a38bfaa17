/*
 * Runs the 12-hour date-time test as a new de-DE account. The inherited setup switches the portal
 * time format, this setup creates the account that UserId reads, and teardown deletes it. Tooltip
 * text is typed day first, so 6 April 2018 becomes 06042018.
 */
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Accounts;

using NUnit.Framework;


namespace JaltaTec.UnitTests.Web.Editors
{
    class DateTimePickerEditorCultureIn12HourWebTest : DateTimePickerEditor12HourFormatWebTest
    {
        private Account newUser;
        [TestFixtureSetUp]
        public void AddNewAccount()
        {
            newUser = WebTestsHelper.AddNewAccountInDesignerGroupWithCulture(this.Culture);
        }
        public override string Culture => "de-DE";
        public override string Password => "<test-user-password>";
        public override string UserId => newUser.EmailAddress;
        public override string TooltipStringFormat => "ddMMyyyy";        

        [TestFixtureTearDown]
        public void Teardown()
        {
            AccountService.Instance.Delete(new SystemUserContext(), newUser.AccountID);
        }
    }
}
