/*
 * Maps one delimited text segment whose first part is the literal "MFE" onto typed properties, and
 * writes it back out. On each property, attributes record the field position, whether it repeats,
 * whether it is required and its data type for each protocol version, and PropertyClassification
 * gives a display order. ConsumeTextSegment splits incoming text on the configured field separator
 * and fills fields 1 through 7. GetER7 rebuilds the text from the same seven properties, in the
 * same order and with the same separator. The twenty AdditionalValue properties carry attributes,
 * but neither ConsumeTextSegment nor GetER7 reads or writes them.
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
    /// Every property below is marked DataMember, so all of them take part in data-contract
    /// serialization, the AdditionalValue slots included, even though only the first seven reach
    /// the segment text.
    /// </summary>
    [DataContract()]
    public class MFE : AbstractSegment
    {
        /// <summary>
        /// Field 1 is required and typed ID in every listed version, and the extra attribute
        /// beneath the HL7Field list appears only on this property. ConsumeTextSegment reads it
        /// from split index 1, just after the segment name at index 0. GetER7 adds the string
        /// directly, without passing it through GetER7TextForSegmentPart.
        /// </summary>
        [DataMember()]
        [PropertyClassification("1 Record-Level Event Code", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [RecordlevelEventCode()]
        public string RecordLevelEventCode { get; set; }

        /// <summary>
        /// Field 2 is an optional plain string in all listed versions. Like field 1, it is stored
        /// and emitted as a raw string, so when GetER7 joins the parts a null value becomes an
        /// empty field.
        /// </summary>
        [DataMember()]
        [PropertyClassification("2 MFN Control ID", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
        public string MFNControlID { get; set; }

        /// <summary>
        /// Field 3 is declared as TS for versions up to v251 and as DTM from v26 on, but the
        /// property is always a DTM, so one object serves both type names. It is parsed from index
        /// 3 and written through GetER7TextForSegmentPart.
        /// </summary>
        [DataMember()]
        [PropertyClassification("3 Effective Date/Time", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM EffectiveDateTime { get; set; }

        /// <summary>
        /// Field 4 repeats and is required in all listed versions. Its type string is CE in v23,
        /// "varies" from v231 and "Varies" in v28 and v281, while the property always holds an
        /// array of Varies. The array parser fills it and the array writer emits it, so repetitions
        /// pass through those two helpers in both directions.
        /// </summary>
        [DataMember()]
        [PropertyClassification("4 Primary Key Value", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.True, "varies")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.True, "varies")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.True, "varies")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.True, "varies")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.True, "varies")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "varies")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.True, "Varies")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "Varies")]
        [notableforCE()]
        public Varies[] PrimaryKeyValue { get; set; }

        /// <summary>
        /// Field 5 has no v23 attribute, so it is declared only from v231 on, as a repeating
        /// required ID. It is held as a plain string array and written through ConvertStringArray
        /// rather than the segment-part writers used for the typed fields.
        /// </summary>
        [DataMember()]
        [PropertyClassification("5 Primary Key Value Type", 5)]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.True, "ID")]
        [PrimaryKeyValueType()]
        public string[] PrimaryKeyValueType { get; set; }

        /// <summary>
        /// Field 6 is declared only for v26 and later, yet ConsumeTextSegment parses index 6
        /// whatever version the options carry, since nothing in the parse path here checks a
        /// version.
        /// </summary>
        [DataMember()]
        [PropertyClassification("6 Entered Date/Time", 6)]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM EnteredDateTime { get; set; }

        /// <summary>
        /// Field 7 is the last field this segment reads or writes, declared only for v26 and later
        /// as an XCN. Nothing past split index 7 is parsed, which is why ConsumeTextSegment flags
        /// input with more than eight parts.
        /// </summary>
        [DataMember()]
        [PropertyClassification("7 Entered By", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "XCN")]
        public XCN EnteredBy { get; set; }

        /// <summary>
        /// First of twenty AdditionalValue slots, which PropertyClassification orders 8 through 27.
        /// Each declares HL7Field position 1 for v23 through v27, with no type string and no v28 or
        /// v281 entry, so the attribute position does not match the display order.
        /// ConsumeTextSegment and GetER7 never touch any of them.
        /// </summary>
        [DataMember()]
        [PropertyClassification("AdditionalValue1", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// Same attribute pattern as AdditionalValue1, with display order 9; it is also neither
        /// parsed nor emitted.
        /// </summary>
        [DataMember()]
        [PropertyClassification("AdditionalValue2", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue3", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue4", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue5", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue6", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue7", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue8", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue9", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue10", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue11", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue12", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue13", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue14", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue15", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue16", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue17", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue18", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue19", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// Last of the twenty slots; across them the classification numbers run without gaps from 8
        /// to 27, just after field 7.
        /// </summary>
        [DataMember()]
        [PropertyClassification("AdditionalValue20", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills the seven fields from one segment's raw text. Splitting on options.FieldSep puts
        /// the segment name at index 0, so indexes 1 to 7 line up with field numbers, and each
        /// parse call gets a label such as "MFE.3" naming the field it reads. Checks only store a
        /// message in parserErrors and never stop parsing, so every field is still read after an
        /// error is noted.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // For example, with "|" as the separator, "MFE|X|42" splits into ["MFE","X","42"] with
            // Length 3, which leaves indexes 3 to 7 past the end for the parse helpers to handle.
            var data = segmentTextData.Split(options.FieldSep);
            // Missing data is reported as a one-message array. This assignment replaces any
            // earlier parserErrors value rather than adding to it.
            if (data == null || data.Length == 0)
            {
                this.parserErrors = new string[] { "MFE segment data missing." };
            }
            else if (data.Length > 8)
            {
                // Eight parts are the name plus fields 1 to 7. A ninth part, as in
                // "MFE|a|b|c|d|e|f|g|h" (Length 9), triggers this message, and part 8 onward is
                // dropped because nothing below reads it. This branch is reached only when the
                // first check did not match, so at most one message is set.
                this.parserErrors = new string[] { "Data is being LOST: MFE has too much data." };
            }
            // Each cast expects the helper to return an object of the requested type for that
            // position. Changing a property's type means changing the cast and the typeof argument
            // together, or the cast fails at run time.
            RecordLevelEventCode = (string)ParseTextAtPositionIntoData(data, 1, options, typeof(string), "MFE.1");
            MFNControlID = (string)ParseTextAtPositionIntoData(data, 2, options, typeof(string), "MFE.2");
            EffectiveDateTime = (DTM)ParseTextAtPositionIntoData(data, 3, options, typeof(DTM), "MFE.3");
            // Repeating fields use the generic array parser, which takes the element type as a
            // type argument instead of a Type value and needs no cast.
            PrimaryKeyValue = ParseTextAtPositionIntoDataArray<Varies>(data, 4, options, "MFE.4");
            PrimaryKeyValueType = ParseTextAtPositionIntoDataArray<string>(data, 5, options, "MFE.5");
            // Fields 6 and 7 are read for any version in options; only the attributes above tie
            // them to v26 and later.
            EnteredDateTime = (DTM)ParseTextAtPositionIntoData(data, 6, options, typeof(DTM), "MFE.6");
            EnteredBy = (XCN)ParseTextAtPositionIntoData(data, 7, options, typeof(XCN), "MFE.7");
        }

        /// <summary>
        /// Rebuilds the segment text from the properties: the name, then fields 1 to 7 in order,
        /// joined by options.FieldSep. The list always holds eight parts and so yields seven
        /// separators, empty trailing fields included. That count matches the eight-part limit
        /// ConsumeTextSegment accepts without a message.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segmentParts = new List<string>();
            // The literal name takes index 0, so each field's list index equals its field number,
            // mirroring the split indexes used when parsing.
            segmentParts.Add("MFE");
            // Plain string properties go in unchanged. string.Join writes a null element as an
            // empty string, so an unset field still keeps its slot as an empty part between
            // separators.
            segmentParts.Add(RecordLevelEventCode);
            segmentParts.Add(MFNControlID);
            // Typed fields go through GetER7TextForSegmentPart with the same options, so their
            // inner formatting follows those options as well.
            segmentParts.Add(GetER7TextForSegmentPart(EffectiveDateTime, options));
            // Each array field becomes a single string for the whole field, repetitions included:
            // PrimaryKeyValue through the array writer and PrimaryKeyValueType through
            // ConvertStringArray on the next line.
            segmentParts.Add(GetER7TextForSegmentArrayPart(PrimaryKeyValue, options));
            segmentParts.Add(ConvertStringArray(PrimaryKeyValueType, options));
            segmentParts.Add(GetER7TextForSegmentPart(EnteredDateTime, options));
            segmentParts.Add(GetER7TextForSegmentPart(EnteredBy, options));
            // FieldSep is turned into a string for Join. With "|" as the separator, field 1 "X",
            // field 2 "42" and every other part coming back empty, the result is "MFE|X|42|||||".
            return string.Join(options.FieldSep.ToString(), segmentParts.ToArray());
        }
    }
}
