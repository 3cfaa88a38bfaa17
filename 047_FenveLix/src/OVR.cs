/*
 * Converts one delimited HL7 segment of override data between its text form and an object.
 * ConsumeTextSegment splits the segment text on the configured field separator and fills five
 * typed properties from positions 1 to 5. GetER7 writes those same five properties back out, in
 * the same order, after the literal "OVR". The two methods share nothing but these properties, so
 * the field at position n in the parsed text is also written as the n-th field after the name, and
 * a parse followed by a build keeps the field order. The count checks in ConsumeTextSegment record
 * problems in the inherited parserErrors array rather than throwing. Twenty further string
 * properties, AdditionalValue1 to AdditionalValue20, carry serialization and classification
 * attributes of their own.
 */
using System;
using System.Xml.Serialization;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor;

namespace FenveLix
{
	/// <summary>
	/// Pins the data-contract name to "OVR", so renaming the class does not change the name written
	/// by data-contract serialization; only members marked DataMember below take part in that
	/// contract.
	/// </summary>
	[DataContract(Name="OVR")]
	public class OVR : AbstractSegment
	{
		/// <summary>
		/// PropertyClassification here and PropertyClassificationAttribute on the later properties
		/// name the same attribute, because C# lets the "Attribute" suffix be left off. Its second
		/// argument, 6, continues the ordering after the five named fields, which are classified 1
		/// to 5. The HL7Field attributes declare this property for versions v23 through v27 at
		/// position 1, not repeating and not required.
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
		/// Classification order 7, with the same HL7Field declarations as AdditionalValue1:
		/// versions v23 to v27, position 1, not repeating, not required.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue2", 7)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }
		/// <summary>
		/// Classification order 8, with the same version list and position-1 HL7Field declarations
		/// as the properties above.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue3", 8)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }
		/// <summary>
		/// Classification order 9, with the same HL7Field declarations as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue4", 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }
		/// <summary>
		/// Classification order 10. Each AdditionalValue number maps to an order of that number
		/// plus five, so a new one added after AdditionalValue20 would take 26.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue5", 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }
		/// <summary>
		/// Classification order 11, with the same HL7Field declarations as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue6", 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }
		/// <summary>
		/// Classification order 12, with the same HL7Field declarations as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue7", 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }
		/// <summary>
		/// Classification order 13, with the same HL7Field declarations as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue8", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }
		/// <summary>
		/// Classification order 14, with the same HL7Field declarations as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue9", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }
		/// <summary>
		/// Classification order 15, with the same HL7Field declarations as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue10", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }
		/// <summary>
		/// Classification order 16, with the same HL7Field declarations as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue11", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }
		/// <summary>
		/// Classification order 17, with the same HL7Field declarations as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue12", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }
		/// <summary>
		/// Classification order 18, with the same HL7Field declarations as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue13", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }
		/// <summary>
		/// Classification order 19, with the same HL7Field declarations as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue14", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }
		/// <summary>
		/// Classification order 20, with the same HL7Field declarations as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue15", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }
		/// <summary>
		/// Classification order 21, with the same HL7Field declarations as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue16", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }
		/// <summary>
		/// Classification order 22, with the same HL7Field declarations as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue17", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }
		/// <summary>
		/// Classification order 23, with the same HL7Field declarations as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue18", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }
		/// <summary>
		/// Classification order 24, with the same HL7Field declarations as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue19", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }
		/// <summary>
		/// Classification order 25, the last of the twenty extra values. It has the same HL7Field
		/// declarations as AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue20", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }
		
		/// <summary>
		/// Fills the five named properties from raw segment text. Element 0 of the split is
		/// expected to hold the segment name and is never read; fields are taken from elements 1 to
		/// 5, matching the layout that GetER7 produces.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// StringSplitOptions.None keeps empty entries, so positions stay aligned. For example,
			// "OVR||B" splits into ["OVR", "", "B"], and "B" is still read as field 2.
			string[] data = segmentTextData.Split(new char[] {options.FieldSep}, StringSplitOptions.None);
			
			// Whichever branch records an error, the method does not return: the five assignments
			// below still run on whatever elements are present.
			if(data == null || data.Length == 0)
			{
                // Assigning a new array replaces any earlier content of parserErrors instead of
                // adding to it.
                parserErrors = new string[] {
					"OVR segment data missing."
                };
			}
			else if(data.Length > 6)
			{
                // Six elements are the segment name plus the five fields read below. With '|' as
                // the separator, "OVR|a|b|c|d|e|f" splits into 7 elements, so this message is
                // recorded, and "f" at element 6 is never read, so it is dropped. This also
                // replaces parserErrors with a single message.
                parserErrors = new string[] {
					"Data is being LOST: OVR has too much data."
                };
			}
			
			// Element 1 becomes the override type. The cast must match the type passed to
			// ParseTextAtPositionIntoData, since a non-null result of another type would throw
			// InvalidCastException. The label "OVR.1" is passed along with the position.
			this.BusinessRuleOverrideType = (CWE) AbstractSegment.ParseTextAtPositionIntoData(data, 1, options, typeof(CWE), "OVR.1");
			// Element 2 is parsed as a CWE into the override code, in the same way as field 1.
			this.BusinessRuleOverrideCode = (CWE) AbstractSegment.ParseTextAtPositionIntoData(data, 2, options, typeof(CWE), "OVR.2");
			// Element 3 is requested as a plain string, so the comment text is stored as returned,
			// without composite parsing.
			this.OverrideComments = (string) AbstractSegment.ParseTextAtPositionIntoData(data, 3, options, typeof(string), "OVR.3");
			// Element 4 is parsed as an XCN for the person who entered the override.
			this.OverrideEnteredBy = (XCN) AbstractSegment.ParseTextAtPositionIntoData(data, 4, options, typeof(XCN), "OVR.4");
			// Element 5 is parsed as an XCN for the person who authorized the override. This is
			// the last element read, and it ties to the limit of six in the check above.
			this.OverrideAuthorizedBy = (XCN) AbstractSegment.ParseTextAtPositionIntoData(data, 5, options, typeof(XCN), "OVR.5");
		}
		
		/// <summary>
		/// Builds a string representing OVR based upon the data populated in this object.
		/// Expects this data to conform to the HL7 spec. defined for the segment.
		/// </summary>
		/// <param name="options">Options used in building the message.</param>
		/// <returns>A string that represents data for OVR populated in this object, conforming to HL7 spec.</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list index of each entry equals its HL7 field position, with the segment name at
			// 0, so the order of the Add calls below defines the output layout.
			List<string> any = new List<string>();
			
			// The literal segment name fills index 0, the element that ConsumeTextSegment skips
			// when reading.
			any.Add("OVR");
			// Composite values go through GetER7TextForSegmentPart with the same options, so their
			// inner text is rendered from those options and not from this method.
			any.Add(this.GetER7TextForSegmentPart(this.BusinessRuleOverrideType, options));
			any.Add(this.GetER7TextForSegmentPart(this.BusinessRuleOverrideCode, options));
			// OverrideComments is added as is, without GetER7TextForSegmentPart. If it is null,
			// string.Join writes an empty string in its place, so the field still takes up its
			// position.
			any.Add(this.OverrideComments);
			any.Add(this.GetER7TextForSegmentPart(this.OverrideEnteredBy, options));
			// All five fields are always appended, so the list always has six entries whether or
			// not the values are set.
			any.Add(this.GetER7TextForSegmentPart(this.OverrideAuthorizedBy, options));
			
			// Adding "" turns the separator char into a string for string.Join. Six entries always
			// give five separators, so empty trailing fields keep their separators. With '|' and
			// rendered parts "A", "B", "note", "C" and "D", the result is "OVR|A|B|note|C|D". That
			// splits back into exactly six elements, which stays within the limit that
			// ConsumeTextSegment checks.
			return string.Join(options.FieldSep + "", any.ToArray());
		}
		/// <summary>
		/// Business Rule Override Type
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("1 Business Rule Override Type", 1)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[OverrideType]
		public FenveLix.CWE BusinessRuleOverrideType { get; set; }
		
		/// <summary>
		/// Business Rule Override Code
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("2 Business Rule Override Code", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[OverrideCode]
		public FenveLix.CWE BusinessRuleOverrideCode { get; set; }
		
		/// <summary>
		/// Override Comments
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("3 Override Comments", 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "TX")]
		public string OverrideComments { get; set; }
		
		/// <summary>
		/// Override Entered By
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("4 Override Entered By", 4)]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "XCN")]
		public FenveLix.XCN OverrideEnteredBy { get; set; }
		
		/// <summary>
		/// Override Authorized By
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("5 Override Authorized By", 5)]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "XCN")]
		public FenveLix.XCN OverrideAuthorizedBy { get; set; }
	}
}
