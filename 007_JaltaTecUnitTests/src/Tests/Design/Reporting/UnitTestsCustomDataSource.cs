using TorveNor.Design.Report;
using TorveNor.Design.Report.Service.ORMFilters;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;

namespace JaltaTec.UnitTests.Tests.Design.Reporting
{
    /// <summary>
    /// This Bean will be used for source Tests in 
    /// <see cref="ReportCustomDataSourceTests"/>.
    /// </summary>
    [DataContract]
    public class DateAndValue
    {
        [DataMember]
        public decimal Value { get; set; }

        [DataMember]
        public DateTime Date { get; set; }
    }

    [AutoRegisterReportElement("Unit Tests Custom Data Source", "Infrastructure")]
    public class UnitTestsCustomDataSource : ObjectCustomDataSource<DateAndValue>
    {
        private object[] data;

        /// <summary>
        /// Simply reads the data from a CSV file and returns it as a collection
        /// object.
        /// </summary>
        public override object[] GetObjectsForReport()
        {
            // Loaded once per instance and cached; a missing file caches an empty array, so later
            // file changes are not picked up by this instance.
            if (data == null)
            {
                data = LoadData();
            }

            return data;
        }

        /// <summary>
        /// Overriden to return false - this allows us to get a properly flattened
        /// version of the data in <see cref="GetObjectsForReport"/>.
        /// </summary>
        public override bool FlattenRelatedObjects
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the data and returns the result.
        /// </summary>
        private static DateAndValue[] LoadData()
        {
            var data = new List<DateAndValue>();

            // Relative to the process working directory, so the file is only found when run from
            // the expected root.
            var fileName = Path.Combine(".\\Modules", "Decisions.UnitTests",
                "Resources", "custom_data.csv");

            if (File.Exists(fileName))
            {
                using (var sr = new StreamReader(File.Open(fileName, FileMode.Open, FileAccess.Read)))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Each line is "date,value" with no header row expected; a header or
                        // malformed field makes Parse throw and aborts loading.
                        var parsed = line.Split(new char[] { ',' }, System.StringSplitOptions.None);
                        var d = new DateAndValue();

                        // A line with no comma yields only a date and leaves Value at zero; an
                        // empty line still produces one entry and fails parsing the date.
                        if (parsed.Length > 0)
                            d.Date = DateTime.Parse(parsed[0], CultureInfo.InvariantCulture);

                        if (parsed.Length > 1)
                            d.Value = decimal.Parse(parsed[1], CultureInfo.InvariantCulture);

                        data.Add(d);
                    }
                }
            }

            return data.ToArray();
        }
    }
}
