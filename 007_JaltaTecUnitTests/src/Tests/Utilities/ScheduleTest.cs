/*
 * Tests scheduling calculations. It checks interval intersection on CalculationResult, expands
 * schedules over a date range with SchedulingService.ComputeScheduleInternal, and walks the
 * results with ComputeNextSchedule. It also merges overlapping single-occurrence schedules and
 * queries a day-of-week schedule stored in a folder through SchedulingService.Instance. Every test
 * except the last builds its inputs in memory from DateTime.Now. The last clears a fixed folder,
 * stores a DaySchedule with ORM, runs two lookups against that folder and deletes the schedule at
 * the end.
 */
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.FormLibrary;
using TorveNor.ServiceLayer.Services.Scheduling;

using TorveNor.Data.ORMapper;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Collections.Generic;

using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    public class ScheduleTest : IUnitTest
    {
        [FrameworkUnitTest]
        public void IntersectsTest()
        {
            // The reference window runs from now to 24 hours later. Each candidate below reads
            // DateTime.Now again, so it is placed relative to a slightly later instant. The
            // matchstart and matchend cases use StartDate and EndDate directly, so this drift
            // cannot affect them.
            CalculationResult scheduleOne = new CalculationResult(DateTime.Now, DateTime.Now.AddDays(1));

            FrameworkUnitTestAssertion.Assert(scheduleOne.Intersects(new CalculationResult(DateTime.Now.AddHours(1), DateTime.Now.AddHours(2))), "inside intersection");
            FrameworkUnitTestAssertion.Assert(scheduleOne.Intersects(new CalculationResult(DateTime.Now.Subtract(TimeSpan.FromHours(1)), DateTime.Now.AddHours(2))), "overlap before intersection");
            FrameworkUnitTestAssertion.Assert(scheduleOne.Intersects(new CalculationResult(DateTime.Now.AddHours(23), DateTime.Now.AddHours(26))), "overlap after");

            // Hours 25 to 26 begin one hour after the 24-hour window ends, so no intersection is
            // expected.
            FrameworkUnitTestAssertion.Assert(!scheduleOne.Intersects(new CalculationResult(DateTime.Now.AddHours(25), DateTime.Now.AddHours(26))), "after, no overlap");
            // Minus one hour to minus half an hour ends before the window starts.
            FrameworkUnitTestAssertion.Assert(!scheduleOne.Intersects(new CalculationResult(DateTime.Now.Subtract(TimeSpan.FromHours(1)), DateTime.Now.Subtract(TimeSpan.FromHours(0.5)))), "before, no overlap");

            // A one-second slot that begins exactly at StartDate must count as intersecting.
            FrameworkUnitTestAssertion.Assert(scheduleOne.Intersects(new CalculationResult(scheduleOne.StartDate, scheduleOne.StartDate.AddSeconds(1))), "matchstart");
            // A one-second slot that ends exactly at EndDate must count as intersecting.
            FrameworkUnitTestAssertion.Assert(scheduleOne.Intersects(new CalculationResult(scheduleOne.EndDate.Subtract(TimeSpan.FromSeconds(1)), scheduleOne.EndDate)), "matchend");
        }
        [FrameworkUnitTest]
        public void SimpleRecurringScheduleTest()
        {
            List<AbstractSchedule> schedules = new List<AbstractSchedule>();

            // A monthly schedule on day 15, starting now. The weekday flags are set after the
            // schedule has been added to the list.
            MonthlySchedule schedule = new MonthlySchedule();
            schedule.StartDateTime = DateTime.Now;
            schedule.DayOfMonth = 15;
            schedules.Add(schedule);

            schedule.Monday = true;
            schedule.Tuesday = true;
            schedule.Wedneday = true;
            schedule.Thursday = true;
            schedule.Friday = true;
            schedule.Saturday = true;
            schedule.Sunday = true;

            // The range runs from now to twelve months and one second later. It holds one 15th per
            // month. For example, starting on Jan 10 covers Jan 15 through Dec 15, and starting on
            // Jan 20 covers Feb 15 through next Jan 15, so either way the count is 12.
            List<CalculationResult> result =
                SchedulingService.ComputeScheduleInternal(DateTime.Now, DateTime.Now.AddMonths(12).AddSeconds(1), schedules, null);

            FrameworkUnitTestAssertion.Assert(result.Count == 12, "should be 12");
        }

        [FrameworkUnitTest]
        public void SimpleRecurringScheduleNext()
        {
            List<AbstractSchedule> schedules = new List<AbstractSchedule>();

            MonthlySchedule schedule = new MonthlySchedule();
            schedule.StartDateTime = DateTime.Now;
            schedule.DayOfMonth = 15;
            schedules.Add(schedule);

            schedule.Monday = true;
            schedule.Tuesday = true;
            schedule.Wedneday = true;
            schedule.Thursday = true;
            schedule.Friday = true;
            schedule.Saturday = true;
            schedule.Sunday = true;

            List<CalculationResult> result =
                SchedulingService.ComputeScheduleInternal(DateTime.Now, DateTime.Now.AddMonths(12).AddSeconds(1), schedules, null);

            // Feeds each returned time back in as the next starting point until null comes back,
            // counting the slots visited.
            int count = 0;

            DateTime? next = SchedulingService.ComputeNextSchedule(DateTime.Now, true, result.ToArray());

            while (next != null)
            {
                count++;

                next = SchedulingService.ComputeNextSchedule(next.Value, true, result.ToArray());

                // Guards against the walk returning far more than the 12 computed slots.
                FrameworkUnitTestAssertion.Assert(count < 20, "too many returned");
            }

            // The walk must visit each of the 12 monthly results once.
            FrameworkUnitTestAssertion.Assert(count == 12, "should be 12");
        }


        [FrameworkUnitTest]
        public void OverlappingSchedulesAreMerged()
        {
            // Both schedules are placed relative to this single captured instant, so their offsets
            // are exact.
            DateTime startTime = DateTime.Now;

            List<AbstractSchedule> schedules = new List<AbstractSchedule>();

            // Two six-hour windows: 0 to 6 hours and 3 to 9 hours. They overlap by 3 hours, so the
            // expected merged span runs from 0 to 9 hours, 9 hours long.
            SingleOccuranceSchedule schedule = new SingleOccuranceSchedule
            {
                StartDateTime = startTime,
                Length = TimeSpan.FromHours(6)
            };
            schedules.Add(schedule);

            schedule = new SingleOccuranceSchedule
            {
                StartDateTime = startTime.AddHours(3),
                Length = TimeSpan.FromHours(6)
            };
            schedules.Add(schedule);

            List<CalculationResult> results =
                SchedulingService.ComputeScheduleInternal(DateTime.Now, DateTime.Now.AddMonths(12), schedules, null);

            // it should only be one since it overlaps
            FrameworkUnitTestAssertion.Assert(results.Count == 1, "should be 1 item as it was unified");
            FrameworkUnitTestAssertion.Assert((results[0].EndDate - results[0].StartDate) == TimeSpan.FromHours(9), "should be 9 hours long");

        }

        [FrameworkUnitTest]
        public void DayJobScheduleTestShowingSkipDayBehavior()
        {
            //clear schedules.
            DaySchedule[] skds =
                TorveNor.ServiceLayer.Services.Folder.Folder.GetEntitiesInFolder<DaySchedule>("99f95bbf-3ffe-11e4-bee4-902b3460db21");

            // Removes any DaySchedule left in the fixed folder, so the lookups below see only the
            // schedule stored by this run.
            if(skds!=null)
                Array.ForEach(skds, os => os.Delete());

            // Monday, Tuesday, Thursday and Friday are enabled. Wednesday, Saturday and Sunday are
            // disabled. The schedule starts 2015-04-09 09:00, never ends and lasts 24 hours.
            DaySchedule dayOfWeekSchedule = new DaySchedule();

            // This ScheduleId is replaced by a new GUID before the schedule is stored.
            dayOfWeekSchedule.ScheduleId = "DaysScheduleId___";
            dayOfWeekSchedule.Monday = true;
            dayOfWeekSchedule.Tuesday = true;
            dayOfWeekSchedule.Wedneday = false;
            dayOfWeekSchedule.Thursday = true;
            dayOfWeekSchedule.Friday = true;
            dayOfWeekSchedule.Saturday = false;
            dayOfWeekSchedule.Sunday = false;
            dayOfWeekSchedule.StartDateTime = new DateTime(2015, 4, 9, 9, 0, 0);
            dayOfWeekSchedule.EndDateTime = null;
            dayOfWeekSchedule.EndType = ScheduleEndType.Never;
            dayOfWeekSchedule.TypeOfSchedule = ScheduleType.Weekly;
            dayOfWeekSchedule.Length = new TimeSpan(24, 0, 0);
            dayOfWeekSchedule.EntityFolderID = "99f95bbf-3ffe-11e4-bee4-902b3460db21";
            dayOfWeekSchedule.ScheduleId = Guid.NewGuid().ToString();

            var orm = new ORM<DaySchedule>();
            orm.Store(dayOfWeekSchedule);

            /* Set Next Valid Days for schedules */

            DateTime? nextDay =
                SchedulingService.Instance.FindNextDayInSchedule(new SystemUserContext(),
                    dayOfWeekSchedule.EntityFolderID, new DateTime(2016, 2, 11, 9, 0, 0), 100, true);

            // .Value throws if the lookup returned null.
            if (nextDay.Value.Day != 12)
            {
                FrameworkUnitTestAssertion.AssertAlways("Date is wrong.");
            }

            // The length is cut to one minute and stored again before the slot lookup, which
            // starts from the same Thursday and is also expected to land on the 12th.
            dayOfWeekSchedule.Length = TimeSpan.FromMinutes(1);
            dayOfWeekSchedule.Store();

            nextDay =
                SchedulingService.Instance.ReturnNextValidSlotInSchedule(new SystemUserContext(),
                    dayOfWeekSchedule.EntityFolderID, new DateTime(2016, 2, 11, 9, 0, 0));

            if (nextDay.Value.Day != 12)
            {
                FrameworkUnitTestAssertion.AssertAlways("Date is wrong.");
            }

            // The delete runs only if nothing above threw.
            orm.Delete(dayOfWeekSchedule);
        }
    }
}
