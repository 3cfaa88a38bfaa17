/*
 * Holds the components of an HL7 composite with up to 22 positions, each kept as a serializable
 * property. The HL7Field attributes on each property record, per HL7 version, the component
 * position, that it does not repeat, that it is required, and its HL7 type code. GetER7 reads the
 * properties back in position order, adding plain strings as they are and passing DTM values
 * through GetER7TextForDataPart, then joins them with the options' component separator. Positions
 * 1 and 4 each have a second property listed only for v24, and GetER7 falls back to it when the
 * main property is null. Positions 7 to 22 carry attributes for v27, v28 and v281 only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// With DataContract on the class and DataMember on each property, a DataContractSerializer
    /// writes only these properties, under their property names, so renaming one changes the
    /// serialized form.
    /// </summary>
    [DataContract]
    public class CF : AbstractDataType
    {
        /// <summary>
        /// Position 1 has no v24 attribute here; identifierID takes position 1 for v24, so each
        /// listed version has one property claiming this slot. The HL7 type code is ID for v23 and
        /// ST from v231 on, while the property stays a string either way.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Identifier", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public string Identifier { get; set; }

        /// <summary>
        /// Unlike positions 1 and 4, this property lists every version from v23 to v281, v24
        /// included, always with type FT, so it needs no v24 counterpart.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Formatted Text", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "FT")]
        public string FormattedText { get; set; }

        /// <summary>
        /// The type code for position 3 changes across versions: ST for v23 and v231, IS for v24,
        /// and ID from v25 on. The CodingSystem marker also sits on positions 6 and 12, the other
        /// coding system names.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Name of Coding System", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [CodingSystem]
        public string NameofCodingSystem { get; set; }

        /// <summary>
        /// Same split as position 1: there is no v24 attribute, alternateidentifierID covers v24 at
        /// position 4, and the type is ID for v23, then ST from v231.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Alternate Identifier", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ST")]
        public string AlternateIdentifier { get; set; }

        /// <summary>
        /// Mirrors position 2 for the alternate code, with FT in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Alternate Formatted Text", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "FT")]
        public string AlternateFormattedText { get; set; }

        /// <summary>
        /// Mirrors position 3: ST for v23 and v231, IS in v24, then ID from v25.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Name of Alternate Coding System", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [CodingSystem]
        public string NameofAlternateCodingSystem { get; set; }

        /// <summary>
        /// Positions 7 to 22 appear only in the v27, v28 and v281 attribute sets, so for earlier
        /// versions these properties have no HL7Field mapping. GetER7 still writes them when they
        /// are set, since it never checks a version.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Coding System Version ID", 7)]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "ST")]
        public string CodingSystemVersionID { get; set; }

        [DataMember]
        [PropertyClassification("8 Alternate Coding System Version ID", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "ST")]
        public string AlternateCodingSystemVersionID { get; set; }

        [DataMember]
        [PropertyClassification("9 Original Text", 9)]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "ST")]
        public string OriginalText { get; set; }

        /// <summary>
        /// Positions 10 to 13 repeat the identifier, text, coding system name and version pattern
        /// for a second alternate code.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Second Alternate Identifier", 10)]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "ST")]
        public string SecondAlternateIdentifier { get; set; }

        [DataMember]
        [PropertyClassification("11 Second Alternate Formatted Text", 11)]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "FT")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "FT")]
        public string SecondAlternateFormattedText { get; set; }

        /// <summary>
        /// Unlike positions 3 and 6, this one is typed ID in every listed version, because it lists
        /// only v27 and later.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 Name of Second Alternate Coding System", 12)]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "ID")]
        [CodingSystem]
        public string NameofSecondAlternateCodingSystem { get; set; }

        [DataMember]
        [PropertyClassification("13 Second Alternate Coding System Version ID", 13)]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "ST")]
        public string SecondAlternateCodingSystemVersionID { get; set; }

        /// <summary>
        /// Positions 14 to 22 come in three groups of coding system OID, value set OID and value
        /// set version, for the main, alternate and second alternate codes in turn.
        /// </summary>
        [DataMember]
        [PropertyClassification("14 Coding System OID", 14)]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "ST")]
        public string CodingSystemOID { get; set; }

        [DataMember]
        [PropertyClassification("15 Value Set OID", 15)]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "ST")]
        public string ValueSetOID { get; set; }

        /// <summary>
        /// The value set version is a DTM object, not a string, so GetER7 turns it into text
        /// through GetER7TextForDataPart with the same options rather than adding it directly.
        /// Positions 19 and 22 are handled the same way.
        /// </summary>
        [DataMember]
        [PropertyClassification("16 Value Set Version ID", 16)]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM ValueSetVersionID { get; set; }

        [DataMember]
        [PropertyClassification("17 Alternate Coding System OID", 17)]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "ST")]
        public string AlternateCodingSystemOID { get; set; }

        [DataMember]
        [PropertyClassification("18 Alternate Value Set OID", 18)]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "ST")]
        public string AlternateValueSetOID { get; set; }

        [DataMember]
        [PropertyClassification("19 Alternate Value Set Version ID", 19)]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM AlternateValueSetVersionID { get; set; }

        [DataMember]
        [PropertyClassification("20 Second Alternate Coding System OID", 20)]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "ST")]
        public string SecondAlternateCodingSystemOID { get; set; }

        [DataMember]
        [PropertyClassification("21 Second Alternate Value Set OID", 21)]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "ST")]
        public string SecondAlternateValueSetOID { get; set; }

        [DataMember]
        [PropertyClassification("22 Second Alternate Value Set Version ID", 22)]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM SecondAlternateValueSetVersionID { get; set; }

        /// <summary>
        /// This is the v24-only counterpart of Identifier at position 1. It and alternateidentifierID
        /// are declared last, since Parse fills the components in declaration order.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 identifier ID", 1)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ID")]
        public string identifierID { get; set; }

        /// <summary>
        /// Holds position 4 for v24 only, as the counterpart of AlternateIdentifier. GetER7 uses it
        /// only when AlternateIdentifier is null, so a non-null but empty AlternateIdentifier still
        /// wins over it.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 alternate identifier ID", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ID")]
        public string alternateidentifierID { get; set; }

        /// <summary>
        /// The output order follows the component positions.
        /// identifierID and alternateidentifierID (v24 only) fill slots 1 and 4 when Identifier and
        /// AlternateIdentifier are not set. Likewise, OriginalText (position 9) is written before the
        /// position 14 to 22 fields. Reordering these Add calls shifts every later component.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // One entry per position, 22 in all, so list index i holds component position i plus
            // one.
            var items = new List<string>();
            // The ?? falls back only on null. If Identifier is "" and identifierID is "X", slot 1
            // is written empty and "X" is not written; if both are set, Identifier wins.
            items.Add(Identifier ?? identifierID);
            // Plain string components go in as they are. string.Join writes any null entry as an
            // empty component, so an unset value between two set ones yields two adjacent
            // separators.
            items.Add(FormattedText);
            items.Add(NameofCodingSystem);
            // Same null-only fallback as slot 1, here to the v24 alternateidentifierID.
            items.Add(AlternateIdentifier ?? alternateidentifierID);
            items.Add(AlternateFormattedText);
            items.Add(NameofAlternateCodingSystem);
            // Positions 7 and 8 are the version IDs of the main and alternate coding systems, and
            // GetER7 writes them whatever the HL7 version, since it never consults one.
            items.Add(CodingSystemVersionID);
            items.Add(AlternateCodingSystemVersionID);
            items.Add(OriginalText);
            items.Add(SecondAlternateIdentifier);
            items.Add(SecondAlternateFormattedText);
            items.Add(NameofSecondAlternateCodingSystem);
            items.Add(SecondAlternateCodingSystemVersionID);
            items.Add(CodingSystemOID);
            items.Add(ValueSetOID);
            // Suppose only Identifier "A" and ValueSetVersionID are set. The list then holds "A",
            // fourteen null entries, the DTM text at index 15 and six more entries after it, so
            // the DTM lands in component 16.
            items.Add(GetER7TextForDataPart(ValueSetVersionID, options));
            items.Add(AlternateCodingSystemOID);
            items.Add(AlternateValueSetOID);
            items.Add(GetER7TextForDataPart(AlternateValueSetVersionID, options));
            items.Add(SecondAlternateCodingSystemOID);
            items.Add(SecondAlternateValueSetOID);
            items.Add(GetER7TextForDataPart(SecondAlternateValueSetVersionID, options));
            // The components are joined with the component separator, and any trailing separators
            // are then trimmed. For example, if only Identifier "A" and FormattedText "B" are set,
            // this gives "A^B" rather than "A^B" followed by 20 separators, assuming '^' is the
            // separator.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), items.ToArray()), options);
        }
    }
}
