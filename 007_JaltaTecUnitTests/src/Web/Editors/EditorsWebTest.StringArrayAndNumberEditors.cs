/*
 * Runs browser tests through WebTestRunner for the string, display-string, string-array,
 * link-array, numeric-array, number-format and time-span editors of a property grid. Each test
 * opens the editor test dialog for one editor name and sets values on the editor it finds by data
 * label. It reads the values back, then saves and reopens the entity through
 * SaveAndEditCreatedEntity and checks that the values survived. Most tests then change the values
 * and check again. Every test that saves an entity deletes it by name in a finally block, so
 * cleanup runs even when an assertion throws.
 */
using System;
using System.Linq;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using NUnit.Framework;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.PageModels.Dialogs;
using JaltaTec.UnitTests.Web.PageModels;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.Expanders;
using static JaltaTec.UnitTests.Web.Constants.Toolbox;
using JaltaTec.UnitTests.Web.PageModels.Graphs;
using JaltaTec.UnitTests.Web.PageModels.Payloads;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.Editors
{
    public partial class EditorsWebTest
    {
        /// <summary>
        /// Checks a plain string editor in three phases: the typed value reads back, the value
        /// persists after save and reopen, and a cleared editor takes a new value.
        /// </summary>
        [Test]
        public void StringEditorTest()
        {

            WebTestRunner.RunTest((driver) =>
            {
                // The same name selects the test dialog, finds the editor by data label and names
                // the entity that the finally block deletes.
                string editorName = "SimpleStringEditor";
                try
                {
                    // login credentials as parameters
                    PropertyGridDialog propertyGridDialog = OpenEditorTestDialog(driver, out HomePage homepage, editorName, "admin@company.example", "admin");

                    // Test1.
                    StringEditor simpleStringEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>(editorName);
                    // Writing and then reading the same property checks the round trip through the
                    // page before anything is saved.
                    simpleStringEditor.Text = "Testing";
                    string simpleStringEditorText = simpleStringEditor.Text;
                    FrameworkUnitTestAssertion.Assert(simpleStringEditorText == "Testing", $"Fail: String editor does not has entered text, expected text as 'Testing' but getting '{simpleStringEditorText}'.");

                    // Test2.
                    propertyGridDialog = SaveAndEditCreatedEntity(driver, propertyGridDialog, homepage, editorName);
                    // SaveAndEditCreatedEntity returns a new dialog, so the editor is looked up
                    // again on that dialog rather than reusing the earlier editor object.
                    simpleStringEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>(editorName);
                    simpleStringEditorText = simpleStringEditor.Text;
                    FrameworkUnitTestAssertion.Assert(simpleStringEditorText == "Testing", $"Fail: String editor does not has entered text when editing created entity, expected text as 'Testing' but getting '{simpleStringEditorText}'.");

                    // Test3.
                    simpleStringEditor.Clear();
                    // Clear runs first, so the exact match on the new text also shows that none of
                    // the saved text is left in front of or behind it.
                    simpleStringEditor.Text = "Automation";
                    simpleStringEditorText = simpleStringEditor.Text;
                    FrameworkUnitTestAssertion.Assert(simpleStringEditorText == "Automation", $"Fail: String editor does not has entered text, expected text as 'Automation' but getting '{simpleStringEditorText}'.");
                }
                finally
                {
                    // This runs whether the test passed or failed, so a later run does not start
                    // with an entity of the same name already saved.
                    DeleteCreatedEntity(editorName);
                }
            });
        }

        /// <summary>
        /// Checks only that a display-only editor shows its preset text; nothing is entered or
        /// saved, so this test has no try/finally and no delete step.
        /// </summary>
        [Test]
        public void DisplayStringEditorTest()
        {
            string editorName = "DisplayStringEditor";
            WebTestRunner.RunTest((driver) =>
            {
                PropertyGridDialog propertyGridDialog = OpenEditorTestDialog(driver, out HomePage homepage, editorName, "admin@company.example", "admin");

                DisplayStringEditor displayStringEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<DisplayStringEditor>(editorName);
                // The expected text is a fixed preset value, not a value this test enters.
                FrameworkUnitTestAssertion.Assert(displayStringEditor.Text == "Decisions", $"Fail: Not getting expected text on display string editor, expect 'Decisions' but getting '{displayStringEditor.Text}'");
            });
        }

        /// <summary>
        /// Checks a string array editor with the same pattern as the string editor: enter, read
        /// back, save and reopen, then clear and re-enter.
        /// </summary>
        [Test]
        public void StringArrayEditorTest()
        {

            string editorName = "StringArrayEditor";
            WebTestRunner.RunTest((driver) =>
            {
                try
                {
                    // login credentials as parameters
                    PropertyGridDialog propertyGridDialog = OpenEditorTestDialog(driver, out HomePage homepage, editorName, "admin@company.example", "admin");

                    // Test1.
                    StringArrayEditor stringArrayEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringArrayEditor>(editorName);
                    // SequenceEqual needs the same count and the same order, so three entries that
                    // come back reordered or with a blank extra entry fail the check.
                    string[] textToAdd = new string[] { "Wave", "Info", "Tech" };
                    stringArrayEditor.Text = textToAdd;
                    string[] stringArrayEditorTextArray01 = stringArrayEditor.Text;
                    FrameworkUnitTestAssertion.Assert(stringArrayEditorTextArray01.SequenceEqual(textToAdd), $"Fail: String array editor does not has entered value in sequence, expected values as '{string.Join(", ", textToAdd)}' but getting '{string.Join(", ", stringArrayEditorTextArray01)}'.");

                    // Test2.
                    propertyGridDialog = SaveAndEditCreatedEntity(driver, propertyGridDialog, homepage, editorName);
                    // The editor is found again on the reopened dialog, and its values must equal
                    // the array entered before the save, in the same order.
                    stringArrayEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<StringArrayEditor>(editorName);
                    stringArrayEditorTextArray01 = stringArrayEditor.Text;
                    FrameworkUnitTestAssertion.Assert(stringArrayEditorTextArray01.SequenceEqual(textToAdd), $"Fail: String array editor does not has entered value in sequence when editing created entity, expected values as '{string.Join(", ", textToAdd)}' but getting '{string.Join(", ", stringArrayEditorTextArray01)}'.");

                    // Test3
                    stringArrayEditor.Clear();
                    // After Clear, the editor must hold exactly this one entry; any entry left
                    // over from the saved three makes the sequence longer and fails the check.
                    textToAdd = new string[] { "Decisions" };
                    stringArrayEditor.Text = textToAdd;
                    stringArrayEditorTextArray01 = stringArrayEditor.Text;
                    FrameworkUnitTestAssertion.Assert(stringArrayEditorTextArray01.SequenceEqual(textToAdd), $"Fail: String array editor does not has entered value after editing created entity, expected values as '{string.Join(", ", textToAdd)}' but getting '{string.Join(", ", stringArrayEditorTextArray01)}'.");
                }
                finally
                {
                    // Cleanup runs in finally so the saved entity is removed even when a check
                    // above throws.
                    DeleteCreatedEntity(editorName);
                }
            });
        }

        /// <summary>
        /// Adds two items through the link array editor, checks the count before and after save,
        /// removes the item at index "1", adds another and then opens the item at index "0" to
        /// check that it still holds the first values entered.
        /// </summary>
        [Test]
        public void ComplexTypeLinkArrayEditorTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string editorName = "ComplexTypeLinkArrayEditor";
                try
                {
                    // login credentials as parameters
                    PropertyGridDialog propertyGridDialog = OpenEditorTestDialog(driver, out HomePage homepage, editorName, "admin@company.example", "admin");

                    // Test1
                    LinkArrayEditor complexTypeLinkArrayEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<LinkArrayEditor>(editorName);
                    // This first item's age and name are the values the last step expects to read
                    // back at index "0".
                    AddValuesOnComplexTypeLinkArrayEditor(propertyGridDialog, complexTypeLinkArrayEditor, age: 30, name: "Chris");

                    // Test2
                    complexTypeLinkArrayEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<LinkArrayEditor>(editorName);
                    // The editor is looked up again after each add, so the count is always read
                    // from the editor as it stands at that point.
                    AddValuesOnComplexTypeLinkArrayEditor(propertyGridDialog, complexTypeLinkArrayEditor, age: 24, name: "Ben");

                    // Test3
                    complexTypeLinkArrayEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<LinkArrayEditor>(editorName);
                    // The count is expected to be 2 here, one item for each of the two adds.
                    FrameworkUnitTestAssertion.Assert(complexTypeLinkArrayEditor.MatchItemCountWithWait(2, 5), $"Fail: After adding multiple data, not getting expected item count on complexTypeLinkArrayEditor, expected '2' but getting '{complexTypeLinkArrayEditor.GetItemCount()}'");

                    // Test4.
                    PropertyGridDialog editedPropertyGridDialog = SaveAndEditCreatedEntity(driver, propertyGridDialog, homepage, editorName);
                    // The reopened dialog is kept in its own variable because later steps bind new
                    // dialogs relative to the home page and to this dialog.
                    complexTypeLinkArrayEditor = editedPropertyGridDialog.PropertyGrid.GetEditorByDataLabel<LinkArrayEditor>(editorName);
                    FrameworkUnitTestAssertion.Assert(complexTypeLinkArrayEditor.MatchItemCountWithWait(2, 5), $"Fail: After adding multiple data, not getting expected item count on complexTypeLinkArrayEditor when editing created entity, expected '2' but getting '{complexTypeLinkArrayEditor.GetItemCount()}'");

                    // Test5
                    complexTypeLinkArrayEditor.ClickOnRemoveLink("1");
                    // After the remove click the test binds a new dialog object to the form titled
                    // "Edit Form Editors" and marks it as a column property editor dialog before
                    // looking the editor up again.
                    editedPropertyGridDialog = new PropertyGridDialog(homepage, "Edit Form Editors", true, true);
                    editedPropertyGridDialog.IsColumnPropertyEditorDialog = true;
                    complexTypeLinkArrayEditor = editedPropertyGridDialog.PropertyGrid.GetEditorByDataLabel<LinkArrayEditor>(editorName);
                    // Removing index "1" of two items leaves one, so the expected count goes from
                    // 2 to 1; the last step shows that the item removed was the second one added.
                    FrameworkUnitTestAssertion.Assert(complexTypeLinkArrayEditor.MatchItemCountWithWait(1, 5), $"Fail: After deleting a data, not getting expected item count on complexTypeLinkArrayEditor, expected '1' but getting '{complexTypeLinkArrayEditor.GetItemCount()}'");

                    // Test6.
                    AddValuesOnComplexTypeLinkArrayEditor(editedPropertyGridDialog, complexTypeLinkArrayEditor, age: 26, name: "Max");
                    complexTypeLinkArrayEditor = editedPropertyGridDialog.PropertyGrid.GetEditorByDataLabel<LinkArrayEditor>(editorName);
                    // One removal and one new add bring the count back to 2.
                    FrameworkUnitTestAssertion.Assert(complexTypeLinkArrayEditor.MatchItemCountWithWait(2, 5), $"Fail: After adding a data, not getting expected item count on complexTypeLinkArrayEditor, expected '2' but getting '{complexTypeLinkArrayEditor.GetItemCount()}'");

                    // Test7
                    complexTypeLinkArrayEditor.ClickOnEditLink("0");
                    // The edit click opens a nested dialog, so the test waits up to ten seconds
                    // for the portal spinner before binding to it.
                    editedPropertyGridDialog.WaitForPortalSpinner(TimeSpan.FromSeconds(10));
                    // The nested dialog is created relative to the edited dialog and titled after
                    // the editor, and it gets the same column property editor flag as the outer
                    // dialog.
                    PropertyGridDialog pgDialog = new PropertyGridDialog(editedPropertyGridDialog, "Edit ComplexTypeLinkArrayEditor", true, true);
                    pgDialog.IsColumnPropertyEditorDialog = true;
                    DigitsEditor ageDigitsEditor = pgDialog.PropertyGrid.GetEditorByDataLabel<DigitsEditor>("Age");
                    StringEditor nameDigitsEditor = pgDialog.PropertyGrid.GetEditorByDataLabel<StringEditor>("Name");
                    // Age 30 and the name checked next come from the first add, so index "0" must
                    // still be that item after index "1" was removed and a new item was added.
                    FrameworkUnitTestAssertion.Assert(ageDigitsEditor.ValueAsInt == 30, $"Fail: Not getting expected value for added data when editing it, expected its age as '30' but getting '{ageDigitsEditor.ValueAsInt}'.");
                    FrameworkUnitTestAssertion.Assert(nameDigitsEditor.Text == "Chris", $"Fail: Not getting expected value for added data when editing it, expected its name as 'Chris' but getting '{nameDigitsEditor.Text}'.");
                }
                finally
                {
                    // Cleanup runs whatever happened above, including when the nested dialog could
                    // not be found.
                    DeleteCreatedEntity(editorName);
                }
            });
        }

        /// <summary>
        /// Feeds the same fractional values to a decimal and an Int32 numeric array editor, checks
        /// how each stores them, checks that both survive save and reopen, and then re-enters whole
        /// numbers.
        /// </summary>
        [Test]
        public void NumericArrayEditorTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string editorName = "NumericArrayEditor";
                try
                {
                    PropertyGridDialog propertyGridDialog = OpenEditorTestDialog(driver, out HomePage homepage, editorName, "admin@company.example", "admin");

                    // Test1
                    NumericArrayEditor decimalNumericEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<NumericArrayEditor>("NumericArrayEditorForDecimal");
                    NumericArrayEditor integerNumericEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<NumericArrayEditor>("NumericArrayEditorForInt32");
                    // Both editors get the same three fractional values, so any difference in what
                    // they hold comes from the editor type.
                    double[] valuesToSet = new double[] { 12.34, 56.78, 9.02 };
                    decimalNumericEditor.Text = valuesToSet;
                    integerNumericEditor.Text = valuesToSet;
                    integerNumericEditor.SendKey(Keys.Tab); // to set value
                    FrameworkUnitTestAssertion.Assert(decimalNumericEditor.HasExpectedValues(valuesToSet, 5), $"Fail: Decimal type numeric array editor does not has entered value in sequence, expected values as '{string.Join(", ", valuesToSet)}' but getting '{string.Join(", ", decimalNumericEditor.Text)}'.");
                    // Every fraction is dropped rather than rounded: 12.34 gives 12, 56.78 gives
                    // 56 and not 57, and 9.02 gives 9.
                    double[] expectedIntegerValues = new double[] { 12, 56, 9 };
                    FrameworkUnitTestAssertion.Assert(integerNumericEditor.HasExpectedValues(expectedIntegerValues, 5), $"Fail: Int32 type numeric array editor does not has expected value in sequence, expected values as '{string.Join(", ", expectedIntegerValues)}' but getting '{string.Join(", ", integerNumericEditor.Text)}'.");

                    // Test2
                    propertyGridDialog = SaveAndEditCreatedEntity(driver, propertyGridDialog, homepage, editorName);
                    // Both editors are found again on the reopened dialog; the decimal editor must
                    // still hold the fractions and the Int32 editor the whole parts.
                    decimalNumericEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<NumericArrayEditor>("NumericArrayEditorForDecimal");
                    integerNumericEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<NumericArrayEditor>("NumericArrayEditorForInt32");
                    FrameworkUnitTestAssertion.Assert(decimalNumericEditor.HasExpectedValues(valuesToSet, 5), $"Fail: Decimal type numeric array editor does not has expected value in sequence when editing the created entity, expected values as '{string.Join(", ", valuesToSet)}' but getting '{string.Join(", ", decimalNumericEditor.Text)}'.");
                    FrameworkUnitTestAssertion.Assert(integerNumericEditor.HasExpectedValues(expectedIntegerValues, 5), $"Fail: Int32 type numeric array editor does not has expected value in sequence after editing created entity, expected values as '{string.Join(", ", expectedIntegerValues)}' but getting '{string.Join(", ", integerNumericEditor.Text)}'.");

                    // Test3
                    decimalNumericEditor.Clear();
                    integerNumericEditor.Clear();
                    // These values have no fractional part, so the Int32 editor is expected to
                    // hold them unchanged, just like the decimal editor.
                    valuesToSet = new double[] { 1234, 5678, 90 };
                    decimalNumericEditor.Text = valuesToSet;
                    integerNumericEditor.Text = valuesToSet;
                    integerNumericEditor.SendKey(Keys.Tab); // to set value
                    FrameworkUnitTestAssertion.Assert(decimalNumericEditor.HasExpectedValues(valuesToSet, 5), $"Fail: Decimal type numeric array editor does not has expected value in sequence when entering values as '{string.Join(", ", valuesToSet)}' but getting '{string.Join(", ", decimalNumericEditor.Text)}'.");
                    FrameworkUnitTestAssertion.Assert(integerNumericEditor.HasExpectedValues(valuesToSet, 5), $"Fail: Int32 type numeric array editor does not has expected value in sequence when entering values as '{string.Join(", ", valuesToSet)}' but getting '{string.Join(", ", integerNumericEditor.Text)}'.");
                }
                finally
                {
                    // Cleanup runs in finally so the entity with both array values is removed even
                    // after a failed check.
                    DeleteCreatedEntity(editorName);
                }
            });
        }

        /// <summary>
        /// Sets the append text, format and decimal places on a number format editor, checks each
        /// value at once, and checks all three again after save and reopen.
        /// </summary>
        [Test]
        public void NumberFormatEditorTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string editorName = "NumberFormatEditor";
                try
                {
                    // login credentials as parameters
                    PropertyGridDialog propertyGridDialog = OpenEditorTestDialog(driver, out HomePage homepage, editorName, "admin@company.example", "admin");

                    // Test1
                    NumberFormatEditor numberFormatEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<NumberFormatEditor>(editorName);
                    numberFormatEditor.Append = "Rs.";
                    string appendText = numberFormatEditor.Append;
                    FrameworkUnitTestAssertion.Assert(appendText == "Rs.", $"Fail: 'Rs.' text is not present under append input, getting append text as '{appendText}'.");
                    // The dropdown is opened with the arrow icon before HasItem and SelectItem,
                    // because both look for the item in the opened list.
                    numberFormatEditor.Format.ClickOnArrowIcon();
                    FrameworkUnitTestAssertion.Assert(numberFormatEditor.Format.HasItem("Percent", 10), $"Fail: 'Percent' format is not present under list opened after clicking on arrow icon of format container.");
                    numberFormatEditor.Format.SelectItem("Percent");
                    string selectedFormat = numberFormatEditor.Format.Value;
                    FrameworkUnitTestAssertion.Assert(selectedFormat == "Percent", $"Fail: 'Percent' format is not selected from list after clicking on it, getting selected item as '{selectedFormat}'.");
                    // The decimal dropdown follows the same open, check, select and read sequence;
                    // its items and value are compared as strings such as "9".
                    numberFormatEditor.Decimal.ClickOnArrowIcon();
                    FrameworkUnitTestAssertion.Assert(numberFormatEditor.Decimal.HasItem("9", 10), $"Fail: '9' decimal is not present under list opened after clicking on arrow icon of decimal container.");
                    numberFormatEditor.Decimal.SelectItem("9");
                    string selectedDecimal = numberFormatEditor.Decimal.Value;
                    FrameworkUnitTestAssertion.Assert(selectedDecimal == "9", $"Fail: '9' decimal is not selected from list after clicking on it, getting selected item as '{selectedDecimal}'.");

                    // Test2
                    propertyGridDialog = SaveAndEditCreatedEntity(driver, propertyGridDialog, homepage, editorName);
                    // After reopening, the three values are only read from the editor; neither
                    // dropdown is opened again.
                    numberFormatEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<NumberFormatEditor>(editorName);
                    appendText = numberFormatEditor.Append;
                    FrameworkUnitTestAssertion.Assert(appendText == "Rs.", $"Fail: 'Rs.' text is not present under append input after editing created entity, getting append text as '{appendText}'.");
                    selectedFormat = numberFormatEditor.Format.Value;
                    FrameworkUnitTestAssertion.Assert(selectedFormat == "Percent", $"Fail: 'Percent' format is not selected from list after editing created entity, getting selected item as '{selectedFormat}'.");
                    selectedDecimal = numberFormatEditor.Decimal.Value;
                    FrameworkUnitTestAssertion.Assert(selectedDecimal == "9", $"Fail: '9' decimal is not selected from list after editing created entity, getting selected item as '{selectedDecimal}'.");
                }
                finally
                {
                    // Cleanup runs whether or not the checks passed.
                    DeleteCreatedEntity(editorName);
                }
            });
        }

        /// <summary>
        /// Enters time-span parts, some of them out of range, and checks the value each part ends
        /// up with, the combined text, and the values again after save and reopen.
        /// </summary>
        [Test]
        public void TimeSpanEditorTest()
        {
            WebTestRunner.RunTest((driver) =>
            {
                string editorName = "TimeSpanEditor";
                try
                {
                    // login credentials as parameters
                    PropertyGridDialog propertyGridDialog = OpenEditorTestDialog(driver, out HomePage homepage, editorName, "admin@company.example", "admin");

                    // Test1
                    TimespanEditor timespanEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<TimespanEditor>(editorName);
                    // The parts are set out of order, and minutes 80 and hours 24 are out of
                    // range, so the checks below show how the editor handles each entry.
                    timespanEditor.TimeSpan.Days = 13;
                    timespanEditor.TimeSpan.Minutes = 80;
                    timespanEditor.TimeSpan.Hours = 24;
                    timespanEditor.TimeSpan.Seconds = 20;
                    int daysValue = timespanEditor.TimeSpan.Days;
                    FrameworkUnitTestAssertion.Assert(daysValue == 13, $"Fail: Days input doesn't has the entered value, entered value as '13' but getting '{daysValue}'.");
                    int minutesValue = timespanEditor.TimeSpan.Minutes;
                    // Entering 80 minutes is expected to leave 59, so the field caps the value at
                    // 59 and does not carry the extra into hours.
                    FrameworkUnitTestAssertion.Assert(minutesValue == 59, $"Fail: Minutes input doesn't has the expected value, expected value as '59' when entered value as '80' but getting '{minutesValue}'.");
                    int hoursValue = timespanEditor.TimeSpan.Hours;
                    // Entering 24 hours is expected to leave 23, so the field caps the value and
                    // does not carry a day over; days stay at 13.
                    FrameworkUnitTestAssertion.Assert(hoursValue == 23, $"Fail: Hours input doesn't has the expected value, expected value as '23' when entered value as '24' but getting '{hoursValue}'.");
                    int segsValue = timespanEditor.TimeSpan.Seconds;
                    FrameworkUnitTestAssertion.Assert(segsValue == 20, $"Fail: Days input doesn't has the entered value, when entered value as '20' but getting '{segsValue}'.");
                    // The combined text is days:hours:minutes:seconds, so 13 days, the capped 23
                    // hours, the capped 59 minutes and 20 seconds give "13:23:59:20".
                    timespanEditor.TimeSpan.AssertSelectedTime("13:23:59:20", "Fail: Not getting expected timespan.", 5);

                    // Test2
                    propertyGridDialog = SaveAndEditCreatedEntity(driver, propertyGridDialog, homepage, editorName);
                    // After the reopen, the capped values are expected to persist, not the raw
                    // entries 80 and 24.
                    timespanEditor = propertyGridDialog.PropertyGrid.GetEditorByDataLabel<TimespanEditor>(editorName);
                    daysValue = timespanEditor.TimeSpan.Days;
                    FrameworkUnitTestAssertion.Assert(daysValue == 13, $"Fail: Days input doesn't has the expected value after editing created entity, expected value as '13' but getting '{daysValue}'.");
                    minutesValue = timespanEditor.TimeSpan.Minutes;
                    FrameworkUnitTestAssertion.Assert(minutesValue == 59, $"Fail: Minutes input doesn't has the expected value after editing created entity, expected value as '59' but getting '{minutesValue}'.");
                    hoursValue = timespanEditor.TimeSpan.Hours;
                    FrameworkUnitTestAssertion.Assert(hoursValue == 23, $"Fail: Hours input doesn't has the expected value after editing created entity, expected value as '23' but getting '{hoursValue}'.");
                    segsValue = timespanEditor.TimeSpan.Seconds;
                    FrameworkUnitTestAssertion.Assert(segsValue == 20, $"Fail: Days input doesn't has the expected value after editing created entity, when entered value as '20' but getting '{segsValue}'.");
                    timespanEditor.TimeSpan.AssertSelectedTime("13:23:59:20", "Fail: Not getting expected timespan.", 5);

                    // Test3
                    timespanEditor.TimeSpan.Minutes = 24;
                    // Sixty days is expected to be kept as entered, so the checks treat days as
                    // having no cap at this size, unlike the other parts.
                    timespanEditor.TimeSpan.Days = 60;
                    timespanEditor.TimeSpan.Hours = 1;
                    timespanEditor.TimeSpan.Seconds = 70;
                    daysValue = timespanEditor.TimeSpan.Days;
                    FrameworkUnitTestAssertion.Assert(daysValue == 60, $"Fail: Days input doesn't has the entered value, entered value as '60' but getting '{daysValue}'.");
                    minutesValue = timespanEditor.TimeSpan.Minutes;
                    FrameworkUnitTestAssertion.Assert(minutesValue == 24, $"Fail: Minutes input doesn't has the expected value, entered value as '24' but getting '{minutesValue}'.");
                    hoursValue = timespanEditor.TimeSpan.Hours;
                    FrameworkUnitTestAssertion.Assert(hoursValue == 1, $"Fail: Hours input doesn't has the expected value, expected value as '1' but getting '{hoursValue}'.");
                    segsValue = timespanEditor.TimeSpan.Seconds;
                    // Entering 70 seconds is expected to leave 59, the same cap the minutes field
                    // showed earlier.
                    FrameworkUnitTestAssertion.Assert(segsValue == 59, $"Fail: Days input doesn't has the entered value, when expected value as '59' when entered value as '70' but getting '{segsValue}'.");
                    // The hour part appears as "1" with no leading zero, so the expected text is
                    // "60:1:24:59" rather than "60:01:24:59".
                    timespanEditor.TimeSpan.AssertSelectedTime("60:1:24:59", "Fail: Not getting expected timespan when selecting new timespan after editing created entity.", 5);
                }
                finally
                {
                    // Cleanup runs in finally so the saved time-span entity is removed even when a
                    // check above fails.
                    DeleteCreatedEntity(editorName);
                }
            });
        }
    }
}
