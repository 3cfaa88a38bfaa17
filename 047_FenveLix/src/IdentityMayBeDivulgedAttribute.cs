/*
 * Builds three lookup tables keyed by HL7 version, v23 through v281: the allowed codes for this
 * field, a description for each code, and the table type. The constructor fills all three with the
 * same nine version keys. The code array and the description array for a version line up by index.
 * The RunRule override returns an empty ValidationIssue array whatever name, owner or value it is
 * given.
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
    /// Each instance gets its own dictionaries and arrays from the field initializers and
    /// constructor, so editing one instance's tables leaves every other instance unchanged.
    /// </summary>
    public class IdentityMayBeDivulgedAttribute : RuleAttribute
    { 
        /// <summary>
        /// Allowed codes per version; index i here pairs with index i of validVersionDescriptions
        /// for the same version.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
 
        public IdentityMayBeDivulgedAttribute()
        {
            // All nine versions get the same table type. Writing through the indexer replaces an
            // earlier value for the key instead of throwing as Dictionary.Add would.
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
	        tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // v23 orders its codes N, NA, Y, while later versions use Y, N, NA. Index 0 of v23 is
            // "N" and pairs with "No", but index 0 of v231 is "Y" and pairs with "Yes", so
            // position alone does not identify a code across versions.
            validVersionCodes[HL7Version.v23] = new string[] { "N", "NA", "Y" };
            validVersionCodes[HL7Version.v231] = new string[] { "Y", "N", "NA" };
            validVersionCodes[HL7Version.v24] = new string[] { "Y", "N", "NA" };
            validVersionCodes[HL7Version.v25] = new string[] { "Y", "N", "NA" };
            validVersionCodes[HL7Version.v251] = new string[] { "Y", "N", "NA" };
            validVersionCodes[HL7Version.v26] = new string[] { "Y", "N", "NA" };
            validVersionCodes[HL7Version.v27] = new string[] { "Y", "N", "NA" };
            validVersionCodes[HL7Version.v28] = new string[] { "Y", "N", "NA" };
            validVersionCodes[HL7Version.v281] = new string[] { "Y", "N", "NA" };

            validVersionDescriptions[HL7Version.v23] = new string[] { "No", "Not applicable", "Yes" };
            validVersionDescriptions[HL7Version.v231] = new string[] { "Yes", "No", "Not applicable" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Yes", "No", "Not applicable" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Yes", "No", "Not applicable" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Yes", "No", "Not applicable" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Yes", "No", "Not applicable" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Yes", "No", "Not applicable" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Yes", "No", "Not applicable" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Yes", "No", "Not applicable" };



        }

        /// <summary>
        /// Creates and returns a new zero-length array on every call and ignores all three
        /// arguments, so a caller counting issues from this rule always gets 0.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {

            return new ValidationIssue[] { };
        }

    }
} 
