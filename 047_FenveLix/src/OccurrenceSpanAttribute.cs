/*
 * Holds, per HL7 version from v231 to v281, the occurrence span codes with parallel descriptions
 * and a table type, all built in the constructor. v231 and v24 list eleven codes, "70" to "79" and
 * "M0"; later versions hold one placeholder entry each. RunRule reports no issues for any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Design;

namespace FenveLix
{
    public class OccurrenceSpanAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public OccurrenceSpanAttribute()
        {
            // v231 and v24 are user tables, and v25 through v281 are HL7 tables; there is no v23
            // key, so reading v23 through the indexer throws.
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // Codes pair with descriptions by index: "70" at index 0 pairs with "Qualifying stay
            // dates for SNF", and "M0" at index 10 pairs with the approved-stay text.
            validVersionCodes[HL7Version.v231] = new string[] {
				"70",
				"71",
				"72",
				"73",
				"74",
				"75",
				"76",
				"77",
				"78",
				"79",
				"M0"
            };
            validVersionCodes[HL7Version.v24] = new string[] {
				"70",
				"71",
				"72",
				"73",
				"74",
				"75",
				"76",
				"77",
				"78",
				"79",
				"M0"
            };
            validVersionCodes[HL7Version.v25] = new string[] {
				""


            };
            validVersionCodes[HL7Version.v251] = new string[] {
				"..."


            };
            validVersionCodes[HL7Version.v26] = new string[] {
				"..."


            };
            // A single ellipsis character, unlike the three dots used for v251 and v26, so the two
            // do not compare equal.
            validVersionCodes[HL7Version.v27] = new string[] {
				"…"


            };
            validVersionCodes[HL7Version.v28] = new string[] {
				""


            };
            validVersionCodes[HL7Version.v281] = new string[] {
				""


            };


            validVersionDescriptions[HL7Version.v231] = new string[] {
				"Qualifying stay dates for SNF",
				"Prior stay dates",
				"First/last visit",
				"Benefit eligibility period",
				"Non-covered level of care",
				"SNF level of care",
				"Patient liability",
				"Provider liability period",
				"SNF prior stay dates",
				"Payer code",
				"PRO/UR approved stay dates"

            };
            // Same order as v231. Only the last description differs in wording, so code "M0" gets
            // a different text depending on the version.
            validVersionDescriptions[HL7Version.v24] = new string[] {
				"Qualifying stay dates for SNF",
				"Prior stay dates",
				"First/last visit",
				"Benefit eligibility period",
				"Non-covered level of care",
				"SNF level of care",
				"Patient liability",
				"Provider liability period",
				"SNF prior stay dates",
				"Payer code",
				"PSRO/UR approved stay dates"

            };
            validVersionDescriptions[HL7Version.v25] = new string[] {
				""


            };
            validVersionDescriptions[HL7Version.v251] = new string[] {
				"use NUBC codes"


            };
            validVersionDescriptions[HL7Version.v26] = new string[] {
				"use NUBC codes"


            };
            validVersionDescriptions[HL7Version.v27] = new string[] {
				"use NUBC codes"


            };
            validVersionDescriptions[HL7Version.v28] = new string[] {
				""


            };
            validVersionDescriptions[HL7Version.v281] = new string[] {
				""


            };
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns a new zero-length array regardless of the arguments, so no span code is
            // reported as an issue and the tables are not read.
            return new ValidationIssue[0];
        }
    }
}
