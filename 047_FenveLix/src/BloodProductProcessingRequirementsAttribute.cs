/*
 * Stores, per HL7 version from v25 to v281, a User table type and eleven processing-requirement
 * codes with descriptions matched by index. The constructor creates all of them, giving each
 * version its own arrays. RunRule returns an empty issue array for any input.
 */
using TorveNor;
using TorveNor.Design.Flow;
using System.Collections.Generic;

namespace FenveLix
{
    public class BloodProductProcessingRequirementsAttribute : RuleAttribute
    {
        /// <summary>
        /// Each code array lines up with the description array under the same key, so edits must
        /// keep both at eleven entries and in the same order.
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Only v25 through v281 are keys, so an indexer lookup for v24 throws
        /// KeyNotFoundException.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public BloodProductProcessingRequirementsAttribute() : base()
        {
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // Code order is the same in all six versions. For example, index 2 is CS with CMV
            // Safe, index 7 is CM with CMV Negative, and index 10 is IG with IgA Deficient.
            validVersionCodes[HL7Version.v25] = new string[] { "LR", "IR", "CS", "FR", "AU", "DI", "HL", "CM", "HB", "WA", "IG" };
            validVersionCodes[HL7Version.v251] = new string[] { "LR", "IR", "CS", "FR", "AU", "DI", "HL", "CM", "HB", "WA", "IG" };
            validVersionCodes[HL7Version.v26] = new string[] { "LR", "IR", "CS", "FR", "AU", "DI", "HL", "CM", "HB", "WA", "IG" };
            validVersionCodes[HL7Version.v27] = new string[] { "LR", "IR", "CS", "FR", "AU", "DI", "HL", "CM", "HB", "WA", "IG" };
            validVersionCodes[HL7Version.v28] = new string[] { "LR", "IR", "CS", "FR", "AU", "DI", "HL", "CM", "HB", "WA", "IG" };
            validVersionCodes[HL7Version.v281] = new string[] { "LR", "IR", "CS", "FR", "AU", "DI", "HL", "CM", "HB", "WA", "IG" };

            // Descriptions copy the code order, so any insertion must go at the same index in both
            // arrays for every version.
            validVersionDescriptions[HL7Version.v25] = new string[] { "Leukoreduced", "Irradiated", "CMV Safe", "Fresh unit", "Autologous Unit", "Directed Unit", "HLA Matched", "CMV Negative", "Hemoglobin S Negative", "Washed", "IgA Deficient" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Leukoreduced", "Irradiated", "CMV Safe", "Fresh unit", "Autologous Unit", "Directed Unit", "HLA Matched", "CMV Negative", "Hemoglobin S Negative", "Washed", "IgA Deficient" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Leukoreduced", "Irradiated", "CMV Safe", "Fresh unit", "Autologous Unit", "Directed Unit", "HLA Matched", "CMV Negative", "Hemoglobin S Negative", "Washed", "IgA Deficient" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Leukoreduced", "Irradiated", "CMV Safe", "Fresh unit", "Autologous Unit", "Directed Unit", "HLA Matched", "CMV Negative", "Hemoglobin S Negative", "Washed", "IgA Deficient" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Leukoreduced", "Irradiated", "CMV Safe", "Fresh unit", "Autologous Unit", "Directed Unit", "HLA Matched", "CMV Negative", "Hemoglobin S Negative", "Washed", "IgA Deficient" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Leukoreduced", "Irradiated", "CMV Safe", "Fresh unit", "Autologous Unit", "Directed Unit", "HLA Matched", "CMV Negative", "Hemoglobin S Negative", "Washed", "IgA Deficient" };

        }
        /// <summary>
        /// Returns a new zero-length array each call, never null. The parameters are not read.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }

    }
}
