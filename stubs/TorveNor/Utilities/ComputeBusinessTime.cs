// Stand-in for the platform's type TorveNor.Utilities.ComputeBusinessTime.
using System;
using System.Linq;
using TorveNor.ServiceLayer.Services.Location;

namespace TorveNor.Utilities
{
    /// <summary>Adds a time span counted in a location's business hours (its working days, from its day start to its day end) to a moment.</summary>
    public static class ComputeBusinessTime
    {
        public static DateTime AddBusinessTimespanForDefaultLocation(DateTime start, TimeSpan span)
        {
            return AddBusinessTimespan(LocationService.Instance.GetDefaultLocation(null), start, span);
        }

        public static DateTime AddBusinessTimespanForLocation(string locationId, DateTime start, TimeSpan span)
        {
            Location location = LocationService.Instance.GetByID(null, locationId) ?? LocationService.Instance.GetDefaultLocation(null);
            return AddBusinessTimespan(location, start, span);
        }

        /// <summary>
        /// Counts the span only inside working hours: a start outside them moves to the next opening,
        /// and each day gives at most (day end - day start).
        /// </summary>
        public static DateTime AddBusinessTimespan(Location location, DateTime start, TimeSpan span)
        {
            TimeSpan dayStart = location.DayStart;
            TimeSpan dayEnd = location.DayEnd;
            if (dayEnd <= dayStart)
                throw new ArgumentException("A location's day must end after it starts.");
            DateTime current = start;
            TimeSpan left = span;
            while (true)
            {
                if (!location.IsWorkingDay(current.DayOfWeek) || current.TimeOfDay >= dayEnd)
                {
                    current = current.Date.AddDays(1).Add(dayStart);
                    continue;
                }
                if (current.TimeOfDay < dayStart)
                    current = current.Date.Add(dayStart);
                TimeSpan available = current.Date.Add(dayEnd) - current;
                if (left <= available)
                    return current.Add(left);
                left -= available;
                current = current.Date.AddDays(1).Add(dayStart);
            }
        }
    }
}
