/*
 * Holds one OM6 segment of pipe-delimited ER7 text as an object and converts it to and from that
 * text. ConsumeTextSegment splits a segment string on the configured field separator and fills the
 * first two properties from positions 1 and 2. GetER7 rebuilds the line from those same two
 * properties, joined by the same separator. So an object parsed and then written back keeps the
 * segment name and these two fields. The attributes on each property map it to a field position
 * per version, and DataContract serialization can also read and write it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Each property carries one HL7Field attribute per listed version, giving its field position,
    /// repeat and required flags, and a data type code where one is given, plus a
    /// PropertyClassification label and sort order. The two named fields use positions 1 and 2 and
    /// list v23 through v281. The twenty AdditionalValue properties all give position 1 with no
    /// type code, list v23 through v27 only, and take orders 3 to 22. Only the two named fields are
    /// touched by ConsumeTextSegment and GetER7; the AdditionalValue properties are moved only
    /// through their setters or DataContract serialization.
    /// </summary>
    [DataContract]
    public class OM6 : AbstractSegment
    {
        /// <summary>
        /// Sequence Number - Test/Observation Master File
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Sequence Number - Test/Observation Master File", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM SequenceNumberTestObservationMasterFile { get; set; }

        /// <summary>
        /// Derivation Rule
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Derivation Rule", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "TX")]
        public string DerivationRule { get; set; }

        /// <summary>
        /// AdditionalValue1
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
        /// AdditionalValue2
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
        /// AdditionalValue3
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
        /// AdditionalValue4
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
        /// AdditionalValue5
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
        /// AdditionalValue6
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
        /// AdditionalValue7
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
        /// AdditionalValue8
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
        /// AdditionalValue9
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
        /// AdditionalValue10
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
        /// AdditionalValue11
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
        /// AdditionalValue12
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
        /// AdditionalValue13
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
        /// AdditionalValue14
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
        /// AdditionalValue15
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
        /// AdditionalValue16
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
        /// AdditionalValue17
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
        /// AdditionalValue18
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
        /// AdditionalValue19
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
        /// AdditionalValue20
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
       /// Fills SequenceNumberTestObservationMasterFile and DerivationRule from one segment line,
       /// such as "OM6|12|A+B" when FieldSep is '|'. Index 0 of the split is the segment name and
       /// is not stored. Index 1 becomes OM6.1 and index 2 becomes OM6.2. It reports problems by
       /// assigning parserErrors instead of throwing, and it still parses the two fields after
       /// setting an error.
       /// </summary>
       internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Splitting "OM6|12|A+B" on '|' yields three parts: "OM6", "12" and "A+B". Empty
            // fields survive as empty strings, so "OM6||A+B" still puts "A+B" at index 2. That
            // keeps each field's index equal to its position number, which the parse calls below
            // rely on.
            string[] data = segmentTextData.Split(options.FieldSep);

            // The two checks are exclusive, so at most one message is stored. The new one-element
            // array replaces anything parserErrors held before rather than adding to it.
            if (data == null || data.Length == 0)
            {
                // When this branch runs, data has no element at index 1 or 2. The parse calls
                // below are still made with those indices.
                parserErrors = new string[] { "OM6 segment data missing." };
            }
            else if (data.Length > 3)
            {
                // A segment has at most three parts here: the name, OM6.1 and OM6.2. Anything from
                // index 3 on is dropped. For example, "OM6|12|A+B|X" splits into four parts, so
                // this message is set, and "X" is not kept in any property, including the
                // AdditionalValue ones.
                parserErrors = new string[] { "Data is being LOST: OM6 has too much data." };
            }

            // Position 1 is read as an NM value. The result comes back as object and is cast to
            // NM, so ParseTextAtPositionIntoData must return an NM, or null, for typeof(NM), or
            // the cast throws. The "OM6.1" label identifies the field being read.
            this.SequenceNumberTestObservationMasterFile = (NM)ParseTextAtPositionIntoData(data, 1, options, typeof(NM), "OM6.1");

            // Position 2 is read as text with typeof(string), and the result is cast straight to
            // string. For "OM6|12|A+B" this sets DerivationRule to "A+B". For a two-part line such
            // as "OM6|12", the value depends on how ParseTextAtPositionIntoData treats an index
            // past the end of the array.
            this.DerivationRule = (string)ParseTextAtPositionIntoData(data, 2, options, typeof(string), "OM6.2");

        }
       /// <summary>
       /// Builds the ER7 line in a fixed order: segment name, then OM6.1, then OM6.2. This matches
       /// the indices ConsumeTextSegment reads, so output parsed with the same options maps back to
       /// the same two properties. Only FieldSep from options is used directly here. Any other
       /// option use happens inside GetER7TextForSegmentPart.
       /// </summary>
       public override string GetER7(HL7ParserOptions options)
        {
            // The list index equals the field position: 0 holds the name, 1 holds OM6.1 and 2
            // holds OM6.2. Inserting or reordering entries would move every later field to a
            // different position in the output.
            List<string> data = new List<string>();

            // The segment identifier must come first because ConsumeTextSegment skips index 0 and
            // starts reading fields at index 1.
            data.Add("OM6");

            // The NM value is turned into text by GetER7TextForSegmentPart rather than added
            // directly, because it is a typed object and not a string.
            data.Add(GetER7TextForSegmentPart(SequenceNumberTestObservationMasterFile, options));

            // DerivationRule is already a string and is added directly, without passing through
            // GetER7TextForSegmentPart. A null value still takes a slot, because string.Join
            // writes a null element as an empty string. This keeps OM6.2 at position 2.
            data.Add(DerivationRule);

            // With FieldSep '|', a sequence number that renders as "12" and DerivationRule "A+B",
            // the result is "OM6|12|A+B". With DerivationRule null the result is "OM6|12|",
            // because the empty last field keeps its separator. The output always has exactly
            // three separator-joined parts and never carries the AdditionalValue properties.
            return string.Join(options.FieldSep.ToString(), data.ToArray());
        }
    }
}
