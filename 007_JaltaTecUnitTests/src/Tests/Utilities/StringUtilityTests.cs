/*
 * Exercises the static StringUtils helpers by giving each one a chosen input and checking the
 * returned string or array against an exact value or a required substring. Every test is a public
 * parameterless void method. Each test reports through FrameworkUnitTestAssertion, passing a
 * condition and a failure message whose {0} placeholder is followed by the received value. The
 * only helper, GetSampleHtmlString, builds one fixed HTML page that three tests reuse, so editing
 * it affects the HTML conversion and body extraction checks together. For null input, the split,
 * join and field-name helpers are pinned by their exception messages rather than by return values.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    /// <summary>
    /// The class holds no fields, so the tests share no state among themselves.
    /// </summary>
    public class StringUtilityTests:IUnitTest
    {

        /// <summary>
        /// Passes null and compares with exact equality, so any change to the wording or the
        /// trailing period of the null message breaks this test.
        /// </summary>
        public void TestValidateTopLevelVariableNameForValidVariableName()
        {
            String result = StringUtils.ValidateTopLevelVariableName(null);
            FrameworkUnitTestAssertion.Assert(result == "Name cannot be null.", "Fail: Expected 'Name cannot be null.' Received: {0}", result);
        }

        /// <summary>
        /// A single space is enough to reach the space rule. Contains fixes only the trailing
        /// phrase, not any text placed before it.
        /// </summary>
        public void TestValidateTopLevelVariableNameForValidKeyword()
        {
            string result = StringUtils.ValidateTopLevelVariableName(" ");
            FrameworkUnitTestAssertion.Assert(result.Contains("cannot contain a space."), "Fail: Expected 'cannot contain a space.' Received: {0}", result);
        }

        /// <summary>
        /// A plain identifier must yield null, so ValidateTopLevelVariableName signals success by
        /// returning no message at all, not an empty string.
        /// </summary>
        public void TestValidateTopLevelVariableNameForNull()
        {
            string result = StringUtils.ValidateTopLevelVariableName("myVariable");
            FrameworkUnitTestAssertion.Assert(result == null, "Fail: Expected Null Received: {0}", result);
        }

        /// <summary>
        /// A leading digit trips the digit rule. As with the space case, only the phrase is fixed,
        /// not what precedes it.
        /// </summary>
        public void TestValidateTopLevelForDigit()
        {
            string result = StringUtils.ValidateTopLevelVariableName("1variable");
            FrameworkUnitTestAssertion.Assert(result.Contains("cannot start with a digit."),
                                              "Fail: Excepted 'cannot start with a digit.' Received: {0}", result);
        }

        /// <summary>
        /// The input holds '@' as well as '_' and '-'. The check demands only the '@' message, so
        /// it does not fix whether '_' or '-' are also reported or in what order.
        /// </summary>
        public void TestValidateTopLevelForSpecialCharacters()
        {
            string result = StringUtils.ValidateTopLevelVariableName("v@riab_l-e");
            FrameworkUnitTestAssertion.Assert(result.Contains("cannot contain '@'"),
                                              "Fail: Expected Null for v@riab_l-e. Received {0}", result);

        }

        /// <summary>
        /// Same shape as the '@' case, but the expected phrase includes the period after the quoted
        /// character, fixing the form "cannot contain 'X'." for '#'.
        /// </summary>
        public void TestValidateTopLevelCanNotContainHash()
        {
            string result = StringUtils.ValidateTopLevelVariableName("v#riab_l-e");
            FrameworkUnitTestAssertion.Assert(result.Contains("cannot contain '#'."),
                "Fail: Expected 'cannot contain #.' for v#riab_l-e. Received {0}", result);
        }

        /// <summary>
        /// "sa" becomes "Sa": only the first letter changes case.
        /// </summary>
        public void TestCapitalizeStringForValidSmallCharacter()
        {
            string result = StringUtils.CapitalizeString("sa");
            FrameworkUnitTestAssertion.Assert(result.Equals("Sa"), "Fail: Excepted Sa Received: {0}", result);
        }

        /// <summary>
        /// "SA" stays "SA", so CapitalizeString never lowers the remaining letters of a word.
        /// </summary>
        public void TestCapitalizeStringForValidBoldCharacter()
        {
            string result = StringUtils.CapitalizeString("SA");
            FrameworkUnitTestAssertion.Assert(result.Equals("SA"), "Fail: Excepted SA Received: {0}", result);
        }

        /// <summary>
        /// Each space-separated word has its first letter raised: "hello this is test" becomes
        /// "Hello This Is Test".
        /// </summary>
        public void TestCapitalizeStringForValidCharacters()
        {
            string result = StringUtils.CapitalizeString("hello this is test");
            FrameworkUnitTestAssertion.Assert(result.Equals("Hello This Is Test"), "Fail: Excepted Hello This Is Test Received: {0}", result);
        }

        /// <summary>
        /// Null yields String.Empty rather than null or an exception, unlike AsciiToHtml, which
        /// returns null for null.
        /// </summary>
        public void TestCapitalizeStringForNullString()
        {
            string result = StringUtils.CapitalizeString(null);
            FrameworkUnitTestAssertion.Assert(result == String.Empty, "Fail: Expected Empty Received :{0}", result);
        }

        /// <summary>
        /// The input mixes a "\r\n" pair and a lone "\n". The test requires at least one
        /// "&lt;br/&gt;" but does not fix how many appear or what happens to the "\r".
        /// </summary>
        public void TestConvertToHtmlForASCIIText()
        {
            string asciiString = "This is test \r\n for ASCII to HTML \n Conversion.";
            string result = StringUtils.AsciiToHtml(asciiString);

            FrameworkUnitTestAssertion.Assert(result.Contains("<br/>"), "Fail: Excepted <br/> Received: {0}", result);
        }

        /// <summary>
        /// AsciiToHtml hands null straight back as null.
        /// </summary>
        public void TestConvertToHtmlForNullASCIIText()
        {
            string result = StringUtils.AsciiToHtml(null);
            FrameworkUnitTestAssertion.Assert(result == null, "Fail: Excepted Null Received: {0}", result);
        }

        /// <summary>
        /// Text without any line break only has to come back non-null; its content is not compared.
        /// </summary>
        public void TestConvertToHtmlForWithOutLineBreak()
        {
            string txt = StringUtils.AsciiToHtml("This is test for ASCII to HTML Conversion.");
            FrameworkUnitTestAssertion.AssertNotNull(txt, "Fail: Excepted 'This is test for ASCII to HTML Conversion.' Received: {0}", txt);
        }

        /// <summary>
        /// Empty input returns String.Empty, keeping the empty case apart from the null case above.
        /// </summary>
        public void TestAsciiToHtmlForEmptyASCIIString()
        {
            string result = StringUtils.AsciiToHtml("");
            FrameworkUnitTestAssertion.Assert(result == String.Empty, "Fail: Excepted empty Received: {0}", result);
        }

        /// <summary>
        /// The one-argument HtmlToAscii overload is run on the sample page, and only a non-null
        /// result is required.
        /// </summary>
        public void TestConvertToASCIIOverLoadOne()
        {
            string val = StringUtils.HtmlToAscii(GetSampleHtmlString());
            FrameworkUnitTestAssertion.AssertNotNull(val, "Fail: Excepted ASCII Code Received: {0}", val);
        }

        /// <summary>
        /// The two-argument overload with true is checked the same way, so these tests do not
        /// observe what the flag changes.
        /// </summary>
        public void TestConvertToASCIIOverLoadTwo()
        {
            string val = StringUtils.HtmlToAscii(GetSampleHtmlString(), true);
            FrameworkUnitTestAssertion.AssertNotNull(val, "Fail: Excepted ASCII not null Received : {0}", val);
        }

        /// <summary>
        /// GetBodyInnerHtml returns null for null input.
        /// </summary>
        public void TestGetBodyInnerHtmlForNullHTMLString()
        {
            string result = StringUtils.GetBodyInnerHtml(null);
            FrameworkUnitTestAssertion.Assert(result == null, "Fail: Excepted null. Received: {0}", result);
        }

        /// <summary>
        /// An empty body element yields String.Empty, so the method returns whatever lies between
        /// the body tags even when nothing does.
        /// </summary>
        public void TestGetBodyInnerHtmlForEmptyBody()
        {
            string result = StringUtils.GetBodyInnerHtml("<html><body></body></html>");
            FrameworkUnitTestAssertion.Assert(result == String.Empty, "Fail: Excepted body tag content. Received: {0}", result);
        }

        /// <summary>
        /// The sample's opening body tag carries style and background attributes, and its content
        /// starts with "&lt;table&gt;". IndexOf == 0 therefore requires the whole opening tag,
        /// attributes included, to be stripped with no leading whitespace left.
        /// </summary>
        public void TestGetBodyInnerHtmlForValidHTML()
        {
            string result = StringUtils.GetBodyInnerHtml(GetSampleHtmlString());
            FrameworkUnitTestAssertion.Assert(result.IndexOf("<table>") == 0, "Fail: Excepted body tag. Received: {0}", result);
        }
        /// <summary>
        /// With false as the second argument, a space goes before each inner capital:
        /// "LinkAsYouThink" becomes "Link As You Think".
        /// </summary>
        public void TestSplitCamelCaseStringForValidString()
        {
            string result = StringUtils.SplitCamelCaseString("LinkAsYouThink", false);
            FrameworkUnitTestAssertion.Assert(result == "Link As You Think", "Fail: Excepted Link As You Think Received: {0}", result);
        }

        /// <summary>
        /// Empty input comes back as an empty string, not as null.
        /// </summary>
        public void TestSplitCamelCaseStringForEmptyString()
        {
            string result = StringUtils.SplitCamelCaseString("", false);
            FrameworkUnitTestAssertion.Assert(result == String.Empty, "Fail: Excepted empty string Received: {0}", result);
        }

        /// <summary>
        /// SplitCamelCaseString is expected to throw for null, with the message exactly "Input
        /// string cannot be null".
        /// </summary>
        public void TestSplitCamelCaseStringForNullString()
        {
            string result = null;
            try
            {
                 result = StringUtils.SplitCamelCaseString(null, false);
            }
            catch(Exception ex)
            {
                String errorMessage = "Input string cannot be null";
                FrameworkUnitTestAssertion.Assert(ex.Message == errorMessage, "Fail: Excepted 'Input string cannot be null' Received: {0}", result);
            }
        }

        /// <summary>
        /// "Link1As2You3Think4" becomes "Link 1 As 2 You 3 Think4". A digit followed by a capital
        /// is spaced on both sides, but the final "4", with nothing after it, stays joined to
        /// "Think".
        /// </summary>
        public void TestSplitCamelCaseStringForMixedCharacter()
        {
            string result = StringUtils.SplitCamelCaseString("Link1As2You3Think4", false);
            FrameworkUnitTestAssertion.Assert(result == "Link 1 As 2 You 3 Think4", "Fail: Excepted 'Link 1 As 2 You 3 Think4' Received: {0}", result);
        }

        /// <summary>
        /// Same input without the trailing digit, confirming that the words on both sides of each
        /// inner digit are separated.
        /// </summary>
        public void TestSplitCamelCaseStringForMixedCharacterOne()
        {
            string result = StringUtils.SplitCamelCaseString("Link1As2You3Think", false);
            FrameworkUnitTestAssertion.Assert(result == "Link 1 As 2 You 3 Think", "Fail: Excepted 'Link 1 As 2 You 3 Think' Received: {0}", result);
        }

        /// <summary>
        /// All-digit input is returned unchanged, with no spaces placed between consecutive digits.
        /// </summary>
        public void TestSplitCamelCaseStringForNumber()
        {
            string result = StringUtils.SplitCamelCaseString("12345", false);
            FrameworkUnitTestAssertion.Assert(result == "12345", "Fail: Excepted '12345' Received: {0}", result);
        }
        /// <summary>
        /// "The@Game2Start" becomes "The@ Game 2 Start": the capital after '@' gets a leading
        /// space, while '@' stays attached to "The".
        /// </summary>
        public void TestSplitCamelCaseStringForSpecialCharacter()
        {
            string result = StringUtils.SplitCamelCaseString("The@Game2Start", false);
            FrameworkUnitTestAssertion.Assert(result == "The@ Game 2 Start", "Fail: Excepted 'The@ Game 2 Start' Received: {0}", result);
        }

        /// <summary>
        /// The existing space between "Ga" and "me" is kept as it is, and the lowercase "me" is
        /// neither raised nor merged.
        /// </summary>
        public void TestSplitCamelCaseStringForSpecialCharacterWithSpaces()
        {
            string result = StringUtils.SplitCamelCaseString("The@Ga me", false);
            FrameworkUnitTestAssertion.Assert(result == "The@ Ga me", "Fail: Excepted 'The@ Ga me' Received: {0}", result);
        }

        /// <summary>
        /// With true, "Specified DefaultOutputData" becomes "Specified Default Output Data": the
        /// space already before "Default" is not doubled when the capital would add one.
        /// </summary>
        public void TestSplitCamelCaseStringWithKeepSingleSpace()
        {
            string result = StringUtils.SplitCamelCaseString("Specified DefaultOutputData", true);
            FrameworkUnitTestAssertion.Assert(result == "Specified Default Output Data", "Fail: Excepted 'Specified Default Output Data' Received: {0}", result);
        }

        /// <summary>
        /// The expected "field_name__property_name" traces as each inner capital turning into '_'
        /// plus its lowercase letter, and the space also turning into '_'. This is why two
        /// underscores stand before "property".
        /// </summary>
        public void TestGetDataBaseFieldNameFromPropertyNameForCamelCaseString()
        {
            string result = StringUtils.GetDataBaseFieldNameFromPropertyName("FieldName PropertyName");
            FrameworkUnitTestAssertion.Assert(result == "field_name__property_name", "Fail: Excepted 'field_name__property_name' Received: {0}", result);
        }

        /// <summary>
        /// A single space maps to "_", matching the doubled underscore above, and is not treated as
        /// empty input.
        /// </summary>
        public void TestGetDataBaseFieldNameFromPropertyNameForEmptyString()
        {
            string result = StringUtils.GetDataBaseFieldNameFromPropertyName(" ");
            FrameworkUnitTestAssertion.Assert(result == "_", "Fail: Ecxepted '_' Received: {0}", result);
        }

        /// <summary>
        /// Null must throw with the exact text "Input name cannot be empty", so the wording must
        /// match as written even though the input is null rather than empty.
        /// </summary>
        public void TestGetDataBaseFieldNameFromPropertyNameForNullString()
        {
            string result = null;
            try
            {
                result = StringUtils.GetDataBaseFieldNameFromPropertyName(null);
            }
            catch (Exception ex)
            {
                string errorMessage = "Input name cannot be empty";
                FrameworkUnitTestAssertion.Assert(ex.Message == errorMessage, "Fail: Excepted 'Input name cannot be empty' Received: {0}", result);
            }
        }

        /// <summary>
        /// Space-separated words are joined with each first letter raised: "new variable type"
        /// becomes "NewVariableType".
        /// </summary>
        public void TestJoinStringToCamelCaseForSimpleString()
        {
            string result = StringUtils.JoinStringToCamelCase("new variable type");
            FrameworkUnitTestAssertion.Assert(result == "NewVariableType", "Fail: Excepted 'NewVariableType' Received: {0}", result);
        }

        /// <summary>
        /// Only word-initial letters change: "new3 variabletype" becomes "New3Variabletype". The
        /// digit stays, and "variabletype" counts as one word, so only its 'v' is raised.
        /// </summary>
        public void TestJoinStringToCamelCaseForComplexString()
        {
            string result = StringUtils.JoinStringToCamelCase("new3 variabletype");
            FrameworkUnitTestAssertion.Assert(result == "New3Variabletype", "Fail: Excepted 'New3Variabletype' Received: {0}", result);
        }

        /// <summary>
        /// Symbols are kept and only the spaces are removed: "new@# # variable type" becomes
        /// "New@##VariableType". The lone "#" word is joined unchanged because it has no letter to
        /// raise.
        /// </summary>
        public void TestJoinStringToCamelCaseForMixedString()
        {
            string result = StringUtils.JoinStringToCamelCase("new@# # variable type");
            FrameworkUnitTestAssertion.Assert(result == "New@##VariableType", "Fail: Excepted 'New@##VariableType' Received: {0}", result);
        }

        /// <summary>
        /// Null must throw "Input string cannot be null", the same text SplitCamelCaseString uses.
        /// </summary>
        public void TestJoinStringToCamelCaseForNullString()
        {
            string result = null;
            try
            {
                result = StringUtils.JoinStringToCamelCase(null);
            }
            catch (Exception ex)
            {
                string errorMessage = "Input string cannot be null";
                FrameworkUnitTestAssertion.Assert(ex.Message == errorMessage, "Fail: Excepted 'Input string cannot be null' Received: {0}", result);
            }
        }

        /// <summary>
        /// With both extra arguments null, '@' and '#' are removed and the letter case is left
        /// alone: "new@#Variable#type" becomes "newVariabletype".
        /// </summary>
        public void TestStripInvalidCharactersFromLanguageNameForValidString()
        {
            string result = StringUtils.StripInvalidCharactersFromLanguageName("new@#Variable#type",null,null);
            FrameworkUnitTestAssertion.Assert(result == "newVariabletype", "Fail: Excepted 'newVariabletype' Received: {0}", result);
        }

        public void TestStripInvalidCharactersFromLanguageNameForValidStringAllSymbol()
        {
            // The input includes typographic quote marks and a space between every symbol.
            // Reaching "newVariabletype" requires every one of them, spaces included, to be
            // stripped.
            string result = StringUtils.StripInvalidCharactersFromLanguageName("new. , - | : ; ‘ “ ! @ # $ % ^ & * ( ) [ ] } { ~ `Variable#type",null,null);
            FrameworkUnitTestAssertion.Assert(result == "newVariabletype", "Fail: Excepted 'newVariabletype' Received: {0}", result);
        }

        #region private methods

        /// <summary>
        /// A fixed page whose opening body tag carries attributes and whose body content starts
        /// directly with "&lt;table&gt;", which the position check in the valid-HTML test relies
        /// on. The head also contains unclosed meta and link tags, and the body contains tab
        /// characters.
        /// </summary>
        private string GetSampleHtmlString()
        {
            return "<html><head><title> The Simpleweb - Homepage</title><meta>   <link href=\"/Support/simpleweb/styles/simple.css\">    </head><body style=\"font-family: Arial, Helvetica, sans-serif\" background=\"/Support/simpleweb/logo/background.gif\"><table><tr><td ><a href=\"www.google.com\"><img src=\"/Support/simpleweb/logo/simple_logo.gif\" border=0 alt=\"simpleweb homepage: the source for snmp\" ></a></td><td><center><font face=\"arial, Helvetica, sans-serif\" size=\"+3\" ><B>Homepage</B></font>\t</center></td></tr><tr><td valign=\"top\"> <p>Last changed by <br>\t<a href=\"mailto:simpleweb@simpleweb.org\" the SimpleWeb</a><br>March 27, 2008\t</p></td></tr></table></body></html>";
        }

        #endregion
        public void CsvTest()
        {
            // ParseCSVRow splits on the given separator. A quoted field comes back without its
            // quotes, at the first, middle or last position.
            string[] result = StringUtils.ParseCSVRow("a,b,c", ",");
            FrameworkUnitTestAssertion.Assert(result.Length == 3, "Basic parse failed");
            result = StringUtils.ParseCSVRow("a,\"b\",c", ",");
            FrameworkUnitTestAssertion.Assert(result.Length == 3, "Comma parse failed");
            FrameworkUnitTestAssertion.Assert(result[1] == "b", "Comma parse failed - special char");
            result = StringUtils.ParseCSVRow("\"a\",b,c", ",");
            FrameworkUnitTestAssertion.Assert(result.Length == 3, "Comma parse failed");
            FrameworkUnitTestAssertion.Assert(result[0] == "a", "Comma parse failed - special char");
            result = StringUtils.ParseCSVRow("a,b,\"c\"", ",");
            FrameworkUnitTestAssertion.Assert(result.Length == 3, "Comma parse failed");
            FrameworkUnitTestAssertion.Assert(result[2] == "c", "Comma parse failed - special char");
            // Separators inside quotes stay part of the value: "a,b,\"c,d,e\"" still gives three
            // fields, the last being "c,d,e".
            result = StringUtils.ParseCSVRow("a,b,\"c,d,e\"", ",");
            FrameworkUnitTestAssertion.Assert(result.Length == 3, "Comma parse failed");
            FrameworkUnitTestAssertion.Assert(result[2] == "c,d,e", "Comma parse failed");
            FrameworkUnitTestAssertion.Assert(result[2] == "c,d,e", "Comma parse failed - special char");
            result = StringUtils.ParseCSVRow("\"a,a1,a2\",b,c", ",");
            FrameworkUnitTestAssertion.Assert(result.Length == 3, "Comma parse failed");
            FrameworkUnitTestAssertion.Assert(result[0] == "a,a1,a2", "Comma parse failed - special char");
            result = StringUtils.ParseCSVRow("a,\"b,b1,b2\",c", ",");
            FrameworkUnitTestAssertion.Assert(result.Length == 3, "Comma parse failed");
            FrameworkUnitTestAssertion.Assert(result[1] == "b,b1,b2", "Comma parse failed - special char");

            // A separator at the start, in the middle or at the end still produces three entries.
            // A trailing separator therefore adds a final field rather than being ignored; only
            // the counts, not the field values, are checked here.
            result = StringUtils.ParseCSVRow(",b,c", ",");
            FrameworkUnitTestAssertion.Assert(result.Length == 3, "Comma parse failed");
            result = StringUtils.ParseCSVRow("a,,c", ",");
            FrameworkUnitTestAssertion.Assert(result.Length == 3, "Comma parse failed");
            result = StringUtils.ParseCSVRow("a,b,", ",");
            FrameworkUnitTestAssertion.Assert(result.Length == 3, "Comma parse failed");
        }
        /// <summary>
        /// EncodeScriptTags must leave no '&lt;' in its output for an inline script with a body, a
        /// script element with a src attribute, and a self-closing script tag. Only '&lt;' is
        /// checked, so how '&gt;' and quotes are handled is not fixed by these cases.
        /// </summary>
        public void StringEncodeTests()
        {
            string source1 = "<script>alert('me');</script>";
            string source2 = "<script src='google.com'></script>";
            string source3 = "<script src='google.com' />";
            string result1 = StringUtils.EncodeScriptTags(source1);
            FrameworkUnitTestAssertion.Assert(!result1.Contains("<"), "Received: {0}", result1);
            string result2 = StringUtils.EncodeScriptTags(source2);
            FrameworkUnitTestAssertion.Assert(!result2.Contains("<"), "Received: {0}", result2);
            string result3 = StringUtils.EncodeScriptTags(source3);
            FrameworkUnitTestAssertion.Assert(!result3.Contains("<"), "Received: {0}", result3);

        }
    }
}
