/*
 * Defines a rule attribute holding the HL7-type table of query response format codes D, R and T
 * for HL7 versions v23 through v26, with an index-matched description for each. The constructor
 * fills the three dictionaries for the same six keys, and RunRule returns no issues.
 */
using TorveNor;
using System.Collections.Generic;
    
namespace FenveLix
{
    public class QueryresponseformatcodeAttribute : RuleAttribute
    {
    
        /// <summary>
        /// Only v23, v231, v24, v25, v251 and v26 are keys. v27 and later have no entry, so an
        /// indexer lookup for them throws KeyNotFoundException.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
    
        public QueryresponseformatcodeAttribute() : base()
        {
            // The table type is HL7 for all six versions; no User entries are set here.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            validVersionCodes[HL7Version.v23]= new[] { "D", "R", "T"};
            validVersionCodes[HL7Version.v231]= new[] { "D", "R", "T"};
            validVersionCodes[HL7Version.v24]= new[] { "D", "R", "T"};
            validVersionCodes[HL7Version.v25]= new[] { "D", "R", "T"};
            validVersionCodes[HL7Version.v251]= new[] { "D", "R", "T"};
            validVersionCodes[HL7Version.v26]= new[] { "D", "R", "T"};
            // Index 0 pairs "D" with display format, index 1 "R" with record-oriented format, and
            // index 2 "T" with tabular format; the pairing is the same in all six versions.
            validVersionDescriptions[HL7Version.v23]= new[] { "Response is in display format", "Response is in record-oriented format", "Response is in tabular format"};
            validVersionDescriptions[HL7Version.v231]= new[] { "Response is in display format", "Response is in record-oriented format", "Response is in tabular format"};
            validVersionDescriptions[HL7Version.v24]= new[] { "Response is in display format", "Response is in record-oriented format", "Response is in tabular format"};
            validVersionDescriptions[HL7Version.v25]= new[] { "Response is in display format", "Response is in record-oriented format", "Response is in tabular format"};
            validVersionDescriptions[HL7Version.v251]= new[] { "Response is in display format", "Response is in record-oriented format", "Response is in tabular format"};
            validVersionDescriptions[HL7Version.v26]= new[] { "Response is in display format", "Response is in record-oriented format", "Response is in tabular format"};
        }

        
        /// <summary>
        /// Returns a fresh empty array for any input.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
