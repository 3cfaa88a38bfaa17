/*
 * Holds the HL7-type table of query priority codes as a rule attribute: for every version from v23
 * through v281, the codes are D and I, described as Deferred and Immediate. The constructor fills
 * the table-type, code and description dictionaries for the same nine keys, with each description
 * at its code's index. RunRule reports no issues.
 */
using TorveNor;
using System.Collections.Generic;
    
namespace FenveLix
{
    public class QueryPriorityAttribute : RuleAttribute
    {
    
        /// <summary>
        /// Each version gets its own two-element array, so changing one version's list leaves the
        /// others as they are.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Index 0 gives "D" with "Deferred", and index 1 gives "I" with "Immediate". Keep both
        /// arrays the same length when adding a code.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
    
        /// <summary>
        /// Assignments go through the indexer, so setting a version again replaces its entry
        /// instead of throwing as Add would.
        /// </summary>
        public QueryPriorityAttribute() : base()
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
            validVersionCodes[HL7Version.v23]= new[] { "D", "I"};
            validVersionCodes[HL7Version.v231]= new[] { "D", "I"};
            validVersionCodes[HL7Version.v24]= new[] { "D", "I"};
            validVersionCodes[HL7Version.v25]= new[] { "D", "I"};
            validVersionCodes[HL7Version.v251]= new[] { "D", "I"};
            validVersionCodes[HL7Version.v26]= new[] { "D", "I"};
            validVersionCodes[HL7Version.v27]= new[] { "D", "I"};
            validVersionCodes[HL7Version.v28]= new[] { "D", "I"};
            validVersionCodes[HL7Version.v281]= new[] { "D", "I"};
            validVersionDescriptions[HL7Version.v23]= new[] { "Deferred", "Immediate"};
            validVersionDescriptions[HL7Version.v231]= new[] { "Deferred", "Immediate"};
            validVersionDescriptions[HL7Version.v24]= new[] { "Deferred", "Immediate"};
            validVersionDescriptions[HL7Version.v25]= new[] { "Deferred", "Immediate"};
            validVersionDescriptions[HL7Version.v251]= new[] { "Deferred", "Immediate"};
            validVersionDescriptions[HL7Version.v26]= new[] { "Deferred", "Immediate"};
            validVersionDescriptions[HL7Version.v27]= new[] { "Deferred", "Immediate"};
            validVersionDescriptions[HL7Version.v28]= new[] { "Deferred", "Immediate"};
            validVersionDescriptions[HL7Version.v281]= new[] { "Deferred", "Immediate"};
        }

        
        /// <summary>
        /// Returns a zero-length array on each call; the arguments do not change it.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
