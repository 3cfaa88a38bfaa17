/*
 * Maps one CSP segment between its delimited text and typed properties. It has four typed fields
 * plus twenty string slots, all tagged with HL7 field metadata for each version.
 * ConsumeTextSegment splits the segment text on the options' field separator and hands each
 * position to the inherited parser. GetER7 goes the other way, joining the segment name and the
 * four typed properties back with that same separator. A round trip therefore needs the same
 * HL7ParserOptions on both sides. The size checks only record messages in the inherited
 * parserErrors; parsing of the four fields still runs afterwards.
 */
namespace FenveLix
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using TorveNor.Design.Properties;
	using TorveNor.Design.Properties.Attributes;
	using WelriFen.DataTypes;

	/// <summary>
	/// Custom Treatment Segment
	/// </summary>
	[DataContract]
	public class CSP: AbstractSegment
	{

				/// <summary>
		/// CSP.1: Study Phase Identifier - Used in either of the following situations: Protocols with multiple treatment phases. For calendar-driven studies that mandate time-point assignments. Protocols which include other study staff that require study timeline updates. In this case, this field would identify the study phase., CE
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]{"1 Study Phase Identifier"}, 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		public FenveLix.CWE StudyPhaseIdentifier { get; set; }

				/// <summary>
		/// CSP.2: Date/time Study Phase Began - Used to designate when the patient starts the study phase., DTM
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"2 Date/time Study Phase Began"}, 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		public WelriFen.DataTypes.DTM DatetimeStudyPhaseBegan { get; set; }

				/// <summary>
		/// CSP.3: Date/time Study Phase Ended - Used to designate the date/time a patient leaves the study phase., DTM
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"3 Date/time Study Phase Ended"}, 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "DTM")]
		public WelriFen.DataTypes.DTM DatetimeStudyPhaseEnded { get; set; }

				/// <summary>
		/// CSP.4: Study Phase Evaluability - Used to identify whether a patient is evaluable. Examples: Not evaluable-refused treatment, not evaluable-adverse event, not evaluable-screen failure, etc., CE
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"4 Study Phase Evaluability"}, 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE]
		public FenveLix.CWE StudyPhaseEvaluability { get; set; }

		/// <summary>
		/// First of twenty free string slots, ordered 5 to 24 by the classification attribute so
		/// they sort after the four typed fields. Each one is tagged with HL7 position 1, not
		/// required, for v23 through v27 only, with no data type string. Only the four typed fields
		/// are read by ConsumeTextSegment and written by GetER7; these slots are carried through
		/// the data contract.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue1"}, 5)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// Classification order is the suffix plus four, here 2 + 4 = 6. The HL7 tags match
		/// AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue2"}, 6)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		/// <summary>
		/// Order 7 (3 + 4); same untyped position 1 tags for v23 through v27.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue3"}, 7)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		/// <summary>
		/// Order 8 (4 + 4); the tag list stops at v27, like every other free slot.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue4"}, 8)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		/// <summary>
		/// Order 9 (5 + 4); not required in any listed version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue5"}, 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		/// <summary>
		/// Order 10 (6 + 4); plain string, so no type conversion applies when it is serialized.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue6"}, 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		/// <summary>
		/// Order 11 (7 + 4); same position 1 tags as the other slots.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue7"}, 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		/// <summary>
		/// Order 12 (8 + 4); the tags carry no data type string.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue8"}, 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		/// <summary>
		/// Order 13 (9 + 4); tagged for seven versions, v23 through v27.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue9"}, 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		/// <summary>
		/// Order 14 (10 + 4); not repeating in any listed version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue10"}, 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		/// <summary>
		/// Order 15 (11 + 4); same tags as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue11"}, 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		/// <summary>
		/// Order 16 (12 + 4); a plain string data member.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue12"}, 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		/// <summary>
		/// Order 17 (13 + 4); same position 1 tags.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue13"}, 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		/// <summary>
		/// Order 18 (14 + 4); not required in any listed version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue14"}, 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		/// <summary>
		/// Order 19 (15 + 4); tags stop at v27.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue15"}, 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		/// <summary>
		/// Order 20 (16 + 4); same tags as the other free slots.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue16"}, 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		/// <summary>
		/// Order 21 (17 + 4); a plain string data member.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue17"}, 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		/// <summary>
		/// Order 22 (18 + 4); same position 1 tags.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue18"}, 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		/// <summary>
		/// Order 23 (19 + 4); not repeating in any listed version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue19"}, 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// Order 24 (20 + 4) is the last classification slot in the class.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[]{"AdditionalValue20"}, 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills the four typed properties from one raw segment line. It splits on the field
		/// separator, records size problems in parserErrors, then reads array indices 1 to 4
		/// through the inherited ParseTextAtPositionIntoData. Each result is cast to the property
		/// type: a null passes through the cast, and an object of another type throws
		/// InvalidCastException.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// StringSplitOptions.None keeps empty entries, so blank fields hold their place. For
			// example, "CSP||x" with '|' gives ["CSP", "", "x"], and x lands at index 2, which is
			// CSP.2.
			string[] allData = segmentTextData.Split(new char[] { options.FieldSep }, StringSplitOptions.None);

			// The else-if chain means at most one of the two messages is stored per call.
			if (allData == null || allData.Length == 0)
			{
				// This assignment replaces any earlier parserErrors array rather than adding to
				// it, and parsing continues below.
				parserErrors = new string[] { "CSP segment data missing." };
			}
			else if (allData.Length > 5)
			{
				// Five entries are the segment name plus CSP.1 to CSP.4. For example,
				// "CSP|a|b|c|d|e" splits into 6 entries, so 6 > 5 stores this message, fields a to
				// d are still parsed, and e is not stored anywhere.
				parserErrors = new string[] { "Data is being LOST: CSP has too much data." };
			}

			// Index 1 is the first field because index 0 holds the segment name. The "CSP.1" label
			// is passed to the helper along with the target type.
			StudyPhaseIdentifier = (FenveLix.CWE)ParseTextAtPositionIntoData(allData, 1, options, typeof(FenveLix.CWE), "CSP.1");
			// The type passed is DTM for every message version, although the attributes list TS
			// for v23 through v251.
			DatetimeStudyPhaseBegan = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(allData, 2, options, typeof(WelriFen.DataTypes.DTM), "CSP.2");
			// Same conversion as CSP.2, read from index 3.
			DatetimeStudyPhaseEnded = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(allData, 3, options, typeof(WelriFen.DataTypes.DTM), "CSP.3");
			// Index 4 is the last position read, matching the five-entry limit checked above.
			StudyPhaseEvaluability = (FenveLix.CWE)ParseTextAtPositionIntoData(allData, 4, options, typeof(FenveLix.CWE), "CSP.4");
		}

		/// <summary>
		/// Builds the segment's delimited text: the name "CSP" followed by the four typed fields,
		/// each turned into text by the inherited GetER7TextForSegmentPart with the same options.
		/// It is the counterpart of ConsumeTextSegment.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// List order is output order, so the additions below must stay in field order.
			List<String> allText = new List<String>();
			// The segment name goes first so that list index n holds CSP.n, the same indices
			// ConsumeTextSegment reads.
			allText.Add("CSP");
			// CSP.1 text. How a null property is rendered is left to GetER7TextForSegmentPart.
			allText.Add(GetER7TextForSegmentPart(StudyPhaseIdentifier, options));
			// CSP.2, written from the same DTM property that parsing fills.
			allText.Add(GetER7TextForSegmentPart(DatetimeStudyPhaseBegan, options));
			// CSP.3, written at list index 3.
			allText.Add(GetER7TextForSegmentPart(DatetimeStudyPhaseEnded, options));
			// CSP.4 is the last entry, so the list always holds five items.
			allText.Add(GetER7TextForSegmentPart(StudyPhaseEvaluability, options));

			// Joining five items puts exactly four separators between them. For example, parts
			// "a", "b", "" and "d" with '|' give "CSP|a|b||d", which splits back to the same five
			// positions.
			return String.Join(options.FieldSep.ToString(), allText.ToArray());
		}

	}
}
