/*
 * Stores one row of per-interface HL7 message counters in the hl7_interface_stats table, keyed by
 * an interface id, an endpoint name and an entry date, and looks up the row for the current day. A
 * missing Id is filled in just before the ORM saves the row, so callers can create and store a new
 * row without choosing a key. The daily lookup matches on interface id and today's date only, so
 * the endpoint name plays no part in which row is returned.
 */
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities;
using System.Linq;

namespace WelriFen.DataStorage
{
    [ORMEntity("hl7_interface_stats")]
    public class InterfaceStatistics : BaseORMEntity
    {
        /// <summary>
        /// Shared by every instance; in this class only the static daily lookup uses it.
        /// </summary>
        static ORM<InterfaceStatistics> orm = new ORM<InterfaceStatistics>();

        private string _id;
        private string _interfaceId;
        private string _endpointName;
        private int _recievedMessages;
        private int _sentMessages;
        private Date _entryDate;
        private int _tasks;

        [ORMPrimaryKeyField]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ORMField(typeof(KeyFieldConverter))]
        public string InterfaceId
        {
            get { return _interfaceId; }
            set { _interfaceId = value; }
        }

        [ORMField(typeof(KeyFieldConverter))]
        public string EndpointName
        {
            get { return _endpointName; }
            set { _endpointName = value; }
        }

        [ORMField]
        public int MessagesReceived
        {
            get { return _recievedMessages; }
            set { _recievedMessages = value; }
        }

        [ORMField]
        public int MessagesSent
        {
            get { return _sentMessages; }
            set { _sentMessages = value; }
        }

        [ORMField]
        public Date EntryDate
        {
            get { return _entryDate; }
            set { _entryDate = value; }
        }

        [ORMField]
        public int Tasks
        {
            get { return _tasks; }
            set { _tasks = value; }
        }

        /// <summary>
        /// An Id already set, for example on a row loaded from the table, is kept; only a null or
        /// empty Id gets a new sequential GUID string, and the key is assigned before the base save
        /// step runs.
        /// </summary>
        public override void BeforeSave()
        {
            if (string.IsNullOrEmpty(Id))
            {
                Id = SequentialGuid.NewGuid().ToString();
            }
            base.BeforeSave();
        }

        internal static InterfaceStatistics GetInterfaceStatisticsForToday(string hl7InterfaceId)
        {
            InterfaceStatistics statistics = GetStatForCurrentDate(hl7InterfaceId);
            return statistics;
        }

        private static InterfaceStatistics GetStatForCurrentDate(string hl7InterfaceId)
        {

            // Returns null when no row exists yet for today; if several rows match, the first one
            // the fetch returns is used. The date condition takes only the date part of the
            // current time, so any time of day maps to the same row.
            return orm.Fetch(new WhereCondition[]
                {
                    new FieldWhereCondition("interface_id", QueryMatchType.Equals, hl7InterfaceId),
                    new FieldWhereCondition("entry_date", QueryMatchType.Equals, DateUtilities.Now().Date)

                }).FirstOrDefault();
        }
    }
}
