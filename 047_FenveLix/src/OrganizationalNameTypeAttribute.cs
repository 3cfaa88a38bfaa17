/*
 * Keeps per-version code, description and table-type maps for a rule attribute covering HL7 v23
 * through v281, all typed User, and has RunRule return an empty issue array. Every version uses
 * the four codes A, D, L and SL. v23 orders them differently from v231 onward and capitalizes its
 * descriptions differently.
 */
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ContextData;
using System.Collections.Generic;

namespace FenveLix
{
    public class OrganizationalNameTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Each code array pairs index by index with the description array under the same version
        /// key.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public OrganizationalNameTypeAttribute() : base()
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
            // Order matters when reading by position. Index 1 is "D" with "Display Name" in v23
            // but "L" with "Legal name" in v231, so code and description must come from the same
            // version.
            validVersionCodes[HL7Version.v23] = [ "A","D","L","SL"];
            validVersionCodes[HL7Version.v231] = [ "A","L","D","SL"];
            validVersionCodes[HL7Version.v24] = [ "A","L","D","SL"];
            validVersionCodes[HL7Version.v25] = [ "A","L","D","SL"];
            validVersionCodes[HL7Version.v251] = [ "A","L","D","SL"];
            validVersionCodes[HL7Version.v26] = [ "A","L","D","SL"];
            validVersionCodes[HL7Version.v27] = [ "A","L","D","SL"];
            validVersionCodes[HL7Version.v28] = [ "A","L","D","SL"];
            validVersionCodes[HL7Version.v281] = [ "A","L","D","SL"];
            // Descriptions for v23 use title case ("Alias Name") and those from v231 on use
            // sentence case ("Alias name"), so an ordinal string comparison treats them as
            // different.
            validVersionDescriptions[HL7Version.v23] = [ "Alias Name","Display Name","Legal Name","Stock Exchange Listing Name"];
            validVersionDescriptions[HL7Version.v231] = [ "Alias name","Legal name","Display name","Stock exchange listing name"];
            validVersionDescriptions[HL7Version.v24] = [ "Alias name","Legal name","Display name","Stock exchange listing name"];
            validVersionDescriptions[HL7Version.v25] = [ "Alias name","Legal name","Display name","Stock exchange listing name"];
            validVersionDescriptions[HL7Version.v251] = [ "Alias name","Legal name","Display name","Stock exchange listing name"];
            validVersionDescriptions[HL7Version.v26] = [ "Alias name","Legal name","Display name","Stock exchange listing name"];
            validVersionDescriptions[HL7Version.v27] = [ "Alias name","Legal name","Display name","Stock exchange listing name"];
            validVersionDescriptions[HL7Version.v28] = [ "Alias name","Legal name","Display name","Stock exchange listing name"];
            validVersionDescriptions[HL7Version.v281] = [ "Alias name","Legal name","Display name","Stock exchange listing name"];
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns an empty array regardless of name, owning object or value.
            return [];

        }
    }
}
