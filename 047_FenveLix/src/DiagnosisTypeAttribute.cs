/*
 * Records, for nine HL7 versions from v23 to v281, that the diagnosis type table is a User table,
 * and lists its three codes with descriptions in matching order. The constructor fills all three
 * dictionaries, and RunRule returns no issues.
 */
#pragma warning disable CS1591
using System;
using System.Collections.Generic;

namespace FenveLix
{
    public class DiagnosisTypeAttribute : TorveNor.RuleAttribute
    {
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, String[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public DiagnosisTypeAttribute()
        {
            // Unlike the other diagnosis tables here, this one includes both v23 and v231, and
            // every version is typed User.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // v23 orders the codes A, F, W while every later version uses A, W, F, so
            // position-based lookups differ: index 1 is F (Final) in v23 but W (Working) in v231
            // and after.
            validVersionCodes[HL7Version.v23] = new String[]{"A","F","W"};
            validVersionCodes[HL7Version.v231] = new String[]{"A","W","F"};
            validVersionCodes[HL7Version.v24] = new String[]{"A","W","F"};
            validVersionCodes[HL7Version.v25] = new String[]{"A","W","F"};
            validVersionCodes[HL7Version.v251] = new String[]{"A","W","F"};
            validVersionCodes[HL7Version.v26] = new String[]{"A","W","F"};
            validVersionCodes[HL7Version.v27] = new String[]{"A","W","F"};
            validVersionCodes[HL7Version.v28] = new String[]{"A","W","F"};
            validVersionCodes[HL7Version.v281] = new String[]{"A","W","F"};
            // The v23 descriptions follow the same A, F, W order as its codes, so each index still
            // pairs a code with its own description.
            validVersionDescriptions[HL7Version.v23] = new String[]{"Admitting","Final","Working"};
            validVersionDescriptions[HL7Version.v231] = new String[]{"Admitting","Working","Final"};
            validVersionDescriptions[HL7Version.v24] = new String[]{"Admitting","Working","Final"};
            validVersionDescriptions[HL7Version.v25] = new String[]{"Admitting","Working","Final"};
            validVersionDescriptions[HL7Version.v251] = new String[]{"Admitting","Working","Final"};
            validVersionDescriptions[HL7Version.v26] = new String[]{"Admitting","Working","Final"};
            validVersionDescriptions[HL7Version.v27] = new String[]{"Admitting","Working","Final"};
            validVersionDescriptions[HL7Version.v28] = new String[]{"Admitting","Working","Final"};
            validVersionDescriptions[HL7Version.v281] = new String[]{"Admitting","Working","Final"};
        }

        public override TorveNor.ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // No check is made; an empty array is returned for any input, including null.
            return new TorveNor.ValidationIssue[]{};
        }
    }
}
#pragma warning restore CS1591
