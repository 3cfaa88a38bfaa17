/*
 * Checks that AccountService.AddNewAccount keeps an account's profile fields: a fully populated
 * account is built, stored through a clone, reloaded by the returned ID, and each field is
 * compared with the local copy. The stored account is deleted in finally only when an ID came
 * back.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Utilities;

namespace JaltaTec.UnitTests.Tests.Services
{
    public class Accounts : IUnitTest
    {
        /// <summary>
        /// The service receives ObjectGraphSerializer.Clone(account), not the local instance, and
        /// the local account stays the reference for every comparison below.
        /// </summary>
        public void TestAddNewAccount()
        {
            // setup
            Account account = GetDummyAccount();
            // Stays null if AddNewAccount throws, so finally deletes only an account that was
            // actually added.
            string givenID = null;
            try
            {
                // execute 
                givenID = AccountService.Instance
                    .AddNewAccount(new SystemUserContext(), ObjectGraphSerializer.Clone(account), null, "abc");
                // Reloaded by the returned ID under a system context, so the comparisons see what
                // was stored and not the object that was passed in.
                Account matchAccount = AccountService.Instance.GetByID(new SystemUserContext(), givenID);

                // assert
                FrameworkUnitTestAssertion.Assert(account.AccountType == matchAccount.AccountType,
                    "AccountType is different from what was stored." + 
                    "Expected:'{0}', Found:'{1}'", account.AccountType, matchAccount.AccountType);

                FrameworkUnitTestAssertion.Assert(account.TimezoneName == matchAccount.TimezoneName,
                    "TimezoneName is different from what was stored." +
                    "Expected:'{0}', Found:'{1}'", account.TimezoneName, matchAccount.TimezoneName);

                FrameworkUnitTestAssertion.Assert(account.SecurityQuestion == matchAccount.SecurityQuestion,
                    "SecurityQuestion is different from what was stored." +
                    "Expected:'{0}', Found:'{1}'", account.SecurityQuestion, matchAccount.SecurityQuestion);

                FrameworkUnitTestAssertion.Assert(account.SecurityAnswer == matchAccount.SecurityAnswer,
                    "SecurityAnswer is different from what was stored." +
                    "Expected:'{0}', Found:'{1}'", account.SecurityAnswer, matchAccount.SecurityAnswer);

                FrameworkUnitTestAssertion.Assert(account.JobTitle == matchAccount.JobTitle,
                    "JobTitle is different from what was stored." +
                    "Expected:'{0}', Found:'{1}'", account.JobTitle, matchAccount.JobTitle);

                FrameworkUnitTestAssertion.Assert(account.UserCulture == matchAccount.UserCulture,
                    "UserCulture is different from what was stored." +
                    "Expected:'{0}', Found:'{1}'", account.UserCulture, matchAccount.UserCulture);

                FrameworkUnitTestAssertion.Assert(account.NickName == matchAccount.NickName,
                    "NickName is different from what was stored." +
                    "Expected:'{0}', Found:'{1}'", account.NickName, matchAccount.NickName);

                FrameworkUnitTestAssertion.Assert(account.Department == matchAccount.Department,
                    "Department is different from what was stored." +
                    "Expected:'{0}', Found:'{1}'", account.Department, matchAccount.Department);

                // The dummy sets this and the next two flags to true, so a flag reloaded as false
                // fails its own assertion.
                FrameworkUnitTestAssertion.Assert(account.IsConfirmed == matchAccount.IsConfirmed,
                    "IsConfirmed is different from what was stored." +
                    "Expected:'{0}', Found:'{1}'", account.IsConfirmed, matchAccount.IsConfirmed);

                FrameworkUnitTestAssertion.Assert(account.IsActive == matchAccount.IsActive,
                    "IsActive is different from what was stored." +
                    "Expected:'{0}', Found:'{1}'", account.IsActive, matchAccount.IsActive);

                FrameworkUnitTestAssertion.Assert(account.MustChangePasswordOnNextLogin == matchAccount.MustChangePasswordOnNextLogin,
                    "MustChangePasswordOnNextLogin is different from what was stored." +
                    "Expected:'{0}', Found:'{1}'", account.MustChangePasswordOnNextLogin, matchAccount.MustChangePasswordOnNextLogin);

                FrameworkUnitTestAssertion.Assert(account.Company == matchAccount.Company,
                    "Company is different from what was stored." +
                    "Expected:'{0}', Found:'{1}'", account.Company, matchAccount.Company);

                FrameworkUnitTestAssertion.Assert(account.DistinguishedName == matchAccount.DistinguishedName,
                    "DistinguishedName is different from what was stored." +
                    "Expected:'{0}', Found:'{1}'", account.DistinguishedName, matchAccount.DistinguishedName);

                // The email is fixed in GetDummyAccount, so every run stores an account under the
                // same address.
                FrameworkUnitTestAssertion.Assert(account.EmailAddress == matchAccount.EmailAddress,
                    "EmailAddress is different from what was stored." +
                    "Expected:'{0}', Found:'{1}'", account.EmailAddress, matchAccount.EmailAddress);

                FrameworkUnitTestAssertion.Assert(account.Initials == matchAccount.Initials,
                    "Initials is different from what was stored." +
                    "Expected:'{0}', Found:'{1}'", account.Initials, matchAccount.Initials);

                FrameworkUnitTestAssertion.Assert(account.LastName == matchAccount.LastName,
                    "LastName is different from what was stored." +
                    "Expected:'{0}', Found:'{1}'", account.LastName, matchAccount.LastName);

                FrameworkUnitTestAssertion.Assert(account.FirstName == matchAccount.FirstName,
                    "FirstName is different from what was stored." +
                    "Expected:'{0}', Found:'{1}'", account.FirstName, matchAccount.FirstName);

                FrameworkUnitTestAssertion.Assert(account.MiddleInitial == matchAccount.MiddleInitial,
                    "MiddleInitial is different from what was stored." +
                    "Expected:'{0}', Found:'{1}'", account.MiddleInitial, matchAccount.MiddleInitial);
            }
            finally
            {
                // Deletes by the ID the service returned, not by email.
                if (givenID != null)
                    AccountService.Instance.Delete(new SystemUserContext(), givenID);
            }
        }

        /// <summary>
        /// Gives every compared field a non-empty value so that a field dropped in storage shows up
        /// as a mismatch; several fields share the same text.
        /// </summary>
        private static Account GetDummyAccount()
        {
            Account account = new Account();
            account.AccountType = TypeOfAccount.Person;
            account.TimezoneName = "IST";
            account.SecurityQuestion = "abc?";
            account.SecurityAnswer = "xyz";
            account.JobTitle = "CEO";
            account.UserCulture = "de-DE";
            account.NickName = "Thing";
            account.Department = "NA";
            account.IsConfirmed = true;
            account.IsActive = true;
            account.MustChangePasswordOnNextLogin = true;
            account.Company = "Thing";
            account.DistinguishedName ="Thing";
            account.EmailAddress = "abc@xyz.com";
            account.Initials = "Thing";
            account.LastName = "Thing";
            account.FirstName = "Thing";
            account.MiddleInitial = "Thing";
            // AuthenticationType is set for the add but is not among the fields compared after
            // reload.
            account.AuthenticationType = UserAuthenticationType.Internal;
            return account;
        }
    }
}
