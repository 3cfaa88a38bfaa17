/*
 * Models one HL7 SGT segment as an object that can be filled from ER7 text and written back to it.
 * ConsumeTextSegment splits the raw segment on the parser options' field separator. It records a
 * parser error when the split looks empty or too long, then fills the first two fields through the
 * inherited position parser. GetER7 reverses this by joining the segment name and those same two
 * fields with the same separator. The methods share only the properties and the inherited
 * parserErrors field, so parsing and then writing with the same options yields at most three
 * fields.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// Each [DataMember] property, including all twenty AdditionalValue properties, takes part in
    /// DataContract serialization. SetIDSGT and SegmentGroupName are tagged at positions 1 and 2
    /// for v2.8 and v2.8.1, and only SetIDSGT is marked required. Every AdditionalValue property is
    /// tagged at position 1 as not required for v2.3 through v2.7, with classification orders
    /// running from 3 to 22. Neither method below reads or writes the AdditionalValue properties,
    /// so values set on them move only through serialization, never through ER7 text.
    /// </summary>
    [DataContract]
    public class SGT : AbstractSegment
    {
        /// <summary>
        /// The Set ID - SGT
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Set ID - SGT", 1)]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
        public string SetIDSGT { get; set; }
        /// <summary>
        /// The Segment group name
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Segment Group Name", 2)]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
        public string SegmentGroupName { get; set; }
        /// <summary>
        /// The AdditionalValue1
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 3)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }
        /// <summary>
        /// The AdditionalValue2
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 4)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }
        /// <summary>
        /// The AdditionalValue3
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue3", 5)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }
        /// <summary>
        /// The AdditionalValue4
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue4", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }
        /// <summary>
        /// The AdditionalValue5
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue5", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }
        /// <summary>
        /// The AdditionalValue6
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue6", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }
        /// <summary>
        /// The AdditionalValue7
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue7", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }
        /// <summary>
        /// The AdditionalValue8
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue8", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }
        /// <summary>
        /// The AdditionalValue9
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue9", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }
        /// <summary>
        /// The AdditionalValue10
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue10", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }
        /// <summary>
        /// The AdditionalValue11
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue11", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }
        /// <summary>
        /// The AdditionalValue12
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue12", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }
        /// <summary>
        /// The AdditionalValue13
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue13", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }
        /// <summary>
        /// The AdditionalValue14
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue14", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }
        /// <summary>
        /// The AdditionalValue15
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue15", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }
        /// <summary>
        /// The AdditionalValue16
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue16", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }
        /// <summary>
        /// The AdditionalValue17
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue17", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }
        /// <summary>
        /// The AdditionalValue18
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue18", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }
        /// <summary>
        /// The AdditionalValue19
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue19", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }
        /// <summary>
        /// The AdditionalValue20
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }
        /// <summary>
        /// Fills SetIDSGT and SegmentGroupName from one segment's raw text. Index 0 of the split
        /// holds the segment name itself, so HL7 position n sits at array index n. For example,
        /// with '|' as the separator, "SGT|1|LAB" splits into ["SGT","1","LAB"], giving SetIDSGT
        /// "1" and SegmentGroupName "LAB". Each result of the inherited ParseTextAtPositionIntoData
        /// is cast to string, so what that call returns for an absent position decides the property
        /// value.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Splitting uses only the field separator, so any component or repetition separators
            // stay inside the field strings handed to the position parser.
            string[] fields = segmentTextData.Split(options.FieldSep);
            // Either branch assigns parserErrors, replacing any earlier array with a single
            // message. Neither branch stops the method, so the two field assignments below still
            // run after an error is recorded.
            if (fields == null || fields.Length == 0)
            {
                // This branch is reached when the split gives nothing to index. The message is
                // stored, and the position parsing below is still attempted.
                this.parserErrors = new string[] { "SGT segment data missing." };
            }
            else if (fields.Length > 3)
            {
                // Three entries are the segment name plus two fields, and a fourth or later entry
                // has no property to hold it. For example, "SGT|1|LAB|extra" splits into four
                // entries, so this message is stored, positions 1 and 2 are still assigned, and
                // "extra" is dropped.
                this.parserErrors = new string[] { "Data is being LOST: SGT has too much data." };
            }
            // 1: The Set ID - SGT
            SetIDSGT = (string)ParseTextAtPositionIntoData(fields, 1, options, typeof(string), "SGT.1");
            // 2: The Segment group name
            SegmentGroupName = (string)ParseTextAtPositionIntoData(fields, 2, options, typeof(string), "SGT.2");
        }
        /// <summary>
        /// Rebuilds the segment's ER7 text from the two properties and always produces exactly
        /// three separator-delimited parts: the literal name, then positions 1 and 2. A null
        /// property becomes an empty field because String.Join writes null elements as empty
        /// strings. For example, with '|' as the separator, SetIDSGT "1" and a null
        /// SegmentGroupName give "SGT|1|", which has a trailing empty field rather than a shortened
        /// segment.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The order in which entries are added to this list is the field order in the output,
            // so positions must be appended in ascending sequence with nothing skipped.
            List<string> fields = new List<string>();

            // The segment name goes first so that it lands at index 0. This matches the layout
            // ConsumeTextSegment expects when the text is parsed back, where position 1 is read
            // from index 1.
            fields.Add("SGT");
            // 1: The Set ID - SGT
            #region SetIDSGT
            fields.Add(SetIDSGT);
            #endregion
            // 2: The Segment group name
            #region SegmentGroupName
            fields.Add(SegmentGroupName);
            #endregion
            // The separator char is converted to a string for String.Join. Values are joined as
            // they stand without any escaping, so a property value containing the separator would
            // read back as extra fields and trigger the too-much-data message in
            // ConsumeTextSegment.
            return String.Join(options.FieldSep.ToString(), fields.ToArray());
        }
    }
}
