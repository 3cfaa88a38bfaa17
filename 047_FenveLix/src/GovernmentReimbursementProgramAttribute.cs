/*
 * Records, for the seven HL7 versions v24 through v281, a User table of two government
 * reimbursement program codes with their descriptions, in an attribute derived from RuleAttribute.
 * The code and description arrays of one version line up by index, and all three dictionaries use
 * the same version keys. RunRule returns an empty issue array for every input.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class GovernmentReimbursementProgramAttribute : RuleAttribute
    {
        /// <summary>
        /// Allowed codes per version; each version has its own two-element array.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public GovernmentReimbursementProgramAttribute()
            : base()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Codes differ in length, "MM" with two characters and "C" with one, so nothing here
            // fixes a code width.
            validVersionCodes[HL7Version.v24] = new string[] { "MM", "C" };
            validVersionCodes[HL7Version.v25] = new string[] { "MM", "C" };
            validVersionCodes[HL7Version.v251] = new string[] { "MM", "C" };
            validVersionCodes[HL7Version.v26] = new string[] { "MM", "C" };
            validVersionCodes[HL7Version.v27] = new string[] { "MM", "C" };
            validVersionCodes[HL7Version.v28] = new string[] { "MM", "C" };
            validVersionCodes[HL7Version.v281] = new string[] { "MM", "C" };

            // Index 0 pairs "MM" with "Medicare" and index 1 pairs "C" with "Medi-Cal".
            validVersionDescriptions[HL7Version.v24] = new string[] { "Medicare", "Medi-Cal" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Medicare", "Medi-Cal" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Medicare", "Medi-Cal" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Medicare", "Medi-Cal" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Medicare", "Medi-Cal" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Medicare", "Medi-Cal" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Medicare", "Medi-Cal" };
        }

        public override TorveNor.ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
			// Always a new zero-length array, null arguments included.
			return new TorveNor.ValidationIssue[0];
        }
    }
}
