/*
 * Holds a special program indicator table for five versions, v231 and v24 through v26, with one
 * description per code and every table typed User. Only the constructor writes the maps; RunRule,
 * overriding RuleAttribute, returns collected issues as an array. v27 and later have no key in any
 * of the three maps, so the Dictionary indexer throws KeyNotFoundException for them.
 */
using TorveNor;
using System.Collections.Generic;

namespace FenveLix
{
    public class SpecialProgramIndicatorAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public SpecialProgramIndicatorAttribute()
        {
            // Keys start at v231, and there is no v23 entry.
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;

            // v231 and v24 list eight two-digit codes whose positions match the descriptions. For
            // example, "04" at index 3 pairs with "Family planning".
            validVersionCodes[HL7Version.v231] = new string[] { "01", "02", "03", "04", "05", "06", "07", "08" };
            validVersionCodes[HL7Version.v24] = new string[] { "01", "02", "03", "04", "05", "06", "07", "08" };
            // From v25 on, the code map holds a single-element array in place of the eight codes,
            // and the description arrays take the same one-entry shape.
            validVersionCodes[HL7Version.v25] = new string[] { "" };
            validVersionCodes[HL7Version.v251] = new string[] { "..." };
            validVersionCodes[HL7Version.v26] = new string[] { "..." };

            validVersionDescriptions[HL7Version.v231] = new string[] { "EPSDT-CHAP", "Physically handicapped children’s program", "Special federal funding", "Family planning", "Disability", "PPV/Medicare 100% payment", "Induced abortion-danger to life", "Induced abortion victim rape/incest" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "EPSDT-CHAP", "Physically handicapped children's program", "Special federal funding", "Family planning", "Disability", "PPV/Medicare 100% payment", "Induced abortion-danger to life", "Induced abortion victim rape/incest" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "No suggested values defined" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "No suggested values defined" };
        }

        /// <summary>
        /// Returns the issues gathered in result as an array. If none are added, this is a new
        /// zero-length array.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            var result = new List<ValidationIssue>();

            return result.ToArray();
        }
    }
}
