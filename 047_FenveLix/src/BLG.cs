/*
 * Holds the BLG segment as four HL7 fields plus twenty spare string slots, and converts between a
 * delimited text line and those properties. ConsumeTextSegment splits the line on the parser
 * options' field separator. It records an error when the split is empty or too long, then fills
 * the four typed fields from positions 1 to 4 through the inherited ParseTextAtPositionIntoData
 * helper. GetER7 goes the other way: it writes the segment name followed by the same four fields,
 * rendered by GetER7TextForSegmentPart, and joins them with that separator. The AdditionalValue
 * properties are serialized as data members but are neither read nor written by these two methods,
 * so their contents never appear in the text form.
 */
namespace FenveLix
{
 
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Runtime.Serialization;
	/// <summary>
	/// DataContract serialization only includes members marked DataMember, and every property below
	/// carries that mark, so all twenty-four values are serialized, including the twenty spare
	/// slots that the text form ignores.
	/// </summary>
	[DataContract]
    public class BLG : AbstractSegment
    {
		/// <summary>
		/// Each HL7Field attribute maps this property to field position 1 for one HL7 version, as
		/// non-repeating and optional, with a per-version data type name: CM_CCD in v23 and CCD
		/// from v231 on. PropertyClassification gives a display label and sort order 1.
		/// ConsumeTextSegment and GetER7 handle this field without checking the version.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 When to Charge", 1)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "CM_CCD")]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "CCD")]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "CCD")]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "CCD")]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "CCD")]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "CCD")]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "CCD")]
[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "CCD")]
[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "CCD")]
[Invocationevent]
		public CCD WhentoCharge { get; set; }

		/// <summary>
		/// A plain string is enough here because the data type is ID in every listed version.
		/// GetER7 writes it back unchanged rather than through GetER7TextForSegmentPart.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Charge Type", 2)]
    	[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ID")]
[ChargeType()]
		public string ChargeType { get; set; }

		/// <summary>
		/// The attributes name the type CK for v23 and CX for later versions, but the property and
		/// the parse call both always use CX, whatever version the options describe.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Account ID", 3)]
    	[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "CK")]
[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "CX")]
[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CX")]
[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CX")]
[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CX")]
[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CX")]
[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CX")]
[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CX")]
[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CX")]
		public CX AccountID { get; set; }

		/// <summary>
		/// HL7Field mappings exist only for v25 through v281. ConsumeTextSegment still reads
		/// position 4 and GetER7 still writes it for every version, so older-version messages that
		/// carry a fourth field are also stored here.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Charge Type Reason", 4)]
    	[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CWE")]
[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CWE")]
[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE")]
[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
[ChargeTypeReason()]
		public CWE ChargeTypeReason { get; set; }

		/// <summary>
		/// The twenty AdditionalValue properties share one pattern: an HL7Field attribute at
		/// position 1 with no type name, listed for v23 through v27 only, and
		/// PropertyClassification orders 5 to 24 that follow the four real fields. A value set here
		/// survives DataContract serialization but is dropped when the segment is written with
		/// GetER7.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 5)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// Same mapping as AdditionalValue1; only the label and the sort order (6) differ.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue2", 6)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue3", 7)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue4", 8)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue5", 9)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue6", 10)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue7", 11)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue8", 12)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue9", 13)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		/// <summary>
		/// Sort order 14. Like the other spare slots, this value is set only by code outside the
		/// two text methods below.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue10", 14)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue11", 15)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue12", 16)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue13", 17)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue14", 18)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue15", 19)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue16", 20)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue17", 21)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue18", 22)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue19", 23)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// Last spare slot, sort order 24. Adding a twenty-first slot would need the next order
		/// number (25) so the display order stays unique.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 24)]
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Index 0 of the split array is the segment name, so field N sits at data[N]. For example,
        /// "BLG|D|CH|123" with '|' as FieldSep splits into ["BLG","D","CH","123"]: WhentoCharge is
        /// parsed from "D", ChargeType from "CH", AccountID from "123", and position 4 is requested
        /// even though the array has only four elements.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			 // The separator comes from the options rather than a fixed character, so parsing and
			 // GetER7 must be given options with the same FieldSep for a round trip to line up.
			 string[] data = segmentTextData.Split(options.FieldSep);
			// This branch assigns a one-message array to parserErrors and does not return, so the
			// four parse calls below still run.
			if (data == null || data.Length == 0)
			{
			    parserErrors = new string[]{"BLG segment data missing."};
				
			} else if (data.Length > 5)
			{
				// The limit of five parts allows the name plus BLG.1 to BLG.4. "BLG|a|b|c|d|e"
				// splits into six parts, and "e" is never stored. The assignment replaces any
				// earlier parserErrors content rather than appending to it, and the first four
				// fields are still parsed.
				parserErrors = new string[] {$"Data is being LOST: BLG has too much data."};
			}
			
			// The helper returns object, so each result is cast to the property type. The type
			// passed in must match the cast, or the cast throws at runtime. The "BLG.N" text is
			// passed as the field's label.
			WhentoCharge = (CCD)ParseTextAtPositionIntoData(data, 1, options, typeof( CCD), "BLG.1");
			
			// Passing typeof(string) keeps ChargeType as raw text, which matches GetER7 writing it
			// back directly.
			ChargeType = (string)ParseTextAtPositionIntoData(data, 2, options, typeof( string), "BLG.2");
			
			// AccountID is always parsed as CX, even for v23, where the attribute names CK.
			AccountID = (CX)ParseTextAtPositionIntoData(data, 3, options, typeof( CX), "BLG.3");
			
			// Position 4 is read for every version. With a four-part split such as the example
			// above, this call receives an index equal to data.Length.
			ChargeTypeReason = (CWE)ParseTextAtPositionIntoData(data, 4, options, typeof( CWE), "BLG.4");
						
		}

		/// <summary>
		/// The output always has five entries: "BLG" and then the four fields in position order.
		/// The separator count is therefore fixed at four, even when trailing fields are empty.
		/// With '|' and the parts "X", "CH", "Y" and "Z", the result is "BLG|X|CH|Y|Z".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var data = new List<string>();
			// The segment name goes first so that a re-parse finds the fields at indexes 1 to 4,
			// where ConsumeTextSegment expects them.
			data.Add("BLG");
            		
			// Composite values go through GetER7TextForSegmentPart with the same options, so their
			// inner formatting follows those options. The order of these Add calls defines the
			// field positions and must stay 1, 2, 3, 4.
			data.Add(GetER7TextForSegmentPart(WhentoCharge, options));
			
			// ChargeType is added as-is, without the helper. A null value becomes an empty field,
			// because String.Join treats null elements as empty strings.
			data.Add(ChargeType);
			
			data.Add(GetER7TextForSegmentPart(AccountID, options));
			
			data.Add(GetER7TextForSegmentPart(ChargeTypeReason, options));
			
            // FieldSep is converted to a string for String.Join. Since the list always holds five
            // entries, splitting this output again on the same separator gives exactly five parts,
            // which stays within the length check in ConsumeTextSegment.
            return String.Join(options.FieldSep.ToString(), data.ToArray());

		}
	}

}
