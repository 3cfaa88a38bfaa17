/*
 * Records specimen role codes for HL7 versions v24 through v281, with their descriptions and table
 * type, which is User for every version. The lists grow and reorder across versions. v24 has five
 * codes and v25 has eleven in a mixed order. From v251 on, the same eleven codes are sorted
 * alphabetically, with the descriptions rearranged so each pair stays aligned. Codes and
 * descriptions match by index only within one version. RunRule returns an empty issue array.
 */
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using TorveNor;

namespace FenveLix
{
    ///<Summary>
    ///Specimen Role is an HL7 attribute configured to the following versions 24,25,251,26,27,28,28.1: User table.
    ///</Summary>
    public class SpecimenRoleAttribute : RuleAttribute
    {
        /// <summary>
        /// Per-version code arrays. Their order differs between v25 and later versions, so an index
        /// found in one version's array cannot be reused in another version's array.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Per-version description arrays, each the same length as the code array for that version:
        /// 5 for v24 and 11 for the rest.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();            
        /// <summary>
        /// Sets seven versions, starting at v24, which is one more than the other specimen
        /// attributes in this namespace.
        /// </summary>
        public  SpecimenRoleAttribute()
        {            
            // Every version, v24 included, is marked as a User table here.
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;

            tableVersionTypes[HL7Version.v25] = HL7TableType.User;

            tableVersionTypes[HL7Version.v251] = HL7TableType.User;

            tableVersionTypes[HL7Version.v26] = HL7TableType.User;

            tableVersionTypes[HL7Version.v27] = HL7TableType.User;

            tableVersionTypes[HL7Version.v28] = HL7TableType.User;

            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // v24 knows only P, Q, C, B and R, which pair with Patient, Control specimen,
            // Calibrator, Blind Sample and Replicate.
            validVersionCodes[HL7Version.v24] = new string[]{"P", "Q", "C", "B", "R"};

            // v25 adds E, F, G, L, O and V, mixed in among the v24 codes. For example, "B" at
            // index 5 pairs with "Blind Sample" at index 5 of the v25 descriptions.
            validVersionCodes[HL7Version.v25] = new string[]{"P", "Q", "C", "E", "F", "B", "G", "R", "L", "O", "V"};

            // From v251 the codes are sorted, so "B" moves to index 0 and the v251 description
            // array starts with "Blind Sample" to match; v26 through v281 repeat this order.
            validVersionCodes[HL7Version.v251] = new string[]{"B", "C", "E", "F", "G", "L", "O", "P", "Q", "R", "V"};

            validVersionCodes[HL7Version.v26] = new string[]{"B", "C", "E", "F", "G", "L", "O", "P", "Q", "R", "V"};

            validVersionCodes[HL7Version.v27] = new string[]{"B", "C", "E", "F", "G", "L", "O", "P", "Q", "R", "V"};

            validVersionCodes[HL7Version.v28] = new string[]{"B", "C", "E", "F", "G", "L", "O", "P", "Q", "R", "V"};

            validVersionCodes[HL7Version.v281] = new string[]{"B", "C", "E", "F", "G", "L", "O", "P", "Q", "R", "V"};

            // Five texts in the same order as the v24 codes; the "Patient" entry carries the note
            // that it is the default for a blank component value.
            validVersionDescriptions[HL7Version.v24] = 
            new string[]{"Patient (default if blank component value)", 
            "Control specimen", 
            "Calibrator", 
            "Blind Sample", 
            "Replicate (of patient sample as a control)"};

            validVersionDescriptions[HL7Version.v25] = 
            new string[]{"Patient (default if blank component value)", 
            "Control specimen", 
            "Calibrator", 
            "Electronic QC, used with manufactured reference providing signals that simulate QC results", 
            "Specimen used for testing proficiency of the organization performing the testing (Filler)", 
            "Blind Sample", 
            "Group (where a specimen consists of multiple individual elements that are not individually identified)", 
            "Replicate (of patient sample as a control)", 
            "Pool (aliquots of individual specimens combined to form a single specimen representing all of the components.)", 
            "Specimen used for testing Operator Proficiency", 
            "Verifying Calibrator, used for periodic calibration checks"};

            // The v251 wording differs for three codes: C gains "used for initial setting of
            // calibration", while P and R drop their parenthetical notes.
            validVersionDescriptions[HL7Version.v251] = 
            new string[]{"Blind Sample", 
            "Calibrator, used for initial setting of calibration", 
            "Electronic QC, used with manufactured reference providing signals that simulate QC results", 
            "Specimen used for testing proficiency of the organization performing the testing (Filler)", 
            "Group (where a specimen consists of multiple individual elements that are not individually identified)", 
            "Pool (aliquots of individual specimens combined to form a single specimen representing all of the components.)", 
            "Specimen used for testing Operator Proficiency", 
            "Patient", 
            "Control specimen", 
            "Replicate", 
            "Verifying Calibrator, used for periodic calibration checks"};

            // v26 keeps the v251 order and calibrator text but restores the parenthetical notes on
            // P and R, as worded in v25; v27 through v281 repeat this array.
            validVersionDescriptions[HL7Version.v26] = 
            new string[]{"Blind Sample", 
            "Calibrator, used for initial setting of calibration", 
            "Electronic QC, used with manufactured reference providing signals that simulate QC results", 
            "Specimen used for testing proficiency of the organization performing the testing (Filler)", 
            "Group (where a specimen consists of multiple individual elements that are not individually identified)", 
            "Pool (aliquots of individual specimens combined to form a single specimen representing all of the components.)", 
            "Specimen used for testing Operator Proficiency", 
            "Patient (default if blank component value)", 
            "Control specimen", 
            "Replicate (of patient sample as a control)", 
            "Verifying Calibrator, used for periodic calibration checks"};

            validVersionDescriptions[HL7Version.v27] = 
            new string[]{"Blind Sample", 
            "Calibrator, used for initial setting of calibration", 
            "Electronic QC, used with manufactured reference providing signals that simulate QC results", 
            "Specimen used for testing proficiency of the organization performing the testing (Filler)", 
            "Group (where a specimen consists of multiple individual elements that are not individually identified)", 
            "Pool (aliquots of individual specimens combined to form a single specimen representing all of the components.)", 
            "Specimen used for testing Operator Proficiency", 
            "Patient (default if blank component value)", 
            "Control specimen", 
            "Replicate (of patient sample as a control)", 
            "Verifying Calibrator, used for periodic calibration checks"};

            validVersionDescriptions[HL7Version.v28] = 
            new string[]{"Blind Sample", 
            "Calibrator, used for initial setting of calibration", 
            "Electronic QC, used with manufactured reference providing signals that simulate QC results", 
            "Specimen used for testing proficiency of the organization performing the testing (Filler)", 
            "Group (where a specimen consists of multiple individual elements that are not individually identified)", 
            "Pool (aliquots of individual specimens combined to form a single specimen representing all of the components.)", 
            "Specimen used for testing Operator Proficiency", 
            "Patient (default if blank component value)", 
            "Control specimen", 
            "Replicate (of patient sample as a control)", 
            "Verifying Calibrator, used for periodic calibration checks"};

            validVersionDescriptions[HL7Version.v281] = 
            new string[]{"Blind Sample", 
            "Calibrator, used for initial setting of calibration", 
            "Electronic QC, used with manufactured reference providing signals that simulate QC results", 
            "Specimen used for testing proficiency of the organization performing the testing (Filler)", 
            "Group (where a specimen consists of multiple individual elements that are not individually identified)", 
            "Pool (aliquots of individual specimens combined to form a single specimen representing all of the components.)", 
            "Specimen used for testing Operator Proficiency", 
            "Patient (default if blank component value)", 
            "Control specimen", 
            "Replicate (of patient sample as a control)", 
            "Verifying Calibrator, used for periodic calibration checks"};

        }

        /// <summary>
        /// Returns a new empty array on each call, so the result is never null and holds no issues,
        /// whatever name, owningObject and value are.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            var issues = new List<ValidationIssue>();
            return issues.ToArray();
        }
    }
}
