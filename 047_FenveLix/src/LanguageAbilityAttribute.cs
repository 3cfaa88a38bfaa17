/*
 * A rule attribute that carries a five-entry code set, keyed by HL7 version from v24 through v281.
 * The constructor records a table type, a code array and a matching description array under the
 * same seven keys in each dictionary, so a version found in one dictionary is found in all three.
 * The codes and descriptions are the same in every version. RunRule returns an empty issue array
 * for any input.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class LanguageAbilityAttribute : RuleAttribute
    {
        /// <summary>
        /// Each version's array lists its accepted codes in the same order that its description
        /// array follows.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// The table type is the one thing that differs between versions here; the code and
        /// description lists do not change.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public LanguageAbilityAttribute()
        {
            //0403
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            // From v28 on, the table type changes from HL7 to User while the codes and
            // descriptions stay as they were.
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;
            
            // Each version gets its own array instance. Changing one version's array in place
            // leaves the others untouched.
            validVersionCodes[HL7Version.v24] = new string[] {
                "1",
                "2",
                "3",
                "4",
                "5"
            };
            validVersionCodes[HL7Version.v25] = new string[] {
                "1",
                "2",
                "3",
                "4",
                "5"
            };
            validVersionCodes[HL7Version.v251] = new string[] {
                "1",
                "2",
                "3",
                "4",
                "5"
            };
            validVersionCodes[HL7Version.v26] = new string[] {
                "1",
                "2",
                "3",
                "4",
                "5"
            };
            validVersionCodes[HL7Version.v27] = new string[] {
                "1",
                "2",
                "3",
                "4",
                "5"
            };
            validVersionCodes[HL7Version.v28] = new string[] {
                "1",
                "2",
                "3",
                "4",
                "5"
            };
            validVersionCodes[HL7Version.v281] = new string[] {
                "1",
                "2",
                "3",
                "4",
                "5"
            };

            // Descriptions line up with codes by index. For example, code "3" at index 2 pairs
            // with Speak, and code "5" at index 4 pairs with Sign.
            validVersionDescriptions[HL7Version.v24] = new string[] {
                "Read",
                "Write",
                "Speak",
                "Understand",
                "Sign"
            };
            validVersionDescriptions[HL7Version.v25] = new string[] {
                "Read",
                "Write",
                "Speak",
                "Understand",
                "Sign"
            };
            validVersionDescriptions[HL7Version.v251] = new string[] {
                "Read",
                "Write",
                "Speak",
                "Understand",
                "Sign"
            };
            validVersionDescriptions[HL7Version.v26] = new string[] {
                "Read",
                "Write",
                "Speak",
                "Understand",
                "Sign"
            };
            validVersionDescriptions[HL7Version.v27] = new string[] {
                "Read",
                "Write",
                "Speak",
                "Understand",
                "Sign"
            };
            validVersionDescriptions[HL7Version.v28] = new string[] {
                "Read",
                "Write",
                "Speak",
                "Understand",
                "Sign"
            };
            validVersionDescriptions[HL7Version.v281] = new string[] {
                "Read",
                "Write",
                "Speak",
                "Understand",
                "Sign"
            };
            
        }

        /// <summary>
        /// Returns a fresh empty ValidationIssue array. None of the three arguments affects the
        /// result.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
