/*
 * Maps the TQ2 segment of an HL7 v2 message between its delimited text form and typed properties.
 * ConsumeTextSegment splits a segment string on the parser's field separator and fills the ten
 * numbered fields by position, using the shared AbstractSegment helpers for plain strings,
 * composite values and repeating arrays. GetER7 walks the same fields in the same order and joins
 * them back with that separator, so the field index is the same in both directions. Attributes on
 * each property record its position, repetition, requirement and data type for each listed HL7
 * version, and the DataContract attributes let the whole object be serialized. The twenty
 * AdditionalValue properties take part only in that serialization and metadata, not in either text
 * method.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using TorveNor.Design.Properties.Attributes;
using System.Xml.Serialization;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace FenveLix
{
    /// <summary>
    /// Each property's PropertyClassification gives a label and an order number; the ten standard
    /// fields use orders 1 to 10, matching their field positions, and the AdditionalValue entries
    /// continue from 11 to 30.
    /// </summary>
    [DataContract]
    public class TQ2 : AbstractSegment
    {

        /// <summary>
        /// Field 1, typed SI in the metadata but held as a string; it is read from index 1 and
        /// written right after the segment name, and the metadata lists it only for v2.5 through
        /// v2.8.1.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Set ID - TQ2", 1)]
        [HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field( HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field( HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI")]
		public string SetIDTQ2 { get; set; }

        /// <summary>
        /// Field 2, an ID-typed value held as a string and copied unchanged into position 2 by
        /// GetER7; the extra SequenceResultsFlag attribute sits beside the version metadata.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Sequence/Results Flag", 2)]
        [HL7Field( HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[SequenceResultsFlag]
		public string SequenceResultsFlag { get; set; }

        /// <summary>
        /// Field 3 is marked repeating (HL7Repeat.True), so it is an EI array; ConsumeTextSegment
        /// fills it through ParseTextAtPositionIntoDataArray and GetER7 rebuilds the repeats
        /// through GetER7TextForSegmentArrayPart.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Related Placer Number", 3)]
        [HL7Field( HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field( HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field( HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field( HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field( HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field( HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "EI")]
		public EI[] RelatedPlacerNumber { get; set; }

        /// <summary>
        /// Field 4, repeating like field 3 and handled by the same pair of array helpers at
        /// position 4.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Related Filler Number", 4)]
        [HL7Field( HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field( HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field( HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field( HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field( HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field( HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "EI")]
		public EI[] RelatedFillerNumber { get; set; }

        /// <summary>
        /// Field 5, the third repeating EI array, read from and written to position 5.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Related Placer Group Number", 5)]
        [HL7Field( HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field( HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field( HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field( HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field( HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field( HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "EI")]
		public EI[] RelatedPlacerGroupNumber { get; set; }

        /// <summary>
        /// Field 6, another ID-typed string that both methods pass through as plain text.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Sequence Condition Code", 6)]
        [HL7Field( HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "ID")]
		[SequenceConditionCode]
		public string SequenceConditionCode { get; set; }

        /// <summary>
        /// Field 7, an ID-typed string at position 7; like fields 2 and 6 it is added to the output
        /// list directly, so a null value becomes an empty field.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Cyclic Entry/Exit Indicator", 7)]
        [HL7Field( HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[CyclicEntryExitIndicator]
		public string CyclicEntryExitIndicator { get; set; }

        /// <summary>
        /// Field 8, a single composite CQ value; parsing passes typeof(CQ) and casts the result
        /// back, and output goes through GetER7TextForSegmentPart instead of being added as text.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Sequence Condition Time Interval", 8)]
        [HL7Field( HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field( HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field( HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field( HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field( HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field( HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CQ")]
		public CQ SequenceConditionTimeInterval { get; set; }

        /// <summary>
        /// Field 9, a single NM value handled the same way as field 8, with typeof(NM) passed to
        /// the parse helper.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 Cyclic Group Maximum Number of Repeats", 9)]
        [HL7Field( HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field( HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field( HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field( HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field( HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field( HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "NM")]
		public NM CyclicGroupMaximumNumberofRepeats { get; set; }

        /// <summary>
        /// Field 10, the last field this class reads or writes, held as a plain string at position
        /// 10.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Special Service Request Relationship", 10)]
        [HL7Field( HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field( HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[ServiceRequestRelationship]
		public string SpecialServiceRequestRelationship { get; set; }

        /// <summary>
        /// First of twenty extra string properties. Each declares HL7 position 1 with no data type
        /// string for v2.3 through v2.7, so for v2.5 to v2.7 the metadata gives position 1 to both
        /// SetIDTQ2 and these properties. Neither ConsumeTextSegment nor GetER7 reads or writes
        /// them; they travel only through DataContract serialization.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 11)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 12.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 12)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

        /// <summary>
        /// Same metadata as the other extra values, order 13; not parsed or emitted as text.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue3", 13)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

        /// <summary>
        /// Extra value with order 14, carried only by serialization.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue4", 14)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

        /// <summary>
        /// Extra value with order 15, mapped to position 1 for v2.3 through v2.7.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue5", 15)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

        /// <summary>
        /// Extra value with order 16, same attributes as the others.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue6", 16)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

        /// <summary>
        /// Extra value with order 17; the text methods leave it untouched.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue7", 17)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

        /// <summary>
        /// Extra value with order 18, carried only by serialization.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue8", 18)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

        /// <summary>
        /// Extra value with order 19, same position 1 metadata.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue9", 19)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

        /// <summary>
        /// Extra value with order 20; not read from or written to segment text.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue10", 20)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

        /// <summary>
        /// Extra value with order 21, carried only by serialization.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue11", 21)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

        /// <summary>
        /// Extra value with order 22, same attributes as the rest.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue12", 22)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

        /// <summary>
        /// Extra value with order 23; the text methods leave it untouched.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue13", 23)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

        /// <summary>
        /// Extra value with order 24, mapped to position 1 for v2.3 through v2.7.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue14", 24)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

        /// <summary>
        /// Extra value with order 25, carried only by serialization.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue15", 25)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

        /// <summary>
        /// Extra value with order 26, same position 1 metadata.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue16", 26)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

        /// <summary>
        /// Extra value with order 27; not parsed or emitted as text.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue17", 27)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

        /// <summary>
        /// Extra value with order 28, carried only by serialization.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue18", 28)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

        /// <summary>
        /// Extra value with order 29, same attributes as the others.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue19", 29)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

        /// <summary>
        /// Last extra value, order 30, which closes the classification sequence that runs from 1 to
        /// 30.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 30)]
        [HL7Field( HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field( HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

        
        
        
        /// <summary>
        /// Parses one TQ2 segment line into the properties. The text is expected to begin with the
        /// segment name, so after splitting, index 0 holds that name and indexes 1 to 10 hold
        /// fields 1 to 10; index 0 is never read. Errors are recorded in parserErrors, but parsing
        /// never stops, so every field read below still runs.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Splitting on a single character keeps empty entries, so consecutive separators still
            // count as positions: with '|' as separator, "TQ2|1||x" gives four parts and "x" lands
            // in field 3.
            String[] bits = segmentTextData.Split(options.FieldSep);
            // Records a missing-data error in this case but does not return, so the field reads
            // below still run.
            if (bits == null || bits.Length == 0)
            {
                // Assigns a fresh one-element array, replacing any earlier errors instead of
                // adding to them.
                this.parserErrors = new string[] { "TQ2 segment data missing." };
            }
			else if (bits.Length > 11)
			{
				// Eleven parts are the segment name plus ten fields, and any twelfth or later part
				// has no property, so it is reported and then dropped. Example:
				// "TQ2|1|2|3|4|5|6|7|8|9|10|11" splits into 12 parts, raising this error while
				// fields 1 to 10 are still filled.
				parserErrors = new string[] { "Data is being LOST: TQ2 has too much data." };
			}

                        // Each read passes the parts array, the field index, the options, the
                        // target type and a label of the form TQ2.n that names the segment and
                        // field to the shared helper.
                        SetIDTQ2 = (string)AbstractSegment.ParseTextAtPositionIntoData(bits, 1, options, typeof(String), "TQ2.1");
                        SequenceResultsFlag = (string)AbstractSegment.ParseTextAtPositionIntoData(bits, 2, options, typeof(String), "TQ2.2");
                        // Repeating fields go through the generic array helper, which takes the
                        // element type as a type argument instead of a Type parameter.
                        RelatedPlacerNumber = (EI[])AbstractSegment.ParseTextAtPositionIntoDataArray<EI>(bits, 3 ,options,"TQ2.3");
                        RelatedFillerNumber = (EI[])AbstractSegment.ParseTextAtPositionIntoDataArray<EI>(bits, 4 ,options,"TQ2.4");
                        RelatedPlacerGroupNumber = (EI[])AbstractSegment.ParseTextAtPositionIntoDataArray<EI>(bits, 5 ,options,"TQ2.5");
                        SequenceConditionCode = (string)AbstractSegment.ParseTextAtPositionIntoData(bits, 6, options, typeof(String), "TQ2.6");
                        CyclicEntryExitIndicator = (string)AbstractSegment.ParseTextAtPositionIntoData(bits, 7, options, typeof(String), "TQ2.7");
                        // Composite fields pass their own type so the helper can build a CQ or NM
                        // object; the cast that follows throws if the helper returns an object of
                        // some other type.
                        SequenceConditionTimeInterval = (CQ)AbstractSegment.ParseTextAtPositionIntoData(bits, 8, options, typeof(CQ), "TQ2.8");
                        CyclicGroupMaximumNumberofRepeats = (NM)AbstractSegment.ParseTextAtPositionIntoData(bits, 9, options, typeof(NM), "TQ2.9");
                        // Position 10 is the last field read. Keep this index in line with the
                        // bits.Length > 11 check above if fields are added.
                        SpecialServiceRequestRelationship = (string)AbstractSegment.ParseTextAtPositionIntoData(bits, 10, options, typeof(String), "TQ2.10");





        }

        /// <summary>
        ///Takes the current values of the object and returns a string that HL7 can process.
        /// </summary>
        /// <param name="options">Optionally modifies how the Parser functions.</param>
        public override string GetER7(HL7ParserOptions options)
        {
            // Builds the segment as a list whose index equals the field number, with the segment
            // name at index 0, matching the positions ConsumeTextSegment reads.
            List<string> bits = new List<string>();
            bits.Add("TQ2");
            // Plain string fields are added as they are; String.Join writes a null element as an
            // empty string, so unset fields leave empty positions.
            bits.Add(SetIDTQ2);
            bits.Add(SequenceResultsFlag);
            // Repeating and composite fields are turned into text by base class helpers, which
            // receive the same options passed to this method.
            bits.Add(GetER7TextForSegmentArrayPart(RelatedPlacerNumber, options));
            bits.Add(GetER7TextForSegmentArrayPart(RelatedFillerNumber, options));
            bits.Add(GetER7TextForSegmentArrayPart(RelatedPlacerGroupNumber, options));
            bits.Add(SequenceConditionCode);
            bits.Add(CyclicEntryExitIndicator);
            bits.Add(GetER7TextForSegmentPart(SequenceConditionTimeInterval, options));
            bits.Add(GetER7TextForSegmentPart(CyclicGroupMaximumNumberofRepeats, options));
            // Field 10 is the last entry, so the list always holds eleven items, the most
            // ConsumeTextSegment accepts without its too-much-data error.
            bits.Add(SpecialServiceRequestRelationship);


            // Every position is kept, including trailing empty ones. With '|' as separator, only
            // SetIDTQ2 set to "1", and the helpers returning empty text for unset values, the
            // result is "TQ2|1" followed by nine more '|' characters.
            return String.Join(options.FieldSep.ToString(), bits.ToArray());
        }
    }
}
