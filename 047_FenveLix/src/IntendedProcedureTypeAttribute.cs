/*
 * Holds a thirteen-entry code table with parallel descriptions and the HL7 table type, defined
 * only for versions v28 and v281. The constructor fills the three dictionaries with those two
 * keys. RunRule returns no issues.
 */
using System;
using System.Collections.Generic;
using TorveNor;

namespace FenveLix
{
    public class IntendedProcedureTypeAttribute : RuleAttribute
    {
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Only v28 and v281 are keys, so for any other version, such as v25, the indexer throws
        /// KeyNotFoundException and TryGetValue returns false.
        /// </summary>
        public IntendedProcedureTypeAttribute() : base()
        {
            tableVersionTypes.Add(HL7Version.v28, HL7TableType.HL7);
            tableVersionTypes.Add(HL7Version.v281, HL7TableType.HL7);
            // Thirteen codes, parallel to the thirteen descriptions below; for example, index 1
            // pairs "2RC" with "Double Red Cells".
            validVersionCodes.Add(HL7Version.v28, new string[]{"WBL","2RC","PLS","PLT","PNP","PNR","PPR","GRN","HEM","HPC","LYM","THA","THW"});
            validVersionCodes.Add(HL7Version.v281, new string[]{"WBL","2RC","PLS","PLT","PNP","PNR","PPR","GRN","HEM","HPC","LYM","THA","THW"});
            validVersionDescriptions.Add(HL7Version.v28, new string[]{"Whole Blood", "Double Red Cells", "Plasma", "Platelets", "Platelets and Plasma", "Platelets and Red Cells", "Platelets, Plasma, and Red Cells", "Granulocytes", "Hemachromatosis", "Hematopoietic Progenitor Cells", "Lymphocytes", "Therapeutic Apheresis", "Therapeutic Whole Blood"});
            validVersionDescriptions.Add(HL7Version.v281, new string[]{"Whole Blood", "Double Red Cells", "Plasma", "Platelets", "Platelets and Plasma", "Platelets and Red Cells", "Platelets, Plasma, and Red Cells", "Granulocytes", "Hemachromatosis", "Hematopoietic Progenitor Cells", "Lymphocytes", "Therapeutic Apheresis", "Therapeutic Whole Blood"});
        }

        /// <summary>
        /// Returns a fresh zero-length array without examining its arguments, so every value
        /// passes.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
