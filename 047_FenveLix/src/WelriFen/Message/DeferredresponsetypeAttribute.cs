/*
 * Records the two codes "B" and "L" with their per-version descriptions and HL7 table type for
 * versions v23 through v26. The constructor builds these once into three dictionaries keyed by
 * HL7Version. RunRule returns no issues whatever it is given.
 */
using FenveLix;
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class DeferredresponsetypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Two codes per version, aligned by index with validVersionDescriptions: "B" pairs with
        /// the Before description and "L" with the Later one.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DeferredresponsetypeAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;

            validVersionCodes[HL7Version.v23] = new string[] { "B", "L" };
            validVersionCodes[HL7Version.v231] = new string[] { "B", "L" };
            validVersionCodes[HL7Version.v24] = new string[] { "B", "L" };
            validVersionCodes[HL7Version.v25] = new string[] { "B", "L" };
            validVersionCodes[HL7Version.v251] = new string[] { "B", "L" };
            validVersionCodes[HL7Version.v26] = new string[] { "B", "L" };

            // v23 spells "date/time" in lower case while later versions use "Date/Time", so any
            // exact text comparison of descriptions depends on the version.
            validVersionDescriptions[HL7Version.v23] = new string[] { "Before the date/time specified", "Later than the date/time specified" };
            validVersionDescriptions[HL7Version.v231] = new string[] { "Before the Date/Time specified", "Later than the Date/Time specified" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Before the Date/Time specified", "Later than the Date/Time specified" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Before the Date/Time specified", "Later than the Date/Time specified" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Before the Date/Time specified", "Later than the Date/Time specified" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Before the Date/Time specified", "Later than the Date/Time specified" };
        }

        /// <summary>
        /// A new empty array is returned for every call, and no argument or table is read.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
