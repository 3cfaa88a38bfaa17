/*
 * Models one HL7 OM5 segment: it reads pipe-style segment text into three typed properties and
 * writes those same properties back out as ER7 text. ConsumeTextSegment splits the text on
 * options.FieldSep, records a parser error when the piece count looks wrong, and then maps pieces
 * 1, 2 and 3 to the sequence number, the repeating battery list and the suffix string. GetER7 goes
 * the other way and joins the segment id and the three fields with the same separator, in the same
 * order. The two methods share only these properties and the inherited parserErrors field, so text
 * written by GetER7 can be read back by ConsumeTextSegment with the same options.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using WelriFen.DataTypes;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Services.ContextData;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;
    
    /// <summary>
    /// The DataContract and DataMember attributes let DataContractSerializer carry every property.
    /// Each HL7Field attribute gives one HL7 version, a field position, a repeat flag, a required
    /// flag and, for the three numbered fields, a data type string. PropertyClassification supplies
    /// a label and an order running from 1 to 23. For field 2 the declared type is CE for v2.3
    /// through v2.5.1 and CWE from v2.6 on, but the property is typed CWE[] for all versions. The
    /// AdditionalValue properties list only v2.3 through v2.7, and they give position 1 with no
    /// type string.
    /// </summary>
    [DataContract()]
    public class OM5 : AbstractSegment
    {
        /// <summary>
		///  SEQUENCE NUMBER - TEST/OBSERVATION MASTER FILE
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [DataMember()]
        [PropertyClassification("1 Sequence Number - Test/Observation Master File", 1)]
        public NM SequenceNumberTestObservationMasterFile { get; set; }

        /// <summary>
		///  TEST/OBSERVATIONS INCLUDED WITHIN AN ORDERED TEST BATTERY
		/// </summary>
        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "CWE")]
        [DataMember()]
        [PropertyClassification("2 Test/Observations Included Within an Ordered Test Battery", 2)]
        [notableforCE]
        public CWE[] TestObservationsIncludedWithinanOrderedTestBattery { get; set; }

        /// <summary>
		///  OBSERVATION ID SUFFIXES
		/// </summary>
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [DataMember()]
        [PropertyClassification("3 Observation ID Suffixes", 3)]
        public String ObservationIDSuffixes { get; set; }

        /// <summary>
		///  AdditionalValue1
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue1", 4)]
        public String AdditionalValue1 { get; set; }
        
        /// <summary>
		///  AdditionalValue2
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue2", 5)]
        public String AdditionalValue2 { get; set; }
        
        /// <summary>
		///  AdditionalValue3
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue3", 6)]
        public String AdditionalValue3 { get; set; }
        
        /// <summary>
		///  AdditionalValue4
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue4", 7)]
        public String AdditionalValue4 { get; set; }
        
        /// <summary>
		///  AdditionalValue5
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue5", 8)]
        public String AdditionalValue5 { get; set; }
        
        /// <summary>
		///  AdditionalValue6
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue6", 9)]
        public String AdditionalValue6 { get; set; }
        
        /// <summary>
		///  AdditionalValue7
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue7", 10)]
        public String AdditionalValue7 { get; set; }
        
        /// <summary>
		///  AdditionalValue8
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue8", 11)]
        public String AdditionalValue8 { get; set; }
        
        /// <summary>
		///  AdditionalValue9
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue9", 12)]
        public String AdditionalValue9 { get; set; }
        
        /// <summary>
		///  AdditionalValue10
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue10", 13)]
        public String AdditionalValue10 { get; set; }
        
        /// <summary>
		///  AdditionalValue11
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue11", 14)]
        public String AdditionalValue11 { get; set; }
        
        /// <summary>
		///  AdditionalValue12
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue12", 15)]
        public String AdditionalValue12 { get; set; }
        
        /// <summary>
		///  AdditionalValue13
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue13", 16)]
        public String AdditionalValue13 { get; set; }
        
        /// <summary>
		///  AdditionalValue14
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue14", 17)]
        public String AdditionalValue14 { get; set; }
        
        /// <summary>
		///  AdditionalValue15
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue15", 18)]
        public String AdditionalValue15 { get; set; }
        
        /// <summary>
		///  AdditionalValue16
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue16", 19)]
        public String AdditionalValue16 { get; set; }
        
        /// <summary>
		///  AdditionalValue17
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue17", 20)]
        public String AdditionalValue17 { get; set; }
        
        /// <summary>
		///  AdditionalValue18
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue18", 21)]
        public String AdditionalValue18 { get; set; }
        
        /// <summary>
		///  AdditionalValue19
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue19", 22)]
        public String AdditionalValue19 { get; set; }
        
        /// <summary>
		///  AdditionalValue20
		/// </summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        [DataMember()]
        [PropertyClassification("AdditionalValue20", 23)]
        public String AdditionalValue20 { get; set; }



        /// <summary>
        /// Fills the three numbered fields from one line of segment text; the caller must pass a
        /// non-null string because Split is called on it directly.
        /// </summary>
        internal override void ConsumeTextSegment(String segmentTextData, HL7ParserOptions options)
        {
            // StringSplitOptions.None keeps empty pieces, so positions stay aligned with field
            // numbers even when fields are blank. For example, "OM5||A^B|X" with '|' as FieldSep
            // gives data[0]="OM5", data[1]="", data[2]="A^B" and data[3]="X", so the blank field 1
            // still sits at index 1.
            string[] data = segmentTextData.Split(new char[] { options.FieldSep }, System.StringSplitOptions.None);
            // These checks only set parserErrors; neither branch returns, so the three assignments
            // below run in every case. When neither branch matches, parserErrors keeps whatever
            // value it already had.
            if (data == null || data.Length == 0)
            {
                // Assigning a new one-element array replaces any earlier contents of parserErrors
                // rather than adding to them.
                this.parserErrors = new string[] { "OM5 segment data missing." };
            }
            else if (data.Length > 4)
            {
                // Four pieces are expected: the segment id plus fields 1 to 3. "OM5|1|A|B|C"
                // splits into five pieces, so it takes this branch, and the assignments below read
                // only up to index 3, which leaves "C" out of every property. A count below four
                // is not flagged here.
                this.parserErrors = new string[] { "Data is being LOST: OM5 has too much data." };
            }

            // Index 0 holds the segment id, so field n is read from data[n]. The helper is given
            // the target Type and a "OM5.n" label, and its result is cast to NM; the cast would
            // throw InvalidCastException if the helper handed back an object of some other type.
            this.SequenceNumberTestObservationMasterFile = (NM)ParseTextAtPositionIntoData(data, 1, options, typeof(NM), "OM5.1") ;
            // Field 2 is the only field marked HL7Repeat.True, so it alone is read with the
            // generic array helper. That helper yields CWE[] directly, so no cast is needed here.
            this.TestObservationsIncludedWithinanOrderedTestBattery = ParseTextAtPositionIntoDataArray<CWE>(data, 2, options, "OM5.2");
            // The suffix field is declared as ST in every listed version and is kept as a plain
            // string, so it goes through the same helper with typeof(String) and a string cast.
            this.ObservationIDSuffixes = (string)ParseTextAtPositionIntoData(data, 3, options, typeof(String), "OM5.3") ;

        }


        #region ER7 Code
        /// <summary>
        /// Builds the segment's ER7 text in the same field order that ConsumeTextSegment reads. The
        /// list always gets exactly four entries, so the result always has three separators. Only
        /// the segment id and the three numbered fields are written, and the AdditionalValue
        /// properties do not appear in this text.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            // The list collects the segment id and each field's text so that a single Join at the
            // end can place the separators between them.
            List<string> vals = new List<string>();
			// The id goes first so that it comes back as data[0] when this text is split again,
			// which keeps fields 1 to 3 at indexes 1 to 3.
			vals.Add( "OM5" );
            // The segment-part helper turns the NM value into its ER7 text using the same options,
            // so component separators match what the parser expects.
            vals.Add( GetER7TextForSegmentPart(this.SequenceNumberTestObservationMasterFile, options) );
            // The array helper handles the repeating CWE field, so the whole list of battery
            // entries becomes one field piece between two field separators.
            vals.Add( GetER7TextForSegmentArrayPart(this.TestObservationsIncludedWithinanOrderedTestBattery, options) );
            // The string is added as it stands. String.Join writes a null element as an empty
            // string, so a null suffix with '|' as FieldSep yields text such as "OM5|1|A^B|",
            // ending in a separator with nothing after it. That trailing empty piece still splits
            // back into four pieces, so reading it again raises no error.
            vals.Add( this.ObservationIDSuffixes );

			// Joining "" with the char turns FieldSep into a string separator for Join. With '|',
			// a sequence number of 1, battery text "A^B" and suffix "X", the result is
			// "OM5|1|A^B|X".
			return String.Join("" + options.FieldSep, vals.ToArray());
        }
        #endregion

    }
}
