/*
 * Holds HL7 table 0065 as three dictionaries keyed by HL7Version, which the constructor fills for
 * each new instance: the table type, the valid codes, and the descriptions for those codes. All
 * nine versions from v23 through v281 get the HL7 table type and the same seven codes and seven
 * descriptions, in the same order. RunRule, the override of RuleAttribute's rule hook, returns a
 * new empty ValidationIssue array whatever arguments it gets, so the result does not depend on the
 * tables.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    /// <summary>
    /// TABLE - 0065 Specimen Action Code
    /// </summary>
    public class SpecimenActionCodeAttribute : RuleAttribute
    {
        /// <summary>
        /// Maps each listed version to its code array. A version the constructor does not assign
        /// has no key, so reading it through the indexer throws KeyNotFoundException, while
        /// TryGetValue returns false.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions are stored in the same order as validVersionCodes for the same version. For
        /// v23, index 0 "A" lines up with "Add ordered tests to the existing specimen" and index 6
        /// "S" with "Schedule the tests specified below". Reordering or resizing one array without
        /// the other breaks that pairing.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Records whether each version's table is HL7 or User type; every version in this class
        /// maps to HL7.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Each instance builds its own dictionaries and arrays here. Entries are set through the
        /// indexer rather than Add, so assigning the same version twice keeps the last value
        /// instead of throwing.
        /// </summary>
        public SpecimenActionCodeAttribute()
        {
            // Set up table types for each HL7 version
            tableVersionTypes[HL7Version.v23] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            // v281 is the last version set. The three dictionaries end up with the same nine keys,
            // so a version found in one is also found in the other two.
            tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;

            // Set up valid codes for each HL7 version
            validVersionCodes[HL7Version.v23] = new string[7]
            {
                "A",
                "G",
                "L",
                "O",
                "P",
                "R",
                "S"
            };

            // Same seven codes as v23 in the same order, but in a separate array, so editing one
            // version's array leaves the others unchanged.
            validVersionCodes[HL7Version.v231] = new string[7]
            {
                "A",
                "G",
                "L",
                "O",
                "P",
                "R",
                "S"
            };

            validVersionCodes[HL7Version.v24] = new string[7]
            {
                "A",
                "G",
                "L",
                "O",
                "P",
                "R",
                "S"
            };

            validVersionCodes[HL7Version.v25] = new string[7]
            {
                "A",
                "G",
                "L",
                "O",
                "P",
                "R",
                "S"
            };

            validVersionCodes[HL7Version.v251] = new string[7]
            {
                "A",
                "G",
                "L",
                "O",
                "P",
                "R",
                "S"
            };

            validVersionCodes[HL7Version.v26] = new string[7]
            {
                "A",
                "G",
                "L",
                "O",
                "P",
                "R",
                "S"
            };

            validVersionCodes[HL7Version.v27] = new string[7]
            {
                "A",
                "G",
                "L",
                "O",
                "P",
                "R",
                "S"
            };

            validVersionCodes[HL7Version.v28] = new string[7]
            {
                "A",
                "G",
                "L",
                "O",
                "P",
                "R",
                "S"
            };

            // Last code array. Each of the nine versions now holds a seven-element array.
            validVersionCodes[HL7Version.v281] = new string[7]
            {
                "A",
                "G",
                "L",
                "O",
                "P",
                "R",
                "S"
            };

            // Set up valid descriptions for each HL7 version
            validVersionDescriptions[HL7Version.v23] = new string[7]
            {
                "Add ordered tests to the existing specimen",
                "Generated order; reflex order",
                "Lab to obtain specimen from patient",
                "Specimen obtained by service other than Lab",
                "Pending specimen; Order sent prior to delivery",
                "Revised order",
                "Schedule the tests specified below"
            };

            // Same seven texts as v23. Position 3 "Specimen obtained by service other than Lab"
            // lines up with code "O" in every version.
            validVersionDescriptions[HL7Version.v231] = new string[7]
            {
                "Add ordered tests to the existing specimen",
                "Generated order; reflex order",
                "Lab to obtain specimen from patient",
                "Specimen obtained by service other than Lab",
                "Pending specimen; Order sent prior to delivery",
                "Revised order",
                "Schedule the tests specified below"
            };

            validVersionDescriptions[HL7Version.v24] = new string[7]
            {
                "Add ordered tests to the existing specimen",
                "Generated order; reflex order",
                "Lab to obtain specimen from patient",
                "Specimen obtained by service other than Lab",
                "Pending specimen; Order sent prior to delivery",
                "Revised order",
                "Schedule the tests specified below"
            };

            validVersionDescriptions[HL7Version.v25] = new string[7]
            {
                "Add ordered tests to the existing specimen",
                "Generated order; reflex order",
                "Lab to obtain specimen from patient",
                "Specimen obtained by service other than Lab",
                "Pending specimen; Order sent prior to delivery",
                "Revised order",
                "Schedule the tests specified below"
            };

            validVersionDescriptions[HL7Version.v251] = new string[7]
            {
                "Add ordered tests to the existing specimen",
                "Generated order; reflex order",
                "Lab to obtain specimen from patient",
                "Specimen obtained by service other than Lab",
                "Pending specimen; Order sent prior to delivery",
                "Revised order",
                "Schedule the tests specified below"
            };

            validVersionDescriptions[HL7Version.v26] = new string[7]
            {
                "Add ordered tests to the existing specimen",
                "Generated order; reflex order",
                "Lab to obtain specimen from patient",
                "Specimen obtained by service other than Lab",
                "Pending specimen; Order sent prior to delivery",
                "Revised order",
                "Schedule the tests specified below"
            };

            validVersionDescriptions[HL7Version.v27] = new string[7]
            {
                "Add ordered tests to the existing specimen",
                "Generated order; reflex order",
                "Lab to obtain specimen from patient",
                "Specimen obtained by service other than Lab",
                "Pending specimen; Order sent prior to delivery",
                "Revised order",
                "Schedule the tests specified below"
            };

            validVersionDescriptions[HL7Version.v28] = new string[7]
            {
                "Add ordered tests to the existing specimen",
                "Generated order; reflex order",
                "Lab to obtain specimen from patient",
                "Specimen obtained by service other than Lab",
                "Pending specimen; Order sent prior to delivery",
                "Revised order",
                "Schedule the tests specified below"
            };

            // Last description array. Once it is set, every version has seven codes matched by
            // seven descriptions.
            validVersionDescriptions[HL7Version.v281] = new string[7]
            {
                "Add ordered tests to the existing specimen",
                "Generated order; reflex order",
                "Lab to obtain specimen from patient",
                "Specimen obtained by service other than Lab",
                "Pending specimen; Order sent prior to delivery",
                "Revised order",
                "Schedule the tests specified below"
            };
        }

        /// <summary>
        /// The name, owningObject and value arguments are accepted but not examined, so null, empty
        /// or any other input gives the same outcome.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            // Returns a zero-length array rather than null, so a caller can enumerate it or check
            // Length without testing for null.
            return new ValidationIssue[0];
        }
    }
}
