/*
 * Models a CNS segment as a data contract: six typed fields that map to segment positions 1 to 6,
 * plus twenty plain string slots. ConsumeTextSegment splits raw segment text on the configured
 * field separator and fills each typed property from its position through the shared
 * AbstractSegment parsing helper. When the part count looks wrong it records a message in
 * parserErrors and keeps going. GetER7 walks the same six properties in the same order and joins
 * their text with the same separator, so the index used when reading a field and its place in the
 * output list must stay in step. The HL7Field attributes give, per standard version, the position
 * and type name of each property, and PropertyClassification gives each a label and sort order.
 */
using TorveNor.Design.Properties;
using System;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// Marked DataContract, so only members carrying DataMember take part in data contract
	/// serialization. Every property below carries it, including the twenty string slots that the
	/// text parser and GetER7 in this class leave alone.
	/// </summary>
	[DataContract]
	public class CNS : AbstractSegment
	{
		/// <summary>
		/// Field 1 of the segment, read from data[1] and written right after the segment ID. Its
		/// type name is NM in every listed version from v24 to v281, so unlike fields 3 to 6 it has
		/// no per-version change of type.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Starting Notification Reference Number", 1)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "NM")]
		public NM StartingNotificationReferenceNumber { get; set; }

		/// <summary>
		/// Field 2, same shape as field 1. Its position is stated three separate times: in these
		/// attributes, as index 2 in ConsumeTextSegment, and as its place in GetER7. Keep all three
		/// aligned when editing.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Ending Notification Reference Number", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "NM")]
		public NM EndingNotificationReferenceNumber { get; set; }

		/// <summary>
		/// The declared type name changes by version: TS for v24 to v251 and DTM from v26 on. The
		/// property itself is always a DTM, and ConsumeTextSegment always asks for typeof(DTM), so
		/// text for an older version is still built into a DTM.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Starting Notification Date/Time", 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM StartingNotificationDateTime { get; set; }

		/// <summary>
		/// Field 4, with the same version split as field 3 (TS up to v251, DTM from v26). The
		/// parser builds it as DTM whatever version the options carry.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Ending Notification Date/Time", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM EndingNotificationDateTime { get; set; }

		/// <summary>
		/// Declared CE for v24 to v251 and CWE from v26 on, yet held and parsed as CWE in every
		/// case. The notableforCE attribute appears here and on field 6 and on no other property in
		/// this class.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Starting Notification Code", 5)]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
		public CWE StartingNotificationCode { get; set; }

		/// <summary>
		/// Field 6, the last position ConsumeTextSegment reads and GetER7 writes. Any seventh field
		/// in the input trips the too-much-data message instead of being stored.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Ending Notification Code", 6)]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
		public CWE EndingNotificationCode { get; set; }

			/// <summary>
			/// First of twenty string slots, with PropertyClassification order 7 onward, so they
			/// sort after the six typed fields. Unlike those fields, each slot names position 1 for
			/// v23 through v27 and lists neither v28 nor v281. Neither ConsumeTextSegment nor
			/// GetER7 here touches these slots, so within this class their values are set and read
			/// only through the accessors and DataMember serialization.
			/// </summary>
			[DataMember]
		[PropertyClassification("AdditionalValue1", 7)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// Sort order is the slot number plus six: slot 2 gets 8 and slot 20 ends at 26. Inserting
		/// a slot in the middle means renumbering every later order value.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue2", 8)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue3", 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue4", 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue5", 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue6", 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		/// <summary>
		/// Slot 7 takes order 13 by the plus-six rule. Apart from name and order, its attributes
		/// match slot 1 exactly.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue7", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue8", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue9", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue10", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue11", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		/// <summary>
		/// Slot 12 takes order 18. Like the others, it repeats position 1 for every listed version
		/// rather than a position of its own.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue12", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue13", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue14", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue15", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue16", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue17", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue18", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue19", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// Last slot, at order 26, the highest order value in the class. A following member would
		/// need to continue from there to keep the sequence unbroken.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }
	

		/// <summary>
		/// Fills the six typed properties from one segment's text. Splitting puts the segment ID in
		/// data[0], so field n sits at data[n]. For example, "CNS|12|15" with '|' as separator
		/// gives {"CNS","12","15"}, so field 1 gets the text 12 and field 2 gets 15. Messages go
		/// into parserErrors, but field parsing below still runs afterwards.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			
			// Split on an empty string returns a one-element array holding an empty string. An
			// empty segment therefore reaches the field parsing below with only data[0] present.
			string[] data = segmentTextData.Split(options.FieldSep);
			if (data == null || data.Length == 0)
			{
				// Assigning here replaces whatever parserErrors held before with a one-item array
				// rather than adding to it.
				this.parserErrors = new string[] { "CNS segment data missing." };
			}
			else if (data.Length > 7)
			{
				// More than seven parts means text beyond field 6. For example,
				// "CNS|1|2|3|4|5|6|7" splits into eight parts. The message replaces any earlier
				// parserErrors value, and the extra parts are simply never read by the calls
				// below.
				this.parserErrors = new string[] { "Data is being LOST: CNS has too much data." };
			}

			// Each call gets the whole split array, the field index, the type to build and a label
			// naming the field. The result is cast to the property type, and the cast throws
			// InvalidCastException if the helper returns a non-null object of another type.
			StartingNotificationReferenceNumber = (NM) AbstractSegment.ParseTextAtPositionIntoData(data, 1, options, typeof (NM), "CNS.1");
			EndingNotificationReferenceNumber = (NM) AbstractSegment.ParseTextAtPositionIntoData(data, 2, options, typeof (NM), "CNS.2");
			StartingNotificationDateTime = (DTM) AbstractSegment.ParseTextAtPositionIntoData(data, 3, options, typeof (DTM), "CNS.3");
			EndingNotificationDateTime = (DTM) AbstractSegment.ParseTextAtPositionIntoData(data, 4, options, typeof (DTM), "CNS.4");
			// Fields 5 and 6 are built as CWE for every version. This matches the property type,
			// not the CE name the attributes give for v24 to v251.
			StartingNotificationCode = (CWE) AbstractSegment.ParseTextAtPositionIntoData(data, 5, options, typeof (CWE), "CNS.5");
			EndingNotificationCode = (CWE) AbstractSegment.ParseTextAtPositionIntoData(data, 6, options, typeof (CWE), "CNS.6");
		}

		/// <summary>
		/// Rebuilds segment text from the six typed properties, in the same order
		/// ConsumeTextSegment reads them. The list always holds seven entries, so the result always
		/// has six separators. For example, with '|' as separator and the helper returning 12, 15
		/// and then empty strings, the output is "CNS|12|15||||". The twenty string slots are not
		/// written.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// this is a serializer.  take our sub data types and make them into a segment
			// http://www.hl7.eu/refactored/covFieldSimple.html
			var parts = new System.Collections.Generic.List<string>();
			// The segment ID goes first so that field n lands at list index n, the same layout the
			// parser sees after splitting.
			parts.Add("CNS");
			// Each property goes through the base-class helper with the same options, so any
			// formatting it applies is shared with other segments. The call order here fixes the
			// output position.
			parts.Add(GetER7TextForSegmentPart(this.StartingNotificationReferenceNumber, options));
			parts.Add(GetER7TextForSegmentPart(this.EndingNotificationReferenceNumber, options));
			parts.Add(GetER7TextForSegmentPart(this.StartingNotificationDateTime, options));
			parts.Add(GetER7TextForSegmentPart(this.EndingNotificationDateTime, options));
			parts.Add(GetER7TextForSegmentPart(this.StartingNotificationCode, options));
			parts.Add(GetER7TextForSegmentPart(this.EndingNotificationCode, options));
			// FieldSep is turned into a string for String.Join. Using the same separator the
			// parser splits on keeps the field boundaries where ConsumeTextSegment expects them.
			return String.Join(options.FieldSep.ToString(), parts.ToArray());

		}
		
	}
}
