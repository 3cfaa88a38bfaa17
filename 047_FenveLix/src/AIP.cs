/*
 * Maps one AIP segment between its delimited ER7 text and typed properties, and back.
 * ConsumeTextSegment splits the text on the field separator, stores any parser error, and fills
 * positions 1 to 12 through the shared helpers on AbstractSegment. GetER7 rebuilds the text from
 * the same twelve properties in the same order. Each field property carries one attribute per HL7
 * version giving its position, whether it repeats, whether it is required and its type code. The
 * index used for a field in parsing must equal its place in the output list, or a round trip
 * shifts every later field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using DataTypes = WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Segment class for AIP, built on AbstractSegment, whose static parse helpers, ER7 helpers and
    /// parserErrors field are used below. DataContract and the DataMember on each property include
    /// every property, the twenty AdditionalValue strings among them, in data-contract
    /// serialization. The ER7 methods here only handle positions 1 to 12.
    /// </summary>
    [DataContract]
    public class AIP : DataTypes.AbstractSegment
    {
        /// <summary>
        /// Field 1 is marked required with type SI in all nine versions listed, but it is kept as a
        /// plain string. ConsumeTextSegment reads it from array index 1, and GetER7 adds it to the
        /// output unchanged, without going through a segment-part helper.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Set ID - AIP", 1)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7FieldAttribute(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7FieldAttribute(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
        public string SetIDAIP { get; set; }

        /// <summary>
        /// Field 2 has type ID and is optional in every version. Like field 1 it stays a raw
        /// string, read at index 1 plus one and written back as is. The extra SegmentActionCode
        /// attribute attaches the code-table marker of that name to the property.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Segment Action Code", 2)]
        [HL7FieldAttribute(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7FieldAttribute(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7FieldAttribute(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7FieldAttribute(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7FieldAttribute(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7FieldAttribute(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7FieldAttribute(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7FieldAttribute(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7FieldAttribute(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [SegmentActionCode]
        public string SegmentActionCode { get; set; }

        /// <summary>
        /// Field 3 is marked non-repeating for v23 and repeating from v231 onward, with type XCN in
        /// all versions. The property is always an array, and it is parsed and written through the
        /// array helpers whatever version is in use.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Personnel Resource ID", 3)]
        [HL7FieldAttribute(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7FieldAttribute(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7FieldAttribute(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7FieldAttribute(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7FieldAttribute(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7FieldAttribute(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7FieldAttribute(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7FieldAttribute(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7FieldAttribute(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "XCN")]
        public FenveLix.XCN[] PersonnelResourceID { get; set; }

        /// <summary>
        /// Field 4 is CE up to v251 and CWE from v26. It is required in v23, v231 and v24 and
        /// optional from v25. It is always held as FenveLix.CWE, so older CE-typed values are
        /// parsed into the CWE type. Stafftype attaches the code-table marker of that name.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Resource Role", 4)]
        [HL7FieldAttribute(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7FieldAttribute(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7FieldAttribute(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7FieldAttribute(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7FieldAttribute(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7FieldAttribute(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7FieldAttribute(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [Stafftype]
        public FenveLix.CWE ResourceRole { get; set; }

        /// <summary>
        /// Field 5 is marked repeating only for v23, with type CE up to v251 and CWE after. The
        /// property is a CWE array and is read with ParseTextAtPositionIntoDataArray and written
        /// with GetER7TextForSegmentArrayPart, the same as field 3.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Resource Group", 5)]
        [HL7FieldAttribute(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7FieldAttribute(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7FieldAttribute(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7FieldAttribute(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        public FenveLix.CWE[] ResourceGroup { get; set; }

        /// <summary>
        /// Field 6 is declared TS through v251 and DTM from v26. It is held as DataTypes.DTM in
        /// both cases, and the same DTM type is passed to the parser whatever version the options
        /// name.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Start Date/Time", 6)]
        [HL7FieldAttribute(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7FieldAttribute(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7FieldAttribute(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7FieldAttribute(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7FieldAttribute(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7FieldAttribute(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7FieldAttribute(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7FieldAttribute(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7FieldAttribute(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        public DataTypes.DTM StartDateTime { get; set; }

        /// <summary>
        /// Field 7 is NM in every version. It is the numeric offset that field 8 qualifies with
        /// units, and it is parsed as DataTypes.NM.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Start Date/Time Offset", 7)]
        [HL7FieldAttribute(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7FieldAttribute(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7FieldAttribute(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7FieldAttribute(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7FieldAttribute(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7FieldAttribute(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7FieldAttribute(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7FieldAttribute(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7FieldAttribute(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "NM")]
        public DataTypes.NM StartDateTimeOffset { get; set; }

        /// <summary>
        /// Field 8 gives the units for field 7. It is CE through v251 and CNE from v26, and is
        /// always held as FenveLix.CNE.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Start Date/Time Offset Units", 8)]
        [HL7FieldAttribute(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7FieldAttribute(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7FieldAttribute(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7FieldAttribute(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CNE")]
        public FenveLix.CNE StartDateTimeOffsetUnits { get; set; }

        /// <summary>
        /// Field 9 is NM in every version and is held as DataTypes.NM. Its units are carried
        /// separately in field 10.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 Duration", 9)]
        [HL7FieldAttribute(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7FieldAttribute(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7FieldAttribute(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7FieldAttribute(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7FieldAttribute(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7FieldAttribute(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7FieldAttribute(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7FieldAttribute(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7FieldAttribute(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "NM")]
        public DataTypes.NM Duration { get; set; }

        /// <summary>
        /// Field 10 gives the units for field 9. Like field 8 it is CE through v251 and CNE from
        /// v26, stored as FenveLix.CNE.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Duration Units", 10)]
        [HL7FieldAttribute(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7FieldAttribute(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7FieldAttribute(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        [HL7FieldAttribute(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CNE")]
        public FenveLix.CNE DurationUnits { get; set; }

        /// <summary>
        /// Field 11 is IS through v26 and becomes CWE only from v27, one version later than the
        /// other coded fields here. It is still always held as FenveLix.CWE. AllowSubstitutionCodes
        /// attaches the code-table marker of that name.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 Allow Substitution Code", 11)]
        [HL7FieldAttribute(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7FieldAttribute(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7FieldAttribute(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7FieldAttribute(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7FieldAttribute(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7FieldAttribute(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7FieldAttribute(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7FieldAttribute(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7FieldAttribute(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [AllowSubstitutionCodes]
        public FenveLix.CWE AllowSubstitutionCode { get; set; }

        /// <summary>
        /// Field 12 uses the type code CE_0278 for v23, v231 and v24, CE for v25 and v251, and CWE
        /// from v26. It is held as FenveLix.CWE. It is the last field that ConsumeTextSegment reads
        /// and that GetER7 writes.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 Filler Status Code", 12)]
        [HL7FieldAttribute(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "CE_0278")]
        [HL7FieldAttribute(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "CE_0278")]
        [HL7FieldAttribute(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "CE_0278")]
        [HL7FieldAttribute(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7FieldAttribute(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7FieldAttribute(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7FieldAttribute(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7FieldAttribute(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CWE")]
        [Fillerstatuscodes]
        public FenveLix.CWE FillerStatusCode { get; set; }

        /// <summary>
        /// AdditionalValue1 through AdditionalValue20 share one pattern. Their
        /// PropertyClassification order runs from 13 to 32, just after field 12. Each
        /// HL7FieldAttribute gives position 1 with no type code and covers only v23 through v27,
        /// with no v28 or v281 entry. None of them is given an index in ConsumeTextSegment or a
        /// slot in GetER7's output list.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 13)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue2", 14)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue3", 15)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue4", 16)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue5", 17)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue6", 18)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue7", 19)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue8", 20)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue9", 21)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue10", 22)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue11", 23)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue12", 24)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue13", 25)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue14", 26)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue15", 27)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue16", 28)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue17", 29)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue18", 30)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue19", 31)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// Last of the twenty extra strings, with classification order 32. Its attributes stop at
        /// v27, the same as the other nineteen.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 32)]
        [HL7FieldAttribute(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7FieldAttribute(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills fields 1 to 12 from one segment's text. Parser problems are recorded in
        /// parserErrors, and parsing then goes on, because neither error branch returns early. A
        /// null segmentTextData throws at the Split call, before any check runs.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Splitting on the field separator leaves the segment name at index 0, so field n sits
            // at index n. For example, "AIP|1|A|..." with '|' gives ["AIP", "1", "A", ...], and
            // SetIDAIP comes from index 1.
            string[] segmentDataArray = segmentTextData.Split(options.FieldSep);

            // Sets a single message when the split yields nothing. An assignment replaces any
            // earlier parserErrors array rather than adding to it.
            if (segmentDataArray == null || segmentDataArray.Length == 0)
            {
                this.parserErrors = new string[] { "AIP segment data missing." };
            }
            else if (segmentDataArray.Length > 13)
            {
                // Index 0 plus twelve fields gives 13 elements at most. Text such as
                // "AIP|f1|...|f12|extra" splits into 14 elements and takes this branch. Parsing
                // still runs, but only indices 1 to 12 are read, so the extra text is not stored
                // on this object. This message also overwrites parserErrors.
                this.parserErrors = new string[] { "Data is being LOST: AIP has too much data." };
            }

            // Each call passes the split array, the field's index, the options, the target type
            // and an "AIP.n" label whose n matches the index. The result comes back as object and
            // is cast to the property's type. If an index is changed here, the matching Add
            // position in GetER7 must change too.
            this.SetIDAIP = (string)DataTypes.AbstractSegment.ParseTextAtPositionIntoData(segmentDataArray, 1, options, typeof(string), "AIP.1");
            this.SegmentActionCode = (string)DataTypes.AbstractSegment.ParseTextAtPositionIntoData(segmentDataArray, 2, options, typeof(string), "AIP.2");
            // Fields marked repeating use the generic array helper, which returns an XCN array
            // directly, so no cast is needed.
            this.PersonnelResourceID = DataTypes.AbstractSegment.ParseTextAtPositionIntoDataArray<FenveLix.XCN>(segmentDataArray, 3, options, "AIP.3");
            // The CWE type is passed here even though the attributes list CE for v23 to v251. The
            // helper therefore builds a CWE object for every version.
            this.ResourceRole = (FenveLix.CWE)DataTypes.AbstractSegment.ParseTextAtPositionIntoData(segmentDataArray, 4, options, typeof(FenveLix.CWE), "AIP.4");
            // Field 5 goes through the array helper, as field 3 does, so its property receives an
            // array whatever repetition the attributes give for the active version.
            this.ResourceGroup = DataTypes.AbstractSegment.ParseTextAtPositionIntoDataArray<FenveLix.CWE>(segmentDataArray, 5, options, "AIP.5");
            this.StartDateTime = (DataTypes.DTM)DataTypes.AbstractSegment.ParseTextAtPositionIntoData(segmentDataArray, 6, options, typeof(DataTypes.DTM), "AIP.6");
            this.StartDateTimeOffset = (DataTypes.NM)DataTypes.AbstractSegment.ParseTextAtPositionIntoData(segmentDataArray, 7, options, typeof(DataTypes.NM), "AIP.7");
            this.StartDateTimeOffsetUnits = (FenveLix.CNE)DataTypes.AbstractSegment.ParseTextAtPositionIntoData(segmentDataArray, 8, options, typeof(FenveLix.CNE), "AIP.8");
            this.Duration = (DataTypes.NM)DataTypes.AbstractSegment.ParseTextAtPositionIntoData(segmentDataArray, 9, options, typeof(DataTypes.NM), "AIP.9");
            this.DurationUnits = (FenveLix.CNE)DataTypes.AbstractSegment.ParseTextAtPositionIntoData(segmentDataArray, 10, options, typeof(FenveLix.CNE), "AIP.10");
            this.AllowSubstitutionCode = (FenveLix.CWE)DataTypes.AbstractSegment.ParseTextAtPositionIntoData(segmentDataArray, 11, options, typeof(FenveLix.CWE), "AIP.11");
            // Index 12 is the last one read. It matches the limit of 13 elements checked above.
            this.FillerStatusCode = (FenveLix.CWE)DataTypes.AbstractSegment.ParseTextAtPositionIntoData(segmentDataArray, 12, options, typeof(FenveLix.CWE), "AIP.12");

        }

        /// <summary>
        /// Builds the ER7 text for fields 1 to 12 in index order, separated by options.FieldSep.
        /// This mirrors ConsumeTextSegment, so parsing the output puts each value back at the same
        /// index.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list starts with the segment name, so each field's number equals its index in
            // the list. For example, SetIDAIP lands at index 1, which is the same index
            // ConsumeTextSegment reads it from.
            List<string> outputData = new List<string> { "AIP" };

            // Fields 1 and 2 are added as raw strings. String.Join writes a null element as an
            // empty string, so an unset value leaves an empty slot between two separators.
            outputData.Add(SetIDAIP);
            outputData.Add(SegmentActionCode);
            // Repeating fields go through the array helper and composite fields through
            // GetER7TextForSegmentPart. These helpers turn each typed value into its text form
            // using the same options that hold the separators.
            outputData.Add(GetER7TextForSegmentArrayPart(PersonnelResourceID, options));
            outputData.Add(GetER7TextForSegmentPart(ResourceRole, options));
            outputData.Add(GetER7TextForSegmentArrayPart(ResourceGroup, options));
            outputData.Add(GetER7TextForSegmentPart(StartDateTime, options));
            outputData.Add(GetER7TextForSegmentPart(StartDateTimeOffset, options));
            outputData.Add(GetER7TextForSegmentPart(StartDateTimeOffsetUnits, options));
            outputData.Add(GetER7TextForSegmentPart(Duration, options));
            outputData.Add(GetER7TextForSegmentPart(DurationUnits, options));
            outputData.Add(GetER7TextForSegmentPart(AllowSubstitutionCode, options));
            // Field 12 is the last entry, so the list always holds 13 elements. Nothing is written
            // for the AdditionalValue properties.
            outputData.Add(GetER7TextForSegmentPart(FillerStatusCode, options));

            // Joining 13 elements always gives 12 field separators, and trailing empty fields are
            // kept rather than trimmed. For example, with '|', SetIDAIP "1", SegmentActionCode "A"
            // and nothing else, the output starts "AIP|1|A|" and is followed by ten more
            // separators.
            return String.Join(options.FieldSep.ToString(), outputData.ToArray());
        }
    }
}
