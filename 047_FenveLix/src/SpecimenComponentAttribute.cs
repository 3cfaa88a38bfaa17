/*
 * Holds HL7 table 0252 for v24 through v281: a table type per version, plus eight codes and eight
 * descriptions that are the same in every version and line up by position. The constructor fills
 * all three dictionaries for the same seven versions. RunRule returns an empty issue array
 * regardless of its arguments.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    /// <summary>
    /// HL7 Table 0252 - Specimen component
    /// </summary>
    public class SpecimenComponentAttribute : RuleAttribute
    {
        /// <summary>
        /// Per-version code arrays. A version the constructor does not assign has no key, so use
        /// TryGetValue or ContainsKey before any lookup that might miss.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions line up with codes by index. For example, index 2 "BLD" pairs with "Whole
        /// blood, homogeneous" and index 7 "PLAS" with "Plasma, NOS (not otherwise specified)".
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// v24 is the only version mapped to HL7; all the others map to User.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        public SpecimenComponentAttribute()
        {
            //    Attribute Table: HL7 Table 0252 – Specimen component
            //    The table is HL7 defined in v24 and user-defined beginning in v25.
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            // The switch to User starts at v25 and holds through v281 with no change back.
            tableVersionTypes[HL7Version.v25] = HL7TableType.User;
            tableVersionTypes[HL7Version.v251] = HL7TableType.User;
            tableVersionTypes[HL7Version.v26] = HL7TableType.User;
            tableVersionTypes[HL7Version.v27] = HL7TableType.User;
            tableVersionTypes[HL7Version.v28] = HL7TableType.User;
            tableVersionTypes[HL7Version.v281] = HL7TableType.User;

            // The declared size 8 must equal the number of initializers or the compiler rejects
            // the code. Adding a code therefore means raising this size and the size of the
            // matching description array for the same version.
            validVersionCodes[HL7Version.v24] = new string[8]
            {
                "SUP",
                "SED",
                "BLD",
                "BSEP",
                "PRP",
                "PPP",
                "SER",
                "PLAS"
            };

            validVersionCodes[HL7Version.v25] = new string[8]
            {
                "SUP",
                "SED",
                "BLD",
                "BSEP",
                "PRP",
                "PPP",
                "SER",
                "PLAS"
            };

            validVersionCodes[HL7Version.v251] = new string[8]
            {
                "SUP",
                "SED",
                "BLD",
                "BSEP",
                "PRP",
                "PPP",
                "SER",
                "PLAS"
            };

            validVersionCodes[HL7Version.v26] = new string[8]
            {
                "SUP",
                "SED",
                "BLD",
                "BSEP",
                "PRP",
                "PPP",
                "SER",
                "PLAS"
            };

            validVersionCodes[HL7Version.v27] = new string[8]
            {
                "SUP",
                "SED",
                "BLD",
                "BSEP",
                "PRP",
                "PPP",
                "SER",
                "PLAS"
            };

            validVersionCodes[HL7Version.v28] = new string[8]
            {
                "SUP",
                "SED",
                "BLD",
                "BSEP",
                "PRP",
                "PPP",
                "SER",
                "PLAS"
            };

            // v281 is the last of seven code arrays. Each is a separate instance with the same
            // eight entries in the same order.
            validVersionCodes[HL7Version.v281] = new string[8]
            {
                "SUP",
                "SED",
                "BLD",
                "BSEP",
                "PRP",
                "PPP",
                "SER",
                "PLAS"
            };

            // Index 6 "Serum, NOS (not otherwise specified)" pairs with "SER" and index 4
            // "Platelet rich plasma" with "PRP". Insert any new entry at the same position in both
            // arrays.
            validVersionDescriptions[HL7Version.v24] = new string[8]
            {
                "Supernatant",
                "Sediment",
                "Whole blood, homogeneous",
                "Whole blood, separated",
                "Platelet rich plasma",
                "Platelet poor plasma",
                "Serum, NOS (not otherwise specified)",
                "Plasma, NOS (not otherwise specified)"
            };

            validVersionDescriptions[HL7Version.v25] = new string[8]
            {
                "Supernatant",
                "Sediment",
                "Whole blood, homogeneous",
                "Whole blood, separated",
                "Platelet rich plasma",
                "Platelet poor plasma",
                "Serum, NOS (not otherwise specified)",
                "Plasma, NOS (not otherwise specified)"
            };

            validVersionDescriptions[HL7Version.v251] = new string[8]
            {
                "Supernatant",
                "Sediment",
                "Whole blood, homogeneous",
                "Whole blood, separated",
                "Platelet rich plasma",
                "Platelet poor plasma",
                "Serum, NOS (not otherwise specified)",
                "Plasma, NOS (not otherwise specified)"
            };

            validVersionDescriptions[HL7Version.v26] = new string[8]
            {
                "Supernatant",
                "Sediment",
                "Whole blood, homogeneous",
                "Whole blood, separated",
                "Platelet rich plasma",
                "Platelet poor plasma",
                "Serum, NOS (not otherwise specified)",
                "Plasma, NOS (not otherwise specified)"
            };

            validVersionDescriptions[HL7Version.v27] = new string[8]
            {
                "Supernatant",
                "Sediment",
                "Whole blood, homogeneous",
                "Whole blood, separated",
                "Platelet rich plasma",
                "Platelet poor plasma",
                "Serum, NOS (not otherwise specified)",
                "Plasma, NOS (not otherwise specified)"
            };

            validVersionDescriptions[HL7Version.v28] = new string[8]
            {
                "Supernatant",
                "Sediment",
                "Whole blood, homogeneous",
                "Whole blood, separated",
                "Platelet rich plasma",
                "Platelet poor plasma",
                "Serum, NOS (not otherwise specified)",
                "Plasma, NOS (not otherwise specified)"
            };

            // Last description array. After the constructor finishes, all three dictionaries hold
            // exactly the keys v24, v25, v251, v26, v27, v28 and v281.
            validVersionDescriptions[HL7Version.v281] = new string[8]
            {
                "Supernatant",
                "Sediment",
                "Whole blood, homogeneous",
                "Whole blood, separated",
                "Platelet rich plasma",
                "Platelet poor plasma",
                "Serum, NOS (not otherwise specified)",
                "Plasma, NOS (not otherwise specified)"
            };
        }

        /// <summary>
        /// The override accepts a property name, its owning object and the value, but returns a new
        /// empty array for all of them, including null.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns a new zero-length array on each call rather than a shared one.
            return new ValidationIssue[] { };
        }
    }
}
