/*
 * Unit tests for the DateSteps date and time helpers. Each test builds expected values with
 * DateTime, TimeZoneInfo or DateUtilities.Now() and checks them against the DateSteps result
 * through FrameworkUnitTestAssertion. Instance methods are called on the object made in SetUp, and
 * the static helpers (AddDays, AddMonths, FromUnixTime and others) are called on the type. Many
 * checks rely on the machine clock being after 1 January 2015. String checks rely on an en-US
 * style culture for separators, month names and AM/PM designators.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Threading;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;


namespace JaltaTec.UnitTests.Tests.Utilities
{
    /// <summary>
    /// Groups every DateSteps check in one IUnitTest class. The methods share the dateSteps
    /// instance and the boolValue scratch field, so each test writes boolValue before it reads it.
    /// </summary>
    public class DatesStepsUtilityTest : IUnitTest
    {
        /// <summary>
        /// Rebuilt by SetUp, so no test can see state left by an earlier one through this
        /// reference.
        /// </summary>
        private DateSteps dateSteps;
        /// <summary>
        /// Scratch result for the boolean predicates. Each assertion reads the value written just
        /// before it, so a stale value is never checked.
        /// </summary>
        private bool boolValue;

        #region SetUps And TearDowns
        /// <summary>
        /// Marked with UnitTestSetupMethod, which is where the framework prepares the dateSteps
        /// instance used by the tests.
        /// </summary>
        [UnitTestSetupMethod]
        public void SetUp()
        {
            dateSteps = new DateSteps();
        }
        #endregion

        #region Test Methods
        /// <summary>
        /// Adds 5h10m40s to today's midnight and expects the same moment, e.g. today 00:00 becomes
        /// today 05:10:40.
        /// </summary>
        public void TestAddTimeSpanInCurrentDate()
        {
            DateTime currentDate, expectedDateTime, actualDateTime;
            TimeSpan timespan;

            // Date strips the time, so both sides start from midnight and the comparison is exact
            // rather than clock-dependent.
            currentDate = TorveNor.Utilities.DateUtilities.Now().Date;
            timespan = new TimeSpan(5, 10, 40);
            DateTime currentTime = TorveNor.Utilities.DateUtilities.Now().Date;
            expectedDateTime = currentTime.Add(timespan);

            actualDateTime = dateSteps.AddTimeSpan(currentDate, timespan);
            FrameworkUnitTestAssertion.Assert(actualDateTime.Equals(expectedDateTime), string.Format("Fail : ExpectedDateTime '{0}' does not match with ActualDatetime '{1}'", expectedDateTime, actualDateTime));
        }

        /// <summary>
        /// The reference time is read before the call, so a correct GetCurrentDate must return a
        /// moment at or after it. That is why the check uses &gt;= and not equality.
        /// </summary>
        public void TestCurrentDateTime()
        {
            DateTime curentDatetime = TorveNor.Utilities.DateUtilities.Now();
            DateTime datetime = dateSteps.GetCurrentDate();

            FrameworkUnitTestAssertion.Assert(datetime >= curentDatetime, "Fail : Should return correct dateTime:'{0}' instead of '{1}'.", curentDatetime, datetime);
        }

        /// <summary>
        /// Both values are truncated to midnight, so they match exactly unless the day changes
        /// between the two reads.
        /// </summary>
        public void TestGetCurrentDateWithoutTime()
        {
            DateTime curentDatetime = TorveNor.Utilities.DateUtilities.Now().Date;
            DateTime datetime = dateSteps.GetCurrentDateWithoutTime();

            FrameworkUnitTestAssertion.Assert(object.Equals(datetime, curentDatetime), "Fail : Should return correct dateTime:'{0}' instead of '{1}'.", curentDatetime, datetime);
        }

        /// <summary>
        /// Only the Date parts are compared, which hides the few ticks between the two clock reads.
        /// </summary>
        public void TestAddDaysFromNow()
        {
            DateTime actualDatetime = dateSteps.AddDaysFromNow(5);
            DateTime expectedDatetime = TorveNor.Utilities.DateUtilities.Now().AddDays(5);

            FrameworkUnitTestAssertion.Assert(object.Equals(actualDatetime.Date, expectedDatetime.Date), "Fail : Should return correct dateTime:'{0}' instead of '{1}'.", actualDatetime, expectedDatetime);
        }

        /// <summary>
        /// The expected value is taken first, so the helper's later clock read plus 5 hours can
        /// only be equal or larger. The same ordering drives the minute and second tests below.
        /// </summary>
        public void TestAddHoursFromNow()
        {
            DateTime expectedDatetime = TorveNor.Utilities.DateUtilities.Now().AddHours(5);
            DateTime actualDatetime = dateSteps.AddHoursFromNow(5);

            FrameworkUnitTestAssertion.Assert(actualDatetime >= expectedDatetime, "Fail : Should return correct dateTime'{0}' instead of '{1}'.", actualDatetime, expectedDatetime);
        }

        public void TestAddMinsFromNow()
        {
            DateTime expectedDatetime = TorveNor.Utilities.DateUtilities.Now().AddMinutes(10);
            DateTime actualDatetime = dateSteps.AddMinsFromNow(10);

            FrameworkUnitTestAssertion.Assert(actualDatetime >= expectedDatetime, "Fail : Should return correct dateTime'{0}' instead of '{1}'.", actualDatetime, expectedDatetime);
        }

        public void TestAddSecondsFromNow()
        {
            DateTime expectedDatetime = TorveNor.Utilities.DateUtilities.Now().AddSeconds(20);
            DateTime actualDatetime = dateSteps.AddSecondsFromNow(20);

            FrameworkUnitTestAssertion.Assert(actualDatetime >= expectedDatetime, "Fail : Should return correct dateTime'{0}' instead of '{1}'.", actualDatetime, expectedDatetime);
        }

        /// <summary>
        /// Round-trips today's date through the current culture's default format and expects
        /// midnight back, so ParseDate must accept that culture's own output.
        /// </summary>
        public void TestParsingOfDate()
        {
            DateTime actualDatetime = dateSteps.ParseDate(DateTime.Now.Date.ToString(DateTimeFormatInfo.CurrentInfo));
            DateTime expectedDatetime = System.DateTime.Now.Date;

            FrameworkUnitTestAssertion.Assert(Object.Equals(actualDatetime, expectedDatetime), "Fail : Should return correct dateTime'{0}' instead of '{1}'.", actualDatetime, expectedDatetime);
        }

        /// <summary>
        /// Parses one fixed English string under three thread cultures and compares the
        /// culture-formatted result. For ja-JP and fr-FR to pass, the parse has to accept the
        /// English day, month and AM names whatever the thread culture is. DateTime.ToString() then
        /// follows the culture set for that loop pass.
        /// </summary>
        public void TestParseDateWithFormat()
        {
            // Saved so the finally block can put back the thread culture, keeping later tests from
            // running under fr-FR.
            CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            DateTime actualDatetime;
            string expectedDatetim = "Mon 16 Jun 8:30 AM 2008";

            System.Collections.Generic.List<string> cultureList = new System.Collections.Generic.List<string>();
            cultureList.Add("en-US");
            cultureList.Add("ja-JP");
            cultureList.Add("fr-FR");
            try
            {
                foreach (string culture in cultureList)
                {
                    // Changing CurrentCulture changes what the parameterless ToString in the
                    // assertions produces, e.g. en-US "6/16/2008 8:30:00 AM" against fr-FR
                    // "16/06/2008 08:30:00".
                    System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                    actualDatetime = dateSteps.ParseDateWithFormat(expectedDatetim, "ddd dd MMM h:mm tt yyyy");
                    if (culture == "en-US")
                        FrameworkUnitTestAssertion.Assert(actualDatetime.ToString() == "6/16/2008 8:30:00 AM", "Fail : Culture = '{0}' and should return '6/16/2008 8:30:00 AM' instead of '{1}'.", culture, actualDatetime);
                    else if (culture == "ja-JP")
                        FrameworkUnitTestAssertion.Assert(actualDatetime.ToString() == "2008/06/16 8:30:00", "Fail : Culture = '{0}' and should return '2008/06/16 8:30:00' instead of '{1}'.", culture, actualDatetime);
                    else
                        FrameworkUnitTestAssertion.Assert(actualDatetime.ToString() == "16/06/2008 08:30:00", "Fail : Culture = '{0}' and should return '16/06/2008 08:30:00' instead of '{1}'.", culture, actualDatetime);
                }
            }
            catch (Exception ex)
            {
                // Any exception, for example a FormatException from parsing, is turned into a test
                // failure carrying its message instead of escaping the test.
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the original culture is always restored.
                System.Threading.Thread.CurrentThread.CurrentCulture = currentCulture;
            }

        }

        /// <summary>
        /// 25 December 2014 to 1 January 2015 spans exactly 7 days across the year boundary, with
        /// the earlier date passed first.
        /// </summary>
        public void TestGetTimeSpanBetweenTwoDates()
        {
            TimeSpan timespan = dateSteps.GetTimeSpanBetween(new DateTime(2014, 12, 25), new DateTime(2015, 1, 1));
            TimeSpan expectedTimeSpan = new TimeSpan(7, 0, 0, 0);

            FrameworkUnitTestAssertion.Assert(timespan.Equals(expectedTimeSpan), "Fail : Should return 7 days diffrence instead of '{0}'.", timespan);
        }

        /// <summary>
        /// Read against the failure messages, the first two arguments bound the range and the third
        /// is the day tested. Case one is 2014-12-31 inside 2014-10-11 to today, which is true.
        /// Case two swaps the bounds, which is false, so a reversed range does not count. Case
        /// three has 2014-12-31 after an end of 2014-11-10, which is false.
        /// </summary>
        public void DayBetweenTest()
        {
            boolValue = dateSteps.DayBetween(new DateTime(2014, 10, 11), DateTime.Now.Date, new DateTime(2014, 12, 31));
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Compare day should be between firstDay:'{0}' and endDay:'{1}'.", new DateTime(2014, 10, 11), DateTime.Now.Date);

            boolValue = dateSteps.DayBetween(DateTime.Now.Date, new DateTime(2014, 10, 11), new DateTime(2014, 12, 31));
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : CompareDay should not be between FirstDay:'{0}' and EndDay:'{1}'.", DateTime.Now.Date, new DateTime(2014, 10, 11));

            boolValue = dateSteps.DayBetween(new DateTime(2014, 10, 11), new DateTime(2014, 11, 10), new DateTime(2014, 12, 31));
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : CompareDay should not be between FirstDay:'{0}' and EndDay:'{0}'.", new DateTime(2014, 10, 11));
        }

        /// <summary>
        /// The first argument is checked against the second. Today against 2015-01-01 must be
        /// greater, and the reverse must not be. Equal dates pass only the OrEqualTo variant.
        /// </summary>
        public void TestGreaterThanBetweenTwoDates()
        {
            boolValue = dateSteps.IsGreaterThan(TorveNor.Utilities.DateUtilities.Now().Date, new DateTime(2015, 1, 1));
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : FirstDate:'{0}' should be greater than SecondDate:'{1}'.", DateUtilities.Now().Date, new DateTime(2015, 1, 1));

            boolValue = dateSteps.IsGreaterThan(new DateTime(2015, 1, 1), DateUtilities.Now().Date);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : FirstDate:'{0}' should not be greater than SecondDate:'{1}'.", new DateTime(2015, 1, 1), TorveNor.Utilities.DateUtilities.Now().Date);

            boolValue = dateSteps.IsGreaterThanOrEqualTo(TorveNor.Utilities.DateUtilities.Now().Date, new DateTime(2015, 1, 1));
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : FirstDate should be greater than or equal to SecondDate.");

            // Both sides are truncated to midnight, so they are equal and only the inclusive
            // comparison may return true.
            boolValue = dateSteps.IsGreaterThanOrEqualTo(TorveNor.Utilities.DateUtilities.Now().Date, TorveNor.Utilities.DateUtilities.Now().Date);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : FirstDate should be greater than or equal to SecondDate.");

            boolValue = dateSteps.IsGreaterThanOrEqualTo(new DateTime(2015, 1, 1), DateUtilities.Now().Date);
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : FirstDate should not be greater than or equal to SecondDate.");
        }

        /// <summary>
        /// Checks whether the clock at call time lies in [first, second]. 2014-10-11 to tomorrow
        /// contains now, and 2014-10-11 to 2015-01-01 does not on a clock past 2015.
        /// </summary>
        public void NowBetweenTwoDatesTest()
        {
            boolValue = dateSteps.IsNowBetween(new DateTime(2014, 10, 11), TorveNor.Utilities.DateUtilities.Now().AddDays(1.0));
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Current date should be between or equal to FirstDate:'{0}' and EndDate:'{1}'.", new DateTime(2014, 10, 11), DateTime.Now);

            boolValue = dateSteps.IsNowBetween(new DateTime(2014, 10, 11), new DateTime(2015, 1, 1));
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Current date should not be between or equal to FirstDate:'{0}' and EndDate:'{1}'.", new DateTime(2014, 10, 11), new DateTime(2015, 1, 1));

            // The lower bound is read before the helper reads the clock, so now is at or after it
            // and the result is true.
            boolValue = dateSteps.IsNowBetween(TorveNor.Utilities.DateUtilities.Now(), TorveNor.Utilities.DateUtilities.Now().AddDays(1.0));
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Current date should be between or equal to FirstDate:'{0}' and EndDate:'{0}'.", TorveNor.Utilities.DateUtilities.Now());

            // A range that starts and ends tomorrow cannot contain now, so the result must be
            // false.
            boolValue = dateSteps.IsNowBetween(TorveNor.Utilities.DateUtilities.Now().AddDays(1.0), TorveNor.Utilities.DateUtilities.Now().AddDays(1.0));
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Current date should not be between or equal to FirstDate:'{0}' and EndDate:'{0}'.", TorveNor.Utilities.DateUtilities.Now().AddDays(1.0));
        }

        /// <summary>
        /// Mirrors the greater-than test. 2015-01-01 is less than today, today is not less than
        /// 2015-01-01, and equal dates satisfy only IsLessThanOrEqualTo.
        /// </summary>
        public void TestLessThanBetweenTwoDates()
        {
            boolValue = dateSteps.IsLessThan(new DateTime(2015, 1, 1), DateTime.Now.Date);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : FirstDate should be less than SecondDate.");

            boolValue = dateSteps.IsLessThan(TorveNor.Utilities.DateUtilities.Now().Date, new DateTime(2015, 1, 1));
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : FirstDate should not be less than SecondDate.");

            boolValue = dateSteps.IsLessThanOrEqualTo(new DateTime(2015, 1, 1), DateTime.Now.Date);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : FirstDate should be less than or equal to SecondDate.");

            boolValue = dateSteps.IsLessThanOrEqualTo(DateUtilities.Now().Date, TorveNor.Utilities.DateUtilities.Now().Date);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : FirstDate should be less than or equal to SecondDate.");

            boolValue = dateSteps.IsLessThanOrEqualTo(TorveNor.Utilities.DateUtilities.Now().Date, new DateTime(2015, 1, 1));
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : FirstDate should not be less than or equal to SecondDate.");
        }

        /// <summary>
        /// Only the counts are compared, so any string form of each zone passes as long as there is
        /// one entry per system zone.
        /// </summary>
        public void TestSystemAvailableTimeZones()
        {
            string[] timeZoneList = dateSteps.GetSystemTimeZones();
            ReadOnlyCollection<TimeZoneInfo> timeZoneCollection = TimeZoneInfo.GetSystemTimeZones();

            FrameworkUnitTestAssertion.Assert(timeZoneList.Length == timeZoneCollection.Count, "Fail : Either of the collections('timeZoneList','timeZoneCollection') contains more or less timezone value.");
        }

        /// <summary>
        /// The false case relies on today not being 2015-01-15.
        /// </summary>
        public void TestEqualityBetweenTwoDates()
        {
            boolValue = dateSteps.IsSameDay(TorveNor.Utilities.DateUtilities.Now().Date, TorveNor.Utilities.DateUtilities.Now().Date);
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Both dates should be equal.");

            boolValue = dateSteps.IsSameDay(TorveNor.Utilities.DateUtilities.Now().Date, new DateTime(2015, 1, 15));
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Both dates should not be equal.");
        }

        /// <summary>
        /// The two times are exactly 4h apart. A 4h20m tolerance gives true and 3h10m gives false.
        /// The 4h00m case gives true, which shows a difference equal to the tolerance counts as the
        /// same.
        /// </summary>
        public void TestDatesWithinTimeSpan()
        {
            boolValue = dateSteps.IsSameWithinTimeSpan(new DateTime(2015, 1, 15, 2, 10, 0), new DateTime(2015, 1, 15, 6, 10, 0), new TimeSpan(0, 4, 20, 0));
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Timespan should be greater than or equal to calculated timespan");

            boolValue = dateSteps.IsSameWithinTimeSpan(new DateTime(2015, 1, 15, 2, 10, 0), new DateTime(2015, 1, 15, 6, 10, 0), new TimeSpan(0, 3, 10, 0));
            FrameworkUnitTestAssertion.Assert(!boolValue, "Fail : Timespan should not be greater than or equal to calculated timespan");

            boolValue = dateSteps.IsSameWithinTimeSpan(new DateTime(2015, 1, 15, 2, 10, 0), new DateTime(2015, 1, 15, 6, 10, 0), new TimeSpan(0, 4, 0, 0));
            FrameworkUnitTestAssertion.Assert(boolValue, "Fail : Timespan should be greater than or equal to calculated timespan");
        }

        /// <summary>
        /// The expected "1/15/2015" is the en-US short date pattern, so GetShortDateString and
        /// GetDateWithoutTime must produce it on this machine.
        /// </summary>
        public void TestShortDateString()
        {
            string shortDateString = dateSteps.GetShortDateString(new DateTime(2015, 1, 15));
            FrameworkUnitTestAssertion.Assert(shortDateString.Equals("1/15/2015"), "Fail : Should written '1/15/2015' instead of '{0}'", shortDateString);

            shortDateString = dateSteps.GetDateWithoutTime(new DateTime(2015, 1, 15));
            FrameworkUnitTestAssertion.Assert(shortDateString.Equals("1/15/2015"), "Fail : Should written '1/15/2015' instead of '{0}'", shortDateString);
        }

        /// <summary>
        /// 15 January 2015 was a Thursday and is day 15 of the year. TimeOfDay for 05:10:30 is the
        /// span since midnight, 05:10:30.
        /// </summary>
        public void TestGetDayOfWeekDayOfYearAndTimeOfDay()
        {
            DayOfWeek weekDay = dateSteps.GetDayOfWeek(new DateTime(2015, 1, 15));
            FrameworkUnitTestAssertion.Assert(weekDay.Equals(DayOfWeek.Thursday), "Fail : Expected day should be 'System.DayOfWeek.Thursday' but getting '{1}'", weekDay.ToString());

            int dayOfYear = dateSteps.GetDayOfYear(new DateTime(2015, 1, 15));
            FrameworkUnitTestAssertion.Assert(dayOfYear == 15, "Fail : Should return '15' instead of '{0}'", dayOfYear);

            TimeSpan timeOfDay = dateSteps.GetTimeOfDay(new DateTime(2015, 1, 15, 5, 10, 30));
            FrameworkUnitTestAssertion.Assert(timeOfDay.Equals(new TimeSpan(5, 10, 30)), "Fail : Expected timeSpan is '05:10:30' but getting '{0}'", timeOfDay.ToString());
        }

        /// <summary>
        /// Runs each TimeSpan predicate through AssertTimeSpanTest with a method-name string. Equal
        /// spans, 3:30:40 against itself, must give false for both strict comparisons. The
        /// TimespanIsBetween cases pass 4:10:30 as the value to test.
        /// </summary>
        public void GreaterThanTestBetweenTwoTimeSpan()
        {
            string methodName = string.Empty;
            string failedMessage = string.Empty;
            methodName = "TimespanIsGreaterThan";
            failedMessage = "Fail : CompareTo timespan always less than given timespan.";
            AssertTimeSpanTest(methodName, new TimeSpan(5, 10, 30), new TimeSpan(3, 30, 40), true, failedMessage);
            failedMessage = "Fail : CompareTo timespan should be greater than given timespan.";
            AssertTimeSpanTest(methodName, new TimeSpan(3, 30, 40), new TimeSpan(5, 10, 30), false, failedMessage);
            failedMessage = "Fail : Two timeSpan should not be equal.";
            AssertTimeSpanTest(methodName, new TimeSpan(3, 30, 40), new TimeSpan(3, 30, 40), false, failedMessage);

            methodName = "TimespanIsLessThan";
            failedMessage = "Fail : CompareTo timespan always greter than given timespan.";
            AssertTimeSpanTest(methodName, new TimeSpan(3, 30, 40), new TimeSpan(5, 10, 30), true, failedMessage);
            failedMessage = "Fail : CompareTo timespan should be less than given timespan.";
            AssertTimeSpanTest(methodName, new TimeSpan(5, 10, 30), new TimeSpan(3, 30, 40), false, failedMessage);
            failedMessage = "Fail : Two timeSpan should not be equal.";
            AssertTimeSpanTest(methodName, new TimeSpan(3, 30, 40), new TimeSpan(3, 30, 40), false, failedMessage);

            methodName = "TimespanIsBetween";
            failedMessage = "Fail : CompareTimeSpan should be between beginTimeSpan and endTimeSpan.";
            AssertTimeSpanTest(methodName, new TimeSpan(3, 30, 40), new TimeSpan(5, 10, 30), true, failedMessage, new TimeSpan(4, 10, 30));
            failedMessage = "Fail : CompareTimeSpan should not be between beginTimeSpan and endTimeSpan.";
            AssertTimeSpanTest(methodName, new TimeSpan(5, 10, 30), new TimeSpan(3, 30, 40), false, failedMessage, new TimeSpan(4, 10, 30));
        }

        /// <summary>
        /// Dispatches on methodName. Any name other than the two comparison names falls through to
        /// the between check, and only that check uses the optional timeSpan, which defaults to
        /// zero.
        /// </summary>
        private void AssertTimeSpanTest(string methodName, TimeSpan firstTimeSpan, TimeSpan secondTimeSpan, bool expectedResult, string failedMessage, TimeSpan timeSpan = default(TimeSpan))
        {
            if (methodName == "TimespanIsGreaterThan")
            {
                boolValue = dateSteps.TimespanIsGreaterThan(firstTimeSpan, secondTimeSpan);
            }
            else if (methodName == "TimespanIsLessThan")
            {
                boolValue = dateSteps.TimespanIsLessThan(firstTimeSpan, secondTimeSpan);
            }
            else
            {
                boolValue = dateSteps.TimespanIsBetwee(timeSpan, firstTimeSpan, secondTimeSpan);
            }
            FrameworkUnitTestAssertion.Assert(boolValue == expectedResult, failedMessage);
        }

        /// <summary>
        /// Converts midnight 2015-01-15 from UTC into every system zone and compares with
        /// TimeZoneInfo.ConvertTime. A zone the helper cannot resolve is accepted only when its
        /// exception message names that zone.
        /// </summary>
        public void TestDateConvertFromUTCToTimezone()
        {
            DateTime datetime = new DateTime(2015, 1, 15);
            DateTime timeZoneDate, expectedTimeZonedateTime;
            ReadOnlyCollection<TimeZoneInfo> timeZoneCollection = TimeZoneInfo.GetSystemTimeZones();

            foreach (TimeZoneInfo timeZone in timeZoneCollection)
            {
                try
                {
                    timeZoneDate = dateSteps.ConvertFromUTCToTimezone(datetime, timeZone.Id);
                    expectedTimeZonedateTime = TimeZoneInfo.ConvertTime(datetime, TimeZoneInfo.Utc, timeZone);
                    FrameworkUnitTestAssertion.Assert(timeZoneDate.Equals(expectedTimeZonedateTime), "Fail : Expected Timezone is : '{0}' and Date is : '{1}' , instead of Date : '{2}'", timeZone.Id, expectedTimeZonedateTime, timeZoneDate);
                }
                catch (Exception ex)
                {
                    // Any exception other than a "Could not resolve timezone" message for this
                    // zone's id fails the test, with the message reported.
                    FrameworkUnitTestAssertion.Assert(ex.Message.Contains(string.Format("Could not resolve timezone {0}", timeZone.Id)), "Error : {0}", ex.Message);
                }
            }
            // A null zone id is expected to throw an argument-null error for the id parameter. The
            // check matches the text layout of that runtime message.
            try
            {
                timeZoneDate = dateSteps.ConvertFromUTCToTimezone(datetime, null);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: id"), "Error : {0}", ex.Message);
            }
        }

        /// <summary>
        /// "Server time" is checked as the machine's local zone. The same 2015-01-15 value goes UTC
        /// to local, then local to UTC, each against TimeZoneInfo.ConvertTime.
        /// </summary>
        public void TestDateConvertFromUTCToServerTimeAndFromServerTimeToUTC()
        {
            DateTime datetime = new DateTime(2015, 1, 15);
            DateTime serverTimedate = dateSteps.ConvertFromUTCToServerTime(datetime);
            DateTime expectedDatetime = TimeZoneInfo.ConvertTime(datetime, TimeZoneInfo.Utc, TimeZoneInfo.Local);
            FrameworkUnitTestAssertion.Assert(serverTimedate.Equals(expectedDatetime), "Fail : Should return '{0}' instead of '{1}'", expectedDatetime, serverTimedate);

            DateTime utcDatetime = dateSteps.ConvertFromServerTimeToUTC(datetime);
            DateTime expectedUtcDatetime = TimeZoneInfo.ConvertTime(datetime, TimeZoneInfo.Local, TimeZoneInfo.Utc);
            FrameworkUnitTestAssertion.Assert(utcDatetime.Equals(expectedUtcDatetime), "Fail : Should return '{0}' instead of '{1}'", expectedUtcDatetime, utcDatetime);
        }

        /// <summary>
        /// Same pattern as the UTC test, but the source is the local zone. Unresolvable zones and
        /// the null id are handled the same way.
        /// </summary>
        public void TestDateConvertFromServerTimeToTimeZone()
        {
            DateTime datetime = new DateTime(2015, 1, 15);
            DateTime timeZoneDate, expectedTimeZonedateTime;
            ReadOnlyCollection<TimeZoneInfo> timeZoneCollection = TimeZoneInfo.GetSystemTimeZones();

            foreach (TimeZoneInfo timeZone in timeZoneCollection)
            {
                try
                {
                    timeZoneDate = dateSteps.ConvertFromServerTimeToTimeZone(datetime, timeZone.Id);
                    expectedTimeZonedateTime = TimeZoneInfo.ConvertTime(datetime, TimeZoneInfo.Local, timeZone);
                    FrameworkUnitTestAssertion.Assert(timeZoneDate.Equals(expectedTimeZonedateTime), "Fail : Expected Timezone is : '{0}' and Date is : '{1}' , instead of Date : '{2}'", timeZone.Id, expectedTimeZonedateTime, timeZoneDate);
                }
                catch (Exception ex)
                {
                    FrameworkUnitTestAssertion.Assert(ex.Message.Contains(string.Format("Could not resolve timezone {0}", timeZone.Id)), "Error : {0}", ex.Message);
                }
            }
            try
            {
                timeZoneDate = dateSteps.ConvertFromServerTimeToTimeZone(datetime, null);
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Value cannot be null." + Environment.NewLine + "Parameter name: id"), "Error : {0}", ex.Message);
            }
        }

        /// <summary>
        /// Tries every ordered pair of distinct system zones, n*(n-1) conversions for n zones, and
        /// compares each with TimeZoneInfo.ConvertTime.
        /// </summary>
        public void TestConvertDateFromOneTimezoneToAnother()
        {
            DateTime datetime = new DateTime(2015, 1, 15);
            DateTime actualTimeZoneDate, expectedTimeZonedateTime;
            ReadOnlyCollection<TimeZoneInfo> timeZoneCollection = TimeZoneInfo.GetSystemTimeZones();

            foreach (TimeZoneInfo fromTimeZone in timeZoneCollection)
            {
                foreach (TimeZoneInfo toTimeZone in timeZoneCollection)
                {
                    try
                    {
                        // Pairs where source and target are the same zone are skipped, so only
                        // real conversions are checked.
                        if (toTimeZone.Equals(fromTimeZone))
                        {
                            continue;
                        }
                        actualTimeZoneDate = dateSteps.ConvertDateFromTimezone(datetime, fromTimeZone.Id, toTimeZone.Id);
                        expectedTimeZonedateTime = TimeZoneInfo.ConvertTime(datetime, fromTimeZone, toTimeZone);
                        FrameworkUnitTestAssertion.Assert(actualTimeZoneDate.Equals(expectedTimeZonedateTime), "Fail : Date cannot convert from timezone : '{0}' to timezone : '{1}'", fromTimeZone.Id, toTimeZone.Id);
                    }
                    catch (Exception ex)
                    {
                        // Whenever the source id is non-null, the zone named in the expected
                        // message is the target zone.
                        string invaliTimeZone = fromTimeZone.Id == null ? fromTimeZone.Id : toTimeZone.Id;
                        FrameworkUnitTestAssertion.Assert(ex.Message.Contains(string.Format("Could not resolve timezone {0}", invaliTimeZone)), "FromTimeone : '{0}' and ToTimezone : '{1}' . Error : {2}", fromTimeZone.Id, toTimeZone.Id, ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Expects the "h:mm tt" form, e.g. 01:20 gives "1:20 AM" under en-US. The second check
        /// uses the current time and two separate clock reads that must fall in the same minute.
        /// </summary>
        public void TestTimeWithoutDate()
        {
            DateTime datetime = new DateTime(2015, 1, 15, 1, 20, 0);
            string timeWithoutdate = dateSteps.GetTimeWithoutDate(datetime);
            string expectedTimeWithoutDate = datetime.ToString("h:mm tt");
            FrameworkUnitTestAssertion.Assert(timeWithoutdate.Equals(expectedTimeWithoutDate), "Fail : Should return '{0}'", expectedTimeWithoutDate);

            timeWithoutdate = dateSteps.GetTimeWithoutDate(DateUtilities.Now());
            expectedTimeWithoutDate = TorveNor.Utilities.DateUtilities.Now().ToString("h:mm tt");
            FrameworkUnitTestAssertion.Assert(timeWithoutdate.Equals(expectedTimeWithoutDate), "Fail : Should return '{0}'", expectedTimeWithoutDate);
        }

        /// <summary>
        /// GetLongTimeString is checked against "h:mm:ss tt", e.g. "1:20:00 AM". GetLongDateString
        /// is checked against the en-US long date text for 2015-01-15.
        /// </summary>
        public void TestGetLongDateString()
        {
            DateTime datetime = new DateTime(2015, 1, 15, 1, 20, 0);
            string longDateString = dateSteps.GetLongTimeString(datetime);
            string expectedLongDateString = datetime.ToString("h:mm:ss tt");
            FrameworkUnitTestAssertion.Assert(longDateString.Equals(expectedLongDateString), "Fail : Should return '{0}'", expectedLongDateString);

            longDateString = dateSteps.GetLongTimeString(TorveNor.Utilities.DateUtilities.Now());
            expectedLongDateString = TorveNor.Utilities.DateUtilities.Now().ToString("h:mm:ss tt");
            FrameworkUnitTestAssertion.Assert(longDateString.Equals(expectedLongDateString), "Fail : Should return '{0}'", expectedLongDateString);

            longDateString = dateSteps.GetLongDateString(new DateTime(2015, 1, 15));
            FrameworkUnitTestAssertion.Assert(longDateString.Equals("Thursday, January 15, 2015"), "Fail : Should return 'Thursday, January 15, 2015' instead of '{0}'", longDateString);
        }

        /// <summary>
        /// AddDays here is static on DateSteps and is compared with DateTime.AddDays on the same
        /// midnight date, so the result is today plus two days.
        /// </summary>
        public void TestAdditionOfday()
        {
            DateTime date, expectedDate;

            date = DateSteps.AddDays(DateUtilities.Now().Date, 2);
            DateTime currentDateTime = TorveNor.Utilities.DateUtilities.Now().Date;
            expectedDate = currentDateTime.AddDays(2);
            FrameworkUnitTestAssertion.Assert(date.Equals(expectedDate), "Should return '{0}' instead of '{1}'", expectedDate, date);
        }

        /// <summary>
        /// AddMonths follows DateTime.AddMonths, so a day past the end of the target month is
        /// clamped by the same rule, e.g. 31 December plus 2 months gives 28 or 29 February.
        /// </summary>
        public void TestAdditionOfMonth()
        {
            System.DateTime date, expectedDate;

            date = DateSteps.AddMonths(TorveNor.Utilities.DateUtilities.Now().Date, 2);
            DateTime currentDateTime = DateUtilities.Now().Date;
            expectedDate = currentDateTime.AddMonths(2);
            FrameworkUnitTestAssertion.Assert(date.Equals(expectedDate), "Should return '{0}' instead of '{1}'", expectedDate, date);
        }

        /// <summary>
        /// Twenty minutes after today's midnight gives 00:20 today.
        /// </summary>
        public void TestAdditionOfMinutes()
        {
            System.DateTime date, expectedDate;

            date = DateSteps.AddMinutes(TorveNor.Utilities.DateUtilities.Now().Date, 20);
            DateTime currentDateTime = TorveNor.Utilities.DateUtilities.Now().Date;
            expectedDate = currentDateTime.AddMinutes(20);
            FrameworkUnitTestAssertion.Assert(date.Equals(expectedDate), "Should return '{0}' instead of '{1}'", expectedDate, date);
        }

        /// <summary>
        /// Two years on from today, matching DateTime.AddYears, which also covers 29 February
        /// landing in a non-leap year.
        /// </summary>
        public void TestAdditionOfYear()
        {
            System.DateTime date, expectedDate;

            date = DateSteps.AddYears(TorveNor.Utilities.DateUtilities.Now().Date, 2);
            DateTime currentDateTime = TorveNor.Utilities.DateUtilities.Now().Date;
            expectedDate = currentDateTime.AddYears(2);
            FrameworkUnitTestAssertion.Assert(date.Equals(expectedDate), "Should return '{0}' instead of '{1}'", expectedDate, date);
        }

        /// <summary>
        /// Subtracting 2h10m from today's midnight lands at 21:50 on the previous day.
        /// </summary>
        public void TestSubtractionOfTimespanFromDate()
        {
            System.DateTime date, expectedDate;

            date = DateSteps.SubtractTimespan(TorveNor.Utilities.DateUtilities.Now().Date, new TimeSpan(2, 10, 0));
            DateTime currentDateTime = TorveNor.Utilities.DateUtilities.Now().Date;
            expectedDate = currentDateTime.Subtract(new TimeSpan(2, 10, 0));
            FrameworkUnitTestAssertion.Assert(date.Equals(expectedDate), "Should return '{0}' instead of '{1}'", expectedDate, date);
        }

        /// <summary>
        /// 60 seconds after the Unix epoch is 1970-01-01 00:01:00.
        /// </summary>
        public void TestFromUnixTime()
        {
            DateTime date = DateSteps.FromUnixTime(60);
            DateTime expectedDate = new DateTime(1970, 1, 1, 0, 1, 0);
            FrameworkUnitTestAssertion.Assert(date.Equals(expectedDate), "Fail : Should retuen '{0}' instead of '{1}'", expectedDate, date);
        }

        /// <summary>
        /// 12:01:00 on the epoch day is 12*3600 + 60 = 43260 seconds.
        /// </summary>
        public void TestToUnixTime()
        {
            long unix_timestamp = DateSteps.ToUnixTime(new DateTime(1970, 1, 1, 12, 1, 0));
            FrameworkUnitTestAssertion.Assert(unix_timestamp.Equals(43260), "Fail : Should retuen '{0}' instead of '{1}'", 43260, unix_timestamp);
        }

        /// <summary>
        /// In .NET custom formats "/" is the culture's date separator, so "01/15/2015" assumes a
        /// culture whose separator is a slash.
        /// </summary>
        public void TestGetFormattedDate()
        {
            string formattedDate = dateSteps.GetFormattedDate(new DateTime(2015, 1, 15), "MM/dd/yyyy");
            FrameworkUnitTestAssertion.Assert(formattedDate.Equals("01/15/2015"), "Fail : Wrong formatted date : '{0}'", formattedDate);
        }
        #endregion
    }
}
