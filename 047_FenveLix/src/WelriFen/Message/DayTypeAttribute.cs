/*
 * Holds, for the nine versions v23 through v281, the user-table codes "AP", "DE" and "PE" with
 * their descriptions. The constructor fills these per version into three parallel dictionaries.
 * Its RunRule override reports no issues for any input.
 */
using FenveLix;
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class DayTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes per version, paired by index with validVersionDescriptions: "AP" at 0 is
        /// "Approved", "DE" at 1 is "Denied" and "PE" at 2 is "Pending". Keeping the three-element
        /// order the same in both arrays is what keeps that pairing true.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DayTypeAttribute()
        {
            // All nine versions are marked HL7TableType.User. The same nine keys appear in all
            // three dictionaries, and any other version has no entry in any of them.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            validVersionCodes[HL7Version.v23] = new string[] { "AP", "DE", "PE"};
            validVersionCodes[HL7Version.v231] = new string[] { "AP", "DE", "PE"};
            validVersionCodes[HL7Version.v24] = new string[] { "AP", "DE", "PE"};
            validVersionCodes[HL7Version.v25] = new string[] { "AP", "DE", "PE"};
            validVersionCodes[HL7Version.v251] = new string[] { "AP", "DE", "PE"};
            validVersionCodes[HL7Version.v26] = new string[] { "AP", "DE", "PE"};
            validVersionCodes[HL7Version.v27] = new string[] { "AP", "DE", "PE"};
            validVersionCodes[HL7Version.v28] = new string[] { "AP", "DE", "PE"};
            validVersionCodes[HL7Version.v281] = new string[] { "AP", "DE", "PE"};


            // The descriptions are identical across versions, but each assignment still builds a
            // separate array, so no two versions share an array.
            validVersionDescriptions[HL7Version.v23] = new string[] { "Approved", "Denied", "Pending" };
            validVersionDescriptions[HL7Version.v231] = new string[] { "Approved", "Denied", "Pending" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Approved", "Denied", "Pending" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Approved", "Denied", "Pending" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Approved", "Denied", "Pending" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Approved", "Denied", "Pending" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Approved", "Denied", "Pending" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Approved", "Denied", "Pending" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Approved", "Denied", "Pending" };
        }

        /// <summary>
        /// Returns a new empty array on every call without reading any argument or table, so
        /// callers always see zero issues.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
