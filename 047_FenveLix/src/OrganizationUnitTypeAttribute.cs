/*
 * Records, per HL7 version from v24 to v281, the codes and matching descriptions for a rule
 * attribute, with every version marked as a User table, and returns no issues from RunRule. The
 * v24 lists have seven entries. The later versions share a five-entry list without "L" and "M".
 */
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ContextData;
using System.Collections.Generic;

namespace FenveLix
{
    public class OrganizationUnitTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Pairs with validVersionDescriptions by index within one version key, so the two arrays
        /// for a key must keep equal length.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public OrganizationUnitTypeAttribute() : base()
        {
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // v24 pairs "L" with "Local market area" and "M" with "Medical Center Area" at indices
            // 2 and 3. So "U" sits at index 4 there but at index 2 from v25 on, and a position
            // taken from one version cannot be reused for another.
            validVersionCodes[HL7Version.v24] = [ "D","F","L","M","U","S","V"];
            validVersionCodes[HL7Version.v25] = [ "D","F","U","S","V"];
            validVersionCodes[HL7Version.v251] = [ "D","F","U","S","V"];
            validVersionCodes[HL7Version.v26] = [ "D","F","U","S","V"];
            validVersionCodes[HL7Version.v27] = [ "D","F","U","S","V"];
            validVersionCodes[HL7Version.v28] = [ "D","F","U","S","V"];
            validVersionCodes[HL7Version.v281] = [ "D","F","U","S","V"];
            validVersionDescriptions[HL7Version.v24] = [ "Department","Facility","Local market area","Medical Center Area","Subdepartment","Subdivision","Division"];
            validVersionDescriptions[HL7Version.v25] = [ "Department","Facility","Subdepartment","Subdivision","Division"];
            validVersionDescriptions[HL7Version.v251] = [ "Department","Facility","Subdepartment","Subdivision","Division"];
            validVersionDescriptions[HL7Version.v26] = [ "Department","Facility","Subdepartment","Subdivision","Division"];
            validVersionDescriptions[HL7Version.v27] = [ "Department","Facility","Subdepartment","Subdivision","Division"];
            validVersionDescriptions[HL7Version.v28] = [ "Department","Facility","Subdepartment","Subdivision","Division"];
            validVersionDescriptions[HL7Version.v281] = [ "Department","Facility","Subdepartment","Subdivision","Division"];
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns an empty array for any name, owning object or value.
            return [];

        }
    }
}
