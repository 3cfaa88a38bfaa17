/*
 * Maps one CSS segment between delimited ER7 text and typed properties for three fields, plus
 * twenty string properties that the text path never touches. ConsumeTextSegment splits the text on
 * the options' field separator and may record one message in parserErrors. It then fills CSS.1 to
 * CSS.3 from split indexes 1 to 3, since index 0 holds the segment name. GetER7 goes the other
 * way: it writes the name and the same three fields in the same order, joined with the same
 * separator. The HL7Field attributes describe each field per standard version, and DataMember
 * marks every property for data contract serialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// The class is a data contract and every property carries DataMember, so a
    /// DataContractSerializer round trip keeps all twenty-three properties. That includes the
    /// AdditionalValue strings that GetER7 leaves out, and changing or removing a DataMember
    /// changes that serialized shape.
    /// </summary>
    [DataContract]
    public class CSS : AbstractSegment
    {
        /// <summary>
        /// CSS.1 is optional under the v23 attribute but required from v231 onward. Its declared
        /// type is CE up to v251 and CWE from v26, while the property itself is always typed CWE.
        /// notableforCE sits only on this property and on CSS.3, the two fields whose older type is
        /// CE. ConsumeTextSegment fills it from split index 1.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Study Scheduled Time Point", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [notableforCE]
        public CWE StudyScheduledTimePoint { get; set; }

        /// <summary>
        /// CSS.2 is optional and single-valued in every listed version. Its declared type is TS
        /// through v251 and DTM from v26, and the property is typed DTM for all of them. It is
        /// parsed from split index 2 and written as the third ER7 entry, after the segment name and
        /// CSS.1.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("2 Study Scheduled Patient Time Point", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM StudyScheduledPatientTimePoint { get; set; }

        /// <summary>
        /// CSS.3 is the only field here marked repeating in every version. That is why it is held
        /// as an array and parsed with the array helper rather than cast from a single value. The
        /// setter is public, so the array may be null or empty when GetER7 passes it to
        /// GetER7TextForSegmentArrayPart.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("3 Study Quality Control Codes", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] StudyQualityControlCodes { get; set; }

        /// <summary>
        /// AdditionalValue1 through AdditionalValue20 are plain strings with classification order 4
        /// to 23, continuing after the three numbered fields. Each of their HL7Field attributes
        /// names position 1, gives no type string and lists versions v23 to v27 only. GetER7 does
        /// not write them either, so their values move only through data contract serialization or
        /// direct property access.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue1", 4)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue2", 5)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue3", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue4", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue5", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue6", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue7", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue8", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue9", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue10", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue11", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue12", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue13", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue14", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue15", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue16", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue17", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue18", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue19", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// AdditionalValue20 carries the highest classification order in the class, 23.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue20", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Replaces the three CSS field values from one segment's text. CSS.1 to CSS.3 are still
        /// parsed after a message has been set, so a segment with extra fields keeps its first
        /// three values alongside the loss message. When the split yields one to four entries,
        /// parserErrors is not assigned at all, so a message left by an earlier call on the same
        /// instance stays in place.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // With the separator set to '|', the text 'CSS|A|B|C~D' splits into 'CSS', 'A', 'B'
            // and 'C~D'. Index 0 is the segment name, and indexes 1 to 3 line up with CSS.1 to
            // CSS.3, which is why the parse calls below start at 1.
            var segmentData = segmentTextData.Split(options.FieldSep);
            // Because of the else-if, one call sets at most one of the two messages, never both.
            if (segmentData == null || segmentData.Length == 0)
            {
                // The message array is replaced outright rather than extended.
                parserErrors = new string[]{"CSS segment data missing."};
            }
            else if (segmentData.Length > 4)
            {
                // A length above 4 means fields past CSS.3 are present. For example, "CSS|a|b|c"
                // splits into four entries and records no message. Lengths of 5 and over get this
                // message, and nothing past index 3 is read or stored, the AdditionalValue
                // properties included.
                parserErrors = new string[]{"Data is being LOST: CSS has too much data."};
            }

            // All three parse calls run for every split length. For a short segment such as
            // 'CSS|A', the helpers therefore receive indexes 2 and 3, which lie past the end of
            // the two-entry array. The cast and the typeof argument name the same type and need to
            // change together.
            StudyScheduledTimePoint = (CWE) ParseTextAtPositionIntoData(segmentData, 1, options, typeof(CWE), "CSS.1");
            StudyScheduledPatientTimePoint = (DTM) ParseTextAtPositionIntoData(segmentData, 2, options, typeof(DTM), "CSS.2");
            // The array helper takes the element type as a type argument, so no cast is needed.
            // Its result replaces the whole array, including any codes set before this call.
            StudyQualityControlCodes = ParseTextAtPositionIntoDataArray<CWE>(segmentData, 3, options, "CSS.3");
        }

        /// <summary>
        /// Builds the segment text from the segment name plus CSS.1 to CSS.3, in the order
        /// ConsumeTextSegment reads them, so text written here splits back to the same indexes.
        /// With parts rendered as 'A', 'B' and 'C' and separator '|', the result is 'CSS|A|B|C'.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list ends up with four entries whatever the property values are: one name and
            // three fields. How an unset value renders is decided by the GetER7Text helpers.
            var zParts = new List<string>();
            // This entry becomes index 0, the one ConsumeTextSegment treats as the segment name
            // rather than a field.
            zParts.Add("CSS");
            zParts.Add(this.GetER7TextForSegmentPart(StudyScheduledTimePoint, options));
            zParts.Add(this.GetER7TextForSegmentPart(StudyScheduledPatientTimePoint, options));
            zParts.Add(this.GetER7TextForSegmentArrayPart(StudyQualityControlCodes, options));
            // String.Join puts separators only between entries, never at the ends. Only four
            // entries are written, so splitting this output again gives at most four entries and
            // does not raise the too-much-data message, unless a field's own text contains the
            // separator.
            return String.Join(options.FieldSep.ToString(), zParts.ToArray());
        }
    }
}
