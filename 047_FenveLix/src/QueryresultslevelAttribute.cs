/*
 * Keeps a rule attribute's table of query results level codes O, R, S and T for HL7 versions v23
 * through v26, each of HL7 table type, with descriptions aligned by index. The constructor fills
 * the three dictionaries for the same six keys, and RunRule returns an empty issue array.
 */
using TorveNor;
using System.Collections.Generic;
    
namespace FenveLix
{
    public class QueryresultslevelAttribute : RuleAttribute
    {
    
        /// <summary>
        /// No version after v26 is a key, so use TryGetValue when the version could be v27 or
        /// later.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
    
        public QueryresultslevelAttribute() : base()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            validVersionCodes[HL7Version.v23]= new[] { "O", "R", "S", "T"};
            validVersionCodes[HL7Version.v231]= new[] { "O", "R", "S", "T"};
            validVersionCodes[HL7Version.v24]= new[] { "O", "R", "S", "T"};
            validVersionCodes[HL7Version.v25]= new[] { "O", "R", "S", "T"};
            validVersionCodes[HL7Version.v251]= new[] { "O", "R", "S", "T"};
            validVersionCodes[HL7Version.v26]= new[] { "O", "R", "S", "T"};
            // Index 3 pairs "T" with full results. The v23 text adds "(default)", which later
            // versions drop, so the description text is not the same across versions.
            validVersionDescriptions[HL7Version.v23]= new[] { "Order plus order status", "Results without bulk text", "Status only", "Full results (default)"};
            validVersionDescriptions[HL7Version.v231]= new[] { "Order plus order status", "Results without bulk text", "Status only", "Full results"};
            validVersionDescriptions[HL7Version.v24]= new[] { "Order plus order status", "Results without bulk text", "Status only", "Full results"};
            validVersionDescriptions[HL7Version.v25]= new[] { "Order plus order status", "Results without bulk text", "Status only", "Full results"};
            validVersionDescriptions[HL7Version.v251]= new[] { "Order plus order status", "Results without bulk text", "Status only", "Full results"};
            validVersionDescriptions[HL7Version.v26]= new[] { "Order plus order status", "Results without bulk text", "Status only", "Full results"};
        }

        
        /// <summary>
        /// Returns a new zero-length array every time, whatever is passed in.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
