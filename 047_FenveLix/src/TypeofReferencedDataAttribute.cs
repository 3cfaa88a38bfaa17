/*
 * Keeps, for each HL7 version from v23 to v281, a table classification and the allowed codes for
 * kinds of referenced content (application data, audio, formatted text, images, scanned documents
 * and the like), each with a description, and provides a rule check that reports no issues. All
 * data is written once in the constructor into three private dictionaries keyed by HL7Version. The
 * codes and descriptions for one version are two separate arrays that line up by position.
 * RunRule, the only method besides the constructor, returns an empty issue array on every call.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// Each instance owns its own dictionaries, because the fields are set up per object rather
    /// than shared statically.
    /// </summary>
    public class TypeofReferencedDataAttribute : RuleAttribute
    {
        /// <summary>
        /// Allowed codes per version, in the same order as their descriptions in
        /// validVersionDescriptions for that version.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Table classification per version. Only v23 differs from the rest.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// The indexer is used throughout, so assigning the same version twice keeps the last array
        /// instead of throwing, as Add would.
        /// </summary>
        public TypeofReferencedDataAttribute()
        {
            // v23 is marked UserGroupNationalDefined, unlike every later version. The remaining
            // eight versions are all HL7.
            this.tableVersionTypes[HL7Version.v23] = HL7TableType.UserGroupNationalDefined;
            this.tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            
            // Eight v23 codes in alphabetical order, matched one-to-one by the eight v23
            // descriptions. For example, 'AP' at index 0 goes with the other-application-data text
            // and 'TX' at index 7 with the machine readable text document.
            this.validVersionCodes[HL7Version.v23] = new string[] {
                "AP",
                "AU",
                "FT",
                "IM",
                "NS",
                "SD",
                "SI",
                "TX",
            };
            
            // The v231 list has 13 entries and is not alphabetical. The two-letter codes come
            // first, then TEXT and SGML, then 'Image', 'Audio' and 'Application' alongside the
            // existing 'IM', 'AU' and 'AP'. The v231 descriptions follow this exact order, so
            // inserting a code here needs an insertion at the same index there.
            this.validVersionCodes[HL7Version.v231] = new string[] {
                "SI",
                "NS",
                "SD",
                "TX",
                "FT",
                "IM",
                "TEXT",
                "SGML",
                "AU",
                "AP",
                "Image",
                "Audio",
                "Application",
            };
            
            // From v24 on, the same ten codes appear in alphabetical order, with 'multipart' at
            // index 4 and without SGML or the long-form names. v24, v25, v251, v26, v27, v28 and
            // v281 each hold a separate array with identical contents, so a change meant for all
            // of them has to be repeated in each.
            this.validVersionCodes[HL7Version.v24] = new string[] {
                "AP",
                "AU",
                "FT",
                "IM",
                "multipart",
                "NS",
                "SD",
                "SI",
                "TEXT",
                "TX",
            };
            
            this.validVersionCodes[HL7Version.v25] = new string[] {
                "AP",
                "AU",
                "FT",
                "IM",
                "multipart",
                "NS",
                "SD",
                "SI",
                "TEXT",
                "TX",
            };
            
            this.validVersionCodes[HL7Version.v251] = new string[] {
                "AP",
                "AU",
                "FT",
                "IM",
                "multipart",
                "NS",
                "SD",
                "SI",
                "TEXT",
                "TX",
            };
            
            this.validVersionCodes[HL7Version.v26] = new string[] {
                "AP",
                "AU",
                "FT",
                "IM",
                "multipart",
                "NS",
                "SD",
                "SI",
                "TEXT",
                "TX",
            };
            
            this.validVersionCodes[HL7Version.v27] = new string[] {
                "AP",
                "AU",
                "FT",
                "IM",
                "multipart",
                "NS",
                "SD",
                "SI",
                "TEXT",
                "TX",
            };
            
            this.validVersionCodes[HL7Version.v28] = new string[] {
                "AP",
                "AU",
                "FT",
                "IM",
                "multipart",
                "NS",
                "SD",
                "SI",
                "TEXT",
                "TX",
            };
            
            this.validVersionCodes[HL7Version.v281] = new string[] {
                "AP",
                "AU",
                "FT",
                "IM",
                "multipart",
                "NS",
                "SD",
                "SI",
                "TEXT",
                "TX",
            };

            // Index-aligned with the v23 codes. Index 2, 'FT', maps to Formatted Text, and index
            // 5, 'SD', maps to Scanned Document.
            this.validVersionDescriptions[HL7Version.v23] = new string[] {
                "Other application data, typically uninterpreted binary data",
                "Audio Data",
                "Formatted Text",
                "Image Data",
                "Non-scanned Image",
                "Scanned Document",
                "Scanned Image",
                "Machine Readable Text Document",
            };
            
            // Thirteen entries matching the v231 codes by position. For example, index 6 ('TEXT')
            // reads as the V2.3.1-and-later text document, while index 3 ('TX') is the V2.2-only
            // one, and index 7 ('SGML') is the markup language entry.
            this.validVersionDescriptions[HL7Version.v231] = new string[] {
                "Scanned image (HL7 V2.2 only)",
                "Non-scanned image (HL7 V2.2 only)",
                "Scanned document (HL7 V2.2 only)",
                "Machine readable text document (HL7 V2.2 only)",
                "Formatted text (HL7 V2.2 only)",
                "Image data  (new  with HL7 v 2.3)",
                "Machine readable text document (HL7 V2.3.1 and later)",
                "Structured Generalized Markup Language (HL7 V2.3 and later)",
                "Audio data  (new with HL7 v 2.3)",
                "Other application data, typically uninterpreted binary data  (new with HL7 v 2.3)",
                "Image data  (HL7 V2.3 and later)",
                "Audio data  (HL7 V2.3 and later)",
                "Other application data, typically uninterpreted binary data  (HL7 V2.3 and later)",
            };
            
            // Ten entries for the ten v24 codes. Index 4 pairs 'multipart' with the MIME multipart
            // package, and indices 8 ('TEXT') and 9 ('TX') pair with the two machine readable text
            // document descriptions.
            this.validVersionDescriptions[HL7Version.v24] = new string[] {
                "Other application data, typically uninterpreted binary data  (HL7 V2.3 and later)",
                "Audio data  (HL7 V2.3 and later)",
                "Formatted text (HL7 V2.2 only)",
                "Image data  (HL7 V2.3 and later)",
                "MIME multipart package",
                "Non-scanned image (HL7 V2.2 only)",
                "Scanned document (HL7 V2.2 only)",
                "Scanned image (HL7 V2.2 only)",
                "Machine readable text document (HL7 V2.3.1 and later)",
                "Machine readable text document (HL7 V2.2 only)",
            };
            
            // From v25 on, the texts match v24 except for whitespace: v24 puts two spaces before
            // several parentheses, and most later arrays use one. This matters if descriptions are
            // ever compared as exact strings.
            this.validVersionDescriptions[HL7Version.v25] = new string[] {
                "Other application data, typically uninterpreted binary data (HL7 V2.3 and later)",
                "Audio data (HL7 V2.3 and later)",
                "Formatted text (HL7 V2.2 only)",
                "Image data (HL7 V2.3 and later)",
                "MIME multipart package",
                "Non-scanned image (HL7 V2.2 only)",
                "Scanned document (HL7 V2.2 only)",
                "Scanned image (HL7 V2.2 only)",
                "Machine readable text document (HL7 V2.3.1 and later)",
                "Machine readable text document (HL7 V2.2 only)",
            };
            
            // v251 keeps the double space only in its first entry. The other nine entries match
            // v25 character for character.
            this.validVersionDescriptions[HL7Version.v251] = new string[] {
                "Other application data, typically uninterpreted binary data  (HL7 V2.3 and later)",
                "Audio data (HL7 V2.3 and later)",
                "Formatted text (HL7 V2.2 only)",
                "Image data (HL7 V2.3 and later)",
                "MIME multipart package",
                "Non-scanned image (HL7 V2.2 only)",
                "Scanned document (HL7 V2.2 only)",
                "Scanned image (HL7 V2.2 only)",
                "Machine readable text document (HL7 V2.3.1 and later)",
                "Machine readable text document (HL7 V2.2 only)",
            };
            
            this.validVersionDescriptions[HL7Version.v26] = new string[] {
                "Other application data, typically uninterpreted binary data (HL7 V2.3 and later)",
                "Audio data (HL7 V2.3 and later)",
                "Formatted text (HL7 V2.2 only)",
                "Image data (HL7 V2.3 and later)",
                "MIME multipart package",
                "Non-scanned image (HL7 V2.2 only)",
                "Scanned document (HL7 V2.2 only)",
                "Scanned image (HL7 V2.2 only)",
                "Machine readable text document (HL7 V2.3.1 and later)",
                "Machine readable text document (HL7 V2.2 only)",
            };
            
            this.validVersionDescriptions[HL7Version.v27] = new string[] {
                "Other application data, typically uninterpreted binary data (HL7 V2.3 and later)",
                "Audio data (HL7 V2.3 and later)",
                "Formatted text (HL7 V2.2 only)",
                "Image data (HL7 V2.3 and later)",
                "MIME multipart package",
                "Non-scanned image (HL7 V2.2 only)",
                "Scanned document (HL7 V2.2 only)",
                "Scanned image (HL7 V2.2 only)",
                "Machine readable text document (HL7 V2.3.1 and later)",
                "Machine readable text document (HL7 V2.2 only)",
            };
            
            this.validVersionDescriptions[HL7Version.v28] = new string[] {
                "Other application data, typically uninterpreted binary data (HL7 V2.3 and later)",
                "Audio data (HL7 V2.3 and later)",
                "Formatted text (HL7 V2.2 only)",
                "Image data (HL7 V2.3 and later)",
                "MIME multipart package",
                "Non-scanned image (HL7 V2.2 only)",
                "Scanned document (HL7 V2.2 only)",
                "Scanned image (HL7 V2.2 only)",
                "Machine readable text document (HL7 V2.3.1 and later)",
                "Machine readable text document (HL7 V2.2 only)",
            };
            
            this.validVersionDescriptions[HL7Version.v281] = new string[] {
                "Other application data, typically uninterpreted binary data (HL7 V2.3 and later)",
                "Audio data (HL7 V2.3 and later)",
                "Formatted text (HL7 V2.2 only)",
                "Image data (HL7 V2.3 and later)",
                "MIME multipart package",
                "Non-scanned image (HL7 V2.2 only)",
                "Scanned document (HL7 V2.2 only)",
                "Scanned image (HL7 V2.2 only)",
                "Machine readable text document (HL7 V2.3.1 and later)",
                "Machine readable text document (HL7 V2.2 only)",
            };
        }

        /// <summary>
        /// Returns a new empty array on every call, since the list starts empty and nothing is
        /// added before ToArray. Callers see zero issues but never null.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            var retVal = new List<ValidationIssue>();

            return retVal.ToArray();
        }
    }
}
