/*
 * Models an HL7 EQL segment and converts it to and from delimited ER7 text. ConsumeTextSegment
 * splits the segment text on the field separator from HL7ParserOptions and passes positions 1 to 4
 * to the base-class parser, which returns each value as a string or a CE. GetER7 does the reverse:
 * it joins the segment ID and the same four values with that separator. Both methods share one
 * layout, where position 0 holds the segment ID and position n holds field n, so text written by
 * one can be read back by the other. The attributes on each property give a display label and sort
 * order, plus the field number, repeat flag, required flag and type code for each HL7 version.
 * Parse problems are stored in parserErrors instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Utilities;
namespace FenveLix
{
    // Provides options to create an EQL message 
    [DataContract]
    public class EQL : AbstractSegment
    {
        #region Setters and Getters
        /// <summary>
        /// Field 1 is optional in every listed version and has type code ST. Its HL7Field
        /// attributes cover v23 through v251 only, while the extra values below also list v26 and
        /// v27. ConsumeTextSegment reads it from split index 1, and GetER7 writes it as the second
        /// element, right after the segment ID.
        /// </summary>
        [PropertyClassification("1 Query Tag", 1)]
        [DataMember]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "ST")]
        public string QueryTag { get; set; }

        /// <summary>
        /// Field 2 is declared required in all five versions and uses type code ID rather than ST.
        /// It also carries the Queryresponseformatcode attribute, which neither method in this
        /// class reads. It is read from index 2 and written third.
        /// </summary>
        [PropertyClassificationAttribute("2 Query/Response Format Code", 2)]
        [DataMember]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [Queryresponseformatcode]
        public string QueryResponseFormatCode { get; set; }

        /// <summary>
        /// Field 3 is the only composite (CE) member, so it cannot use a plain string copy in
        /// either direction. Parsing passes typeof(CE) to the base helper, and output goes through
        /// GetER7TextForSegmentPart.
        /// </summary>
        [PropertyClassificationAttribute("3 EQL Query Name", 3)]
        [DataMember]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "CE")]
        public CE EQLQueryName { get; set; }

        /// <summary>
        /// Field 4 is the last field the parser reads. Any split element after index 4 triggers the
        /// too-much-data message in ConsumeTextSegment, and that text is dropped.
        /// </summary>
        [PropertyClassificationAttribute("4 EQL Query Statement", 4)]
        [DataMember]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ST")]
        public string EQLQueryStatement { get; set; }

        /// <summary>
        /// The twenty AdditionalValue properties each declare HL7Field position 1 with no type
        /// code, across v23 to v27. Their PropertyClassification order continues after the four
        /// fields. Neither ConsumeTextSegment nor GetER7 touches them, so their values move only
        /// through DataMember serialization or direct property access.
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
        /// Each classification order equals the suffix plus four: AdditionalValue8 has order 12,
        /// which keeps these entries sorted after the four numbered fields (orders 1 to 4).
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
        /// This is the last of the extra values. It has order 24, which matches the
        /// suffix-plus-four rule: 20 + 4 = 24.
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
        #endregion

        #region ConsumeTextSegment
        /// <summary>
        /// Method called to 'parse' the data. Each segment should know how to parse itself.
        /// </summary>
        /// <param name="segmentTextData">The portion of the string that contains data relevant for this Segment.</param>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Split uses the single separator character from options. Index 0 therefore holds the
            // segment ID, and index n lines up with field n. For example, with '|' as the
            // separator, "EQL|T1|R|N|S" splits into five elements, and "T1" lands at index 1.
            string[] splitData = segmentTextData.Split(options.FieldSep);
            // Problems found here are recorded in parserErrors and do not stop the method. The
            // four field reads below run whatever this check finds.
            if (splitData == null || splitData.Length == 0)
            {
                // A one-element array is assigned rather than appended to, so any earlier content
                // of parserErrors is replaced.
                this.parserErrors = new string[] { "EQL segment data missing." };
            }
            // Five elements is the most the layout allows: the segment ID plus fields 1 to 4. For
            // example, "EQL|a|b|c|d|e" splits into six elements, and "e" is stored nowhere.
            if (splitData.Length > 5)
            {
                // This assignment also replaces the whole array. If both checks fired, only this
                // message would remain.
                this.parserErrors = new string[] { "Data is being LOST: EQL has too much data." };
            }

            // Each call passes the split array, a field index, the options, the target type and a
            // label such as "EQL.1" that identifies the field. How a missing index is handled is
            // left to the base helper.
            this.QueryTag = (string) ParseTextAtPositionIntoData(splitData, 1, options, typeof(string), "EQL.1");
            // Index 2 maps to field 2. The required flag declared on the property is not checked
            // here before the value is assigned.
            this.QueryResponseFormatCode = (string) ParseTextAtPositionIntoData(splitData, 2, options, typeof(string), "EQL.2");
            // The cast must agree with the type argument passed on this line. If typeof(CE) were
            // changed without changing the cast, or the other way round, the result would no
            // longer convert.
            this.EQLQueryName = (CE) ParseTextAtPositionIntoData(splitData, 3, options, typeof(CE), "EQL.3");
            // This is the last read. Together with the length check above, it means every position
            // from 0 to 4 is either the ID or one of these four fields.
            this.EQLQueryStatement = (string) ParseTextAtPositionIntoData(splitData, 4, options, typeof(string), "EQL.4");
        }
        #endregion

        #region GetER7
        /// <summary>
        /// Generate the string of the HL7 
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Values are added in field order, because the position of each element in the joined
            // text is what ConsumeTextSegment later uses to find each field.
            List<string> splitData = new List<string>();

            // Writing the segment ID first keeps index 0 for the ID when this text is split again,
            // so the fields return to indexes 1 to 4.
            splitData.Add("EQL");
            // String.Join writes a null element as empty text. A null QueryTag therefore still
            // takes up its position, and the fields after it do not shift left.
            splitData.Add(this.QueryTag);
            // Field 2 is written even when it is null or empty. Nothing here enforces the required
            // flag declared on the property.
            splitData.Add(this.QueryResponseFormatCode);
            // The CE value is turned into text by the base helper with the same options. The
            // separators between its components come from there, not from this method.
            splitData.Add(this.GetER7TextForSegmentPart(this.EQLQueryName, options));
            // The AdditionalValue properties are not appended after the statement, so the output
            // always has exactly five positions: the ID plus four fields.
            splitData.Add(this.EQLQueryStatement);

            // All five positions are emitted even when their values are empty, since String.Join
            // places a separator between every pair. For example, with '|' as the separator,
            // QueryTag "T1", format code "R", a CE rendered as "N" and statement "S", the result
            // is "EQL|T1|R|N|S".
            return String.Join(options.FieldSep.ToString(), splitData.ToArray());
        }
        #endregion
    }
}
