/*
 * Records, as a rule attribute, the query response status codes for HL7 v23 through v281 and the
 * table type of each version. v23 differs from the rest: its table is of User type and holds two
 * codes, NF and OK, while v231 onward are of HL7 type with four codes, OK, NF, AE and AR. Codes
 * and descriptions sit in parallel arrays per version, filled together in the constructor. RunRule
 * returns an empty issue array.
 */
using TorveNor;
using System.Collections.Generic;
    
namespace FenveLix
{
    public class QueryResponseStatusAttribute : RuleAttribute
    {
    
        /// <summary>
        /// Array length depends on the version: 2 for v23 and 4 from v231 on. Code that iterates a
        /// version's codes should use that array's own length.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
    
        public QueryResponseStatusAttribute() : base()
        {
            // v23 is the only version mapped to User here; every later version is HL7.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            // The order changes between versions: in v23, index 0 is "NF" and index 1 is "OK",
            // while from v231 on, index 0 is "OK". A code must be looked up within its own
            // version's array to find its description.
            validVersionCodes[HL7Version.v23]= new[] { "NF", "OK"};
            validVersionCodes[HL7Version.v231]= new[] { "OK", "NF", "AE", "AR"};
            validVersionCodes[HL7Version.v24]= new[] { "OK", "NF", "AE", "AR"};
            validVersionCodes[HL7Version.v25]= new[] { "OK", "NF", "AE", "AR"};
            validVersionCodes[HL7Version.v251]= new[] { "OK", "NF", "AE", "AR"};
            validVersionCodes[HL7Version.v26]= new[] { "OK", "NF", "AE", "AR"};
            validVersionCodes[HL7Version.v27]= new[] { "OK", "NF", "AE", "AR"};
            validVersionCodes[HL7Version.v28]= new[] { "OK", "NF", "AE", "AR"};
            validVersionCodes[HL7Version.v281]= new[] { "OK", "NF", "AE", "AR"};
            validVersionDescriptions[HL7Version.v23]= new[] { "No data found, no errors", "Data found, no errors (this is the default)"};
            // Index 2 pairs "AE" with "Application error", and index 3 pairs "AR" with
            // "Application reject"; both exist only from v231 on.
            validVersionDescriptions[HL7Version.v231]= new[] { "Data found, no errors (this is the default)", "No data found, no errors", "Application error", "Application reject"};
            validVersionDescriptions[HL7Version.v24]= new[] { "Data found, no errors (this is the default)", "No data found, no errors", "Application error", "Application reject"};
            validVersionDescriptions[HL7Version.v25]= new[] { "Data found, no errors (this is the default)", "No data found, no errors", "Application error", "Application reject"};
            validVersionDescriptions[HL7Version.v251]= new[] { "Data found, no errors (this is the default)", "No data found, no errors", "Application error", "Application reject"};
            validVersionDescriptions[HL7Version.v26]= new[] { "Data found, no errors (this is the default)", "No data found, no errors", "Application error", "Application reject"};
            validVersionDescriptions[HL7Version.v27]= new[] { "Data found, no errors (this is the default)", "No data found, no errors", "Application error", "Application reject"};
            validVersionDescriptions[HL7Version.v28]= new[] { "Data found, no errors (this is the default)", "No data found, no errors", "Application error", "Application reject"};
            validVersionDescriptions[HL7Version.v281]= new[] { "Data found, no errors (this is the default)", "No data found, no errors", "Application error", "Application reject"};
        }

        
        /// <summary>
        /// Always returns a new, empty result, whatever arguments arrive.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
