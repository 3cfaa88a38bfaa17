/*
 * Models the HL7 v2 MSA acknowledgment segment as a data-contract object and converts it to and
 * from its delimited ER7 text form. Each property carries per-version HL7Field attributes giving
 * its field position, repeat and required flags and data type name, plus a PropertyClassification
 * label and sort order. ConsumeTextSegment splits one segment line on the configured field
 * separator and fills fields 1 through 8 by array index, recording a parser error when the line is
 * missing or has more than eight fields. GetER7 joins the same eight values behind the literal
 * "MSA" with that same separator. Both methods depend on the same field order, so a change to one
 * must be mirrored in the other.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// Because of [DataContract], every [DataMember] property below is part of the serialized
	/// contract, including the twenty AdditionalValue slots. parserErrors,
	/// ParseTextAtPositionIntoData and GetER7TextForSegmentPart are not declared in this class, so
	/// they come from AbstractSegment.
	/// </summary>
	[DataContract]
	[SuppressMessage("ReSharper", "InconsistentNaming")]
	public class MSA : AbstractSegment
	{
		/// <summary>
		/// Field 1 is marked required, with type ID, in every version listed from v23 to v281. It
		/// is parsed and written as a plain string, with no conversion in this class.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Acknowledgement Code", 1)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.True, "ID" )]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.True, "ID" )]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.True, "ID" )]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.True, "ID" )]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.True, "ID" )]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.True, "ID" )]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.True, "ID" )]
		[HL7Field(HL7Version.v28  , 1, HL7Repeat.False, HL7Required.True, "ID" )]
		[HL7Field(HL7Version.v281 , 1, HL7Repeat.False, HL7Required.True, "ID" )]
		[AcknowledgmentCode]
		public String AcknowledgementCode { get; set; }

		/// <summary>
		/// Field 2 is required with type ST in every listed version. It is written as is, so
		/// whatever string is stored here appears verbatim between separators.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Message Control ID", 2)]
		[HL7Field(HL7Version.v23  , 2, HL7Repeat.False, HL7Required.True, "ST" )]
		[HL7Field(HL7Version.v231 , 2, HL7Repeat.False, HL7Required.True, "ST" )]
		[HL7Field(HL7Version.v24  , 2, HL7Repeat.False, HL7Required.True, "ST" )]
		[HL7Field(HL7Version.v25  , 2, HL7Repeat.False, HL7Required.True, "ST" )]
		[HL7Field(HL7Version.v251 , 2, HL7Repeat.False, HL7Required.True, "ST" )]
		[HL7Field(HL7Version.v26  , 2, HL7Repeat.False, HL7Required.True, "ST" )]
		[HL7Field(HL7Version.v27  , 2, HL7Repeat.False, HL7Required.True, "ST" )]
		[HL7Field(HL7Version.v28  , 2, HL7Repeat.False, HL7Required.True, "ST" )]
		[HL7Field(HL7Version.v281 , 2, HL7Repeat.False, HL7Required.True, "ST" )]
		public String MessageControlID { get; set; }

		/// <summary>
		/// HL7Field attributes are listed only for v23 through v26, and none for v27 or later. The
		/// parse and write paths still handle position 3 for every version.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Text Message", 3)]
		[HL7Field(HL7Version.v23  , 3, HL7Repeat.False, HL7Required.False, "ST" )]
		[HL7Field(HL7Version.v231 , 3, HL7Repeat.False, HL7Required.False, "ST" )]
		[HL7Field(HL7Version.v24  , 3, HL7Repeat.False, HL7Required.False, "ST" )]
		[HL7Field(HL7Version.v25  , 3, HL7Repeat.False, HL7Required.False, "ST" )]
		[HL7Field(HL7Version.v251 , 3, HL7Repeat.False, HL7Required.False, "ST" )]
		[HL7Field(HL7Version.v26  , 3, HL7Repeat.False, HL7Required.False, "ST" )]
		public String TextMessage { get; set; }

		/// <summary>
		/// This is a typed NM value, not a string. It is parsed by passing typeof(NM) and written
		/// through GetER7TextForSegmentPart instead of being added directly.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Expected Sequence Number", 4)]
		[HL7Field(HL7Version.v23  , 4, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field(HL7Version.v231 , 4, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field(HL7Version.v24  , 4, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field(HL7Version.v25  , 4, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field(HL7Version.v251 , 4, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field(HL7Version.v26  , 4, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field(HL7Version.v27  , 4, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field(HL7Version.v28  , 4, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field(HL7Version.v281 , 4, HL7Repeat.False, HL7Required.False, "NM" )]
		public NM ExpectedSequenceNumber { get; set; }

		/// <summary>
		/// Attributes run from v23 to v251. The v251 entry names type "NUL" where the earlier
		/// versions name "ID". The property type is NULTYPE whichever version applies.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Delayed Acknowledgement Type", 5)]
		[HL7Field(HL7Version.v23  , 5, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field(HL7Version.v231 , 5, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field(HL7Version.v24  , 5, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field(HL7Version.v25  , 5, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field(HL7Version.v251 , 5, HL7Repeat.False, HL7Required.False, "NUL")]
		public NULTYPE DelayedAcknowledgementType { get; set; }

		/// <summary>
		/// The HL7Field type name changes by version: CE for v23, v231, v25 and v251, CE_0357 for
		/// v24, and CNE for v26, with none listed past v26. The property and the parse call always
		/// use CNE.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Error Condition", 6)]
		[HL7Field(HL7Version.v23  , 6, HL7Repeat.False, HL7Required.False, "CE" )]
		[HL7Field(HL7Version.v231 , 6, HL7Repeat.False, HL7Required.False, "CE" )]
		[HL7Field(HL7Version.v24  , 6, HL7Repeat.False, HL7Required.False, "CE_0357" )]
		[HL7Field(HL7Version.v25  , 6, HL7Repeat.False, HL7Required.False, "CE" )]
		[HL7Field(HL7Version.v251 , 6, HL7Repeat.False, HL7Required.False, "CE" )]
		[HL7Field(HL7Version.v26  , 6, HL7Repeat.False, HL7Required.False, "CNE" )]
		[MessageErrorConditionCodes]
		public CNE ErrorCondition { get; set; }

		/// <summary>
		/// Field 7 is listed only from v26 onward. For earlier versions the property is still
		/// parsed from index 7 if the text has that many elements.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Message Waiting Number", 7)]
		[HL7Field(HL7Version.v26  , 7, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field(HL7Version.v27  , 7, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field(HL7Version.v28  , 7, HL7Repeat.False, HL7Required.False, "NM" )]
		[HL7Field(HL7Version.v281 , 7, HL7Repeat.False, HL7Required.False, "NM" )]
		public NM MessageWaitingNumber { get; set; }

		/// <summary>
		/// Field 8 has type ID from v26 onward and is kept as a plain string. It is the last
		/// position ConsumeTextSegment reads.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 Message Waiting Priority", 8)]
		[HL7Field(HL7Version.v26  , 8, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field(HL7Version.v27  , 8, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field(HL7Version.v28  , 8, HL7Repeat.False, HL7Required.False, "ID" )]
		[HL7Field(HL7Version.v281 , 8, HL7Repeat.False, HL7Required.False, "ID" )]
		[MessageWaitingPriority]
		public string MessageWaitingPriority { get; set; }

		/// <summary>
		/// Unlike fields 1 to 8, every HL7Field here gives position 1 and no type name, and the
		/// versions listed stop at v27. The PropertyClassification order continues after field 8,
		/// so AdditionalValueN sorts at N + 8 (AdditionalValue1 at 9, AdditionalValue20 at 28).
		/// Neither ConsumeTextSegment nor GetER7 reads or writes these slots, so their values
		/// travel only through data-contract serialization.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 9)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue2", 10)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue3", 11)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue4", 12)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue5", 13)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue6", 14)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue7", 15)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue8", 16)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue9", 17)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue10", 18)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue11", 19)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue12", 20)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue13", 21)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue14", 22)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue15", 23)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue16", 24)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue17", 25)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue18", 26)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue19", 27)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// This is the last slot, with order 28. It has the same per-version attributes as the
		/// other nineteen, so any change to that pattern needs to be applied to all of them.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 28)]
		[HL7Field(HL7Version.v23  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251 , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26  , 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27  , 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills the eight MSA fields from one line of segment text by array position. For example,
		/// "MSA|AA|MSG1|ok" split on '|' gives four elements: index 0 "MSA" is skipped, then "AA",
		/// "MSG1" and "ok" go to fields 1 to 3. Indices 4 to 8 lie past the end, and
		/// ParseTextAtPositionIntoData receives them anyway. An error does not stop parsing: every
		/// field assignment below still runs.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Only the field separator is applied here. Each element, including any component
			// separators inside fields such as the CNE at position 6, is passed on whole together
			// with options.
			var parsedSegments = segmentTextData.Split(options.FieldSep);
			// Only one message is ever stored. Because of the else-if, a missing segment and an
			// over-long one cannot both be reported. The new array replaces whatever parserErrors
			// held before rather than adding to it.
			if (parsedSegments == null || parsedSegments.Length == 0)
			{
				// Execution falls through to the field parsing below. A caller needs to check
				// parserErrors rather than expect the properties to stay unset.
				parserErrors = new string[] { "MSA segment data missing." };
			}
			else if (parsedSegments.Length > 9)
			{
				// The limit counts the segment name at index 0 along with the fields. For example,
				// "MSA|AA|1|t|4|5|6|7|8" splits into 9 elements and is complete. Fields past
				// position 8 are never read below, so anything there is dropped from the object.
				parserErrors = new string[] { "Data is being LOST: MSA has too much data." };
			}

			// Index 0 holds the segment name, so reading starts at 1 and index n fills field n.
			// Each cast expects the helper's object result to be of the Type passed beside it; a
			// mismatch would throw InvalidCastException here. The last argument labels the field
			// as "MSA.n".
			AcknowledgementCode = (string)ParseTextAtPositionIntoData(parsedSegments, 1, options, typeof (string), "MSA.1");
			MessageControlID = (string)ParseTextAtPositionIntoData(parsedSegments, 2, options, typeof (string), "MSA.2");
			TextMessage = (string)ParseTextAtPositionIntoData(parsedSegments, 3, options, typeof (string), "MSA.3");
			// Fields 4 and 7 share the NM type and are parsed the same way, differing only in
			// index and label.
			ExpectedSequenceNumber = (NM)ParseTextAtPositionIntoData(parsedSegments, 4, options, typeof (NM), "MSA.4");
			// NULTYPE is requested for every version, including those whose attributes name type
			// ID.
			DelayedAcknowledgementType = (NULTYPE)ParseTextAtPositionIntoData(parsedSegments, 5, options, typeof (NULTYPE), "MSA.5");
			// CNE is requested regardless of the parser version, even where the attributes name CE
			// or CE_0357.
			ErrorCondition = (CNE)ParseTextAtPositionIntoData(parsedSegments, 6, options, typeof (CNE), "MSA.6");
			MessageWaitingNumber = (NM)ParseTextAtPositionIntoData(parsedSegments, 7, options, typeof (NM), "MSA.7");
			// Index 8 is the highest one read. This is why the length check above allows up to 9
			// elements, counting the name.
			MessageWaitingPriority = (string)ParseTextAtPositionIntoData(parsedSegments, 8, options, typeof (string), "MSA.8");
		}

		/// <summary>
		/// Builds the segment text as exactly nine parts, the name plus fields 1 to 8, in the same
		/// order ConsumeTextSegment reads them. The result always has eight separators, even when
		/// trailing fields are empty. When read back it therefore splits into nine elements and
		/// stays within the over-length limit.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list is filled in field order, so list index n ends up holding field n,
			// mirroring parsedSegments in ConsumeTextSegment.
			var parts = new List<string>();

			// Field 0 is the literal segment name, not a property, so the output always starts
			// with "MSA".
			parts.Add("MSA");
			// String fields are added directly. string.Join writes a null element as an empty
			// string, so an unset field still keeps its slot and the positions after it do not
			// shift.
			parts.Add(AcknowledgementCode);
			parts.Add(MessageControlID);
			parts.Add(TextMessage);
			// Typed fields 4 to 7 are turned into text by the base helper with the same options.
			// This lets the helper apply the options when the value has inner parts.
			parts.Add(GetER7TextForSegmentPart(ExpectedSequenceNumber, options));
			parts.Add(GetER7TextForSegmentPart(DelayedAcknowledgementType, options));
			parts.Add(GetER7TextForSegmentPart(ErrorCondition, options));
			parts.Add(GetER7TextForSegmentPart(MessageWaitingNumber, options));
			// Field 8 goes in as a plain string, last, matching index 8 in ConsumeTextSegment.
			parts.Add(MessageWaitingPriority);

			// FieldSep is turned into a string for the Join overload. For example, with fields 1
			// to 3 set to "AA", "123" and "ok" and separator '|', the output begins
			// "MSA|AA|123|ok|" followed by the text for fields 4 to 8.
			return string.Join(options.FieldSep.ToString(), parts.ToArray());
		}
	}
}
