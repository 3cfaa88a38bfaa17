/*
 * Holds, per HL7 version from v231 to v281, the occurrence codes, their descriptions and whether
 * each table is user-defined or HL7-defined, all set up in the constructor. Codes and descriptions
 * for a version are parallel arrays matched by index. Only v231 and v24 carry a full list; each
 * later version holds a single placeholder entry in both arrays. RunRule is overridden to report
 * no issues for any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Design;

namespace FenveLix
{
    /// <summary>
    /// Each instance builds its own tables. Unlike the observation status table there is no v23 key
    /// here, so a v23 lookup through the indexer throws KeyNotFoundException.
    /// </summary>
    public class OccurrenceCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Some entries stand for ranges written as a single string, such as "47 ... 49". An exact
        /// string comparison with a single code like "48" will not match them.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Index-aligned with validVersionCodes; for v231 and v24 both arrays have 44 entries.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public OccurrenceCodeAttribute()
        {
            // v231 and v24 are user tables, while v25 onward are HL7 tables.
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // Worked pairing: "47 ... 49" is at index 37 and pairs with "Payer codes", "70 ... 99"
            // at index 40 pairs with "Occurrence span codes and dates", and "A1" at index 41 pairs
            // with "Birthdate - insured A".
            validVersionCodes[HL7Version.v231] = new string[] {
				"01",
				"02",
				"03",
				"04",
				"05",
				"06",
				"09",
				"10",
				"11",
				"12",
				"17",
				"18",
				"19",
				"20",
				"21",
				"22",
				"24",
				"25",
				"26",
				"27",
				"28",
				"29",
				"30",
				"31",
				"32",
				"33",
				"34",
				"35",
				"36",
				"37",
				"40",
				"41",
				"42",
				"43",
				"44",
				"45",
				"46",
				"47 ... 49",
				"50",
				"51",
				"70 ... 99",
				"A1",
				"A2",
				"A3"
            };
            // Same 44 codes as v231 in the same order, held in a separate array instance.
            validVersionCodes[HL7Version.v24] = new string[] {
				"01",
				"02",
				"03",
				"04",
				"05",
				"06",
				"09",
				"10",
				"11",
				"12",
				"17",
				"18",
				"19",
				"20",
				"21",
				"22",
				"24",
				"25",
				"26",
				"27",
				"28",
				"29",
				"30",
				"31",
				"32",
				"33",
				"34",
				"35",
				"36",
				"37",
				"40",
				"41",
				"42",
				"43",
				"44",
				"45",
				"46",
				"47 ... 49",
				"50",
				"51",
				"70 ... 99",
				"A1",
				"A2",
				"A3"
            };
            // From here on, each version has a one-element code array. v251 and v26 use three
            // dots, while v27 uses the single ellipsis character, so these strings do not compare
            // equal to each other.
            validVersionCodes[HL7Version.v25] = new string[] {
				""


            };
            validVersionCodes[HL7Version.v251] = new string[] {
				"..."


            };
            validVersionCodes[HL7Version.v26] = new string[] {
				"..."


            };
            validVersionCodes[HL7Version.v27] = new string[] {
				"…"


            };
            validVersionCodes[HL7Version.v28] = new string[] {
				""


            };
            validVersionCodes[HL7Version.v281] = new string[] {
				""


            };


            // Entries must stay in the same order as the v231 codes; inserting a description
            // shifts every later pairing by one.
            validVersionDescriptions[HL7Version.v231] = new string[] {
				"Auto accident",
				"No fault insurance involved-including auto accident/other",
				"Accident/tort liability",
				"Accident/employment related",
				"Other accident",
				"Crime victim",
				"Start of infertility treatment cycle",
				"Last menstrual period",
				"Onset of symptoms/illness",
				"Date of onset for a chronically dependent individual",
				"Date outpatient occupational therapy plan established or last reviewed",
				"Date of retirement patient/beneficiary",
				"Date of retirement spouse",
				"Guarantee of payment began",
				"UR notice received",
				"Date active care ended",
				"Date insurance denied",
				"Date benefits terminated by primary payor",
				"Date SNF bed available",
				"Date home health plan established",
				"Spouse’s date of birth",
				"Date outpatient physical therapy plan established or last reviewed",
				"Date outpatient speech pathology plan established or last reviewed",
				"Date beneficiary notified of intent to bill (accommodations)",
				"Date beneficiary notified of intent to bill (procedures or treatments)",
				"First day of the Medicare coordination period for ESRD beneficiaries covered by EGHP",
				"Date of election of extended care facilities",
				"Date treatment started for P.T.",
				"Date of inpatient hospital discharge for covered transplant patients",
				"Date of inpatient hospital discharge for non-covered transplant patient",
				"Scheduled date of admission",
				"Date of first test for pre-admission testing",
				"Date of discharge",
				"Scheduled date of canceled surgery",
				"Date treatment started for O.T.",
				"Date treatment started for S.T.",
				"Date treatment started for cardiac rehab.",
				"Payer codes",
				"Date lien released",
				"Date treatment started for psychiatric care",
				"Occurrence span codes and dates",
				"Birthdate - insured A",
				"Effective date - insured A policy",
				"Benefits exhausted payer A"

            };
            validVersionDescriptions[HL7Version.v24] = new string[] {
				"Auto accident",
				"No fault insurance involved-including auto accident/other",
				"Accident/tort liability",
				"Accident/employment related",
				"Other accident",
				"Crime victim",
				"Start of infertility treatment cycle",
				"Last menstrual period",
				"Onset of symptoms/illness",
				"Date of onset for a chronically dependent individual",
				"Date outpatient occupational therapy plan established or last reviewed",
				"Date of retirement patient/beneficiary",
				"Date of retirement spouse",
				"Guarantee of payment began",
				"UR notice received",
				"Date active care ended",
				"Date insurance denied",
				"Date benefits terminated by primary payor",
				"Date SNF bed available",
				"Date home health plan established",
				"Spouse's date of birth",
				"Date outpatient physical therapy plan established or last reviewed",
				"Date outpatient speech pathology plan established or last reviewed",
				"Date beneficiary notified of intent to bill (accommodations)",
				"Date beneficiary notified of intent to bill (procedures or treatments)",
				"First day of the Medicare coordination period for ESRD beneficiaries covered by EGHP",
				"Date of election of extended care facilities",
				"Date treatment started for P.T.",
				"Date of inpatient hospital discharge for covered transplant patients",
				"Date of inpatient hospital discharge for non-covered transplant patient",
				"Scheduled date of admission",
				"Date of first test for pre-admission testing",
				"Date of discharge",
				"Scheduled date of canceled surgery",
				"Date treatment started for O.T.",
				"Date treatment started for S.T.",
				"Date treatment started for cardiac rehab.",
				"Payer codes",
				"Date lien released",
				"Date treatment started for psychiatric care",
				"Occurrence span codes and dates",
				"Birthdate - insured A",
				"Effective date - insured A policy",
				"Benefits exhausted payer A"

            };
            validVersionDescriptions[HL7Version.v25] = new string[] {
				""


            };
            // v251 to v27 each carry one description pointing to NUBC codes, matching the single
            // placeholder code at index 0.
            validVersionDescriptions[HL7Version.v251] = new string[] {
				"Use NUBC codes"


            };
            validVersionDescriptions[HL7Version.v26] = new string[] {
				"Use NUBC codes"


            };
            validVersionDescriptions[HL7Version.v27] = new string[] {
				"Use NUBC codes"


            };
            validVersionDescriptions[HL7Version.v28] = new string[] {
				""


            };
            validVersionDescriptions[HL7Version.v281] = new string[] {
				""


            };
        }

        /// <summary>
        /// Same contract as the base rule: member name, owning object and value in, issues out.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns a new empty array for every input, so no occurrence code is reported as an
            // issue and the tables are not consulted.
            return new ValidationIssue[0];
        }
    }
}
