/*
 * Models one HL7 QRI segment as a data-contract class with three typed fields and twenty extra
 * string properties, each tagged with per-version HL7 field metadata. ConsumeTextSegment splits a
 * raw segment line on the configured field separator, records a parser error when the element
 * count is out of range, and fills the confidence, match reason and algorithm fields from
 * positions 1 to 3. GetER7 walks the same three fields in the same order and joins them after the
 * segment name, so text read in and written out keeps the same field order. Both methods take the
 * separator from the HL7ParserOptions they are given.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// DataContract, together with the DataMember mark on each property, lets the data contract
	/// serializer serialize the segment. A property without DataMember would be left out of the
	/// serialized form.
	/// </summary>
	[DataContract]
	public class QRI : AbstractSegment
	{
		/// <summary>
		/// Field 1 is declared as type NM, non-repeating and not required, for every listed version
		/// from v24 through v281. The PropertyClassification order of 1 places it first among the
		/// properties.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "NM")]
		#region metadata
		[PropertyClassification("1 Candidate Confidence", 1)]
		#endregion
		public NM CandidateConfidence { get; set; }

		/// <summary>
		/// Field 2 repeats in every listed version, so the property is an array and is read through
		/// the array parser helper. Its declared type is IS up to v26 and CWE from v27 on, but the
		/// property is always held as CWE, so one shape serves all versions.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "CWE")]
		#region metadata
		[PropertyClassification("2 Match Reason Code", 2)]
		[MatchReason]
		#endregion
		public CWE[] MatchReasonCode { get; set; }

		/// <summary>
		/// Field 3 is a single value whose declared type changes by version: CE_0393 for v24, CE
		/// for v25 and v251, and CWE from v26 on. The property is held as CWE in every case, which
		/// matches the cast in ConsumeTextSegment.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CE_0393")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		#region metadata
		[PropertyClassification("3 Algorithm Descriptor", 3)]
		[MatchAlgorithms]
		#endregion
		public CWE AlgorithmDescriptor { get; set; }

		/// <summary>
		/// This and the following AdditionalValue properties are plain strings, and their
		/// attributes name no HL7 data type. Their PropertyClassification order runs from 4 to 23,
		/// continuing after the three typed fields, and their attributes list versions v23 through
		/// v27 only.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue1", 4)]
		#endregion
		public String AdditionalValue1 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue2", 5)]
		#endregion
		public String AdditionalValue2 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue3", 6)]
		#endregion
		public String AdditionalValue3 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue4", 7)]
		#endregion
		public String AdditionalValue4 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue5", 8)]
		#endregion
		public String AdditionalValue5 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue6", 9)]
		#endregion
		public String AdditionalValue6 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue7", 10)]
		#endregion
		public String AdditionalValue7 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue8", 11)]
		#endregion
		public String AdditionalValue8 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue9", 12)]
		#endregion
		public String AdditionalValue9 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue10", 13)]
		#endregion
		public String AdditionalValue10 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue11", 14)]
		#endregion
		public String AdditionalValue11 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue12", 15)]
		#endregion
		public String AdditionalValue12 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue13", 16)]
		#endregion
		public String AdditionalValue13 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue14", 17)]
		#endregion
		public String AdditionalValue14 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue15", 18)]
		#endregion
		public String AdditionalValue15 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue16", 19)]
		#endregion
		public String AdditionalValue16 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue17", 20)]
		#endregion
		public String AdditionalValue17 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue18", 21)]
		#endregion
		public String AdditionalValue18 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue19", 22)]
		#endregion
		public String AdditionalValue19 { get; set; }
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		#region metadata
		[PropertyClassification("AdditionalValue20", 23)]
		#endregion
		public String AdditionalValue20 { get; set; }

		#region Segment Methods
		/// <summary>
		/// Parses one segment line into the typed fields. The input must not be null, because Split
		/// is called on it directly. The options object supplies the field separator and is passed
		/// on to every helper call.
		/// </summary>
		internal override void ConsumeTextSegment(String segmentTextData, HL7ParserOptions options)
		{
			// Splitting on the field separator puts the segment name at index 0, so index n holds
			// field QRI.n. For example, 'QRI|0.87|A|B' split on '|' gives four elements.
			String[] fieldDataElementArr = segmentTextData.Split(options.FieldSep);
			// Checks the split result before any field is read. Neither branch returns early; each
			// only sets parserErrors, and the fields are still parsed afterward.
			if (fieldDataElementArr == null || fieldDataElementArr.Length == 0)
			{
				// parserErrors is replaced by a new one-element array rather than added to, so an
				// earlier error list is discarded here.
				this.parserErrors = new String[] { "QRI segment data missing." };
			}
			else if (fieldDataElementArr.Length > 4)
			{
				// Index 0 holds the name and indexes 1 to 3 hold the fields, so more than four
				// elements means trailing data. For 'QRI|a|b|c|d', Split gives five elements and
				// this error is recorded, but parsing continues and only positions 1 to 3 are
				// kept.
				this.parserErrors = new String[] { "Data is being LOST: QRI has too much data." };
			}

			// The single-value helper is given the expected type and the label QRI.1, and its
			// result is cast to NM. Position 1 here lines up with index 1 of the split array.
			this.CandidateConfidence = (NM)ParseTextAtPositionIntoData(fieldDataElementArr, 1, options, typeof(NM), "QRI.1");

			// The repeating field goes through the generic array helper typed as CWE, so all
			// repetitions at position 2 come back together as one array.
			this.MatchReasonCode = ParseTextAtPositionIntoDataArray<CWE>(fieldDataElementArr, 2, options, "QRI.2");
			// Keep the typeof argument and the cast in step. If the helper returns a non-null
			// object that is not a CWE, the cast throws an InvalidCastException at run time.
			this.AlgorithmDescriptor = (CWE)ParseTextAtPositionIntoData(fieldDataElementArr, 3, options, typeof(CWE), "QRI.3");
		}

		/// <summary>
		/// Builds the ER7 text line for this segment from the same three fields that
		/// ConsumeTextSegment reads, in the same order.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list collects the segment name and one text part per field, in positional order,
			// before the single join at the end.
			List<String> returnVal = new List<string>();
			// The segment name goes first so that, after joining, each field sits at the index
			// ConsumeTextSegment reads it from.
			returnVal.Add("QRI");

			// Each field adds exactly one list entry, even when it has no value, so later fields
			// keep their positions.
			returnVal.Add(GetER7TextForSegmentPart(this.CandidateConfidence, options));

			// The array helper renders every repetition of field 2 as the text of a single field
			// entry, so the array does not add extra positions.
			returnVal.Add(GetER7TextForSegmentArrayPart(this.MatchReasonCode, options));

			returnVal.Add(GetER7TextForSegmentPart(this.AlgorithmDescriptor, options));
			// Joining the four parts gives three separators, for example 'QRI|0.87|A|B' when the
			// separator is '|'. String.Join writes any null entry as an empty string, so an empty
			// field still leaves its separator.
			return String.Join(options.FieldSep.ToString(), returnVal.ToArray());
		}
		#endregion
	}
}
