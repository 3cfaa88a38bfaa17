/*
 * Holds result-interpretation code tables for nine HL7 versions, v23 through v281. The lists grow
 * from 19 codes through v26, to 30 in v27, to 32 in v28 and v281. Each code array is parallel to
 * the description array under the same version key. The table type is HL7 for v23 and v231 and
 * User from v24 on. The constructor is the only code that fills the tables, and RunRule reports no
 * issues without reading them.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class InterpretationCodesAttribute : RuleAttribute
    {
        /// <summary>
        /// Maps each version to its codes; the position of a code matters, because its description
        /// sits at the same index in validVersionDescriptions for that version.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Each array must keep exactly the length of the code array for its version (19, 30 or
        /// 32), or index-based pairing would misalign.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Unlike the other tables here, the type changes by version, so a caller must look it up
        /// per version rather than assume one value.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// All three dictionaries receive the same nine keys. A second Add of any version would
        /// throw ArgumentException and stop the attribute from being constructed.
        /// </summary>
        public InterpretationCodesAttribute() : base()
        {
            // v23 and v231 are marked HL7; v24 through v281 are marked User.
            tableVersionTypes.Add(HL7Version.v23, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v231, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v24, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v25, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v251, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v26, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v27, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v28, HL7TableType.User);
            tableVersionTypes.Add(HL7Version.v281, HL7TableType.User);
            // The v23 list is ordered differently from every later version, so the same index
            // names different codes across versions. For example, index 0 is "<" here but "L" from
            // v231 on. The entry "null" is the four-character string, not a null reference.
            validVersionCodes.Add(HL7Version.v23, new string[]{"<",">","A","AA","B","D","H","HH","I","L","LL","MS","N","null","R","S","U","VS","W"});
            // From v231 on, the first 19 codes keep this order, and later versions only append to
            // it.
            validVersionCodes.Add(HL7Version.v231, new string[]{"L","H","LL","HH","<",">","N","A","AA","null","U","D","B","W","S","R","I","MS","VS"});
            validVersionCodes.Add(HL7Version.v24, new string[]{"L","H","LL","HH","<",">","N","A","AA","null","U","D","B","W","S","R","I","MS","VS"});
            validVersionCodes.Add(HL7Version.v25, new string[]{"L","H","LL","HH","<",">","N","A","AA","null","U","D","B","W","S","R","I","MS","VS"});
            validVersionCodes.Add(HL7Version.v251, new string[]{"L","H","LL","HH","<",">","N","A","AA","null","U","D","B","W","S","R","I","MS","VS"});
            validVersionCodes.Add(HL7Version.v26, new string[]{"L","H","LL","HH","<",">","N","A","AA","null","U","D","B","W","S","R","I","MS","VS"});
            // v27 appends eleven codes, POS through NR, to the 19 shared ones, giving 30. For
            // example, "ND" sits at index 23.
            validVersionCodes.Add(HL7Version.v27, new string[]{"L","H","LL","HH","<",">","N","A","AA","null","U","D","B","W","S","R","I","MS","VS","POS","NEG","IND","DET","ND","AC","TOX","QCF","RR","WR","NR"});
            // v28 appends "OBX" and "HM" to the v27 list, giving 32 codes. v281 repeats the same
            // list.
            validVersionCodes.Add(HL7Version.v28, new string[]{"L","H","LL","HH","<",">","N","A","AA","null","U","D","B","W","S","R","I","MS","VS","POS","NEG","IND","DET","ND","AC","TOX","QCF","RR","WR","NR","OBX","HM"});
            validVersionCodes.Add(HL7Version.v281, new string[]{"L","H","LL","HH","<",">","N","A","AA","null","U","D","B","W","S","R","I","MS","VS","POS","NEG","IND","DET","ND","AC","TOX","QCF","RR","WR","NR","OBX","HM"});
            // Aligned with the alphabetical v23 code order. For example, index 13, the code
            // "null", pairs with "No range defined, or normal ranges don't apply", and index 9,
            // "L", pairs with "Below low normal".
            validVersionDescriptions.Add(HL7Version.v23, new string[]{"Below absolute low-off instrument scale", "Above absolute high-off instrument scale", "Abnormal (applies to non-numeric results)", "Very abnormal (applies to non-numeric units, analagous to panic limits for numeric units)", "Better--use when direction not relevant", "Significant change down", "Above high normal", "Above upper panic limits", "Intermediate (microbiology sensitivies only)", "Below low normal", "Below lower panic limits", "Moderately sensitive (microbiology sensitivies only)", "Normal (applies to non-numeric results)", "No range defined, or normal ranges don't apply", "Resistant (microbiology sensitivies only)", "Sensitive (microbiology sensitivies only)", "Significant change up", "Very sensitive (microbiology sensitivies only)", "Worse--use when direction not relevant"});
            // Follows the reordered code list. Index 0, "L", pairs with "Below low normal", and
            // index 14, "S", pairs with "Susceptible*".
            validVersionDescriptions.Add(HL7Version.v231, new string[]{"Below low normal", "Above high normal", "Below lower panic limits", "Above upper panic limits", "Below absolute low-off instrument scale", "Above absolute high-off instrument scale", "Normal (applies to non-numeric results)", "Abnormal (applies to non-numeric results)", "Very abnormal (applies to non-numeric units, analogous to panic limits for numeric units)", "No range defined, or normal ranges don't apply", "Significant change up", "Significant change down", "Better--use when direction not relevant", "Worse--use when direction not relevant", "Susceptible*", "Resistant*", "Intermediate*", "Moderately susceptible*", "Very susceptible*"});
            validVersionDescriptions.Add(HL7Version.v24, new string[]{"Below low normal", "Above high normal", "Below lower panic limits", "Above upper panic limits", "Below absolute low-off instrument scale", "Above absolute high-off instrument scale", "Normal (applies to non-numeric results)", "Abnormal (applies to non-numeric results)", "Very abnormal (applies to non-numeric units, analogous to panic limits for numeric units)", "No range defined, or normal ranges don't apply", "Significant change up", "Significant change down", "Better--use when direction not relevant", "Worse--use when direction not relevant", "Susceptible*", "Resistant*", "Intermediate*", "Moderately susceptible*", "Very susceptible*"});
            // Same codes as v231, but the last five descriptions, for S, R, I, MS and VS, use
            // longer wording. v251 and v26 repeat it.
            validVersionDescriptions.Add(HL7Version.v25, new string[]{"Below low normal", "Above high normal", "Below lower panic limits", "Above upper panic limits", "Below absolute low-off instrument scale", "Above absolute high-off instrument scale", "Normal (applies to non-numeric results)", "Abnormal (applies to non-numeric results)", "Very abnormal (applies to non-numeric units, analogous to panic limits for numeric units)", "No range defined, or normal ranges don't apply", "Significant change up", "Significant change down", "Better--use when direction not relevant", "Worse--use when direction not relevant", "Susceptible. Indicates for microbiology susceptibilities only.", "Resistant. Indicates for microbiology susceptibilities only.", "Intermediate. Indicates for microbiology susceptibilities only.", "Moderately susceptible. Indicates for microbiology susceptibilities only.", "Very susceptible. Indicates for microbiology susceptibilities only."});
            validVersionDescriptions.Add(HL7Version.v251, new string[]{"Below low normal", "Above high normal", "Below lower panic limits", "Above upper panic limits", "Below absolute low-off instrument scale", "Above absolute high-off instrument scale", "Normal (applies to non-numeric results)", "Abnormal (applies to non-numeric results)", "Very abnormal (applies to non-numeric units, analogous to panic limits for numeric units)", "No range defined, or normal ranges don't apply", "Significant change up", "Significant change down", "Better--use when direction not relevant", "Worse--use when direction not relevant", "Susceptible. Indicates for microbiology susceptibilities only.", "Resistant. Indicates for microbiology susceptibilities only.", "Intermediate. Indicates for microbiology susceptibilities only.", "Moderately susceptible. Indicates for microbiology susceptibilities only.", "Very susceptible. Indicates for microbiology susceptibilities only."});
            validVersionDescriptions.Add(HL7Version.v26, new string[]{"Below low normal", "Above high normal", "Below lower panic limits", "Above upper panic limits", "Below absolute low-off instrument scale", "Above absolute high-off instrument scale", "Normal (applies to non-numeric results)", "Abnormal (applies to non-numeric results)", "Very abnormal (applies to non-numeric units, analogous to panic limits for numeric units)", "No range defined, or normal ranges don't apply", "Significant change up", "Significant change down", "Better--use when direction not relevant", "Worse--use when direction not relevant", "Susceptible. Indicates for microbiology susceptibilities only.", "Resistant. Indicates for microbiology susceptibilities only.", "Intermediate. Indicates for microbiology susceptibilities only.", "Moderately susceptible. Indicates for microbiology susceptibilities only.", "Very susceptible. Indicates for microbiology susceptibilities only."});
            // Holds thirty descriptions to match the thirty codes. Index 23 pairs "ND" with "Not
            // Detected", and index 26 pairs "QCF" with "Quality Control Failure". Better and Worse
            // here use a single hyphen where earlier versions use a double one.
            validVersionDescriptions.Add(HL7Version.v27, new string[]{"Below low normal", "Above high normal", "Below lower panic limits", "Above upper panic limits", "Below absolute low-off instrument scale", "Above absolute high-off instrument scale", "Normal (applies to non-numeric results)", "Abnormal (applies to non-numeric results)", "Very abnormal (applies to non-numeric units, analogous to panic limits for numeric units)", "No range defined, or normal ranges don't apply", "Significant change up", "Significant change down", "Better-use when direction not relevant", "Worse-use when direction not relevant", "Susceptible. Indicates for microbiology susceptibilities only.", "Resistant. Indicates for microbiology susceptibilities only.", "Intermediate. Indicates for microbiology susceptibilities only.", "Moderately susceptible. Indicates for microbiology susceptibilities only.", "Very susceptible. Indicates for microbiology susceptibilities only.", "Positive", "Negative", "Indeterminate", "Detected", "Not Detected", "Anti-complementary substances present", "Cytotoxic substance present", "Quality Control Failure", "Reactive", "Weakly reactive", "Non-reactive"});
            // Two more entries extend the v27 list. Index 30 pairs "OBX" with "Interpretation
            // qualifiers in separate OBX segments", and index 31 pairs "HM" with "Hold for Medical
            // Review".
            validVersionDescriptions.Add(HL7Version.v28, new string[]{"Below low normal", "Above high normal", "Below lower panic limits", "Above upper panic limits", "Below absolute low-off instrument scale", "Above absolute high-off instrument scale", "Normal (applies to non-numeric results)", "Abnormal (applies to non-numeric results)", "Very abnormal (applies to non-numeric units, analogous to panic limits for numeric units)", "No range defined, or normal ranges don't apply", "Significant change up", "Significant change down", "Better-use when direction not relevant", "Worse-use when direction not relevant", "Susceptible. Indicates for microbiology susceptibilities only.", "Resistant. Indicates for microbiology susceptibilities only.", "Intermediate. Indicates for microbiology susceptibilities only.", "Moderately susceptible. Indicates for microbiology susceptibilities only.", "Very susceptible. Indicates for microbiology susceptibilities only.", "Positive", "Negative", "Indeterminate", "Detected", "Not Detected", "Anti-complementary substances present", "Cytotoxic substance present", "Quality Control Failure", "Reactive", "Weakly reactive", "Non-reactive", "Interpretation qualifiers in separate OBX segments", "Hold for Medical Review"});
            validVersionDescriptions.Add(HL7Version.v281, new string[]{"Below low normal", "Above high normal", "Below lower panic limits", "Above upper panic limits", "Below absolute low-off instrument scale", "Above absolute high-off instrument scale", "Normal (applies to non-numeric results)", "Abnormal (applies to non-numeric results)", "Very abnormal (applies to non-numeric units, analogous to panic limits for numeric units)", "No range defined, or normal ranges don't apply", "Significant change up", "Significant change down", "Better-use when direction not relevant", "Worse-use when direction not relevant", "Susceptible. Indicates for microbiology susceptibilities only.", "Resistant. Indicates for microbiology susceptibilities only.", "Intermediate. Indicates for microbiology susceptibilities only.", "Moderately susceptible. Indicates for microbiology susceptibilities only.", "Very susceptible. Indicates for microbiology susceptibilities only.", "Positive", "Negative", "Indeterminate", "Detected", "Not Detected", "Anti-complementary substances present", "Cytotoxic substance present", "Quality Control Failure", "Reactive", "Weakly reactive", "Non-reactive", "Interpretation qualifiers in separate OBX segments", "Hold for Medical Review"});
        }

        /// <summary>
        /// Returns a fresh empty array regardless of name, owning object or value, so no
        /// interpretation code, null included, is reported as an issue.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
