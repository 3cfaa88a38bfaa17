/*
 * Models one HL7 event segment as typed properties and converts it to and from its delimited ER7
 * text. Each field property carries attributes that record, for each HL7 version, the field's
 * position, whether it repeats, whether it is required and its HL7 data type, plus a display label
 * and sort order. ConsumeTextSegment splits the segment text on the configured field separator and
 * passes each position to base-class parse helpers, which fill the properties. GetER7 visits the
 * same seven properties in the same order and joins their text back together. Both methods take
 * their separators from the HL7ParserOptions they are given, so reading and writing must use
 * matching options for a round trip to return the same fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using WelriFen;
using TorveNor.Design.Flow;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// Every property below is marked [DataMember], so data-contract serialization carries all of
    /// them, including the extra string values that the ER7 methods never touch.
    /// </summary>
    [DataContract]
	public class EVN : AbstractSegment
	{
		#region HL7 properties
		/// <summary>
		/// EVN.1 is kept as a plain string and is required only under v23. Its attributes list v23
		/// through v26 only, so versions 2.7 and later have no entry for this position. It is
		/// parsed with typeof(string) and written back as is, without a helper.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "ID")]
		[PropertyClassification("1 Event Type Code", 1)]
		[EventType]
		public string EventTypeCode { get; set; }

		/// <summary>
		/// EVN.2 is optional under v23 and required from v231 on. Its declared type changes from TS
		/// to DTM at v26, but the property is DTM for every version, so one parse path serves all
		/// of them.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[PropertyClassification("2 Recorded Date/Time", 2)]
		public DTM RecordedDateTime { get; set; }

		/// <summary>
		/// EVN.3 is optional in every version and follows the same switch from TS to DTM at v26.
		/// The property itself is always DTM.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		[PropertyClassification("3 Date/Time Planned Event", 3)]
		public DTM DateTimePlannedEvent { get; set; }

		/// <summary>
		/// EVN.4 is declared as ID under v23, IS from v231 through v26 and CWE from v27 on. The
		/// property and its parse call always use CWE, so a plain coded value from an older version
		/// still lands in a CWE object.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[PropertyClassification("4 Event Reason Code", 4)]
		[EventReason]
		public CWE EventReasonCode { get; set; }

		/// <summary>
		/// EVN.5 is marked as repeating from v231 on and as non-repeating under v23. The property
		/// is still an array for every version and is always parsed with the array helper, so a
		/// single operator becomes a one-element array.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "XCN")]
		[PropertyClassification("5 Operator ID", 5)]
		[OperatorID]
		public XCN[] OperatorID { get; set; }

		/// <summary>
		/// EVN.6 is optional everywhere and uses the same TS-to-DTM change as EVN.2 and EVN.3.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[PropertyClassification("6 Event Occurred", 6)]
		public DTM EventOccurred { get; set; }

		/// <summary>
		/// EVN.7 has attributes only from v24 on, so v23 and v231 declare no seventh field.
		/// ConsumeTextSegment still reads position 7 whatever the version.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "HD")]
		[PropertyClassification("7 Event Facility", 7)]
		public HD EventFacility { get; set; }
		#endregion

		#region Other segment properties

		/// <summary>
		/// The twenty AdditionalValue properties are optional strings declared for v23 through v27
		/// with no HL7 data type. Their sort orders run from 8 to 27, so they follow the seven
		/// segment fields. ConsumeTextSegment and GetER7 neither fill nor write them, so their
		/// values move only through direct property access and serialization.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue1", 8)]
		public string AdditionalValue1 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue2", 9)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue3", 10)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue4", 11)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue5", 12)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue6", 13)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue7", 14)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue8", 15)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue9", 16)]
		public string AdditionalValue9 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue10", 17)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue11", 18)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue12", 19)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue13", 20)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue14", 21)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue15", 22)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue16", 23)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue17", 24)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue18", 25)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue19", 26)]
		public string AdditionalValue19 { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[PropertyClassification("AdditionalValue20", 27)]
		public string AdditionalValue20 { get; set; }
		#endregion

		/// <summary>
		/// Index 0 of the split is the segment name, so field n sits at index n and the calls below
		/// read indexes 1 to 7. The length check only records an error. Parsing carries on
		/// afterwards, and every property is reassigned from whatever the split produced.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			/*
			ER7 Message Structure : EVN
			W  EVN.1 : Event Type Code : ID
			R  EVN.2 : Recorded Date/Time : TS
			O  EVN.3 : Date/Time Planned Event : TS
			O  EVN.4 : Event Reason Code : IS
			O  EVN.5 : Operator ID : XCN
			C  EVN.6 : Event Occurred : TS
			C  EVN.7 : Event Facility : HD
			*/

			string[] fieldSegmentArray = segmentTextData.Split(options.FieldSep);
			// More than eight parts means more than seven fields after the name. For example,
			// "EVN|a|b|c|d|e|f|g|h" splits into nine parts: the error is set and the ninth part
			// "h" is never read, which is the data the message says is lost. Eight parts or fewer
			// pass the check; "EVN|a|b" gives three. Each branch replaces parserErrors with a new
			// one-element array rather than adding to it.
			if ((fieldSegmentArray == null) || (fieldSegmentArray.Length == 0))
				parserErrors = new string[] { ("EVN segment data missing.") };
			else if (fieldSegmentArray.Length > 8)
				parserErrors = new string[] { ("Data is being LOST: EVN has too much data.") };

            // Each call passes the split index, the type to build and a label naming the field,
            // then casts the returned object to the property's type. The typeof argument and the
            // cast must name the same type so the result fits the property.
            EventTypeCode = (string)ParseTextAtPositionIntoData(fieldSegmentArray, 1, options, typeof(string), "EVN.1");
            RecordedDateTime = (DTM)ParseTextAtPositionIntoData(fieldSegmentArray, 2, options, typeof(DTM), "EVN.2");
            DateTimePlannedEvent = (DTM)ParseTextAtPositionIntoData(fieldSegmentArray, 3, options, typeof(DTM), "EVN.3");
            // The reason code is built as a CWE under every version, which matches the property
            // rather than the ID or IS type that older versions declare.
            EventReasonCode = (CWE)ParseTextAtPositionIntoData(fieldSegmentArray, 4, options, typeof(CWE), "EVN.4");
            // The generic array helper returns XCN[] directly, so this line has no typeof argument
            // and no cast. Repetitions of EVN.5 end up as the array's elements.
            OperatorID = ParseTextAtPositionIntoDataArray<XCN>(fieldSegmentArray, 5, options,"EVN.5");
            EventOccurred = (DTM)ParseTextAtPositionIntoData(fieldSegmentArray, 6, options, typeof(DTM), "EVN.6");
            // Position 7 is read for every version, including those whose attributes define no
            // seventh field. This is also the last index that the length check above lets through
            // without an error.
            EventFacility = (HD)ParseTextAtPositionIntoData(fieldSegmentArray, 7, options, typeof(HD), "EVN.7");
		}
		/// <summary>
		/// Rebuilds the segment text in field-number order. The position of a value in the list,
		/// not its property name, decides which field it becomes in the output.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// A list keeps the parts in insertion order, which the join below relies on.
			List<string> segmentData = new List<string>();
			// The segment name goes first so that the entry at list index n becomes EVN.n. This
			// mirrors the split indexes that ConsumeTextSegment reads.
			segmentData.Add("EVN");
			// The event type code is added without a helper because it is already a string. If it
			// is null, String.Join treats it as an empty string, so the field's slot is kept.
			segmentData.Add(EventTypeCode);
			// Composite and date values go through the base-class helper, which turns each one
			// into its ER7 text using the same options.
			segmentData.Add(GetER7TextForSegmentPart(RecordedDateTime, options));
			segmentData.Add(GetER7TextForSegmentPart(DateTimePlannedEvent, options));
			segmentData.Add(GetER7TextForSegmentPart(EventReasonCode, options));
			// The operator IDs go through the array helper, which receives the whole XCN array and
			// returns the text for that single field.
			segmentData.Add(GetER7TextForSegmentArrayPart(OperatorID, options));
			segmentData.Add(GetER7TextForSegmentPart(EventOccurred, options));
			// EventFacility is the last part added. None of the AdditionalValue properties is
			// added, so they never appear in the ER7 output.
			segmentData.Add(GetER7TextForSegmentPart(EventFacility, options));
			// All eight entries are joined every time, so empty fields still take their place. For
			// example, with '|' as the separator, EventTypeCode set to "X" and every other part
			// rendered as empty text, the result is "EVN|X||||||".
			return String.Join(options.FieldSep.ToString(), segmentData.ToArray());
		}
    }
}
