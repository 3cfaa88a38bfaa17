/*
 * Holds eight classification codes, with descriptions, for nine HL7 versions from v23 to v281, all
 * marked as user tables. The constructor fills the three dictionaries under the same nine keys.
 * The code and description arrays are parallel within each version. The set of codes is the same
 * in every version, but v23 orders them differently from the later versions, so a code's index is
 * only meaningful within its own version. RunRule returns an empty issue array without reading the
 * tables.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix { 
    public class DiagnosisClassificationAttribute : RuleAttribute
    {
        /// <summary>
        /// Each array has eight entries, and its length must match the description array for the
        /// same version for index pairing to work.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public DiagnosisClassificationAttribute()
        {
            // v231 is present here, unlike in several other attributes of this namespace, giving
            // nine version keys in total.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            // v23 places "I" third, in alphabetical order. From v231 onward "I" moves to the end,
            // and the other seven codes keep their relative order.
            validVersionCodes[HL7Version.v23] = new string[] {"C", "D", "I", "M", "O", "R", "S", "T"};
            // The descriptions for this version must follow the same reordering. A code looked up
            // by its v23 index here would return a different entry.
            validVersionCodes[HL7Version.v231] = new string[] {"C", "D", "M", "O", "R", "S", "T", "I"};
            validVersionCodes[HL7Version.v24] = new string[] {"C", "D", "M", "O", "R", "S", "T", "I"};
            validVersionCodes[HL7Version.v25] = new string[] {"C", "D", "M", "O", "R", "S", "T", "I"};
            validVersionCodes[HL7Version.v251] = new string[] {"C", "D", "M", "O", "R", "S", "T", "I"};
            validVersionCodes[HL7Version.v26] = new string[] {"C", "D", "M", "O", "R", "S", "T", "I"};
            validVersionCodes[HL7Version.v27] = new string[] {"C", "D", "M", "O", "R", "S", "T", "I"};
            validVersionCodes[HL7Version.v28] = new string[] {"C", "D", "M", "O", "R", "S", "T", "I"};
            validVersionCodes[HL7Version.v281] = new string[] {"C", "D", "M", "O", "R", "S", "T", "I"};
            // Worked pairing for v23: index 2 is "I", paired with the invasive procedure text, and
            // index 3 is "M", paired with "Medication (antibiotic)".
            validVersionDescriptions[HL7Version.v23] = new string[] {"Consultation", "Diagnosis", "Invasive procedure not classified elsewhere (I.V., catheter, etc.)", "Medication (antibiotic)", "Other", "Radiological scheduling (not using ICDA codes)", "Sign and symptom", "Tissue diagnosis"};
            // In v231 "I" is at index 7, and its description is likewise the last element, so
            // index 7 gives the invasive procedure text and index 2 gives "Medication
            // (antibiotic)" for code "M".
            validVersionDescriptions[HL7Version.v231] = new string[] {"Consultation", "Diagnosis", "Medication (antibiotic)", "Other", "Radiological scheduling (not using ICDA codes)", "Sign and symptom", "Tissue diagnosis", "Invasive procedure not classified elsewhere (I.V., catheter, etc.)"};
            validVersionDescriptions[HL7Version.v24] = new string[] {"Consultation", "Diagnosis", "Medication (antibiotic)", "Other", "Radiological scheduling (not using ICDA codes)", "Sign and symptom", "Tissue diagnosis", "Invasive procedure not classified elsewhere (I.V., catheter, etc.)"};
            validVersionDescriptions[HL7Version.v25] = new string[] {"Consultation", "Diagnosis", "Medication (antibiotic)", "Other", "Radiological scheduling (not using ICDA codes)", "Sign and symptom", "Tissue diagnosis", "Invasive procedure not classified elsewhere (I.V., catheter, etc.)"};
            validVersionDescriptions[HL7Version.v251] = new string[] {"Consultation", "Diagnosis", "Medication (antibiotic)", "Other", "Radiological scheduling (not using ICDA codes)", "Sign and symptom", "Tissue diagnosis", "Invasive procedure not classified elsewhere (I.V., catheter, etc.)"};
            validVersionDescriptions[HL7Version.v26] = new string[] {"Consultation", "Diagnosis", "Medication (antibiotic)", "Other", "Radiological scheduling (not using ICDA codes)", "Sign and symptom", "Tissue diagnosis", "Invasive procedure not classified elsewhere (I.V., catheter, etc.)"};
            validVersionDescriptions[HL7Version.v27] = new string[] {"Consultation", "Diagnosis", "Medication (antibiotic)", "Other", "Radiological scheduling (not using ICDA codes)", "Sign and symptom", "Tissue diagnosis", "Invasive procedure not classified elsewhere (I.V., catheter, etc.)"};
            validVersionDescriptions[HL7Version.v28] = new string[] {"Consultation", "Diagnosis", "Medication (antibiotic)", "Other", "Radiological scheduling (not using ICDA codes)", "Sign and symptom", "Tissue diagnosis", "Invasive procedure not classified elsewhere (I.V., catheter, etc.)"};
            validVersionDescriptions[HL7Version.v281] = new string[] {"Consultation", "Diagnosis", "Medication (antibiotic)", "Other", "Radiological scheduling (not using ICDA codes)", "Sign and symptom", "Tissue diagnosis", "Invasive procedure not classified elsewhere (I.V., catheter, etc.)"};
        }
        /// <summary>
        /// Returns an empty array on every call. The eight-code tables above do not affect the
        /// result for any version.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
