/*
 * Converts one NST segment between delimited text and typed properties, and back.
 * ConsumeTextSegment splits the text on the configured field separator and fills the fifteen field
 * properties by position. GetER7 writes those same properties back in the same order, joined with
 * the same separator. Any problem found while splitting is stored in the inherited parserErrors
 * field. The attributes on each property declare its HL7 field number, repeat flag, required flag
 * and type code for each listed version. The twenty AdditionalValue properties are serialized
 * through the data contract but are neither read nor written by the two text methods.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Because the class is a [DataContract], DataContractSerializer serializes only members marked
    /// [DataMember]. Every property below carries that mark, including the twenty AdditionalValue
    /// slots, so a serialized NST holds more than its ER7 text does. The numbered field properties
    /// are positional. Field n is read from split piece n in ConsumeTextSegment and written as list
    /// element n in GetER7, with element 0 being the segment name. Renumbering one side without the
    /// other shifts every later field.
    /// </summary>
    [DataContract]
    public class NST : AbstractSegment
    {
        #region Properties

        /// <summary>
        /// NST field 1, a plain string read from piece 1 and written unchanged as the first field
        /// after the segment name. It is the only property whose HL7Field entries switch the
        /// required flag: not required for v23 and v231, required from v24 through v281. It also
        /// carries the YesnoIndicator attribute, which no other property here has. Type code is
        /// "ID" in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification(1, "1 Statistics Available", null)]
        [YesnoIndicator]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ID")]
        public string StatisticsAvailable{ get; set; }
        
        /// <summary>
        /// NST field 2, type code "ST" and optional in all nine listed versions. As a string it
        /// goes into the ER7 list directly rather than through GetER7TextForSegmentPart. A null
        /// value therefore becomes an empty field between two separators.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute(2, "2 Source Identifier", null)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
		public string SourceIdentifier { get; set; }
        
        /// <summary>
        /// NST field 3, an "ID" string that is optional in every version. It carries an extra
        /// [SourceType] attribute with the same name as the property. ConsumeTextSegment reads it
        /// from piece 3, and GetER7 writes it as the fourth list element after "NST", Y-style
        /// strings and the source identifier.
        /// </summary>
        [DataMember]
        [PropertyClassification(3, "3 Source Type", null)]
        [SourceType]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ID")]
        public string SourceType { get; set; }
        
		/// <summary>
		/// NST field 4, held as a DTM object. The declared type code changes by version: "TS" for
		/// v23 through v251 and "DTM" for v26 through v281, while the property type stays DTM
		/// throughout. It is parsed with typeof(DTM) and rendered through GetER7TextForSegmentPart,
		/// so its text form comes from that helper rather than from ToString.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(4, "4 Statistics Start", null)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM StatisticsStart { get; set; }
		        
		/// <summary>
		/// NST field 5, the counterpart of StatisticsStart, with the same TS-to-DTM switch at v26.
		/// It is read from piece 5 and written as the fifth field. Nothing in this class checks
		/// that it falls after StatisticsStart.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(5, "5 Statistics End", null)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM StatisticsEnd { get; set; }
		        
		/// <summary>
		/// NST field 6, the first of ten NM counters occupying fields 6 through 15. Each is
		/// optional and non-repeating with type code "NM" in all nine versions. Each is parsed with
		/// typeof(NM) and cast back to NM, so the helper's result must be an NM or null for the
		/// cast to succeed.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(6, "6 Receive Character Count", null)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "NM")]
		public NM ReceiveCharacterCount { get; set; }
		        
		/// <summary>
		/// NST field 7, an NM counter read from piece 7 and written through
		/// GetER7TextForSegmentPart as the seventh field.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(7, "7 Send Character Count", null)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "NM")]
		public NM SendCharacterCount { get; set; }
		        
		/// <summary>
		/// NST field 8, an NM counter. Its position 8 must match the "NST.8" label and piece index
		/// used in ConsumeTextSegment.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(8, "8 Messages Received", null)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "NM")]
		public NM MessagesReceived { get; set; }
		        
		/// <summary>
		/// NST field 9, an NM counter parsed from piece 9 and serialized right after
		/// MessagesReceived in GetER7.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(9, "9 Messages Sent", null)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "NM")]
		public NM MessagesSent { get; set; }
		        
		/// <summary>
		/// NST field 10, an NM counter. It is the first of three received-error counters occupying
		/// fields 10, 11 and 12 in that order.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(10, "10 Checksum Errors Received", null)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "NM")]
		public NM ChecksumErrorsReceived { get; set; }
		        
		/// <summary>
		/// NST field 11, an NM counter read from piece 11 and written as the eleventh field.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(11, "11 Length Errors Received", null)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "NM")]
		public NM LengthErrorsReceived { get; set; }
		        
		/// <summary>
		/// NST field 12, the last received-error counter, read from piece 12.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(12, "12 Other Errors Received", null)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "NM")]
		public NM OtherErrorsReceived { get; set; }
		        
		/// <summary>
		/// NST field 13, an NM counter parsed from piece 13 with the label "NST.13".
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(13, "13 Connect Timeouts", null)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "NM")]
		public NM ConnectTimeouts { get; set; }
		        
		/// <summary>
		/// NST field 14, an NM counter read from piece 14 and written just before NetworkErrors.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(14, "14 Receive Timeouts", null)]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "NM")]
		public NM ReceiveTimeouts { get; set; }
		        
		/// <summary>
		/// NST field 15, the highest position this class reads or writes. The piece array may hold
		/// at most 16 entries: index 0 for the segment name plus fields 1 to 15. Anything past this
		/// field triggers the too-much-data error in ConsumeTextSegment.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(15, "15 Network Errors", null)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "NM")]
		public NM NetworkErrors { get; set; }
		        
        /// <summary>
        /// AdditionalValue1 is the first of twenty string slots with classification indexes 16
        /// through 35. Their HL7Field entries cover v23 through v27 only and each declares field
        /// number 1 with an empty type code. ConsumeTextSegment never assigns these slots and
        /// GetER7 never emits them. They keep whatever a caller or the data contract serializer
        /// puts in them.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(16, "AdditionalValue1", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue1 { get; set; }
        
        /// <summary>
        /// Classification index 17; like every AdditionalValue slot it is declared as field 1 and
        /// stays untouched by ER7 parsing and output.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(17, "AdditionalValue2", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue2 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute(18, "AdditionalValue3", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue3 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute(19, "AdditionalValue4", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue4 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute(20, "AdditionalValue5", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue5 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute(21, "AdditionalValue6", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue6 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute(22, "AdditionalValue7", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue7 { get; set; }

        /// <summary>
        /// Classification index 23; the same seven-version attribute list as the other
        /// AdditionalValue slots, with no v28 or v281 entry.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(23, "AdditionalValue8", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue8 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(24, "AdditionalValue9", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue9 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute(25, "AdditionalValue10", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue10 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(26, "AdditionalValue11", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue11 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute(27, "AdditionalValue12", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue12 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute(28, "AdditionalValue13", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue13 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute(29, "AdditionalValue14", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue14 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute(30, "AdditionalValue15", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue15 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute(31, "AdditionalValue16", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue16 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute(32, "AdditionalValue17", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue17 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute(33, "AdditionalValue18", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue18 { get; set; }
        
        [DataMember]
        [PropertyClassificationAttribute(34, "AdditionalValue19", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// AdditionalValue20 carries classification index 35, the last of the twenty slots. Adding
        /// more would continue that numbering.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(35, "AdditionalValue20", null)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "")]
        public string AdditionalValue20 { get; set; }
		#endregion

		#region Methods

        /// <summary>
        /// Fills the fifteen field properties from one segment's text. First it splits on
        /// options.FieldSep, then it may record a single error, then it assigns every field by
        /// position. It never returns early. Even after recording an error it still requests
        /// positions 1 through 15 from ParseTextAtPositionIntoData, so how short arrays are handled
        /// is up to that helper. segmentTextData must be non-null because Split is called on it
        /// directly.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
	        // The separator char is turned into a one-element string array to use the string-array
	        // overload of Split. StringSplitOptions.None keeps empty fields, so positions stay
	        // aligned. For example, with '|' as separator, "NST|Y||I" gives ["NST","Y","","I"]
	        // with Length 4, and the empty SourceIdentifier still occupies piece 2.
	        string[] segmentPieces = segmentTextData.Split(new string[] { options.FieldSep.ToString() }, StringSplitOptions.None);

            // Only one of these two checks can apply. Each assigns a fresh one-element array to
            // parserErrors, replacing whatever that field held before this call rather than adding
            // to it.
            if (segmentPieces == null || segmentPieces.Length == 0)
            {
                // The missing-data message is recorded, but the code below still runs against the
                // same array.
                this.parserErrors = new string[] { "NST segment data missing." };
            }
            else if (segmentPieces.Length > 16)
            {
                // 16 pieces means "NST" plus fields 1 to 15. Text with 17 separators splits into
                // 18 pieces, sets this message, and pieces 16 and 17 are never read. The fifteen
                // known fields are still parsed normally, so the error is informational rather
                // than fatal.
                this.parserErrors = new string[] { "Data is being LOST: NST has too much data." };
            }


        // Positions start at 1 because piece 0 is the segment name. Each call passes the piece
        // array, the index, the options, the target type and an "NST.n" label. The result is cast
        // to the property's declared type. These assignments must use the same positions that
        // GetER7 writes in, or a parse-then-write round trip would move values between fields.
        StatisticsAvailable = (string)ParseTextAtPositionIntoData(segmentPieces, 1, options, typeof(string), "NST.1");
          SourceIdentifier = (string)ParseTextAtPositionIntoData(segmentPieces, 2, options, typeof(string), "NST.2");
          SourceType = (string)ParseTextAtPositionIntoData(segmentPieces, 3, options, typeof(string), "NST.3");
          // The two DTM fields ask the helper for typeof(DTM), so the conversion from text to a
          // DTM object happens there and not in this class.
          StatisticsStart = (DTM)ParseTextAtPositionIntoData(segmentPieces, 4, options, typeof(DTM), "NST.4");
          StatisticsEnd = (DTM)ParseTextAtPositionIntoData(segmentPieces, 5, options, typeof(DTM), "NST.5");
          // The ten NM counters from here down use the same pattern: index n, typeof(NM) and label
          // "NST.n" all agree for n from 6 to 15.
          ReceiveCharacterCount = (NM)ParseTextAtPositionIntoData(segmentPieces, 6, options, typeof(NM), "NST.6");
          SendCharacterCount = (NM)ParseTextAtPositionIntoData(segmentPieces, 7, options, typeof(NM), "NST.7");
          MessagesReceived = (NM)ParseTextAtPositionIntoData(segmentPieces, 8, options, typeof(NM), "NST.8");
          MessagesSent = (NM)ParseTextAtPositionIntoData(segmentPieces, 9, options, typeof(NM), "NST.9");
          ChecksumErrorsReceived = (NM)ParseTextAtPositionIntoData(segmentPieces, 10, options, typeof(NM), "NST.10");
          LengthErrorsReceived = (NM)ParseTextAtPositionIntoData(segmentPieces, 11, options, typeof(NM), "NST.11");
          OtherErrorsReceived = (NM)ParseTextAtPositionIntoData(segmentPieces, 12, options, typeof(NM), "NST.12");
          ConnectTimeouts = (NM)ParseTextAtPositionIntoData(segmentPieces, 13, options, typeof(NM), "NST.13");
          ReceiveTimeouts = (NM)ParseTextAtPositionIntoData(segmentPieces, 14, options, typeof(NM), "NST.14");
          // Piece 15 is the last index read. Together with the limit of 16 pieces above, this
          // means all text past field 15 is dropped from the parsed object.
          NetworkErrors = (NM)ParseTextAtPositionIntoData(segmentPieces, 15, options, typeof(NM), "NST.15");
          
          
        }
		
		/// <summary>
		/// Rebuilds the segment text from the current property values. The result always has 16
		/// elements: the literal segment name followed by fields 1 through 15 in the same order
		/// ConsumeTextSegment reads them. The AdditionalValue slots and parserErrors play no part
		/// in the output.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
		    // A list is used so each field is appended in order, then turned into an array for
		    // String.Join at the end.
		    List<string> erParts = new List<string>();

		    // Element 0 is the segment name, matching piece 0 skipped by the parser.
		    erParts.Add("NST");
		    
		    // The three string fields are added as they are, without going through
		    // GetER7TextForSegmentPart. String.Join writes a null element as an empty string, so
		    // an unset StatisticsAvailable still produces an empty field and keeps later fields in
		    // position.
		    erParts.Add(StatisticsAvailable);
		    
		    erParts.Add(SourceIdentifier);
		    
		    erParts.Add(SourceType);
		    
		    // The typed DTM and NM fields go through GetER7TextForSegmentPart with the same
		    // options. Their text form, including what a null property becomes, is decided by that
		    // helper.
		    erParts.Add(GetER7TextForSegmentPart(StatisticsStart, options));
		    
		    erParts.Add(GetER7TextForSegmentPart(StatisticsEnd, options));
		    
		    erParts.Add(GetER7TextForSegmentPart(ReceiveCharacterCount, options));
		    
		    erParts.Add(GetER7TextForSegmentPart(SendCharacterCount, options));
		    
		    erParts.Add(GetER7TextForSegmentPart(MessagesReceived, options));
		    
		    erParts.Add(GetER7TextForSegmentPart(MessagesSent, options));
		    
		    erParts.Add(GetER7TextForSegmentPart(ChecksumErrorsReceived, options));
		    
		    erParts.Add(GetER7TextForSegmentPart(LengthErrorsReceived, options));
		    
		    erParts.Add(GetER7TextForSegmentPart(OtherErrorsReceived, options));
		    
		    erParts.Add(GetER7TextForSegmentPart(ConnectTimeouts, options));
		    
		    erParts.Add(GetER7TextForSegmentPart(ReceiveTimeouts, options));
		    
		    // NetworkErrors is element 15, the last one, matching the highest index the parser
		    // reads.
		    erParts.Add(GetER7TextForSegmentPart(NetworkErrors, options));
		    
		    // Joining 16 elements always yields exactly 15 separators, and trailing empty fields
		    // are not trimmed. For example, with '|' as separator, StatisticsAvailable "Y",
		    // SourceIdentifier null and SourceType "I", the result begins "NST|Y||I|", followed by
		    // the helper's text for fields 4 to 15.
		    return String.Join(options.FieldSep.ToString(), erParts.ToArray());
		}
				
		#endregion
	}
}
