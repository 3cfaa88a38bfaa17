using System;
using System.Collections.Generic;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    /// <summary>
    /// Provides unit tests for the PasswordUtilities class.
    /// </summary>
    public class PasswordUtilitiesTests : IUnitTest
    {
        /// <summary>
        /// Matches the message of the ArgumentNullException raised for a null string parameter
        /// named "s" on .NET Framework.
        /// </summary>
        private const string STR_StringReferenceNotSetToAnInstanceOfAStringParame = "String reference not set to an instance of a String.\r\nParameter name: s";

        #region Unit Tests

        /// <summary>
        /// Method Under Test: GenerateRandomString
        /// Purpose: To ensure the random string is of the required length.
        /// </summary>
        public void TestGenerateRandomStringForValidLength()
        {
            string strRandom = PasswordUtilities.GenerateRandomString(8);
            FrameworkUnitTestAssertion.Assert(strRandom.Length == 8,
               "Fail. Expected strRandom length to be 8. Received Length {0}.", strRandom.Length);
        }

        /// <summary>
        /// Method Under Test: GenerateRandomString
        /// Purpose: To ensure the random string is of length 8 when requested for a 0 length string.
        /// </summary>
        public void TestGenerateRandomStringForZeroLength()
        {
            // A requested length of 0 is expected to fall back to a default length of 8.
            string strRandom = PasswordUtilities.GenerateRandomString(0);
            FrameworkUnitTestAssertion.Assert(strRandom.Length == 8,
               "Fail. Expected strRandom to be 8 as its passed in as 0. Received {0}.", strRandom.Length);
        }

        /// <summary>
        /// Method Under Test: GeneratePasswordHash
        /// Purpose: To execute GeneratePasswordHash with a valid password and pass.
        /// </summary>
        public void TestGeneratePasswordHashForValidPassword()
        {
            // Only checks that some hash text comes back; the hash value itself is not compared.
            string strHash = PasswordUtilities.GeneratePasswordHash(strPassword);
            FrameworkUnitTestAssertion.Assert(!strHash.Equals(string.Empty),
               "Fail. Expected strHash to contain hash code. Received {0}.", strHash);
        }

        /// <summary>
        /// Method Under Test: GeneratePasswordHash
        /// Purpose: To execute GeneratePasswordHash with an empty password and still result in a valid hashed password.
        /// </summary>
        public void TestGeneratePasswordHashForEmptyPassword()
        {
            string strHash = PasswordUtilities.GeneratePasswordHash(string.Empty);
            FrameworkUnitTestAssertion.Assert(!strHash.Equals(string.Empty),
               "Fail. Expected strHash to contain hash code. Received {0}.", strHash);
        }

        /// <summary>
        /// Method Under Test: GeneratePasswordHash
        /// Purpose: To execute GeneratePasswordHash with a null password and get an exception message.
        /// </summary>
        public void TestGeneratePasswordHashForNull()
        {

            // If no exception is thrown, the test passes without asserting anything.
            try
            {
                PasswordUtilities.GeneratePasswordHash(nullPassword);
            }
            catch (Exception ex)
            {
                // Environment.NewLine is "\r\n" on Windows, which makes this the same text as the
                // constant above.
                string expectedMessage = "String reference not set to an instance of a String." + Environment.NewLine +
                                        "Parameter name: s";
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains(expectedMessage),
                    "Fail. Expected '" + STR_StringReferenceNotSetToAnInstanceOfAStringParame + "' Received {0}.", expectedMessage);
            }
        }

        /// <summary>
        /// Method Under Test: EvaluatePasswordStrength.
        /// Purpose: To execute with a valid password and get the right reasons list based on the parameters.
        /// and ensure that the list is empty.
        /// </summary>
        public void TestEvaluatePasswordStrengthForValidValue()
        {
            // Argument order is taken to be password, minimum length, then four requirement flags.
            // Eleven characters meet a minimum of 5 when every flag is off.
            list = PasswordUtilities.EvaluatePasswordStrength(strPassword, 5, false, false, false, false);
            FrameworkUnitTestAssertion.Assert(list.Count == 0, "Fail. Expected count of elements in list to be 0. Received {0}", list.Count);
        }

        /// <summary>
        /// Method Under Test: EvaluatePasswordStrength.
        /// Purpose: To test EvaluatePasswordStrength with a null password and ensure on an exception message.
        /// </summary>
        public void TestEvaluatePasswordStrengthForNullPassword()
        {
            try
            {
                PasswordUtilities.EvaluatePasswordStrength(nullPassword, 0, false, false, false, false);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Password cannot be null"),
                    "Fail. Expected 'Password cannot be null'. Received {0}", list);
            }
        }

        /// <summary>
        /// Method Under Test: EvaluatePasswordStrength.
        /// Purpose: To ensure with a valid password length but faulty required password length parameter results in the right reason.
        /// </summary>
        public void TestEvaluatePasswordStrengthForNothavingMinLengthPassword()
        {
            // "Password123" has 11 characters, so a minimum of 12 gives exactly one reason; the
            // first flag set to true adds none, since the password has mixed case.
            list = PasswordUtilities.EvaluatePasswordStrength(strPassword, 12, true, false, false, false);
            FrameworkUnitTestAssertion.Assert(list.Count == 1, "Fail. Expected count of elements in list to be 1. Received {0}", list.Count);
        }

        /// <summary>
        /// Method Under Test: EvaluatePasswordStrength.
        /// Purpose: To ensure with a valid password containing all lower case and no upper case and the corresponding parameter results in the right reason.
        /// </summary>
        public void TestEvaluatePasswordStrengthForNothavingMixedCasePassword()
        {
            // "hello" meets the length of 4, so the only reason comes from the first flag, which
            // requires mixed case.
            list = PasswordUtilities.EvaluatePasswordStrength("hello", 4, true, false, false, false);
            FrameworkUnitTestAssertion.Assert(list.Count == 1, "Fail. Expected count of elements in list to be 1. Received {0}", list.Count);
        }

        /// <summary>
        /// Method Under Test: EvaluatePasswordStrength.
        /// Purpose: To ensure with a valid password with no symbol and the corresponding parameter results in the right reason.
        /// </summary>
        public void TestEvaluatePasswordStrengthForNothavingSymbolPassword()
        {
            // Only the last flag is set, the one for a symbol, and "hello" has none, so exactly
            // one reason is expected.
            list = PasswordUtilities.EvaluatePasswordStrength("hello", 4, false, false, false, true);
            FrameworkUnitTestAssertion.Assert(list.Count == 1, "Fail. Expected count of elements in list to be 1. Received {0}", list.Count);
        }

        #endregion Unit Tests

        #region Members

        /// <summary>
        /// Instance fields are shared by all tests in this class. The list is overwritten by each
        /// strength test.
        /// </summary>
        string nullPassword = null;
        string strPassword = "Password123";
        List<string> list;

        #endregion
    }
}
