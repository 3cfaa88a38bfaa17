/*
 * Models one HL7 TCD segment as a data-contract object. Eight numbered properties map to segment
 * fields 1 to 8, and their HL7Field attributes record, per version, each field's position,
 * repetition, requirement and type code. ConsumeTextSegment fills those properties from a raw
 * segment line: it splits on the configured field separator and hands each position to the shared
 * AbstractSegment parser. GetER7 reverses this by joining the segment name and the eight fields
 * with the same separator. Both methods depend on one positional order: index n of the split array
 * and element n of the output list both stand for field n, with index 0 holding the segment name.
 * Neither method reads or writes the twenty AdditionalValue strings.
 */
namespace FenveLix{
	using WelriFen.DataTypes;
	using FenveLix;
	using System;
	using System.Linq;
	using System.Runtime.Serialization;
	using TorveNor.Design.Properties;
	using TorveNor.Design;
	

		/// <summary>
		/// Marked as a data contract, so only members with DataMember are serialized by
		/// DataContractSerializer; every property declared here carries that attribute.
		/// </summary>
		[DataContract()]
	
	public class TCD : AbstractSegment {
		
			/// <summary>
			/// Field 1 is the only field marked required. The attributes give CE as the type code
			/// for versions 2.4 to 2.5.1 and CWE from 2.6 on. The property is still always typed
			/// CWE, and ConsumeTextSegment parses it as CWE whatever the version.
			/// </summary>
			[DataMember()]
	[PropertyClassification("1 Universal Service Identifier", 1)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE")]
[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CE")]
[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CE")]
[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
	public CWE UniversalServiceIdentifier { get; set; }
	
		
			/// <summary>
			/// Optional and non-repeating, with type code SN in every listed version. It is read
			/// from index 2 of the split text and written as the third element of the ER7 list.
			/// </summary>
			[DataMember()]
	[PropertyClassificationAttribute("2 Auto-Dilution Factor", 2)]
	[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "SN")]
	public SN AutoDilutionFactor { get; set; }
	
		
			/// <summary>
			/// Sits at index 3 in both the split array and the output list. It must stay between
			/// the auto-dilution and pre-dilution factors, or parsing and writing would no longer
			/// agree.
			/// </summary>
			[DataMember()]
	[PropertyClassificationAttribute("3 Rerun Dilution Factor", 3)]
	[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "SN")]
	public SN RerunDilutionFactor { get; set; }
	
		
			/// <summary>
			/// Read from index 4 and written back at the same list position, through the same SN
			/// handling as the other dilution factors.
			/// </summary>
			[DataMember()]
	[PropertyClassificationAttribute("4 Pre-Dilution Factor", 4)]
	[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "SN")]
	public SN PreDilutionFactor { get; set; }
	
		
			/// <summary>
			/// Last of the four SN fields, parsed from index 5 of the split text.
			/// </summary>
			[DataMember()]
	[PropertyClassificationAttribute("5 Endogenous Content of Pre-Dilution Diluent", 5)]
	[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "SN")]
[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "SN")]
	public SN EndogenousContentofPreDilutionDiluent { get; set; }
	
		
			/// <summary>
			/// Kept as a raw string rather than a composite type, so GetER7 writes it unchanged
			/// instead of passing it through GetER7TextForSegmentPart. It carries the
			/// YesnoIndicator attribute, and its HL7 type code is ID in every listed version.
			/// </summary>
			[DataMember()]
	[PropertyClassificationAttribute("6 Automatic Repeat Allowed", 6)]
	[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "ID")]
	[YesnoIndicator()]
	public  string AutomaticRepeatAllowed { get; set; }
	
		
			/// <summary>
			/// Handled the same way as AutomaticRepeatAllowed: a plain string copied from index 7
			/// and written back verbatim.
			/// </summary>
			[DataMember()]
	[PropertyClassificationAttribute("7 Reflex Allowed", 7)]
	[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "ID")]
[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "ID")]
	[YesnoIndicator()]
	public  string ReflexAllowed { get; set; }
	
		
			/// <summary>
			/// Version 2.4 records the type code CE_0389, versions 2.5 and 2.5.1 record CE, and
			/// later versions record CWE. The property stays CWE and also carries the
			/// AnalyteRepeatStatus attribute. As field 8 it is the last field, which is why
			/// ConsumeTextSegment accepts at most nine parts.
			/// </summary>
			[DataMember()]
	[PropertyClassificationAttribute("8 Analyte Repeat Status", 8)]
	[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "CE_0389")]
[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "CE")]
[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "CE")]
[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CWE")]
[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CWE")]
[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CWE")]
[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CWE")]
	[AnalyteRepeatStatus()]
	public CWE AnalyteRepeatStatus { get; set; }
	
	
			/// <summary>
			/// First of twenty extra string slots, with classification orders 9 to 28, placed after
			/// the eight segment fields. Each is optional and declared for versions 2.3 through
			/// 2.7. They are filled only by serialization or by direct assignment, never by
			/// ConsumeTextSegment.
			/// </summary>
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue1", 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue1 { get; set; }
	
		
			/// <summary>
			/// Same shape as AdditionalValue1, with classification order 10.
			/// </summary>
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue2", 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue2 { get; set; }
	
		
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue3", 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue3 { get; set; }
	
		
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue4", 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue4 { get; set; }
	
		
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue5", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue5 { get; set; }
	
		
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue6", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue6 { get; set; }
	
		
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue7", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue7 { get; set; }
	
		
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue8", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue8 { get; set; }
	
		
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue9", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue9 { get; set; }
	
		
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue10", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue10 { get; set; }
	
		
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue11", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue11 { get; set; }
	
		
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue12", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue12 { get; set; }
	
		
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue13", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue13 { get; set; }
	
		
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue14", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue14 { get; set; }
	
		
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue15", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue15 { get; set; }
	
		
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue16", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue16 { get; set; }
	
		
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue17", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue17 { get; set; }
	
		
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue18", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue18 { get; set; }
	
		
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue19", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue19 { get; set; }
	
		
			/// <summary>
			/// Last extra slot, classification order 28, the highest order in the class.
			/// </summary>
			[DataMember()]
	[PropertyClassificationAttribute("AdditionalValue20", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string  AdditionalValue20 { get; set; }


    /// <summary>
    /// Fills the eight field properties from one segment line. A recorded error does not stop
    /// parsing, so a segment with too many fields still has fields 1 to 8 set. Each assignment
    /// replaces its property outright, so parsing a second line into the same object keeps only the
    /// second line's values.
    /// </summary>
    internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
    {
     // split the row on the field seperator.
     var parts = segmentTextData.Split(options.FieldSep);
     // Guard for an absent or empty split result. The message replaces any earlier parserErrors
     // array rather than adding to it.
     if (parts == null || parts.Length == 0)
     {
         // Parsing of the eight positions still runs after this branch, because nothing returns
         // early here.
         parserErrors = new string[] { "TCD segment data missing." };
     }
     // TCD cannot have a length longer than 9 (the name and 8 fields)
     else if (parts.Length > 9)
     {
         // Nine parts means the name plus eight fields. For example, with '|' as the separator,
         // 'TCD|a|b|c|d|e|f|g|h|x' splits into 10 parts, so this error is set. The 'x' is then
         // dropped, since only indexes 1 to 8 are read below.
         parserErrors = new string[] { "Data is being LOST: TCD has too much data." };
     }
     // Index 0 holds the segment name and is skipped. Each call passes the split array, the
     // position, the options, the target type and a label such as TCD.1, and the returned object
     // is cast back to the property's type.
     UniversalServiceIdentifier = (CWE)AbstractSegment.ParseTextAtPositionIntoData(parts, 1, options, typeof(CWE), "TCD.1");
     AutoDilutionFactor = (SN)AbstractSegment.ParseTextAtPositionIntoData(parts, 2, options, typeof(SN), "TCD.2");
     RerunDilutionFactor = (SN)AbstractSegment.ParseTextAtPositionIntoData(parts, 3, options, typeof(SN), "TCD.3");
     PreDilutionFactor = (SN)AbstractSegment.ParseTextAtPositionIntoData(parts, 4, options, typeof(SN), "TCD.4");
     EndogenousContentofPreDilutionDiluent = (SN)AbstractSegment.ParseTextAtPositionIntoData(parts, 5, options, typeof(SN), "TCD.5");
     // The yes/no fields are requested as plain strings, so no structured conversion is applied to
     // them.
     AutomaticRepeatAllowed = (string)AbstractSegment.ParseTextAtPositionIntoData(parts, 6, options, typeof(string), "TCD.6");
     ReflexAllowed = (string)AbstractSegment.ParseTextAtPositionIntoData(parts, 7, options, typeof(string), "TCD.7");
     // This is the last index read; anything past index 8 has already been flagged above and is
     // not stored.
     AnalyteRepeatStatus = (CWE)AbstractSegment.ParseTextAtPositionIntoData(parts, 8, options, typeof(CWE), "TCD.8");

    }


    /// <summary>
    /// Builds the ER7 text of the segment by joining the name and fields 1 to 8 with
    /// options.FieldSep. The list always holds nine entries, so empty trailing fields still produce
    /// separators. That same count keeps the output within the nine-part limit that
    /// ConsumeTextSegment checks.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {

     // Each entry's position in the list is its field number, with the name at position 0.
     // Inserting or reordering entries would shift every later field.
     var result = new System.Collections.Generic.List<string>();
     // segment name
     result.Add("TCD"); // Segment identifier

     // Composite and SN values go through the shared GetER7TextForSegmentPart helper, which
     // receives the same options used for parsing.
     result.Add(GetER7TextForSegmentPart(UniversalServiceIdentifier,options));
     result.Add(GetER7TextForSegmentPart(AutoDilutionFactor,options));
     result.Add(GetER7TextForSegmentPart(RerunDilutionFactor,options));
     result.Add(GetER7TextForSegmentPart(PreDilutionFactor,options));
     result.Add(GetER7TextForSegmentPart(EndogenousContentofPreDilutionDiluent,options));


     // Added without conversion. string.Join writes a null element as an empty string, so an unset
     // flag leaves an empty field between separators.
     result.Add(AutomaticRepeatAllowed); 

     result.Add(ReflexAllowed); 

     // Field 8 is the final element, so no separator follows it in the joined text.
     result.Add(GetER7TextForSegmentPart(AnalyteRepeatStatus,options));
     
     // Example: with '|' as FieldSep, the two yes/no strings set to 'Y' and 'N', and every other
     // field rendered as empty text, the result is 'TCD||||||Y|N|'.
     return string.Join(options.FieldSep.ToString(),result.ToArray());
    }


	}

}
