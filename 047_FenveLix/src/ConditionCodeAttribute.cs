/*
 * Builds per-version tables of condition codes, their descriptions and a User table type for HL7
 * versions v23 through v281 in the constructor. Only v231 and v24 carry a full list of 52 codes
 * with 52 descriptions paired by index. Every other version holds a single-element array on each
 * side. RunRule returns an empty issue array regardless of its inputs, so the tables shape no
 * result from it.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// Each instance creates its own dictionaries and arrays in its constructor.
    /// </summary>
    public class ConditionCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Maps each version to its codes. Index i pairs with index i in validVersionDescriptions,
        /// so the two arrays for a version must stay the same length: 52 for v231 and v24, and one
        /// for the rest.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every listed version, from v23 to v281, maps to User.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        /// <summary>
        /// Fills the tables with indexer assignments, which overwrite rather than throw on a
        /// repeated key. The codes and descriptions for a version are set in separate statements,
        /// so editing one array requires the matching edit in the other to keep the pairing.
        /// </summary>
        public ConditionCodeAttribute()
        {
            #region setup
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // v23 holds a one-element array, paired at index 0 with the one-element description
            // array set below.
            validVersionCodes[HL7Version.v23] = new string[] { "" };
            // The entry "12 ... 16" is one literal string at index 11, not five separate codes. It
            // pairs with "Payer codes.", and the next element "18" sits at index 12, paired with
            // "Maiden name retained". Exact string comparison against this array would match the
            // range text itself, not "13".
            validVersionCodes[HL7Version.v231] = new string[] { "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12 ... 16", "18", "19", "20", "21", "26", "27", "28", "29", "31", "32", "33", "34", "36", "37", "38", "39", "40", "41", "46", "48", "55", "56", "57", "60", "61", "62", "66", "67", "68", "70", "71", "72", "73", "74", "75", "76", "77", "78", "79", "80" };
            // v24 repeats the v231 code list exactly, element for element.
            validVersionCodes[HL7Version.v24] = new string[] { "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12 ... 16", "18", "19", "20", "21", "26", "27", "28", "29", "31", "32", "33", "34", "36", "37", "38", "39", "40", "41", "46", "48", "55", "56", "57", "60", "61", "62", "66", "67", "68", "70", "71", "72", "73", "74", "75", "76", "77", "78", "79", "80" };
            validVersionCodes[HL7Version.v25] = new string[] { "" };
            // v251, v26 and v27 each hold one element, paired with "No suggested values" at index
            // 0 of their description arrays.
            validVersionCodes[HL7Version.v251] = new string[] { "..." };
            validVersionCodes[HL7Version.v26] = new string[] { "..." };
            validVersionCodes[HL7Version.v27] = new string[] { "…" };
            validVersionCodes[HL7Version.v28] = new string[] { "" };
            validVersionCodes[HL7Version.v281] = new string[] { "" };
            validVersionDescriptions[HL7Version.v23] = new string[] { "" };
            // The 52 descriptions line up with the 52 codes above by position. For example, index
            // 0 pairs "01" with "Military service related", and the last index, 51, pairs "80"
            // with "Pregnant". Inserting a description without inserting its code shifts every
            // later pair.
            validVersionDescriptions[HL7Version.v231] = new string[] { "Military service related", "Condition is employment related", "Patient covered by insurance not reflected here", "HMO enrollee", "Lien has been filed", "ESRD patient in first 18 months of entitlement covered by employer group health insurance", "Treatment of non-terminal condition for hospice patient", "Beneficiary would not provide information concerning other insurance coverage", "Neither patient nor spouse is employed", "Patient and/or spouse is employed but no EGHP exists", "Disabled beneficiary but no LGHP", "Payer codes.", "Maiden name retained", "Child retains mother’s name", "Beneficiary requested billing", "Billing for Denial Notice", "VA eligible patient chooses to receive services in a medicare certified facility", "Patient referred to a sole community hospital for a diagnostic laboratory test", "Patient and/or spouse’s EGHP is secondary to Medicare", "Disabled beneficiary and/or family member’s LGHP is secondary to Medicare", "Patient is student (full time-day)", "Patient is student (cooperative/work study program)", "Patient is student (full time-night)", "Patient is student (Part time)", "General care patient in a special unit", "Ward accommodation as patient request", "Semi-private room not available", "Private room medically necessary", "Same day transfer", "Partial hospitalization", "Non-availability statement on file", "Psychiatric residential treatment centers for children and adolescents", "SNF bed not available", "Medical appropriateness", "SNF readmission", "Day outlier", "Cost outlier", "Payer code", "Provider does not wish cost outlier payment", "Beneficiary elects not to use life time reserve (LTR) days", "Beneficiary elects to use life time reserve (LTR) days", "Self-administered EPO", "Full care in unit", "Self-care in unit", "Self-care training", "Home", "Home - 100% reimbursement", "Back-up in facility dialysis", "Provider accepts or is obligated/required due to a contractual arrangement or law to accept payment by a primary payer as payment in full", "New coverage not implemented by HMO", "Corf services provided off-site", "Pregnant" };
            // Matches the v231 descriptions by position. A few entries differ in apostrophe style
            // and capitalization, so description text is not byte-equal between these two versions
            // even where the codes agree.
            validVersionDescriptions[HL7Version.v24] = new string[] { "Military service related", "Condition is employment related", "Patient covered by insurance not reflected here", "HMO enrollee", "Lien has been filed", "ESRD patient in first 18 months of entitlement covered by employer group health insurance", "Treatment of non-terminal condition for hospice patient", "Beneficiary would not provide information concerning other insurance coverage", "Neither patient nor spouse is employed", "Patient and/or spouse is employed but no EGHP exists", "Disabled beneficiary but no LGHP", "Payer codes.", "Maiden name retained", "Child retains mother's name", "Beneficiary requested billing", "Billing for Denial Notice", "VA eligible patient chooses to receive services in a Medicare certified facility", "Patient referred to a sole community hospital for a diagnostic laboratory test", "Patient and/or spouse's EGHP is secondary to Medicare", "Disabled beneficiary and/or family member's LGHP is secondary to Medicare", "Patient is student (full time-day)", "Patient is student (cooperative/work study program)", "Patient is student (full time-night)", "Patient is student (Part time)", "General care patient in a special unit", "Ward accommodation as patient request", "Semi-private room not available", "Private room medically necessary", "Same day transfer", "Partial hospitalization", "Non-availability statement on file", "Psychiatric residential treatment centers for children and adolescents", "SNF bed not available", "Medical appropriateness", "SNF readmission", "Day outlier", "Cost outlier", "Payer code", "Provider does not wish cost outlier payment", "Beneficiary elects not to use life time reserve (LTR) days", "Beneficiary elects to use life time reserve (LTR) days", "Self-administered EPO", "Full care in unit", "Self-care in unit", "Self-care training", "Home", "Home - 100% reimbursement", "Back-up in facility dialysis", "Provider accepts or is obligated/required due to a contractual arrangement or law to accept payment by a primary payer as payment in full", "New coverage not implemented by HMO", "Corf services provided off-site", "Pregnant" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "" };
            // Each of these versions has a one-element description array to match its one-element
            // code array.
            validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "No suggested values" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "" };
            #endregion
        }

        /// <summary>
        /// Returns a new zero-length array for any name, owning object or value, null included, so
        /// this rule reports no issues.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
