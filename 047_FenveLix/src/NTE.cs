/*
 * Models a single NTE segment and converts it between one field-separated text line and typed
 * properties. ConsumeTextSegment splits the line on the configured field separator and fills the
 * eight numbered properties from positions 1 to 8. GetER7 reverses this, joining the segment name
 * and those same eight values with the same separator. The attributes on each property record its
 * field position, repetition, requirement and data type for each listed version. The twenty
 * AdditionalValue properties carry attributes and data-contract markings, but neither parsing
 * method reads or writes them.
 */
namespace FenveLix
{
    using WelriFen.DataTypes;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using TorveNor.Data.ORMapper;
    using TorveNor.Design.Properties;

    /// <summary>
    /// Every property below carries DataMember, so all of them are part of the data contract. This
    /// includes the AdditionalValue ones that the text parsing skips, so a serialized object can
    /// carry values that GetER7 would never emit.
    /// </summary>
    [DataContract()]
    public class NTE : AbstractSegment
    {

        /// <summary>
        /// Field 1 keeps the same position and SI type in all nine listed versions. It is held as a
        /// raw string, so no numeric check happens when it is parsed or written back.
        /// </summary>
        [DataMember()]
        [PropertyClassification("1 Set ID - Notes and Comments", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI")]
        public string SetIDNotesandComments { get; set; }

        /// <summary>
        /// The version attributes give field 2 the ID type. The extra SourceofComment attribute is
        /// applied on top of them, and the property is still stored and emitted as plain text.
        /// </summary>
        [DataMember()]
        [PropertyClassification("2 Source of Comment", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [SourceofComment()]
        public string SourceofComment { get; set; }

        /// <summary>
        /// This is the only field marked HL7Repeat.True, which is why it is a string array rather
        /// than a single string. Parsing and output go through array-specific helpers instead of
        /// the single-value ones.
        /// </summary>
        [DataMember()]
        [PropertyClassification("3 Comment", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "FT")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "FT")]
        public string[] Comment { get; set; }

        /// <summary>
        /// No v23 attribute exists for field 4, so it is not declared for that version. The
        /// declared type moves from CE_0364 through CE to CWE across the versions, but the property
        /// is always typed CWE and is always parsed as CWE.
        /// </summary>
        [DataMember()]
        [PropertyClassification("4 Comment Type", 4)]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "CE_0364")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "CE_0364")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
        [CommentType()]
        public CWE CommentType { get; set; }

        /// <summary>
        /// Fields 5 to 8 are declared only for v26, v27, v28 and v281. Earlier versions list
        /// nothing at these positions, but ConsumeTextSegment and GetER7 still handle them for
        /// every message.
        /// </summary>
        [DataMember()]
        [PropertyClassification("5 Entered By", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "XCN")]
        public XCN EnteredBy { get; set; }

        /// <summary>
        /// The entered time uses the DTM type and is parsed and emitted through the same general
        /// helpers as the composite fields.
        /// </summary>
        [DataMember()]
        [PropertyClassification("6 Entered Date/Time", 6)]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM EnteredDateTime { get; set; }

        /// <summary>
        /// The effective start date sits at position 7 and shares the DTM type with fields 6 and 8.
        /// </summary>
        [DataMember()]
        [PropertyClassification("7 Effective Start Date", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM EffectiveStartDate { get; set; }

        /// <summary>
        /// The expiration date at position 8 is the last field the parser reads. Its index also
        /// matches the size limit checked in ConsumeTextSegment: one name element plus eight fields
        /// makes nine elements.
        /// </summary>
        [DataMember()]
        [PropertyClassification("8 Expiration Date", 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM ExpirationDate { get; set; }


        /// <summary>
        /// The AdditionalValue properties continue the classification order from 9 upward after the
        /// eight real fields. Each one lists position 1 with no data type string, covers only v23
        /// through v27, and is never touched by ConsumeTextSegment or GetER7. Their values
        /// therefore come and go only through the data contract.
        /// </summary>
        [DataMember()]
        [PropertyClassification("AdditionalValue1", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }


        /// <summary>
        /// The second extra slot has the same attribute layout as the first, with classification
        /// order 10.
        /// </summary>
        [DataMember()]
        [PropertyClassification("AdditionalValue2", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }


        [DataMember()]
        [PropertyClassification("AdditionalValue3", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }


        [DataMember()]
        [PropertyClassification("AdditionalValue4", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }


        [DataMember()]
        [PropertyClassification("AdditionalValue5", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }


        [DataMember()]
        [PropertyClassification("AdditionalValue6", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }


        [DataMember()]
        [PropertyClassification("AdditionalValue7", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }


        [DataMember()]
        [PropertyClassification("AdditionalValue8", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }


        [DataMember()]
        [PropertyClassification("AdditionalValue9", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }


        /// <summary>
        /// The tenth extra slot follows the same pattern, with classification order 18.
        /// </summary>
        [DataMember()]
        [PropertyClassification("AdditionalValue10", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }


        [DataMember()]
        [PropertyClassification("AdditionalValue11", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }


        [DataMember()]
        [PropertyClassification("AdditionalValue12", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }


        [DataMember()]
        [PropertyClassification("AdditionalValue13", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }


        [DataMember()]
        [PropertyClassification("AdditionalValue14", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }


        [DataMember()]
        [PropertyClassification("AdditionalValue15", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }


        [DataMember()]
        [PropertyClassification("AdditionalValue16", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }


        [DataMember()]
        [PropertyClassification("AdditionalValue17", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }


        [DataMember()]
        [PropertyClassification("AdditionalValue18", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }


        [DataMember()]
        [PropertyClassification("AdditionalValue19", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }


        /// <summary>
        /// The last extra slot ends the classification order at 28. This is twenty slots after the
        /// eight numbered fields.
        /// </summary>
        [DataMember()]
        [PropertyClassification("AdditionalValue20", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills the numbered properties from one raw segment line. The line is expected to start
        /// with the segment name, so array index n holds field n. Any problem found is recorded in
        /// parserErrors, but parsing still goes on, and every property is assigned on every call.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Splits on the field separator from options, not on a fixed character. For example,
            // with '|' the line "NTE|1|L|first note" becomes four elements: "NTE", "1", "L" and
            // "first note". Index 0 is the segment name, and the remaining indexes match the field
            // numbers used below.
            string[] parsedData = segmentTextData.Split(new char[1] { options.FieldSep });
            // Each branch assigns a new one-element array, which replaces any earlier contents of
            // parserErrors. Only one message survives per call.
            if (parsedData == null || parsedData.Length == 0)
                this.parserErrors = new string[1]{ "NTE segment data missing."};
            else if (parsedData.Length > 9)
                this.parserErrors = new string[1] { "Data is being LOST: NTE has too much data." };
            // The helper takes the split array, a position, the options, a target type and a field
            // label. It returns an object, which is then cast to the property type. If it returned
            // a different type, the cast would throw InvalidCastException.
            this.SetIDNotesandComments = (string) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 1, options, typeof(string), "NTE.1");
            this.SourceofComment = (string) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 2, options, typeof(string), "NTE.2");
            // The comment field goes through the generic array helper because it may repeat. It
            // yields a string array rather than a single value, and this matches the
            // HL7Repeat.True marking on the property.
            this.Comment = AbstractSegment.ParseTextAtPositionIntoDataArray <string>(parsedData, 3, options, "NTE.3");
            // CWE is requested here whatever version the message uses. The v231 to v251 attributes
            // name CE_0364 or CE, but the parse itself does not change with the version.
            this.CommentType = (CWE) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 4, options, typeof(CWE), "NTE.4");
            // The person who entered the note is parsed into the XCN composite type from position
            // 5.
            this.EnteredBy = (XCN) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 5, options, typeof(XCN), "NTE.5");
            // Positions 6, 7 and 8 all go through the same helper with the DTM type. Only the
            // index and the label differ between these three lines.
            this.EnteredDateTime = (DTM) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 6, options, typeof(DTM), "NTE.6");
            this.EffectiveStartDate = (DTM) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 7, options, typeof(DTM), "NTE.7");
            this.ExpirationDate = (DTM) AbstractSegment.ParseTextAtPositionIntoData(parsedData, 8, options, typeof(DTM), "NTE.8");
        }

        /// <summary>
        /// Rebuilds the segment text from the eight numbered properties, in the same order
        /// ConsumeTextSegment reads them. Text produced here can therefore be parsed back into the
        /// same positions.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list collects the name plus eight field texts, so it always ends with nine
            // entries. This keeps every field at its fixed position even when earlier fields are
            // unset.
            List<string> partsData = new List<string>();
            // Putting the segment name first keeps field n at index n. This matches the index 0
            // convention that ConsumeTextSegment expects when it reads the text back.
            partsData.Add("NTE");
            // The two plain-string fields are added as they are, with no conversion. A null value
            // is added as null, and string.Join later writes it as an empty string.
            partsData.Add(SetIDNotesandComments);
            partsData.Add(SourceofComment);
            // The repeating comment array is reduced to one field text by ConvertStringArray,
            // which is also given the options. The cast to string[] matches the declared type of
            // Comment.
            partsData.Add(ConvertStringArray((string[])Comment, options));
            // Composite and date values are turned into text by GetER7TextForSegmentPart, which is
            // given the options. Each call adds exactly one entry, so the positions stay aligned.
            partsData.Add(GetER7TextForSegmentPart(CommentType, options));
            partsData.Add(GetER7TextForSegmentPart(EnteredBy, options));
            partsData.Add(GetER7TextForSegmentPart(EnteredDateTime, options));
            partsData.Add(GetER7TextForSegmentPart(EffectiveStartDate, options));
            partsData.Add(GetER7TextForSegmentPart(ExpirationDate, options));
            // string.Join places one separator between each pair of entries, so the nine entries
            // give eight separators. For example, with '|', SetID "1", source "L", and every other
            // helper returning an empty string, the result is "NTE|1|L||||||". Trailing empty
            // fields are kept, not trimmed.
            return string.Join(options.FieldSep.ToString(), partsData.ToArray());
        }
    }
}
