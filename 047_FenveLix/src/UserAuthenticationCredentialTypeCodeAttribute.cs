/*
 * Records, for HL7 versions v26 to v281, the two accepted credential type codes, KERB and SAML,
 * with their descriptions and an HL7 table classification, and provides a rule check that reports
 * no issues. The constructor fills three private dictionaries keyed by HL7Version with identical
 * contents for each of the four versions. RunRule returns an empty array on every call.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor;

namespace FenveLix
{
    public class UserAuthenticationCredentialTypeCodeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public UserAuthenticationCredentialTypeCodeAttribute()
        {
            // Versions before v26 have no entries, so indexer lookups for them throw
            // KeyNotFoundException.
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            
            // In every version, KERB is at index 0 and SAML at index 1. The descriptions are in
            // the same order: the Kerberos service ticket first, then the authenticated user
            // identity assertion.
            this.validVersionCodes[HL7Version.v26] = new string[] {
                "KERB",
                "SAML",
            };
            
            this.validVersionCodes[HL7Version.v27] = new string[] {
                "KERB",
                "SAML",
            };
            
            this.validVersionCodes[HL7Version.v28] = new string[] {
                "KERB",
                "SAML",
            };
            
            this.validVersionCodes[HL7Version.v281] = new string[] {
                "KERB",
                "SAML",
            };

            this.validVersionDescriptions[HL7Version.v26] = new string[] {
                "Kerberos Service Ticket",
                "Authenticated User Identity Assertion",
            };
            
            this.validVersionDescriptions[HL7Version.v27] = new string[] {
                "Kerberos Service Ticket",
                "Authenticated User Identity Assertion",
            };
            
            this.validVersionDescriptions[HL7Version.v28] = new string[] {
                "Kerberos Service Ticket",
                "Authenticated User Identity Assertion",
            };
            
            this.validVersionDescriptions[HL7Version.v281] = new string[] {
                "Kerberos Service Ticket",
                "Authenticated User Identity Assertion",
            };
        }

        /// <summary>
        /// Returns a zero-length array regardless of its arguments, since the list is never filled.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            var retVal = new List<ValidationIssue>();

            return retVal.ToArray();
        }
    }
}
