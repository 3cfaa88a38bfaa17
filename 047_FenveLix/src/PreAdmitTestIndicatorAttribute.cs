/*
 * Stores one-entry code and description lists for a rule attribute, with User table types, for
 * eight HL7 versions: v23 and v24 through v281, without v231. The three dictionaries share those
 * keys. RunRule returns no issues for any input.
 */
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class PreAdmitTestIndicatorAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();
        public PreAdmitTestIndicatorAttribute()
        {
            // v231 is not registered, so an indexer lookup for it throws KeyNotFoundException.
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;


            // Each version has a single-element array, so index 0 is the only valid position.
            validVersionCodes[HL7Version.v23] = new string[] { "" };
            validVersionCodes[HL7Version.v24] = new string[] { "" };
            validVersionCodes[HL7Version.v25] = new string[] { "" };
            // v251 and v26 hold three full stops, and v27 holds the one-character ellipsis, so the
            // strings differ under an ordinal comparison.
            validVersionCodes[HL7Version.v251] = new string[] { "..." };
            validVersionCodes[HL7Version.v26] = new string[] { "..." };
            validVersionCodes[HL7Version.v27] = new string[] { "…" };
            validVersionCodes[HL7Version.v28] = new string[] { "" };
            validVersionCodes[HL7Version.v281] = new string[] { "" };

            validVersionDescriptions[HL7Version.v23] = new string[] { "" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "" };
            // The wording here is "no suggested values", in lower case and without "defined". A
            // case-sensitive comparison against the text used in other attributes' tables will
            // therefore not match.
            validVersionDescriptions[HL7Version.v251] = new string[] { "no suggested values" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "no suggested values" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "no suggested values" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "" };

        }

        /// <summary>
        /// Returns a newly allocated empty array each time, whatever the arguments are.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[] { };

        }

    }

}
