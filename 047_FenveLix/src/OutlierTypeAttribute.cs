/*
 * Sets up per-version code and description tables for a rule attribute across HL7 v23 to v281,
 * every version typed User, and overrides RunRule to return an empty issue array. From v231 on the
 * tables hold two codes, "D" and "C". v23 holds a single empty entry in each table.
 */
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ContextData;
using System.Collections.Generic;

namespace FenveLix
{
    public class OutlierTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Within one version key, index i of this array pairs with index i of
        /// validVersionDescriptions. For v231, index 0 gives "D" with "Outlier days" and index 1
        /// gives "C" with "Outlier cost".
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public OutlierTypeAttribute() : base()
        {
            // All nine versions from v23 to v281 are keyed in all three dictionaries, so each of
            // them resolves with the indexer.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // v23 has one-element arrays, so index 1, which is valid from v231 on, throws
            // IndexOutOfRangeException for v23.
            validVersionCodes[HL7Version.v23] = [ ""];
            validVersionCodes[HL7Version.v231] = [ "D","C"];
            validVersionCodes[HL7Version.v24] = [ "D","C"];
            validVersionCodes[HL7Version.v25] = [ "D","C"];
            validVersionCodes[HL7Version.v251] = [ "D","C"];
            validVersionCodes[HL7Version.v26] = [ "D","C"];
            validVersionCodes[HL7Version.v27] = [ "D","C"];
            validVersionCodes[HL7Version.v28] = [ "D","C"];
            validVersionCodes[HL7Version.v281] = [ "D","C"];
            validVersionDescriptions[HL7Version.v23] = [ ""];
            validVersionDescriptions[HL7Version.v231] = [ "Outlier days","Outlier cost"];
            validVersionDescriptions[HL7Version.v24] = [ "Outlier days","Outlier cost"];
            validVersionDescriptions[HL7Version.v25] = [ "Outlier days","Outlier cost"];
            validVersionDescriptions[HL7Version.v251] = [ "Outlier days","Outlier cost"];
            validVersionDescriptions[HL7Version.v26] = [ "Outlier days","Outlier cost"];
            validVersionDescriptions[HL7Version.v27] = [ "Outlier days","Outlier cost"];
            validVersionDescriptions[HL7Version.v28] = [ "Outlier days","Outlier cost"];
            validVersionDescriptions[HL7Version.v281] = [ "Outlier days","Outlier cost"];
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Gives back an empty array for any input, so no issue is reported.
            return [];

        }
    }
}
