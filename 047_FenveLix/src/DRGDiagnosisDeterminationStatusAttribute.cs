/*
 * Builds lookup tables for the DRG diagnosis determination status codes in HL7 v2.6 through v2.8.1
 * and exposes them through the RuleAttribute override. The constructor fills three private
 * dictionaries that share the same HL7Version keys. Within a version, the code array and the
 * description array are parallel and are matched only by index. RunRule reports no issues for any
 * input.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class DRGDiagnosisDeterminationStatusAttribute : RuleAttribute
    {
        /// <summary>
        /// Holds the accepted codes for each version. Position i lines up with position i of the
        /// same version's description array, so "3" pairs with "Invalid for this gender".
        /// </summary>
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Records whether each version's table is user-defined or HL7-defined. Here v2.6 and v2.7
        /// are User, while v2.8 and v2.8.1 switch to HL7.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Fills the table kinds first, then the codes, then the descriptions. Each line uses the
        /// dictionary indexer, so assigning a key twice would replace the earlier array rather than
        /// throw.
        /// </summary>
        public DRGDiagnosisDeterminationStatusAttribute()
        {
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // Each version gets its own array instance even though the contents are identical, so
            // editing one version's entry leaves the others untouched.
            validVersionCodes[HL7Version.v26] = new[]{
                "0",
                "1",
                "2",
                "3",
                "4"
            };
            validVersionCodes[HL7Version.v27] = new[]{
                "0",
                "1",
                "2",
                "3",
                "4"
            };
            validVersionCodes[HL7Version.v28] = new[]{
                "0",
                "1",
                "2",
                "3",
                "4"
            };
            validVersionCodes[HL7Version.v281] = new[]{
                "0",
                "1",
                "2",
                "3",
                "4"
            };

            // Five descriptions in the same order as the codes "0" to "4"; index 0 "0" is "Valid
            // code" and index 2 "2" is "Two primary diagnosis codes".
            validVersionDescriptions[HL7Version.v26] = new[]{
                "Valid code",
                "Invalid code",
                "Two primary diagnosis codes",
                "Invalid for this gender",
                "Invalid for this age"
            };
            validVersionDescriptions[HL7Version.v27] = new[]{
                "Valid code",
                "Invalid code",
                "Two primary diagnosis codes",
                "Invalid for this gender",
                "Invalid for this age"
            };
            validVersionDescriptions[HL7Version.v28] = new[]{
                "Valid code",
                "Invalid code",
                "Two primary diagnosis codes",
                "Invalid for this gender",
                "Invalid for this age"
            };
            validVersionDescriptions[HL7Version.v281] = new[]{
                "Valid code",
                "Invalid code",
                "Two primary diagnosis codes",
                "Invalid for this gender",
                "Invalid for this age"
            };
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns a new zero-length array, meaning no validation issues, whatever name, owner
            // or value is passed.
            return new ValidationIssue[0];
        }
    }
}
