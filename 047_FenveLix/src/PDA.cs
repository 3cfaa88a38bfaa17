/*
 * Holds one PDA segment of an HL7 v2 message as a data-contract object and converts it to and from
 * its separator-delimited ER7 text. ConsumeTextSegment splits the raw segment on the configured
 * field separator and passes positions 1 to 9 to the AbstractSegment parsing helpers, storing each
 * result in the matching property. GetER7 walks the same nine properties in the same order and
 * joins them back behind the segment name, so the two methods must stay in step field by field.
 * The HL7Field attributes record, for each listed version, the field position, repeat rule,
 * required flag and type name, while PropertyClassification gives a label and a display order. The
 * twenty AdditionalValue properties pass only through data-contract serialization, because the ER7
 * methods cover positions 1 to 9 alone.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix {

    /// <summary>
    /// With DataContract, only members marked DataMember take part in data-contract serialization;
    /// here every property carries that mark, the twenty AdditionalValue slots included.
    /// </summary>
    [DataContract]
    public class PDA : AbstractSegment {

        /// <summary>
        /// Position 1 is the only repeatable field in this segment (HL7Repeat.True), so it is an
        /// array and is parsed with the generic array helper. The type name is CE for v24 to v251
        /// and CWE from v26 on, while the CLR type is CWE for every version.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Death Cause Code", 1)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.True, HL7Required.False, "CWE")]
        public CWE[] DeathCauseCode { get; set; }

        /// <summary>
        /// Position 2 is a single PL value with the same type name in every listed version from v24
        /// to v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Death Location", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "PL")]
        public PL DeathLocation { get; set; }
        /// <summary>
        /// Position 3 is kept as a plain string rather than a composite type. YesnoIndicator marks
        /// it as a yes/no value, but nothing in this class checks the content, so whatever text
        /// sits at position 3 is stored and written back as it is.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Death Certified Indicator", 3)]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string DeathCertifiedIndicator { get; set; }

        /// <summary>
        /// The type name is TS up to v251 and DTM from v26 on. The property is typed DTM for both,
        /// and ConsumeTextSegment always asks for typeof(DTM), whatever version the message
        /// declares.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Death Certificate Signed Date/Time", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM DeathCertificateSignedDateTime { get; set; }
        /// <summary>
        /// Position 5 holds one XCN. Position 8 reuses the same type, and both are written through
        /// GetER7TextForSegmentPart.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Death Certified By", 5)]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "XCN")]
        public XCN DeathCertifiedBy { get; set; }
        /// <summary>
        /// Like position 3, this is a string flagged with YesnoIndicator. GetER7 adds it to the
        /// output directly, so a null value becomes an empty field, because string.Join writes null
        /// elements as empty strings.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Autopsy Indicator", 6)]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string AutopsyIndicator { get; set; }

        /// <summary>
        /// Position 7 holds one DR value that covers both the start and the end of the range,
        /// instead of two separate fields.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Autopsy Start and End Date/Time", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DR")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DR")]
        public DR AutopsyStartandEndDateTime { get; set; }
        /// <summary>
        /// Position 8 is an XCN, like position 5. Its place in GetER7 must match the position
        /// argument 8 used in ConsumeTextSegment.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Autopsy Performed By", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "XCN")]
        public XCN AutopsyPerformedBy { get; set; }
        /// <summary>
        /// Position 9 is the last field ConsumeTextSegment reads and the last one GetER7 writes.
        /// This is why a split into more than ten parts (the segment name plus nine fields) is
        /// reported as lost data.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 Coroner Indicator", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string CoronerIndicator { get; set; }

        /// <summary>
        /// AdditionalValue1 to AdditionalValue20 take display orders 10 to 29, continuing after the
        /// nine standard fields. Each one claims HL7 position 1 for versions v23 to v27, gives no
        /// type name, and lists no v28 or v281 entry. ConsumeTextSegment and GetER7 never read or
        /// set them, so their content travels only through data-contract serialization.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue2", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue3", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue4", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue5", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue6", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue7", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue8", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue9", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue10", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue11", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue12", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue13", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue14", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue15", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue16", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue17", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue18", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue19", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// This is the last extra slot, at display order 29. Adding another slot means continuing
        /// this order at 30, so the display sequence stays unbroken.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }
        /// <summary>
        /// Fills the nine standard properties from the raw text of one segment. Index 0 of the
        /// split holds the segment name, so HL7 field n is read from allData[n]. Field-count
        /// problems are written to parserErrors, but the count checks do not stop parsing, so a
        /// caller has to inspect parserErrors to learn about them.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options) {
            // Example: with FieldSep '|', the text 'PDA|A^B|ROOM1|Y' splits into four parts,
            // 'PDA', 'A^B', 'ROOM1' and 'Y'. Position 3, the death certified indicator, is then
            // 'Y'.
            string[] allData = segmentTextData.Split(options.FieldSep);
            // Records a missing-data error but does not return, so the property assignments below
            // still run against allData.
            if (allData == null || allData.Length == 0) {
                this.parserErrors = new string[] { "PDA segment data missing." };
            } else {
                // More than ten parts means there is text beyond position 9 that no property
                // receives. For example, 'PDA|1|2|3|4|5|6|7|8|9|10' splits into eleven parts,
                // which triggers this message, and the value '10' is never read.
                if (allData.Length > 10) {
                    // This replaces parserErrors with a new one-element array rather than adding
                    // to it, so only one of the two count messages can be present after a call.
                    this.parserErrors = new string[] { "Data is being LOST: PDA has too much data." };
                }
            }
            // Position 1 goes through the array helper because the field may repeat, and the
            // helper returns CWE[] directly with no cast. Like every field, it is passed along
            // with its 'PDA.n' name.
            this.DeathCauseCode = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(allData, 1, options, "PDA.1");
            // The non-generic helper returns object, so each result is cast to the property type.
            // Keep the typeof argument and the cast on the same type so the cast matches what the
            // helper builds.
            this.DeathLocation = (PL)AbstractSegment.ParseTextAtPositionIntoData (allData,2,options,typeof(PL), "PDA.2");
            // Positions 3, 6 and 9 are requested as string, to match the string-typed
            // YesnoIndicator properties.
            this.DeathCertifiedIndicator = (string)AbstractSegment.ParseTextAtPositionIntoData (allData,3,options,typeof(string), "PDA.3");
            // DTM is requested here even for messages in v24 to v251, where the attributes name
            // this field TS.
            this.DeathCertificateSignedDateTime = (DTM)AbstractSegment.ParseTextAtPositionIntoData (allData,4,options,typeof(DTM), "PDA.4");
            this.DeathCertifiedBy = (XCN)AbstractSegment.ParseTextAtPositionIntoData (allData,5,options,typeof(XCN), "PDA.5");
            this.AutopsyIndicator = (string)AbstractSegment.ParseTextAtPositionIntoData (allData,6,options,typeof(string), "PDA.6");
            this.AutopsyStartandEndDateTime = (DR)AbstractSegment.ParseTextAtPositionIntoData (allData,7,options,typeof(DR), "PDA.7");
            this.AutopsyPerformedBy = (XCN)AbstractSegment.ParseTextAtPositionIntoData (allData,8,options,typeof(XCN), "PDA.8");
            // Index 9 is the tenth part of the split, which is why ten parts is the largest count
            // accepted without the lost-data message.
            this.CoronerIndicator = (string)AbstractSegment.ParseTextAtPositionIntoData (allData,9,options,typeof(string), "PDA.9");
        }

        /// <summary>
        /// Rebuilds the segment text from the nine standard properties, in the same field order
        /// that ConsumeTextSegment reads them. The output always has ten parts and nine separators,
        /// because unset fields keep their places rather than being trimmed. For example, suppose
        /// only DeathCertifiedIndicator is 'Y' and the composite helpers give empty text for unset
        /// values; the output is then 'PDA|||Y||||||'.
        /// </summary>
        public override string GetER7 (HL7ParserOptions options) {
            // The list order is the field order: index 0 is the segment name and index n is HL7
            // field n, matching allData in ConsumeTextSegment.
            List<string> parts = new List<string> ();
            parts.Add ("PDA");
            // The repeating field uses the array variant of the helper, to match its CWE[] type.
            parts.Add (GetER7TextForSegmentArrayPart (DeathCauseCode, options));
            parts.Add (GetER7TextForSegmentPart (DeathLocation, options));
            // String fields are added directly, without a helper call, so a null value ends up as
            // an empty field in the join.
            parts.Add (DeathCertifiedIndicator);
            parts.Add (GetER7TextForSegmentPart (DeathCertificateSignedDateTime, options));
            parts.Add (GetER7TextForSegmentPart (DeathCertifiedBy, options));
            parts.Add (AutopsyIndicator);
            parts.Add (GetER7TextForSegmentPart (AutopsyStartandEndDateTime, options));
            parts.Add (GetER7TextForSegmentPart (AutopsyPerformedBy, options));
            parts.Add (CoronerIndicator);
            // Joins the parts with the single field separator. Ten parts come out, the most
            // ConsumeTextSegment accepts without reporting lost data, provided no part itself
            // contains the separator.
            return string.Join (options.FieldSep.ToString (), parts.ToArray ());
        }
    }
}
