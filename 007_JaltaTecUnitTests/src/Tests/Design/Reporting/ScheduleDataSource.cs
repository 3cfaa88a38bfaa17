/*
 * Report data source that builds schedule rows in memory on the first request and exposes the
 * start and end dates as calendar fields. GetObjectsForReport calls SetupForSpecialtyAndLocation
 * for 20 location and role combinations, each of which adds 13 rows through SetupData, for 260
 * rows in all. Later calls return a new array over the same cached rows. Names, emails and phone
 * numbers come from this instance's Random and DataGenerator's lists, so they vary between
 * instances.
 */
using TorveNor.Design.Report;
using TorveNor.Design.Report.Calendar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaTec.UnitTests.Tests.Design.Reporting
{
    [AutoRegisterReportElement("Unit Tests Schedule Data Source", "Infrastructure")]
    public class ScheduleDataSource : ObjectCustomDataSource<ScheduleData>, ICalendarSource
    {
        private List<ScheduleData> data = new List<ScheduleData>();
        private Random r = new Random();
        public override object[] GetObjectsForReport()
        {
            // The Count check fills the list only once per instance. DateTime.Now is read
            // separately for each call, so start times can differ slightly between groups but are
            // equal within one group.
            if (data.Count == 0)
            {
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "Twin Oaks", "South Building", "Admitting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "County General", "Hospital", "Admitting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "County General", "ER", "Admitting");
                // A null subLocation is passed for three of the locations, so their rows have no
                // sub-location.
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "Northside", null, "Admitting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "Patient First", null, "Admitting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "Norfolk Free Clinic", null, "Admitting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "Twin Oaks", "North Building", "Consulting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "Twin Oaks", "South Building", "Consulting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "County General", "Hospital", "Consulting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "County General", "ER", "Consulting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "Northside", null, "Consulting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "Patient First", null, "Consulting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "Norfolk Free Clinic", null, "Consulting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "Twin Oaks", "North Building", "Accepting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "Twin Oaks", "South Building", "Accepting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "County General", "Hospital", "Accepting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "County General", "ER", "Accepting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "Northside", null, "Accepting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "Patient First", null, "Accepting");
                this.SetupForSpecialtyAndLocation(data, DateTime.Now, "Norfolk Free Clinic", null, "Accepting");
            }

            return data.ToArray();
        }

        /// <summary>
        /// Appends 13 rows that share location, sub-location and role and differ in Service and
        /// shift length. Cardology and Neurology run 1440 minutes, Surgery and Obstetrics run 2880,
        /// and the other nine run 360.
        /// </summary>
        private void SetupForSpecialtyAndLocation(List<ScheduleData> data, DateTime startDate, string location, string subLocation, string role = "Admitting")
        {
            ScheduleData d = this.SetupData(startDate, 1440);
            d.Location = location;
            d.SubLocation = subLocation;
            d.Role = role;
            // SetupData leaves Specialty null, so this setter copies the service into Specialty as
            // well.
            d.Service = "Cardology";
            data.Add(d);
            d = this.SetupData(startDate, 360);
            d.Location = location;
            d.SubLocation = subLocation;
            d.Role = role;
            d.Service = "Dermatology\u200E";
            data.Add(d);
            d = this.SetupData(startDate, 1440);
            d.Location = location;
            d.SubLocation = subLocation;
            d.Role = role;
            d.Service = "Neurology\u200E\u200E";
            data.Add(d);
            d = this.SetupData(startDate, 2880);
            d.Location = location;
            d.SubLocation = subLocation;
            d.Role = role;
            d.Service = "Surgery\u200E\u200E";
            data.Add(d);
            d = this.SetupData(startDate, 360);
            d.Location = location;
            d.SubLocation = subLocation;
            d.Role = role;
            d.Service = "Toxicology\u200E\u200E\u200E";
            data.Add(d);
            d = this.SetupData(startDate, 360);
            d.Location = location;
            d.SubLocation = subLocation;
            d.Role = role;
            d.Service = "Pediatrics\u200E\u200E\u200E";
            data.Add(d);
            d = this.SetupData(startDate, 360);
            d.Location = location;
            d.SubLocation = subLocation;
            d.Role = role;
            d.Service = "Podiatry\u200E\u200E\u200E";
            data.Add(d);
            d = this.SetupData(startDate, 2880);
            d.Location = location;
            d.SubLocation = subLocation;
            d.Role = role;
            d.Service = "Obstetrics\u200E\u200E\u200E";
            data.Add(d);
            d = this.SetupData(startDate, 360);
            d.Location = location;
            d.SubLocation = subLocation;
            d.Role = role;
            d.Service = "Geriatrics\u200E\u200E\u200E";
            data.Add(d);
            d = this.SetupData(startDate, 360);
            d.Location = location;
            d.SubLocation = subLocation;
            d.Role = role;
            d.Service = "Endocrinology\u200E\u200E\u200E";
            data.Add(d);
            d = this.SetupData(startDate, 360);
            d.Location = location;
            d.SubLocation = subLocation;
            d.Role = role;
            d.Service = "Radiology\u200E\u200E\u200E\u200E";
            data.Add(d);
            d = this.SetupData(startDate, 360);
            d.Location = location;
            d.SubLocation = subLocation;
            d.Role = role;
            d.Service = "Otolaryngology\u200E\u200E\u200E";
            data.Add(d);
            d = this.SetupData(startDate, 360);
            d.Location = location;
            d.SubLocation = subLocation;
            d.Role = role;
            d.Service = "Epileptologist\u200E\u200E\u200E";
            data.Add(d);
        }

        /// <summary>
        /// Builds one row whose end date is the start plus shiftLength minutes. For example, 360
        /// gives an end six hours later and a ShiftLength of 360.
        /// </summary>
        public ScheduleData SetupData(DateTime when, int shiftLength)
        {
            ScheduleData data = new ScheduleData();
            data.ScheduleDate = when;
            data.ScheduleEndDate = when.AddMinutes(shiftLength);
            string lastName = DataGenerator.GetRandom(DataGenerator.agentLastNames, r);
            string firstName = DataGenerator.GetRandom(DataGenerator.agentFirstNames, r);
            // Joins the randomly picked first name, a dot and the last name in front of a fixed
            // domain.
            data.ProviderEmailAddress = firstName + "." + lastName + "@gmail.com";
            // The upper bound of Next is exclusive, so the parts fall in 200–998, 200–998 and
            // 2000–9998.
            data.ProviderPhoneNumber = r.Next(200, 999) + "." + r.Next(200, 999) + "." + r.Next(2000, 9999);
            data.ProviderName = lastName + ", " + firstName;
            return data;
        }

        /// <summary>
        /// Names ScheduleDate and ScheduleEndDate as calendar fields. These strings must match
        /// ScheduleData's property names, and a new array is built on each call.
        /// </summary>
        public ICalendarProvider[] GetCalendarProviders()
        {
            return new ICalendarProvider[]{ new CalendarProvider() { FieldName = "ScheduleDate"}, new CalendarProvider() { FieldName = "ScheduleEndDate" } };
        }

        public override bool FlattenRelatedObjects => false;

    }
}
