/*
 * Exercises the string, list, regex, encoding and formatting helpers of StringSteps by calling
 * them with fixed inputs and checking each result through FrameworkUnitTestAssertion. A setup
 * method creates the StringSteps instance that the instance tests share, and three scratch fields
 * carry the latest string, int or bool result from a call to its assertion. Many test methods
 * bundle several cases, and a recurring pattern puts a call with a null or invalid argument last
 * in a try block so the catch can check the exception message text. Small private helpers take an
 * expected value and a failure message so that one line states one case. Character positions in
 * the Is/AreCharacter and TextEqualsAtPosition checks are one-based, while IndexOfTextWithinText
 * results and list positions are zero-based, and the tests expect a true flag on the case-flag
 * methods to make matching ignore case.
 */
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace JaltaTec.UnitTests.Tests.Design.Flow.CoreSteps.StandardSteps
{
    /// <summary>
    /// Registers the class under the "Flow Steps" category for the test framework. Each test
    /// assigns the scratch result fields before reading them, but several tests read the shared
    /// list field declared further down, so changing that array's content or order changes their
    /// expected results.
    /// </summary>
    [FrameworkUnitTestCategory("Flow Steps")]
    public class StringStepsTests : IUnitTest
    {

        /// <summary>
        /// Shared instance that Setup replaces; the instance-method tests call through it, while
        /// StripNonAsciiCharsFromString, Base64Encode and Base64Decode are called statically on the
        /// type instead.
        /// </summary>
        StringSteps stringSteps;
        /// <summary>
        /// Fixed input for the cut, search and index tests. Counting from zero, its second "/" sits
        /// at index 12, "[" at 19 and "D" at 20; the expected strings and indexes below are derived
        /// from these offsets.
        /// </summary>
        private const string CONSTANT_STRING = "Platform/2.6/tasks/[D-12344]";
        /// <summary>
        /// Scratch slot for string results; each test assigns it immediately before the assertion
        /// that reads it.
        /// </summary>
        private string result;
        /// <summary>
        /// Scratch slot for integer results, written only by AssertIndexOfTextWithinText.
        /// </summary>
        private int value;
        /// <summary>
        /// Scratch slot for bool results shared by most tests and helpers; every call overwrites it
        /// before its own assertion reads it, so no value carries over between cases.
        /// </summary>
        private bool boolValue;
        /// <summary>
        /// The attribute marks this as the framework's setup hook; each time it runs it builds a
        /// new StringSteps, so the instance tests work on a fresh object rather than one touched by
        /// an earlier test.
        /// </summary>
        [UnitTestSetupMethod]
        public void Setup()
        {
            //Creating an instance of string steps
            stringSteps = new StringSteps();
        }

        /// <summary>
        /// Cuts CONSTANT_STRING after its second "/" at index 12. With the last flag false the
        /// delimiter stays, giving "Platform/2.6/"; with it true the delimiter goes as well, giving
        /// "Platform/2.6". The fourth argument is toggled too, but since "/" has no upper or lower
        /// case it cannot change the outcome here, so each pair of cases expects the same text.
        /// </summary>
        public void RemoveStringAfterNthInstance()
        {
            //Getting result for 1st test case.
            result = stringSteps.RemoveStringAfterNthInstance(CONSTANT_STRING, "/", 2, false, false);

            //Asserting the 1st test case results.
            FrameworkUnitTestAssertion.Assert(result.Equals("Platform/2.6/"), "Result {0} is not expected.", result);

            //Getting result for 2nd test case.
            result = stringSteps.RemoveStringAfterNthInstance(CONSTANT_STRING, "/", 2, false, true);

            //Asserting the 2nd test case results.
            FrameworkUnitTestAssertion.Assert(result.Equals("Platform/2.6"), "Result {0} is not expected.", result);

            //Getting result for 3rd test case.
            result = stringSteps.RemoveStringAfterNthInstance(CONSTANT_STRING, "/", 2, true, false);

            //Asserting the 3rd test case results.
            FrameworkUnitTestAssertion.Assert(result.Equals("Platform/2.6/"), "Result {0} is not expected.", result);

            //Getting result for 4th test case.
            result = stringSteps.RemoveStringAfterNthInstance(CONSTANT_STRING, "/", 2, true, true);

            //Asserting the 4th test case results.
            FrameworkUnitTestAssertion.Assert(result.Equals("Platform/2.6"), "Result {0} is not expected.", result);

        }

        /// <summary>
        /// When the delimiter never occurs, the source is expected back unchanged for both settings
        /// of the fourth argument, rather than an empty string or an exception.
        /// </summary>
        public void RemoveStringAfterNthInstanceNoMatch()
        {
            //Getting result for 1st test case.
            result = stringSteps.RemoveStringAfterNthInstance(CONSTANT_STRING, "Zys", 2, false, false);

            //Asserting the 1st test case results.
            FrameworkUnitTestAssertion.Assert(result.Equals(CONSTANT_STRING), "Result {0} is not expected.", result);

            //Getting result for 2nd test case.
            result = stringSteps.RemoveStringAfterNthInstance(CONSTANT_STRING, "Zys", 2, true, false);

            //Asserting the 2nd test case results.
            FrameworkUnitTestAssertion.Assert(result.Equals(CONSTANT_STRING), "Result {0} is not expected.", result);
        }

        /// <summary>
        /// A null source is expected to pass straight through as null instead of throwing, whatever
        /// the fourth argument is.
        /// </summary>
        public void RemoveStringAfterNthInstanceNullSource()
        {
            //Getting result for 1st test case.
            result = stringSteps.RemoveStringAfterNthInstance(null, "Zys", 2, false, false);

            //Asserting the 1st test case results.
            FrameworkUnitTestAssertion.Assert(result == null, "Result should have been null but was not.");

            //Getting result for 2nd test case.
            result = stringSteps.RemoveStringAfterNthInstance(null, "Zys", 2, true, false);

            //Asserting the 2nd test case results.
            FrameworkUnitTestAssertion.Assert(result == null, "Result should have been null but was not.");
        }

        /// <summary>
        /// Mirror of the after-cut test: everything before the second "/" at index 12 is removed. A
        /// false last flag keeps the delimiter at the front of the result ("/tasks/[D-12344]");
        /// true drops it too ("tasks/[D-12344]"). As above, the fourth argument cannot matter for
        /// "/".
        /// </summary>
        public void RemoveStringUpToNthInstance()
        {
            //Getting result for 1st test case.
            result = stringSteps.RemoveStringUpToNthInstance(CONSTANT_STRING, "/", 2, false, false);

            //Asserting the 1st test case results.
            FrameworkUnitTestAssertion.Assert(result.Equals("/tasks/[D-12344]"), "Result {0} is not expected.", result);

            //Getting result for 2nd test case.
            result = stringSteps.RemoveStringUpToNthInstance(CONSTANT_STRING, "/", 2, false, true);

            //Asserting the 2nd test case results.
            FrameworkUnitTestAssertion.Assert(result.Equals("tasks/[D-12344]"), "Result {0} is not expected.", result);

            //Getting result for 3rd test case.
            result = stringSteps.RemoveStringUpToNthInstance(CONSTANT_STRING, "/", 2, true, false);

            //Asserting the 3rd test case results.
            FrameworkUnitTestAssertion.Assert(result.Equals("/tasks/[D-12344]"), "Result {0} is not expected.", result);

            //Getting result for 4th test case.
            result = stringSteps.RemoveStringUpToNthInstance(CONSTANT_STRING, "/", 2, true, true);

            //Asserting the 4th test case results.
            FrameworkUnitTestAssertion.Assert(result.Equals("tasks/[D-12344]"), "Result {0} is not expected.", result);
        }

        /// <summary>
        /// Checks that StripNonAsciiCharsFromString rejects null with ArgumentNullException. The
        /// catch returns early, so control reaches the AssertAlways call after the try only when
        /// the call returned normally; any other exception type is not caught here and propagates
        /// out of the test.
        /// </summary>
        public void ThrowsOnNull()
        {
            //Act
            try
            {
                // The output is discarded on purpose; only the exception raised by the call
                // matters.
                var output = StringSteps.StripNonAsciiCharsFromString(null);
            }
            catch (ArgumentNullException)
            {
                //this is what is expected
                return;
            }

            //Assert
            FrameworkUnitTestAssertion.AssertAlways("");
        }

        /// <summary>
        /// Inputs made only of ASCII characters must come back identical, including the empty
        /// string and punctuation; the last check repeats the single-symbol removal case also found
        /// in InvalidCharsRemoved.
        /// </summary>
        public void ValidInputUnchanged()
        {
            //Act
            FrameworkUnitTestAssertion.Assert(object.Equals("", StringSteps.StripNonAsciiCharsFromString("")), "Fail : empty input was changed.");
            // Underscores, hyphens, digits and mixed case are all ASCII and must survive
            // untouched.
            FrameworkUnitTestAssertion.Assert(object.Equals("US_RWDLife_TIER-GOLDWELCOME_RWD_NT0_N", StringSteps.StripNonAsciiCharsFromString("US_RWDLife_TIER-GOLDWELCOME_RWD_NT0_N")), "Fail : valid input was changed.");
            // ASCII punctuation and brackets such as ?~|[]` must not be mistaken for non-ASCII
            // characters and removed.
            FrameworkUnitTestAssertion.Assert(object.Equals("test?~|[]`-=c", StringSteps.StripNonAsciiCharsFromString("test?~|[]`-=c")), "Fail : valid input was changed.");

            //Act
            FrameworkUnitTestAssertion.Assert(object.Equals("", StringSteps.StripNonAsciiCharsFromString("©")), "Fail : non-ASCII character was not removed.");
        }

        /// <summary>
        /// Each case mixes non-ASCII characters into text and expects them deleted without any
        /// replacement character left behind, so "àAà" shrinks to "A" and "4²4" to "44".
        /// </summary>
        public void InvalidCharsRemoved()
        {
            //Act
            FrameworkUnitTestAssertion.Assert(object.Equals("", StringSteps.StripNonAsciiCharsFromString("©")), "Fail : non-ASCII characters were not removed (1).");
            FrameworkUnitTestAssertion.Assert(object.Equals("A", StringSteps.StripNonAsciiCharsFromString("àAà")), "Fail : non-ASCII characters were not removed (2).");
            FrameworkUnitTestAssertion.Assert(object.Equals("44", StringSteps.StripNonAsciiCharsFromString("4²4")), "Fail : non-ASCII characters were not removed (3).");
            FrameworkUnitTestAssertion.Assert(object.Equals("FUS11996 ?? ", StringSteps.StripNonAsciiCharsFromString("FUS11996 ??à¸\u00A0à¸²à¸©à¸²à¹„à¸—à¸¢")), "Fail : non-ASCII characters were not removed (4).");
            // Removal happens in the middle of a string: the four accented letters before the
            // apostrophe go, while the apostrophe, the ">" and the digits of "10k" stay.
            FrameworkUnitTestAssertion.Assert(object.Equals( "Copy of ' Marlow > 10k Mailing", StringSteps.StripNonAsciiCharsFromString("Copy of ŠšŽž' Marlow > 10k Mailing")), "Fail : non-ASCII characters were not removed (5).");
            
        }

        /// <summary>
        /// With no match for the delimiter, the up-to cut also returns the source unchanged for
        /// both values of the fourth argument.
        /// </summary>
        public void RemoveStringUpToNthInstanceNoMatch()
        {
            //Getting result for 1st test case.
            result = stringSteps.RemoveStringUpToNthInstance(CONSTANT_STRING, "Zys", 2, false, false);

            //Asserting the 1st test case results.
            FrameworkUnitTestAssertion.Assert(result.Equals(CONSTANT_STRING), "Result {0} is not expected.", result);

            //Getting result for 2nd test case.
            result = stringSteps.RemoveStringUpToNthInstance(CONSTANT_STRING, "Zys", 2, true, false);

            //Asserting the 2nd test case results.
            FrameworkUnitTestAssertion.Assert(result.Equals(CONSTANT_STRING), "Result {0} is not expected.", result);
        }

        /// <summary>
        /// A null source yields null from RemoveStringUpToNthInstance as well, matching the
        /// after-cut variant.
        /// </summary>
        public void RemoveStringUpToNthInstanceNullSource()
        {
            //Getting result for 1st test case.
            result = stringSteps.RemoveStringUpToNthInstance(null, "Zys", 2, false, false);

            //Asserting the 1st test case results.
            FrameworkUnitTestAssertion.Assert(result == null, "Result should have been null but was not.");

            //Getting result for 2nd test case.
            result = stringSteps.RemoveStringUpToNthInstance(null, "Zys", 2, true, false);

            //Asserting the 2nd test case results.
            FrameworkUnitTestAssertion.Assert(result == null, "Result should have been null but was not.");

        }

        /// <summary>
        /// NotEquals is checked under both values of its flag. "Some Value" against "some value" is
        /// expected not to be unequal when the flag is true and unequal when it is false, so true
        /// makes the comparison ignore case.
        /// </summary>
        public void TestTwoStringsAreEqualOrNot()
        {
            string first = "Some Value";
            string second = "A Random Second Value";
            // Text that differs beyond case is unequal regardless of the flag.
            boolValue = stringSteps.NotEquals(first, second, true);
            FrameworkUnitTestAssertion.Assert(boolValue, "Not Equals did not evaluate true for {0} != {1}", first, second);
            second = "some value";
            boolValue = stringSteps.NotEquals(first, second, true);
            // Expected false: with the flag true the two values differ only in case and so count
            // as equal.
            FrameworkUnitTestAssertion.Assert(!boolValue, "Not Equals did not evaluate true for {0} != {1}", first, second);
            boolValue = stringSteps.NotEquals(first, second, false);
            // The same pair with the flag false must count as unequal, which shows the flag alone
            // decides case handling.
            FrameworkUnitTestAssertion.Assert(boolValue, "Not Equals did not evaluate true for {0} != {1} when case sensitive", first, second);

        }

        /// <summary>
        /// Runs the contains checks through two helpers. Both ContainsStringCaseInsensitive and
        /// ContainsString are expected to return false, not throw, when either the source or the
        /// searched text is null, and true only when the searched text occurs in the source.
        /// </summary>
        public void TestCaseInsensitiveString()
        {
            //Test string value is present in input
            string failedMessage = "Fail : Not containing string '[D-12344]'";
            // The bracketed tag sits at the end of CONSTANT_STRING, so a plain substring search
            // finds it at index 19.
            AssertContainsStringCaseInsensitive(true, CONSTANT_STRING, "[D-12344]", failedMessage);

            failedMessage = "Fail : Not containing string '[D-12344]'";
            AssertContainsStringCaseInsensitive(false, CONSTANT_STRING, "Hello", failedMessage);
            // A null source must give false rather than an exception.
            AssertContainsStringCaseInsensitive(false, null, "[D-12344]", failedMessage);



            failedMessage = "Constant string does not contain null value";
            // Null search text must also give false; this differs from string.Contains, which
            // throws ArgumentNullException for a null argument.
            AssertContainsStringCaseInsensitive(false, CONSTANT_STRING, null, failedMessage);

            //Test string value is present in input
            failedMessage = "Fail : Not containing required string '[D-12344]'";
            // ContainsString with the same inputs is expected to agree with the case-insensitive
            // form, since the searched text matches exactly, case included.
            AssertContainsString(true, CONSTANT_STRING, "[D-12344]", failedMessage);

            //Test string value is present in input
            failedMessage = "Fail : Not containing required string '[D-12344]'";
            // Repeats the previous check with identical arguments and message.
            AssertContainsString(true, CONSTANT_STRING, "[D-12344]", failedMessage);


            failedMessage = "Fail : Hello is avialable in input string";
            // Text absent from the source gives false.
            AssertContainsString(false, CONSTANT_STRING, "Hello", failedMessage);

            failedMessage = "Fail : null value never contain any string value.";
            // A null source gives false from ContainsString too.
            AssertContainsString(false, null, "[D-12344]", failedMessage);

            failedMessage = "Fail : Constant string does not contain null value";
            // Null search text gives false, the same rule as the case-insensitive helper.
            AssertContainsString(false, CONSTANT_STRING, null, failedMessage);



        }

        /// <summary>
        /// Calls ContainsStringCaseInsensitive, stores the outcome in boolValue and asserts it
        /// equals the expected flag, so one call in the test states a whole case.
        /// </summary>
        private void AssertContainsStringCaseInsensitive(bool expectedResult, string inputString, string containingText, string failedMessage)
        {
            boolValue = stringSteps.ContainsStringCaseInsensitive(inputString, containingText);
            FrameworkUnitTestAssertion.Assert(boolValue == expectedResult, failedMessage);
        }

        /// <summary>
        /// Same shape as the case-insensitive helper, but for ContainsString.
        /// </summary>
        private void AssertContainsString(bool expectedResult, string inputString, string containingText, string failedMessage)
        {
            boolValue = stringSteps.ContainsString(inputString, containingText);
            FrameworkUnitTestAssertion.Assert(boolValue == expectedResult, failedMessage);
        }

        /// <summary>
        /// Calls IndexOfTextWithinText, keeps the index in value and compares it with the expected
        /// one; -1 is the expected result both for no match and for a null on either side.
        /// </summary>
        private void AssertIndexOfTextWithinText(int expectedResult, string failedMessage, string source, string containingText, bool caseInsensitive)
        {
            value = stringSteps.IndexOfTextWithinText(source, containingText, caseInsensitive);
            FrameworkUnitTestAssertion.Assert(value == expectedResult, failedMessage);
        }

        /// <summary>
        /// IndexOfTextWithinText returns zero-based offsets: "[D-12344]" starts at 19 and
        /// "D-12344]" at 20 in CONSTANT_STRING. Every case runs once with the case-insensitive flag
        /// true and once with it false; absent text and null on either side are expected to give -1
        /// rather than throw.
        /// </summary>
        public void TestIndexOfTextWithinText()
        {

            String testString = "Fail : string should contain text '[D-12344]'";

            //Index of text within text using case insensitive 

            //Test string value is at position
            AssertIndexOfTextWithinText(19, testString, CONSTANT_STRING, "[D-12344]", true);

            //Test string value is at position
            testString = "Fail : string should contain text 'D-12344]'";
            // Dropping the leading "[" shifts the match one place right, from 19 to 20.
            AssertIndexOfTextWithinText(20, testString, CONSTANT_STRING, "D-12344]", true);


            testString = "Fail : string should not contain text 'Hello'";
            // -1 signals that the text was not found.
            AssertIndexOfTextWithinText(-1, testString, CONSTANT_STRING, "Hello", true);


            testString = "Fail : null string never contain any string value";
            // A null source is expected to give -1 instead of an exception.
            AssertIndexOfTextWithinText(-1, testString, null, "[D-12344]", true);
            

            testString = "Fail : input string doesnot contain null value";
            // Null search text also yields -1.
            AssertIndexOfTextWithinText(-1, testString, CONSTANT_STRING, null, true);

            ///Index of text within text using case sensitive 
            testString = "Fail : string should contain  text '[D-12344]'";

            //Test string value is at position
            AssertIndexOfTextWithinText(19, testString, CONSTANT_STRING, "[D-12344]", false);

            //Test string value is at position
            testString = "Fail : string should contain text 'D-12344]'";
            // The case-sensitive run expects the same offsets, since the searched text matches
            // exactly.
            AssertIndexOfTextWithinText(20, testString, CONSTANT_STRING, "D-12344]", false);


            testString = "Fail : string should not contain text 'Hello'";
            AssertIndexOfTextWithinText(-1, testString, CONSTANT_STRING, "Hello", false);


            testString = "Fail : null string never contain any string value";
            // Null handling must not depend on the case flag; both runs expect -1.
            AssertIndexOfTextWithinText(-1, testString, null, "[D-12344]", false);


            testString = "Fail : input string doesnot contain null value";
            AssertIndexOfTextWithinText(-1, testString, CONSTANT_STRING, null, false);
        }

        /// <summary>
        /// NotContainsString is the negation of a contains check, including for nulls: a null
        /// source or null search text gives true, meaning "does not contain".
        /// </summary>
        public void TestForDoesNotContainingString()
        {
            //Test string value is present in input
            boolValue = stringSteps.NotContainsString(CONSTANT_STRING, "[D-12344]");
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : string should contain text '[D-12344]'");

            //Test string value is present in input
            boolValue = stringSteps.NotContainsString(CONSTANT_STRING, "D-12344]");
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : string should contain text 'D-12344]'");

            // Absent text gives true.
            boolValue = stringSteps.NotContainsString(CONSTANT_STRING, "Hello");
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : string not contain text 'Hello'");

            // A null source counts as containing nothing.
            boolValue = stringSteps.NotContainsString(null, "[D-12344]");
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : null contain required text");

            // Null search text is also treated as not contained, the inverse of ContainsString
            // returning false for it.
            boolValue = stringSteps.NotContainsString(CONSTANT_STRING, null);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : string contain null value");

        }

        /// <summary>
        /// Padding targets a total width rather than adding a count: "Decisions" (9 characters)
        /// padded right to 11 gives "Decisions--", then padded left to 13 gives "--Decisions--". A
        /// two-character padding string is expected to be rejected with an exception whose message
        /// the catch inspects.
        /// </summary>
        public void TestPaddingOfString()
        {
            //Testing padding of string
            result = stringSteps.PadStringToRight("Decisions", "-", 11);
            // Left padding works on the already right-padded value, so the width of 13 includes
            // the two dashes added on the right.
            result = stringSteps.PadStringToLeft(result, "-", 13);

            // The two-argument Equals call resolves to the static object.Equals, which compares
            // the string values.
            FrameworkUnitTestAssertion.Assert(Equals(result, "--Decisions--"), "Fail : Result value '--Decisions--' does not match with actual value {0}", result);
            try
            {
                // The padding text must be exactly one character; "##" is passed to trigger the
                // error.
                stringSteps.PadStringToRight(result, "##", 15);
            }
            catch (Exception e)
            {
                // Only the message text is checked, so any exception type carrying that text
                // satisfies this assertion.
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("You can only use a 1 character string for padding steps."), "Error : {0}", e.Message);
            }

        }

        /// <summary>
        /// Shared five-item list used by many list tests. Its items are all lowercase and not in
        /// sorted order; the case tests rely on the lowercase spelling and the sorting test relies
        /// on the order being different from the sorted one.
        /// </summary>
        private string[] list = new string[] { "cat", "poodle", "lizard", "frog", "photon" };
        /// <summary>
        /// StringIsInList is expected to match exactly, case included, so "Poodle" is not found; a
        /// null item gives false, and a null list throws, with the catch checking for the
        /// ArgumentNullException message that names parameter "source".
        /// </summary>
        public void TestForStringInList()
        {
            boolValue = stringSteps.StringIsInList("poodle", list);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : string 'poodle' is not in list");

            boolValue = stringSteps.StringIsInList("tiger", list);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : string 'tiger' should not be in the list.");

            boolValue = stringSteps.StringIsInList("Poodle", list);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : string 'Poodle' is not in list");

            boolValue = stringSteps.StringIsInList(null, list);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : string 'tiger' should not be in the list.");

            //Try block for catching argument null exception
            try
            {
                // Null list. The expected text joins "Value cannot be null." and "Parameter name:
                // source" with Environment.NewLine, so the check depends on how the runtime lays
                // out ArgumentNullException messages.
                stringSteps.StringIsInList("poodle", null);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: source"), "Fail : error {0}", e.Message);
            }


        }

        /// <summary>
        /// With the flag true, "Poodle" is expected to match "poodle", so true makes this lookup
        /// ignore case; a missing item and a null item give false, and a null list throws.
        /// </summary>
        public void TestForCaseSensitiveStringInList()
        {
            boolValue = stringSteps.StringIsInListCaseSensitive("Poodle", list, true);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail :  string 'poodle' is not in list");

            boolValue = stringSteps.StringIsInListCaseSensitive("tiger", list, true);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail :  string 'poodle' is not in list");

            boolValue = stringSteps.StringIsInListCaseSensitive(null, list, true);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail :  string 'poodle' is not in list");


            //Try block for catching argument null exception
            try
            {
                // Same null-list behaviour as StringIsInList, with the message naming "source".
                stringSteps.StringIsInListCaseSensitive("poodle", null, true);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: source"), "Fail : error {0}", e.Message);
            }


        }

        /// <summary>
        /// StringIsNotInList is the negation of StringIsInList: an absent item or a null item gives
        /// true, a present item gives false, and a null list throws.
        /// </summary>
        public void TestForStringNotInList()
        {
            boolValue = stringSteps.StringIsNotInList("tiger", list);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : string 'tiger' is not in list");

            boolValue = stringSteps.StringIsNotInList("poodle", list);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : string 'poodle' should not be in the list.");

            // A null item is reported as not in the list, the opposite of StringIsInList returning
            // false for it.
            boolValue = stringSteps.StringIsNotInList(null, list);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : string can not be null");

            //Try block for catching argument null exception
            try
            {
                boolValue = stringSteps.StringIsNotInList("tiger", null);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: source"), "Fail : error {0}", e.Message);
            }


        }

        /// <summary>
        /// Negated lookup with the case flag: with the flag true, both "Poodle" and "poodle" count
        /// as present and give false, while "tiger" and null give true.
        /// </summary>
        public void TestForCaseSensitiveStringNotInList()
        {
            boolValue = stringSteps.StringIsNotInListCaseSensitive("tiger", list, true);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : string 'tiger' is not in list");

            boolValue = stringSteps.StringIsNotInListCaseSensitive("Poodle", list, true);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : string 'poodle' is not in list");

            boolValue = stringSteps.StringIsNotInListCaseSensitive("poodle", list, true);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : string 'poodle' is not in list");

            boolValue = stringSteps.StringIsNotInListCaseSensitive(null, list, true);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : string can not be null");

            //Try block for catching argument null exception
            try
            {
                stringSteps.StringIsNotInListCaseSensitive("poodle", null, true);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: source"), "Fail : error {0}", e.Message);
            }


        }

        /// <summary>
        /// Symbol checks with one-based positions: position 6 of "tests+sample.example" is "+", and
        /// position 13 of "my special %^ thing." is "^".
        /// </summary>
        public void TestAreCharactersSymbolMethods()
        {

            // This local instance hides the field of the same name for the rest of the method, so
            // the test does not use the object built by Setup.
            StringSteps stringSteps = new StringSteps();

            bool areValidCharacters = stringSteps.AreCharactersSymbol("tests+sample.example", new int[] { 6 });
            FrameworkUnitTestAssertion.Assert(areValidCharacters, "Expected true but was false.");
            areValidCharacters = stringSteps.IsCharacterSymbol("my special %^ thing.", 13);
            FrameworkUnitTestAssertion.Assert(areValidCharacters, "Expected true but was false.");

        }

        /// <summary>
        /// StringIsNullOrEmpty is true for "" and null and false for text; StringIsNotNullOrEmpty
        /// is its exact negation on the same three inputs.
        /// </summary>
        public void TestStringWhetherEmptyOrNot()
        {
            //Testing string is empty or not.Valid input
            boolValue = stringSteps.StringIsNullOrEmpty("");
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : String is not empty.");

            boolValue = stringSteps.StringIsNullOrEmpty(null);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : String is not null.");

            boolValue = stringSteps.StringIsNullOrEmpty("Decisions");
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : String is empty.");

            boolValue = stringSteps.StringIsNotNullOrEmpty("Decisions");
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : String not containing any value.");

            boolValue = stringSteps.StringIsNotNullOrEmpty("");
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : String containing some stuff.");

            boolValue = stringSteps.StringIsNotNullOrEmpty(null);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : String containing some stuff.");

        }

        /// <summary>
        /// RemoveSpaces deletes every space, so "Decisions Automate Process" becomes
        /// "DecisionsAutomateProcess"; null passes through as null and an empty string stays empty.
        /// </summary>
        public void RemovingSpaceTestForString()
        {
            result = stringSteps.RemoveSpaces("Decisions Automate Process");
            FrameworkUnitTestAssertion.Assert(result.Equals("DecisionsAutomateProcess"), "Fail : Space in 'Decisions Automate Process' string not removed.");

            // Null is expected back as null, not as an empty string.
            result = stringSteps.RemoveSpaces(null);
            FrameworkUnitTestAssertion.Assert(result == null, "Fail : Input string containing some value.");

            result = stringSteps.RemoveSpaces("");
            FrameworkUnitTestAssertion.Assert(result == string.Empty, "Fail : Input string is not empty.");

        }

        /// <summary>
        /// TextAAlphabeticallyComesBeforeTextB is a strict before-check: "GoodBye" precedes
        /// "Hello", and equal text gives false. For nulls, a null A comes before a non-null B, a
        /// non-null A does not come before a null B, and two nulls give false, so null sorts first.
        /// </summary>
        public void CompareTestForString()
        {
            //For valid Strings.
            boolValue = stringSteps.TextAAlphabeticallyComesBeforeTextB("GoodBye", "Hello");
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : First text :'GoodBye' is less than second text :'Hello'.");

            boolValue = stringSteps.TextAAlphabeticallyComesBeforeTextB("Hello", "GoodBye");
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Second text :'GoodBye' is greater than first text :'Hello'.");

            boolValue = stringSteps.TextAAlphabeticallyComesBeforeTextB("Hello", "Hello");
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Characters from text A and B are not equal.");

            //For invalid Strings.
            boolValue = stringSteps.TextAAlphabeticallyComesBeforeTextB(null, "Hello");
            // A null text A is expected to sort before "Hello".
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Text A is not null. ");

            boolValue = stringSteps.TextAAlphabeticallyComesBeforeTextB("GoodBye", null);
            // "GoodBye" does not come before a null B, since null sorts first.
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Text B is not null.");

            boolValue = stringSteps.TextAAlphabeticallyComesBeforeTextB(null, null);
            // Two nulls are equal, so neither comes before the other.
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Text A and B are not null.");


        }

        /// <summary>
        /// Helper for EqualsString: stores the comparison in boolValue and asserts it matches the
        /// expected flag.
        /// </summary>
        private void AssertEqualsStrings(string firstValue, string secondValue, bool expectedValue, string failedMessage)
        {
            boolValue = stringSteps.EqualsString(firstValue, secondValue);
            FrameworkUnitTestAssertion.Assert(boolValue == expectedValue, failedMessage);
        }

        /// <summary>
        /// Helper for EqualsWithoutCase, with the same shape as AssertEqualsStrings.
        /// </summary>
        private void AssertingStringEqualityWithoutCase(string firstValue, string secondValue, bool expectedValue, string failedMessage)
        {
            boolValue = stringSteps.EqualsWithoutCase(firstValue, secondValue);
            FrameworkUnitTestAssertion.Assert(boolValue == expectedValue, failedMessage);
        }
        /// <summary>
        /// EqualsString is case-sensitive, so "Decisions" against "decisions" is false, while
        /// EqualsWithoutCase is not. Both treat two nulls as equal, a null against text as unequal,
        /// two empty strings as equal, and an empty string against text as unequal.
        /// </summary>
        public void EqualityTestForString()
        {
            string failedMessage = "Fail : Strings are not matching";

            AssertEqualsStrings("Decisions", "Decisions", true, failedMessage);

            failedMessage = "Fail : Strings are matching";
            AssertEqualsStrings("Decisions", "decisions", false, failedMessage);
            AssertEqualsStrings("Decisions", "Hello", false, failedMessage);
            // A null second value gives false rather than an exception.
            AssertEqualsStrings("Decisions", null, false, failedMessage);

            //Both values are null
            failedMessage = "Fail : Either of one string have value/text.";
            // Two nulls count as equal, not as an error.
            AssertEqualsStrings(null, null, true, failedMessage);
            // Empty against empty is equal; the next check shows empty against text is not.
            AssertEqualsStrings("", "", true, failedMessage);

            failedMessage = "Fail : Strings are matching";
            AssertEqualsStrings("", "Decisions", false, failedMessage);



            failedMessage = "Fail : Strings are not matching";

            // The values differ only in case, so EqualsWithoutCase must report them equal.
            AssertingStringEqualityWithoutCase("Decisions", "decisions", true, failedMessage);

            failedMessage = "Fail :Strings are matching";
            AssertingStringEqualityWithoutCase("Decisions", "Hello", false, failedMessage);
            failedMessage = "Fail :First string matched with null value";
            // A null against text is unequal rather than throwing.
            AssertingStringEqualityWithoutCase("Decisions", null, false, failedMessage);

            //Both values are null
            failedMessage = "Fail : Either of first text and second text have some value.";
            // Null against null is equal for the case-ignoring form too.
            AssertingStringEqualityWithoutCase(null, null, true, failedMessage);
            AssertingStringEqualityWithoutCase("", "", true, failedMessage);


            failedMessage = "Fail : Strings are matching";
            // Empty against text is unequal whatever the case handling.
            AssertingStringEqualityWithoutCase("", "decisions", false, failedMessage);
            


        }

        public void StartWithTestForstring()
        {
            string input = "http://localhost/decisions";
            try
            {
                boolValue = stringSteps.StringStartsWith(input, "http://localhost");
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : input '{0}' should start with 'http://localhost'", input);

                boolValue = stringSteps.StringStartsWith(input, "http://www.localhost");
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : input '{0}' started with 'http://www.localhost'", input);
                boolValue = stringSteps.StringStartsWith(input, "Http://www.localhost");

                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : input '{0}' should start with 'http://www.localhost' not with 'Http://www.localhost'", input);

                boolValue = stringSteps.StringStartsWith(null, "http://localhost");
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : input cannot be null.");

                // Null prefix: the result is ignored; the call is made only for the exception that
                // the catch checks.
                stringSteps.StringStartsWith(input, null);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: value"), "Fail : Value cannot be null.Parameter name: value");
            }
        }

        public void StartWithTestForCaseSensitiveString()
        {
            string input = "http://localhost/decisions";
            try
            {
                boolValue = stringSteps.StringStartsWithCaseSensitive(input, "Http://localhost", true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : input '{0}' should start with 'http://localhost'", input);

                boolValue = stringSteps.StringStartsWithCaseSensitive(input, "http://www.localhost", true);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : input '{0}' started with 'http://www.localhost'", input);

                boolValue = stringSteps.StringStartsWithCaseSensitive(null, "http://localhost", true);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : input cannot be null.");

                stringSteps.StringStartsWithCaseSensitive(input, null, true);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: value"), "Fail : Value cannot be null.Parameter name: value");
            }
        }

        /// <summary>
        /// StringEndsWiths matches ".example" but not ".Example", so it compares case-sensitively;
        /// a null source gives false and a null suffix throws.
        /// </summary>
        public void EndstWithTestForstring()
        {
            string input = "http://www.sample.example";
            try
            {
                boolValue = stringSteps.StringEndsWiths(input, ".example");
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : input '{0}' should end with '.example'", input);

                boolValue = stringSteps.StringEndsWiths(input, ".in");
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : input '{0}' ended with '.in'", input);
                boolValue = stringSteps.StringEndsWiths(input, ".Example");
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : input '{0}' should end with '.example' not with '.Example'", input);

                boolValue = stringSteps.StringEndsWiths(null, ".example");
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : input cannot be null.");

                stringSteps.StringEndsWiths(input, null);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: value"), "Fail : Value cannot be null.Parameter name: value");
            }
        }

        /// <summary>
        /// With the flag true, ".Example" matches the lowercase ending, so true ignores case; the
        /// null handling matches the other prefix and suffix tests.
        /// </summary>
        public void EndsWithTestForCaseSensitiveString()
        {
            string input = "http://www.sample.example";
            try
            {
                boolValue = stringSteps.StringEndsWithCaseSensitive(input, ".Example", true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : input '{0}' should ends with '.example'", input);

                boolValue = stringSteps.StringEndsWithCaseSensitive(input, ".in", true);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : input '{0}' ended with '.in'", input);

                boolValue = stringSteps.StringEndsWithCaseSensitive(null, ".example", true);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : input cannot be null.");

                stringSteps.StringEndsWithCaseSensitive(input, null, true);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: value"), "Fail : Value cannot be null.Parameter name: value");
            }
        }

        /// <summary>
        /// The list holds both "http:" and "Http:", so the first call succeeds under either case
        /// setting. A null input gives false whatever the flag, and an empty list is passed last
        /// with its result ignored.
        /// </summary>
        public void TestForStringWhichStartWithAnyListValue()
        {
            string input = "http://localhost/decisions";
            string[] StringArray = new string[] { "http:", "Http:", "localhost", "decisions" };
            string[] StringArrayEmpty = new string[] { };
            try
            {

                boolValue = stringSteps.StringStartsWithAnyInListCaseSensitive(input, StringArray, true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Input '{0}' doesnot start with any value in list", input);

                // The ends-with variant is called in this starts-with test: "decisions" closes the
                // input, so true is expected with the flag false.
                boolValue = stringSteps.StringEndsWithAnyInListCaseSensitive(input, StringArray, false);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Input '{0}' doesnot start with any value in list", input);


                boolValue = stringSteps.StringStartsWithAnyInListCaseSensitive(null, StringArray, false);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Gettting unexpected result(As input was null)");


                boolValue = stringSteps.StringStartsWithAnyInListCaseSensitive(null, StringArray, true);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Gettting unexpected result(As input was null)");
                // Empty list; the result is not checked, and any exception it raises must carry
                // the message checked in the catch.
                stringSteps.StringStartsWithAnyInListCaseSensitive(input, StringArrayEmpty, true);


            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: value"), "Fail : Value cannot be null.Parameter name: value");
            }


        }

        /// <summary>
        /// ".example" and ".Example" are both listed, so the input ends with a listed item under
        /// either flag; a null input gives false for both flags.
        /// </summary>
        public void TestForStringWhichEndsWithAnyListValue()
        {
            string input = "http://www.sample.example";
            string[] StringArray = new string[] { ".example", ".Example", ".in", ".org" };
            string[] StringArrayEmpty = new string[] { };
            try
            {

                boolValue = stringSteps.StringEndsWithAnyInListCaseSensitive(input, StringArray, true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Input '{0}' doesnot ends with any value in list", input);

                boolValue = stringSteps.StringEndsWithAnyInListCaseSensitive(input, StringArray, false);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Input '{0}' doesnot ends with any value in list", input);


                boolValue = stringSteps.StringEndsWithAnyInListCaseSensitive(null, StringArray, false);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Gettting unexpected result(As input was null)");


                boolValue = stringSteps.StringEndsWithAnyInListCaseSensitive(null, StringArray, true);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Gettting unexpected result(As input was null)");
                

                // Any exception from the empty list must carry the message checked below.
                stringSteps.StringEndsWithAnyInListCaseSensitive(input, StringArrayEmpty, true);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: value"), "Fail : Value cannot be null.Parameter name: value");
            }
        }

        /// <summary>
        /// StringDoesNotStartWithAnyInListCaseSensitive is true when no item is a prefix: the input
        /// starts with "http", and none of "www", "localhost" or "decisions" is a prefix, even
        /// though two of them occur later in the input. A null input counts as not starting with
        /// any item.
        /// </summary>
        public void TestForStringWhichNotStartsWithAnyListValue()
        {
            string input = "http://localhost/decisions";
            string[] StringArray = new string[] { "www", "localhost", "decisions" };
            string[] StringArrayEmpty = new string[] { };
            try
            {

                boolValue = stringSteps.StringDoesNotStartWithAnyInListCaseSensitive(input, StringArray, true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Input '{0}' start with any value in list", input);

                boolValue = stringSteps.StringDoesNotStartWithAnyInListCaseSensitive(input, StringArray, false);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Input '{0}' start with any value in list", input);


                boolValue = stringSteps.StringDoesNotStartWithAnyInListCaseSensitive(null, StringArray, false);
                FrameworkUnitTestAssertion.Assert(boolValue, "Gettting unexpected result(As input was null)");

                boolValue = stringSteps.StringDoesNotStartWithAnyInListCaseSensitive(null, StringArray, true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Gettting unexpected result(As input was null)");

                // Empty list; only an exception with the message below would be examined.
                stringSteps.StringDoesNotStartWithAnyInListCaseSensitive(input, StringArrayEmpty, true);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: value"), "Fail : Value cannot be null.Parameter name: value");
            }
        }

        /// <summary>
        /// None of ".org", ".gov", ".in" or ".edu" ends the input, so the negated check is true
        /// under both flags; a null input is treated as not ending with any item.
        /// </summary>
        public void TestForStringWhichNotEndsWithAnyListValue()
        {
            string input = "http://www.sample.example";
            string[] StringArray = new string[] { ".org", ".gov", ".in", ".edu" };
            string[] StringArrayEmpty = new string[] { };
            try
            {
                boolValue = stringSteps.StringDoesNotEndsWithAnyInListCaseSensitive(input, StringArray, true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Input '{0}' ends with any value in list", input);

                boolValue = stringSteps.StringDoesNotEndsWithAnyInListCaseSensitive(input, StringArray, false);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Input '{0}' ends with any value in list", input);

                boolValue = stringSteps.StringDoesNotEndsWithAnyInListCaseSensitive(null, StringArray, false);
                FrameworkUnitTestAssertion.Assert(boolValue, "Gettting unexpected result(As input was null)");


                boolValue = stringSteps.StringDoesNotEndsWithAnyInListCaseSensitive(null, StringArray, true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Gettting unexpected result(As input was null)");

                stringSteps.StringDoesNotEndsWithAnyInListCaseSensitive(input, StringArrayEmpty, true);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: value"), "Fail : Value cannot be null.Parameter name: value");
            }
        }

        /// <summary>
        /// LongerThan compares lengths strictly and treats null as length 0: "Goodbye" (7) beats
        /// "Hello" (5) but not "Welcome" (7), "Goodbye" beats null, and both null against null and
        /// "" against "" give false.
        /// </summary>
        public void LongerThanTestBetweenTwoStrings()
        {
            boolValue = stringSteps.LongerThan("Goodbye", "Hello");
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Second value is greater than first value");

            boolValue = stringSteps.LongerThan("Goodbye", "Welcome");
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Any of the value is greater than the other value");

            boolValue = stringSteps.LongerThan("Goodbye", null);
            // A null second value behaves like an empty string, so any non-empty first value is
            // longer.
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Unexpected result as Second value was null.");

            boolValue = stringSteps.LongerThan(null, "Welcome");
            // A null first value has length 0 and cannot be longer than "Welcome".
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Unexpected result as First value was null.");


            boolValue = stringSteps.LongerThan(null, null);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : The lenght of both input are same.");

            boolValue = stringSteps.LongerThan("", "");
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : The lenght of both input are same.");
        }

        /// <summary>
        /// LengthEquals treats null like an empty string: null and "" both equal 0 and neither
        /// equals 1.
        /// </summary>
        public void LengthEqualsTestForString()
        {
            boolValue = stringSteps.LengthEquals("Goodbye", 7);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : First input text(Goodbye) lenght is not equal to 7.");

            boolValue = stringSteps.LengthEquals("Goodbye", 8);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Lenght of string is eqaul to 8.");

            // Null counts as length 0 rather than causing an exception.
            boolValue = stringSteps.LengthEquals(null, 0);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Lenght of input text is not equal.");

            boolValue = stringSteps.LengthEquals("", 0);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Lenght of input text is not equal.");

            boolValue = stringSteps.LengthEquals(null, 1);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Lenght of input text is not equal.");

            boolValue = stringSteps.LengthEquals("", 1);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Lenght of input text is not equal.");
        }

        /// <summary>
        /// LengthNotEquals is the exact negation of LengthEquals on the same six inputs, including
        /// null counted as length 0.
        /// </summary>
        public void LengthNotEqualTestForString()
        {
            boolValue = stringSteps.LengthNotEquals("Goodbye", 7);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Length not be equal to string value length.");

            boolValue = stringSteps.LengthNotEquals("Goodbye", 8);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : String length matched with given value length.");

            boolValue = stringSteps.LengthNotEquals(null, 0);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Length not be equal to string value length.");

            boolValue = stringSteps.LengthNotEquals("", 0);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Length not be equal to string value length.");


            boolValue = stringSteps.LengthNotEquals(null, 1);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : length of input text is not equal to 1.");

            boolValue = stringSteps.LengthNotEquals("", 1);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail :length of input text is not equal to 1.");
        }

        /// <summary>
        /// LengthGreaterThan is strict: "Goodbye" (7) is greater than 5 but not 7, and null and ""
        /// have length 0 and are greater than neither 5 nor 0.
        /// </summary>
        public void LengthGreaterThanStringTest()
        {
            boolValue = stringSteps.LengthGreaterThan("Goodbye", 5);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Value should be greater than given length value.");

            boolValue = stringSteps.LengthGreaterThan("Goodbye", 7);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Value can not be equal to given value length.");

            boolValue = stringSteps.LengthGreaterThan(null, 5);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Input value should be null.");

            boolValue = stringSteps.LengthGreaterThan("", 5);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Empty string value never be greater than given value length.");

            boolValue = stringSteps.LengthGreaterThan(null, 0);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Null value always have 0 length and it can not be greater than itself.");

            boolValue = stringSteps.LengthGreaterThan("", 0);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Empty string always have 0 length and it can not be greater than itself.");
        }

        /// <summary>
        /// LengthLessThan is strict and counts null as 0: 7 is less than 10 but not less than 5 or
        /// 7, while null and "" are less than 5 yet not less than 0.
        /// </summary>
        public void LengthLessThanStringTest()
        {
            boolValue = stringSteps.LengthLessThan("Goodbye", 10);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Length value should be less than given length value.");

            boolValue = stringSteps.LengthLessThan("Goodbye", 5);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Value should be less than given length value.");

            boolValue = stringSteps.LengthLessThan("Goodbye", 7);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Value can not be equal to given length value.");

            boolValue = stringSteps.LengthLessThan(null, 5);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Input value should be null.");

            boolValue = stringSteps.LengthLessThan("", 5);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Empty string length never be greater than given length value.");

            boolValue = stringSteps.LengthLessThan(null, 0);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Null value always have 0 length, so it cant be less than 0.");

            boolValue = stringSteps.LengthLessThan("", 0);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Empty string always have 0 length, so it cant be less than 0.");
        }

        /// <summary>
        /// ReplaceText swaps one phrase for another. Each of its three arguments being null must
        /// raise an exception whose message names that argument, and each null case sits in its own
        /// try block so that one exception does not skip the remaining cases.
        /// </summary>
        public void ReplaceTextTest()
        {
            string input = "Decisions portal provides meaningful configuration technologies.";
            string expectedText = "Decisions portal provides business design technologies.";

            try
            {
                result = stringSteps.ReplaceText(input, "meaningful configuration technologies", "business design technologies");
                // The expected text differs from the input only in the replaced phrase; the
                // surrounding words and the final period are unchanged.
                FrameworkUnitTestAssertion.Assert(Equals(result,expectedText), "Fail : Actual string does not match with expected string.");

                // Null source; only the exception message, "source is null", is examined.
                stringSteps.ReplaceText(null, "meaningful configuration technologies", "business design technologies");
            }
            catch(Exception exception) {
                FrameworkUnitTestAssertion.Assert(exception.Message.Contains("source is null"), "Fail : {0}",exception.Message);
            }

            try
            {
                // Null search text must be reported as "toReplace is null".
                stringSteps.ReplaceText(input, null, "business design technologies");
            }
            catch (Exception exception)
            {
                FrameworkUnitTestAssertion.Assert(exception.Message.Contains("toReplace is null"), "Fail : {0}", exception.Message);
            }

            try
            {
                // Null replacement must be reported as "replaceWith is null".
                stringSteps.ReplaceText(input, "meaningful configuration technologies", null);
            }
            catch (Exception exception)
            {
                FrameworkUnitTestAssertion.Assert(exception.Message.Contains("replaceWith is null"), "Fail : {0}", exception.Message);
            }
        }

        /// <summary>
        /// ListConcat appends the second array to the first: 5 + 3 items gives 8. If either array
        /// is null the result is an empty array, not null and not the other array on its own.
        /// </summary>
        public void TestForConcatingStringList()
        {
            string[] firstStringArray = new string[] { "Decisions", "Provides", "Buisness", "Design", "technology" };
            string[] secondStringArray = new string[] { "And", "Configuration", "Technology" };

            string[] combinedArray = stringSteps.ListConcat(firstStringArray,secondStringArray);
            FrameworkUnitTestAssertion.Assert(combinedArray.Length == 8, "Fail : Strings are not get matched");

            


            // A null first array discards the second as well, giving length 0.
            combinedArray = stringSteps.ListConcat(null, secondStringArray);
            FrameworkUnitTestAssertion.Assert(combinedArray.Length == 0, "Fail : Length should be 0");

            combinedArray = stringSteps.ListConcat(firstStringArray, null);
            FrameworkUnitTestAssertion.Assert(combinedArray.Length == 0, "Fail : Length should be 0");

            combinedArray = stringSteps.ListConcat(null, null);
            FrameworkUnitTestAssertion.Assert(combinedArray.Length == 0, "Fail : Length should be 0");
        }

     
        /// <summary>
        /// Helper calling StringContains(list, value) and asserting that the bool matches the
        /// expected value.
        /// </summary>
        private void AssertStringContainsTest(string[] list,string value,bool expectedValue,string failedMessage)
        {
            boolValue = stringSteps.StringContains(list, value);
            FrameworkUnitTestAssertion.Assert(boolValue == expectedValue, failedMessage);
        }

        /// <summary>
        /// Helper for StringListContainsCaseSensitive, passing the case flag straight through.
        /// </summary>
        private void AssertStringListContainsCaseSensitiveTest(string[] list, string value,bool caseSensitivity, bool expectedValue, string failedMessage)
        {
            boolValue = stringSteps.StringListContainsCaseSensitive(list, value,caseSensitivity);
            FrameworkUnitTestAssertion.Assert(boolValue == expectedValue, failedMessage);
        }
        /// <summary>
        /// StringContains is exact, so "Poodle" is not found, while with the flag true the
        /// case-flag variant finds it. Both return false for a null list or a null item instead of
        /// throwing.
        /// </summary>
        public void ListContainStringTest()
        {
            string failedMessage = "Fail : Text 'poodle' is not in the list";

            AssertStringContainsTest(list, "poodle", true, failedMessage);

            failedMessage = "Fail : 'Poodle' not equal to 'poodle' due to casesensitivity";
            AssertStringContainsTest(list, "Poodle", false, failedMessage);

            failedMessage = "Fail : Text 'tiger' was found in list";
            AssertStringContainsTest(list, "tiger", false, failedMessage);

            failedMessage = "Fail : List is not null";
            // A null list gives false.
            AssertStringContainsTest(null, "poodle", false, failedMessage);

            failedMessage = "Fail : InputList contains null";
            // A null item gives false even though the list itself is valid.
            AssertStringContainsTest(list, null, false, failedMessage);

            failedMessage = "Fail : Text 'poodle' was not in the list";
            AssertStringListContainsCaseSensitiveTest(list, "poodle", true, true, failedMessage);

            failedMessage = "Fail : Text 'Poodle' was not in the list";
            // The flag true lets "Poodle" match "poodle".
            AssertStringListContainsCaseSensitiveTest(list, "Poodle", true, true, failedMessage);
           
            failedMessage = "Fail : Text 'tiger' was found the list";
            AssertStringListContainsCaseSensitiveTest(list, "tiger", true, false, failedMessage);

            failedMessage = "Fail : List was not null";
            AssertStringListContainsCaseSensitiveTest(null, "poodle", true, false, failedMessage);

            failedMessage = "Fail : InputList contains null";
            AssertStringListContainsCaseSensitiveTest(list, null, true, false, failedMessage);
        }

        /// <summary>
        /// Helper for StringListContainsAtPosition; the index is a zero-based position in the list.
        /// </summary>
        private void AssertStringListContainsAtPositionTest(string[] list, string value,int index, bool expectedValue, string failedMessage)
        {
            boolValue = stringSteps.StringListContainsAtPosition(list, value,index);
            FrameworkUnitTestAssertion.Assert(boolValue == expectedValue, failedMessage);
        }

        /// <summary>
        /// Helper for the case-flag variant of the position check.
        /// </summary>
        private void AssertStringListContainsAtPositionCaseSensitiveTest(string[] list, string value,int index,bool caseSensitive, bool expectedValue, string failedMessage)
        {
            boolValue = stringSteps.StringListContainsAtPositionCaseSensitive(list, value, index,caseSensitive);
            FrameworkUnitTestAssertion.Assert(boolValue == expectedValue, failedMessage);
        }
        /// <summary>
        /// List positions are zero-based: "lizard" is at 2 and "poodle" at 1. The plain position
        /// check is exact, so "Poodle" at 1 fails, but with the flag true it succeeds. A null list
        /// or null item gives false. A local copy of the list is used, so these checks do not
        /// depend on the shared field.
        /// </summary>
        public void TestStringInListAtGivenPosition()
        {
            string[] stringList = new string[] { "cat", "poodle", "lizard", "frog", "photon" };


            string failedMessage = "Fail : Text 'lizard' not found at given position";
            AssertStringListContainsAtPositionTest(stringList, "lizard", 2, true, failedMessage);
            failedMessage = "Fail : Text 'Poodle' found at given position";
            AssertStringListContainsAtPositionTest(stringList, "Poodle", 1, false, failedMessage);

            failedMessage = "Fail : Text 'cat' found at given position";
            // "cat" is at 0, so asking for position 1 fails.
            AssertStringListContainsAtPositionTest(stringList, "cat", 1, false, failedMessage);

            failedMessage = "Fail : List was not null";
            AssertStringListContainsAtPositionTest(null, "lizard", 2, false, failedMessage);

            failedMessage = "Fail : Unexpected result ,as required text was null";
            AssertStringListContainsAtPositionTest(stringList, null, 1, false, failedMessage);

            failedMessage = "Fail : Text 'lizard' not found at given position";
            AssertStringListContainsAtPositionCaseSensitiveTest(stringList, "lizard", 2, true, true, failedMessage);
            failedMessage = "Fail : Text 'Poodle' not found at given position";
            AssertStringListContainsAtPositionCaseSensitiveTest(stringList, "Poodle", 1, true, true, failedMessage);

            failedMessage = "Fail : Text 'cat' found at given position";
            // "cat" at 2 fails under the case flag too, since "lizard" is there.
            AssertStringListContainsAtPositionCaseSensitiveTest(stringList, "cat", 2, true, false, failedMessage);

            failedMessage = "Fail : List was not null";
            AssertStringListContainsAtPositionCaseSensitiveTest(null, "lizard", 2, true, false, failedMessage);

            failedMessage = "Fail : Unexpected result ,as required text was null";
            AssertStringListContainsAtPositionCaseSensitiveTest(stringList, null, 2, true, false, failedMessage);
        }

        /// <summary>
        /// Helper for StringContainsAll. It passes when the bool matches the expected value, or
        /// when an exception is raised whose message names parameter "first", so a null-argument
        /// case can pass by either route.
        /// </summary>
        private void AssertStringContainsAlltest(string[] list, string[] values, bool expectedValue, string failedMessage)
        {
            try
            {
                boolValue = stringSteps.StringContainsAll(list, values);
                FrameworkUnitTestAssertion.Assert(boolValue == expectedValue, failedMessage);
            }catch(Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: first"), "Error : Value cannot be null.Parameter name: first");
            }
        }

        /// <summary>
        /// Same helper shape for StringListContainsAllCaseSensitive, also accepting an exception
        /// naming "first".
        /// </summary>
        private void AssertStringListContainsAllCaseSensitiveTest(string[] list, string[] values, bool caseSensitive, bool expectedValue, string failedMessage)
        {
            try
            {
                boolValue = stringSteps.StringListContainsAllCaseSensitive(list, values,caseSensitive);
                FrameworkUnitTestAssertion.Assert(boolValue == expectedValue, failedMessage);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: first"), "Error : Value cannot be null.Parameter name: first");
            }
        }
        /// <summary>
        /// StringContainsAll(list, values) is true only when the first array holds every item of
        /// the second: list against itself is true, while the capitalised list, a list with other
        /// animals and a two-item subset are all false. The case-flag variant with true accepts the
        /// capitalised list, because each item then matches its lowercase twin.
        /// </summary>
        public void TestListContainsAllItems()
        {
            string[] caseSensitiveList = new string[] { "Cat", "Poodle", "Photon", "Lizard", "Frog" };
            string[] otherTestList = new string[] { "cat", "poodle", "lion", "tiger", "leopard" };
            string[] testMinList = new string[] { "cat", "poodle" };

            string failedMessage = "Fail : 'list' should contains all item that is in itself";
            AssertStringContainsAlltest(list, list, true, failedMessage);
            
            failedMessage = "Fail : 'testList' cannot be null";
            // A null first array gives false, or an exception naming "first".
            AssertStringContainsAlltest(null, list, false, failedMessage);

            failedMessage = "Fail : 'testCaseSensitiveList' contains items which has initial letter in capital";
            AssertStringContainsAlltest(caseSensitiveList, list, false, failedMessage);

            failedMessage = "Fail : 'testOtherList' contains item that was in 'list' ";
            AssertStringContainsAlltest(otherTestList, list, false, failedMessage);

            failedMessage = "Fail : Items in 'minItemList' should contain all items that are in actual 'list'.";
            // Only "cat" and "poodle" of the five items are present, so the first array lacks
            // three of them.
            AssertStringContainsAlltest(testMinList, list, false, failedMessage);

            // A null second array with expected false; the helper also accepts an exception naming
            // "first".
            AssertStringContainsAlltest(list, null, false,failedMessage);

            //>Case sensitive assetions

            failedMessage = "Fail : 'list' should contains all item that is in itself";
            AssertStringListContainsAllCaseSensitiveTest(list, list,true, true, failedMessage);

            failedMessage = "Fail : 'testList' cannot be null";
            AssertStringListContainsAllCaseSensitiveTest(null, list,true, false, failedMessage);

            failedMessage = "Fail : 'testOtherList' contains item that was in 'list'.";
            AssertStringListContainsAllCaseSensitiveTest(otherTestList, list,true, false, failedMessage);

            failedMessage = "Fail : Capital and small letter items in lists should be match.";
            // The flag true matches "Cat" to "cat" and so on, so every item is found.
            AssertStringListContainsAllCaseSensitiveTest(caseSensitiveList, list,true, true, failedMessage);

            failedMessage = "Fail : Items in 'minItemList' should be less than items in actual 'list'.";
            AssertStringListContainsAllCaseSensitiveTest(testMinList, list,true, false, failedMessage);

            // A null second array with the case flag is expected to give true, or an exception
            // naming "first".
            AssertStringListContainsAllCaseSensitiveTest(list, null, true, true, failedMessage);

        }

        /// <summary>
        /// StringListContainsMoreThanOne is expected true when two items of the second array ("cat"
        /// and "lizard") appear in the first and false when none do, and to throw for a null second
        /// array with the message naming "second". The case-flag variant with true also matches
        /// "Cat" and "Lizard".
        /// </summary>
        public void TestStringListContainsMoreThanOneItem()
        {
            string[] testList = new string[] { "cat", "lizard" };
            string[] testCaseSensitiveList = new string[] { "Cat", "Lizard" };
            string[] testOtherList = new string[] { "lion", "tiger" };

            try
            {
                boolValue = stringSteps.StringListContainsMoreThanOne(list, testList);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'list' does not contain any value in 'testList'");

                boolValue = stringSteps.StringListContainsMoreThanOne(list, testCaseSensitiveList);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'list' contains any of the value in 'testCaseSensitiveList'");

                boolValue = stringSteps.StringListContainsMoreThanOne(list, testOtherList);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'list' contains any of the value in 'testOtherList'");

                // Null second array; the result is ignored and only the catch checks the outcome.
                stringSteps.StringListContainsMoreThanOne(list, null);
               

            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: second"), "Error : {0}", e.Message);
            }


            try
            {
                boolValue = stringSteps.StringListContainsMoreThanOneCaseSensitive(list, testList,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'list' does not contain any value in 'testList'");

                boolValue = stringSteps.StringListContainsMoreThanOneCaseSensitive(list, testCaseSensitiveList,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'list' does not contain any value in 'testList'");

                boolValue = stringSteps.StringListContainsMoreThanOneCaseSensitive(list, testOtherList, true);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'list' contains any of the value in 'testOtherList'");

                stringSteps.StringListContainsMoreThanOneCaseSensitive(list, null, true);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: second"), "Error : {0}", e.Message);
            }
        }

        /// <summary>
        /// StringListContainsCount compares how many second-array items occur in the first with an
        /// exact count: {cat, lizard} gives 2, the capitalised pair gives 0 unless the case flag is
        /// true, and {lion, tiger} gives 0. So 2 passes for the first pair, 0 passes when nothing
        /// matches, and 2 fails when nothing matches.
        /// </summary>
        public void TestStringListContainsCount()
        {
            string[] testList = new string[] { "cat", "lizard" };
            string[] testCaseSensitiveList = new string[] { "Cat", "Lizard" };
            string[] testOtherList = new string[] { "lion", "tiger" };

            try
            {
                boolValue = stringSteps.StringListContainsCount(list, testList,2);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testList' contain more than or less than 2 item.");

                // Exact matching finds neither "Cat" nor "Lizard", so the count is 0.
                boolValue = stringSteps.StringListContainsCount(list, testCaseSensitiveList,0);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testCaseSensitiveList' contains more than 0 item which are common in 'list'.");

                // The same capitalised pair with a wanted count of 2 fails, since the real count
                // is 0.
                boolValue = stringSteps.StringListContainsCount(list, testCaseSensitiveList,2);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'testCaseSensitiveList' contains more than 2 items which are common in 'list'.");

                boolValue = stringSteps.StringListContainsCount(list, testOtherList,0);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testOtherList' contains more than 0 item which are common in 'list'.");

                boolValue = stringSteps.StringListContainsCount(list, testOtherList,2);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'testOtherList' contains more than 2 item which are common in 'list'.");

                stringSteps.StringListContainsCount(list, null,2);


            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: second"), "Error : {0}", e.Message);
            }


            try
            {
                boolValue = stringSteps.StringListContainsCountCaseSensitive(list, testList,2,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testList' contain more than or less than 2 item.");

                // With the flag true both capitalised items match, giving 2.
                boolValue = stringSteps.StringListContainsCountCaseSensitive(list, testCaseSensitiveList,2,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testCaseSensitiveList' contain more than or less than 2 item.");

                boolValue = stringSteps.StringListContainsCountCaseSensitive(list, testOtherList,0,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testOtherList' contain more than 0 item which are common in 'list'.");

                boolValue = stringSteps.StringListContainsCountCaseSensitive(list, testOtherList,2,true);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'testOtherList' contain more than or less than 2 item which are common in 'list'.");

                stringSteps.StringListContainsCountCaseSensitive(list, null,2,true);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: second"), "Error : {0}", e.Message);
            }
        }

        /// <summary>
        /// StringListContainsTwoOf checks that two items of the second array occur in the first:
        /// both of {cat, lizard} do, while the capitalised pair does only with the case flag true.
        /// A null second array throws, naming "second".
        /// </summary>
        public void TestStringListContainsTwoItem()
        {
            string[] testList = new string[] { "cat", "lizard" };
            string[] testCaseSensitiveList = new string[] { "Cat", "Lizard" };

            try
            {
                boolValue = stringSteps.StringListContainsTwoOf(list, testList);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testList' contain more than or less than 2 item.");

                boolValue = stringSteps.StringListContainsTwoOf(list, testCaseSensitiveList);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'testCaseSensitiveList' contain more than or less than 2 item.");

                stringSteps.StringListContainsTwoOf(list, null);

            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: second"), "Error : {0}", e.Message);
            }

            try
            {
                boolValue = stringSteps.StringListContainsTwoOfCaseSensitive(list, testList,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testList' contain more than or less than 2 item.");

                boolValue = stringSteps.StringListContainsTwoOfCaseSensitive(list, testCaseSensitiveList,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testCaseSensitiveList' contain more than or less than 2 item.");

                stringSteps.StringListContainsTwoOfCaseSensitive(list, null,true);


            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: second"), "Error : {0}", e.Message);
            }

        }

        /// <summary>
        /// Three-item version: {cat, poodle, lizard} are all in list, the capitalised set matches
        /// only under the case flag, and a null second array throws naming "second".
        /// </summary>
        public void TestStringListContainsThreeItem()
        {
            string[] testList = new string[] { "cat", "poodle","lizard" };
            string[] testCaseSensitiveList = new string[] { "Cat", "Poodle", "Lizard" };

            try
            {
                boolValue = stringSteps.StringListContainsThreeOf(list, testList);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testList' contain more than or less than 3 item.");

                boolValue = stringSteps.StringListContainsThreeOf(list, testCaseSensitiveList);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'testCaseSensitiveList' contain more than or less than 3 item.");

                stringSteps.StringListContainsThreeOf(list, null);

            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: second"), "Error : {0}", e.Message);
            }

            try
            {
                boolValue = stringSteps.StringListContainsThreeOfCaseSensitive(list, testList,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testList' contain more than or less than 3 item.");

                boolValue = stringSteps.StringListContainsThreeOfCaseSensitive(list, testCaseSensitiveList,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testCaseSensitiveList' contain more than or less than 3 item.");

                stringSteps.StringListContainsThreeOfCaseSensitive(list, null,true);


            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: second"), "Error : {0}", e.Message);
            }

        }

        /// <summary>
        /// Four-item version with {cat, poodle, lizard, frog}; the same pattern of exact, case-flag
        /// and null checks applies.
        /// </summary>
        public void TestStringListContainsFourItem()
        {
            string[] testList = new string[] { "cat", "poodle","lizard","frog" };
            string[] testCaseSensitiveList = new string[] { "Cat", "Poodle","Lizard","Frog" };

            try
            {
                boolValue = stringSteps.StringListContainsFourOf(list, testList);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testList' contain more than or less than 3 item.");

                boolValue = stringSteps.StringListContainsFourOf(list, testCaseSensitiveList);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'testCaseSensitiveList' contain more than or less than 3 item.");

                stringSteps.StringListContainsFourOf(list, null);

            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: second"), "Error : {0}", e.Message);
            }

            try
            {
                boolValue = stringSteps.StringListContainsFourOfCaseSensitive(list, testList,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testList' contain more than or less than 3 item.");

                boolValue = stringSteps.StringListContainsFourOfCaseSensitive(list, testCaseSensitiveList,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testCaseSensitiveList' contain more than or less than 3 item.");

                stringSteps.StringListContainsFourOfCaseSensitive(list, null,true);

            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: second"), "Error : {0}", e.Message);
            }
        }

        /// <summary>
        /// Five-item version: every item of list appears in the second array, so exact matching
        /// succeeds, while the capitalised items need the case flag.
        /// </summary>
        public void TestStringListContainsFiveItem()
        {
            string[] testList = new string[] { "cat", "poodle", "lizard", "frog","photon" };
            string[] testCaseSensitiveList = new string[] { "Cat", "Poodle", "Lizard", "Frog","Photon" };

            try
            {
                boolValue = stringSteps.StringListContainsFiveOf(list, testList);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testList' contain more than or less than 3 item.");

                boolValue = stringSteps.StringListContainsFiveOf(list, testCaseSensitiveList);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'testCaseSensitiveList' contain more than or less than 3 item.");

                stringSteps.StringListContainsFiveOf(list, null);

            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: second"), "Error : {0}", e.Message);
            }

            try
            {
                boolValue = stringSteps.StringListContainsFiveOfCaseSensitive(list, testList,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testList' contain more than or less than 3 item.");

                boolValue = stringSteps.StringListContainsFiveOfCaseSensitive(list, testCaseSensitiveList,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testCaseSensitiveList' contain more than or less than 3 item.");

                stringSteps.StringListContainsFiveOfCaseSensitive(list, null,true);


            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: second"), "Error : {0}", e.Message);
            }

        }

        /// <summary>
        /// StringContainsAny is true when at least one item is shared: "cat" and "poodle" overlap
        /// with list. The capitalised list and the all-new list share nothing under exact matching;
        /// with the flag true the capitalised list overlaps. A null first array gives false, while
        /// a null second array throws naming "second".
        /// </summary>
        public void TestStringContainsAnyItemInList()
        {
            string[] testList = new string[] { "cat", "poodle", "leopard", "tiger"};
            string[] testCaseSensitiveList = new string[] { "Cat", "Poodle", "Lizard", "Frog" };
            string[] testOtherList = new string[] { "tiger", "lion", "leopard", "snake" };

            try
            {
                boolValue = stringSteps.StringContainsAny(list, testList);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testList' doesn't conatin any item that is in 'list'");

                boolValue = stringSteps.StringContainsAny(list, testCaseSensitiveList);
                FrameworkUnitTestAssertion.Assert(!boolValue,"Fail : Items in 'testCaseSensitiveList' should not get matched with 'list' items");

                boolValue = stringSteps.StringContainsAny(list, testOtherList);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Items in 'testOtherList' should not get matched with 'list' items");

                // A null first array returns false instead of throwing, unlike a null second array
                // below.
                boolValue = stringSteps.StringContainsAny(null, testList);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'testList' items can not be matched with null value.");

                stringSteps.StringContainsAny(list, null);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: second"), "Error : {0}", e.Message);
            }

            try
            {
                boolValue = stringSteps.StringListContainsAnyCaseSensitive(list, testList,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testList' doesn't conatin any item that is in 'list'");

                boolValue = stringSteps.StringListContainsAnyCaseSensitive(list, testCaseSensitiveList,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Items in 'testCaseSensitiveList' should be matched with 'list' items");

                boolValue = stringSteps.StringListContainsAnyCaseSensitive(list, testOtherList,true);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Items in 'testOtherList' should not get matched with 'list' items");

                boolValue = stringSteps.StringListContainsAnyCaseSensitive(null, testList,true);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'testList' items can not be matched with null value.");

                stringSteps.StringListContainsAnyCaseSensitive(list, null,true);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: second"), "Error : {0}", e.Message);
            }
        }

        /// <summary>
        /// StringArrayDoesNotContains negates an exact lookup: "cat" is present (false) and "Cat"
        /// is not (true). A null item and a null list both give true. The case-flag variant with
        /// true finds "Cat", so it gives false there.
        /// </summary>
        public void TestStringArrayDoesNotContainsItem()
        {
            //For StringArrayDoesNotContains(String[],String)
            boolValue = stringSteps.StringArrayDoesNotContains(list, "cat");
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'list' should not contain required item");

            boolValue = stringSteps.StringArrayDoesNotContains(list, "Cat");
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'list' should contain required item");

            // A null item is never treated as present.
            boolValue = stringSteps.StringArrayDoesNotContains(list, null);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : null value should not be in 'list'");

            boolValue = stringSteps.StringArrayDoesNotContains(null, "cat");
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'list' can not be null");

            //For StringListDoesNotContainCaseSensitive(String[],String,bool)
            boolValue = stringSteps.StringListDoesNotContainCaseSensitive(list, "cat",true);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'list' should not contain required item");

            boolValue = stringSteps.StringListDoesNotContainCaseSensitive(list, "Cat",true);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'list' should not contain required item");

            boolValue = stringSteps.StringListDoesNotContainCaseSensitive(list, null,true);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : null value should not be in 'list'");

            boolValue = stringSteps.StringListDoesNotContainCaseSensitive(null, "cat",true);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'list' can not be null");

        }

        /// <summary>
        /// Negation of the contains-all checks on the same arrays: list against itself is false,
        /// and a null first array, the capitalised list, the mixed list and the two-item subset are
        /// true. With the case flag true the capitalised list holds every item, so it gives false
        /// there. A null second array throws with the message naming "first".
        /// </summary>
        public void TestStringArrayDoesNotContainsAllItem()
        {
            string[] caseSensitiveList = new string[] { "Cat", "Poodle", "Photon", "Lizard", "Frog" };
            string[] otherTestList = new string[] { "cat", "poodle", "lion", "tiger", "leopard" };
            string[] testMinList = new string[] { "cat", "poodle" };
            //For StringArrayDoesNotContainAll(String[],String[])
            try
            {
                boolValue = stringSteps.StringArrayDoesNotContainAll(list, list);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'list' should not contains all item that is in 'list'");

                boolValue = stringSteps.StringArrayDoesNotContainAll(null, list);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : First list param should be null");

                boolValue = stringSteps.StringArrayDoesNotContainAll(caseSensitiveList, list);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testCaseSensitiveList' should not contains items which has initial letter in capital");

                boolValue = stringSteps.StringArrayDoesNotContainAll(otherTestList, list);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testOtherList' should not contains item that is in 'list'  ");

                boolValue = stringSteps.StringArrayDoesNotContainAll(testMinList, list);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Items in 'minItemList' should be less than items in actual 'list'.");


                // Null second array; the expected message names "first".
                stringSteps.StringArrayDoesNotContainAll(list, null);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: first"), "Error : Value cannot be null.Parameter name: first");
            }

            //For StringListDoesNotContainAllCaseSensitive(String[],String[])
            try
            {
                boolValue = stringSteps.StringListDoesNotContainAllCaseSensitive(list, list,true);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'list' should not contains all item that is in 'list'");

                boolValue = stringSteps.StringListDoesNotContainAllCaseSensitive(null, list,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : First list param should be null");

                boolValue = stringSteps.StringListDoesNotContainAllCaseSensitive(otherTestList, list,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testOtherList' should not contains item that is in 'list'.");

                boolValue = stringSteps.StringListDoesNotContainAllCaseSensitive(caseSensitiveList, list,true);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'testCaseSensitiveList' should not contains items which has initial letter in capital");

                boolValue = stringSteps.StringListDoesNotContainAllCaseSensitive(testMinList, list,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Items in 'minItemList' should be less than items in actual 'list'.");


                stringSteps.StringListDoesNotContainAllCaseSensitive(list, null,true);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: first"), "Error : Value cannot be null.Parameter name: first");
            }
        }

        /// <summary>
        /// Negation of the contains-any checks: list shares "cat" and "poodle" with testList, so
        /// the result is false, while the capitalised and the all-new lists give true under exact
        /// matching. With the flag true the capitalised list overlaps, giving false. A null first
        /// array gives true; a null second array throws naming "second".
        /// </summary>
        public void TestStringArrayDoesNotContainAnyItem()
        {
            string[] testList = new string[] { "cat", "poodle", "leopard", "tiger" };
            string[] testCaseSensitiveList = new string[] { "Cat", "Poodle", "Lizard", "Frog" };
            string[] testOtherList = new string[] { "tiger", "lion", "leopard", "snake" };

            try
            {
                boolValue = stringSteps.StringArrayDoesNotContainAny(list, testList);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'testList' does not conatins item that is in 'list'");

                boolValue = stringSteps.StringArrayDoesNotContainAny(list, testCaseSensitiveList);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Items in 'testCaseSensitiveList' should get matched with 'list' items");

                boolValue = stringSteps.StringArrayDoesNotContainAny(list, testOtherList);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Items in 'testOtherList' should get matched with 'list' items");

                boolValue = stringSteps.StringArrayDoesNotContainAny(null, testList);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testList' items should map with null value.");

                stringSteps.StringArrayDoesNotContainAny(list, null);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: second"), "Error : {0}", e.Message);
            }

            try
            {
                boolValue = stringSteps.StringListDoesNotContainAnyCaseSensitive(list, testList,true);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : 'testList' doesn't conatin any item that is in 'list'");

                boolValue = stringSteps.StringListDoesNotContainAnyCaseSensitive(list, testCaseSensitiveList,true);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Items in 'testCaseSensitiveList' should not be matched with 'list' items");

                boolValue = stringSteps.StringListDoesNotContainAnyCaseSensitive(list, testOtherList,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Items in 'testOtherList' should get matched with 'list' items");

                boolValue = stringSteps.StringListDoesNotContainAnyCaseSensitive(null, testList,true);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : 'testList' items should map with null value.");

                stringSteps.StringListDoesNotContainAnyCaseSensitive(list, null,true);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: second"), "Error : {0}", e.Message);
            }
        }

        /// <summary>
        /// IsEmpty is true for null and false for the five-item list; IsNotEmpty is its negation on
        /// the same two inputs.
        /// </summary>
        public void TestArrayListIsEmptyOrNot()
        {
            boolValue = stringSteps.IsEmpty(list);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : ArrayList should be null.");

            boolValue = stringSteps.IsEmpty(null);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : ArrayList should not be null.");

            boolValue = stringSteps.IsNotEmpty(null);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : ArrayList should be null.");

            boolValue = stringSteps.IsNotEmpty(list);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : ArrayList should not be null.");

        }

        /// <summary>
        /// SortStrings is expected to return the items in alphabetical order: cat, frog, lizard,
        /// photon, poodle. A null array throws with the message naming "array".
        /// </summary>
        public void TestSortingOfArrayList()
        {
            string[] expectedList = new string[] { "cat", "frog", "lizard", "photon", "poodle" };
            try
            {
                string[] sortedList = stringSteps.SortStrings(list);
                // SequenceEqual checks order as well as content, so a result with the right items
                // in the wrong order fails.
                FrameworkUnitTestAssertion.Assert(sortedList.SequenceEqual(expectedList), "Fail : 'expectedList' not correctly sorted");
                stringSteps.SortStrings(null);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: array"), "Error : {0}", e.Message);
            }
        }

        /// <summary>
        /// JoinStrings puts the separator between items only, so five items joined with "," give
        /// four commas and no trailing comma.
        /// </summary>
        public void TestJoiningOfStrings()
        {
            string expectedString = "tiger,rabit,mouse,leopard,lion";
            string[] testStringList = new string[] { "tiger", "rabit", "mouse", "leopard", "lion" };
            try
            {
                string actualString = stringSteps.JoinStrings(testStringList, ",");
                FrameworkUnitTestAssertion.Assert(Equals(actualString,expectedString), "Fail : 'actualString' does not matched with 'expectedString'");
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: value"), "Error : {0}", e.Message);
            }
        }

        /// <summary>
        /// SplitString cuts at each ",": five pieces, with the final period kept on the last one. A
        /// null source returns null rather than an empty array.
        /// </summary>
        public void TestSplitString()
        {
            string testString = "Decisions,provides,buisness,design,technology.";
            string[] splittedString = stringSteps.SplitString(testString, ",");
            string[] expectedString = new string[] { "Decisions", "provides", "buisness", "design","technology." };

            FrameworkUnitTestAssertion.Assert(splittedString.Length == 5, "Fail : Length of 'expectedStringList' is different({0}) than actual length '5'", splittedString.Length);
            FrameworkUnitTestAssertion.Assert(splittedString.SequenceEqual(expectedString), "Fail : 'expectedString' gives different values.");

            splittedString = stringSteps.SplitString(null, ",");
            FrameworkUnitTestAssertion.Assert(splittedString == null, "Fail : Source param should be null");
        }

        /// <summary>
        /// SplitStringByNewLine treats "\r\n", a lone "\r" and a lone "\n" each as one break. In
        /// the second input the leading "\r\n" gives an empty first entry and the two consecutive
        /// "\r\n" between DD and EE give one empty entry, so seven entries come back. A null input
        /// returns null.
        /// </summary>
        public void TestSplitStringByNewLine()
        {
            // A lone carriage return is enough to split the text into two lines.
            string inputStr = "Value cannot be null.\rParameter name: array";
                string[] expected = new string[] { "Value cannot be null.", "Parameter name: array" };
                     // act
                string[] actual = stringSteps.SplitStringByNewLine(inputStr);
                    //assert
            FrameworkUnitTestAssertion.Assert(actual.SequenceEqual(expected), "Fail : actual split result does not match expected (1).");

              // Null input is passed through as null rather than turned into an empty array.
              actual = stringSteps.SplitStringByNewLine(null);         
            FrameworkUnitTestAssertion.Assert(actual == null, "Fail : Splitting null should return null");


            // Mixed line endings; each break, whatever its form, yields exactly one boundary, so
            // "\r\n" is never split into two.
            inputStr = "\r\nAA\r\nBB\rCC\nDD\r\n\r\nEE";
            expected = new string[] { "", "AA", "BB", "CC", "DD", "", "EE" };
            actual = stringSteps.SplitStringByNewLine(inputStr);
            FrameworkUnitTestAssertion.Assert(actual.SequenceEqual(expected), "Fail : actual split result does not match expected (2).");

        }

        /// <summary>
        /// LowerCase turns every letter to lowercase and leaves the spaces and the period alone.
        /// </summary>
        public void TestLowerCaseString()
        {
            string testString = "DECISIONS PROVIDES BUISNESS DESIGN TECHNOLOGY.";

            string LowecasedString = stringSteps.LowerCase(testString);
            FrameworkUnitTestAssertion.Assert(LowecasedString.Equals("decisions provides buisness design technology."), "Fail : Get '{0}' other than 'decisions provides buisness design technology'", LowecasedString);
        }

        /// <summary>
        /// UpperCase is the reverse check on the same sentence.
        /// </summary>
        public void TestUpperCaseString()
        {
            string testString = "decisions provides buisness design technology.";

            string LowecasedString = stringSteps.UpperCase(testString);
            FrameworkUnitTestAssertion.Assert(LowecasedString.Equals("DECISIONS PROVIDES BUISNESS DESIGN TECHNOLOGY."), "Fail : Get '{0}' other than 'DECISIONS PROVIDES BUISNESS DESIGN TECHNOLOGY.'", testString);
        }

        /// <summary>
        /// GetWholeNumbersFromString keeps the digits, drops everything else and reads them as one
        /// number: "$456&amp;132" gives 456132, not 456 or 132. Text with no digits throws with "No
        /// numbers found in" followed by the input.
        /// </summary>
        public void TestGetNumberFromString()
        {
            //Sucessully getting number
            try
            {
                int numberPresentInString = stringSteps.GetWholeNumbersFromString("$456&132");
                FrameworkUnitTestAssertion.Assert(numberPresentInString == 456132, "Fail : Get {0} number instead of '456132'", numberPresentInString);
                stringSteps.GetWholeNumbersFromString("Four");
               
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("No numbers found in Four"), "Error : {0}", e.Message);
            }


        }

        /// <summary>
        /// GetNumbersFromStringDecimal keeps the decimal point: "Value456.123" yields 456.123. Null
        /// input and digit-free input each throw, with different messages checked in separate
        /// catches.
        /// </summary>
        public void TestGetNumbersFromStringDecimal()
        {
            //Sucessully getting number
            try
            {
                // The m suffix makes the expected value a decimal literal, so the comparison is
                // exact with no floating-point rounding.
                decimal numberPresentInString = stringSteps.GetNumbersFromStringDecimal("Value456.123");
                FrameworkUnitTestAssertion.Assert(numberPresentInString == 456.123m, "Fail : Get {0} instead of '465.123'", numberPresentInString);
                stringSteps.GetNumbersFromStringDecimal(null);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("input string not provided for getting numbers from string"), "Error : {0}", e.Message);
            }

            //If input does not contains numerice

            try
            {
                // Digit-free input gets its own try block, so the null case above cannot stop it
                // from running.
                stringSteps.GetNumbersFromStringDecimal("FourFiveSix");
              
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("No numbers found in FourFiveSix"), "Error : {0}", e.Message);
            }


        }

        /// <summary>
        /// Capitalize must give the same result under en-US, ja-JP and fr-FR: the first letter of
        /// each word is upper-cased and the rest is left as is. Putting the original culture back
        /// at the end keeps later tests on the same thread running under the culture they started
        /// with.
        /// </summary>
        public void TestCapitalizationOfString()
        {
            //Always caching origional culture info
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            List<string> testCultures = new List<string>();

            string testString = "Decisions provides buisness technology";
            string stringAfterCapitalization;
            string expectedString = "Decisions Provides Buisness Technology";
            //Getting 3 culture info i.e English US,Japaness and French
            testCultures.Add("en-US");
            // The three cultures use different writing systems and conventions, yet all must
            // produce identical output.
            testCultures.Add("ja-JP");
            testCultures.Add("fr-FR");

            //In all test cases capitalize method of steps should produce excepted result
            foreach (string item in testCultures)
            {
                // Each pass runs the call under a different thread culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo(item);
                stringAfterCapitalization = stringSteps.Capitalize(testString);
                FrameworkUnitTestAssertion.Assert(stringAfterCapitalization.Equals(expectedString), "Fail : Get '{0}' instead of '{1}'", stringAfterCapitalization, expectedString);
            }

            //Restoring original culture info after all used tests
            Thread.CurrentThread.CurrentCulture = ci;

        }

        /// <summary>
        /// SplitCamelCase inserts a space before each capital after the first, so
        /// "DecisionsProvidesBuisnessTechnology." becomes four words with the trailing period kept.
        /// Null input throws with "Input string cannot be null".
        /// </summary>
        public void TestSplitingOfCamelCaseString()
        {
            string testString = "DecisionsProvidesBuisnessTechnology.";
            //For valid string
            try
            {
                string stringAfterSplitng = stringSteps.SplitCamelCase(testString);
                boolValue = stringAfterSplitng == "Decisions Provides Buisness Technology.";
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Getting '{0}' instead of actual result 'Decisions Provides Buisness Technology.'", stringAfterSplitng);

                stringSteps.SplitCamelCase(null);
            }
            //For Invalid string
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Input string cannot be null"), "Error : {0}", e.Message);
            }



        }

        /// <summary>
        /// The 36-character text is cut at 17, 25 and 9, given out of order; 9, 17 and 25 are the
        /// lengths of the first one, two and three words, so they fall on word boundaries. Three
        /// cuts are expected to give four pieces; only the piece count is checked, not their
        /// content.
        /// </summary>
        public void TestSplitingOfStringByCharacterPosition()
        {
            string testString = "DecisionsProvidesBuisnessTechnology.";
            int[] characterPosition = new int[] { 17, 25, 9 };
            string[] splittedStringListByCharacter = stringSteps.SplitStringByCharacterPositions(testString, characterPosition, false);
            FrameworkUnitTestAssertion.Assert(splittedStringListByCharacter.Length == 4, "Fail : Length of 'splittedStringListByCharacter' is different({0}) than actual length '4'", splittedStringListByCharacter.Length);

        }

        /// <summary>
        /// The pattern [a-zA-Z] matches any single letter anywhere, so RegexMatch is true for the
        /// sentence and false for "132". A null input gives false for RegexMatch and true for
        /// RegexNotMatch, while a null pattern throws naming "pattern".
        /// </summary>
        public void TestStringUsingRegex()
        {
            string inputString = "Decisions provides buisness technology.";
            string pattern = @"[a-zA-Z]";

            //RegexMatchMethod

            try
            {
                boolValue = stringSteps.RegexMatch(inputString, pattern);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Input string is invalid according to Regex pattern.");

                boolValue = stringSteps.RegexMatch("132", pattern);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Input string matched according to Regex pattern.");


                boolValue = stringSteps.RegexMatch(null, pattern);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Pattern matched with null value.");

                // Null pattern; only the exception message is examined.
                stringSteps.RegexMatch(inputString, null);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: pattern"), "Error : {0}", e.Message);
            }

            //RegexNotMatch Method
            try
            {
                boolValue = stringSteps.RegexNotMatch("132", pattern);
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Input string is invalid according to Regex pattern.");

                boolValue = stringSteps.RegexNotMatch(inputString, pattern);
                FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Input string matched according to Regex pattern.");


                boolValue = stringSteps.RegexNotMatch(null, pattern);
                // A null input is treated as not matching, so the negated check is true.
                FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Regex pattern never matched with null value.");

                stringSteps.RegexNotMatch("132", null);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: pattern"), "Error : {0}", e.Message);
            }



        }

        /// <summary>
        /// ExtractTextFromText returns the text between a start marker and an end marker. The
        /// checks cover the normal case, a null for each argument, a start marker not in the
        /// source, an end marker not in the source, and an end marker that occurs only within or
        /// before the start marker; each failure case has its own try block and expected message.
        /// </summary>
        public void TestStringAfterExtraction()
        {
            string testString = "Decisions provides buisness technology and configuration technology also.";

            //For Valid input
            try
            {
                // The text between "provides" and "also" is " buisness technology and
                // configuration technology ", spaces included.
                string retrievedStringAfterExtractingTextFromIt = stringSteps.ExtractTextFromText(testString, "provides", "also");

                //Here we checks for any part of string contains the expected string result
                //Hence we used Contains method rather than equals
                FrameworkUnitTestAssertion.Assert(retrievedStringAfterExtractingTextFromIt.IndexOf(" buisness technology and configuration technology ", StringComparison.OrdinalIgnoreCase) > -1, "Fail : Getting different output string '{0}' than ' buisness technology and configuration technology '", retrievedStringAfterExtractingTextFromIt);


                stringSteps.ExtractTextFromText(null, "provides", "also");
                
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("source text is required"), "Error : {0}", e.Message);
            }

            //For Invalid startText
            try
            {
                stringSteps.ExtractTextFromText(testString, null, "also");
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("start text is required"), "Error : {0}", e.Message);
            }

            //For Invalid endText
            try
            {
                stringSteps.ExtractTextFromText(testString, "provides", null);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("end text is required"), "Error : {0}", e.Message);
            }

            //For Extraction exception when startText not found in source
            try
            {
                // "have" does not occur, and the message names the missing start text.
                stringSteps.ExtractTextFromText(testString, "have", "also");
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("source text does not contain:have"), "Error : {0}", e.Message);
            }

            //For Extraction exception when endText not found in source
            try
            {
                // "too" does not occur, and the message names the missing end text.
                stringSteps.ExtractTextFromText(testString, "provides", "too");
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("source text does not contain:too"), "Error : {0}", e.Message);
            }

            //For Extraction exception when startText comes after endText in source string
            try
            {
                // "provide" appears only inside "provides", so nothing matches after the start
                // marker ends and the error names "provide"; the end text is searched only after
                // the start text.
                stringSteps.ExtractTextFromText(testString, "provides", "provide");
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("source text does not contain after start text:provide"), "Error : {0}", e.Message);
            }
        }

        /// <summary>
        /// RegexGetMatches returns every match in order: \b\w+s\b picks the whole words ending in
        /// "s", which are "Decisions", "provides" and "buisness", while "also" ends in "o" and is
        /// skipped. A null pattern must throw naming "pattern".
        /// </summary>
        public void TestStringByRegexGetMatches()
        {
            string inputString = "Decisions provides buisness technology and configuration technology also.";

            try
            {
                string[] stringAfterExtraction = stringSteps.RegexGetMatches(inputString, @"\b\w+s\b");
                // Both the count and, below, the exact sequence are checked, so extra or reordered
                // matches fail.
                FrameworkUnitTestAssertion.Assert(stringAfterExtraction.Length == 3, "Fail : Getting different length '{0}' than '3'", stringAfterExtraction.Length);
                string[] expandArrayList = new string[] { "Decisions", "provides", "buisness" };
                FrameworkUnitTestAssertion.Assert(stringAfterExtraction.SequenceEqual(expandArrayList), "Fail : Getting differnt values than 'expectedArrayList'");

                stringSteps.RegexMatch(null, @"\b\w+s\b");     //\b and \w means match any word from source and '+' means find any matched word greater than one more than one time and s\b extracts each one ended with 's'.
                
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: input"), "Error : {0}", e.Message);
            }


            try
            {
                // Null pattern, in its own try block so it runs whatever happened above.
                stringSteps.RegexGetMatches(inputString, null);
            }
            catch(Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: pattern"), "Error : {0}", e.Message);
            }
        }

        /// <summary>
        /// Substring takes a zero-based start and a length: start 0 with length 9 gives
        /// "Decisions".
        /// </summary>
        public void TestSubString()
        {
            string testString = "Decisions provides buisness technology.";

            string firstWord = stringSteps.Substring(testString, 0, 9);
            FrameworkUnitTestAssertion.Assert(firstWord == "Decisions", "Fail : Should get 'Decisions' instead of '{0}'.", firstWord);
        }

        /// <summary>
        /// RemoveCharsFromStart drops the given number of characters: removing 9 strips "Decisions"
        /// and keeps the leading space of the rest.
        /// </summary>
        public void TestToRemoveCharsFromStartOfString()
        {
            string testString = "Decisions provides buisness technology.";

            string extractedString = stringSteps.RemoveCharsFromStart(testString, 9);
            FrameworkUnitTestAssertion.Assert(extractedString == " provides buisness technology.", "Fail : Should return ' provides buisness technology.' instead of '{0}'", extractedString);
        }

        /// <summary>
        /// GetBytesFromString gives one byte per character for this ASCII word (9 bytes), and
        /// GetStringFromBytes reverses it; the UTF-8 pair behaves the same for ASCII input.
        /// </summary>
        public void TestGetBytesFromString()
        {
            byte[] resultantBytes = stringSteps.GetBytesFromString("Decisions");
            FrameworkUnitTestAssertion.Assert(resultantBytes.Length == 9, "Fail : Length should be 9 instead of {0}", resultantBytes.Length);


            string recreatedString = stringSteps.GetStringFromBytes(resultantBytes);
            FrameworkUnitTestAssertion.Assert(recreatedString == "Decisions", "Fail : Should return 'Decisions' instead of {0}", recreatedString);

            // UTF-8 encodes each ASCII character in one byte, so the length matches the plain
            // conversion.
            resultantBytes = stringSteps.GetUTF8BytesFromString("Decisions");
            FrameworkUnitTestAssertion.Assert(resultantBytes.Length == 9, "Fail : Length should be 9 instead of {0}", resultantBytes.Length);

            recreatedString = stringSteps.GetStringFromUTF8Bytes(resultantBytes);
            FrameworkUnitTestAssertion.Assert(recreatedString == "Decisions", "Fail : Should return 'Decisions' instead of {0}", recreatedString);
        }

        /// <summary>
        /// Two bytes per character are expected here, so 9 characters give 18 bytes, and the round
        /// trip restores the word.
        /// </summary>
        public void TestGetUnicodeBytesFromString()
        {
            byte[] resultantBytes = stringSteps.GetUnicodeBytesFromString("Decisions");
            FrameworkUnitTestAssertion.Assert(resultantBytes.Length == 18, "Fail : Length should be 18 instead of {0}", resultantBytes.Length);


            string recreatedString = stringSteps.GetStringFromUnicodeBytes(resultantBytes);
            FrameworkUnitTestAssertion.Assert(recreatedString == "Decisions", "Fail : Should return 'Decisions' instead of {0}", recreatedString);

        }

        /// <summary>
        /// "Decisons" is spelled with eight letters, so 8 is the expected length.
        /// </summary>
        public void TestStringLength()
        {
            string testString = "Decisons";
            int lengthOfString = stringSteps.GetStringLength(testString);
            FrameworkUnitTestAssertion.Assert(lengthOfString == 8, "Fail should return 8 instead of {0}", lengthOfString);
        }

        /// <summary>
        /// RtfToHTML takes a byte array rather than a string, and the result is compared with the
        /// expected HTML as a whole, so every space and break in the output must match.
        /// </summary>
        public void TestRtfToHtml()
        {
            // Plain UTF-8 text goes in here. Each space becomes " &nbsp;", and each line end,
            // including the last, becomes "<br>".
            byte[] rtfString = Encoding.UTF8.GetBytes("Decisions provides buisness technology.\r\nAnd also provide configuration technology.");
            string htmlString = stringSteps.RtfToHTML(rtfString);

            string expectedString = @"Decisions &nbsp;provides &nbsp;buisness &nbsp;technology.<br>And &nbsp;also &nbsp;provide &nbsp;configuration &nbsp;technology.<br>";

            FrameworkUnitTestAssertion.Assert(htmlString.Equals(expectedString), "Fail : '{0}' and '{1}' are not matched", htmlString, expectedString);

        }

        /// <summary>
        /// StripCharacters removes every occurrence of the listed characters: with a, e and i gone,
        /// the lone word "a" vanishes and leaves two spaces in "ws  soul". The case-flag variant
        /// with true also removes the capitals E, A and I, reaching the same text from a mixed-case
        /// input.
        /// </summary>
        public void TestGetStringAfterStripping()
        {
            char[] charList = new char[] { 'a', 'e', 'i' };
            string converted = stringSteps.StripCharacters("She was a soul stripper. She took my heart!", charList);
            FrameworkUnitTestAssertion.Assert(converted == "Sh ws  soul strppr. Sh took my hrt!", "Fail : Get another text '{0}' than 'Sh ws  soul strppr. Sh took my hrt!'", converted);


            //Using case sensitive striping
            converted = stringSteps.StripCharactersCaseSensitive("ShE was A soul strIppEr. She took my hEArt!", charList, true);
            // Both the lowercase and uppercase forms of each listed character are removed under
            // the flag true.
            FrameworkUnitTestAssertion.Assert(converted == "Sh ws  soul strppr. Sh took my hrt!", "Fail : Get another text '{0}' than 'Sh ws  soul strppr. Sh took my hrt!'", converted);

        }

        /// <summary>
        /// StripCharsFromString replaces a whole word here: "buisness" becomes "configuration" and
        /// the rest of the sentence stays.
        /// </summary>
        public void TestStringAfterReplace()
        {
            string testString = "Decisions provides buisness technology.";
            string charactersReplaced = stringSteps.StripCharsFromString(testString, "buisness", "configuration");
            FrameworkUnitTestAssertion.Assert(charactersReplaced == "Decisions provides configuration technology.", "Fail : Should return 'configuration' instead of '{0}'", charactersReplaced);

        }

        /// <summary>
        /// CountCharInstanceInString counts a multi-character substring: "technology" occurs twice.
        /// With the flag true, "Technology" still counts 2, so true ignores case.
        /// </summary>
        public void TestCountCharInstanceInString()
        {
            string testString = "Decisions provides buisness technology and provide configuration technology.";

            int instanceCount = stringSteps.CountCharInstanceInString(testString, "technology", false);
            FrameworkUnitTestAssertion.Assert(instanceCount == 2, "Fail : Count should be 2 instead of {0}", instanceCount);

            instanceCount = stringSteps.CountCharInstanceInString(testString, "Technology", true);
            FrameworkUnitTestAssertion.Assert(instanceCount == 2, "Fail : Count should be 2 instead of {0}", instanceCount);


        }

        /// <summary>
        /// TrimString removes the leading space and the trailing space plus both CRLF pairs,
        /// leaving only the inner text.
        /// </summary>
        public void TestGetStringUsingTrim()
        {
            string inputString = " This is an example string. \r\n\r\n";

            string trimmString = stringSteps.TrimString(inputString);
            FrameworkUnitTestAssertion.Assert(trimmString == "This is an example string.", "Fail : Should return 'This is an example string.' instead of {0}", trimmString);

        }

        /// <summary>
        /// GetGuidFromString must parse the B, D, X and P forms of a random Guid back to the same
        /// value. Null input throws ArgumentNullException naming "input", and text that is not a
        /// Guid throws FormatException; both the type name and the message are checked.
        /// </summary>
        public void TestGetGuidFromString()
        {
            //Test valid input string
            Guid guid = Guid.NewGuid();
            // B wraps the hyphenated digits in braces, D is hyphens only, X is the hex-grouped
            // form in braces and P uses parentheses.
            string[] Guids = new string[] { guid.ToString("B"), guid.ToString("D"), guid.ToString("X"), guid.ToString("P") };


            foreach (var item in Guids)
            {
                Guid creatd_Guid = stringSteps.GetGuidFromString(item);
                FrameworkUnitTestAssertion.Assert(creatd_Guid == guid, "Fail : Get {0} instead of {1}", creatd_Guid.ToString(), guid.ToString());
            }


            //Test Invalid input
            //For null
            try
            {
                stringSteps.GetGuidFromString(null);
            }
            catch (Exception e)
            {
                // Comparing the full type name also rejects exceptions derived from
                // ArgumentNullException.
                string exceptionType = e.GetType().ToString();
                FrameworkUnitTestAssertion.Assert(exceptionType == "System.ArgumentNullException", "Error : {0}", exceptionType);
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: input"), "Error : {0}", e.Message);
            }

            //For Format 
            try
            {
                // Free text with no Guid structure must fail with a FormatException.
                stringSteps.GetGuidFromString("Random Value.");
            }
            catch (Exception e)
            {
                string exceptionType = e.GetType().ToString();
                FrameworkUnitTestAssertion.Assert(exceptionType == "System.FormatException", "Error : {0}", exceptionType);
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Guid should contain 32 digits with 4 dashes (xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx)."), "Error : {0}", e.Message);
            }
        }

        /// <summary>
        /// Positions are one-based: in "Platform/2.6", position 10 is "2" and position 11 is ".".
        /// </summary>
        public void TestCharacterNumericOrNot()
        {
            boolValue = stringSteps.IsCharacterNumeric("Platform/2.6", 10);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Should return true");

            boolValue = stringSteps.IsCharacterNumeric("Platform/2.6", 11);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Should return false as at index value 11 there is no numeric value present");

        }

        /// <summary>
        /// One-based positions again: in "Platform/3.0.1", 10, 12 and 14 are "3", "0" and "1",
        /// while 13 is ".", so one non-digit makes the whole check false.
        /// </summary>
        public void TestStringContainsNumericOrNot()
        {
            int[] specifiedPositions = new int[] { 10, 12, 14 };
            boolValue = stringSteps.AreCharactersNumeric("Platform/3.0.1", specifiedPositions);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Numbers are not present at given index");

            int[] specifiedPositions2 = new int[] { 10, 13, 14 };
            boolValue = stringSteps.AreCharactersNumeric("Platform/3.0.1", specifiedPositions2);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Numbers are present at specified index(2,6).");
        }

        /// <summary>
        /// In "#00FF00", one-based position 4 is "F", a letter, and position 2 is "0".
        /// </summary>
        public void TestCharacterIsLetterorNot()
        {
            boolValue = stringSteps.IsCharacterLetter("#00FF00", 4);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Should return true");

            boolValue = stringSteps.IsCharacterLetter("#00FF00", 2);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Should return false as at index value 11 there is no character present");

        }

        /// <summary>
        /// Positions 4 and 5 are both "F"; positions 2 and 6 are both "0", so the second call is
        /// false.
        /// </summary>
        public void TestStringContainsLetterOrNot()
        {
            int[] specifiedPositions = new int[] { 4, 5 };
            boolValue = stringSteps.AreCharactersLetters("#00FF00", specifiedPositions);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Characters are not present at given index");

            int[] specifiedPositions2 = new int[] { 2, 6 };
            boolValue = stringSteps.AreCharactersLetters("#00FF00", specifiedPositions2);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Characters are present at specified index(2,6).");
        }

        /// <summary>
        /// Position 1 of "$tring" is "$". In the second string, positions 1 to 3 are "`", "~" and
        /// "$", and 9 to 12 are "+", "=", "^" and "|", all expected to count as symbols; the
        /// letters at 4 to 8 are left out of the list.
        /// </summary>
        public void TestCharacterSymbolInString()
        {
            string testString = "$tring";
            boolValue = stringSteps.IsCharacterSymbol(testString, 1);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Invalid symbol.");
            testString = "`~$tring+=^|";

            int[] specifiedPositions = new int[] { 1, 2, 3, 9, 10, 11, 12 };
            boolValue = stringSteps.AreCharactersSymbol(testString, specifiedPositions);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : String containing invalid symbol.");
        }

        /// <summary>
        /// GetDistinctListOfStrings drops repeats and keeps first-occurrence order, as the
        /// SequenceEqual check against the expected order requires.
        /// </summary>
        public void TestGetDistinctListOfStrings()
        {
            string[] expectedList = new string[] { "cat", "poodle", "lizard", "frog", "photon" };
            string[] disposedList = new string[] { "cat","cat", "poodle","poodle", "lizard","lizard", "frog","frog", "photon" };
            string[] actualList = stringSteps.GetDistinctListOfStrings(disposedList);
            FrameworkUnitTestAssertion.Assert(actualList.SequenceEqual(expectedList), "Fail : Output list containing duplicate values.");
        }

        /// <summary>
        /// Round-trips one text, which includes a CRLF, through Base64Encode and Base64Decode; the
        /// four calls vary the helper's flags.
        /// </summary>
        public void TestBase64EncodeAndDecodeString()
        {
            string inputValue = "Decisions provide buisness technology \r\n and configuration technology.";

            //Asserting encoding and decoding without combinations
            AssertEncodingAndDecodingOfString(inputValue, true, true);

            //Asserting encoding and decoding for combinations(true/false)
            AssertEncodingAndDecodingOfString(inputValue, true, false);

            //Asserting encoding and decoding for combinations(false/true)
            AssertEncodingAndDecodingOfString(inputValue, false, true);

            //Asserting encoding and decoding for combinations(false/false)
            AssertEncodingAndDecodingOfString(inputValue, false, false);

        }

        /// <summary>
        /// Encodes with the given flag, decodes the result, and requires exactly the original text
        /// back.
        /// </summary>
        private void AssertEncodingAndDecodingOfString(string inputValue, bool forEncode, bool forDecode)
        {
            string encodedString = StringSteps.Base64Encode(inputValue, forEncode);
            string decodedString = StringSteps.Base64Decode(encodedString);
            FrameworkUnitTestAssertion.Assert(decodedString == inputValue, "Fail : String is not correctly decoded");
        }

        /// <summary>
        /// IsCharacterEqual compares exactly at a one-based position: position 7 of "Decisions" is
        /// "o", so "o" matches and "O" does not, and position 5 ("s") does not match "o". The
        /// case-flag variant with true accepts "O" at 7; position 8 is "n", so "o" fails there.
        /// </summary>
        public void TestIsCharacterEqual()
        {

            string inputValue = "Decisions";
            string failedMessage = "Fail : Character is found at given position.";

            //Not case sensitive
            AssertCharcterEqualsOrNot("IsCharacterEqual", inputValue, 7, "O", false, failedMessage);

            failedMessage = "Fail : Character is not found at given position.";
            AssertCharcterEqualsOrNot("IsCharacterEqual", inputValue, 7, "o", true, failedMessage);

            AssertCharcterEqualsOrNot("IsCharacterEqual", inputValue, 5, "o", false, failedMessage);

            //Case sensitive
            AssertCharcterEqualsOrNot("IsCharacterEqualCaseSensitive", inputValue, 7, "O", true, failedMessage, true);

            AssertCharcterEqualsOrNot("IsCharacterEqualCaseSensitive", inputValue, 8, "o", false, failedMessage, true);
        }

        /// <summary>
        /// Picks the method by name: "IsCharacterEqual" calls the plain form, and any other string
        /// calls the case-flag form with caseSensitive, which defaults to false.
        /// </summary>
        private void AssertCharcterEqualsOrNot(string method , string inputValue, int position, string character, bool expectedResult, string failedMessage, bool caseSensitive = false)
        {
            boolValue = method == "IsCharacterEqual" ? stringSteps.IsCharacterEqual(inputValue, position, character) : stringSteps.IsCharacterEqualCaseSensitive(inputValue, position, character, caseSensitive);
            FrameworkUnitTestAssertion.Assert(boolValue == expectedResult, failedMessage);
        }

        /// <summary>
        /// Positions are one-based: "Decisions " fills 1 to 10 and "provides " 11 to 19, so
        /// "buisness" starts at 20. Exact matching rejects "Buisness" and position 19; with the
        /// case flag true, "Buisness" matches at 20.
        /// </summary>
        public void TestTextEqualsAtPosition()
        {
            string inputValue = "Decisions provides buisness technology.";
            string failedMessage = "Fail : Text found at given position.";

            //Not case sensitive
            AssertTextEqualsOrNotAtGivenPosition("TextEqualsAtPosition", inputValue, 20, "Buisness", false, failedMessage);

            failedMessage = "Fail : Text found at given position.";

            AssertTextEqualsOrNotAtGivenPosition("TextEqualsAtPosition", inputValue, 19, "buisness", false, failedMessage);

            failedMessage = "Fail : Text not found at given position.";

            AssertTextEqualsOrNotAtGivenPosition("TextEqualsAtPosition", inputValue, 20, "buisness", true, failedMessage);

            //Test case sensitive
            AssertTextEqualsOrNotAtGivenPosition("TextEqualsAtPositionCaseSensitive", inputValue, 20, "Buisness", true, failedMessage, true);

            AssertTextEqualsOrNotAtGivenPosition("TextEqualsAtPositionCaseSensitive", inputValue, 19, "buisness", false, failedMessage, true);
        }

        /// <summary>
        /// Same name-based dispatch as AssertCharcterEqualsOrNot, for the text-at-position methods.
        /// </summary>
        private void AssertTextEqualsOrNotAtGivenPosition(string method, string inputValue, int position, string textToFind, bool expectedResult, string failedMessage, bool caseSensitive = false)
        {
            boolValue = method == "TextEqualsAtPosition" ? stringSteps.TextEqualsAtPosition(inputValue, position, textToFind) : stringSteps.TextEqualsAtPositionCaseSensitive(inputValue, position, textToFind, caseSensitive);

            FrameworkUnitTestAssertion.Assert(boolValue == expectedResult, failedMessage);
        }

        /// <summary>
        /// FixFileLineBreaks is given text with no line break and is expected to append one break
        /// of the requested type at the end: "\r\n" for CRLF, "\n" for LF and "\r" for CR.
        /// </summary>
        public void TestFixFileLineBreaks()
        {
            string testString = "Decisions is an automate processes without coding.";

            //case: CR & LF
            string outputString = stringSteps.FixFileLineBreaks(testString, LineFeedType.CRLF);
            string expectedString =  testString + "\r\n";
            FrameworkUnitTestAssertion.Assert(outputString.Equals(expectedString), "Fail : Getting different string '{0}' than original '{1}' ", outputString, expectedString);

            //case : LF
            outputString = stringSteps.FixFileLineBreaks(testString, LineFeedType.LF);
            // Adding a char to a string concatenates it like a one-character string.
            expectedString = testString + '\n';
            FrameworkUnitTestAssertion.Assert(outputString.Equals(expectedString), "Fail : Getting different string '{0}' than original '{1}' ", outputString, expectedString);

            //case : CR
            outputString = stringSteps.FixFileLineBreaks(testString,LineFeedType.CR);
            expectedString = testString + '\r';
            FrameworkUnitTestAssertion.Assert(outputString.Equals(expectedString), "Fail : Getting different string '{0}' than original '{1}' ", outputString, expectedString);


        }

        /// <summary>
        /// Twelve items with an argument of 4 are expected to produce four StringListResult
        /// entries; only the number of entries is checked.
        /// </summary>
        public void TestBreakStringListIntoSubLists()
        {
            string[] testStringList = new string[] { "cat", "poodle", "lizard", "frog", "photon", "tiger", "lion", "leopard", "bat", "bear", "otter", "catfish" };
            StringListResult[] subParts = stringSteps.BreakStringListIntoSubLists(testStringList, 4); //4 represents each sublist should have 4 items.
            FrameworkUnitTestAssertion.Assert(subParts.Length == 4, "False : Full list is not properly fragmented.");

        }

        /// <summary>
        /// GetLongestMatchingStringInString returns the list entry as given, not the text from the
        /// source: with the flag true, "decisions" comes back although the source has "Decisions".
        /// With the start requirement only the entry that begins the source counts; without it all
        /// four entries occur and "Decisions" wins at 9 characters over "automate" (8), "without"
        /// (7) and "coding" (6).
        /// </summary>
        public void TestLongestMatchingStringInString()
        {
            string inputString = "Decisions is an automate processes without coding.";
            string[] matchingStringList = new string[] { "without","coding","Decisions","automate"};
            string[] matchingStringList1 = new string[] { "Without", "Coding", "decisions", "Automate" };

            string failedMessage = "Fail : Source text not started with any item listed in given list.";

            AssertLongestMatchingStringInString(inputString, matchingStringList, false, true, "Decisions", failedMessage);

            AssertLongestMatchingStringInString(inputString, matchingStringList, false, false, "Decisions", failedMessage);

            AssertLongestMatchingStringInString(inputString, matchingStringList1, true, true, "decisions", failedMessage);

            AssertLongestMatchingStringInString(inputString, matchingStringList1, true, false, "decisions", failedMessage);
        }

        /// <summary>
        /// Passes the case flag and the must-start flag straight through and compares the returned
        /// string.
        /// </summary>
        private void AssertLongestMatchingStringInString(string input, string[] list, bool caseSensitive, bool sourceMuchStartWith, string expectedValue, string failedMessage)
        {
            string actualValue = stringSteps.GetLongestMatchingStringInString(input, list, caseSensitive, sourceMuchStartWith);
            FrameworkUnitTestAssertion.Assert(actualValue == expectedValue, failedMessage);
        }

        /// <summary>
        /// With the start requirement only "Sorts" begins the source. Without it all four entries
        /// occur; "Sorts" and "array" tie at five characters and "Sorts" is expected, or "sorts" in
        /// the case-flag runs, where the entry is returned as written in the list.
        /// </summary>
        public void TestShortestMatchingStringInString()
        {
            string inputString = "Sorts the elements in a multidimensional array.";
            string[] matchingStringList = new string[] { "multidimensional", "elements", "Sorts", "array" };
            string[] matchingStringList1 = new string[] { "Multidimensional", "Elements", "sorts", "Array" };

            string failedMessage = "Fail : Source text not started with any item listed in given list.";

            AssertShortestMatchingStringInString(inputString, matchingStringList, false, true, "Sorts", failedMessage);

            AssertShortestMatchingStringInString(inputString, matchingStringList, false, false, "Sorts", failedMessage);

            AssertShortestMatchingStringInString(inputString, matchingStringList1, true, true, "sorts", failedMessage);

            AssertShortestMatchingStringInString(inputString, matchingStringList1, true, false, "sorts", failedMessage);
        }

        /// <summary>
        /// Same shape as the longest-match helper, for GetShortestMatchingStringInString.
        /// </summary>
        private void AssertShortestMatchingStringInString(string input, string[] list, bool caseSensitive, bool sourceMuchStartWith, string expectedValue, string failedMessage)
        {

            string actualValue = stringSteps.GetShortestMatchingStringInString(input, list, caseSensitive, sourceMuchStartWith);
            FrameworkUnitTestAssertion.Assert(actualValue == expectedValue, failedMessage);
        }

        /// <summary>
        /// With the third argument false, matching is exact: the first list shares "Decisions",
        /// "processes", "coding" and "automate" with the source (4), the second only "processes"
        /// and "coding" (2). With true, "decisions" and "Automate" also match, giving 4, so true
        /// makes the match ignore case.
        /// </summary>
        public void TestAllMatchingStringInString()
        {
            string inputString = "Decisions is an automate processes without coding.";
            string[] matchingStringList = new string[] { "Decisions", "processes", "configuration", "buisness", "technology", "coding" ,"provides","automate"};
            string[] matchingStringList1 = new string[] { "decisions", "processes", "configuration", "buisness", "technology", "coding","provides", "Automate" };
            //'true' represents case sensitive and 'false' is not.

            string[] outputList = stringSteps.GetAllMatchingStringInString(inputString, matchingStringList, false);
            FrameworkUnitTestAssertion.Assert(outputList.Count() == 4, "Fail : Output list contains less or more matched values.");

            outputList = stringSteps.GetAllMatchingStringInString(inputString, matchingStringList1, false);
            FrameworkUnitTestAssertion.Assert(outputList.Count() == 2, "Fail : Output list contains less or more matched values.");

            outputList = stringSteps.GetAllMatchingStringInString(inputString, matchingStringList1, true);
            FrameworkUnitTestAssertion.Assert(outputList.Count() == 4, "Fail : Output list contains less or more matched values.");
            
        }

        /// <summary>
        /// HtmlToAscii keeps only the paragraph text from the body; the head's "Decisions Automate
        /// Process" is expected to be dropped. Every option combination of HtmlToAsciiWithOptions
        /// tried here must give the same text.
        /// </summary>
        public void TestHtmlToAscii()
        {
            string testString = "<html><head>Decisions Automate Process</head><body><p>Decisions provides buisness technology.</p></body></html>";
            string expectedValue = "Decisions provides buisness technology.";

            string result = stringSteps.HtmlToAscii(testString);
            FrameworkUnitTestAssertion.Assert(result.Equals(expectedValue), "Fail : Html text not properly converted to ascii value.");
            result = stringSteps.HtmlToAsciiWithOptions(testString, true, true, false);
            FrameworkUnitTestAssertion.Assert(result.Equals(expectedValue), "Fail : Html text not properly converted to ascii value.");
            result = stringSteps.HtmlToAsciiWithOptions(testString, false, true, true);
            FrameworkUnitTestAssertion.Assert(result.Equals(expectedValue), "Fail : Html text not properly converted to ascii value.");
            result = stringSteps.HtmlToAsciiWithOptions(testString, true, false, true);
            FrameworkUnitTestAssertion.Assert(result.Equals(expectedValue), "Fail : Html text not properly converted to ascii value.");
            result = stringSteps.HtmlToAsciiWithOptions(testString, true, false, false);
            FrameworkUnitTestAssertion.Assert(result.Equals(expectedValue), "Fail : Html text not properly converted to ascii value.");
            result = stringSteps.HtmlToAsciiWithOptions(testString, false, true, false);
            FrameworkUnitTestAssertion.Assert(result.Equals(expectedValue), "Fail : Html text not properly converted to ascii value.");
        }

        /// <summary>
        /// IsHTMLEmpty is true for null, empty and a single space, so whitespace-only input counts
        /// as empty; markup that holds a heading is not empty.
        /// </summary>
        public void TestIsHTMLEmptyOrNot()
        {
            //testString contains some random string
            string testString = "<Html><Head></Head><Body><h2>Decisions is an automate process.</h2></Body></Html>";
        

            //For case : Valid check for Empty HTML
            boolValue = stringSteps.IsHTMLEmpty(null);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Input string containing some value.");
            //For case : Valid check for Empty HTML
            boolValue = stringSteps.IsHTMLEmpty("");
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Input string containing some value.");
            //For case : Valid check for Empty HTML
            boolValue = stringSteps.IsHTMLEmpty(" ");
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Input string containing some value.");

            //For case : Invalid check for Empty HTML(contains some random value)
            boolValue = stringSteps.IsHTMLEmpty(testString);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Input string is null.");
        
        }

        /// <summary>
        /// Same pattern and expectations as TestStringByRegexGetMatches, with a RegexOptions array;
        /// IgnoreCase cannot add matches because no word in the input ends in a capital S.
        /// </summary>
        public void TestRegexGetMatchesAdvanced()
        {
            string inputString = "Decisions provides buisness technology and configuration technology also.";
            RegexOptions[] flags = new RegexOptions[] { RegexOptions.Multiline, RegexOptions.Singleline, RegexOptions.Compiled, RegexOptions.IgnoreCase };

            //For valid pattern and input string
            try
            {
                // The three expected words and their order are the same as without options.
                string[] stringAfterExtraction = stringSteps.RegexGetMatchesAdvanced(inputString, @"\b\w+s\b", flags);
                FrameworkUnitTestAssertion.Assert(stringAfterExtraction.Length == 3, "Fail : Getting different length '{0}' than '3'", stringAfterExtraction.Length);
                string[] expandArrayList = new string[] { "Decisions", "provides", "buisness" };
                FrameworkUnitTestAssertion.Assert(stringAfterExtraction.SequenceEqual(expandArrayList), "Fail : Getting differnt values than 'expectedArrayList'");

                stringSteps.RegexGetMatchesAdvanced(null, @"\b\w+s\b", flags);     //\b and \w means match any word from source and '+' means find any matched word greater than one more than one time and s\b extracts each one ended with 's'.
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: input"), "Error : {0}", e.Message);
            }

            try
            {
                // Null pattern with options; the message must name "pattern".
                stringSteps.RegexGetMatchesAdvanced(inputString, null, flags);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: pattern"), "Error : {0}", e.Message);
            }

        }

        /// <summary>
        /// RegexReplace with \s+ and a single space collapses each run of whitespace to one space.
        /// A null options array is accepted and gives the same output. Null input and null pattern
        /// each throw with a message naming the parameter.
        /// </summary>
        public void TestRegexReplace()
        {
            string testString = "Decisions  provides   buisness   technology and  configuration   technology.";
            string expectedString = "Decisions provides buisness technology and configuration technology.";

            RegexOptions[] flags = new RegexOptions[] { RegexOptions.Multiline, RegexOptions.Singleline, RegexOptions.Compiled, RegexOptions.IgnoreCase };

            //For valid pattern , replacement and input string

            string outputString = stringSteps.RegexReplace(testString, @"\s+", " ", flags);     //\s+ replace each whitespace of source with "" single.
            FrameworkUnitTestAssertion.Assert(outputString == expectedString, "Fail : Should return '{0}' instead of '{1}'", expectedString, outputString);

            //Pass flags as null to invoke RegexReplace

            outputString = stringSteps.RegexReplace(testString, @"\s+", " ", null);
            FrameworkUnitTestAssertion.Assert(outputString == expectedString, "Fail : Should return '{0}' instead of '{1}'", expectedString, outputString);


            //For invalid input string.
            try
            {
                // Null input; the expected message names "input".
                stringSteps.RegexReplace(null, @"\s+", " ", flags);
            }
            catch (Exception e)
            {

                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: input"), "Error : {0}", e.Message);
            }

            //For invalid pattern string

            try
            {
                // Null pattern; the expected message names "pattern".
                stringSteps.RegexReplace(testString, null, " ", flags);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: pattern"), "Error : {0}", e.Message);
            }

            try
            {
                stringSteps.RegexReplace(testString, @"\s+", " ", flags);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: replacement"), "Error : {0}", e.Message);
            }


        }

        /// <summary>
        /// SubstringFromNth returns the text after the nth occurrence, without the occurrence
        /// itself: after the first "provides" comes " buisness technology.". With true the lookup
        /// ignores case; with false "Provides" is not found and the whole source comes back. A null
        /// source gives null; a null search value throws naming "value".
        /// </summary>
        public void TestSubstringFromTheNth()
        {
            string testString = "Decisions provides buisness technology.";

            //Strting index checking with case insensitive manner
            string outputString = stringSteps.SubstringFromNth(testString, "provides", 1, true);
            FrameworkUnitTestAssertion.Assert(outputString == " buisness technology.", "Fail : Getting '{0}' instead of 'buisness technology.'", outputString);

            outputString = stringSteps.SubstringFromNth(testString, "Provides", 1, true);
            FrameworkUnitTestAssertion.Assert(outputString == " buisness technology.", "Fail : Getting '{0}' instead of 'buisness technology.'", outputString);


            //Case Sensitive index checking.
            outputString = stringSteps.SubstringFromNth(testString, "provides", 1, false);
            FrameworkUnitTestAssertion.Assert(outputString == " buisness technology.", "Fail : Getting '{0}' instead of 'buisness technology.'", outputString);

            outputString = stringSteps.SubstringFromNth(testString, "Provides", 1, false);
            // No match returns the source unchanged rather than an empty string.
            FrameworkUnitTestAssertion.Assert(outputString == testString, "Fail : Getting '{0}' instead of '{1}'", outputString, testString);

            outputString = stringSteps.SubstringFromNth(null, "provides", 1, true);
            FrameworkUnitTestAssertion.Assert(outputString == null, "Fail : Should return null.");

            try
            {
                stringSteps.SubstringFromNth(testString, null, 1, true);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: value"), "Error : {0}", e.Message);
            }
        }

        /// <summary>
        /// SubstringUpToNth returns the text up to and including the nth occurrence, here
        /// "Decisions provides buisness". Case rules, the no-match result and null handling match
        /// SubstringFromNth.
        /// </summary>
        public void TestSubstringUptoTheNth()
        {
            string testString = "Decisions provides buisness technology.";

            //Strting index checking with case insensitive manner
            string outputString = stringSteps.SubstringUpToNth(testString, "buisness", 1, true);
            FrameworkUnitTestAssertion.Assert(outputString == "Decisions provides buisness", "Fail : Getting '{0}' instead of 'Decisions provides buisness'", outputString);

            outputString = stringSteps.SubstringUpToNth(testString, "Buisness", 1, true);
            FrameworkUnitTestAssertion.Assert(outputString == "Decisions provides buisness", "Fail : Getting '{0}' instead of 'Decisions provides buisness'", outputString);

            //Case Sensitive index checking.
            outputString = stringSteps.SubstringUpToNth(testString, "buisness", 1, false);
            FrameworkUnitTestAssertion.Assert(outputString == "Decisions provides buisness", "Fail : Getting '{0}' instead of 'Decisions provides buisness'", outputString);

            outputString = stringSteps.SubstringUpToNth(testString, "Buisness", 1, false);
            // Exact matching finds no "Buisness", so the whole source is returned.
            FrameworkUnitTestAssertion.Assert(outputString == testString, "Fail : Getting '{0}' instead of '{1}'", outputString, testString);

            outputString = stringSteps.SubstringUpToNth(null, "buisness", 1, true);
            FrameworkUnitTestAssertion.Assert(outputString == null, "Fail : Should return null.");

            try
            {
                stringSteps.SubstringUpToNth(testString, null, 1, true);
            }
            catch (Exception e)
            {
                FrameworkUnitTestAssertion.Assert(e.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: value"), "Error : {0}", e.Message);
            }
        }

        /// <summary>
        /// FormatString with "C" is expected to follow the current culture: 100 becomes "$100.00"
        /// in en-US, "¥100" with no decimals in ja-JP and "100,00 €" in fr-FR, differing in symbol,
        /// placement, decimals and separator. The expected strings depend on the culture data the
        /// runtime provides.
        /// </summary>
        public void TestFormatString()
        {
            //Always caching origional culture info
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;

            List<string> testCultures = new List<string>();

            int inputValue = 100;
            string processedString;

            //Getting 3 culture info i.e English US,Japaness and French
            testCultures.Add("en-US");
            testCultures.Add("ja-JP");
            testCultures.Add("fr-FR");

            
            //For each cultures
            foreach (string item in testCultures)
            {
                // Each pass runs the call under a different thread culture, and the branch below
                // picks the matching expectation.
                Thread.CurrentThread.CurrentCulture = new CultureInfo(item);

                //Get processed string (Here currency is emitted to visually descriminate unit of inputs.  
                processedString = stringSteps.FormatString(inputValue, "C");

                //Assert according to cultures
                if (item == "en-US")
                    FrameworkUnitTestAssertion.Assert(processedString == "$100.00", "Fail : Culture = '{0}' and should return '$100.00' instead of '{1}'.", item, processedString);
                else if (item == "ja-JP")
                    FrameworkUnitTestAssertion.Assert(processedString == "\u00A5100", "Fail : Culture = '{0}' and should return '¥100' instead of '{1}'.", item, processedString);
                else
                    FrameworkUnitTestAssertion.Assert(processedString == "100,00 €", "Fail : Culture = '{0}' and should return '100,00 €' instead of '{1}'.", item, processedString);
            }


            //Restoring original culture info after all used tests
            Thread.CurrentThread.CurrentCulture = ci;

        }
    }
}
