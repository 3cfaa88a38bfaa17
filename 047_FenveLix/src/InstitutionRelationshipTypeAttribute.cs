/*
 * Builds three version-keyed tables for a four-code field covering v25 through v281: the allowed
 * codes, a description for each at the same index, and the table type. The constructor fills all
 * three maps with the same six keys. The code and description lists are identical for every
 * version. The RunRule override returns an empty ValidationIssue array for any arguments.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace FenveLix
{
    /// <summary>
    /// Each instance holds its own copies of the tables.
    /// </summary>
    public class InstitutionRelationshipTypeAttribute : RuleAttribute
    { 
        /// <summary>
        /// Allowed codes per version; four three-letter codes, aligned by index with
        /// validVersionDescriptions.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
 
        public InstitutionRelationshipTypeAttribute()
        {
            // The six versions v25 to v281 are all typed User.
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Traced pairing: index 0 "EMP" is "Employee", index 2 "CON" is "Contractor", and
            // index 3 "CST" is "Consultant". Adding a code means appending at the same index in
            // both arrays for every version.
            validVersionCodes[HL7Version.v25] = new string[] { "EMP", "VOL", "CON", "CST" };
            validVersionCodes[HL7Version.v251] = new string[] { "EMP", "VOL", "CON", "CST" };
            validVersionCodes[HL7Version.v26] = new string[] { "EMP", "VOL", "CON", "CST" };
            validVersionCodes[HL7Version.v27] = new string[] { "EMP", "VOL", "CON", "CST" };
            validVersionCodes[HL7Version.v28] = new string[] { "EMP", "VOL", "CON", "CST" };
            validVersionCodes[HL7Version.v281] = new string[] { "EMP", "VOL", "CON", "CST" };

            validVersionDescriptions[HL7Version.v25] = new string[] { "Employee", "Volunteer", "Contractor", "Consultant" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Employee", "Volunteer", "Contractor", "Consultant" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Employee", "Volunteer", "Contractor", "Consultant" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Employee", "Volunteer", "Contractor", "Consultant" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Employee", "Volunteer", "Contractor", "Consultant" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Employee", "Volunteer", "Contractor", "Consultant" };



        }

        /// <summary>
        /// Returns a newly allocated empty array on each call and ignores name, owningObject and
        /// value.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {

            return new ValidationIssue[] { };
        }

    }
} 
