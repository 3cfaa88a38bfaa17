/*
 * Models one ISD segment as three typed fields (an NM and two CWE values) plus twenty free-text
 * AdditionalValue strings, each marked as a DataMember. ConsumeTextSegment splits one segment's
 * text on the configured field separator and parses pieces 1, 2 and 3 into the typed fields
 * through AbstractSegment.ParseTextAtPositionIntoData. GetER7 writes them back in the same order
 * after the "ISD" name, joined by the same separator, so parsing and writing share one layout in
 * which piece 0 is the segment name. Neither method reads or writes the AdditionalValue
 * properties. Per-version field numbers, repeat and required flags and type names live only in the
 * HL7Field attributes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
namespace FenveLix
{
	/// <summary>
	/// Every property below carries DataMember, so data-contract serialization carries all
	/// twenty-three values, including the AdditionalValue strings that the text methods never
	/// touch.
	/// </summary>
	[DataContract]
	public class ISD : AbstractSegment
	{
		#region Properties
		/// <summary>
		/// Field 1, required and typed NM for every version listed here, v24 through v281.
		/// ConsumeTextSegment fills it from piece 1 of the split text, and GetER7 writes it right
		/// after the segment name.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Reference Interaction Number", 1)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NM")]
		public WelriFen.DataTypes.NM ReferenceInteractionNumber
		{
			get; set;
		}
		/// <summary>
		/// Optional field 2, read from piece 2. Its attributes name CE_0368 for v24, CE for v25 and
		/// v251, and CWE from v26 on, but the property is always a CWE, so the parsed object is
		/// cast to CWE whichever version the message uses.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Interaction Type Identifier", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "CE_0368")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[RemoteControlCommand]
		public CWE InteractionTypeIdentifier
		{
			get; set;
		}
		/// <summary>
		/// Required field 3, read from piece 3. Its attributes name CE_0387 for v24 and CE or CWE
		/// for later versions, and it is held as a CWE like field 2. Its classification order 3
		/// matches its position in GetER7's output.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("3 Interaction Active State", 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "CE_0387")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[CommandResponse]
		public CWE InteractionActiveState
		{
			get; set;
		}
		/// <summary>
		/// Its attributes list field 1 for v23 through v27, with no type name and no v28 or v281
		/// entry, and classification order 4 places it after the three numbered fields.
		/// ConsumeTextSegment and GetER7 ignore it, so it only gets a value through direct
		/// assignment or serialization.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue1", 4)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue1
		{
			get; set;
		}
		/// <summary>
		/// AdditionalValue2 through AdditionalValue20 repeat AdditionalValue1's attribute set. Only
		/// the classification order changes, rising by one per property from 5 here to 23 on
		/// AdditionalValue20.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue2", 5)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue2
		{
			get; set;
		}
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue3", 6)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue3
		{
			get; set;
		}
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue4", 7)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue4
		{
			get; set;
		}
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue5", 8)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue5
		{
			get; set;
		}
		/// <summary>
		/// Like the other extra strings, this value never appears in GetER7's output, so text
		/// written by this segment and read back loses it.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue6", 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue6
		{
			get; set;
		}
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue7", 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue7
		{
			get; set;
		}
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue8", 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue8
		{
			get; set;
		}
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue9", 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue9
		{
			get; set;
		}
		/// <summary>
		/// Classification order 13 follows directly after AdditionalValue9's 12. Any new extra
		/// property would take the next free order after 23.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue10", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue10
		{
			get; set;
		}
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue11", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue11
		{
			get; set;
		}
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue12", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue12
		{
			get; set;
		}
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue13", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue13
		{
			get; set;
		}
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue14", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue14
		{
			get; set;
		}
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue15", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue15
		{
			get; set;
		}
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue16", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue16
		{
			get; set;
		}
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue17", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue17
		{
			get; set;
		}
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue18", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue18
		{
			get; set;
		}
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue19", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue19
		{
			get; set;
		}
		/// <summary>
		/// Last of the extra strings, with classification order 23. A new typed field read or
		/// written as text also needs matching lines in ConsumeTextSegment and GetER7.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue20", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue20
		{
			get; set;
		}
		#endregion // Properties


		#region Methods
		/// <summary>
		/// Fills the three numbered fields from one segment's text, split on options.FieldSep.
		/// Before it assigns the fields, it records a message in parserErrors when the data is
		/// missing or has more than four pieces.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// For text "ISD|12|A^B|C" with FieldSep '|', pieces is ["ISD","12","A^B","C"], four
			// entries, with the segment name at index 0. A null segmentTextData throws here,
			// because Split is an instance call on the string.
			string[] pieces = segmentTextData.Split(options.FieldSep);
			// An error recorded in either branch does not stop parsing: control always goes on to
			// the three assignments below.
			if (pieces == null || pieces.Length == 0)
			{
				// Assigning a new one-element array replaces whatever parserErrors held before
				// rather than adding to it.
				this.parserErrors = new string[] { "ISD segment data missing." };
			}
			else if (pieces.Length > 4)
			{
				// Four pieces means the name plus three fields. "ISD|1|2|3|4" splits into five,
				// and piece 4 is never read, so the message records that the extra text is
				// dropped. As with the branch above, earlier parserErrors content is replaced.
				this.parserErrors = new string[] { "Data is being LOST: ISD has too much data." };
			}
			// Positions are indexes into pieces, so 1 is the first field after the name. The
			// "ISD.1" label is passed along with the position. The result comes back as an object
			// and is cast. A null result passes through the cast, but an object of another type
			// throws InvalidCastException.
			this.ReferenceInteractionNumber = (WelriFen.DataTypes.NM)AbstractSegment.ParseTextAtPositionIntoData(pieces, 1, options, typeof(WelriFen.DataTypes.NM), "ISD.1");
			// The CWE type is passed here even for versions whose attributes name CE, matching the
			// property's declared type.
			this.InteractionTypeIdentifier = (CWE)AbstractSegment.ParseTextAtPositionIntoData(pieces, 2, options, typeof(CWE), "ISD.2");
			// This is the last piece read. Any text beyond it only shows up through the error
			// recorded above.
			this.InteractionActiveState = (CWE)AbstractSegment.ParseTextAtPositionIntoData(pieces, 3, options, typeof(CWE), "ISD.3");
		}
		/// <summary>
		/// Builds the segment text in the layout that ConsumeTextSegment reads: the name first,
		/// then fields 1 to 3 in order. Each part is formatted by GetER7TextForSegmentPart with the
		/// same options.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list order is the output order. Moving an Add line swaps field positions in the
			// text and breaks agreement with the position numbers used when parsing.
			List<string> retVal = new List<string>();
			retVal.Add("ISD");
			// If a field's part comes back empty, its separator is still written, so later fields
			// keep their positions. A segment with only field 3 set still yields "ISD" followed by
			// two empty fields, then the value.
			retVal.Add(GetER7TextForSegmentPart(this.ReferenceInteractionNumber, options));
			retVal.Add(GetER7TextForSegmentPart(this.InteractionTypeIdentifier, options));
			retVal.Add(GetER7TextForSegmentPart(this.InteractionActiveState, options));
			// With FieldSep '|' and parts "12", "A" and "B", the result is "ISD|12|A|B", and
			// splitting that again gives four pieces, within the limit checked in
			// ConsumeTextSegment. String.Join writes null entries as empty text, so a null part
			// leaves an empty field rather than throwing.
			return String.Join(options.FieldSep.ToString(), retVal.ToArray());
		}
		#endregion // Methods
	}
}
