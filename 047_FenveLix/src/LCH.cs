/*
 * Models the HL7 LCH segment as a data-contract class whose five positional fields are read from
 * and written back to delimited text. ConsumeTextSegment splits a segment line on the configured
 * field separator and records one parser error when the piece count is zero or above six. It then
 * fills the five typed properties from positions one to five through the shared AbstractSegment
 * parser. GetER7 reverses this by prefixing the segment name and joining the five fields with the
 * same separator, so the position order in both methods has to stay matched for text to
 * round-trip. The twenty AdditionalValue strings are serialized as data members but take no part
 * in either text path.
 */
namespace FenveLix
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using TorveNor.Design.Properties;
	using TorveNor.Design.Flow;
	using WelriFen.DataTypes;
	/// <summary>
	/// Location Characteristic
	/// HL7 Version(s): 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1(All)
	/// 
	/// </summary> 
	[DataContract]
	public class LCH : AbstractSegment
	{
		/// <summary>
		/// Position 1, required in every listed version and typed PL throughout. Parsing reads it
		/// from index 1 of the split pieces, because index 0 holds the segment name.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Primary Key Value", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "PL")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "PL")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "PL")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "PL")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "PL")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "PL")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "PL")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "PL")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "PL")]
		public PL PrimaryKeyValue { get; set; }
		
		/// <summary>
		/// Kept as a plain string rather than a composite type. GetER7 therefore adds it to the
		/// output as it stands, without GetER7TextForSegmentPart, and String.Join turns a null
		/// value into an empty field.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Segment Action Code", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[SegmentActionCode]
		public string SegmentActionCode { get; set; }
		
		/// <summary>
		/// Position 3, optional in all nine listed versions and typed EI in each, so no version
		/// changes how it is parsed or written.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Segment Unique Key", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "EI")]
		public EI SegmentUniqueKey { get; set; }
		
		/// <summary>
		/// The declared HL7 type shifts by version: CE_0324 up to 2.4, CE in 2.5 and 2.5.1, and CWE
		/// from 2.6. The property is always CWE, and ConsumeTextSegment always parses it as
		/// typeof(CWE), whichever version the options describe.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Location Characteristic ID", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "CE_0324")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "CE_0324")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "CE_0324")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[LocationCharacteristicID]
		public CWE LocationCharacteristicID { get; set; }
		
		/// <summary>
		/// Required in every listed version except 2.3.1, where it is marked optional with type
		/// CE_0136+0262+0263. As with position 4, the property and its parse are CWE regardless of
		/// the type named in each attribute.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Location Characteristic Value", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "CE_0136+0262+0263")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "CE_0136")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "CWE")]
		[YesnoIndicator]
		public CWE LocationCharacteristicValue { get; set; }
		
		/// <summary>
		/// Unlike the five fields above, each AdditionalValue property maps to position 1 and lists
		/// only versions 2.3 through 2.7, with no 2.8 or 2.8.1 entry. Its classification order of 6
		/// continues the sequence after field 5.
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
		/// Same pattern as AdditionalValue1. Only the classification order changes, here to 7, and
		/// each later slot adds one.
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
		
		/// <summary>
		/// Classification order 11. Nothing in this class assigns these string slots, so they hold
		/// whatever a caller or a deserializer puts in them.
		/// </summary>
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
		/// Classification order 15. The same position-1 mapping for versions 2.3 to 2.7 repeats
		/// unchanged across all twenty slots.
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
		
		/// <summary>
		/// Classification order 21. Adding or removing a slot means keeping these order numbers
		/// unique and consecutive after the five real fields.
		/// </summary>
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
		/// Last extra slot. Its order of 25 is the highest classification order in the class.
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
		/// Fills the five typed properties from one line of segment text. The split pieces are
		/// indexed so that index i holds field i; index 0, the segment name, is never read. A size
		/// problem sets parserErrors but does not stop parsing, so the properties are still
		/// assigned from whatever pieces exist.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Splits on the single separator character from the options. For example,
			// "LCH|W1|U|K1|C1|Y" with '|' gives six pieces at indices 0 to 5. Adjacent separators
			// leave empty strings in place, so later fields keep their positions.
			string[] pieces = segmentTextData.Split(options.FieldSep);
			// Guards the case of no pieces at all before the field reads below. Only one of this
			// branch and the next can run, so at most one message is stored.
			if (pieces == null || pieces.Length == 0)
			{
				// Assigns a new one-element array, replacing rather than appending to any existing
				// value of parserErrors.
				this.parserErrors = new string[] { "LCH segment data missing." };
			}
			else if (pieces.Length > 6)
			{
				// Six pieces is the most this method consumes: the name plus five fields. A line
				// such as "LCH|a|b|c|d|e|f" splits into seven pieces, lands here, and the value
				// "f" at index 6 is never read by any assignment below.
				this.parserErrors = new string[] { "Data is being LOST: LCH has too much data." };
			}
			// Each call passes the piece array, the field index, the target type and a field
			// label, and its result is cast to the property type. The type argument and the cast
			// must agree for the assignment to succeed.
			this.PrimaryKeyValue = (PL) AbstractSegment.ParseTextAtPositionIntoData(pieces, 1, options, typeof(PL), "LCH.1");

			// Parsed as typeof(string) to match the plain string property, not as a composite
			// type.
			this.SegmentActionCode = (string) AbstractSegment.ParseTextAtPositionIntoData(pieces, 2, options, typeof(string), "LCH.2");

			// Index 3 maps to the EI unique key. This is the same index GetER7 uses when it writes
			// the field back out.
			this.SegmentUniqueKey = (EI) AbstractSegment.ParseTextAtPositionIntoData(pieces, 3, options, typeof(EI), "LCH.3");

			// Parsed as CWE even for versions whose attribute names CE_0324 or CE.
			this.LocationCharacteristicID = (CWE) AbstractSegment.ParseTextAtPositionIntoData(pieces, 4, options, typeof(CWE), "LCH.4");

			// Index 5 is the last one read. This is why any piece beyond it triggers the
			// too-much-data message above.
			this.LocationCharacteristicValue = (CWE) AbstractSegment.ParseTextAtPositionIntoData(pieces, 5, options, typeof(CWE), "LCH.5");

		}
		
		/// <summary>
		/// Builds the segment text in the reverse direction of ConsumeTextSegment. It reads the
		/// same five properties in the same order, using the same field separator from the options.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list collects one entry per piece, so the final join puts exactly one separator
			// between neighbours.
			List<string> pieces = new List<string>();
			// Putting the segment name first makes list index i line up with field i, mirroring
			// how ConsumeTextSegment reads index i into field i.
			pieces.Add("LCH");
			// Composite fields go through GetER7TextForSegmentPart with the same options, so
			// component-level formatting is handled there rather than here.
			pieces.Add(this.GetER7TextForSegmentPart(this.PrimaryKeyValue, options));
			// Added without conversion. A null string is allowed in the list and becomes an empty
			// field when joined.
			pieces.Add(this.SegmentActionCode);
			pieces.Add(this.GetER7TextForSegmentPart(this.SegmentUniqueKey, options));
			pieces.Add(this.GetER7TextForSegmentPart(this.LocationCharacteristicID, options));
			// The fifth and last field. No AdditionalValue property is written, so values placed
			// in them never appear in this output.
			pieces.Add(this.GetER7TextForSegmentPart(this.LocationCharacteristicValue, options));
			// Always joins exactly six entries, so empty fields are not dropped and trailing
			// separators remain. For example, with '|' and a primary key rendering "W1", if the
			// other parts render as empty text the result is "LCH|W1||||", which splits back into
			// six pieces.
			return String.Join(options.FieldSep.ToString(), pieces.ToArray());
		}
	}
}
