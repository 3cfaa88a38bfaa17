/*
 * Holds, per HL7 version, a code list, a description list paired with it and a table type for one
 * rule attribute, and overrides RunRule. The constructor fills all three dictionaries with keys
 * from v25 to v281, every one typed User. RunRule then returns an empty issue array without
 * reading them, so no issue comes back for any input.
 */
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ContextData;
using System.Collections.Generic;

namespace FenveLix
{
    public class OrganizationAgencyDepartmentAttribute : RuleAttribute
    {
        /// <summary>
        /// Keyed by version. Each array lines up index by index with the array under the same key
        /// in validVersionDescriptions, so index 1 gives "DEA" here and "Drug Enforcement Agency"
        /// there.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Holds only the versions set in the constructor. Reading an absent key such as v24 with
        /// the indexer throws KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public OrganizationAgencyDepartmentAttribute() : base()
        {
            // Indexer assignment replaces an existing entry rather than throwing as Add would, so
            // a repeated key here would keep only the last value.
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            validVersionCodes[HL7Version.v25] = [ "AE","DEA","DOD","MC","VA","VI"];
            validVersionCodes[HL7Version.v251] = [ "AE","DEA","DOD","MC","VA","VI"];
            validVersionCodes[HL7Version.v26] = [ "AE","DEA","DOD","MC","VA","VI"];
            validVersionCodes[HL7Version.v27] = [ "AE","DEA","DOD","MC","VA","VI"];
            validVersionCodes[HL7Version.v28] = [ "AE","DEA","DOD","MC","VA","VI"];
            validVersionCodes[HL7Version.v281] = [ "AE","DEA","DOD","MC","VA","VI"];
            validVersionDescriptions[HL7Version.v25] = [ "American Express","Drug Enforcement Agency","Department of Defense","Master Card","Veterans Affairs","Visa"];
            validVersionDescriptions[HL7Version.v251] = [ "American Express","Drug Enforcement Agency","Department of Defense","Master Card","Veterans Affairs","Visa"];
            validVersionDescriptions[HL7Version.v26] = [ "American Express","Drug Enforcement Agency","Department of Defense","Master Card","Veterans Affairs","Visa"];
            validVersionDescriptions[HL7Version.v27] = [ "American Express","Drug Enforcement Agency","Department of Defense","Master Card","Veterans Affairs","Visa"];
            validVersionDescriptions[HL7Version.v28] = [ "American Express","Drug Enforcement Agency","Department of Defense","Master Card","Veterans Affairs","Visa"];
            validVersionDescriptions[HL7Version.v281] = [ "American Express","Drug Enforcement Agency","Department of Defense","Master Card","Veterans Affairs","Visa"];
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns an empty array for every name, owning object and value, so callers receive
            // no validation issues from this rule.
            return [];

        }
    }
}
