/*
 * Holds one ERQ segment as typed properties and converts between those properties and
 * separator-delimited segment text. ConsumeTextSegment splits the incoming text on the configured
 * field separator. It fills QueryTag, EventIdentifier and InputParameterList from positions 1 to
 * 3, and records a single parser error when the split is empty or has more than four pieces.
 * GetER7 goes the other way: it puts the segment id at position 0, then the same three properties
 * in the same order, and joins them with that separator. Because both methods share this index
 * layout, a field added to one must be added to the other at the same position.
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
    /// The DataContract and DataMember attributes make each property a serialized member, whatever
    /// its HL7 position. PropertyClassification pairs each property with a display label and an
    /// order number, from 1 for QueryTag up to 23 for AdditionalValue20. The HL7Field attributes
    /// give, for each listed version, the field position, whether it repeats, whether it is
    /// required and, for the first three properties, the data type code.
    /// </summary>
    [DataContract]
    public class ERQ : AbstractSegment
    {
        /// <summary>
        /// Field 1, read from split index 1 and written right after the segment id. It is a plain
        /// string, so GetER7 writes it as is, with no data type conversion.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Query Tag", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "ST")]
        public string QueryTag { get; set; }

        /// <summary>
        /// Field 2 is the only property marked HL7Required.True, and it is marked so for all five
        /// listed versions. Parsing still assigns whatever ParseTextAtPositionIntoData returns for
        /// index 2.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("2 Event Identifier", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE")]
        public CE EventIdentifier { get; set; }

        /// <summary>
        /// Field 3 is marked HL7Repeat.True, so it is held as an array. It is parsed with the array
        /// form of the position parser and written with GetER7TextForSegmentArrayPart rather than
        /// the single-value helper.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("3 Input Parameter List", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "QIP")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "QIP")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "QIP")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "QIP")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "QIP")]
        public QIP[] InputParameterList { get; set; }

        /// <summary>
        /// AdditionalValue1 to AdditionalValue20 follow one pattern. Each declares HL7 position 1
        /// with no data type code, and each lists v26 and v27 in addition to the five versions on
        /// the first three fields. The classification order is always the value's number plus 3, so
        /// here 1 + 3 = 4.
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

        /// <summary>
        /// The classification order is 2 + 3 = 5. As with every AdditionalValue property, the HL7
        /// position is declared as 1, not 5.
        /// </summary>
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

        /// <summary>
        /// The classification order is 10 + 3 = 13. The HL7Field arguments are the same as on the
        /// other AdditionalValue properties.
        /// </summary>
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
        /// This is the last property. Its classification order is 20 + 3 = 23, the highest in the
        /// class.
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
        /// Parses the text of one segment into QueryTag, EventIdentifier and InputParameterList. It
        /// reads only split indexes 1 to 3. Parsing continues after either error message is set, so
        /// a segment that is too long still has its first three fields filled. For example,
        /// "ERQ|A|B|C|D" sets the too-much-data error, loads A, B and C, and drops D.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // StringSplitOptions.None keeps empty pieces, so field positions stay aligned. For
            // example, "ERQ||E1" with '|' splits into ["ERQ", "", "E1"]. QueryTag is then parsed
            // from the empty string at index 1, and EventIdentifier from "E1" at index 2.
            string[] strArray = segmentTextData.Split(new char[1] { options.FieldSep }, StringSplitOptions.None);
            // The two checks are exclusive, and each replaces parserErrors with a one-element
            // array rather than adding to earlier errors. The count limit is 4 because index 0
            // holds the segment id and indexes 1 to 3 hold the three parsed fields. Five or more
            // pieces therefore means text the parser will not keep. Since the count is never
            // negative, the uint cast in the second check does not change the comparison.
            if (strArray == null || ((IEnumerable<string>) strArray).Count<string>() == 0)
                this.parserErrors = new string[1]
                {
                    "ERQ segment data missing."
                };
            else if ((uint) ((IEnumerable<string>) strArray).Count<string>() > 4U)
                this.parserErrors = new string[1]
                {
                    "Data is being LOST: ERQ has too much data."
                };
            // Index 1 is used because index 0 is the segment id, which GetER7 also writes first.
            // The "ERQ.1" label passed along names the field being parsed at this index.
            this.QueryTag = (string) AbstractSegment.ParseTextAtPositionIntoData(strArray, 1, options, typeof (string), "ERQ.1");
            // The parser returns an object, and the cast to CE assumes it produces that type when
            // given typeof(CE).
            this.EventIdentifier = (CE) AbstractSegment.ParseTextAtPositionIntoData(strArray, 2, options, typeof (CE), "ERQ.2");
            // This uses the generic array parser. The repeating field comes back directly as
            // QIP[], so no cast is needed.
            this.InputParameterList = AbstractSegment.ParseTextAtPositionIntoDataArray<QIP>(strArray, 3, options, "ERQ.3");
        }

        /// <summary>
        /// Rebuilds the segment text from the three standard fields, in the same index order that
        /// ConsumeTextSegment reads. For example, with '|' as separator, QueryTag "Q1", event text
        /// "E" and empty list text, the result is "ERQ|Q1|E|". Trailing separators are not trimmed,
        /// so the output always has four pieces and splits back into the layout the parser expects.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list order is the field order. Each Add must stay in position for its index to
            // match the parser.
            List<string> stringList = new List<string>();
            // The literal segment id takes index 0, which is why the data fields start at index 1
            // in ConsumeTextSegment.
            stringList.Add("ERQ");
            // QueryTag is added without conversion. If it is null, string.Join writes it as an
            // empty string, so the following fields keep their positions.
            stringList.Add(this.QueryTag);
            // The CE value is upcast to AbstractDataType so the shared base-class helper can turn
            // it into text using the separators in options.
            stringList.Add(this.GetER7TextForSegmentPart((AbstractDataType) this.EventIdentifier, options));
            // The repeating field goes through the array helper, which receives the whole QIP
            // array upcast to AbstractDataType[].
            stringList.Add(this.GetER7TextForSegmentArrayPart((AbstractDataType[]) this.InputParameterList, options));
            // The pieces are joined with the same FieldSep that ConsumeTextSegment splits on.
            // Splitting this output with identical options therefore gives back the segment id
            // plus the three field texts at indexes 1 to 3.
            return string.Join(options.FieldSep.ToString(), stringList.ToArray());
        }
    }
}
