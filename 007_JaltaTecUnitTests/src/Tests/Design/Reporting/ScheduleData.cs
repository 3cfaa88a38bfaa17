/*
 * Row type for schedule reports. It holds provider contact details, location, service, specialty,
 * role and a start and end date. Most properties read and write backing fields. StartTime, EndTime
 * and ShiftLength are computed from the two dates and ignore any value written to them. Setting
 * Service also fills Specialty when Specialty is still null.
 */
using System;

namespace JaltaTec.UnitTests.Tests.Design.Reporting
{
    public class ScheduleData
    {
        /// <summary>
        /// Needed for rows built property by property, as ScheduleDataSource.SetupData does.
        /// </summary>
        public ScheduleData()
        {
        }
        /// <summary>
        /// Assigns fields directly and skips the Service setter, so specialty keeps the passed
        /// value even when it is null.
        /// </summary>
        public ScheduleData(string providerName, string location, string subLocation, 
            string service, string specialty, string role, 
            DateTime scheduleDate, DateTime scheduleEndDate, string providerPhoneNumber, string providerEmailAddress)
        {                  
            this.providerName = providerName;
            this.location = location;
            this.subLocation = subLocation;
            this.service = service;
            this.specialty = specialty;
            this.role = role;
            this.scheduleDate = scheduleDate;
            this.scheduleEndDate = scheduleEndDate;
            this.providerPhoneNumber = providerPhoneNumber;
            this.providerEmailAddress = providerEmailAddress;
        }

        private string providerName;
        private string location;
        private string subLocation;
        private string service;
        private string specialty;
        private string role;
        private DateTime scheduleDate;
        private DateTime scheduleEndDate;
        private string providerPhoneNumber;
        private string providerEmailAddress;

        public string ProviderName
        {
            get { return providerName; }
            set { providerName = value; }
        }

        public string Location
        {
            get { return location; }
            set { location = value; }
        }
        
        public string SubLocation
        {
            get { return subLocation; }
            set { subLocation = value; }
        }

        public string Service
        {
            get { return service; }
            // Specialty is only filled while it is null. Setting Service to "A" and then "B"
            // leaves Specialty as "A", and a Specialty set earlier is kept.
            set { this.service = value;
                if (this.specialty == null)
                    this.specialty = service;
            }
        }

        public string Specialty
        {
            get { return specialty; }
            set { specialty = value; }
        }

        public string Role
        {
            get { return role; }
            set { role = value; }
        }


        public DateTime ScheduleDate
        {
            get { return scheduleDate; }
            set { scheduleDate = value; }
        }

        public DateTime ScheduleEndDate
        {
            get { return scheduleEndDate; }
            set { scheduleEndDate = value; }
        }
        /// <summary>
        /// The empty setter keeps the property writable while the value always comes from the date
        /// field.
        /// </summary>
        public DateTime StartTime
        {
            get { return scheduleDate; }
            set { }
        }
        public DateTime EndTime
        {
            get { return scheduleEndDate; }
            set { }
        }
        public int ShiftLength
        {
            // Whole minutes between the two dates, truncated to int. A 360-minute shift gives 360,
            // and an end date before the start gives a negative number.
            get { return (int) ScheduleEndDate.Subtract(ScheduleDate).TotalMinutes; }
            set { }
        }

        public string ProviderPhoneNumber
        {
            get { return providerPhoneNumber; }
            set { providerPhoneNumber = value; }
        }

        public string ProviderEmailAddress
        {
            get { return providerEmailAddress; }
            set { providerEmailAddress = value; }
        }

    }
}
