/*
 * Reads and writes one delimited-text segment of four fields: a set ID, an action code and two CQ
 * quantities. ConsumeTextSegment splits the incoming text on the configured field separator. It
 * records a parser error when the text is empty or has more than five entries, then fills the four
 * properties by array position. GetER7 goes the other way: it puts the literal segment name in
 * front of the four values and joins them with the same separator. Both methods treat index 0 as
 * the segment name and indexes 1 to 4 as the fields, so text written by GetER7 can be read back by
 * ConsumeTextSegment with the same options.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Cumulative dosage limit segment
    /// </summary>
    [DataContract]
    public class CDO : AbstractSegment
    {
        /// <summary>
        /// <para>CDO - 1: Set ID - CDO (HL7: SI)</para>
        /// <para>SetIDCDO - as defined by the base HL7 standard: <see href="http://www.hl7.eu/refcdm/www.hl7.org/v2web/html/dtype.htm#HL70030"/></para>
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Set ID - CDO", 1)]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI")]
        public string SetIDCDO { get; set; }

        /// <summary>
        /// <para>CDO - 2: Action Code (HL7: ID)</para>
        /// <para>ActionCode - as defined by the base HL7 standard: <see href="http://www.hl7.eu/refcdm/www.hl7.org/v2web/html/tabledef.htm#T0227"/></para>
        /// <para>------ Component Table Details:------</para>
        /// <para>ID: <see href="http://www.hl7.eu/refcdm/www.hl7.org/v2web/html/tables.htm#0206"/></para>
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("2 Action Code", 2)]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [SegmentActionCode]
        public string ActionCode { get; set; }

        /// <summary>
        /// <para>CDO - 3: Cumulative Dosage Limit (HL7: CQ)</para>
        /// <para>CumulativeDosageLimit - as defined by the base HL7 standard: <see href="http://www.hl7.eu/refcdm/www.hl7.org/v2web/html/dtype.htm#CQ"/></para>
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("3 Cumulative Dosage Limit", 3)]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CQ")]
        public CQ CumulativeDosageLimit { get; set; }

        /// <summary>
        /// <para>CDO - 4: Cumulative Dosage Limit Time Interval (HL7: CQ)</para>
        /// <para>CumulativeDosageLimitTimeInterval - as defined by the base HL7 standard: <see href="http://www.hl7.eu/refcdm/www.hl7.org/v2web/html/dtype.htm#CQ"/></para>
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("4 Cumulative Dosage Limit Time Interval", 4)]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CQ")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CQ")]
        [CumulativeDosageLimitUoM]
        public CQ CumulativeDosageLimitTimeInterval { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 5)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue3", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue4", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue5", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue6", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue7", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue8", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue9", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue10", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue11", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue12", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue13", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue14", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue15", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue16", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue17", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue18", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue19", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// <para>------ Additional Properties: ------</para>
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }



        /// <summary>
        /// Fills the four mapped properties from one segment's raw text. It splits on
        /// options.FieldSep and checks the entry count. Each value is then read by its array index
        /// through the base-class helper ParseTextAtPositionIntoData, with a target type and a
        /// dotted field label. Errors found here are stored in parserErrors instead of being
        /// thrown. The method has no early return, so the property assignments below run whether or
        /// not an error was recorded.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Entry 0 is the segment name, so field CDO.n sits at index n. For example, with '|'
            // as separator, "CDO|1|A|X|Y" splits into five entries: "CDO", "1", "A", "X" and "Y".
            // SetIDCDO then receives "1" from index 1, and so on up to index 4.
            string[] segmentData = segmentTextData.Split(options.FieldSep);
            // The two checks are exclusive branches, and each one replaces parserErrors with a new
            // one-element array instead of adding to it. At most one of these two messages is set
            // by this method. Any value parserErrors held before the call stays as it is when
            // neither branch matches.
            if (segmentData == null || segmentData.Count() == 0)
            {
                // Only the error is recorded here. Control still falls through to the four parse
                // calls below, so the helper receives this same array and each index it is asked
                // for.
                this.parserErrors = new string[]{ "CDO segment data missing." };
            }
            else if (segmentData.Count() > 5)
            {
                // Five entries is the limit: the name plus CDO.1 through CDO.4. With six or more,
                // for example "CDO|1|A|X|Y|Z", the error is stored and the extra entries are never
                // read. Only indexes 1 to 4 are parsed below, so anything after index 4 is not
                // kept in this object.
                this.parserErrors = new string[] { "Data is being LOST: CDO has too much data." };
            }

			// Index 1 is the first field after the segment name. The helper returns an object, and
			// the cast to string follows from passing typeof(string). A null result casts to null
			// without error.
			this.SetIDCDO = (string)ParseTextAtPositionIntoData(segmentData, 1, options, typeof(string), "CDO.1");
			// Same pattern as the line above, with index 2 and label "CDO.2". The action code is
			// kept as whatever string the helper returns for that position.
			this.ActionCode = (string)ParseTextAtPositionIntoData(segmentData, 2, options, typeof(string), "CDO.2");
			// Asking for typeof(CQ) lets the helper build the composite quantity instead of a
			// plain string. The explicit cast throws InvalidCastException if the helper returns a
			// non-null object of another type. A null result gives a null CumulativeDosageLimit.
			this.CumulativeDosageLimit = (CQ)ParseTextAtPositionIntoData(segmentData, 3, options, typeof(CQ), "CDO.3");
			// Parsed exactly like CDO.3, at index 4. The extra CumulativeDosageLimitUoM attribute
			// on this property does not change how the value is read here. This is the last index
			// read, which matches the five-entry limit checked above.
			this.CumulativeDosageLimitTimeInterval = (CQ)ParseTextAtPositionIntoData(segmentData, 4, options, typeof(CQ), "CDO.4");
		}

	/// <summary>
	/// <para>HL7 ER7 Format  Representation of Segment Data</para>
	/// <para>Based on the Existing Type, Version, Conformance profile and all other data in the object will derive the appropriate ER7 string</para>
	/// </summary>
	public override string GetER7(HL7ParserOptions options)
	{
		// Entries are added in field order, so each value's list index matches the index
		// ConsumeTextSegment reads it from. Reordering these Add calls would shift fields to the
		// wrong positions when the text is read back.
		List<string> segmentData = new List<string>();

		// The segment name goes first so that, after joining, field n ends up after the n-th
		// separator. This mirrors entry 0 being skipped on input.
		segmentData.Add("CDO");
		// Plain string fields are added as they are, with no escaping at this point. A null value
		// still takes a list slot, so the fields that follow keep their positions.
		segmentData.Add(this.SetIDCDO);
		// A null ActionCode is added as null. string.Join writes null elements as empty strings,
		// so the output gets an empty field between two separators. For example, SetIDCDO "1" and
		// a null ActionCode begin the text as "CDO|1||" when '|' is the separator.
		segmentData.Add(this.ActionCode);
		// CQ values are composites and cannot be appended like a plain string.
		// GetER7TextForSegmentPart turns the CQ into its text form using the same options, so the
		// separators it uses come from the caller.
		segmentData.Add(GetER7TextForSegmentPart(this.CumulativeDosageLimit, options));
		// This is the last entry added, so the list always holds exactly five items. A segment
		// with every field null still comes out as the name followed by four separators, for
		// example "CDO||||". Splitting that text again gives five entries, which stays within
		// ConsumeTextSegment's limit.
		segmentData.Add(GetER7TextForSegmentPart(this.CumulativeDosageLimitTimeInterval, options));


		// FieldSep is converted with ToString() because this string.Join overload takes a string
		// separator. The same separator that ConsumeTextSegment splits on is used here. For
		// example, with fields "1", null, "X" and "Y" and a '|' separator, the result is
		// "CDO|1||X|Y".
		return string.Join(options.FieldSep.ToString(), segmentData.ToArray());
	}

	}

}
