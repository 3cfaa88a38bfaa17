/*
 * Supplies a rule attribute with report-timing code tables for HL7 versions v23 through v281: ten
 * codes per version, descriptions matched to them by index, and the HL7 table type. All three
 * private dictionaries are filled in the constructor under the same nine keys. RunRule returns an
 * empty issue array without reading them.
 */
using TorveNor;
using System.Collections.Generic;
namespace FenveLix
{
    public class ReportTimingAttribute : RuleAttribute
    {
        /// <summary>
        /// Every version holds the same ten codes, but in two orders, so positions shift between
        /// v23 and the rest.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Index-aligned with the codes: the description at position i belongs to the code at
        /// position i of the same version.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// HL7TableType.HL7 is set for each of the nine versions.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ReportTimingAttribute()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // v23 is in ordinal string order, which puts "10D", "15D" and "30D" ahead of "3D" and
            // "7D" because characters compare one at a time and '0' sorts before 'D'. "3D" is
            // index 3 here but index 5 from v231 on.
            validVersionCodes[HL7Version.v23] = new string[] { "10D", "15D", "30D", "3D", "7D", "AD", "CO", "DE", "PD", "RQ" };
            // v231 to v281 share this order, with the named codes first and the day counts
            // ascending numerically.
            validVersionCodes[HL7Version.v231] = new string[] { "CO", "AD", "RQ", "DE", "PD", "3D", "7D", "10D", "15D", "30D" };
            validVersionCodes[HL7Version.v24] = new string[] { "CO", "AD", "RQ", "DE", "PD", "3D", "7D", "10D", "15D", "30D" };
            validVersionCodes[HL7Version.v25] = new string[] { "CO", "AD", "RQ", "DE", "PD", "3D", "7D", "10D", "15D", "30D" };
            validVersionCodes[HL7Version.v251] = new string[] { "CO", "AD", "RQ", "DE", "PD", "3D", "7D", "10D", "15D", "30D" };
            validVersionCodes[HL7Version.v26] = new string[] { "CO", "AD", "RQ", "DE", "PD", "3D", "7D", "10D", "15D", "30D" };
            validVersionCodes[HL7Version.v27] = new string[] { "CO", "AD", "RQ", "DE", "PD", "3D", "7D", "10D", "15D", "30D" };
            validVersionCodes[HL7Version.v28] = new string[] { "CO", "AD", "RQ", "DE", "PD", "3D", "7D", "10D", "15D", "30D" };
            validVersionCodes[HL7Version.v281] = new string[] { "CO", "AD", "RQ", "DE", "PD", "3D", "7D", "10D", "15D", "30D" };

            // Follows the v23 code order, so "10 day report" is index 0 beside "10D" and
            // "Correction" is index 6 beside "CO".
            validVersionDescriptions[HL7Version.v23] = new string[] { "10 day report", "15 day report", "30 day report", "3 day report", "7 day report", "Additional information", "Correction", "Device evaluation", "Periodic", "Requested information" };
            // Reordered together with the v231 codes, so "Correction" moves to index 0 and each
            // code keeps its meaning across all versions.
            validVersionDescriptions[HL7Version.v231] = new string[] { "Correction", "Additional information", "Requested information", "Device evaluation", "Periodic", "3 day report", "7 day report", "10 day report", "15 day report", "30 day report" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Correction", "Additional information", "Requested information", "Device evaluation", "Periodic", "3 day report", "7 day report", "10 day report", "15 day report", "30 day report" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Correction", "Additional information", "Requested information", "Device evaluation", "Periodic", "3 day report", "7 day report", "10 day report", "15 day report", "30 day report" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Correction", "Additional information", "Requested information", "Device evaluation", "Periodic", "3 day report", "7 day report", "10 day report", "15 day report", "30 day report" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Correction", "Additional information", "Requested information", "Device evaluation", "Periodic", "3 day report", "7 day report", "10 day report", "15 day report", "30 day report" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Correction", "Additional information", "Requested information", "Device evaluation", "Periodic", "3 day report", "7 day report", "10 day report", "15 day report", "30 day report" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Correction", "Additional information", "Requested information", "Device evaluation", "Periodic", "3 day report", "7 day report", "10 day report", "15 day report", "30 day report" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Correction", "Additional information", "Requested information", "Device evaluation", "Periodic", "3 day report", "7 day report", "10 day report", "15 day report", "30 day report" };
        }
        /// <summary>
        /// Returns a newly allocated empty array whatever the arguments are, including null.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
