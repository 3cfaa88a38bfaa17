/*
 * Runs the tests inherited from SilverDynamicDataGridTest with Culture set to de-DE. An account
 * with that culture is created once before the fixture runs, provides UserId, and is deleted once
 * all the tests are done.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Web.PageModels.Tests.Form_Controls.List_Controls
{
    [FrameworkUnitTestCategory("Form Controls", "Form List Controls")]
    [TestFixture]
    public class SilverDynamicDataGridCultureTest : SilverDynamicDataGridTest
    {
        Account newUser;
        [OneTimeSetUp]
        public void AddNewAccount()
        {
            newUser = WebTestsHelper.AddNewAccountInDesignerGroupWithCulture(Culture);
        }

        public override string Culture { get => "de-DE"; }

        public override string Password { get => "PASSWORD_PLACEHOLDER"; }

        /// <summary>
        /// newUser stays null until AddNewAccount runs, so reading UserId before the one-time setup
        /// would throw.
        /// </summary>
        public override string UserId { get => newUser.EmailAddress; }

        [OneTimeTearDown]
        public void Teardown()
        {
            AccountService.Instance.Delete(new SystemUserContext(), newUser.AccountID);
        }
    }
}
