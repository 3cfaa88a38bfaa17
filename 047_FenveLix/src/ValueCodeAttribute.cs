/*
 * Holds, for each of seven HL7 versions, a list of value codes, a matching list of descriptions,
 * and a flag saying whether the table is user-defined or HL7-defined, all filled once in the
 * constructor. Codes and descriptions are kept as two parallel string arrays under the same
 * version key, so the entry at index i in one belongs with index i in the other. The overridden
 * RunRule is the only other member; it returns no issues and reads none of the three dictionaries,
 * so the tables are only data held by the attribute instance.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenveLix
{
    /// <summary>
	/// Custom Attribute class for the Value code, HL7 Table 0439 (HL70439)
	/// </summary>
	public class ValueCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Maps each version to its code list; an entry is either a single code such as "01" or a
        /// literal range text such as "70 ... 72", which is stored as one string and never expanded
        /// into separate codes.
        /// </summary>
        private Dictionary<HL7Version, String[]> validVersionCodes = new Dictionary<HL7Version, String[]>();
       
        /// <summary>
        /// Descriptions per version, matched to validVersionCodes only by position: for v231 and
        /// v24 both arrays hold 54 entries, so index 0 pairs "01" with "Most common semi-private
        /// rate".
        /// </summary>
        private Dictionary<HL7Version, String[]> validVersionDescriptions = new Dictionary<HL7Version, String[]>();
        /// <summary>
        /// Per-version table kind, kept separately from the code lists so a version's kind can be
        /// looked up without touching its codes.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Assigns every version key in all three dictionaries; a version not assigned here has no
        /// key, so reading it through the dictionary indexer throws KeyNotFoundException rather
        /// than returning an empty list.
        /// </summary>
        public ValueCodeAttribute()
        {
                // v23 through v24 are marked User.
                tableVersionTypes[HL7Version.v23] = HL7TableType.User;
                tableVersionTypes[HL7Version.v231] = HL7TableType.User;
                tableVersionTypes[HL7Version.v24] = HL7TableType.User;
                // From v25 through v26 the table is marked HL7; v28 below goes back to User.
                tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
                tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
                tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
                tableVersionTypes[HL7Version.v28] = HL7TableType.User;


        // v23 gets a one-element array instead of a code list, paired with the one-element
        // description array assigned for v23 further down.
        validVersionCodes[HL7Version.v23] = new String[] {
            ""
        };
      


        // The v231 list, whose order must stay in step with the v231 descriptions because nothing
        // else links a code to its text. Each range text takes a single slot, so "70 ... 72" at
        // index 45 and "75 ... 79" at index 46 pair with the two "Payer codes" descriptions.
        validVersionCodes[HL7Version.v231] = new String[] {
            "01",
            "02",
            "04",
            "05",
            "06",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "21",
            "22",
            "23",
            "24",
            "30",
            "31",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "56",
            "57",
            "58",
            "59",
            "60",
            "67",
            "68",
            "70 ... 72",
            "75 ... 79",
            "80",
            "81",
            "A1",
            "A2",
            "A3",
            "X0",
            "X4"
        };

        

        // Same 54 codes in the same order as v231, but in a separate array, so editing one
        // version's list leaves the other unchanged.
        validVersionCodes[HL7Version.v24] = new String[] {
            "01",
            "02",
            "04",
            "05",
            "06",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "21",
            "22",
            "23",
            "24",
            "30",
            "31",
            "37",
            "38",
            "39",
            "40",
            "41",
            "42",
            "43",
            "44",
            "45",
            "46",
            "47",
            "48",
            "49",
            "50",
            "51",
            "52",
            "53",
            "56",
            "57",
            "58",
            "59",
            "60",
            "67",
            "68",
            "70 ... 72",
            "75 ... 79",
            "80",
            "81",
            "A1",
            "A2",
            "A3",
            "X0",
            "X4"
        };

        // v25 gets a one-element array, like v23 and v28.
        validVersionCodes[HL7Version.v25] = new String[] {
            ""
        };
                
        // v251 holds the literal text "..." as its only code, paired at index 0 with the
        // description "See NUBC codes".
        validVersionCodes[HL7Version.v251] = new String[] {
            "..."
        };

        // Same single "..." entry as v251, again in its own array.
        validVersionCodes[HL7Version.v26] = new String[] {
            "..."
        };

        validVersionCodes[HL7Version.v28] = new String[] {
            ""
        };
        // Description arrays start here; each must have exactly as many entries as the code array
        // for the same version, or positions stop lining up.
        validVersionDescriptions[HL7Version.v23] = new String[] {
            ""
        };

        // Entries 46 and 47 (indexes 45 and 46) are both "Payer codes" because they belong to the
        // two range codes, not to individual codes.
        validVersionDescriptions[HL7Version.v231] = new String[] {
            "Most common semi-private rate",
            "Hospital has no semi-private rooms",
            "Inpatient professional component charges which are combined billed",
            "Professional component included in charges and also billed separate to carrier",
            "Medicare blood deductible",
            "Medicare life time reserve amount in the first calendar year",
            "Medicare co-insurance amount in the first calendar year",
            "Lifetime reserve amount in the second calendar year",
            "Co-insurance amount in the second calendar year",
            "Working aged beneficiary/spouse with employer group health plan",
            "ESRD beneficiary in a Medicare coordination period with an employer group health plan",
            "No Fault including auto/other",
            "Worker’s Compensation",
            "PHS, or other federal agency",
            "Payer code",
            "Catastrophic",
            "Surplus",
            "Recurring monthly incode",
            "Medicaid rate code",
            "Pre-admission testing",
            "Patient liability amount",
            "Pints of blood furnished",
            "Blood deductible pints",
            "Pints of blood replaced",
            "New coverage not implemented by HMO (for inpatient service only)",
            "Black lung",
            "VA",
            "Disabled beneficiary under age 64 with LGHP",
            "Amount provider agreed to accept from primary payer when this amount is less than charges but higher than payment received,, then a Medicare secondary payment is due",
            "Accident hour",
            "Number of grace days",
            "Any liability insurance",
            "Hemoglobin reading",
            "Hematocrit reading",
            "Physical therapy visits",
            "Occupational therapy visits",
            "Speech therapy visits",
            "Cardiac rehab visits",
            "Skilled nurse - home visit hours",
            "Home health aide - home visit hours",
            "Arterial blood gas",
            "Oxygen saturation",
            "HHA branch MSA",
            "Peritoneal dialysis",
            "EPO-drug",
            "Payer codes",
            "Payer codes",
            "Psychiatric visits",
            "Visits subject to co-payment",
            "Deductible payer A",
            "Coinsurance payer A",
            "Estimated responsibility payer A",
            "Service excluded on primary policy",
            "Supplemental coverage"
        };

        

        // Matches v231 entry for entry, except that index 12 uses a straight apostrophe in
        // "Worker's" where v231 uses a curly one, so those two strings do not compare equal.
        validVersionDescriptions[HL7Version.v24] = new String[] {
            "Most common semi-private rate",
            "Hospital has no semi-private rooms",
            "Inpatient professional component charges which are combined billed",
            "Professional component included in charges and also billed separate to carrier",
            "Medicare blood deductible",
            "Medicare life time reserve amount in the first calendar year",
            "Medicare co-insurance amount in the first calendar year",
            "Lifetime reserve amount in the second calendar year",
            "Co-insurance amount in the second calendar year",
            "Working aged beneficiary/spouse with employer group health plan",
            "ESRD beneficiary in a Medicare coordination period with an employer group health plan",
            "No Fault including auto/other",
            "Worker's Compensation",
            "PHS, or other federal agency",
            "Payer code",
            "Catastrophic",
            "Surplus",
            "Recurring monthly incode",
            "Medicaid rate code",
            "Pre-admission testing",
            "Patient liability amount",
            "Pints of blood furnished",
            "Blood deductible pints",
            "Pints of blood replaced",
            "New coverage not implemented by HMO (for inpatient service only)",
            "Black lung",
            "VA",
            "Disabled beneficiary under age 64 with LGHP",
            "Amount provider agreed to accept from primary payer when this amount is less than charges but higher than payment received,, then a Medicare secondary payment is due",
            "Accident hour",
            "Number of grace days",
            "Any liability insurance",
            "Hemoglobin reading",
            "Hematocrit reading",
            "Physical therapy visits",
            "Occupational therapy visits",
            "Speech therapy visits",
            "Cardiac rehab visits",
            "Skilled nurse - home visit hours",
            "Home health aide - home visit hours",
            "Arterial blood gas",
            "Oxygen saturation",
            "HHA branch MSA",
            "Peritoneal dialysis",
            "EPO-drug",
            "Payer codes",
            "Payer codes",
            "Psychiatric visits",
            "Visits subject to co-payment",
            "Deductible payer A",
            "Coinsurance payer A",
            "Estimated responsibility payer A",
            "Service excluded on primary policy",
            "Supplemental coverage"
        };

        validVersionDescriptions[HL7Version.v25] = new String[] {
            ""
        };
                
        // A single description for the single "..." code of v251.
        validVersionDescriptions[HL7Version.v251] = new String[] {
            "See NUBC codes"
        };

        validVersionDescriptions[HL7Version.v26] = new String[] {
            "See NUBC codes"
        };

        // Closes the set of seven versions; every version given codes above also has a description
        // array and a table kind.
        validVersionDescriptions[HL7Version.v28] = new String[] {
            ""
        };
        }
        

  
        /// <summary>
        /// Takes the member name, the object that owns it and the value, but builds its result
        /// without reading any of them or any of the dictionaries.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Always returns a new, empty, non-null array, so a caller that counts or loops over
            // the issues sees zero for every input.
            return new ValidationIssue[]{};
        }

    }
}
