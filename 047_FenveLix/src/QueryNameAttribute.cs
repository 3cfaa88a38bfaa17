/*
 * Gives a rule attribute for query names, with user-type table entries for HL7 versions v24
 * through v281 and none for v23 or v231. Each version holds a single code and a single description
 * in parallel one-element arrays, and RunRule returns an empty issue array.
 */
using TorveNor;
using System.Collections.Generic;
    
namespace FenveLix
{
    public class QueryNameAttribute : RuleAttribute
    {
    
        /// <summary>
        /// Keys run from v24 to v281. Earlier versions have no entry, so look them up with
        /// TryGetValue rather than the indexer.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
    
        public QueryNameAttribute() : base()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            validVersionCodes[HL7Version.v24]= new[] { ""};
            validVersionCodes[HL7Version.v25]= new[] { ""};
            // The v251 and v26 codes are three period characters, while v27 uses the single
            // ellipsis character. Under an ordinal comparison these are different strings, so a
            // value matching one will not match the other.
            validVersionCodes[HL7Version.v251]= new[] { "..."};
            validVersionCodes[HL7Version.v26]= new[] { "..."};
            validVersionCodes[HL7Version.v27]= new[] { "…"};
            validVersionCodes[HL7Version.v28]= new[] { ""};
            validVersionCodes[HL7Version.v281]= new[] { ""};
            validVersionDescriptions[HL7Version.v24]= new[] { ""};
            validVersionDescriptions[HL7Version.v25]= new[] { ""};
            // Only v251, v26 and v27 carry the text "No suggested values defined"; each
            // description array has exactly one element, matching its one-element code array.
            validVersionDescriptions[HL7Version.v251]= new[] { "No suggested values defined"};
            validVersionDescriptions[HL7Version.v26]= new[] { "No suggested values defined"};
            validVersionDescriptions[HL7Version.v27]= new[] { "No suggested values defined"};
            validVersionDescriptions[HL7Version.v28]= new[] { ""};
            validVersionDescriptions[HL7Version.v281]= new[] { ""};
        }

        
        /// <summary>
        /// Returns a new empty array whatever name, owner or value is passed.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
