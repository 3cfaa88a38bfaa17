/*
 * Holds one HL7 ECD segment as typed properties for fields 1 to 5, plus twenty extra
 * AdditionalValue strings. ConsumeTextSegment splits an ER7 segment line on the configured field
 * separator and fills ECD.1 to ECD.5 by position, calling the shared AbstractSegment parse
 * helpers. GetER7 goes the other way: it puts "ECD" and the same five fields in the same order and
 * joins them with that separator. Attributes on each property record its field position,
 * repetition, required flag and data type code per HL7 version, and a label and order for display.
 * Neither text method reads or writes the AdditionalValue properties.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using FenveLix;

//HL7 ECD message segment definition

namespace FenveLix
{
	/// <summary>
	/// DataContract together with DataMember on each of the 25 properties means data-contract
	/// serialization carries every property, the AdditionalValue strings included, and not only the
	/// five that the text methods handle.
	/// </summary>
	[DataContract]
	public class ECD : AbstractSegment
	{

		/// <summary>
		/// ECD.1 is marked required and of type NM for each listed version from v2.4 to v2.8.1. No
		/// entry exists for v2.3 or v2.3.1, unlike the AdditionalValue properties below.
		/// </summary>
		[DataMember]
        [PropertyClassification("1 Reference Command Number", 1)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251,1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NM")]
		public NM ReferenceCommandNumber { get; set; }

		/// <summary>
		/// The declared type code changes by version: CE_0368 in v2.4, CE in v2.5 and v2.5.1, CWE
		/// from v2.6 on. The property is typed CWE for all of them, and ConsumeTextSegment parses
		/// into CWE whichever version is in use.
		/// </summary>
		[DataMember]
        [PropertyClassification("2 Remote Control Command", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE_0368")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251,2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[RemoteControlCommand]
		public CWE RemoteControlCommand { get; set; }

		/// <summary>
		/// ECD.3 is an optional ID field kept as a plain string. Parsing stores the text as found,
		/// and GetER7 writes it back as is, without the formatting helper the typed fields go
		/// through.
		/// </summary>
		[DataMember]
        [PropertyClassification("3 Response Required", 3)]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251,3, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string ResponseRequired { get; set; }

		/// <summary>
		/// ECD.4 is declared only for v2.4 through v2.6. There are no entries for v2.7 and later,
		/// but the property is still parsed from position 4 and written to position 4 whatever the
		/// version.
		/// </summary>
		[DataMember]
        [PropertyClassification("4 Requested Completion Time", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v251,4, HL7Repeat.False, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "TQ")]
		public TQ RequestedCompletionTime { get; set; }

		/// <summary>
		/// ECD.5 is the only repeating field here (HL7Repeat.True), so it is held as an array. Its
		/// declared type is ST in v2.4 and TX from v2.5 on, and both map to string.
		/// </summary>
		[DataMember]
        [PropertyClassification("5 Parameters", 5)]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v251,5, HL7Repeat.True, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "TX")]
		public string[] Parameters { get; set; }

		/// <summary>
		/// Each AdditionalValue property declares position 1 for v2.3 through v2.7, with no data
		/// type code, not repeating and not required. Its classification order continues after
		/// Parameters, so AdditionalValue1 is 6 and AdditionalValue20 is 25.
		/// </summary>
		[DataMember]
        [PropertyClassification("AdditionalValue1", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// Same attribute pattern as AdditionalValue1, with classification order 7. Only the label
		/// and the order number change from one property to the next.
		/// </summary>
		[DataMember]
        [PropertyClassification("AdditionalValue2", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue3", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue4", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue5", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue6", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue7", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		/// <summary>
		/// Classification order 13. The order number is always the AdditionalValue suffix plus 5.
		/// </summary>
		[DataMember]
        [PropertyClassification("AdditionalValue8", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue9", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue10", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue11", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue12", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue13", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		/// <summary>
		/// Classification order 19, the suffix 14 plus 5.
		/// </summary>
		[DataMember]
        [PropertyClassification("AdditionalValue14", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue15", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue16", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue17", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue18", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
        [PropertyClassification("AdditionalValue19", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// Last of the twenty AdditionalValue properties, with classification order 25. Adding a
		/// further one would continue at 26 with the same attribute pattern.
		/// </summary>
		[DataMember]
        [PropertyClassification("AdditionalValue20", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills ECD.1 to ECD.5 from one segment line. A missing-data or too-much-data condition is
		/// stored in parserErrors, but all five position reads still run afterward.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Empty fields between two adjacent separators stay as empty strings, so every field
			// keeps its index. Index 0 holds the segment name, which makes ECD.n sit at index n.
			// With '|' as the separator, "ECD|7|X" gives index 1 = "7" and index 2 = "X".
			string[] segmentToParse = segmentTextData.Split(options.FieldSep); // Split the data into the fields.			
			// Either branch sets parserErrors to a new single-element array, replacing any earlier
			// value rather than adding to it.
			if (segmentToParse == null || segmentToParse.Length == 0)
			{
			    // No early return follows. Control goes on to the position reads, which then run
			    // against whatever the split produced.
			    parserErrors = new string[1] { "ECD segment data missing." };
            }
			else if (segmentToParse.Length > 6)
			{
			    // Seven or more pieces means there is text beyond ECD.5. Only positions 1 to 5 are
			    // read below, so anything after them is dropped. The error is recorded, and the
			    // parse still goes on.
			    parserErrors = new string[1] { "Data is being LOST: ECD has too much data." };
            }

            // Each read passes the split array, a position, the options, a target type and a field
            // label. The helper returns an object, which is cast back to the same type given in
            // typeof. Changing one of them without the other would fail at the cast.
            ReferenceCommandNumber = (WelriFen.DataTypes.NM)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(segmentToParse, 1, options, typeof(WelriFen.DataTypes.NM), "ECD.1");

            // The target type is CWE for every version, even v2.4 to v2.5.1 where the field
            // attributes say CE or CE_0368.
            RemoteControlCommand = (CWE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(segmentToParse, 2, options, typeof(CWE), "ECD.2");

            // Parsed with typeof(string), so the raw field text is kept with no data type
            // conversion.
            ResponseRequired = (string)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(segmentToParse, 3, options, typeof(string), "ECD.3");

            // Position 4 is read even for versions whose attributes leave ECD.4 undeclared.
            RequestedCompletionTime = (TQ)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(segmentToParse, 4, options, typeof(TQ), "ECD.4");

            // The generic array form of the helper is used because ECD.5 repeats. Its result is
            // assigned straight into the string array.
            Parameters = (string[])WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoDataArray<string>(segmentToParse, 5, options, "ECD.5");

        }

		/// <summary>
		/// Rebuilds the segment line from the five typed fields. The list always gets six entries,
		/// the segment name and then ECD.1 to ECD.5, so the output always has exactly five
		/// separators, even when the trailing fields are empty. The AdditionalValue properties are
		/// not written.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Entry order in this list is the field order in the output. Index 0 is the segment
			// name, matching the layout that ConsumeTextSegment reads, with ECD.n at index n.
			List<String> dataExtracted = new List<string>(); 
				//since we know what we are outputting is well formatted lets build a list here and join it together
			dataExtracted.Add("ECD");
			// ECD.1 ReferenceCommandNumber
			dataExtracted.Add(GetER7TextForSegmentPart(ReferenceCommandNumber, options));
			// ECD.2 RemoteControlCommand
			dataExtracted.Add(GetER7TextForSegmentPart(RemoteControlCommand, options));
			// ECD.3 ResponseRequired
			dataExtracted.Add(ResponseRequired);
			// ECD.4 RequestedCompletionTime
			dataExtracted.Add(GetER7TextForSegmentPart(RequestedCompletionTime, options));
			// ECD.5 Parameters
			dataExtracted.Add(ConvertStringArray(Parameters, options));
			// String.Join writes a null entry as an empty string. With '|' as the separator and a
			// null ResponseRequired, position 3 comes out empty, as in "ECD|a|b||c|d". The
			// separator is the same FieldSep used for splitting in ConsumeTextSegment, which keeps
			// the two methods symmetric.
			return String.Join(options.FieldSep.ToString(), dataExtracted.ToArray());
		}
	}
}
