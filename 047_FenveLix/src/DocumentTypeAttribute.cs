/*
 * Builds the document type tables for HL7 v2.3 through v2.8.1, all marked as user-defined. v2.3
 * has fifteen codes in a non-alphabetic order. v2.3.1 and every later version share fourteen codes
 * sorted alphabetically. Within a version, the code at index i is described by the string at index
 * i of the matching description array, so any edit must change both arrays at the same position.
 */
using TorveNor;
using System;
using System.Collections.Generic;

namespace FenveLix
{
    /// <summary>
    /// Instances carry their own copies of all three dictionaries. Nothing here is static, so each
    /// attribute instance builds the full set of arrays in its constructor.
    /// </summary>
    public class DocumentTypeAttribute : RuleAttribute
    {
        Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Every version maps to User. Changing one entry affects only that version's table kind.
        /// </summary>
        Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// Fills the table-type map for all nine versions, then the code arrays, then the
        /// descriptions. Each assignment uses the indexer, so a repeated key would silently replace
        /// the earlier array rather than throw.
        /// </summary>
        public DocumentTypeAttribute()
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

            // Fifteen v2.3 codes starting with HP, OP and PC. Index 8 "CN" pairs with "Consult",
            // and index 11 "AR" pairs with "Autopsy report".
            validVersionCodes[HL7Version.v23] = new[]{
                "HP",
                "OP",
                "PC",
                "PH",
                "PN",
                "PR",
                "SP",
                "TS",
                "CN",
                "DI",
                "DS",
                "AR",
                "CC",
                "CD",
                "ED"
            };
            // From v2.3.1 the list is alphabetical and "CC" is dropped, leaving fourteen codes.
            // "AR" moves to index 0 and "TS" to index 13.
            validVersionCodes[HL7Version.v231] = new[]{
                "AR",
                "CD",
                "CN",
                "DI",
                "DS",
                "ED",
                "HP",
                "OP",
                "PC",
                "PH",
                "PN",
                "PR",
                "SP",
                "TS"
            };
            // v2.4 gets a separate array with the same content as v2.3.1, so altering it does not
            // change v2.3.1.
            validVersionCodes[HL7Version.v24] = new[]{
                "AR",
                "CD",
                "CN",
                "DI",
                "DS",
                "ED",
                "HP",
                "OP",
                "PC",
                "PH",
                "PN",
                "PR",
                "SP",
                "TS"
            };
            validVersionCodes[HL7Version.v25] = new[]{
                "AR",
                "CD",
                "CN",
                "DI",
                "DS",
                "ED",
                "HP",
                "OP",
                "PC",
                "PH",
                "PN",
                "PR",
                "SP",
                "TS"
            };
            validVersionCodes[HL7Version.v251] = new[]{
                "AR",
                "CD",
                "CN",
                "DI",
                "DS",
                "ED",
                "HP",
                "OP",
                "PC",
                "PH",
                "PN",
                "PR",
                "SP",
                "TS"
            };
            validVersionCodes[HL7Version.v26] = new[]{
                "AR",
                "CD",
                "CN",
                "DI",
                "DS",
                "ED",
                "HP",
                "OP",
                "PC",
                "PH",
                "PN",
                "PR",
                "SP",
                "TS"
            };
            validVersionCodes[HL7Version.v27] = new[]{
                "AR",
                "CD",
                "CN",
                "DI",
                "DS",
                "ED",
                "HP",
                "OP",
                "PC",
                "PH",
                "PN",
                "PR",
                "SP",
                "TS"
            };
            // v2.8 and v2.8.1 keep the same fourteen codes in the same order as v2.3.1.
            validVersionCodes[HL7Version.v28] = new[]{
                "AR",
                "CD",
                "CN",
                "DI",
                "DS",
                "ED",
                "HP",
                "OP",
                "PC",
                "PH",
                "PN",
                "PR",
                "SP",
                "TS"
            };
            validVersionCodes[HL7Version.v281] = new[]{
                "AR",
                "CD",
                "CN",
                "DI",
                "DS",
                "ED",
                "HP",
                "OP",
                "PC",
                "PH",
                "PN",
                "PR",
                "SP",
                "TS"
            };

            // Fifteen descriptions matching the v2.3 codes. "CC" at index 12 and "CD" at index 13
            // both read "Cardiodiagnostics", so in this version the text alone does not identify a
            // single code.
            validVersionDescriptions[HL7Version.v23] = new[]{
                "History and physical examination",
                "Operative report",
                "Psychiatric consultation",
                "Psychiatric history and physical examination",
                "Procedure note",
                "Progress note",
                "Surgical pathology",
                "Transfer summary",
                "Consult",
                "Diagnostic imaging",
                "Discharge summary",
                "Autopsy report",
                "Cardiodiagnostics",
                "Cardiodiagnostics",
                "Emergency department report"
            };
            // Sorted by code, not by description. Index 2 "CN" is "Consultation", replacing the
            // v2.3 wording "Consult", and index 5 "ED" is "Emergency department report".
            validVersionDescriptions[HL7Version.v231] = new[]{
                "Autopsy report",
                "Cardiodiagnostics",
                "Consultation",
                "Diagnostic imaging",
                "Discharge summary",
                "Emergency department report",
                "History and physical examination",
                "Operative report",
                "Psychiatric consultation",
                "Psychiatric history and physical examination",
                "Procedure note",
                "Progress note",
                "Surgical pathology",
                "Transfer summary"
            };
            // Same fourteen descriptions as v2.3.1, and they must stay aligned with the v2.4 code
            // array above.
            validVersionDescriptions[HL7Version.v24] = new[]{
                "Autopsy report",
                "Cardiodiagnostics",
                "Consultation",
                "Diagnostic imaging",
                "Discharge summary",
                "Emergency department report",
                "History and physical examination",
                "Operative report",
                "Psychiatric consultation",
                "Psychiatric history and physical examination",
                "Procedure note",
                "Progress note",
                "Surgical pathology",
                "Transfer summary"
            };
            validVersionDescriptions[HL7Version.v25] = new[]{
                "Autopsy report",
                "Cardiodiagnostics",
                "Consultation",
                "Diagnostic imaging",
                "Discharge summary",
                "Emergency department report",
                "History and physical examination",
                "Operative report",
                "Psychiatric consultation",
                "Psychiatric history and physical examination",
                "Procedure note",
                "Progress note",
                "Surgical pathology",
                "Transfer summary"
            };
            validVersionDescriptions[HL7Version.v251] = new[]{
                "Autopsy report",
                "Cardiodiagnostics",
                "Consultation",
                "Diagnostic imaging",
                "Discharge summary",
                "Emergency department report",
                "History and physical examination",
                "Operative report",
                "Psychiatric consultation",
                "Psychiatric history and physical examination",
                "Procedure note",
                "Progress note",
                "Surgical pathology",
                "Transfer summary"
            };
            validVersionDescriptions[HL7Version.v26] = new[]{
                "Autopsy report",
                "Cardiodiagnostics",
                "Consultation",
                "Diagnostic imaging",
                "Discharge summary",
                "Emergency department report",
                "History and physical examination",
                "Operative report",
                "Psychiatric consultation",
                "Psychiatric history and physical examination",
                "Procedure note",
                "Progress note",
                "Surgical pathology",
                "Transfer summary"
            };
            validVersionDescriptions[HL7Version.v27] = new[]{
                "Autopsy report",
                "Cardiodiagnostics",
                "Consultation",
                "Diagnostic imaging",
                "Discharge summary",
                "Emergency department report",
                "History and physical examination",
                "Operative report",
                "Psychiatric consultation",
                "Psychiatric history and physical examination",
                "Procedure note",
                "Progress note",
                "Surgical pathology",
                "Transfer summary"
            };
            // The same fourteen descriptions again. A search by description text finds one match
            // per entry here, unlike v2.3, where "Cardiodiagnostics" appears twice.
            validVersionDescriptions[HL7Version.v28] = new[]{
                "Autopsy report",
                "Cardiodiagnostics",
                "Consultation",
                "Diagnostic imaging",
                "Discharge summary",
                "Emergency department report",
                "History and physical examination",
                "Operative report",
                "Psychiatric consultation",
                "Psychiatric history and physical examination",
                "Procedure note",
                "Progress note",
                "Surgical pathology",
                "Transfer summary"
            };
            // The last table set. It matches the v2.8 arrays entry for entry but is held in a
            // separate array.
            validVersionDescriptions[HL7Version.v281] = new[]{
                "Autopsy report",
                "Cardiodiagnostics",
                "Consultation",
                "Diagnostic imaging",
                "Discharge summary",
                "Emergency department report",
                "History and physical examination",
                "Operative report",
                "Psychiatric consultation",
                "Psychiatric history and physical examination",
                "Procedure note",
                "Progress note",
                "Surgical pathology",
                "Transfer summary"
            };
        }

        /// <summary>
        /// Ignores its arguments and returns an empty ValidationIssue array.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            return new ValidationIssue[0];
        }
    }
}
