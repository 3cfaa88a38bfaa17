/*
 * Represents the HL7 version 2 MSH segment as a data-contract class with one property for each
 * field from MSH.1 to MSH.25, plus twenty extra string properties. Each standard property carries
 * one HL7Field tag per version, giving its position, repetition, requirement and data-type name.
 * ConsumeTextSegment splits one segment line on the parser options' field separator and hands each
 * piece, by index, to inherited parse helpers. GetER7 runs the other way: it renders each property
 * with inherited helpers and joins the results with that same separator. Because splitting removes
 * MSH.1, split index n holds MSH.n+1, and both methods depend on that offset. The options passed
 * to both calls must carry the separator that FieldSeparator holds.
 */
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace FenveLix
{
	/// <summary>
	/// The class derives from AbstractSegment and overrides its text-parse and ER7-render members.
	/// [DataContract], together with the [DataMember] on every property below, makes a
	/// DataContractSerializer include each of these properties when it serializes the segment.
	/// </summary>
	[DataContract]
	public class MSH : AbstractSegment
	{
		/// <summary>
		/// MSH.1 is the separator character itself. ConsumeTextSegment never reads it from the text
		/// and copies options.FieldSep into it instead. GetER7 writes this value right after the
		/// literal "MSH". It is tagged ST and required in all nine listed versions, from v23
		/// through v281.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "1 Field Separator" }, 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
		public string FieldSeparator { get; set; }

		/// <summary>
		/// MSH.2 lands at split index 1, because Split has already removed MSH.1. It is stored as a
		/// plain string. GetER7 writes it as stored, glued to "MSH" and FieldSeparator in the first
		/// output entry with no separator after it; for example "MSH" + "|" + "^~\&amp;" gives
		/// "MSH|^~\&amp;".
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "2 Encoding Characters" }, 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST")]
		public string EncodingCharacters { get; set; }

		/// <summary>
		/// MSH.3 is optional in every listed version and typed HD. Besides the HL7Field tags it
		/// carries the [Application] marker, which it shares with ReceivingApplication. It is
		/// parsed from split index 2 and written as the second list entry in GetER7.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "3 Sending Application" }, 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "HD")]
		[Application]
		public HD SendingApplication { get; set; }

		/// <summary>
		/// MSH.4 is optional and typed HD in every listed version. It carries the [Facility]
		/// marker, which it shares with ReceivingFacility. It is parsed from split index 3.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "4 Sending Facility" }, 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "HD")]
		[Facility]
		public HD SendingFacility { get; set; }

		/// <summary>
		/// MSH.5 mirrors SendingApplication: it is HD, optional, and marked [Application]. It is
		/// read from split index 4.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "5 Receiving Application" }, 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "HD")]
		[Application]
		public HD ReceivingApplication { get; set; }

		/// <summary>
		/// MSH.6 mirrors SendingFacility: it is HD, optional, and marked [Facility]. It is read
		/// from split index 5.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "6 Receiving Facility" }, 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "HD")]
		[Facility]
		public HD ReceivingFacility { get; set; }

		/// <summary>
		/// MSH.7 is optional in v23 and v231 and required from v24 onward. The tagged type name is
		/// TS through v251 and DTM from v26. The property type is DTM for every version, so only
		/// the attribute's type name changes with the version, not the CLR type the parser builds.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "7 Date/Time of Message" }, 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM DateTimeofMessage { get; set; }

		/// <summary>
		/// MSH.8 is a plain optional string read from split index 7. GetER7 adds it as stored.
		/// string.Join writes a null element as empty text, so an unset value still leaves an empty
		/// field and keeps later positions aligned.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "8 Security" }, 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "ST")]
		public string Security { get; set; }

		/// <summary>
		/// MSH.9 is required in every version. Its tagged type name is CM_MSG in v23 and MSG from
		/// v231. It is parsed from split index 8 into an MSG instance whatever the version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "9 Message Type" }, 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "CM_MSG")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "MSG")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "MSG")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "MSG")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "MSG")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "MSG")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "MSG")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "MSG")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "MSG")]
		public MSG MessageType { get; set; }

		/// <summary>
		/// MSH.10 is a required ST field kept as a plain string. It is read from split index 9 and
		/// written without passing through GetER7TextForSegmentPart.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "10 Message Control ID" }, 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "ST")]
		public string MessageControlID { get; set; }

		/// <summary>
		/// MSH.11 is required and tagged PT in every listed version. It is parsed from split index
		/// 10.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "11 Processing ID" }, 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.True, "PT")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.True, "PT")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "PT")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "PT")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "PT")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PT")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PT")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "PT")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "PT")]
		public PT ProcessingID { get; set; }

		/// <summary>
		/// MSH.12 is required. Its tagged type name is ID in v23 and VID from v231. The property is
		/// always VID, and it is read from split index 11.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "12 Version ID" }, 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.True, "VID")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "VID")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "VID")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "VID")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "VID")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "VID")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "VID")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "VID")]
		public VID VersionID { get; set; }

		/// <summary>
		/// MSH.13 is optional and typed NM throughout. It is parsed from split index 12 and
		/// rendered through GetER7TextForSegmentPart like the other typed values.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "13 Sequence Number" }, 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "NM")]
		public NM SequenceNumber { get; set; }

		/// <summary>
		/// MSH.14 is an optional ST field held as a plain string. It is read from split index 13
		/// and written as stored.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "14 Continuation Pointer" }, 14)]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "ST")]
		public string ContinuationPointer { get; set; }

		/// <summary>
		/// MSH.15 is an optional ID field held as a string. It carries the
		/// [AcceptApplicationAcknowledgmentConditions] marker, which it shares with MSH.16. It is
		/// read from split index 14.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "15 Accept Acknowledgement Type" }, 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[AcceptApplicationAcknowledgmentConditions]
		public string AcceptAcknowledgementType { get; set; }

		/// <summary>
		/// MSH.16 has the same tags and marker as MSH.15 and sits one position later, at split
		/// index 15. It too is written to ER7 as stored.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "16 Application Acknowledgement Type" }, 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[AcceptApplicationAcknowledgmentConditions]
		public string ApplicationAcknowledgementType { get; set; }

		/// <summary>
		/// MSH.17 is an optional ID string read from split index 16. It also carries the
		/// [CountryCode] marker.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "17 Country Code" }, 17)]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "ID")]
		[CountryCode]
		public string CountryCode { get; set; }

		/// <summary>
		/// MSH.18 is non-repeating in v23 and repeating from v231 on, so it is held as string[]. It
		/// is read with the generic array helper at split index 17 and written with
		/// ConvertStringArray instead of the scalar helpers. It carries the
		/// [AlternateCharacterSets] marker.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "18 Character Set" }, 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "ID")]
		[AlternateCharacterSets]
		public string[] CharacterSet { get; set; }

		/// <summary>
		/// MSH.19 is tagged CE through v251 and CWE from v26. The property is CWE for every
		/// version. It is parsed from split index 18.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "19 Principal Language Of Message" }, 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE PrincipalLanguageOfMessage { get; set; }

		/// <summary>
		/// MSH.20 has no v23 tag and first appears in v231. It is an ID string read from split
		/// index 19 and written as stored. It carries the [AlternateCharacterSetHandlingScheme]
		/// marker.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "20 Alternate Character Set Handling Scheme" }, 20)]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[AlternateCharacterSetHandlingScheme]
		public string AlternateCharacterSetHandlingScheme { get; set; }

		/// <summary>
		/// MSH.21 is tagged only from v24 on and repeats in every version that has it. Its type
		/// name is ID in v24 and EI afterwards, and it is held as EI[]. It is parsed at split index
		/// 20 with the generic array helper and rendered through GetER7TextForSegmentArrayPart.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "21 Conformance Statement ID" }, 21)]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "EI")]
		public EI[] ConformanceStatementID { get; set; }

		/// <summary>
		/// MSH.22 is tagged only for v26, v27, v28 and v281, and it is optional and typed XON. It
		/// is parsed from split index 21.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "22 Sending Responsible Organization" }, 22)]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "XON")]
		public XON SendingResponsibleOrganization { get; set; }

		/// <summary>
		/// MSH.23 is the receiving-side counterpart of MSH.22, with the same four version tags. It
		/// is read from split index 22.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "23 Receiving Responsible Organization" }, 23)]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "XON")]
		public XON ReceivingResponsibleOrganization { get; set; }

		/// <summary>
		/// MSH.24 is tagged HD from v26 on. It is read from split index 23.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "24 Sending Network Address" }, 24)]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "HD")]
		public HD SendingNetworkAddress { get; set; }

		/// <summary>
		/// MSH.25 is the last standard field. Split index 24 is the highest index
		/// ConsumeTextSegment reads, which is why the length check there treats more than 25 parts
		/// as data that does not fit.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "25 Receiving Network Address" }, 25)]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "HD")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "HD")]
		public HD ReceivingNetworkAddress { get; set; }

        /// <summary>
        /// This is the first of twenty extra string properties, AdditionalValue1 through
        /// AdditionalValue20. Their classification order runs from 26 to 45, continuing after the
        /// standard fields' 1 to 25. Each HL7Field tag gives position 1, non-repeating and
        /// optional, with no data-type name. The tags cover v23 through v27 only, with no v28 or
        /// v281 entries.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue1" }, 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue2" }, 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue3" }, 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue4" }, 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue5" }, 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue6" }, 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue7" }, 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue8" }, 33)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue9" }, 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue10" }, 35)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue11" }, 36)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue12" }, 37)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue13" }, 38)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue14" }, 39)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue15" }, 40)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue16" }, 41)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue17" }, 42)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue18" }, 43)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue19" }, 44)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute(new string[] { "AdditionalValue20" }, 45)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills every standard property from one segment line. It splits once on options.FieldSep
        /// and may record one parser error. Then, whatever the checks found, it assigns all 25
        /// standard properties: FieldSeparator from the options, and the other 24 from split
        /// indices 1 to 24. Scalar fields pass through ParseTextAtPositionIntoData with their CLR
        /// type and a label and are cast back; the two repeating fields use the generic array
        /// helper. For example "MSH|^~\&amp;|LAB|HOSP" splits into "MSH", "^~\&amp;", "LAB" and
        /// "HOSP", so "LAB" becomes SendingApplication and "HOSP" SendingFacility.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Index 0 of the result is the segment name "MSH", which no property keeps. From there
            // on, split index n always holds field MSH.n+1. A null segmentTextData throws at this
            // call, before any of the checks below run.
            string[] segmentParts = segmentTextData.Split(options.FieldSep);

			// These checks only store a message in parserErrors, replacing whatever array was
			// there, and they do not return. The assignments below therefore always run. When
			// neither branch fires, parserErrors keeps its earlier value. A line with 27 parts,
			// fields up to MSH.27, trips the second branch, and indices 25 and 26 are never read.
			// A line with exactly 25 parts raises no error. Short lines still reach every call
			// below, so the helper receives indices past the array's end.
			if (segmentParts == null || segmentParts.Length == 0)
				this.parserErrors = new string[] { "MSH segment data missing." };
			else if (segmentParts.Length > 25)
				this.parserErrors = new string[] { "Data is being LOST: MSH has too much data." };
			// Taken from the options, not the text, because Split has removed every separator from
			// the parts. This keeps MSH.1 equal to the separator GetER7 later joins with.
			this.FieldSeparator = options.FieldSep.ToString();
            // Index 1 is MSH.2. Every label in these calls is "MSH." followed by index+1, so that
            // rule must be kept if a field is added or moved.
            this.EncodingCharacters = (string)ParseTextAtPositionIntoData(segmentParts, 1, options, typeof(string), "MSH.2");
            // MSH.3 to MSH.6 come from indices 2 to 5 and each is parsed as HD. The cast relies on
            // the helper returning an HD, or null, for typeof(HD).
            this.SendingApplication = (HD)ParseTextAtPositionIntoData(segmentParts, 2, options, typeof(HD), "MSH.3");
            this.SendingFacility = (HD)ParseTextAtPositionIntoData(segmentParts, 3, options, typeof(HD), "MSH.4");
            this.ReceivingApplication = (HD)ParseTextAtPositionIntoData(segmentParts, 4, options, typeof(HD), "MSH.5");
            this.ReceivingFacility = (HD)ParseTextAtPositionIntoData(segmentParts, 5, options, typeof(HD), "MSH.6");
            // MSH.7 is always parsed as DTM, even for versions whose attribute names TS.
            this.DateTimeofMessage = (DTM)ParseTextAtPositionIntoData(segmentParts, 6, options, typeof(DTM), "MSH.7");
            this.Security = (string)ParseTextAtPositionIntoData(segmentParts, 7, options, typeof(string), "MSH.8");
            // MSH.9 is parsed into MSG for every version, including v23, where the attribute names
            // CM_MSG.
            this.MessageType = (MSG)ParseTextAtPositionIntoData(segmentParts, 8, options, typeof(MSG), "MSH.9");
            this.MessageControlID = (string)ParseTextAtPositionIntoData(segmentParts, 9, options, typeof(string), "MSH.10");
            this.ProcessingID = (PT)ParseTextAtPositionIntoData(segmentParts, 10, options, typeof(PT), "MSH.11");
            // MSH.12 is parsed as VID even for v23, where the attribute names ID. The version is
            // only known after this field has been read.
            this.VersionID = (VID)ParseTextAtPositionIntoData(segmentParts, 11, options, typeof(VID), "MSH.12");
            this.SequenceNumber = (NM)ParseTextAtPositionIntoData(segmentParts, 12, options, typeof(NM), "MSH.13");
            this.ContinuationPointer = (string)ParseTextAtPositionIntoData(segmentParts, 13, options, typeof(string), "MSH.14");
            this.AcceptAcknowledgementType = (string)ParseTextAtPositionIntoData(segmentParts, 14, options, typeof(string), "MSH.15");
            this.ApplicationAcknowledgementType = (string)ParseTextAtPositionIntoData(segmentParts, 15, options, typeof(string), "MSH.16");
            this.CountryCode = (string)ParseTextAtPositionIntoData(segmentParts, 16, options, typeof(string), "MSH.17");
            // MSH.18 uses the generic array helper, which returns string[] directly and so needs
            // no cast.
            this.CharacterSet = ParseTextAtPositionIntoDataArray<string>(segmentParts, 17, options, "MSH.18");
            this.PrincipalLanguageOfMessage = (CWE)ParseTextAtPositionIntoData(segmentParts, 18, options, typeof(CWE), "MSH.19");
            this.AlternateCharacterSetHandlingScheme = (string)ParseTextAtPositionIntoData(segmentParts, 19, options, typeof(string), "MSH.20");
            // MSH.21 is read as an EI array, matching its repeating tags from v24 onward.
            this.ConformanceStatementID = ParseTextAtPositionIntoDataArray<EI>(segmentParts, 20, options, "MSH.21");
            // MSH.22 to MSH.25 are tagged only from v26, yet they are parsed for any version. For
            // an older-version line their indices usually lie past the end of segmentParts.
            this.SendingResponsibleOrganization = (XON)ParseTextAtPositionIntoData(segmentParts, 21, options, typeof(XON), "MSH.22");
            this.ReceivingResponsibleOrganization = (XON)ParseTextAtPositionIntoData(segmentParts, 22, options, typeof(XON), "MSH.23");
            this.SendingNetworkAddress = (HD)ParseTextAtPositionIntoData(segmentParts, 23, options, typeof(HD), "MSH.24");
            // Index 24 (MSH.25) is the last one read. Anything beyond it is dropped, which the
            // length check above reports.
            this.ReceivingNetworkAddress = (HD)ParseTextAtPositionIntoData(segmentParts, 24, options, typeof(HD), "MSH.25");
        }

        /// <summary>
        /// Writes the segment back as one delimited text line. It builds 24 list entries in MSH
        /// field order and joins them with options.FieldSep. The first entry holds "MSH", MSH.1 and
        /// MSH.2 together, because MSH.1 is itself the separator. Typed values pass through
        /// GetER7TextForSegmentPart, arrays through their array helpers, and plain strings are
        /// added as stored. Every field up to MSH.25 is written whatever VersionID says, and
        /// trailing empty fields are not trimmed. A segment with only MSH.2 and MSH.9 to MSH.12 set
        /// still ends with a run of empty fields.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Entry k in this list holds MSH.k+2 for k of 1 or more, which matches split index k+1
            // in ConsumeTextSegment. Entries must stay in this order or a parse of the output
            // would shift fields.
            List<string> msh = new List<string>();
            // string.Format writes a null argument as empty text. A null FieldSeparator would
            // therefore glue "MSH" directly to the encoding characters and drop one separator.
            // ConsumeTextSegment always sets it, but a segment built by hand must set it too. It
            // should match options.FieldSep, which separates every later field.
            msh.Add(string.Format("MSH{0}{1}", this.FieldSeparator, this.EncodingCharacters));
            // MSH.3 to MSH.6 are rendered in field order from here on. The options are passed so
            // each typed value can be written with the parser's settings.
            msh.Add(this.GetER7TextForSegmentPart(this.SendingApplication, options));
            msh.Add(this.GetER7TextForSegmentPart(this.SendingFacility, options));
            msh.Add(this.GetER7TextForSegmentPart(this.ReceivingApplication, options));
            msh.Add(this.GetER7TextForSegmentPart(this.ReceivingFacility, options));
            msh.Add(this.GetER7TextForSegmentPart(this.DateTimeofMessage, options));
            // This is added as stored. string.Join turns a null entry into empty text, so an unset
            // Security still takes up one field position.
            msh.Add(this.Security);
            msh.Add(this.GetER7TextForSegmentPart(this.MessageType, options));
            // The message control ID is added as a raw string, like the other ST and ID properties
            // here.
            msh.Add(this.MessageControlID);
            msh.Add(this.GetER7TextForSegmentPart(this.ProcessingID, options));
            msh.Add(this.GetER7TextForSegmentPart(this.VersionID, options));
            msh.Add(this.GetER7TextForSegmentPart(this.SequenceNumber, options));
            msh.Add(this.ContinuationPointer);
            msh.Add(this.AcceptAcknowledgementType);
            msh.Add(this.ApplicationAcknowledgementType);
            msh.Add(this.CountryCode);
            // CharacterSet is the only string array, so it goes through ConvertStringArray rather
            // than the typed-part helpers.
            msh.Add(ConvertStringArray(this.CharacterSet, options));
            msh.Add(this.GetER7TextForSegmentPart(this.PrincipalLanguageOfMessage, options));
            msh.Add(this.AlternateCharacterSetHandlingScheme);
            // The EI array for MSH.21 goes through the array-part helper, the counterpart of the
            // array parse used for index 20.
            msh.Add(this.GetER7TextForSegmentArrayPart(this.ConformanceStatementID, options));
            // MSH.22 to MSH.25 are always emitted, so the output reaches MSH.25 even for versions
            // whose tags stop earlier.
            msh.Add(this.GetER7TextForSegmentPart(this.SendingResponsibleOrganization, options));
            msh.Add(this.GetER7TextForSegmentPart(this.ReceivingResponsibleOrganization, options));
            msh.Add(this.GetER7TextForSegmentPart(this.SendingNetworkAddress, options));
            msh.Add(this.GetER7TextForSegmentPart(this.ReceivingNetworkAddress, options));

            // The 24 entries give 23 separators, plus the one inside the first entry, for 24 in
            // all. That places ReceivingNetworkAddress at MSH.25, so splitting this output again
            // puts it back at index 24. With all optional fields null, the result is the first
            // entry followed by runs of separators around the required values.
            return string.Join(options.FieldSep.ToString(), msh.ToArray());
        }
	}
}
