/*
 * Holds HL7 table 0338 for v25 through v281 as three per-instance dictionaries: a table type, a
 * code list, and a description list that lines up with the codes by position. The constructor
 * fills them, and RunRule returns an empty issue array for any input.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    /// <summary>
    /// HL7 Table 0338 - Specimen appropriateness
    /// </summary>
    public class SpecimenAppropriatenessAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public SpecimenAppropriatenessAttribute()
        {
            //    Usage: Contains values evaluating the appropriateness of the specimen. [*2.8]
            //    Attribute Table: HL7 Table 0338 – Specimen appropriateness
            //    The table was introduced in v25 and is user-defined beginning in v251.
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            // From v251 onward the type is User; only v25 maps to HL7.
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // v25 through v27 have four codes, with "??" in the last slot, lined up with the
            // "Inappropriate due to" description.
            validVersionCodes[HL7Version.v25] = new string[4] { "P", "A", "I", "??" };
            validVersionCodes[HL7Version.v251] = new string[4] { "P", "A", "I", "??" };
            validVersionCodes[HL7Version.v26] = new string[4] { "P", "A", "I", "??" };
            validVersionCodes[HL7Version.v27] = new string[4] { "P", "A", "I", "??" };
            // v28 and v281 have only three codes and three descriptions, so reading position 3 for
            // these versions throws IndexOutOfRangeException.
            validVersionCodes[HL7Version.v28] = new string[3] { "P", "A", "I" };
            validVersionCodes[HL7Version.v281] = new string[3] { "P", "A", "I" };

            // The fourth description ends in an underscore for v25 and in three periods for v251
            // through v27. The first three texts are the same in every version.
            validVersionDescriptions[HL7Version.v25] = new string[4] { "Preferred", "Appropriate", "Inappropriate", "Inappropriate due to _" };
            validVersionDescriptions[HL7Version.v251] = new string[4] { "Preferred", "Appropriate", "Inappropriate", "Inappropriate due to ..." };
            validVersionDescriptions[HL7Version.v26] = new string[4] { "Preferred", "Appropriate", "Inappropriate", "Inappropriate due to ..." };
            validVersionDescriptions[HL7Version.v27] = new string[4] { "Preferred", "Appropriate", "Inappropriate", "Inappropriate due to ..." };
            validVersionDescriptions[HL7Version.v28] = new string[3] { "Preferred", "Appropriate", "Inappropriate" };
            validVersionDescriptions[HL7Version.v281] = new string[3] { "Preferred", "Appropriate", "Inappropriate" };
        }

        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns an empty array on every call, whatever the name, owner or value.
            return new ValidationIssue[] { };
        }
    }
}
