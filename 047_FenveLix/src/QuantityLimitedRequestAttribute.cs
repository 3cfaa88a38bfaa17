/*
 * Defines a rule attribute that carries the HL7-type table of units for a quantity-limited
 * request, with the same five codes and descriptions for each version from v23 through v281. The
 * constructor loads three private dictionaries keyed by HL7Version that share one set of keys, and
 * each description lines up with its code by position. RunRule returns an empty issue array
 * whatever it is given.
 */
using TorveNor;
using System.Collections.Generic;
    
namespace FenveLix
{
    public class QuantityLimitedRequestAttribute : RuleAttribute
    {
    
        /// <summary>
        /// Every version here holds CH, LI, PG, RD and ZO, but each version has its own array, so
        /// one version's list can be changed without affecting the others.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Position links text to code: index 2 in both arrays gives "PG" and "Pages", and index 4
        /// gives "ZO" with "Locally defined". Insert or remove entries in both arrays together.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// All nine versions map to HL7TableType.HL7, and these are the only keys; any other
        /// version is missing from all three maps.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
    
        public QuantityLimitedRequestAttribute() : base()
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
            validVersionCodes[HL7Version.v23]= new[] { "CH", "LI", "PG", "RD", "ZO"};
            validVersionCodes[HL7Version.v231]= new[] { "CH", "LI", "PG", "RD", "ZO"};
            validVersionCodes[HL7Version.v24]= new[] { "CH", "LI", "PG", "RD", "ZO"};
            validVersionCodes[HL7Version.v25]= new[] { "CH", "LI", "PG", "RD", "ZO"};
            validVersionCodes[HL7Version.v251]= new[] { "CH", "LI", "PG", "RD", "ZO"};
            validVersionCodes[HL7Version.v26]= new[] { "CH", "LI", "PG", "RD", "ZO"};
            validVersionCodes[HL7Version.v27]= new[] { "CH", "LI", "PG", "RD", "ZO"};
            validVersionCodes[HL7Version.v28]= new[] { "CH", "LI", "PG", "RD", "ZO"};
            validVersionCodes[HL7Version.v281]= new[] { "CH", "LI", "PG", "RD", "ZO"};
            validVersionDescriptions[HL7Version.v23]= new[] { "Characters", "Lines", "Pages", "Records", "Locally defined"};
            validVersionDescriptions[HL7Version.v231]= new[] { "Characters", "Lines", "Pages", "Records", "Locally defined"};
            validVersionDescriptions[HL7Version.v24]= new[] { "Characters", "Lines", "Pages", "Records", "Locally defined"};
            validVersionDescriptions[HL7Version.v25]= new[] { "Characters", "Lines", "Pages", "Records", "Locally defined"};
            validVersionDescriptions[HL7Version.v251]= new[] { "Characters", "Lines", "Pages", "Records", "Locally defined"};
            validVersionDescriptions[HL7Version.v26]= new[] { "Characters", "Lines", "Pages", "Records", "Locally defined"};
            validVersionDescriptions[HL7Version.v27]= new[] { "Characters", "Lines", "Pages", "Records", "Locally defined"};
            validVersionDescriptions[HL7Version.v28]= new[] { "Characters", "Lines", "Pages", "Records", "Locally defined"};
            validVersionDescriptions[HL7Version.v281]= new[] { "Characters", "Lines", "Pages", "Records", "Locally defined"};
        }

        
        /// <summary>
        /// Returns a fresh empty array on every call, regardless of the property name, owner and
        /// value passed in.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
