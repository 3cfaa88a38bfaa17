/*
 * Tests the framework's DateUtilities in three areas: reading free-text dates against a reference
 * time, finding DateTime members inside types, and translating the dates in object graphs between
 * UTC and a user time zone and back. ParseTextDateTestA sends many strings through
 * ParseDateAndAssert, which checks the valid and exact flags the parser reports and, when an
 * expected value is given, the parsed value, with an optional tolerance. The translation tests
 * switch on the global UseTimeZoneTranslation setting and set it back to false in a finally block.
 * The small classes at the bottom are fixtures holding dates as plain, nullable, array and
 * nested-array members.
 */
using JaltaTec.UnitTests.Tests.Utilities;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Log;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    /// <summary>
    /// Test methods here are public, parameterless and void, and carry no attributes. They report
    /// failures only through FrameworkUnitTestAssertion.
    /// </summary>
    public class DateUtilitiesTests : IUnitTest
    {
        #region ParseTextDate

        /// <summary>
        /// Cases are grouped as fully specified date-times, a partial one, compact digit forms,
        /// words and relative phrases, and rejected text. Fully specified text is the only group
        /// expected to set the exact flag. Every relative phrase turns on the time-gap tolerance.
        /// </summary>
        public void ParseTextDateTestA()
        {
            // now is read once and passed to every call as the reference time, so most expected
            // values are built from this single instant.
            DateTime now = DateTime.Now;
            DateTime yesterDate = DateTime.Now.AddDays(-1);
            DateTime tomorrowDate = DateTime.Now.AddDays(1);
            // AddMonths clamps the day to the target month's length, so on 31 January this gives
            // the last day of February. The nextmonth case takes its expected day from here.
            DateTime nextMonthDate = DateTime.Today.AddMonths(1);


            // full specified datetime
            this.ParseDateAndAssert(now, "1 jan 2015 5:6 AM", true, true, new DateTime(2015, 1, 1, 5, 6, 0));
            // Two-digit year 15 is expected to mean 2015, and 5:06 PM becomes hour 17.
            this.ParseDateAndAssert(now, "1/1/15 5:06 PM", true, true, new DateTime(2015, 1, 1, 17, 6, 0));
            this.ParseDateAndAssert(now, "january 12 1972 5:05:23 AM", true, true, new DateTime(1972, 1, 12, 5, 5, 23));
            // The seconds field is a single digit and there is no AM/PM marker, so 5 stays hour 5.
            this.ParseDateAndAssert(now, "5/15/13 5:05:4", true, true, new DateTime(2013, 5, 15, 5, 5, 4));
            // The third number, 12, is read as the year 2012, not as an hour.
            this.ParseDateAndAssert(now, "jan 2 12 6:5:4", true, true, new DateTime(2012, 1, 2, 6, 5, 4));
            // Only the hour is given, so minutes and seconds are expected to be zero.
            this.ParseDateAndAssert(now, "12/12/15 7 AM", true, true, new DateTime(2015, 12, 12, 7, 0, 0));

            // partially specified datetime
            this.ParseDateAndAssert(now, @"1/1 5 pm", true, false);

            // specific formats
            this.ParseDateAndAssert(now, "01012015", true, false, new DateTime(2015, 1, 1, 0, 0, 0));
            // Four digits carry no year, so the reference time's year is used: 0101 yields 1
            // January of now.Year at midnight.
            this.ParseDateAndAssert(now, @"0101", true, false, new DateTime(now.Year, 1, 1, 0, 0, 0));
            // Six digits end in a two-digit year: 010115 yields 1 January 2015.
            this.ParseDateAndAssert(now, @"010115", true, false, new DateTime(2015, 1, 1, 0, 0, 0));

            // word specified datetime
            this.ParseDateAndAssert(now, @"midnight", true, false, new DateTime(now.Year, now.Month, now.Day, 0, 0, 0));
            // Word times keep the reference date and set a fixed clock time, here 12:00:00.
            this.ParseDateAndAssert(now, @"noon", true, false, new DateTime(now.Year, now.Month, now.Day, 12, 0, 0));
            // 12am maps to hour 0 and 12pm to hour 12. The day word that follows shifts the date
            // by one day.
            this.ParseDateAndAssert(now, @"12amyesterday", true, false, new DateTime(yesterDate.Year, yesterDate.Month, yesterDate.Day, 0, 0, 0));
            this.ParseDateAndAssert(now, @"12pmyesterday", true, false, new DateTime(yesterDate.Year, yesterDate.Month, yesterDate.Day, 12, 0, 0));
            this.ParseDateAndAssert(now, @"12pmtomorrow", true, false, new DateTime(tomorrowDate.Year, tomorrowDate.Month, tomorrowDate.Day, 12, 0, 0));
            this.ParseDateAndAssert(now, @"12amtomorrow", true, false, new DateTime(tomorrowDate.Year, tomorrowDate.Month, tomorrowDate.Day, 0, 0, 0));
            // Without a day word, 12am falls on the reference date itself.
            this.ParseDateAndAssert(now, @"12am", true, false, new DateTime(now.Year, now.Month, now.Day, 0, 0, 0));
            this.ParseDateAndAssert(now, @"12pm", true, false, new DateTime(now.Year, now.Month, now.Day, 12, 0, 0));
            // Bare day words keep the reference time of day. Building the expected value with new
            // DateTime drops the milliseconds of now, so the parsed value may be slightly later,
            // and the tolerance is required.
            this.ParseDateAndAssert(now, @"yesterday", true, false, new DateTime(yesterDate.Year, yesterDate.Month, yesterDate.Day, now.Hour, now.Minute, now.Second), true);
            this.ParseDateAndAssert(now, @"today", true, false, new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second), true);
            this.ParseDateAndAssert(now, @"tomorrow", true, false, new DateTime(tomorrowDate.Year, tomorrowDate.Month, tomorrowDate.Day, now.Hour, now.Minute, now.Second), true);
            this.ParseDateAndAssert(now, @"now", true, false, new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second), true);
            // Seven days before today at the reference time of day.
            this.ParseDateAndAssert(now, @"lastweek", true, false, DateTime.Today.AddDays(-7).Add(new TimeSpan(now.Hour, now.Minute, now.Second)), true);
            // The TimeSpan constructor here takes days first, so this adds 7 days plus the
            // reference hour, minute and second to midnight today.
            this.ParseDateAndAssert(now, @"nextweek", true, false, DateTime.Today.Add(new TimeSpan(7, now.Hour, now.Minute, now.Second)), true);
            // Day 1 of the following month at the current time of day, taken from the Today-based
            // month above.
            this.ParseDateAndAssert(now, @"firstofnextmonth", true, false, new DateTime(nextMonthDate.Year, nextMonthDate.Month, 1, now.Hour, now.Minute, now.Second), true);
            this.ParseDateAndAssert(now, @"nextmonth", true, false, new DateTime(nextMonthDate.Year, nextMonthDate.Month, nextMonthDate.Day, now.Hour, now.Minute, now.Second), true);
            // Relative hour and day offsets are measured from the full reference value,
            // milliseconds included.
            this.ParseDateAndAssert(now, @"2hoursago", true, false, now.Subtract(new TimeSpan(0, 2, 0, 0)), true);
            this.ParseDateAndAssert(now, @"2hourslater", true, false, now.Add(new TimeSpan(0, 2, 0, 0)), true);
            this.ParseDateAndAssert(now, @"2daysago", true, false, now.Subtract(new TimeSpan(2, 0, 0, 0)), true);
            this.ParseDateAndAssert(now, @"2dayslater", true, false, now.Add(new TimeSpan(2, 0, 0, 0)), true);
            // The reference time is formatted with the current culture's default pattern and then
            // offset. That pattern has no milliseconds, so the parsed base can sit just under a
            // second before now, and the tolerance has to cover that.
            this.ParseDateAndAssert(now, string.Format(@"{0}+2hrs", now), true, false, now.Add(new TimeSpan(0, 2, 0, 0)), true);
            this.ParseDateAndAssert(now, string.Format(@"{0}-2hrs", now), true, false, now.Subtract(new TimeSpan(0, 2, 0, 0)), true);
            this.ParseDateAndAssert(now, string.Format(@"{0}+2days", now), true, false, now.AddDays(2), true);
            this.ParseDateAndAssert(now, string.Format(@"{0}-2days", now), true, false, now.AddDays(-2), true);
            // Weeks are counted as 7 days each: +2weeks is 14 days.
            this.ParseDateAndAssert(now, string.Format(@"{0}+2weeks", now), true, false, now.AddDays(14), true);
            this.ParseDateAndAssert(now, string.Format(@"{0}-2weeks", now), true, false, now.AddDays(-14), true);
            // Month offsets follow AddMonths, including its clamping of the day at month end.
            this.ParseDateAndAssert(now, string.Format(@"{0}+2months", now), true, false, now.AddMonths(2), true);
            this.ParseDateAndAssert(now, string.Format(@"{0}-2months", now), true, false, now.AddMonths(-2), true);

            // invalid input
            this.ParseDateAndAssert(now, @"01012015sdf",  false, false, now);
            // Trailing characters after an otherwise valid form make the whole text invalid.
            // Because an expected value is passed, the parser must still return a value, and here
            // it must equal the reference time exactly.
            this.ParseDateAndAssert(now, @"0101sdf",  false, false, now);
            this.ParseDateAndAssert(now, @"010115sd",  false, false, now);
            this.ParseDateAndAssert(now, @"nowff",  false, false, now);
            this.ParseDateAndAssert(now, @"midnightdfsgf",  false, false, now);
            this.ParseDateAndAssert(now, @"noondfg",  false, false, now);
            this.ParseDateAndAssert(now, @"12amyesterdayddd",  false, false, now);
            this.ParseDateAndAssert(now, @"12pmyesterdaydfg",  false, false, now);
            this.ParseDateAndAssert(now, @"12pmtomorrowsdfsd",  false, false, now);
            this.ParseDateAndAssert(now, @"12amtomorrowsaff",  false, false, now);
            this.ParseDateAndAssert(now, @"12amdfg",  false, false, now);
            this.ParseDateAndAssert(now, @"12pmsdff",  false, false, now);
            this.ParseDateAndAssert(now, @"yesterdaydffds",  false, false, now);
            this.ParseDateAndAssert(now, @"todaysadf",  false, false, now);
            this.ParseDateAndAssert(now, @"tomorrowsafdf",  false, false, now);
            // From here on the tolerance is on, so a returned value up to two minutes after the
            // reference time also passes.
            this.ParseDateAndAssert(now, @"lastweeksdf",  false, false, now, true);
            this.ParseDateAndAssert(now, @"nextweek654546",  false, false, now, true);
            this.ParseDateAndAssert(now, @"firstofnextmonthsdf",  false, false, now, true);
            this.ParseDateAndAssert(now, @"nextmonth465564",  false, false, now, true);
            this.ParseDateAndAssert(now, @"2hoursagoaa",  false, false, now, true);
            this.ParseDateAndAssert(now, @"2hourslater45",  false, false, now, true);
            this.ParseDateAndAssert(now, @"2daysago@#" ,  false, false, now, true);
            this.ParseDateAndAssert(now, @"2dayslatersdf",  false, false, now, true);
            // A word with no date meaning at all is rejected the same way.
            this.ParseDateAndAssert(now, @"janedoe",  false, false, now, true);
        }

        /// <summary>
        /// Calls ParseTextDate with the reference time and checks both out flags first. When an
        /// expected value is given, it then checks the returned DateTime as well. When expected is
        /// null, as for the partial "1/1 5 pm", only the flags are checked.
        /// </summary>
        private void ParseDateAndAssert(DateTime current, string text, bool expectedValid, bool expectedExact, DateTime? expected = null, bool expectedWithTimeGap = false)
        {
            bool valid;
            bool exactMatch;
            // The result is nullable. The valid and exact flags come back separately from the
            // value.
            DateTime? dt = DateUtilities.ParseTextDate(current, text, out valid, out exactMatch);

            FrameworkUnitTestAssertion.Assert(expectedValid == valid, string.Format("Wrong date string validation return for text '{0}'.", text));
            FrameworkUnitTestAssertion.Assert(expectedExact == exactMatch, "Wrong date string parts match return.");

            // Value comparison is skipped entirely for a null expected value.
            if (expected != null)
            {
                // Non-null is asserted before dt.Value is read below.
                FrameworkUnitTestAssertion.Assert(dt != null, string.Format("No parsed DateTime returned for text '{0}'.", text));
                // DateTime.Equals compares ticks only and ignores Kind.
                bool timeEquals = DateTime.Equals(expected.Value, dt.Value);
                // Worked example: expected 10:00:00. A parsed 10:00:00.450 gives +0.45 s and
                // passes. A parsed 09:59:59.500 gives -0.5 s and passes. A parsed 09:59:58.900
                // gives -1.1 s and fails, and so does 10:02:30. The lower bound is strict, while
                // the two-minute upper bound is inclusive.
                if (expectedWithTimeGap)
                {
                    // The tolerance covers relative phrases that the parser resolves against its
                    // own clock rather than the passed-in time. The total gap is compared: a parsed
                    // value may be up to two minutes later, or less than a second earlier where the
                    // text gives the time without its milliseconds.
                    timeEquals = timeEquals || (dt.Value.Subtract(expected.Value).TotalSeconds > -1 && dt.Value.Subtract(expected.Value).TotalMinutes <= 2);
                }

                // The message shows both values so a failure can be traced to the culture or the
                // clock.
                FrameworkUnitTestAssertion.Assert(timeEquals, string.Format("Parsed DateTime was not the expected one for text '{0}' Expected: '{1}' Actual: '{2}'.", text, expected.Value, dt.Value));
            }
        }

        #endregion


        /// <summary>
        /// HasDate is expected to report true for DateTime and DateTime? themselves, and for types
        /// that hold them directly, in arrays, or inside objects held in arrays. The type with only
        /// a string member is the one negative case. The second argument is false throughout this
        /// method.
        /// </summary>
        public void HasDatesTest()
        {
            FrameworkUnitTestAssertion.Assert(DateUtilities.HasDate(typeof(DateTime), false), "date is a date");
            // A nullable DateTime counts as a date type.
            FrameworkUnitTestAssertion.Assert(DateUtilities.HasDate(typeof(DateTime?), false), "nullible date is a date");
            FrameworkUnitTestAssertion.Assert(! DateUtilities.HasDate(typeof(ClassWithNoDate), false), "no date");
            FrameworkUnitTestAssertion.Assert(DateUtilities.HasDate(typeof(ClassWithDate), false), "date");
            FrameworkUnitTestAssertion.Assert(DateUtilities.HasDate(typeof(ClassWithNullibleDate), false), "nullible date");
            FrameworkUnitTestAssertion.Assert(DateUtilities.HasDate(typeof(ClassWithDateArray), false), "date array");
            FrameworkUnitTestAssertion.Assert(DateUtilities.HasDate(typeof(ClassWithNullibleDateArray), false), "nullible date aray");
            // Here the date is found through the element type of an array property, one level
            // down.
            FrameworkUnitTestAssertion.Assert(DateUtilities.HasDate(typeof(ClassWithArrayOfDateContainingObjects), false), "data containing objects");
            FrameworkUnitTestAssertion.Assert(DateUtilities.HasDate(typeof(ClassWithArrayOfNullibleDateContainingObjects), false), "data containing nullible objects");
            // Two framework types are also expected to contain dates somewhere in their members.
            FrameworkUnitTestAssertion.Assert(DateUtilities.HasDate(typeof(DataPair), false), "data pair");
            FrameworkUnitTestAssertion.Assert(DateUtilities.HasDate(typeof(FlowExecutionStateInstruction), false ), "form instructions");
        }

        /// <summary>
        /// The result is not asserted. The test passes only if HasDate returns at all for a type
        /// whose property has that same type, so the walk over member types must not follow the
        /// self-reference without end.
        /// </summary>
        public void RecuriveHasDatesTypeTest()
        {
            DateUtilities.HasDate(typeof(RecursiveClassCheck ), false);
        }

        /// <summary>
        /// For each fixture shape, dates are first translated from UTC to the given zone, then the
        /// returned object is translated back. The round trip must return the original tick value.
        /// Results are cast with as, so a return of some other type shows up as a failed not-null
        /// assertion.
        /// </summary>
        public void TranslateDatesInObject()
        {
            // This setting is global. It is turned on before any translation and forced back to
            // false in finally, even when an assertion throws.
            Settings.GetSettings().UseTimeZoneTranslation = true;
            try
            {
                // Midnight UTC on 1 January 2016. Eastern time is UTC-5 in winter, so estTime is
                // 31 December 2015 19:00.
                DateTime utcTime = new DateTime(2016, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                // The id is a Windows time zone id. A host that cannot resolve it throws
                // TimeZoneNotFoundException before any assertion runs.
                TimeZoneInfo estTimeZone = TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time");
                DateTime estTime = TimeZoneInfo.ConvertTimeFromUtc(utcTime, estTimeZone);

                //Testing Non DataMember classes (HasDate())
                ClassWithDate classWithDate = new ClassWithDate() { DateValue = utcTime };

                // The third argument is false for plain classes and true only for the DataContract
                // fixture below.
                ClassWithDate classWithDateReturnValue = DateUtilities.TranslateAllDatesToUserTime(classWithDate, estTimeZone, false) as ClassWithDate;
                FrameworkUnitTestAssertion.AssertNotNull(classWithDateReturnValue, " classWithDateReturnValue Expected Return Value, received Null");
                // The extra arguments fill the {0} and {1} placeholders in the failure message.
                FrameworkUnitTestAssertion.Assert(classWithDateReturnValue.DateValue == estTime, "EST - Non DataMember - Expected Time: {0} Actual Time : {1}", estTime, classWithDateReturnValue.DateValue);
                // The translated object is fed back in, so this checks the reverse conversion
                // against the original UTC value.
                ClassWithDate classWithDateUTCReturnValue = DateUtilities.TranslateAllDatesToUTC(classWithDateReturnValue, estTimeZone, false) as ClassWithDate;
                FrameworkUnitTestAssertion.AssertNotNull(classWithDateUTCReturnValue, "classWithDateUTCReturnValue Expected Return Value, received Null");
                FrameworkUnitTestAssertion.Assert(classWithDateUTCReturnValue.DateValue == utcTime, "UTC - Non DataMember - Expected Time: {0} Actual Time : {1}", utcTime, classWithDateUTCReturnValue.DateValue);

                //Testing DataMember Classes
                ClassWithDateDataMember classWithDateDataMember = new ClassWithDateDataMember() { DateValue = utcTime };

                // The DataMember-marked class is the only case translated with the third argument
                // true.
                ClassWithDateDataMember classWithDateDataMemberReturnValue = DateUtilities.TranslateAllDatesToUserTime(classWithDateDataMember, estTimeZone, true) as ClassWithDateDataMember;
                FrameworkUnitTestAssertion.AssertNotNull(classWithDateDataMemberReturnValue, "classWithDateDataMemberReturnValue Expected Return Value, received Null");
                FrameworkUnitTestAssertion.Assert(classWithDateDataMemberReturnValue.DateValue == estTime, "EST - DataMember - Expected Time: {0} Actual Time : {1}", estTime, classWithDateDataMemberReturnValue.DateValue);
                ClassWithDateDataMember classWithDateDataMemberUTCReturnValue = DateUtilities.TranslateAllDatesToUTC(classWithDateDataMemberReturnValue, estTimeZone, true) as ClassWithDateDataMember;
                FrameworkUnitTestAssertion.AssertNotNull(classWithDateDataMemberUTCReturnValue, "classWithDateDataMemberUTCReturnValue Expected Return Value, received Null");
                FrameworkUnitTestAssertion.Assert(classWithDateDataMemberUTCReturnValue.DateValue == utcTime, "UTC - DataMember - Expected Time: {0} Actual Time : {1}", utcTime, classWithDateDataMemberUTCReturnValue.DateValue);

                //Testing Non DataMember Classes With Nullable Field
                ClassWithNullibleDate classWithNullableDate = new ClassWithNullibleDate() { DateValue = utcTime };
                // A nullable property holding a value is expected to be translated like a plain
                // DateTime.
                ClassWithNullibleDate classWithNullibleDateReturnValue = DateUtilities.TranslateAllDatesToUserTime(classWithNullableDate, estTimeZone, false) as ClassWithNullibleDate;
                FrameworkUnitTestAssertion.AssertNotNull(classWithNullibleDateReturnValue, "classWithNullibleDateReturnValue Expected Return Value, received Null");
                // The DateTime? is compared to a DateTime through lifted equality. A null would
                // compare unequal and fail.
                FrameworkUnitTestAssertion.Assert(classWithNullibleDateReturnValue.DateValue == estTime, "EST - Nullible - Expected Time: {0} Actual Time : {1}", estTime, classWithNullibleDateReturnValue.DateValue);
                ClassWithNullibleDate classWithNullibleDateUTCReturnValue = DateUtilities.TranslateAllDatesToUTC(classWithNullibleDateReturnValue, estTimeZone, false) as ClassWithNullibleDate;
                FrameworkUnitTestAssertion.AssertNotNull(classWithNullibleDateUTCReturnValue, "classWithNullibleDateUTCReturnValue Expected Return Value, received Null");
                FrameworkUnitTestAssertion.Assert(classWithNullibleDateUTCReturnValue.DateValue == utcTime, "UTC - Nullible - Expected Time: {0} Actual Time : {1}", utcTime, classWithNullibleDateUTCReturnValue.DateValue);
            }
            finally
            {
                Settings.GetSettings().UseTimeZoneTranslation = false;
            }
        }

        /// <summary>
        /// Repeats the UTC-to-zone round trip for date arrays, nullable date arrays, and arrays of
        /// objects that hold dates. Each element is checked one by one.
        /// </summary>
        public void TranslateDatesInObjectWithArrays()
        {
            Settings.GetSettings().UseTimeZoneTranslation = true;
            try
            {
                // The same 2016-01-01 UTC instant and Eastern zone as the previous test, so each
                // element should read 19:00 the day before.
                DateTime utcTime = new DateTime(2016, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                TimeZoneInfo estTimeZone = TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time");
                DateTime estTime = TimeZoneInfo.ConvertTimeFromUtc(utcTime, estTimeZone);

                //Testing Arrays
                ClassWithDateArray classWithDateArray = new ClassWithDateArray() { DateValue = new DateTime[] { utcTime, utcTime } };
                // Every element of the DateTime array is expected to be converted, not just the
                // first.
                ClassWithDateArray classWithDateArrayReturnValue = DateUtilities.TranslateAllDatesToUserTime(classWithDateArray, estTimeZone, false) as ClassWithDateArray;
                FrameworkUnitTestAssertion.AssertNotNull(classWithDateArrayReturnValue, "classWithDateArrayReturnValue Expected Return Value, received Null");
                foreach (DateTime dateReturnValue in classWithDateArrayReturnValue.DateValue)
                {
                    FrameworkUnitTestAssertion.Assert(dateReturnValue == estTime, "Date Array, Expected Time:{0} Actual Time:{1}", estTime, dateReturnValue);
                }
                // Converting back must restore every element to the UTC value.
                ClassWithDateArray classWithDateArrayUTCReturnValue = DateUtilities.TranslateAllDatesToUTC(classWithDateArrayReturnValue, estTimeZone, false) as ClassWithDateArray;
                FrameworkUnitTestAssertion.AssertNotNull(classWithDateArrayUTCReturnValue, "classWithDateArrayUTCReturnValue Expected Return Value, received Null");
                foreach (DateTime dateReturnValue in classWithDateArrayUTCReturnValue.DateValue)
                {
                    FrameworkUnitTestAssertion.Assert(dateReturnValue == utcTime, "UTC Date Array, Expected Time:{0} Actual Time:{1}", utcTime, dateReturnValue);
                }

                //Testing Arrays With Nullable Dates
                DateTime? utcTimeWithNullable = new DateTime?(new DateTime(2016, 1, 1, 0, 0, 0, DateTimeKind.Utc));
                // Both elements hold values. No null entry is exercised here.
                ClassWithNullibleDateArray classWithNullibleDateArray = new ClassWithNullibleDateArray() { DateValue = new DateTime?[] { utcTimeWithNullable, utcTimeWithNullable } };
                ClassWithNullibleDateArray classWithNullibleDateArrayReturnValue = DateUtilities.TranslateAllDatesToUserTime(classWithNullibleDateArray, estTimeZone, false) as ClassWithNullibleDateArray;
                FrameworkUnitTestAssertion.AssertNotNull(classWithNullibleDateArrayReturnValue, "classWithNullibleDateArrayReturnValue Expected Return Value, received Null");
                foreach (DateTime? dateReturnValue in classWithNullibleDateArray.DateValue)
                {
                    // Value throws InvalidOperationException on a null element. Both elements here
                    // are set.
                    DateTime dtReturnValue = dateReturnValue.Value;
                    FrameworkUnitTestAssertion.Assert(dtReturnValue == estTime, "Date Array Nullable, Expected Time:{0} Actual Time:{1}", estTime, dtReturnValue);
                }
                ClassWithNullibleDateArray classWithNullibleDateArrayUTCReturnValue = DateUtilities.TranslateAllDatesToUTC(classWithNullibleDateArray, estTimeZone, false) as ClassWithNullibleDateArray;
                FrameworkUnitTestAssertion.AssertNotNull(classWithNullibleDateArrayUTCReturnValue, "classWithNullibleDateArrayUTCReturnValue Expected Return Value, received Null");
                foreach (DateTime? dateReturnValue in classWithNullibleDateArray.DateValue)
                {
                    DateTime dtReturnValue = dateReturnValue.Value;
                    // The DateTime is compared to the DateTime? through lifted equality.
                    FrameworkUnitTestAssertion.Assert(dtReturnValue == utcTimeWithNullable, "UTC Date Array Nullable, Expected Time:{0} Actual Time:{1}", utcTimeWithNullable, dtReturnValue);
                }

                //Testing ArrayOfDateContainingObjects List In Class
                ClassWithArrayOfDateContainingObjects classWithArrayOfDateContainingObjects = new ClassWithArrayOfDateContainingObjects() { ArrayOfDateBasedObjects = new ClassWithDate[] { new ClassWithDate() { DateValue = utcTime }, new ClassWithDate() { DateValue = utcTime } } };
                // Translation has to reach the DateValue property of each object inside the array.
                ClassWithArrayOfDateContainingObjects classWithArrayOfDateContainingObjectsReturnValue = DateUtilities.TranslateAllDatesToUserTime(classWithArrayOfDateContainingObjects, estTimeZone, false) as ClassWithArrayOfDateContainingObjects;
                FrameworkUnitTestAssertion.AssertNotNull(classWithArrayOfDateContainingObjectsReturnValue, "classWithArrayOfDateContainingObjectsReturnValue Expected Return Value, received Null");
                foreach (ClassWithDate dateReturnValue in classWithArrayOfDateContainingObjectsReturnValue.ArrayOfDateBasedObjects)
                {
                    FrameworkUnitTestAssertion.Assert(dateReturnValue.DateValue == estTime, "Class With Array Of Date Containing Objects, Expected Time:{0} Actual Time:{1}", estTime, dateReturnValue.DateValue);
                }
                ClassWithArrayOfDateContainingObjects classWithArrayOfDateContainingObjectsUTCReturnValue = DateUtilities.TranslateAllDatesToUTC(classWithArrayOfDateContainingObjectsReturnValue, estTimeZone, false) as ClassWithArrayOfDateContainingObjects;
                FrameworkUnitTestAssertion.AssertNotNull(classWithArrayOfDateContainingObjectsUTCReturnValue, "classWithArrayOfDateContainingObjectsUTCReturnValue Expected Return Value, received Null");
                // Each nested object must come back to the UTC value after the reverse
                // translation.
                foreach (ClassWithDate dateReturnValue in classWithArrayOfDateContainingObjectsUTCReturnValue.ArrayOfDateBasedObjects)
                {
                    FrameworkUnitTestAssertion.Assert(dateReturnValue.DateValue == utcTime, "UTC Class With Array Of Date Containing Objects, Expected Time:{0} Actual Time:{1}", utcTime, dateReturnValue.DateValue);
                }

                //Testing ArrayOfNullableDateContainingObject List In Class
                ClassWithArrayOfNullibleDateContainingObjects classWithArrayOfNullibleDateContainingObjects = 
                    new ClassWithArrayOfNullibleDateContainingObjects() 
                        { ArrayOfDateBasedObjects = new ClassWithNullibleDate[] { new ClassWithNullibleDate() { DateValue = utcTimeWithNullable },
                                                                                  new ClassWithNullibleDate() { DateValue = utcTimeWithNullable}}};
                // Same nested case, but the inner property is nullable.
                ClassWithArrayOfNullibleDateContainingObjects classWithArrayOfNullibleDateContainingObjectsReturnValue = DateUtilities.TranslateAllDatesToUserTime(
                    classWithArrayOfNullibleDateContainingObjects, estTimeZone, false) as ClassWithArrayOfNullibleDateContainingObjects;
                FrameworkUnitTestAssertion.AssertNotNull(classWithArrayOfNullibleDateContainingObjectsReturnValue, "classWithArrayOfNullibleDateContainingObjects Expected Return Value, received Null");
                foreach (ClassWithNullibleDate dateReturnValue in classWithArrayOfNullibleDateContainingObjectsReturnValue.ArrayOfDateBasedObjects)
                {
                    FrameworkUnitTestAssertion.Assert(dateReturnValue.DateValue == estTime, "Class With Array Of Nullable Date Containing Objects, Expected Time:{0} Actual Time:{1}", estTime, 
                        dateReturnValue.DateValue);
                }
                ClassWithArrayOfNullibleDateContainingObjects classWithArrayOfNullibleDateContainingObjectsUTCReturnValue = DateUtilities.TranslateAllDatesToUTC(classWithArrayOfNullibleDateContainingObjectsReturnValue, 
                    estTimeZone, false) as ClassWithArrayOfNullibleDateContainingObjects;
                FrameworkUnitTestAssertion.AssertNotNull(classWithArrayOfNullibleDateContainingObjectsUTCReturnValue, "classWithArrayOfNulliableDateContainingObjectsUTCReturnValue Expected Return Value, received Null");
                foreach (ClassWithNullibleDate dateReturnValue in classWithArrayOfNullibleDateContainingObjectsUTCReturnValue.ArrayOfDateBasedObjects)
                {
                    FrameworkUnitTestAssertion.Assert(dateReturnValue.DateValue == utcTime, "UTC Class With Array Of Nullable Date Containing Objects, Expected Time:{0} Actual Time:{1}", utcTime, 
                        dateReturnValue.DateValue);
                }
            }
            finally
            {
                // Resets the global setting so later tests run without time zone translation.
                Settings.GetSettings().UseTimeZoneTranslation = false;
            }
        }
    }

    /// <summary>
    /// Holds only a string, which makes it the negative case for HasDate.
    /// </summary>
    public class ClassWithNoDate
    {
        public string NonDate { get; set; }
    }

    /// <summary>
    /// Mixes a string with a DateTime, so translation must change the date and leave the string
    /// member as it is.
    /// </summary>
    public class ClassWithDate
    {
        public string NonDate { get; set; }
        public DateTime DateValue { get; set; }
    }

    /// <summary>
    /// The same shape marked for data contract serialization. It is the one fixture translated with
    /// the third argument set to true.
    /// </summary>
    [DataContract]
    public class ClassWithDateDataMember
    {
        [DataMember]
        public string NonDate { get; set; }

        [DataMember]
        public DateTime DateValue { get; set; }
    }


    /// <summary>
    /// Nullable date property, used both in HasDate and in translation.
    /// </summary>
    public class ClassWithNullibleDate
    {
        public string NonDate { get; set; }
        public DateTime? DateValue { get; set; }
    }

    /// <summary>
    /// An array of nullable dates. The tests fill it with two equal non-null values.
    /// </summary>
    public class ClassWithNullibleDateArray
    {
        public string NonDate { get; set; }
        public DateTime?[] DateValue { get; set; }
    }

    /// <summary>
    /// An array of plain dates, checked element by element.
    /// </summary>
    public class ClassWithDateArray
    {
        public string NonDate { get; set; }
        public DateTime[] DateValue { get; set; }
    }

    /// <summary>
    /// Dates are reachable only through the element type ClassWithDate.
    /// </summary>
    public class ClassWithArrayOfDateContainingObjects
    {
        public ClassWithDate[] ArrayOfDateBasedObjects { get; set; }
    }

    /// <summary>
    /// Like the class above, but the nested date is nullable.
    /// </summary>
    public class ClassWithArrayOfNullibleDateContainingObjects
    {
        public ClassWithNullibleDate[] ArrayOfDateBasedObjects { get; set; }
    }
    /// <summary>
    /// Refers to its own type. The property stays null in the test, so only the cycle at type level
    /// is exercised, not a cycle between objects.
    /// </summary>
    public class RecursiveClassCheck
    {
        public RecursiveClassCheck ClassToCheck { get; set; }
    }


    /// <summary>
    /// Implements IUnitTest but declares no members.
    /// </summary>
    public class Email : IUnitTest
    {
    }
}
