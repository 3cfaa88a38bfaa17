/*
 * Holds, for HL7 versions v23 through v281, the allowed identifier-scheme codes (DNS, GUID, ISO,
 * UUID, URI and others) with a description for each, plus a table classification per version, and
 * provides a rule check that reports no issues. The constructor writes everything into three
 * private dictionaries keyed by HL7Version. Within one version, the code array and the description
 * array are parallel: index i of one describes index i of the other. The lists grow over versions,
 * from ten codes in v231 and v24 to eleven from v25 with URI and fourteen from v27 with EUI64,
 * CLIA and CLIP. RunRule returns an empty array on every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;

namespace FenveLix
{
    /// <summary>
    /// Each instance builds fresh copies of all the tables in its constructor, so no array is
    /// shared between instances.
    /// </summary>
    public class UniversalIDTypeAttribute : RuleAttribute
    {
        /// <summary>
        /// Allowed codes per version. 'L,M,N' is one string containing commas, not three codes, so
        /// it counts as a single entry when indices are matched to descriptions.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionCodes = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Descriptions per version, with the same length and order as validVersionCodes for that
        /// version.
        /// </summary>
        private Dictionary<HL7Version, string[]> validVersionDescriptions = new Dictionary<HL7Version, string[]>();
        /// <summary>
        /// Table classification per version, set for all nine versions from v23 to v281.
        /// </summary>
        private Dictionary<HL7Version, HL7TableType> tableVersionTypes = new Dictionary<HL7Version, HL7TableType>();

        /// <summary>
        /// The order of the assignments does not matter, since each dictionary entry is written
        /// independently. Assigning the same key twice keeps only the last value, because the
        /// indexer overwrites instead of throwing as Add would.
        /// </summary>
        public UniversalIDTypeAttribute()
        {
            // v23 is the only version classified as User. The eight later versions are HL7.
            this.tableVersionTypes[HL7Version.v23] = HL7TableType.User;
            this.tableVersionTypes[HL7Version.v231] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v24] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v25] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v251] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v26] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v27] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v28] = HL7TableType.HL7;
            this.tableVersionTypes[HL7Version.v281] = HL7TableType.HL7;
            
            // v23 holds a one-element array, matched by a one-element array in
            // validVersionDescriptions.
            this.validVersionCodes[HL7Version.v23] = new string[] {
                "",
            };
            
            // Ten codes in ordinal string order. 'x400' and 'x500' come after 'UUID' because
            // lowercase letters follow uppercase ones, and 'Random' comes after 'L,M,N' since 'R'
            // follows 'L'.
            this.validVersionCodes[HL7Version.v231] = new string[] {
                "DNS",
                "GUID",
                "HCD",
                "HL7",
                "ISO",
                "L,M,N",
                "Random",
                "UUID",
                "x400",
                "x500",
            };
            
            // The same ten codes as v231, kept as a separate array.
            this.validVersionCodes[HL7Version.v24] = new string[] {
                "DNS",
                "GUID",
                "HCD",
                "HL7",
                "ISO",
                "L,M,N",
                "Random",
                "UUID",
                "x400",
                "x500",
            };
            
            // v25 inserts 'URI' at index 7, between 'Random' and 'UUID'. From here on, UUID sits
            // at index 8 and x500 at index 10, and the v25 descriptions shift the same way. v251
            // and v26 repeat this eleven-entry list.
            this.validVersionCodes[HL7Version.v25] = new string[] {
                "DNS",
                "GUID",
                "HCD",
                "HL7",
                "ISO",
                "L,M,N",
                "Random",
                "URI",
                "UUID",
                "x400",
                "x500",
            };
            
            this.validVersionCodes[HL7Version.v251] = new string[] {
                "DNS",
                "GUID",
                "HCD",
                "HL7",
                "ISO",
                "L,M,N",
                "Random",
                "URI",
                "UUID",
                "x400",
                "x500",
            };
            
            this.validVersionCodes[HL7Version.v26] = new string[] {
                "DNS",
                "GUID",
                "HCD",
                "HL7",
                "ISO",
                "L,M,N",
                "Random",
                "URI",
                "UUID",
                "x400",
                "x500",
            };
            
            // v27 adds 'EUI64', 'CLIA' and 'CLIP' at indices 1 to 3, directly after 'DNS'. This
            // breaks the ordinal order of earlier versions and moves every later code up by three,
            // for example 'ISO' from index 4 to 7 and 'x500' from 10 to 13. v28 and v281 repeat
            // this fourteen-entry list exactly.
            this.validVersionCodes[HL7Version.v27] = new string[] {
                "DNS",
                "EUI64",
                "CLIA",
                "CLIP",
                "GUID",
                "HCD",
                "HL7",
                "ISO",
                "L,M,N",
                "Random",
                "URI",
                "UUID",
                "x400",
                "x500",
            };
            
            this.validVersionCodes[HL7Version.v28] = new string[] {
                "DNS",
                "EUI64",
                "CLIA",
                "CLIP",
                "GUID",
                "HCD",
                "HL7",
                "ISO",
                "L,M,N",
                "Random",
                "URI",
                "UUID",
                "x400",
                "x500",
            };
            
            this.validVersionCodes[HL7Version.v281] = new string[] {
                "DNS",
                "EUI64",
                "CLIA",
                "CLIP",
                "GUID",
                "HCD",
                "HL7",
                "ISO",
                "L,M,N",
                "Random",
                "URI",
                "UUID",
                "x400",
                "x500",
            };

            // One element, the same length as the v23 code array.
            this.validVersionDescriptions[HL7Version.v23] = new string[] {
                "",
            };
            
            // Ten descriptions in the order of the v231 codes. Index 5, the locally defined
            // schemes text, belongs to the single 'L,M,N' entry, and index 1, 'Same as UUID.',
            // belongs to 'GUID'.
            this.validVersionDescriptions[HL7Version.v231] = new string[] {
                "An Internet dotted name. Either in ASCII or as integers",
                "Same as UUID.",
                "The CEN Healthcare Coding Scheme Designator. (Identifiers used in DICOM follow this assignment scheme.)",
                "Reserved for future HL7 registration schemes",
                "An International Standards Organization Object Identifier",
                "These are reserved for locally defined coding schemes.",
                "Usually a base64 encoded string of random bits.  The uniqueness depends on the length of the bits.  Mail systems often generate ASCII string  \"unique names,\" from a  combination of random bits and system names.  Obviously, such identifiers will not be con",
                "The DCE Universal Unique Identifier",
                "An X.400 MHS format identifier",
                "An X.500 directory name",
            };
            
            // Identical to v231 except for the number of spaces inside the Random description at
            // index 6.
            this.validVersionDescriptions[HL7Version.v24] = new string[] {
                "An Internet dotted name. Either in ASCII or as integers",
                "Same as UUID.",
                "The CEN Healthcare Coding Scheme Designator. (Identifiers used in DICOM follow this assignment scheme.)",
                "Reserved for future HL7 registration schemes",
                "An International Standards Organization Object Identifier",
                "These are reserved for locally defined coding schemes.",
                "Usually a base64 encoded string of random bits.   The uniqueness depends on the length of the bits.  Mail systems often generate ASCII string  \"unique names,\" from a combination of random bits and system names.  Obviously, such identifiers will not be con",
                "The DCE Universal Unique Identifier",
                "An X.400 MHS format identifier",
                "An X.500 directory name",
            };
            
            // Eleven entries for the eleven v25 codes. The Random text at index 6 is shortened,
            // and 'Uniform Resource Identifier' at index 7 pairs with the new 'URI' code.
            this.validVersionDescriptions[HL7Version.v25] = new string[] {
                "An Internet dotted name. Either in ASCII or as integers",
                "Same as UUID.",
                "The CEN Healthcare Coding Scheme Designator. (Identifiers used in DICOM follow this assignment scheme.)",
                "Reserved for future HL7 registration schemes",
                "An International Standards Organization Object Identifier",
                "These are reserved for locally defined coding schemes.",
                "Usually a base64 encoded string of random bits.",
                "Uniform Resource Identifier",
                "The DCE Universal Unique Identifier",
                "An X.400 MHS format identifier",
                "An X.500 directory name",
            };
            
            // Same layout as v25. The Random text at index 6 is longer and includes a literal
            // '<p>' tag, which is stored as plain text and not interpreted here.
            this.validVersionDescriptions[HL7Version.v251] = new string[] {
                "An Internet dotted name. Either in ASCII or as integers",
                "Same as UUID.",
                "The CEN Healthcare Coding Scheme Designator. (Identifiers used in DICOM follow this assignment scheme.)",
                "Reserved for future HL7 registration schemes",
                "An International Standards Organization Object Identifier",
                "These are reserved for locally defined coding schemes.",
                "Usually a base64 encoded string of random bits.<p>The uniqueness depends on the length of the bits. Mail systems often generate ASCII string \u00E2\u0080\u009Cunique names,\" from a combination of random bits and system names. Obviously, such identifiers will not be cons",
                "Uniform Resource Identifier",
                "The DCE Universal Unique Identifier",
                "An X.400 MHS format identifier",
                "An X.500 directory name",
            };
            
            // v26 has the same entries as v251, apart from some characters inside the Random text
            // at index 6.
            this.validVersionDescriptions[HL7Version.v26] = new string[] {
                "An Internet dotted name. Either in ASCII or as integers",
                "Same as UUID.",
                "The CEN Healthcare Coding Scheme Designator. (Identifiers used in DICOM follow this assignment scheme.)",
                "Reserved for future HL7 registration schemes",
                "An International Standards Organization Object Identifier",
                "These are reserved for locally defined coding schemes.",
                "Usually a base64 encoded string of random bits.<p>The uniqueness depends on the length of the bits. Mail systems often generate ASCII string \"unique names,\" from a combination of random bits and system names. Obviously, such identifiers will not be constr",
                "Uniform Resource Identifier",
                "The DCE Universal Unique Identifier",
                "An X.400 MHS format identifier",
                "An X.500 directory name",
            };
            
            // Fourteen descriptions aligned with the v27 codes. Index 1 describes 'EUI64', index 2
            // 'CLIA' and index 3 'CLIP', and index 4 ('Same as UUID.') still belongs to 'GUID'.
            // Several texts are reworded from earlier versions; for instance, 'L,M,N' at index 8
            // is now the locally defined coding entity identifier.
            this.validVersionDescriptions[HL7Version.v27] = new string[] {
                "An Internet host name, in accordance with RFC 1035; or an IP address. Either in ASCII or as integers, with periods between components (\"dotted\" notation).",
                "IEEE 64-bit Extended Unique Identifier is comprised of a  24-bit company identifier and a 40-bit instance identifier.  The value shall be formatted as 16 ASCII HEX digits, for example, \"AABBCC1122334455\".  The 24-bit company identifier, formally known as ",
                "Clinical Laboratory Improvement Amendments. Allows for the ability to designate organization identifier as a \"CLIA\" assigned number (for labs)",
                "Clinical laboratory Improvement Program. Allows for the ability to designate organization identifier as a \"CLIP\" assigned number (for labs).\u00C2\u00A0 Used by US Department of Defense.",
                "Same as UUID.",
                "The CEN Healthcare Coding Scheme Designator",
                "HL7 registration schemes",
                "An International Standards Organization Object Identifier (OID), in accordance with ISO/IEC 8824.  Formatted as decimal digits separated by periods; recommended limit of 64 characters",
                "Locally defined coding entity identifier.",
                "Usually a base64 encoded string of random bits.<p>Note: Random IDs are typically used for instance identifiers, rather than an identifier of an Assigning Authority that issues instance identifiers",
                "Uniform Resource Identifier",
                "The DCE Universal Unique Identifier, in accordance with RFC 4122. Recommended format is 32 hexadecimal digits separated by hyphens, in the digit grouping 8-4-4-4-12",
                "An X.400 MHS identifier. Recommended format is in accordance with RFC 1649",
                "An X.500 directory name",
            };
            
            // v28 and v281 repeat the v27 strings exactly, each in a separate array, so an edit to
            // one version's wording does not carry over to the others.
            this.validVersionDescriptions[HL7Version.v28] = new string[] {
                "An Internet host name, in accordance with RFC 1035; or an IP address. Either in ASCII or as integers, with periods between components (\"dotted\" notation).",
                "IEEE 64-bit Extended Unique Identifier is comprised of a  24-bit company identifier and a 40-bit instance identifier.  The value shall be formatted as 16 ASCII HEX digits, for example, \"AABBCC1122334455\".  The 24-bit company identifier, formally known as ",
                "Clinical Laboratory Improvement Amendments. Allows for the ability to designate organization identifier as a \"CLIA\" assigned number (for labs)",
                "Clinical laboratory Improvement Program. Allows for the ability to designate organization identifier as a \"CLIP\" assigned number (for labs).\u00C2\u00A0 Used by US Department of Defense.",
                "Same as UUID.",
                "The CEN Healthcare Coding Scheme Designator",
                "HL7 registration schemes",
                "An International Standards Organization Object Identifier (OID), in accordance with ISO/IEC 8824.  Formatted as decimal digits separated by periods; recommended limit of 64 characters",
                "Locally defined coding entity identifier.",
                "Usually a base64 encoded string of random bits.<p>Note: Random IDs are typically used for instance identifiers, rather than an identifier of an Assigning Authority that issues instance identifiers",
                "Uniform Resource Identifier",
                "The DCE Universal Unique Identifier, in accordance with RFC 4122. Recommended format is 32 hexadecimal digits separated by hyphens, in the digit grouping 8-4-4-4-12",
                "An X.400 MHS identifier. Recommended format is in accordance with RFC 1649",
                "An X.500 directory name",
            };
            
            this.validVersionDescriptions[HL7Version.v281] = new string[] {
                "An Internet host name, in accordance with RFC 1035; or an IP address. Either in ASCII or as integers, with periods between components (\"dotted\" notation).",
                "IEEE 64-bit Extended Unique Identifier is comprised of a  24-bit company identifier and a 40-bit instance identifier.  The value shall be formatted as 16 ASCII HEX digits, for example, \"AABBCC1122334455\".  The 24-bit company identifier, formally known as ",
                "Clinical Laboratory Improvement Amendments. Allows for the ability to designate organization identifier as a \"CLIA\" assigned number (for labs)",
                "Clinical laboratory Improvement Program. Allows for the ability to designate organization identifier as a \"CLIP\" assigned number (for labs).\u00C2\u00A0 Used by US Department of Defense.",
                "Same as UUID.",
                "The CEN Healthcare Coding Scheme Designator",
                "HL7 registration schemes",
                "An International Standards Organization Object Identifier (OID), in accordance with ISO/IEC 8824.  Formatted as decimal digits separated by periods; recommended limit of 64 characters",
                "Locally defined coding entity identifier.",
                "Usually a base64 encoded string of random bits.<p>Note: Random IDs are typically used for instance identifiers, rather than an identifier of an Assigning Authority that issues instance identifiers",
                "Uniform Resource Identifier",
                "The DCE Universal Unique Identifier, in accordance with RFC 4122. Recommended format is 32 hexadecimal digits separated by hyphens, in the digit grouping 8-4-4-4-12",
                "An X.400 MHS identifier. Recommended format is in accordance with RFC 1649",
                "An X.500 directory name",
            };
        }

        /// <summary>
        /// Gives the same empty result whatever the name, owning object or value. A fresh list is
        /// created, nothing is added, and ToArray turns it into a zero-length array rather than
        /// null.
        /// </summary>
        public override ValidationIssue[] RunRule(string name, object owningObject, object value)
        {
            var retVal = new List<ValidationIssue>();

            return retVal.ToArray();
        }
    }
}
