/*
 * Builds per-version tables of repeat-pattern codes for a rule attribute, keyed by HL7 version
 * from v23 to v281. Three private dictionaries share that key set: one holds the codes, one holds
 * descriptions matched to the codes by array index, and one holds the table type. The constructor
 * is the only place they are filled. RunRule returns an empty issue array without reading them, so
 * nothing here depends on call order beyond construction.
 */
using TorveNor;
using System.Collections.Generic;
namespace FenveLix
{
    /// <summary>
    /// Each instance carries its own copy of the tables, because the dictionaries are instance
    /// fields built in the constructor rather than shared statics.
    /// </summary>
    public class RepeatPatternAttribute : RuleAttribute
    {
        /// <summary>
        /// Maps each version to its list of codes. From v24 on, the list has 28 entries, several of
        /// which are templates with placeholders such as &lt;integer&gt;, &lt;day#&gt;,
        /// &lt;spec&gt; or xxx rather than literal values.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Runs parallel to validVersionCodes: the description at index i explains the code at
        /// index i for the same version. Both arrays must keep the same length and order whenever
        /// an entry is added or removed.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Records HL7TableType.User for every version set here. A lookup through the indexer with
        /// a version outside v23 to v281 throws KeyNotFoundException, so other keys need
        /// TryGetValue.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Assignment through the dictionary indexer replaces an earlier array for the same version
        /// instead of throwing. All three dictionaries end up with identical key sets.
        /// </summary>
        public RepeatPatternAttribute()
        {
            // The same User type is set for all nine versions, v23 through v281.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // v23 and v231 receive a one-element array holding an empty string rather than the
            // 28-entry list. Their code count is therefore 1, while v24 onward have 28.
            validVersionCodes[HL7Version.v23] = new string[] { "" };
            validVersionCodes[HL7Version.v231] = new string[] { "" };
            // Of these strings, only fixed ones such as BID, QOD or PRN equal a concrete code as
            // written. Forms like Q6H appear only as templates, for example "Q<integer>H" at index
            // 2, which pairs with "every <integer> hours". The standalone "M" at index 25 and "D"
            // at index 26 are distinct from "Q<integer>M" and "Q<integer>D" at indexes 1 and 3.
            validVersionCodes[HL7Version.v24] = new string[] { "Q<integer>S", "Q<integer>M", "Q<integer>H", "Q<integer>D", "Q<integer>W", "Q<integer>L", "Q<integer>J<day#>", "BID", "TID", "QID", "xID", "QAM", "QSHIFT", "QOD", "QHS", "QPM", "C", "U <spec>", "PRN", "PRNxxx", "Once", "Meal Related Timings", "A", "P", "I", "M", "D", "V" };
            // v25 through v281 repeat the v24 code list exactly; only the descriptions change
            // between v24 and the later versions.
            validVersionCodes[HL7Version.v25] = new string[] { "Q<integer>S", "Q<integer>M", "Q<integer>H", "Q<integer>D", "Q<integer>W", "Q<integer>L", "Q<integer>J<day#>", "BID", "TID", "QID", "xID", "QAM", "QSHIFT", "QOD", "QHS", "QPM", "C", "U <spec>", "PRN", "PRNxxx", "Once", "Meal Related Timings", "A", "P", "I", "M", "D", "V" };
            validVersionCodes[HL7Version.v251] = new string[] { "Q<integer>S", "Q<integer>M", "Q<integer>H", "Q<integer>D", "Q<integer>W", "Q<integer>L", "Q<integer>J<day#>", "BID", "TID", "QID", "xID", "QAM", "QSHIFT", "QOD", "QHS", "QPM", "C", "U <spec>", "PRN", "PRNxxx", "Once", "Meal Related Timings", "A", "P", "I", "M", "D", "V" };
            validVersionCodes[HL7Version.v26] = new string[] { "Q<integer>S", "Q<integer>M", "Q<integer>H", "Q<integer>D", "Q<integer>W", "Q<integer>L", "Q<integer>J<day#>", "BID", "TID", "QID", "xID", "QAM", "QSHIFT", "QOD", "QHS", "QPM", "C", "U <spec>", "PRN", "PRNxxx", "Once", "Meal Related Timings", "A", "P", "I", "M", "D", "V" };
            validVersionCodes[HL7Version.v27] = new string[] { "Q<integer>S", "Q<integer>M", "Q<integer>H", "Q<integer>D", "Q<integer>W", "Q<integer>L", "Q<integer>J<day#>", "BID", "TID", "QID", "xID", "QAM", "QSHIFT", "QOD", "QHS", "QPM", "C", "U <spec>", "PRN", "PRNxxx", "Once", "Meal Related Timings", "A", "P", "I", "M", "D", "V" };
            validVersionCodes[HL7Version.v28] = new string[] { "Q<integer>S", "Q<integer>M", "Q<integer>H", "Q<integer>D", "Q<integer>W", "Q<integer>L", "Q<integer>J<day#>", "BID", "TID", "QID", "xID", "QAM", "QSHIFT", "QOD", "QHS", "QPM", "C", "U <spec>", "PRN", "PRNxxx", "Once", "Meal Related Timings", "A", "P", "I", "M", "D", "V" };
            validVersionCodes[HL7Version.v281] = new string[] { "Q<integer>S", "Q<integer>M", "Q<integer>H", "Q<integer>D", "Q<integer>W", "Q<integer>L", "Q<integer>J<day#>", "BID", "TID", "QID", "xID", "QAM", "QSHIFT", "QOD", "QHS", "QPM", "C", "U <spec>", "PRN", "PRNxxx", "Once", "Meal Related Timings", "A", "P", "I", "M", "D", "V" };

            // The descriptions for these versions have the same one-element shape as their codes,
            // which keeps the index pairing intact.
            validVersionDescriptions[HL7Version.v23] = new string[] { "" };
            validVersionDescriptions[HL7Version.v231] = new string[] { "" };
            // The v24 descriptions are the long forms. For example, index 6 pairs
            // "Q<integer>J<day#>" with the day-of-week rule, whose text reads Q2J2 as every second
            // Tuesday because days run from 1=Monday to 7=Sunday. Index 13 notes that QOD is the
            // same as Q2D.
            validVersionDescriptions[HL7Version.v24] = new string[] { "every <integer> seconds", "every <integer> minutes", "every <integer> hours", "every <integer> days", "every <integer> weeks", "every <integer> months (Lunar cycle)", "repeats on a particular day of the week, from the French jour (day).  If <integer> is missing, the repeat rate is assumed to be 1.  Day numbers are counted from 1=Monday to 7=Sunday.  So Q2J2 means every second Tuesday; Q1J6 means every Saturday.", "twice a day at institution-specified times (e.g., 9AM-4PM)", "three times a day at institution-specified times (e.g., 9AM-4PM-9PM)", "four times a day at institution-specified times (e.g., 9AM-11AM-4PM-9PM)", "\"X\" times per day at institution-specified times, where X is a numeral 5 or greater.  E.g., 5ID=five times per day; 8ID=8 times per day", "in the morning at institution-specified time", "during each of three eight-hour shifts at institution-specified times", "every other day (same as Q2D)", "every day before the hour of sleep", "in the evening at institution-specified time", "service is provided continuously between start time and stop time", "for future use, where <spec> is an interval specification as defined by the UNIX cron specification.", "given as needed", "where xxx is some frequency code (e.g., PRNQ6H); given as needed over the frequency period.", "one time only.  This is also the default when this component is null.", "<timing>C (\"cum\")<meal>", "Ante (before)", "Post (after)", "Inter (e.g., between this meal and the next, between dinner and sleep", "Cibus Matutinus (breakfast)", "Cibus Diurnus (lunch)", "Cibus Vespertinus (dinner)" };
            // From v25 on, the same 28 meanings are kept in shorter text with the examples and
            // parentheticals cut. For example, index 6 ends at "repeats on a particular day of the
            // week," and index 20 is just "one time only.".
            validVersionDescriptions[HL7Version.v25] = new string[] { "every <integer> seconds", "every <integer> minutes", "every <integer> hours", "every <integer> days", "every <integer> weeks", "every <integer> months (Lunar cycle)", "repeats on a particular day of the week,", "twice a day at institution-specified times", "three times a day at institution-specified times", "four times a day at institution-specified times", "\"X\" times per day at institution-specified times, where X is a numeral 5 or greater.", "in the morning at institution-specified time", "during each of three eight-hour shifts at institution-specified times", "every other day", "every day before the hour of sleep", "in the evening at institution-specified time", "service is provided continuously between start time and stop time", "for future use, where <spec> is an interval specification as defined by the UNIX cron specification.", "given as needed", "where xxx is some frequency code", "one time only.", "<timing>C (\"cum\")<meal>", "Ante (before)", "Post (after)", "Inter", "Cibus Matutinus (breakfast)", "Cibus Diurnus (lunch)", "Cibus Vespertinus (dinner)" };
            // The text at index 10 and index 21 here differs from the v25 and v26 tables, so those
            // two descriptions do not compare equal across versions. The rest of the array matches
            // v25.
            validVersionDescriptions[HL7Version.v251] = new string[] { "every <integer> seconds", "every <integer> minutes", "every <integer> hours", "every <integer> days", "every <integer> weeks", "every <integer> months (Lunar cycle)", "repeats on a particular day of the week,", "twice a day at institution-specified times", "three times a day at institution-specified times", "four times a day at institution-specified times", "â\u0080\u009CXâ\u0080\u009D times per day at institution-specified times, where X is a numeral 5 or greater.", "in the morning at institution-specified time", "during each of three eight-hour shifts at institution-specified times", "every other day", "every day before the hour of sleep", "in the evening at institution-specified time", "service is provided continuously between start time and stop time", "for future use, where <spec> is an interval specification as defined by the UNIX cron specification.", "given as needed", "where xxx is some frequency code", "one time only.", "<timing>C (â\u0080\u009Ccumâ\u0080\u009D)<meal>", "Ante (before)", "Post (after)", "Inter", "Cibus Matutinus (breakfast)", "Cibus Diurnus (lunch)", "Cibus Vespertinus (dinner)" };
            // v26, v27, v28 and v281 carry the same description array as v25.
            validVersionDescriptions[HL7Version.v26] = new string[] { "every <integer> seconds", "every <integer> minutes", "every <integer> hours", "every <integer> days", "every <integer> weeks", "every <integer> months (Lunar cycle)", "repeats on a particular day of the week,", "twice a day at institution-specified times", "three times a day at institution-specified times", "four times a day at institution-specified times", "\"X\" times per day at institution-specified times, where X is a numeral 5 or greater.", "in the morning at institution-specified time", "during each of three eight-hour shifts at institution-specified times", "every other day", "every day before the hour of sleep", "in the evening at institution-specified time", "service is provided continuously between start time and stop time", "for future use, where <spec> is an interval specification as defined by the UNIX cron specification.", "given as needed", "where xxx is some frequency code", "one time only.", "<timing>C (\"cum\")<meal>", "Ante (before)", "Post (after)", "Inter", "Cibus Matutinus (breakfast)", "Cibus Diurnus (lunch)", "Cibus Vespertinus (dinner)" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "every <integer> seconds", "every <integer> minutes", "every <integer> hours", "every <integer> days", "every <integer> weeks", "every <integer> months (Lunar cycle)", "repeats on a particular day of the week,", "twice a day at institution-specified times", "three times a day at institution-specified times", "four times a day at institution-specified times", "\"X\" times per day at institution-specified times, where X is a numeral 5 or greater.", "in the morning at institution-specified time", "during each of three eight-hour shifts at institution-specified times", "every other day", "every day before the hour of sleep", "in the evening at institution-specified time", "service is provided continuously between start time and stop time", "for future use, where <spec> is an interval specification as defined by the UNIX cron specification.", "given as needed", "where xxx is some frequency code", "one time only.", "<timing>C (\"cum\")<meal>", "Ante (before)", "Post (after)", "Inter", "Cibus Matutinus (breakfast)", "Cibus Diurnus (lunch)", "Cibus Vespertinus (dinner)" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "every <integer> seconds", "every <integer> minutes", "every <integer> hours", "every <integer> days", "every <integer> weeks", "every <integer> months (Lunar cycle)", "repeats on a particular day of the week,", "twice a day at institution-specified times", "three times a day at institution-specified times", "four times a day at institution-specified times", "\"X\" times per day at institution-specified times, where X is a numeral 5 or greater.", "in the morning at institution-specified time", "during each of three eight-hour shifts at institution-specified times", "every other day", "every day before the hour of sleep", "in the evening at institution-specified time", "service is provided continuously between start time and stop time", "for future use, where <spec> is an interval specification as defined by the UNIX cron specification.", "given as needed", "where xxx is some frequency code", "one time only.", "<timing>C (\"cum\")<meal>", "Ante (before)", "Post (after)", "Inter", "Cibus Matutinus (breakfast)", "Cibus Diurnus (lunch)", "Cibus Vespertinus (dinner)" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "every <integer> seconds", "every <integer> minutes", "every <integer> hours", "every <integer> days", "every <integer> weeks", "every <integer> months (Lunar cycle)", "repeats on a particular day of the week,", "twice a day at institution-specified times", "three times a day at institution-specified times", "four times a day at institution-specified times", "\"X\" times per day at institution-specified times, where X is a numeral 5 or greater.", "in the morning at institution-specified time", "during each of three eight-hour shifts at institution-specified times", "every other day", "every day before the hour of sleep", "in the evening at institution-specified time", "service is provided continuously between start time and stop time", "for future use, where <spec> is an interval specification as defined by the UNIX cron specification.", "given as needed", "where xxx is some frequency code", "one time only.", "<timing>C (\"cum\")<meal>", "Ante (before)", "Post (after)", "Inter", "Cibus Matutinus (breakfast)", "Cibus Diurnus (lunch)", "Cibus Vespertinus (dinner)" };
        }
        /// <summary>
        /// Returns a fresh zero-length array on each call and reads none of name, owningObject or
        /// value. A null argument changes nothing, and the tables above play no part in the result.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
