/*
 * Models the RGS segment as a serializable object holding a set ID, a segment action code, a coded
 * resource group ID and twenty free string slots, with attributes mapping each member to an HL7
 * field position per version. ConsumeTextSegment fills the first three fields from one line of
 * segment text split on the configured field separator, treating element 0 as the segment name.
 * GetER7 goes the other way, joining the name and the same three fields with that separator. Both
 * methods take the separator from HL7ParserOptions, so for positions to line up they must be given
 * options with the same field separator. Parse problems are reported by assigning the inherited
 * parserErrors array rather than by throwing.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    using TorveNor;
    using TorveNor.Design.Properties;
	using WelriFen.DataTypes;

    /// <summary>
    /// Marked as a data contract, so every DataMember property below, the twenty additional values
    /// included, takes part in data contract serialization, whatever the ER7 text methods read or
    /// write.
    /// </summary>
    [DataContract]
    public class RGS : AbstractSegment
    {
        /// <summary>
        /// Field 1, required in every listed version from 2.3 through 2.8.1, with HL7 type SI; it
        /// is stored as the string taken from position 1 rather than as a number, and GetER7 writes
        /// that string back as it stands.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Set ID - RGS", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True,  "SI")]
        [HL7Field(HL7Version.v24,  1,  HL7Repeat.False,  HL7Required.True,  "SI")]
        [HL7Field(HL7Version.v25,  1,  HL7Repeat.False,  HL7Required.True,  "SI" )]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True,  "SI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True,  "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True,  "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True,  "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True,  "SI")]
        public string SetIDRGS { get; set; }

        /// <summary>
        /// Field 2, optional in every listed version with HL7 type ID; besides the per-version
        /// mappings it carries the SegmentActionCode marker attribute.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Segment Action Code", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v24,  2,  HL7Repeat.False,  HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v25,  2,  HL7Repeat.False,  HL7Required.False,  "ID" )]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False,  "ID")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False,  "ID")]
        [SegmentActionCode]
        public string SegmentActionCode { get; set; }

        /// <summary>
        /// Field 3 is typed CE in versions 2.3 through 2.5.1 and CWE from 2.6 on, but the property
        /// is CWE for all of them, so parsing always builds a CWE whichever version the message
        /// declares.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Resource Group ID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False,  "CE")]
        [HL7Field(HL7Version.v24,  3,  HL7Repeat.False,  HL7Required.False,  "CE")]
        [HL7Field(HL7Version.v25,  3,  HL7Repeat.False,  HL7Required.False,  "CE" )]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False,  "CE")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False,  "CWE")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False,  "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False,  "CWE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False,  "CWE")]
        public CWE ResourceGroupID { get; set; }

        /// <summary>
        /// Each additional value maps to position 1 with no data type, and only for versions 2.3
        /// through 2.7; unlike fields 1 to 3 there are no entries for 2.8 or 2.8.1. Its
        /// classification order 4 continues straight after field 3's order 3.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 4)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

        /// <summary>
        /// Same attribute pattern as AdditionalValue1; the classification order is always the
        /// suffix plus three, so this one is 5.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 5)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue3", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue4", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue5", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue6", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

        /// <summary>
        /// Following the suffix-plus-three rule, AdditionalValue7 sits at classification order 10.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue7", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue8", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue9", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

        /// <summary>
        /// AdditionalValue10 takes classification order 13, the middle of the run from 4 to 23.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue10", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue11", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue12", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue13", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue14", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue15", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue16", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue17", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue18", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

        [DataMember]
        [PropertyClassification("AdditionalValue19", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

        /// <summary>
        /// Last of the twenty slots, at classification order 23; adding another slot means
        /// continuing at 24 to keep the sequence unbroken.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Splits the segment text on options.FieldSep so that index 0 holds the segment name and
        /// indexes 1 to 3 line up with RGS.1 to RGS.3. Each field is handed to
        /// ParseTextAtPositionIntoData with its target type and an RGS.n label, and the result is
        /// cast to the property type. For example, "RGS|1|A|X" with separator '|' splits into
        /// ["RGS","1","A","X"], giving SetIDRGS "1", SegmentActionCode "A" and a ResourceGroupID
        /// parsed from "X".
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // break the whole segment into array of data
            string[] fieldDataArray = segmentTextData.Split(options.FieldSep);

            // junk check
            if (fieldDataArray == null || fieldDataArray.Length == 0)
            {
                // This assignment replaces any earlier error list instead of adding to it, and the
                // three field parses below still run afterwards.
                this.parserErrors = new string[] { "RGS segment data missing." };
            }
            else if (fieldDataArray.Length > 4)
            {
                // More than four elements means data past RGS.3 was present: "RGS|1|A|X|Y" splits
                // into five, so this error is recorded, fields 1 to 3 are still parsed and "Y" is
                // dropped. With four or fewer elements neither branch runs and parserErrors keeps
                // whatever value it already had.
                this.parserErrors = new string[] { "Data is being LOST: RGS has too much data." };
            }

            //1 Set ID - RGS
            SetIDRGS = (string)ParseTextAtPositionIntoData(fieldDataArray, 1, options, typeof(string), "RGS.1");

            //2 Segment Action Code
            SegmentActionCode = (string)ParseTextAtPositionIntoData(fieldDataArray, 2, options, typeof(string), "RGS.2");

            //3 Resource Group ID
            ResourceGroupID = (CWE)ParseTextAtPositionIntoData(fieldDataArray, 3, options, typeof(CWE), "RGS.3");
            
        }

        /// <summary>
        /// Rebuilds the ER7 text of the segment from its name and fields 1 to 3 in position order,
        /// the same order ConsumeTextSegment reads them. Only ResourceGroupID goes through
        /// GetER7TextForSegmentPart, because it is a composite; the two string fields are added as
        /// they are.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // List index equals field position: index 0 holds the segment name, then RGS.1, RGS.2
            // and RGS.3, so inserting a field means keeping this order in step with the positions
            // ConsumeTextSegment uses.
            List<string> sectionData = new List<string>();
            
            //0 Segment name
            sectionData.Add("RGS");
            //1 Set ID - RGS
			sectionData.Add(SetIDRGS);
            //2 Segment Action Code
			sectionData.Add(SegmentActionCode);
            //3 Resource Group ID
            sectionData.Add(GetER7TextForSegmentPart(ResourceGroupID, options));

            // String.Join writes null entries as empty text and keeps them, so empty fields still
            // hold their place. With separator '|', SetIDRGS "1", no action code and a group ID
            // rendered as "X", the result is "RGS|1||X"; if all three fields come out empty it is
            // "RGS|||".
            return String.Join(options.FieldSep.ToString(), sectionData.ToArray());
        }

    }
}
