/*
 * Holds the type of agreement User table for v23 through v281, with three codes and three
 * descriptions per version, together with a RunRule that returns an empty issue array. The order
 * of the codes changes after v23, so lookups must use the code and description arrays of the same
 * version.
 */
using System.Collections.Generic;
using TorveNor;
using System.Drawing.Design;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// All three dictionaries are per instance and receive the same nine version keys in the
    /// constructor.
    /// </summary>
    public class TypeofAgreementAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        
        public TypeofAgreementAttribute(): base()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
 
            // In v23 the codes are ordered "M", "S", "U", which pairs "M" with "Maternity" at
            // index 0.
            validVersionCodes[HL7Version.v23] = new[] { "M", "S", "U"};
            // From v231 on, the order is "S", "U", "M", so "M" moves to index 2 and still pairs
            // with "Maternity" there. Taking an index from one version and reading another
            // version's array would give the wrong description.
            validVersionCodes[HL7Version.v231] = new[] { "S", "U", "M"};
            validVersionCodes[HL7Version.v24] = new[] { "S", "U", "M"};
            validVersionCodes[HL7Version.v25] = new[] { "S", "U", "M"};
            validVersionCodes[HL7Version.v251] = new[] { "S", "U", "M"};
            validVersionCodes[HL7Version.v26] = new[] { "S", "U", "M"};
            validVersionCodes[HL7Version.v27] = new[] { "S", "U", "M"};
            validVersionCodes[HL7Version.v28] = new[] { "S", "U", "M"};
            validVersionCodes[HL7Version.v281] = new[] { "S", "U", "M"};
            
            // Matches the v23 code order above by position: "S" at index 1 is "Standard" and "U"
            // at index 2 is the unified entry.
            validVersionDescriptions[HL7Version.v23] = new[] { "Maternity", "Standard", "unified"};
            validVersionDescriptions[HL7Version.v231] = new[] { "Standard", "Unified", "Maternity"};
            validVersionDescriptions[HL7Version.v24] = new[] { "Standard", "Unified", "Maternity"};
            validVersionDescriptions[HL7Version.v25] = new[] { "Standard", "Unified", "Maternity"};
            validVersionDescriptions[HL7Version.v251] = new[] { "Standard", "Unified", "Maternity"};
            validVersionDescriptions[HL7Version.v26] = new[] { "Standard", "Unified", "Maternity"};
            validVersionDescriptions[HL7Version.v27] = new[] { "Standard", "Unified", "Maternity"};
            validVersionDescriptions[HL7Version.v28] = new[] { "Standard", "Unified", "Maternity"};
            validVersionDescriptions[HL7Version.v281] = new[] { "Standard", "Unified", "Maternity"};
        }

        /// <summary>
        /// Returns a new zero-length array whatever it is given.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];    
        }

    }
}
