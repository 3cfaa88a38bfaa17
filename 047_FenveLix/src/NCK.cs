/*
 * Maps an NCK segment between its delimited text form and typed properties: a DTM timestamp plus
 * twenty free string values. Its attributes record, for each HL7 version, the field position,
 * repeat flag, required flag and data type name for each property. ConsumeTextSegment splits the
 * raw segment text on the parser options' field separator and fills SystemDateTime from the first
 * field after the segment name. GetER7 reverses that path by writing "NCK" followed by
 * SystemDateTime. Both methods handle only the segment name and that one field; none of the
 * AdditionalValue properties are read or written by them.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Because the class is a DataContract, DataContractSerializer writes only members marked
    /// DataMember, which here is every public property. Parsing and emitting come from overriding
    /// the AbstractSegment members ConsumeTextSegment and GetER7.
    /// </summary>
    [DataContract]
    public class NCK : AbstractSegment
    {
        /// <summary>
        /// The HL7Field attributes give this field the type name TS for v2.3 through v2.5.1 and DTM
        /// from v2.6 on. It is optional in v2.3 and v2.3.1 and required from v2.4 onward.
        /// Classification order 1 puts it first, ahead of the twenty additional values.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 System Date/Time", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM SystemDateTime { get; set; }
        /// <summary>
        /// Unlike SystemDateTime, this string gives no type name in its HL7Field attributes and
        /// lists only v2.3 through v2.7, so v2.8 and v2.8.1 have no entry. Each entry marks
        /// position 1 as not repeating and optional. Classification order 2 continues the sequence
        /// after SystemDateTime.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 2)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue1 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue2", 3)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue2 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue3", 4)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue3 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue4", 5)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue4 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue5", 6)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue5 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue6", 7)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue6 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue7", 8)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue7 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue8", 9)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue8 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue9", 10)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue9 { get; set; }
        /// <summary>
        /// The additional values repeat one attribute pattern, and only the classification name and
        /// order change: AdditionalValueN carries order N+1, so this tenth value is order 11.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue10", 11)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue10 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue11", 12)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue11 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue12", 13)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue12 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue13", 14)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue13 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue14", 15)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue14 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue15", 16)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue15 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue16", 17)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue16 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue17", 18)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue17 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue18", 19)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue18 { get; set; }
        [DataMember]
        [PropertyClassification("AdditionalValue19", 20)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue19 { get; set; }
        /// <summary>
        /// This is the last of the twenty additional values, at classification order 21. Adding
        /// another value means copying this attribute block and raising both the name and the
        /// order, which then becomes 22.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 21)] 
                [HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
        [HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills this segment from one raw segment line, and the text is expected to still begin
        /// with the segment name. Problems are reported through parserErrors, not exceptions, and
        /// parsing goes on after an error is recorded.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Splitting on the field separator puts the segment name at index 0 and the first real
            // field at index 1. For example, with '|' as separator, "NCK|t" gives ["NCK", "t"].
            string[] args = segmentTextData.Split(options.FieldSep);
            // The two checks form an else-if chain, so at most one message is set. parserErrors is
            // replaced rather than appended to, which means an earlier message on this instance is
            // overwritten when either branch runs.
            if (args == null || args.Length == 0)
                parserErrors = new string[] { "NCK segment data missing." };
            else if (args.Length > 2)
                parserErrors = new string[] { "Data is being LOST: NCK has too much data." };

            // This step runs whatever the checks above found. For example, "NCK|a|b" splits into
            // three parts, so the "too much data" error is recorded, yet "a" is still parsed into
            // SystemDateTime and "b" is dropped. Position 1 matches the HL7Field position, and
            // "NCK.1" is the label passed along for this field.
            SystemDateTime = (DTM)AbstractSegment.ParseTextAtPositionIntoData(args, 1, options, typeof(DTM), "NCK.1");
		}

        /// <summary>
        /// Builds the segment's text form from the current property values, joined with the
        /// separator from the same options type the parser uses. The output holds the segment name
        /// and SystemDateTime only.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list order is the field order in the output. The segment name has to be added
            // first so that SystemDateTime lands at position 1, where ConsumeTextSegment reads it
            // back.
            List<string> ret = new List<string>();
            ret.Add("NCK");
            // The conversion of the DTM value to text is left to the AbstractSegment helper
            // GetER7TextForSegmentPart.
            ret.Add(GetER7TextForSegmentPart(SystemDateTime, options));
            // The parts are joined with the field separator converted to a string. For example,
            // with '|' as separator and a timestamp whose text is "t", the result is "NCK|t",
            // which ConsumeTextSegment splits back into the same two parts.
            return string.Join(options.FieldSep.ToString(), ret.ToArray());
        }
    }
}
