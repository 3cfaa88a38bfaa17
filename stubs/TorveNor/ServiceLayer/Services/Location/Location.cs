// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Location.Location.
using System;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;

namespace TorveNor.ServiceLayer.Services.Location
{
    /// <summary>
    /// A place an asset or person is, named by its EntityName, with its business hours: the working
    /// days and the time of day they start and end (by default Monday to Friday, 9 to 17).
    /// </summary>
    [DataContract]
    public class Location : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string locationId;

        [ORMField]
        private bool isDefault;

        [ORMField]
        private TimeSpan dayStart = TimeSpan.FromHours(9);

        [ORMField]
        private TimeSpan dayEnd = TimeSpan.FromHours(17);

        [ORMField(typeof(StringArrayFieldConverter))]
        private string[] workingDays = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday" };

        [DataMember]
        public string LocationId
        {
            get { return locationId; }
            set { locationId = value; }
        }

        /// <summary>The location's id as the entity id SLA code passes around.</summary>
        public string EntityId
        {
            get { return locationId; }
        }

        public string LocationName
        {
            get { return EntityName; }
            set { EntityName = value; }
        }

        [DataMember]
        public bool IsDefault
        {
            get { return isDefault; }
            set { isDefault = value; }
        }

        [DataMember]
        public TimeSpan DayStart
        {
            get { return dayStart; }
            set { dayStart = value; }
        }

        [DataMember]
        public TimeSpan DayEnd
        {
            get { return dayEnd; }
            set { dayEnd = value; }
        }

        [DataMember]
        public string[] WorkingDays
        {
            get { return workingDays; }
            set { workingDays = value; }
        }

        public bool IsWorkingDay(DayOfWeek day)
        {
            return (workingDays ?? new string[0]).Contains(day.ToString(), StringComparer.OrdinalIgnoreCase);
        }
    }
}
