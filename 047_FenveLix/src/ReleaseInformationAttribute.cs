/*
 * Supplies a two- or three-entry code table for nine versions, v23 through v281, each marked
 * HL7TableType.User. Codes, descriptions and table type are stored in three version-keyed
 * dictionaries, set up once in the constructor. For each version, codes and descriptions are
 * aligned by index. The RunRule override returns an empty issue array without reading those tables
 * or its arguments.
 */
using System.Collections.Generic;

using TorveNor;
using TorveNor.Design.Properties;
using System.Xml.Serialization;

namespace FenveLix
{
    public class ReleaseInformationAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every key registered below maps to HL7TableType.User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public ReleaseInformationAttribute() : base()
        {
            tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            tableVersionTypes[HL7Version.v231] = HL7TableType.User;
            tableVersionTypes[HL7Version.v24] = HL7TableType.User;
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // v23 orders N before Y and v231 reverses that, so index 0 is "N" in v23 but "Y" in
            // v231. From v24 on, a third entry, "...", sits at index 2.
            validVersionCodes[HL7Version.v23] = new string[] { "N", "Y" };
            validVersionCodes[HL7Version.v231] = new string[] { "Y", "N" };
            validVersionCodes[HL7Version.v24] = new string[] { "Y", "N", "..." };
            validVersionCodes[HL7Version.v25] = new string[] { "Y", "N", "..." };
            validVersionCodes[HL7Version.v251] = new string[] { "Y", "N", "..." };
            validVersionCodes[HL7Version.v26] = new string[] { "Y", "N", "..." };
            validVersionCodes[HL7Version.v27] = new string[] { "Y", "N", "..." };
            validVersionCodes[HL7Version.v28] = new string[] { "Y", "N", "..." };
            validVersionCodes[HL7Version.v281] = new string[] { "Y", "N", "..." };

            // Each array has the same length as its code array: two for v23 and v231 and three
            // after that. This pairs "..." with "user-defined codes" at index 2.
            validVersionDescriptions[HL7Version.v23] = new string[] { "No", "Yes" };
            validVersionDescriptions[HL7Version.v231] = new string[] { "Yes", "No" };
            validVersionDescriptions[HL7Version.v24] = new string[] { "Yes", "No", "user-defined codes" };
            validVersionDescriptions[HL7Version.v25] = new string[] { "Yes", "No", "user-defined codes" };
            validVersionDescriptions[HL7Version.v251] = new string[] { "Yes", "No", "user-defined codes" };
            validVersionDescriptions[HL7Version.v26] = new string[] { "Yes", "No", "user-defined codes" };
            validVersionDescriptions[HL7Version.v27] = new string[] { "Yes", "No", "user-defined codes" };
            validVersionDescriptions[HL7Version.v28] = new string[] { "Yes", "No", "user-defined codes" };
            validVersionDescriptions[HL7Version.v281] = new string[] { "Yes", "No", "user-defined codes" };

        }

        /// <summary>
        /// Always yields an empty array, because nothing is added to result between its creation
        /// and the call to ToArray.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            List<ValidationIssue> result = new List<ValidationIssue>();


            return result.ToArray();
        }
    }
}
