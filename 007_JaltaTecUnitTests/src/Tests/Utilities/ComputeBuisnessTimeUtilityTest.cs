/*
 * Checks business-time arithmetic against hand-worked calendar dates. TimeSettingsHolder bundles a
 * span to add with the weekday windows it may be spent in, and Setup fills seven such holders.
 * Each test passes a holder and a start date to TestAndCompareToExpected, which calls
 * ComputeBusinessTime.AddBusinessTime and asserts the exact result. The holders are shared
 * instance fields, so Setup must run before the tests, and a test that changes one must put it
 * back. The last test instead creates a Monday-to-Friday 9:00-17:00 location on the server, counts
 * working days between dates for it, and deletes it in a finally block.
 */
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    /// <summary>
    /// Bundles the arguments for one AddBusinessTime call: the span to add, the skip dates, and the
    /// allowed (day, window) pairs built from SkipDays.
    /// </summary>
    class TimeSettingsHolder
    {

        public TimeSpan TimeSpan { get; set; }
        /// <summary>
        /// Days, Hours and Minutes are the TimeSpan's components, not totals, and seconds are
        /// dropped, so a span of 1 day 2 h 30 min 15 s is passed as 1, 2, 30.
        /// </summary>
        public int Days { get { return TimeSpan.Days; } }
        public int Hours { get { return TimeSpan.Hours; } }
        public int Minutes { get { return TimeSpan.Minutes; } }
        /// <summary>
        /// Never assigned in this file, so every call passes null for skip dates.
        /// </summary>
        public DateTime[] SkipDates { get; set; }
        public DayOfWeek[] SkipDays { get; set; }
        public KeyValuePair<DayOfWeek, DayTimeSpan>[] AllowedTimes { get; set; }

        /// <summary>
        /// Gives every day not in SkipDays the single window startTime to endHour. Call it after
        /// SkipDays is set, because a later change to SkipDays does not rebuild AllowedTimes.
        /// </summary>
        public void SetStartAndEndTimes(TimeOfDay startTime, TimeOfDay endHour)
        {
            // A null SkipDays means no skipped days, so it is replaced by an empty array and every
            // weekday gets a window.
            if (SkipDays == null)
            {
                SkipDays = new DayOfWeek[] { };
            }
            // One slot per remaining day: skipping Saturday and Sunday leaves 5 slots. The length
            // assumes each day in SkipDays appears only once.
            AllowedTimes = new KeyValuePair<DayOfWeek, DayTimeSpan>[7 - SkipDays.Length];
            int index = 0;
            // Enum.GetValues yields Sunday through Saturday in value order, so the entries are
            // stored in that order.
            foreach (DayOfWeek dayName in Enum.GetValues(typeof(DayOfWeek)))
            {
                if (!SkipDays.Contains(dayName))
                {
                    this.AllowedTimes[index] = new KeyValuePair<DayOfWeek, DayTimeSpan>(dayName,
                        new DayTimeSpan { FromTime = startTime, ToTime = endHour, });
                    index ++;
                }
            }
        }

        /// <summary>
        /// Works like the one-window overload, but each working day gets two windows, such as a
        /// morning and an afternoon shift, stored back to back.
        /// </summary>
        public void SetStartAndEndTimes(TimeOfDay startTime1, TimeOfDay endTime1, TimeOfDay startTime2, TimeOfDay endTime2)
        {
            if (SkipDays == null)
            {
                SkipDays = new DayOfWeek[] { };
            }
            // Two slots per remaining day: skipping one day leaves 12 slots.
            AllowedTimes = new KeyValuePair<DayOfWeek, DayTimeSpan>[(7 - SkipDays.Length) * 2];
            int index = 0;
            foreach (DayOfWeek dayName in Enum.GetValues(typeof(DayOfWeek)))
            {
                if (!SkipDays.Contains(dayName))
                {
                    // The first window is written before the second for the same day, so index
                    // advances twice per working day.
                    this.AllowedTimes[index] = new KeyValuePair<DayOfWeek, DayTimeSpan>(dayName,
                        new DayTimeSpan { FromTime = startTime1, ToTime = endTime1, });
                    index++;
                    this.AllowedTimes[index] = new KeyValuePair<DayOfWeek, DayTimeSpan>(dayName,
                        new DayTimeSpan { FromTime = startTime2, ToTime = endTime2, });

                    index++;
                }
            }
        }
    }

    public class ComputeBuisnessTimeUtilityTest : IUnitTest
    {
        /// <summary>
        /// Setup replaces some of these instances with new ones and changes the others in place.
        /// </summary>
        TimeSettingsHolder normalBizHours = new TimeSettingsHolder();
        TimeSettingsHolder crazyWeekendHours = new TimeSettingsHolder();
        TimeSettingsHolder normalOfficeHours = new TimeSettingsHolder();
        TimeSettingsHolder weekLateHours = new TimeSettingsHolder();
        TimeSettingsHolder weekLateHours2 = new TimeSettingsHolder();
        TimeSettingsHolder noWeekendsHours = new TimeSettingsHolder();
        TimeSettingsHolder splitWorkDay = new TimeSettingsHolder();

        // This must be setup first
        [UnitTestSetupMethod]
        public void Setup()
        {
            //this tests that many days that lay outside the range of our start/end times
            //are hit to make sure the day is skipped.
            normalBizHours = new TimeSettingsHolder();
            // Monday to Friday from 9:00 to 17:00 (8 hours a day), with 10 hours to add.
            normalBizHours.SkipDays = new DayOfWeek[] { DayOfWeek.Saturday, DayOfWeek.Sunday };
            normalBizHours.SetStartAndEndTimes(
                new TimeOfDay { Hour = 9, Minutes = 00 },
                new TimeOfDay { Hour = 17, Minutes = 0 });
            normalBizHours.TimeSpan = new TimeSpan(0, 10, 0, 0);

            //this tests that many days that lay outside the range of our start/end times
            //and every day of the week as a 'weekend'. There for we skip everyday.
            crazyWeekendHours = new TimeSettingsHolder();
            // Skipping six days leaves only Friday, so AllowedTimes holds one entry and each week
            // offers 8 business hours.
            crazyWeekendHours.SkipDays = new DayOfWeek[] { DayOfWeek.Saturday, DayOfWeek.Monday, DayOfWeek.Tuesday, DayOfWeek.Wednesday, DayOfWeek.Thursday, DayOfWeek.Sunday };
            crazyWeekendHours.SetStartAndEndTimes(
                new TimeOfDay { Hour = 9, Minutes = 00 },
                new TimeOfDay { Hour = 17, Minutes = 0 });
            crazyWeekendHours.TimeSpan = new TimeSpan(0, 10, 0, 0);

            //here we test what happens when we get to the end of bizzness hours
            //with some extra hours to go past the end of the day.
            normalOfficeHours.SkipDays = new DayOfWeek[] { DayOfWeek.Saturday, DayOfWeek.Sunday };
            // The span and the windows are independent, so setting the span before
            // SetStartAndEndTimes makes no difference.
            normalOfficeHours.TimeSpan = new TimeSpan(0, 4, 0, 0);
            normalOfficeHours.SetStartAndEndTimes(
                new TimeOfDay { Hour = 8, Minutes = 00 },
                new TimeOfDay { Hour = 17, Minutes = 0 });

            // SkipDays stays null here, so SetStartAndEndTimes turns it into an empty array and
            // all seven days are open 8:00 to 17:00.
            noWeekendsHours.TimeSpan = new TimeSpan(0, 16, 0, 0);

            noWeekendsHours.SetStartAndEndTimes(
            new TimeOfDay { Hour = 8, Minutes = 00 },
            new TimeOfDay { Hour = 17, Minutes = 0 });

            weekLateHours2 = new TimeSettingsHolder();
            weekLateHours2.SkipDays = new DayOfWeek[] { DayOfWeek.Saturday, DayOfWeek.Sunday };
            weekLateHours2.SetStartAndEndTimes(
                new TimeOfDay { Hour = 8, Minutes = 30 },
                new TimeOfDay { Hour = 18, Minutes = 0 });

            // 7 days, 1 hour and 19 minutes over a 9.5-hour Monday-to-Friday window.
            weekLateHours2.TimeSpan = new TimeSpan(7, 1, 19, 00);

            weekLateHours = new TimeSettingsHolder();
            weekLateHours.SkipDays = new DayOfWeek[] { DayOfWeek.Saturday, DayOfWeek.Sunday };
            weekLateHours.SetStartAndEndTimes(
                new TimeOfDay { Hour = 8, Minutes = 30 },
                new TimeOfDay { Hour = 18, Minutes = 0 });

            weekLateHours.TimeSpan = new TimeSpan(11, 5, 00, 00);

            // A one-element DayOfWeek array holds the default value Sunday, so only Sunday is
            // skipped and the other six days get 8:00-12:00 and 13:30-18:00.
            splitWorkDay.SkipDays = new DayOfWeek[1];
            splitWorkDay.SetStartAndEndTimes(
                new TimeOfDay(8, 0),
                new TimeOfDay(12, 0),
                new TimeOfDay(13, 30),
                new TimeOfDay(18, 0)
                );

            // Three-argument constructor: 6 hours, 0 minutes, 0 seconds.
            splitWorkDay.TimeSpan = new TimeSpan(6, 0, 0);
        }

        /// <summary>
        /// Runs AddBusinessTime with the holder's day, hour and minute components and requires the
        /// result to equal expectedResult exactly, so any seconds in the start date must carry
        /// through.
        /// </summary>
        private void TestAndCompareToExpected(TimeSettingsHolder timeSettingsHolder, DateTime startDate, DateTime expectedResult)
        {
            DateTime newDate;
            newDate = ComputeBusinessTime.AddBusinessTime(startDate, timeSettingsHolder.Days, timeSettingsHolder.Hours, timeSettingsHolder.Minutes, timeSettingsHolder.SkipDates, timeSettingsHolder.AllowedTimes);

            FrameworkUnitTestAssertion.Assert(expectedResult.Equals(newDate), "Fail : Expected date is {0} but received {1}");
        }

        /// <summary>
        /// 12 March 2010 is a Friday. Starting at its 17:00 close, Saturday and Sunday are skipped,
        /// Monday the 15th gives 8 hours, and the remaining 2 hours end on Tuesday at 11:00.
        /// </summary>
        public void BuisnessTimeTestForStartingAtCloseTime()
        {
            DateTime startDate;

            startDate = new DateTime(2010, 3, 12, 17, 0, 0);
            TestAndCompareToExpected(normalBizHours, startDate, new DateTime(2010, 3, 16, 11, 0, 0));
        }

        /// <summary>
        /// From Friday at 16:00: 1 hour on Friday, 8 hours on Monday and 1 hour on Tuesday, ending
        /// at 10:00 on the 16th.
        /// </summary>
        public void BuisnessTimeTestForStartingBeforeCloseTime()
        {
            DateTime startDate;

            startDate = new DateTime(2010, 3, 12, 16, 0, 0);
            TestAndCompareToExpected(normalBizHours, startDate, new DateTime(2010, 3, 16, 10, 00, 00));
        }

        public void BuisnessTimeTestForCrazyWeekends()
        {
            DateTime startDate;

            startDate = new DateTime(2010, 3, 12, 17, 0, 0);
            
            //since we only have weekends, its going to go over days. This gives us 26th, which is the next weekend
            TestAndCompareToExpected(crazyWeekendHours, startDate, new DateTime(2010, 3, 26, 11, 00, 0));

            startDate = new DateTime(2010, 3, 12, 15, 0, 0);
            // From 15:00 the 10 hours are 2 on the 12th and 8 on the 19th, so the result lands
            // exactly on 17:00 of the 19th. Finishing at closing time returns the closing time,
            // not the next opening.
            TestAndCompareToExpected(crazyWeekendHours, startDate, new DateTime(2010, 3, 19, 17, 00, 0));

            startDate = new DateTime(2010, 3, 12, 16, 0, 0);
            TestAndCompareToExpected(crazyWeekendHours, startDate, new DateTime(2010, 3, 26, 10, 00, 0));

            startDate = new DateTime(2010, 3, 12, 17, 0, 0);
            TestAndCompareToExpected(crazyWeekendHours, startDate, new DateTime(2010, 3, 26, 11, 00, 0));

            startDate = new DateTime(2010, 3, 19, 16, 0, 0);
            // Starting at 16:00 on a Friday gives 1 hour that day, 8 the next Friday and 1 the
            // Friday after, so the result is 10:00.
            TestAndCompareToExpected(crazyWeekendHours, startDate, new DateTime(2010, 4, 2, 10, 00, 0));

            startDate = new DateTime(2010, 3, 26, 15, 0, 0);
            TestAndCompareToExpected(crazyWeekendHours, startDate, new DateTime(2010, 4, 2, 17, 00, 0));

            startDate = new DateTime(2010, 3, 26, 16, 0, 0);
            TestAndCompareToExpected(crazyWeekendHours, startDate, new DateTime(2010, 4, 9, 10, 00, 0));
        }

        public void BuisnessTimeTestForLongSpans()
        {
            // Five whole days with only Fridays open: the expected result is five Fridays later at
            // the same time of day, 16:59 on 16 April.
            crazyWeekendHours.TimeSpan = new TimeSpan(5, 0, 0, 0);

            DateTime startDate;
            startDate = new DateTime(2010, 3, 12, 16, 59, 0);

            TestAndCompareToExpected(crazyWeekendHours, startDate, new DateTime(2010, 4, 16, 16, 59, 00));

            // Restores the span Setup gave, because crazyWeekendHours is a shared field that other
            // tests read.
            crazyWeekendHours.TimeSpan = new TimeSpan(0, 10, 0, 0);
        }

        public void BuisnessTimeTestForMarchNineDates()
        {
            DateTime startDate;
            startDate = new DateTime(2010, 3, 9, 16, 21, 47);

            // 9 March is a Tuesday. Seven working days later is Thursday the 18th at 16:21:47, and
            // adding 1 h 19 min gives 17:40:47, still before the 18:00 close, with the start's
            // seconds kept.
            TestAndCompareToExpected(weekLateHours2, startDate, new DateTime(2010, 3, 18, 17, 40, 47));

            TestAndCompareToExpected(weekLateHours, startDate, new DateTime(2010, 3, 25, 11, 51, 00));
        }

        public void BuisnessTimeTestForMarchTenDates()
        {
            DateTime startDate;
            startDate = new DateTime(2010, 3, 10, 11, 37, 00);

            // From Wednesday at 11:37, 5 h 23 min remain that day, and the other 4 h 37 min end on
            // Thursday at 13:37.
            TestAndCompareToExpected(normalBizHours, startDate, new DateTime(2010, 3, 11, 13, 37, 00));

            // Only Friday is open: 8 hours on the 12th and 2 on the 19th.
            TestAndCompareToExpected(crazyWeekendHours, startDate, new DateTime(2010, 3, 19, 11, 00, 00));

            TestAndCompareToExpected(normalOfficeHours, startDate, new DateTime(2010, 3, 10, 15, 37, 00));

            // With every day open 8:00-17:00, Wednesday gives 5 h 23 min and Thursday 9 h, so the
            // last 1 h 37 min ends on Friday at 9:37.
            TestAndCompareToExpected(noWeekendsHours, startDate, new DateTime(2010, 3, 12, 9, 37, 00));

            TestAndCompareToExpected(weekLateHours2, startDate, new DateTime(2010, 3, 19, 12, 56, 00));
        }

        public void BuisnessTimeTestForMarchThirteenDates()
        {
            DateTime startDate;
            // 13 March is a Saturday, and 18:00 is after closing on a day most holders skip.
            startDate = new DateTime(2010, 3, 13, 18, 00, 00);

            TestAndCompareToExpected(normalBizHours, startDate, new DateTime(2010, 3, 16, 11, 00, 00));

            TestAndCompareToExpected(crazyWeekendHours, startDate, new DateTime(2010, 3, 26, 11, 00, 00));

            TestAndCompareToExpected(normalOfficeHours, startDate, new DateTime(2010, 3, 15, 12, 00, 00));

            // noWeekendsHours is open on Sunday: 9 hours on the 14th and 7 on the 15th end at
            // 15:00.
            TestAndCompareToExpected(noWeekendsHours, startDate, new DateTime(2010, 3, 15, 15, 00, 00));

            // The start moves to Monday at 8:30. Seven working days later is Wednesday the 24th,
            // and adding 1 h 19 min gives 9:49.
            TestAndCompareToExpected(weekLateHours2, startDate, new DateTime(2010, 3, 24, 9, 49, 00));
        }

        public void BuisnessTimeTestForSplitWorkdayOne()
        {
            DateTime startDate;
            startDate = new DateTime(2010, 8, 16, 2, 00, 00);

            // 16 August 2010 is a Monday. Starting at 2:00, the morning window gives 4 hours, the
            // 12:00-13:30 gap is not counted, and the last 2 hours end at 15:30.
            TestAndCompareToExpected(splitWorkDay, startDate, new DateTime(2010, 8, 16, 15, 30, 00));
        }

        public void BuisnessTimeTestForStartAtLatePM()
        {
            DateTime startDate;
            startDate = new DateTime(2010, 3, 13, 18, 00, 00);

            // Same case as the normalBizHours check in BuisnessTimeTestForMarchThirteenDates.
            TestAndCompareToExpected(normalBizHours, startDate, new DateTime(2010, 3, 16, 11, 00, 00));
        }

        public void BuisnessTimeTestForStartAtEalyAM()
        {
            DateTime startDate;
            startDate = new DateTime(2010, 8, 16, 2, 00, 00);

            // Starting before opening on a Monday gives 8 hours that day and 2 on Tuesday, ending
            // at 11:00.
            TestAndCompareToExpected(normalBizHours, startDate, new DateTime(2010, 8, 17, 11, 00, 00));
        }

        public void GetWorkingDaysBetweenDatesForLocationTest()
        {
            // Empty argument list passed to each assertion.
            Object[] args = new Object[0];
            string newLocationName = "new location name for decisions unit tests only";
            string resultID;
            int result;
            DateTime currentTime, startTime, endTime;
            bool nonexistentLocationFailed = false;
            TorveNor.ServiceLayer.Services.Location.Location newLocation = new TorveNor.ServiceLayer.Services.Location.Location();
            newLocation.LocationName = newLocationName;
            // Uses the standard-time name of the machine's local time zone.
            newLocation.Timezone = TimeZone.CurrentTimeZone.StandardName;
            newLocation.CommonEndTime = new DateTime(2000, 1, 1, 17, 0, 0);
            newLocation.CommonStartTime = new DateTime(2000, 1, 1, 9, 0, 0);
            newLocation.IsBusinessTimeCommon = true;
            newLocation.IsDefault = false;
            newLocation.IsWorkingMonday = true;
            newLocation.IsWorkingTuesday = true;
            newLocation.IsWorkingWednesday = true;
            newLocation.IsWorkingThursday = true;
            newLocation.IsWorkingFriday = true;

            try
            {
                // A null name must raise ArgumentNullException. Any other exception type escapes
                // this catch and ends the test.
                ComputeBusinessTime.GetWorkingDaysBetweenDatesForLocation(null, DateTime.Now, DateTime.Now, false, false);
                FrameworkUnitTestAssertion.AssertAlways("Expected null arg exception for null location name", args);
                return;
            }
            catch (ArgumentNullException)
            {
            }

            try
            {
                // Any exception counts as the expected failure for a location that does not exist.
                ComputeBusinessTime.GetWorkingDaysBetweenDatesForLocation("nonexistent location name for decisions unit tests", DateTime.Now, DateTime.Now, false, false);
            }
            catch (Exception)
            {
                nonexistentLocationFailed = true;
            }

            if (!nonexistentLocationFailed)
            {
                FrameworkUnitTestAssertion.AssertAlways("Expected exception for nonexistent location name", args);
                return;
            }

            // Creates the location in the LOCATIONS_SYSTEM_FOLDER folder, and the returned ID is
            // what the finally block deletes. The call sits before the try, so if Create throws
            // there is nothing to delete.
            resultID = ((TorveNor.ServiceLayer.IExtensibleFolderService<TorveNor.ServiceLayer.Services.Location.Location>)TorveNor.ServiceLayer.Services.Location.LocationService.Instance).Create(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), newLocation.LocationName, (String)"", (String)"LOCATIONS_SYSTEM_FOLDER", newLocation);

            try
            {

                try
                {
                    // A start five days after the end must raise ArgumentException. An
                    // ArgumentNullException would also match here, since it derives from
                    // ArgumentException.
                    ComputeBusinessTime.GetWorkingDaysBetweenDatesForLocation(newLocationName, DateTime.Now.AddDays(5), DateTime.Now, false, false);
                    FrameworkUnitTestAssertion.AssertAlways("Expected ArgumentException for start time exceeding end time", args);
                    return;
                }
                catch (ArgumentException)
                {
                }

                // 1 January 2000 is a Saturday. From Saturday at 13:00 to Saturday 15 January at
                // 13:00, the full working weeks of 3-7 and 10-14 January give 10 days.
                currentTime = new DateTime(2000, 1, 1, 13, 0, 0);
                startTime = currentTime;
                endTime = startTime.AddDays(14);
                result = ComputeBusinessTime.GetWorkingDaysBetweenDatesForLocation(newLocationName, startTime, endTime, false, true);
                FrameworkUnitTestAssertion.Assert(result == 10, string.Format("Expected 10 days for test across 2 weeks, got {0} instead", result), args);

                // 8:00 to 18:00 on the same Saturday gives 0 even with both ends included, because
                // Saturday is not a working day.
                startTime = currentTime.AddHours(-5);
                endTime = currentTime.AddHours(5);
                result = ComputeBusinessTime.GetWorkingDaysBetweenDatesForLocation(newLocationName, startTime, endTime, true, true);
                FrameworkUnitTestAssertion.Assert(result == 0, string.Format("Expected 0 days for weekend test, got {0} instead", result), args);

                // 3 January 2000 is a Monday, used by the remaining cases.
                currentTime = new DateTime(2000, 1, 3, 13, 0, 0);

                // same days, includes start and end
                startTime = currentTime;
                endTime = currentTime;
                result = ComputeBusinessTime.GetWorkingDaysBetweenDatesForLocation(newLocationName, startTime, endTime, true, true);
                FrameworkUnitTestAssertion.Assert(result == 1, string.Format("Expected 1 day for same day, including start & end, got {0} instead", result), args);

                // same days, includes end time
                startTime = currentTime;
                endTime = currentTime;
                result = ComputeBusinessTime.GetWorkingDaysBetweenDatesForLocation(newLocationName, startTime, endTime, false, true);
                FrameworkUnitTestAssertion.Assert(result == 0, string.Format("Expected 0 days for same day, excluding start, got {0} instead", result), args);

                // same days, includes start time
                startTime = currentTime;
                endTime = currentTime;
                result = ComputeBusinessTime.GetWorkingDaysBetweenDatesForLocation(newLocationName, startTime, endTime, true, false);
                FrameworkUnitTestAssertion.Assert(result == 0, string.Format("Expected 0 days for same day, excluding end, got {0} instead", result), args);

                // same day, includes neither start nor end
                startTime = currentTime.AddHours(-5);
                endTime = currentTime.AddHours(5);
                // The 9:00-17:00 workday lies wholly inside 8:00-18:00, so it counts even though
                // neither end is included.
                result = ComputeBusinessTime.GetWorkingDaysBetweenDatesForLocation(newLocationName, startTime, endTime, false, false);
                FrameworkUnitTestAssertion.Assert(result == 1, string.Format("Expected 1 day for same day where workday falls within range, got {0} instead", result), args);

                // same day, includes start
                startTime = currentTime;
                endTime = currentTime.AddHours(5);
                result = ComputeBusinessTime.GetWorkingDaysBetweenDatesForLocation(newLocationName, startTime, endTime, true, false);
                FrameworkUnitTestAssertion.Assert(result == 1, string.Format("Expected 1 day for same day, including start, got {0} instead", result), args);

                // same day , includes end
                startTime = currentTime.AddHours(-5);
                endTime = currentTime;
                result = ComputeBusinessTime.GetWorkingDaysBetweenDatesForLocation(newLocationName, startTime, endTime, false, true);
                FrameworkUnitTestAssertion.Assert(result == 1, string.Format("Expected 1 day for same day, including end, got {0} instead", result), args);


                // Wednesday 5 January at 13:00 is the end for the next four cases.
                endTime = new DateTime(2000, 1, 5, 13, 0, 0);

                // range across several days, includes end
                startTime = currentTime.AddHours(-5);
                // Starting Monday at 8:00 covers that whole workday, so Monday, Tuesday and the
                // included Wednesday give 3.
                result = ComputeBusinessTime.GetWorkingDaysBetweenDatesForLocation(newLocationName, startTime, endTime, false, true);
                FrameworkUnitTestAssertion.Assert(result == 3, string.Format("Expected 3 days for test including end, got {0} instead", result), args);

                // range across several days, includes start
                startTime = currentTime;
                result = ComputeBusinessTime.GetWorkingDaysBetweenDatesForLocation(newLocationName, startTime, endTime, true, false);
                // The included Monday plus Tuesday; Wednesday is excluded, giving 2.
                FrameworkUnitTestAssertion.Assert(result == 2, string.Format("Expected 2 days for test including start, got {0} instead", result), args);

                // range across several days, includes start and end
                startTime = currentTime;
                result = ComputeBusinessTime.GetWorkingDaysBetweenDatesForLocation(newLocationName, startTime, endTime, true, true);
                FrameworkUnitTestAssertion.Assert(result == 3, string.Format("Expected 3 days for test including start & end, got {0} instead", result), args);

                // range across several days, includes neither
                startTime = currentTime;
                result = ComputeBusinessTime.GetWorkingDaysBetweenDatesForLocation(newLocationName, startTime, endTime, false, false);
                // Only Tuesday, which lies wholly between the two excluded end days.
                FrameworkUnitTestAssertion.Assert(result == 1, string.Format("Expected 1 day for test including neither, got {0} instead", result), args);
            }
            finally
            {
                /*
                finally-block allows bringing back the server back to original state 
                even if some exceptions were raised.
                */
                ((TorveNor.ServiceLayer.IBaseEntityService<TorveNor.ServiceLayer.Services.Folder.Folder>)TorveNor.ServiceLayer.Services.Location.LocationService.Instance).Delete(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), resultID);
            }

        }

    }
}
