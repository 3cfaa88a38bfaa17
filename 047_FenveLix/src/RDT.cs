/*
 * Maps one RDT segment to an object and back. ConsumeTextSegment splits the raw segment text on
 * the field separator from HL7ParserOptions and parses its first field into ColumnValue. GetER7
 * writes the name "RDT" and ColumnValue back out, joined by that same separator. The two size
 * checks in ConsumeTextSegment store their message in parserErrors instead of stopping the parse.
 * The twenty AdditionalValue strings take part in data-contract serialization and property
 * classification alongside ColumnValue.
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
    /// DataContract makes DataContractSerializer include only members marked DataMember; all
    /// twenty-one properties below carry that mark, so every one of them is serialized.
    /// </summary>
    [DataContract]
    public class RDT : AbstractSegment
    {

        /// <summary>
        /// ColumnValue is the only property that ConsumeTextSegment reads into and GetER7 writes
        /// out. Its HL7Field attributes mark it required for every listed version except v231,
        /// where it is optional. It also lists v28 and v281, which the AdditionalValue properties
        /// do not. Its classification label is "1 Column Value" with order 1.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Column Value", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "varies")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "varies")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "varies")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "varies")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "varies")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "varies")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "varies")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "varies")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "varies")]
        public varies ColumnValue { get; set; }


        /// <summary>
        /// A plain string that is optional in each listed version, from v23 through v27. Its
        /// classification order is 2, and the series continues so that AdditionalValueN has order
        /// N+1 (for example AdditionalValue20 has 21).
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 2)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }


        /// <summary>
        /// Classification order 3, one past its number like the rest of the series, and optional in
        /// v23 through v27.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 3)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }


        /// <summary>
        /// Classification order 4, optional in every version its attributes list.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue3", 4)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }


        /// <summary>
        /// Classification order 5, optional in v23 through v27 with no v28 or v281 entry.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue4", 5)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }


        /// <summary>
        /// Classification order 6, one past its number, and optional in each listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue5", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }


        /// <summary>
        /// Classification order 7, optional in v23 through v27.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue6", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }


        /// <summary>
        /// Classification order 8, serialized as a DataMember string like the others.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue7", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }


        /// <summary>
        /// Classification order 9, optional in every version its attributes list.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue8", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }


        /// <summary>
        /// Classification order 10, one past its number, and optional in v23 through v27.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue9", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }


        /// <summary>
        /// Classification order 11, optional in each listed version with no v28 or v281 entry.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue10", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }


        /// <summary>
        /// Classification order 12, optional in v23 through v27.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue11", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }


        /// <summary>
        /// Classification order 13, one past its number like the rest of the series.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue12", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }


        /// <summary>
        /// Classification order 14, optional in every version its attributes list.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue13", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }


        /// <summary>
        /// Classification order 15, optional in v23 through v27.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue14", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }


        /// <summary>
        /// Classification order 16, serialized as a DataMember string like the others.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue15", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }


        /// <summary>
        /// Classification order 17, one past its number, and optional in each listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue16", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }


        /// <summary>
        /// Classification order 18, optional in v23 through v27 with no v28 or v281 entry.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue17", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }


        /// <summary>
        /// Classification order 19, optional in every version its attributes list.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue18", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }


        /// <summary>
        /// Classification order 20, one past its number like the rest of the series.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue19", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }


        /// <summary>
        /// Classification order 21, the last in the series, and optional in v23 through v27.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }



        /// <summary>
        /// Fills the segment from one line of segment text. Entry 0 of the split is the segment
        /// name and is skipped; entry 1 becomes ColumnValue. Neither size check returns early, so
        /// ColumnValue is still parsed after an error has been recorded.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // segmentTextData and options must not be null: calling Split on a null string throws
            // NullReferenceException before any check below runs. For "RDT|abc" with '|' as the
            // separator, dat becomes ["RDT", "abc"].
            var dat = segmentTextData.Split(options.FieldSep);
            // A null or empty split result is reported as missing segment data.
            if (dat == null || dat.Length == 0)
            {
                // Assigning a new array replaces any earlier parserErrors rather than adding to
                // them.
                this.parserErrors = new string[] { "RDT segment data missing." };
            }
            else if (dat.Length > 2)
            {
                // More than two entries means there are fields past the first. For example,
                // "RDT|a|b" gives three entries; only "a" is parsed, so "b" is dropped while this
                // message is stored.
                this.parserErrors = new string[] { "Data is being LOST: RDT has too much data." };
            }
            // Entry 1 is parsed as a varies value, with "RDT.1" passed as the label for this
            // position. This runs whichever branch above was taken.
            this.ColumnValue = (varies)ParseTextAtPositionIntoData(dat, 1, options, typeof(varies), "RDT.1");

        }

        /// <summary>
        /// Builds the segment line from the name and ColumnValue only, using the same FieldSep that
        /// ConsumeTextSegment splits on.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> str = new List<string>();
            // The name goes first so that it lands at entry 0, the slot ConsumeTextSegment skips
            // when reading.
            str.Add("RDT");
            // ColumnValue is rendered through GetER7TextForSegmentPart with the same options and
            // fills the second slot, which matches the index 1 read during parsing.
            str.Add(GetER7TextForSegmentPart(this.ColumnValue, options)); 

            // The list always holds two entries, so one separator is placed between them. With '|'
            // as the separator and a ColumnValue rendered as "abc", the result is "RDT|abc".
            return string.Join(options.FieldSep.ToString(), str.ToArray()); 
        }
    }

}
