/*
 * Tests text merging against the running platform. Stored merge templates are loaded by id, a
 * built-in HTML string is used directly, and one test runs a stored flow. Most tests share one
 * pattern: merge data into HTML, parse the result with XElement, and walk the span elements that
 * carry a "merged" attribute. Each span is matched against an expected collection, and each match
 * is removed from it. The collection must be empty at the end, so a value that was never merged
 * fails the test. UserTimeTest changes global portal settings and puts them back in its finally
 * block, whatever the outcome.
 */
using Decisions.Utilities;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreActivities;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Text;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Authentication.Permissions;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Portal;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.Testing;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace JaltaTec.UnitTests.Tests.Design.TextMerge
{
    /// <summary>
    /// Each public method is a test case. The tests share the constants and the label-to-value
    /// factory table, and they all read the current user context.
    /// </summary>
    public class TextMergeTest : TorveNor.Utilities.FrameworkUnitTests.IUnitTest
    {
        /// <summary>
        /// Template with three named input elements (PortalName, Username, Password) and three
        /// static label spans. The tests expect three data fields from it, and they feed it three
        /// data pairs whose names match those inputs.
        /// </summary>
        private const string RAW_INPUT = @"<html>
<body>
<p>
<span style=""font-size:11;font-weight:normal;font-style:normal;color:Black""> Portal : </span>
<input name =""PortalName"" style=""font-size:11;font-style:normal;color:Black""/>
<span style=""font-size:11;font-weight:normal;font-style:normal;color:Black""> Enter Username : </span>
<input name =""Username"" style=""font-size:11;font-style:normal;color:Black""/>
<span style=""font-size:11;font-weight:normal;font-style:normal;color:Black""> Enter Password : </span>
<input name =""Password"" style=""font-size:11;font-style:normal;color:Black""/>
</p>
</body>
</html>";

        /// <summary>
        /// Ids of stored configuration elements: three merge templates, one flow and one cell
        /// merge. They must exist in configuration storage before these tests run.
        /// </summary>
        private const string CALCULATED_TEXT_MERGE_ID = "b969c5a0-5f8d-4b86-acc5-3c1dc2aa21e4";
        private const string NUMBER_FORMAT_MERGE_ID = "45271f02-4d16-45e3-9809-3f8f57d40e44";
        private const string DYNAMIC_TEXT_MERGE_TREE_ID = "0aeb5dc2-022e-463a-ac29-e141c707b558";
        private const string MERGE_FLOW_ID = "04f2700f-b379-11e4-905e-902b34b80ee3";
        private const string CELL_MERGE_ID = "53f2017e-3468-4761-abf5-7afff2d4f4a1";
        /// <summary>
        /// Maps each xfield label expected in the calculated template to a factory. The factory is
        /// invoked only when the template is read, so date and user values are taken at merge time.
        /// A label missing from this table makes the indexer in TestMergedFieldExtension throw.
        /// </summary>
        private Dictionary<string, Func<object>> dataPairDictionary = new Dictionary<string, Func<object>>()
        {
            { "Insert Current Date", () => DateUtilities.Now() },
            { "Insert Current User", () => UserContextHolder.GetCurrent().GetAccount().EmailAddress },
            { "Insert Current Day Of Week", () => DateUtilities.Now().DayOfWeek }
        };

        /// <summary>
        /// Looks up the stored element for the current user and builds a TextMerge from it. A
        /// missing registration is reported through AssertAlways with the id in the message.
        /// </summary>
        private TorveNor.Design.Text.TextMerge GetTextMergeElementByID(string textMergeId)
        {
            ElementRegistration textMergeRegistration = ConfigurationStorageService.GetInternal(UserContextHolder.GetCurrent(), textMergeId, false);

            if (textMergeRegistration == null)
                FrameworkUnitTestAssertion.AssertAlways($"TextMerge '{textMergeId}' was not created");

            var textMergeObject = textMergeRegistration.CreateObject<TorveNor.Design.Text.TextMerge>();
            return textMergeObject;
        }

        /// <summary>
        /// Merges the number 13 into the stored number-format template. It then checks that every
        /// xfield in the template comes back as a merged span with the expected formatted text.
        /// </summary>
        public void NumberFormatTextMergeTest()
        {
            var textMergeObject = GetTextMergeElementByID(NUMBER_FORMAT_MERGE_ID);
            // The single pair supplies the value 13. The loop below derives each expected value
            // from the same 13.
            DataPair[] dataPairs = new DataPair[] { new DataPair("Number", 13) };

            Dictionary<string, object> inputData = new Dictionary<string, object>();
            // XElement.Load rejects the HTML entity "&nbsp;", which is undefined in XML, so it is
            // rewritten as an escaped literal before parsing; every parse of template or merged
            // HTML in this class does the same.
            TextReader textReader = new StringReader(textMergeObject.Text.Replace("&nbsp;", "&lt;&lt;nbsp&gt;&gt;"));
            XElement xmlDoc = XElement.Load(textReader);
            // Builds the expected output per field, keyed by the full label. A duplicate label
            // would throw on Add.
            foreach (XElement xelement in xmlDoc.Descendants("xfield"))
            {
                XAttribute labelAttribute = xelement.Attribute("label");
                string label = labelAttribute.Value;
                // The label text after its first seven characters is passed with 13 to the data
                // helper, which gives the expected value for that field. A label shorter than
                // seven characters throws here.
                object dataValue = DataUtilities.GetValue(13, label.Substring(7));
                inputData.Add(label, dataValue);
            }

            // Merged string
            string mergedText = TextMergeService.Instance.DoHTMLMerge(UserContextHolder.GetCurrent(), textMergeObject.Id, dataPairs.ToArray());

            // Verify that the values were merged
            textReader = new StringReader(mergedText);
            xmlDoc = XElement.Load(textReader);
            // Only spans marked merged are checked. Each one's first attribute value must be a
            // label collected above, or the dictionary lookup throws.
            foreach (XElement xelement in xmlDoc.Descendants("span"))
            {
                XAttribute mergedAttribute = xelement.Attribute("merged");

                if (mergedAttribute != null)
                {
                    if (xelement.FirstAttribute != null)
                    {
                        object value = inputData[xelement.FirstAttribute.Value];
                        // string.Equals(object) is true only when the expected value is itself a
                        // string with the same text.
                        FrameworkUnitTestAssertion.Assert(xelement.Value.Equals(value), "Fail : Value neither get formatted nor merged.");
                        FrameworkUnitTestAssertion.Assert(mergedAttribute.Value == "true", "Fail : Value not get replaced.");
                        // Removing the matched label lets the final count check catch template
                        // fields that produced no merged span.
                        inputData.Remove(xelement.FirstAttribute.Value);
                    }
                }
            }
            FrameworkUnitTestAssertion.Assert(inputData.Count.Equals(0), "Fail : Value not get replaced.");
        }

        /// <summary>
        /// Checks the dynamic tree for the stored template: category and data-node counts for fixed
        /// paths, then the text of each merged span.
        /// </summary>
        public void TestTextMergeTreeWithDynamicAdditions()
        {
            var textMergeObject = GetTextMergeElementByID(DYNAMIC_TEXT_MERGE_TREE_ID);
            DataPair[] dataPairs = new DataPair[0];

            string[] mdts = { "MDT1", "MDT2" };

            int addedDynamicCategories = 0;
            // The two top-level paths together must yield exactly 2 categories, for example one
            // each.
            foreach (string dynamicMDT in mdts)
            {
                var listOfCategories = TextMergeService.Instance.GetDynamicTreeCategories(UserContextHolder.GetCurrent(),
                            dynamicMDT, textMergeObject.InputData, MergeDataType.CalculatedText);
                addedDynamicCategories += listOfCategories.Count();
            }

            FrameworkUnitTestAssertion.Assert(addedDynamicCategories.Equals(2), "Fail : Length of dynamic list should be 2 instead of {0} as dynamically added categories are 2 only.");

            // Sub Categories
            string[] somesMdt = { "", "MDT1.SUB1", "MDT2" };
            int addedDynamicVariables = 0;
            foreach (string someMdt in somesMdt)
            {
                var listOfCategories = TextMergeService.Instance.GetDynamicTreeDataNodes(UserContextHolder.GetCurrent(),
                            someMdt, textMergeObject.InputData, MergeDataType.CalculatedText);
                addedDynamicVariables += listOfCategories.Count();
            }
            FrameworkUnitTestAssertion.Assert(addedDynamicVariables.Equals(5), "Fail : Length of dynamic variable list count should be  5 instead of {1}.", addedDynamicVariables);

            // Actual merged text field
            Dictionary<string, string> actualText = new Dictionary<string, string>
            {
                {"___MDT1.SUB1.VAR1___", "MDT1.SUB1.VAR1"},
                {"___MDT1.SUB1.VAR2____", "MDT1.SUB1.VAR2"},
                {"__MDT2.VAR_OF_MDT2__", "MDT2.VAR_OF_MDT2"},
            };
            // The date and day-of-week keys are computed here, before the merge. The merged spans
            // must render these same strings.
            actualText.Add(DateUtilities.Now().Date.ToString(), "Today");
            actualText.Add(DateUtilities.Now().DayOfWeek.ToString(), "MDT2.CURRENT_DAY");

            // Merged string
            string mergedText = TextMergeService.Instance.DoHTMLMerge(UserContextHolder.GetCurrent(), textMergeObject.Id, dataPairs.ToArray());

            TextReader textReader = new StringReader(mergedText.Replace("&nbsp;", "&lt;&lt;nbsp&gt;&gt;"));
            XElement xmlDoc = XElement.Load(textReader);
            MyDynamicTree myDynamicTree = new MyDynamicTree();
            // Verify that the dynamic values were merged
            foreach (XElement xelement in xmlDoc.Descendants("span"))
            {
                XAttribute mergedAttribute = xelement.Attribute("merged");

                if (mergedAttribute != null)
                {
                    if (xelement.FirstAttribute != null)
                    {
                        // The span text is looked up to find its tree path. The value from GetData
                        // for that path must equal the span text.
                        string value = actualText[xelement.Value];
                        var mergeValue = myDynamicTree.GetData(value);
                        FrameworkUnitTestAssertion.Assert(xelement.Value.Equals(mergeValue), $"Fail : Value should be {mergeValue} instead of {xelement.Value}");
                        FrameworkUnitTestAssertion.Assert(mergedAttribute.Value == "true", "Fail : Value not get replaced.");
                        // Each matched entry is removed, so all five expected texts must appear
                        // exactly once for the final count to reach zero.
                        actualText.Remove(xelement.Value);
                    }
                }
            }
            FrameworkUnitTestAssertion.Assert(actualText.Count.Equals(0), "Fail : Value not get replaced.");
        }

        /// <summary>
        /// Runs the stored flow to completion and checks that its first output is HTML in which
        /// every merged span holds the current user's email address.
        /// </summary>
        public void TestRunFlowWithTextMerge()
        {
            // Run flow
            FlowExecutionStateInstruction flowInstruction = FlowEngine.Start(MERGE_FLOW_ID, null);

            // Get a FlowCompletedInstruction
            FlowCompletedInstruction flowExecutionStatus = flowInstruction as FlowCompletedInstruction;

            // Get result of flow
            DataPair[] resultsData = flowExecutionStatus.ResultData;
            string htmlOutput = ((string)resultsData[0].OutputValue);
            TextReader textReader = new StringReader(htmlOutput.Replace("&nbsp;", "&lt;&lt;nbsp&gt;&gt;"));
            XElement xmlDoc = XElement.Load(textReader);
            bool isFlowReturnMergedText = false;
            string expectedEmailAddress = UserContextHolder.GetCurrent().GetAccount().EmailAddress;

            // Check whether data were merged or not
            foreach (XElement xelement in xmlDoc.Descendants("span"))
            {
                XAttribute mergedAttribute = xelement.Attribute("merged");

                if (mergedAttribute != null)
                {
                    // Every span marked merged must hold the email, not just one of them.
                    FrameworkUnitTestAssertion.Assert(xelement.Value.Equals(expectedEmailAddress), "Fail : Value not get merged. Expected value is '{0}' instead of '{1}'", expectedEmailAddress, xelement.Value);
                    FrameworkUnitTestAssertion.Assert(mergedAttribute.Value == "true", "Fail : Value not get replaced.");
                    isFlowReturnMergedText = true;
                }
            }
            // The flag guards against a result with no merged spans at all, which would otherwise
            // pass the loop.
            FrameworkUnitTestAssertion.Assert(isFlowReturnMergedText, "Fail : Value not get replaced.");
        }

        /// <summary>
        /// Merges three pairs into RAW_INPUT twice, once through GetRawMergedString and once
        /// through TryToMerge. Each result must contain every pair's value in a merged span.
        /// </summary>
        public void MergeStringAndGetMergedStringTest()
        {
            List<DataPair> dataPairsList = new List<DataPair>();
            dataPairsList.Add(new DataPair("PortalName", "SamplePortal"));
            dataPairsList.Add(new DataPair("Username", "admin@sample.example"));
            dataPairsList.Add(new DataPair("Password", "admin"));

            // Merged string
            string mergedText = TorveNor.Utilities.Data.MergeDataUtility.GetRawMergedString(RAW_INPUT, dataPairsList.ToArray().ToDictionary(), true, null, true);

            // Verify that the values were merged
            AssertMergedText(mergedText, dataPairsList);

            // Try to get merge string
            string mergedTextValue = null;

            // AssertMergedText removes each matched pair from the list it is given, so after a
            // passing first check the list is empty. The same three pairs are added again for the
            // second merge.
            dataPairsList.Add(new DataPair("PortalName", "SamplePortal"));
            dataPairsList.Add(new DataPair("Username", "admin@sample.example"));
            dataPairsList.Add(new DataPair("Password", "admin"));

            bool isMergedText = TorveNor.Utilities.Data.MergeDataUtility.TryToMerge(RAW_INPUT, dataPairsList.ToArray().ToDictionary(), out mergedTextValue, true);

            FrameworkUnitTestAssertion.Assert(isMergedText, "Fail : Should return true instead of false.");

            // Verify that the values were merged
            AssertMergedText(mergedTextValue, dataPairsList);
        }

        /// <summary>
        /// For each span marked merged, finds a pair whose output value equals the span text and
        /// removes it. All pairs must be consumed. The (string) cast throws if an output value is
        /// not a string. Two pairs with the same value each need their own span.
        /// </summary>
        private void AssertMergedText(string result, List<DataPair> dataPairsList)
        {
            TextReader textReader = new StringReader(result.Replace("&nbsp;", "&lt;&lt;nbsp&gt;&gt;"));
            XElement xmlDoc = XElement.Load(textReader);

            foreach (var field in xmlDoc.Descendants("span"))
            {
                XAttribute mergedAttribute = field.Attribute("merged");

                if (mergedAttribute != null)
                {
                    // FirstOrDefault takes the first pair with matching text, so spans are matched
                    // to pairs by value, not by name.
                    DataPair isDataPairExist = dataPairsList.FirstOrDefault(a => (string)(a.OutputValue) == field.Value);
                    FrameworkUnitTestAssertion.AssertNotNull(isDataPairExist, "Fail : Value not get replaced.");
                    dataPairsList.Remove(isDataPairExist);
                }
            }
            FrameworkUnitTestAssertion.Assert(dataPairsList.Count.Equals(0), "Fail : Values are not get replaced.");
        }

        /// <summary>
        /// Sets the portal time zone to Pacific with translation on, then checks that ToUserTime
        /// converts a clock reading the same way as TimeZoneInfo.ConvertTimeFromUtc.
        /// </summary>
        public void UserTimeTest()
        {
            AbstractUserContext context = UserContextHolder.GetCurrent();
            // The account's time zone and the translation flag are captured before any change, so
            // the finally block can restore both.
            TimeZoneInfo originalUserTimezone = context.GetAccount().GetUserTimeZone();
            bool isUseTimeZoneTranslation = Settings.GetSettings().UseTimeZoneTranslation;

            try
            {
                TimeZoneInfo nonDefaultTimeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById("Pacific Standard Time");
                SavePortalSettingForTimezone(context, nonDefaultTimeZoneInfo.Id, true);
                // The local clock reading is relabelled as UTC without being converted. The
                // expected value is then that reading shifted into the Pacific zone.
                DateTime UtcNow = DateTime.Now;
                UtcNow = DateTime.SpecifyKind(UtcNow, DateTimeKind.Utc);
                DateTime expectedDateTime = TimeZoneInfo.ConvertTimeFromUtc(UtcNow, nonDefaultTimeZoneInfo);
                DateTime now = UtcNow;
                // The kind is cleared so ToUserTime treats the value as unzoned input; the
                // same clock reading feeds both sides of the equality check.
                now = DateTime.SpecifyKind(now, DateTimeKind.Unspecified);
                // Equality holds only if ToUserTime applies the same UTC-to-Pacific offset to the
                // unspecified value, for example 12:00 becoming 04:00 or 05:00 depending on
                // daylight saving time.
                DateTime userDate = TorveNor.Utilities.Data.MergeDataUtility.ToUserTime(now);

                FrameworkUnitTestAssertion.Assert(userDate.Equals(expectedDateTime), "Fail : User time is not set perfectly. Expected date is {0} but recieved {1}", expectedDateTime, userDate);
            }
            catch (Exception ex)
            {
                // Any exception, including a missing time zone id, is turned into an assertion
                // failure with its message. The finally block still runs.
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                SavePortalSettingForTimezone(context, originalUserTimezone.Id, isUseTimeZoneTranslation);
            }
        }

        /// <summary>
        /// Writes the time zone name to the root user context's account and the translation flag to
        /// the global settings, then saves the settings. Both changes are visible to every later
        /// test.
        /// </summary>
        private void SavePortalSettingForTimezone(AbstractUserContext context,
                string timezoneName, bool timezoneTranslationValue)
        {
            UserContextHolder.GetRootUserContext().GetAccount().TimezoneName = timezoneName;
            Settings.GetSettings().UseTimeZoneTranslation = timezoneTranslationValue;
            Settings.SaveSettings();
        }

        /// <summary>
        /// TranslateDates must report the same value as the stored UseTimeZoneTranslation setting,
        /// whichever value that setting holds.
        /// </summary>
        public void TranslateDatesTest()
        {
            bool isTranslateDate = TorveNor.Utilities.Data.MergeDataUtility.TranslateDates();
            bool setPortalValue = Settings.GetSettings().UseTimeZoneTranslation;
            FrameworkUnitTestAssertion.Assert(isTranslateDate.Equals(setPortalValue), "Fail : Should return false.");
        }

        public void GetDataFieldsTest()
        {
            // RAW_INPUT has three named inputs, so both field-extraction calls must return three
            // names.
            string[] datafields = TorveNor.Utilities.Data.MergeDataUtility.GetDataFields(RAW_INPUT, true);
            FrameworkUnitTestAssertion.Assert(datafields.Length == 3, "Fail : dataFields contain 3 value instead of {0}", datafields.Length);

            bool successfulyGetDataFields = TorveNor.Utilities.Data.MergeDataUtility.TryGetDataFields(RAW_INPUT, out datafields, true);

            FrameworkUnitTestAssertion.Assert(successfulyGetDataFields, "Fail : Should return true instead of false.");
            FrameworkUnitTestAssertion.Assert(datafields.Length == 3, "Fail : Data field length should be 3 instead of {0}", datafields.Length);
        }

        /// <summary>
        /// IsEmpty must be true for null and for markup whose spans have no text, and false for
        /// RAW_INPUT, whose spans hold label text.
        /// </summary>
        public void TestForInputWhetherEmptyOrNot()
        {
            bool isEmptyHTML = TorveNor.Utilities.Data.MergeDataUtility.IsEmpty(null);
            FrameworkUnitTestAssertion.Assert(isEmptyHTML, "Fail : Should return true as input string is null.");

            isEmptyHTML = TorveNor.Utilities.Data.MergeDataUtility.IsEmpty(RAW_INPUT);
            FrameworkUnitTestAssertion.Assert(!isEmptyHTML, "Fail : Should return false as input string Descendants contains value.");

            // Three spans with styles but no content, plus a blank line. Only tags and whitespace
            // remain.
            string html = @"<html>
<body>
<p>
<span style=""font-size:11;font-weight:normal;font-style:normal;color:Black""></span>
<span style=""font-size:11;font-weight:normal;font-style:normal;color:Black""></span>
<span style=""font-size:11;font-weight:normal;font-style:normal;color:Black""></span>

</p>
</body>
</html>";
            isEmptyHTML = TorveNor.Utilities.Data.MergeDataUtility.IsEmpty(html);
            FrameworkUnitTestAssertion.Assert(isEmptyHTML, "Fail : Should return true as input string just has HTML tag only.");
        }

        /// <summary>
        /// Fills each xfield of the calculated template with a value from dataPairDictionary and
        /// merges through MergeFieldExtensions. Each labelled span must then show that value's
        /// string form.
        /// </summary>
        public void TestMergedFieldExtension()
        {
            var textMergeObject = GetTextMergeElementByID(CALCULATED_TEXT_MERGE_ID);

            string text = textMergeObject.Text;
            Dictionary<string, DataPair> hashedMergedField = new Dictionary<string, DataPair>();

            TextReader textReader = new StringReader(text.Replace("&nbsp;", "&lt;&lt;nbsp&gt;&gt;"));
            XElement xmlDoc = XElement.Load(textReader);

            // Each pair is named by the field's id and keyed by its label. A label repeated in the
            // template would throw on Add.
            foreach (XElement mergeFields in xmlDoc.Descendants("xfield"))
            {
                XAttribute idAttribute = mergeFields.Attribute("id");
                string mergedFieldId = idAttribute.Value;

                XAttribute labels_attrib = mergeFields.Attribute("label");
                string label = labels_attrib.Value;

                // The factory runs here, so a date value is fixed at this moment and compared
                // later in its ToString form.
                hashedMergedField.Add(label, new DataPair(mergedFieldId, dataPairDictionary[label]()));
            }

            // Merged string
            var dataPairs = hashedMergedField.Select(s => s.Value);
            string mergedText = TorveNor.Utilities.Data.MergeDataUtility.MergeFieldExtensions(textMergeObject, text, dataPairs.ToArray());

            // Verify the value was merged in the merged fields
            textReader = new StringReader(mergedText.Replace("&nbsp;", "&lt;&lt;nbsp&gt;&gt;"));
            xmlDoc = XElement.Load(textReader);
            // Spans without a label, or with a label not in the table, are ignored. Only removal
            // of matched labels drives the final count.
            foreach (XElement xelement in xmlDoc.Descendants("span"))
            {
                XAttribute labels_attrib = xelement.Attribute("label");

                if (labels_attrib != null)
                {
                    string label = labels_attrib.Value;
                    if (hashedMergedField.ContainsKey(label))
                    {
                        DataPair dataPair = hashedMergedField[label];
                        // The value is compared as text, for example the default ToString of a
                        // DateTime or of a DayOfWeek name.
                        string value = ((object)dataPair.OutputValue).ToString();
                        FrameworkUnitTestAssertion.Assert(value.Equals(xelement.Value), "Fail : Value '{0}' not get replaced.", value);
                        hashedMergedField.Remove(labels_attrib.Value);
                    }
                }
            }
            FrameworkUnitTestAssertion.Assert(hashedMergedField.Count.Equals(0), "Fail : Values are not get replaced.");
        }

        /// <summary>
        /// Removes the Password field from RAW_INPUT and checks that the original input element
        /// text no longer appears, ignoring case.
        /// </summary>
        public void TestRemovedDataField()
        {
            string mergedText = TorveNor.Utilities.Data.MergeDataUtility.RemoveDataField(RAW_INPUT, "Password");

            string passwordInput = @"<input name =""Password"" style=""font-size:11;font-style:normal;color:Black""/>";

            // The search is for the exact element text, so a rewritten element with different
            // spacing or attributes would also pass.
            FrameworkUnitTestAssertion.Assert(mergedText.IndexOf(passwordInput, StringComparison.OrdinalIgnoreCase) == -1, "Fail : Removed field is present in ");
        }

        /// <summary>
        /// Checks two edge cases of GetRawMergedString: a null template must give an empty result,
        /// and an empty pair set must leave every named span unmerged.
        /// </summary>
        public void TestRawMergeStringForNull()
        {
            DataPair[] dataPairsList = { new DataPair("Username", "admin@sample.example"),
                                        new DataPair("Password", "admin")};

            string mergedText;
            bool isEmpty = false;

            try
            {
                // A null template must return null or an empty string. An exception is reported as
                // a failure instead of escaping.
                mergedText = MergeDataUtility.GetRawMergedString(null, dataPairsList.ToDictionary(), true, null, true);
                FrameworkUnitTestAssertion.Assert(string.IsNullOrEmpty(mergedText), "Fail : Result containing some value - '{0}'", mergedText);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }

            try
            {
                // With no pairs, each input is still turned into a span with a name attribute, but
                // nothing is filled in.
                mergedText = MergeDataUtility.GetRawMergedString(RAW_INPUT, (new DataPair[0]).ToDictionary(), true, null, true);

                TextReader textReader = new StringReader(mergedText.Replace("&nbsp;", "&lt;&lt;nbsp&gt;&gt;"));
                XElement xmlDoc = XElement.Load(textReader);
                bool isReplaced = false;
                foreach (XElement xelement in xmlDoc.Descendants("span"))
                {
                    // Only spans with a name attribute are checked. The static label spans have
                    // none.
                    XAttribute nameAttribute = xelement.Attribute("name");

                    if (nameAttribute != null)
                    {
                        if (xelement.LastAttribute != null)
                            isEmpty = xelement.LastAttribute.Name.LocalName.Equals("merged") && xelement.LastAttribute.Value.Equals("false");
                        FrameworkUnitTestAssertion.Assert(isEmpty, "Fail : Value should not get merged as data pair was empty.");
                        isReplaced = true;
                    }
                }
                // Fails if no named span was produced at all.
                FrameworkUnitTestAssertion.Assert(isReplaced, "Fail : Not get replaced.");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
        }

        /// <summary>
        /// Merges three name/value pairs through the stored cell merge. Each input value must come
        /// back unchanged at the same index of the result.
        /// </summary>
        public void TestCellMerge()
        {
            DataPair[] dataPairs = new DataPair[]
            {
                new DataPair("Account Name", "admin@sample.example"),
                new DataPair("Department Name", "Software"),
                new DataPair("Designation", "Administrator")
            };
            var mergeResult = TextMergeService.Instance.DoCellsMerge(UserContextHolder.GetCurrent(), CELL_MERGE_ID, dataPairs);
            DataPair[] dataPairsResult = mergeResult.Data;
            // The comparison is by position, so the result must keep the input order and hold at
            // least three pairs, or indexing throws.
            for (int i = 0; i < dataPairs.Length; i++)
            {
                // Values are compared with object.Equals, so a string value must come back as an
                // equal string.
                FrameworkUnitTestAssertion.Assert((dataPairs[i].OutputValue).Equals(dataPairsResult[i].OutputValue), "Fail : In cell merge data '{0}' not get added in '{1}' ", dataPairs[i].OutputValue, dataPairs[i].Name);
            }
        }
    }
}
