/*
 * A rule attribute whose tables cover only HL7 v25 and v251, both recorded as User tables. Each
 * version has a one-entry code array and a one-entry description array, and the contents differ
 * between the two versions. Any other version has no key in the dictionaries, so an indexer lookup
 * for it throws KeyNotFoundException. RunRule returns an empty issue array.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class LanguageTranslatedToAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public LanguageTranslatedToAttribute()
        {
            //0445
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            
            // The v25 and v251 single entries hold different strings, so code that compares them
            // across versions will see them as unequal.
            validVersionCodes[HL7Version.v25] = new string[] {
                ""
            };
            validVersionCodes[HL7Version.v251] = new string[] {
                "..."
            };

            validVersionDescriptions[HL7Version.v25] = new string[] {
                ""
            };
            validVersionDescriptions[HL7Version.v251] = new string[] {
                "No Suggested values."
            };
            
        }

        /// <summary>
        /// Returns a new empty issue array on every call.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
