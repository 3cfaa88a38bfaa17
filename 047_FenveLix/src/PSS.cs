/*
 * Models one delimited PSS segment and converts it in both directions between its text form and
 * typed properties. ConsumeTextSegment splits the text on the field separator, records a parser
 * error for missing or oversized input, and then fills the five numbered fields from positions 1
 * to 5. GetER7 rebuilds the text by writing the segment name followed by those same five fields,
 * in the same order, joined with the same separator. The attributes on each property give its
 * position, whether it repeats, whether it is required and its data type for each listed HL7
 * version; PropertyClassification adds a label and an ordering number.
 */
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Linq;
namespace FenveLix
{	[DataContract]
	public class PSS: AbstractSegment
	{
		/// <summary>
		/// Required EI field at position 1 for versions 2.6 through 2.8.1. ConsumeTextSegment fills
		/// it from split element 1, and GetER7 writes it immediately after the literal segment
		/// name, so both methods agree on its slot.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Provider Product/Service Section Number", 1)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "EI")]
		public EI ProviderProductServiceSectionNumber { get; set; }
		
		/// <summary>
		/// Optional EI field at position 2. It has the same type and versions as the field above,
		/// but HL7Required.False marks it as allowed to be absent. The parse and write methods
		/// handle it exactly like position 1.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Payer Product/Service Section Number", 2)]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "EI")]
		public EI PayerProductServiceSectionNumber { get; set; }
		
		/// <summary>
		/// The attributes declare the HL7 type SI, but the property is a plain string.
		/// ConsumeTextSegment parses it with typeof(string), and GetER7 appends it unchanged rather
		/// than passing it through GetER7TextForSegmentPart. Any delimiter characters stored here
		/// would therefore be written out as they are.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Product/Service Section Sequence Number", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "SI")]
		public string ProductServiceSectionSequenceNumber { get; set; }
		
		/// <summary>
		/// Required CP field at position 4, parsed as CP and written back through
		/// GetER7TextForSegmentPart with the caller's options.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Billed Amount", 4)]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "CP")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CP")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CP")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CP")]
		public CP BilledAmount { get; set; }
		
		/// <summary>
		/// Required ST field at position 5, stored as a raw string. Like position 3, GetER7 appends
		/// it without any per-type conversion.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Section Description or Heading", 5)]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "ST")]
		public string SectionDescriptionorHeading { get; set; }
		
		/// <summary>
		/// Unlike the five numbered fields, these attributes list versions 2.3 through 2.7, set
		/// position 1 in every entry, mark the field optional and give no data-type argument. Only
		/// the PropertyClassification number (6 here) places it after the numbered fields.
		/// ConsumeTextSegment and GetER7 below never read or assign this property.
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
		/// Same attribute pattern as AdditionalValue1, with classification order 7.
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
		
		/// <summary>
		/// Same attribute pattern as AdditionalValue1, with classification order 8. Each following
		/// AdditionalValue property raises the order by one.
		/// </summary>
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
		
		/// <summary>
		/// The classification order here is 15, continuing one higher per property, so
		/// AdditionalValue n has order n + 5.
		/// </summary>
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
		
		/// <summary>
		/// Order 20 under the same rule of n + 5. All twenty AdditionalValue properties still carry
		/// position 1 in their HL7Field attributes.
		/// </summary>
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
		/// The last AdditionalValue property, with order 25. This is the highest
		/// PropertyClassification number in the class.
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
		/// Fills the five numbered properties from one line of segment text. Error checks run first
		/// but never stop the method: each branch only replaces parserErrors with a one-message
		/// array, and all five assignments still run afterwards. Any earlier contents of
		/// parserErrors are overwritten rather than appended to when a branch fires.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Element 0 is the segment name, so field n sits at index n. For example,
			// "PSS|A^1||3|10.50|Heading" with '|' as the separator gives six elements: "PSS",
			// "A^1", "", "3", "10.50" and "Heading". Component separators such as '^' are left
			// inside the elements for the per-type parsing below.
			string[] segmentTextArray = segmentTextData.Split(options.FieldSep);
			
			if (segmentTextArray == null || segmentTextArray.Length == 0)
			{
				// This assignment discards any earlier entries in parserErrors.
				parserErrors = new string[] { "PSS segment data missing." };
			}
			else if (segmentTextArray.Length > 6)
			{
				// The array includes the segment name, so a segment with all five fields and
				// nothing after them splits into six elements and is not reported here. Any
				// text beyond position 5 is not read into a property.
				parserErrors = new string[] { "Data is being LOST: PSS has too much data." };
			}
			
			// Each call passes the split array, a 1-based field index, the target type and a label
			// used to identify the field. The returned object is cast to that type, so the typeof
			// argument and the cast must name the same type. Indices 1 to 5 here match the
			// positions in the property attributes.
			ProviderProductServiceSectionNumber = (EI)ParseTextAtPositionIntoData(segmentTextArray, 1, options, typeof(EI), "PSS.1");
			PayerProductServiceSectionNumber = (EI)ParseTextAtPositionIntoData(segmentTextArray, 2, options, typeof(EI), "PSS.2");
			// Parsed as string to match the property type, even though the attribute names SI.
			ProductServiceSectionSequenceNumber = (string)ParseTextAtPositionIntoData(segmentTextArray, 3, options, typeof(string), "PSS.3");
			BilledAmount = (CP)ParseTextAtPositionIntoData(segmentTextArray, 4, options, typeof(CP), "PSS.4");
			// Position 5 is the last one read. For a six-element split this is the final element;
			// text in any further positions is not assigned to a property.
			SectionDescriptionorHeading = (string)ParseTextAtPositionIntoData(segmentTextArray, 5, options, typeof(string), "PSS.5");
		}
		
		/// <summary>
		/// Builds the text form of the segment from the current property values. The fields come
		/// out in the same 1 to 5 order that ConsumeTextSegment reads, so parsing a line and then
		/// calling this with the same options puts each field back in its original position.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list collects one entry per output slot and is joined once at the end.
			List<string> parts = new List<string>();
			// Adding the name first puts field n at list index n, matching the split layout used
			// when parsing.
			parts.Add("PSS");
			// Composite types go through GetER7TextForSegmentPart together with the options, while
			// the string fields below are added as they are.
			parts.Add(GetER7TextForSegmentPart(ProviderProductServiceSectionNumber, options));
			
			parts.Add(GetER7TextForSegmentPart(PayerProductServiceSectionNumber, options));
			
			
			// A null string here still takes up a slot. string.Join treats null elements as empty,
			// so an unset value becomes an empty field between two separators and later fields
			// keep their positions.
			parts.Add(ProductServiceSectionSequenceNumber);
			
			parts.Add(GetER7TextForSegmentPart(BilledAmount, options));
			
			parts.Add(SectionDescriptionorHeading);
			
			
			// Empty trailing fields are kept rather than trimmed. For example, with only position
			// 1 set to "X" and '|' as the separator, the result is "PSS|X||||": six slots and five
			// separators.
			return string.Join(options.FieldSep.ToString(), parts.ToArray());
		}
	}
}
