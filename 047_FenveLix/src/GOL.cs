/*
 * Maps the GOL segment of an HL7 version 2 message to a typed object and back again. Each property
 * carries HL7Field attributes giving, per standard version, its field position, whether it
 * repeats, whether it is required and its data type name, plus a PropertyClassification label and
 * sort order. ConsumeTextSegment splits one segment's text on the configured field separator and
 * fills properties 1 through 22 by position. GetER7 walks the same properties in the same order
 * and joins them with the same separator. The two methods share nothing but the property values
 * and the position numbering, so a field that is added or moved must change in its attributes, in
 * both methods and in the length check together.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// Serialized through DataContract, so only members marked DataMember take part; here that is
    /// every public property, including the twenty AdditionalValue slots. The parse and write
    /// helpers and the parserErrors field used below are not declared in this class, so they come
    /// from AbstractSegment or further up.
    /// </summary>
    [DataContract]
public class GOL 
	: AbstractSegment
	{
		/// <summary>
		/// Field 1 is required and typed ID in every listed version, yet it is held as a plain
		/// String. It is therefore parsed with typeof(String) and added to the ER7 list directly,
		/// without a conversion helper.
		/// </summary>
		[SegmentActionCode()]
		[DataMember()]
		[PropertyClassification("1 Action Code", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ID")]
		public String ActionCode
		{ get; set; }

		/// <summary>
		/// Field 2 is required. Its declared type name changes from TS (v23 to v251) to DTM (v26
		/// on), but the property is a single DTM for all versions, so both names land in the same
		/// class.
		/// </summary>
		[DataMember()]
		[PropertyClassification("2 Action Date/Time", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM ActionDateTime
		{ get; set; }

		/// <summary>
		/// Field 3 is required. It is declared CE up to v251 and CWE from v26, and both are held in
		/// one CWE property, the same pattern used by fields 9, 10, 11, 16, 18 and 20.
		/// </summary>
		[DataMember()]
		[PropertyClassification("3 Goal ID", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		public CWE GoalID
		{ get; set; }

		/// <summary>
		/// Field 4 is required and typed EI in all nine listed versions. It is the last required
		/// field: fields 5 through 22 carry HL7Required.False in every version where they appear.
		/// </summary>
		[DataMember()]
		[PropertyClassification("4 Goal Instance ID", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EI")]
		public EI GoalInstanceID
		{ get; set; }

		/// <summary>
		/// Field 5 uses the same EI type as field 4 but is marked optional everywhere, so position
		/// 5 may be empty in the segment text.
		/// </summary>
		[DataMember()]
		[PropertyClassification("5 Episode of Care ID", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "EI")]
		public EI EpisodeofCareID
		{ get; set; }

		/// <summary>
		/// Field 6 is an optional NM value. No numeric check happens in this class; the text at
		/// position 6 is handed to the parse helper together with typeof(NM).
		/// </summary>
		[DataMember()]
		[PropertyClassification("6 Goal List Priority", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "NM")]
		public NM GoalListPriority
		{ get; set; }

		/// <summary>
		/// Field 7 follows the field 2 pattern: TS through v251, DTM afterwards, one DTM property
		/// for both, and optional in every version.
		/// </summary>
		[DataMember()]
		[PropertyClassification("7 Goal Established Date/Time", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM GoalEstablishedDateTime
		{ get; set; }

		/// <summary>
		/// Field 8 has the same date typing as field 7 and sits directly after it. The parse and
		/// write order depends on that adjacency, not on the property names.
		/// </summary>
		[DataMember()]
		[PropertyClassification("8 Expected Goal Achievement Date/Time", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM ExpectedGoalAchievementDateTime
		{ get; set; }

		/// <summary>
		/// Field 9 is optional and follows the CE-to-CWE switch at v26, like field 3.
		/// </summary>
		[DataMember()]
		[PropertyClassification("9 Goal Classification", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE GoalClassification
		{ get; set; }

		/// <summary>
		/// Field 10 has the same typing as field 9 and is parsed and written at index 10.
		/// </summary>
		[DataMember()]
		[PropertyClassification("10 Goal Management Discipline", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE GoalManagementDiscipline
		{ get; set; }

		/// <summary>
		/// Field 11 has the same CE/CWE typing. It opens the run of review fields 11 to 15.
		/// </summary>
		[DataMember()]
		[PropertyClassification("11 Current Goal Review Status", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE CurrentGoalReviewStatus
		{ get; set; }

		/// <summary>
		/// Field 12 is the first of three consecutive optional date fields (12, 13, 14), each TS
		/// before v26 and DTM from v26.
		/// </summary>
		[DataMember()]
		[PropertyClassification("12 Current Goal Review Date/Time", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM CurrentGoalReviewDateTime
		{ get; set; }

		/// <summary>
		/// Field 13 is the middle of the three review date fields. Its position must stay between
		/// 12 and 14 in both methods below.
		/// </summary>
		[DataMember()]
		[PropertyClassification("13 Next Goal Review Date/Time", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM NextGoalReviewDateTime
		{ get; set; }

		/// <summary>
		/// Field 14 is the last review date. It is followed by the only TQ field in the segment.
		/// </summary>
		[DataMember()]
		[PropertyClassification("14 Previous Goal Review Date/Time", 14)]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM PreviousGoalReviewDateTime
		{ get; set; }

		/// <summary>
		/// Field 15 has HL7Field entries only for v23 through v26, none for v27, v28 or v281. Both
		/// ConsumeTextSegment and GetER7 still read and write index 15 without looking at the
		/// version, which keeps every later field at its numbered position.
		/// </summary>
		[DataMember()]
		[PropertyClassification("15 Goal Review Interval", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "TQ")]
		public TQ GoalReviewInterval
		{ get; set; }

		/// <summary>
		/// Field 16 is optional with the CE-to-CWE switch. It is the last single-valued coded field
		/// before the repeating comment field.
		/// </summary>
		[DataMember()]
		[PropertyClassification("16 Goal Evaluation", 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE GoalEvaluation
		{ get; set; }

		/// <summary>
		/// Field 17 is the first repeating field (HL7Repeat.True), so it is a String array. It goes
		/// through ParseTextAtPositionIntoDataArray&lt;String&gt; when read and ConvertStringArray
		/// when written, rather than the single-value helpers.
		/// </summary>
		[DataMember()]
		[PropertyClassification("17 Goal Evaluation Comment", 17)]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "ST")]
		public String[] GoalEvaluationComment
		{ get; set; }

		/// <summary>
		/// Field 18 is optional and coded (CE, then CWE from v26). It pairs with the date in field
		/// 19.
		/// </summary>
		[DataMember()]
		[PropertyClassification("18 Goal Life Cycle Status", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE GoalLifeCycleStatus
		{ get; set; }

		/// <summary>
		/// Field 19 is the date for the status in field 18, with the usual TS-to-DTM switch at v26.
		/// </summary>
		[DataMember()]
		[PropertyClassification("19 Goal Life Cycle Status Date/Time", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM GoalLifeCycleStatusDateTime
		{ get; set; }

		/// <summary>
		/// Field 20 repeats in every version and switches CE to CWE at v26, so it is held as a CWE
		/// array and read and written with the array helpers.
		/// </summary>
		[DataMember()]
		[PropertyClassification("20 Goal Target Type", 20)]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "CWE")]
		public CWE[] GoalTargetType
		{ get; set; }

		/// <summary>
		/// Field 21 repeats in every version with the XPN type throughout, so it is an XPN array
		/// handled by the same array helpers as field 20.
		/// </summary>
		[DataMember()]
		[PropertyClassification("21 Goal Target Name", 21)]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "XPN")]
		public XPN[] GoalTargetName
		{ get; set; }

		/// <summary>
		/// Field 22 is declared only from v26 on, typed CNE. It is the highest position read or
		/// written, which is why a split of more than 23 parts (the segment name plus 22 fields) is
		/// treated as surplus data.
		/// </summary>
		[MoodCodes()]
		[DataMember()]
		[PropertyClassification("22 Mood Code", 22)]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "CNE")]
		public CNE MoodCode
		{ get; set; }

		/// <summary>
		/// The twenty AdditionalValue properties share one attribute pattern. Each is declared at
		/// position 1 with no type name, is non-repeating and optional, and is listed for v23
		/// through v27 only. Their PropertyClassification orders run from 23 to 42, continuing
		/// after Mood Code's 22.
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue1", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue1
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue2", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue2
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue3", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue3
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue4", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue4
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue5", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue5
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue6", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue6
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue7", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue7
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue8", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue8
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue9", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue9
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue10", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue10
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue11", 33)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue11
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue12", 34)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue12
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue13", 35)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue13
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue14", 36)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue14
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue15", 37)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue15
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue16", 38)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue16
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue17", 39)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue17
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue18", 40)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue18
		{ get; set; }

		[DataMember()]
		[PropertyClassification("AdditionalValue19", 41)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue19
		{ get; set; }

		/// <summary>
		/// This is the last of the AdditionalValue slots and carries order 42, the highest
		/// PropertyClassification order in the class.
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue20", 42)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue20
		{ get; set; }

        /// <summary>
        /// Fills fields 1 to 22 from one segment's ER7 text. A count problem is only recorded, by
        /// assigning parserErrors, and every position is still parsed afterwards, so a too-long
        /// segment yields both the message and its first 22 fields. For example, with '|' as
        /// separator, "GOL" followed by 23 fields splits into 24 parts. That exceeds 23, so the
        /// message is set and the 23rd field is never read.
        /// </summary>
        internal override void ConsumeTextSegment(String segmentTextData, HL7ParserOptions options)
        {
            // Only the field separator is split here; any finer separators stay inside each part
            // for the per-position helpers. String.Split keeps empty entries, so "GOL||X" gives
            // three parts with X still at index 2. Empty fields never shift later positions.
            String[] stds = segmentTextData.Split(new char[] { options.FieldSep });
            
            // set properties
            if (stds == null || stds.Length == 0)
		        parserErrors = new String[] { "GOL segment data missing." };
            else if (stds.Length > 23)
		        parserErrors = new string[] { "Data is being LOST: GOL has too much data." };

            // Index 1 is the first field because index 0 holds the segment name. Each call passes
            // the same index as the property's HL7Field position, plus a "GOL.n" label naming that
            // field.
            ActionCode = (String) ParseTextAtPositionIntoData(stds, 1, options, typeof(String), "GOL.1");
            // Parsed as DTM for every version, matching the property type even where the attribute
            // lists TS.
            ActionDateTime = (DTM) ParseTextAtPositionIntoData(stds, 2, options, typeof(DTM), "GOL.2");
            GoalID = (CWE) ParseTextAtPositionIntoData(stds, 3, options, typeof(CWE), "GOL.3");
            GoalInstanceID = (EI) ParseTextAtPositionIntoData(stds, 4, options, typeof(EI), "GOL.4");
            EpisodeofCareID = (EI) ParseTextAtPositionIntoData(stds, 5, options, typeof(EI), "GOL.5");
            GoalListPriority = (NM) ParseTextAtPositionIntoData(stds, 6, options, typeof(NM), "GOL.6");
            GoalEstablishedDateTime = (DTM) ParseTextAtPositionIntoData(stds, 7, options, typeof(DTM), "GOL.7");
            ExpectedGoalAchievementDateTime = (DTM) ParseTextAtPositionIntoData(stds, 8, options, typeof(DTM), "GOL.8");
            GoalClassification = (CWE) ParseTextAtPositionIntoData(stds, 9, options, typeof(CWE), "GOL.9");
            GoalManagementDiscipline = (CWE) ParseTextAtPositionIntoData(stds, 10, options, typeof(CWE), "GOL.10");
            CurrentGoalReviewStatus = (CWE) ParseTextAtPositionIntoData(stds, 11, options, typeof(CWE), "GOL.11");
            CurrentGoalReviewDateTime = (DTM) ParseTextAtPositionIntoData(stds, 12, options, typeof(DTM), "GOL.12");
            NextGoalReviewDateTime = (DTM) ParseTextAtPositionIntoData(stds, 13, options, typeof(DTM), "GOL.13");
            PreviousGoalReviewDateTime = (DTM) ParseTextAtPositionIntoData(stds, 14, options, typeof(DTM), "GOL.14");
            GoalReviewInterval = (TQ) ParseTextAtPositionIntoData(stds, 15, options, typeof(TQ), "GOL.15");
            GoalEvaluation = (CWE) ParseTextAtPositionIntoData(stds, 16, options, typeof(CWE), "GOL.16");
            // For a repeating field, the array helper takes the element type as a generic argument
            // instead of a Type value, and the result is cast to the array type the property
            // holds.
            GoalEvaluationComment = (String[]) ParseTextAtPositionIntoDataArray<String>(stds, 17, options, "GOL.17");
            GoalLifeCycleStatus = (CWE) ParseTextAtPositionIntoData(stds, 18, options, typeof(CWE), "GOL.18");
            GoalLifeCycleStatusDateTime = (DTM) ParseTextAtPositionIntoData(stds, 19, options, typeof(DTM), "GOL.19");
            // Fields 20 and 21 both use the array helper, mirroring the
            // GetER7TextForSegmentArrayPart calls for the same fields in GetER7.
            GoalTargetType = (CWE[]) ParseTextAtPositionIntoDataArray<CWE>(stds, 20, options, "GOL.20");
            GoalTargetName = (XPN[]) ParseTextAtPositionIntoDataArray<XPN>(stds, 21, options, "GOL.21");
            // Index 22 is the last position read, matching the 23-part limit checked above. A
            // further field needs a new line here, a higher limit in that check and a matching Add
            // in GetER7.
            MoodCode = (CNE) ParseTextAtPositionIntoData(stds, 22, options, typeof(CNE), "GOL.22");
                }

        /// <summary>
        /// Rebuilds the segment text with one list entry per position, joined with the same
        /// FieldSep that ConsumeTextSegment splits on, so a parsed segment written back keeps each
        /// field at its number. The list always holds 23 entries, so the join always inserts 22
        /// separators, even when trailing fields are empty. For example, with '|' and only
        /// ActionCode "AD" set, the text begins "GOL|AD|".
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            // The list is built in position order, so list index equals field number: index 0 is
            // the segment name and index n is field n.
            List<String> stds = new List<string>();

            // The segment name is written as a literal and occupies index 0, just as it does in
            // the split performed by ConsumeTextSegment.
            stds.Add("GOL");
            // ActionCode is already a String and goes in as is. If it is null, string.Join writes
            // it as empty text, so the following fields keep their positions.
            stds.Add(ActionCode);
            // Single-valued typed fields go through GetER7TextForSegmentPart with the same
            // options. Each call sits at the index of the ParseTextAtPositionIntoData call for
            // that field.
            stds.Add(GetER7TextForSegmentPart(ActionDateTime, options));
            stds.Add(GetER7TextForSegmentPart(GoalID, options));
            stds.Add(GetER7TextForSegmentPart(GoalInstanceID, options));
            stds.Add(GetER7TextForSegmentPart(EpisodeofCareID, options));
            stds.Add(GetER7TextForSegmentPart(GoalListPriority, options));
            stds.Add(GetER7TextForSegmentPart(GoalEstablishedDateTime, options));
            stds.Add(GetER7TextForSegmentPart(ExpectedGoalAchievementDateTime, options));
            stds.Add(GetER7TextForSegmentPart(GoalClassification, options));
            stds.Add(GetER7TextForSegmentPart(GoalManagementDiscipline, options));
            stds.Add(GetER7TextForSegmentPart(CurrentGoalReviewStatus, options));
            stds.Add(GetER7TextForSegmentPart(CurrentGoalReviewDateTime, options));
            stds.Add(GetER7TextForSegmentPart(NextGoalReviewDateTime, options));
            stds.Add(GetER7TextForSegmentPart(PreviousGoalReviewDateTime, options));
            stds.Add(GetER7TextForSegmentPart(GoalReviewInterval, options));
            stds.Add(GetER7TextForSegmentPart(GoalEvaluation, options));
            // Field 17 repeats as plain strings, so ConvertStringArray is used instead of the
            // segment-part helpers.
            stds.Add(ConvertStringArray(GoalEvaluationComment, options));
            stds.Add(GetER7TextForSegmentPart(GoalLifeCycleStatus, options));
            stds.Add(GetER7TextForSegmentPart(GoalLifeCycleStatusDateTime, options));
            // The repeating typed fields 20 and 21 use the array variant of the helper, matching
            // how they were parsed.
            stds.Add(GetER7TextForSegmentArrayPart(GoalTargetType, options));
            stds.Add(GetER7TextForSegmentArrayPart(GoalTargetName, options));
            // This last entry is field 22 at index 22. The order of these Add calls must match the
            // indices used in ConsumeTextSegment, or values would land in the wrong fields when
            // the text is read back.
            stds.Add(GetER7TextForSegmentPart(MoodCode, options));


            // FieldSep is a char, hence ToString for Join. Only the joined fields are returned,
            // with no segment terminator appended here.
            return string.Join(options.FieldSep.ToString(), stds.ToArray());
                }
    }
}
