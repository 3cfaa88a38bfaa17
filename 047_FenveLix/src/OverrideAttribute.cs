/*
 * Maps each HL7 version from v23 to v281 to a code list, a description list and the User table
 * type for a rule attribute, and RunRule returns an empty issue array. Every version has the codes
 * A, R and X. v23 orders them A, R, X, while v231 onward uses X, A, R.
 */
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ContextData;
using System.Collections.Generic;

namespace FenveLix
{
    public class OverrideAttribute : RuleAttribute
    {
        /// <summary>
        /// Codes pair with descriptions by position under the same version key, so the two arrays
        /// must be read together.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public OverrideAttribute() : base()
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
            // Worked example of the order change: index 0 is "A" with "Override Allowed" in v23
            // but "X" with "Override not allowed" in v231. Searching by code instead finds "A" at
            // index 0 in v23 and at index 1 from v231 on.
            validVersionCodes[HL7Version.v23] = [ "A","R","X"];
            validVersionCodes[HL7Version.v231] = [ "X","A","R"];
            validVersionCodes[HL7Version.v24] = [ "X","A","R"];
            validVersionCodes[HL7Version.v25] = [ "X","A","R"];
            validVersionCodes[HL7Version.v251] = [ "X","A","R"];
            validVersionCodes[HL7Version.v26] = [ "X","A","R"];
            validVersionCodes[HL7Version.v27] = [ "X","A","R"];
            validVersionCodes[HL7Version.v28] = [ "X","A","R"];
            validVersionCodes[HL7Version.v281] = [ "X","A","R"];
            // v23 descriptions capitalize "Allowed" and "Required" while later ones do not, which
            // matters for any case-sensitive comparison of the text.
            validVersionDescriptions[HL7Version.v23] = [ "Override Allowed","Override Required","Override not allowed"];
            validVersionDescriptions[HL7Version.v231] = [ "Override not allowed","Override allowed","Override required"];
            validVersionDescriptions[HL7Version.v24] = [ "Override not allowed","Override allowed","Override required"];
            validVersionDescriptions[HL7Version.v25] = [ "Override not allowed","Override allowed","Override required"];
            validVersionDescriptions[HL7Version.v251] = [ "Override not allowed","Override allowed","Override required"];
            validVersionDescriptions[HL7Version.v26] = [ "Override not allowed","Override allowed","Override required"];
            validVersionDescriptions[HL7Version.v27] = [ "Override not allowed","Override allowed","Override required"];
            validVersionDescriptions[HL7Version.v28] = [ "Override not allowed","Override allowed","Override required"];
            validVersionDescriptions[HL7Version.v281] = [ "Override not allowed","Override allowed","Override required"];
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns an empty array whatever the inputs.
            return [];

        }
    }
}
